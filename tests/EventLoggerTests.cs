/*
 * Checks that EventLogger writes assert and deassert events to the log writer and also records
 * them as errors on the named component's status reporter. It also checks that
 * WindowsEventLogWriter puts the message's XML into the UXM event log, which here is Mono's
 * file-backed event log in a temporary folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Keysight.InstrumentServices.Common.StatusReporting;
using Keysight.InstrumentServices.Common.StatusReporting.Messages;
using Keysight.Uxm.Platform.Messages.Filters;
using Keysight.Uxm.Platform.Messages.Messages;
using Xunit;

namespace InstrumentServices.Tests
{
    public class EventLoggerTests
    {
        /// <summary>
        /// Keeps only the events with code 7 out of the log.
        /// </summary>
        private class CodeFilter : IMessageFilter
        {
            public bool IsFiltered(ILogDecoder msg) => msg.ToXMLString().Contains("Code=\"7\"");
        }

        [Fact]
        public void AssertEventsAreLoggedAndRecordedOnFailingReporters()
        {
            var manager = new StatusReporterManager();
            EventLogger.Reporter = manager;
            var log = new LocalEventLog();
            EventLogWriter.Instance.LogWriter = log;
            // Board is Faulty and Format is Operational; the test expects only Board's reporter to
            // collect errors.
            new StatusReporter("Board", manager) { CurrentState = ComponentState.Faulty };
            new StatusReporter("Format", manager) { CurrentState = ComponentState.Operational };
            EventLogWriter.Instance.AddFilters(new CodeFilter());
            try
            {
                EventLogger.SendAssertEventMsg((AssertionEventCode)5, "Board", "fan stopped");
                EventLogger.SendDeassertEventMsg((AssertionEventCode)6, "Format");
                EventLogger.SendAssertEventMsg((AssertionEventCode)7, "Board");
                EventLogger.SendAssertEventMsg((AssertionEventCode)8);
            }
            finally
            {
                // EventLogWriter.Instance is shared, so the filter is removed even if sending
                // throws.
                EventLogWriter.Instance.ClearFilters();
            }

            // The filter drops event 7 from the log, yet it is still recorded on Board. Event 8
            // names no component, so it reaches no reporter and logs an empty part after the
            // colon. Skip(1) passes over event 5, whose XML is checked below.
            Assert.Equal(new[] { "Assert event 5: Board, fan stopped", "Assert event 7: Board" }, manager.TryGetReporterProxy("Board").Errors);
            Assert.Empty(manager.TryGetReporterProxy("Format").Errors);
            Assert.Equal(new[] { "Deassert event 6: Format", "Assert event 8: " },
                log.ReceivedLogs.Skip(1).Select(m => m.GetLogData().Single().StatusMessage));
            Assert.Equal("<AssertEvent Code=\"5\" State=\"Assert\"><Param>Board</Param><Param>fan stopped</Param></AssertEvent>",
                log.ReceivedLogs[0].ToXMLString());
        }

        [Fact]
        public void WindowsEventLogWriterWritesTheXmlToTheUxmLog()
        {
            var folder = Path.Combine(Path.GetTempPath(), "eventlog-" + Guid.NewGuid());
            // Mono reads this variable to keep event logs as files under the given folder, so the
            // test needs no system event log.
            Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", "local:" + folder);
            try
            {
                // This event is written before the source exists; the single entry read back below
                // shows it left nothing in the UXM log.
                new WindowsEventLogWriter().WriteEvent(Keysight.Uxm.Platform.Messages.LogDataBuilders.MsgEncoder.Instance.EncodeAssertEventMsg(1, AssertState.Assert));
                EventLog.CreateEventSource("Keysight.Uxm.Instrument.Services", "UXM");
                var msg = Keysight.Uxm.Platform.Messages.LogDataBuilders.MsgEncoder.Instance.EncodeAssertEventMsg(2, AssertState.Deassert, "Board");
                new WindowsEventLogWriter().WriteEvent(msg);
                var entries = new EventLog("UXM").Entries.Cast<EventLogEntry>().ToList();
                Assert.Equal(msg.ToXMLString(), entries.Single().Message);
            }
            finally
            {
                Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", null);
                if (Directory.Exists(folder))
                    Directory.Delete(folder, true);
            }
        }
    }
}
