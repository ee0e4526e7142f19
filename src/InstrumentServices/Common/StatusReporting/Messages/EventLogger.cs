/*
 * Encodes assertion and deassertion events and sends each to the shared event log. When the
 * affected component is in an error state, the event's status message also goes into that
 * component's error list. Both convenience overloads funnel into the three-argument
 * SendAssertEventMsg, so the routing lives in one place.
 */
using System.Linq;
using Keysight.Uxm.Platform.Logging;
using Keysight.Uxm.Platform.Messages.LogDataBuilders;
using Keysight.Uxm.Platform.Messages.Messages;

namespace Keysight.InstrumentServices.Common.StatusReporting.Messages
{
    public static class EventLogger
    {
        /// <summary>
        /// Must be set before any call that passes textParams, since the first of them is looked up
        /// through it.
        /// </summary>
        public static IStatusReporterManager Reporter { get; set; }

        public static void SendAssertEventMsg(AssertionEventCode code, AssertState assert, params object[] textParams)
        {
            
            var itsLogMsg = MsgEncoder.Instance.EncodeAssertEventMsg((uint)code, assert, textParams);
            
            if (textParams.Any())
            {
                // StatusReporter Event Log

                var statusReporter = Reporter.TryGetReporterProxy(textParams[0].ToString());
                // The first text parameter is taken as a reporter name; when no proxy matches,
                // only the standard log is written.
                if (statusReporter != null)
                {
                    // record the assert message in StatusReporter only if it is an error condition
                    switch (statusReporter.CurrentState)
                    {
                        // Errors are collected only in these states; an Operational, Initializing
                        // or Inactive component gets no entry.
                        case ComponentState.Faulty:
                        case ComponentState.Halted:
                        case ComponentState.NotInstalled:
                        case ComponentState.Unknown:
                        case ComponentState.Unreachable:
                            statusReporter.Errors.Add(itsLogMsg.GetLogData().First().StatusMessage);
                            break;
                    }
                }
            }

            // std event log
            EventLogWriter.Instance.WriteEvent(itsLogMsg);
        }

        public static void SendAssertEventMsg(AssertionEventCode code, params object[] textParams)
        {
            SendAssertEventMsg(code, AssertState.Assert, textParams);
        }

        public static void SendDeassertEventMsg(AssertionEventCode code, params object[] textParams)
        {
            SendAssertEventMsg(code, AssertState.Deassert, textParams);
        }
    }
}
