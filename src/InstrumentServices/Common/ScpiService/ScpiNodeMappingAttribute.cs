/*
 * Attaches a SCPI format string to a method, fixed at construction and read back through
 * ScpiFormat.
 */
using System;

namespace Keysight.InstrumentServices.Common.ScpiService
{
    [AttributeUsage(AttributeTargets.Method)]
    public class ScpiNodeMappingAttribute : Attribute
    {
        public ScpiNodeMappingAttribute(string scpiFormmat)
        {
            ScpiFormat = scpiFormmat;
        }

        public string ScpiFormat { get; }
    }
}
