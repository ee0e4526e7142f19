/*
 * Encodes assertion events. Each parameter is turned into text when the message is encoded. The
 * event is then rendered from the same stored fields, either as one log line or as one unformatted
 * AssertEvent XML element.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Keysight.Uxm.Platform.Messages.Messages;

namespace Keysight.Uxm.Platform.Messages.LogDataBuilders
{
    /// <summary>
    /// Builds platform messages.
    /// </summary>
    public class MsgEncoder
    {
        public static MsgEncoder Instance { get; } = new MsgEncoder();

        public ILogDecoder EncodeAssertEventMsg(uint code, AssertState assert, params object[] textParams)
        {
            // A null parameter makes ToString throw here.
            return new AssertEventMsg(code, assert, textParams.Select(p => p.ToString()).ToArray());
        }

        private class AssertEventMsg : ILogDecoder
        {
            private readonly uint code;
            private readonly AssertState state;
            private readonly string[] textParams;

            public AssertEventMsg(uint code, AssertState state, string[] textParams)
            {
                this.code = code;
                this.state = state;
                this.textParams = textParams;
            }

            public IEnumerable<LogData> GetLogData()
            {
                // Code 7, Assert and parameters "rx" and 3 give "Assert event 7: rx, 3".
                yield return new LogData($"{state} event {code}: {string.Join(", ", textParams)}");
            }

            public string ToXMLString()
            {
                // The same values give <AssertEvent Code="7"
                // State="Assert"><Param>rx</Param><Param>3</Param></AssertEvent>.
                return new XElement("AssertEvent",
                    new XAttribute("Code", code),
                    new XAttribute("State", state),
                    textParams.Select(p => new XElement("Param", p))).ToString(SaveOptions.DisableFormatting);
            }
        }
    }
}
