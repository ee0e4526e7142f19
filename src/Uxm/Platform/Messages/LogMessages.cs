using System.Collections.Generic;

namespace Keysight.Uxm.Platform.Messages.Messages
{
    /// <summary>
    /// An encoded platform message.
    /// </summary>
    public interface ILogDecoder
    {
        /// <summary>
        /// The message in its XML form, as written to the event log.
        /// </summary>
        string ToXMLString();

        IEnumerable<LogData> GetLogData();
    }

    /// <summary>
    /// One entry of a message.
    /// </summary>
    public class LogData
    {
        public LogData(string statusMessage)
        {
            StatusMessage = statusMessage;
        }

        /// <summary>
        /// One-line text of the entry.
        /// </summary>
        public string StatusMessage { get; }
    }

    /// <summary>
    /// Code of an assertion event; sent as its unsigned value.
    /// </summary>
    public enum AssertionEventCode : uint
    {
    }

    public enum AssertState
    {
        Assert,
        Deassert
    }
}
