using Keysight.Ccl.Api.UI.Scpi;

namespace Keysight.InstrumentServices.Common.ScpiService
{
    /// <summary>
    ///     Interface that must be satisfied by all the PCL Components that handlers SCPI commands
    /// </summary>
    public interface IScpiTreeBuilder
    {
        /// <summary>
        ///     Add a set of components to the device ScpiTree
        /// </summary>
        /// <param name="commands">Device ScpiTree</param>
        void AddCommands(ScpiTree commands);

        /// <summary>
        ///     Reset cached command values
        /// </summary>
        void Reset();
    }
}
