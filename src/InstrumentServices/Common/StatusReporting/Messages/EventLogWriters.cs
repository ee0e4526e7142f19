/*
 * Provides the sinks that logged messages can be sent to, plus the process-wide front end that
 * picks one. EventLogWriter is a singleton: WriteEvent checks the message against its filter list,
 * then forwards it to the current LogWriter. That writer falls back to one that discards
 * everything until another is assigned. LocalEventLog keeps messages in memory and can clear them
 * by type, and WindowsEventLogWriter writes each one as XML to the Windows event log.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Keysight.Uxm.Platform.Messages.Filters;
using Keysight.Uxm.Platform.Messages.Messages;

namespace Keysight.InstrumentServices.Common.StatusReporting.Messages
{
    internal class DefaultEventLogWriter : IEventLogWriter
    {
        public void WriteEvent(ILogDecoder msg)
        {
            /* do nothing */
        }
    }

    internal class LocalEventLog : IEventLogWriter
    {
        private object listLock;
        /// <summary>
        /// Public, and replaced rather than cleared by ClearLogs, so a reference taken earlier
        /// keeps the old contents.
        /// </summary>
        public List<ILogDecoder> ReceivedLogs;

        public LocalEventLog()
        {
            listLock = new object();
            ReceivedLogs = new List<ILogDecoder>();
        }

        public void WriteEvent(ILogDecoder msg)
        {
            try
            {
                if (ReceivedLogs != null)
                {
                    lock (listLock)
                    {
                        ReceivedLogs.Add(msg);
                    }
                }
            }
            catch (Exception)
            {
                // ignored
            }
        }

        /// <summary>
        /// Removes every entry that is a T and keeps the rest in order; for example entries A1, B1,
        /// A2 with T = A leave just B1.
        /// </summary>
        public void ClearLogs<T>() where T : ILogDecoder
        {
            try
            {
                if (ReceivedLogs != null)
                {
                    lock (listLock)
                    {
                        var tmp = new List<ILogDecoder>();

                        foreach (var item in ReceivedLogs)
                        {
                            if (!(item is T))
                            {
                                tmp.Add(item);
                            }
                        }

                        // The swap happens under the lock, so a concurrent WriteEvent adds either
                        // before the copy is built or to the new list.
                        ReceivedLogs = tmp;
                    }
                }

            }
            catch (Exception)
            {
                // ignored
            }
        }
    }

    public class WindowsEventLogWriter : IEventLogWriter
    {
        private readonly EventLog EventLogHandler;

        public WindowsEventLogWriter()
        {
            // Writing is enabled only if the UXM log already exists on the local machine at
            // construction; otherwise EventLogHandler stays null and every write is skipped.
            if (EventLog.Exists("UXM", "."))
            {
                EventLogHandler = new EventLog("UXM", ".", "Keysight.Uxm.Instrument.Services");
            }
        }

        public void WriteEvent(ILogDecoder msg)
        {
            try
            {
                // Win32Exception from the event log API is dropped so a failed write does not
                // reach the caller; other exceptions still propagate.
                EventLogHandler?.WriteEntry(msg.ToXMLString(), EventLogEntryType.Information);
            }
            catch (System.ComponentModel.Win32Exception)
            {
                // swallow this exception for now.
            }
        }
    }

    public class EventLogWriter : IEventLogWriter
    {
        private object writerLock = new object();
        private object filterLock = new object();
        private object lockObj = new object();    // the private barrier for init concurrency.

        private IEventLogWriter itsWriter;
        private FilterList filters;

        public static EventLogWriter Instance
        {
            get
            {
                return instance;
            }
        }

        /// <summary>
        /// Private, so the static instance is the only one.
        /// </summary>
        private EventLogWriter()
        {
            itsWriter = null;
            filters = new FilterList();
        }

        /// <summary>
        /// Clears All installed filters
        /// </summary>
        internal void ClearFilters()
        {
            lock (filterLock)
            {
                filters.Clear();
            }
        }

        internal void AddFilters(params IMessageFilter[] filter)
        {
            lock (filterLock)
            {
                filters.AddRange(filter);
            }
        }

        private List<IMessageFilter> GetFilterList()
        {
            return filters;
        }

        public IEventLogWriter LogWriter
        {
            get
            {
                lock (writerLock)
                {
                    // Events written before any writer is set go to the discarding fallback and
                    // are lost, not queued.
                    if (itsWriter == null)
                    {
                        itsWriter = new DefaultEventLogWriter();
                    }
                    return itsWriter;
                }
            }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("LogWriter");
                }

                lock (writerLock)
                {
                    itsWriter = value;
                }
            }
        }

        public void WriteEvent(ILogDecoder msg)
        {
            // Filtered messages never reach the writer.
            if (!filters.IsFiltered(msg))
            {
                LogWriter.WriteEvent(msg);
            }
        }

        /// <summary>
        /// Created during type initialization, before Instance is first read.
        /// </summary>
        static readonly EventLogWriter instance = new EventLogWriter();
    }
}
