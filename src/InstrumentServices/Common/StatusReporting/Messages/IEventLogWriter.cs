/*
 * Declares a single sink that writes decodable log messages.
 */
using Keysight.Uxm.Platform.Messages.Messages;

namespace Keysight.InstrumentServices.Common.StatusReporting.Messages
{
    public interface IEventLogWriter
    {
        void WriteEvent(ILogDecoder msg);
    }
}
