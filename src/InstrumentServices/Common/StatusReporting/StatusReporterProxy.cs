/*
 * Mirrors the state of one status reporter under that reporter's name and re-raises its changes to
 * its own subscribers. Setting Reporter subscribes to the reporter's BeforeStatusChange and copies
 * its state. Each later change updates CurrentState here, which raises this proxy's
 * BeforeStatusChange and StatusChanged and wakes threads blocked in WaitWhile. The backing
 * reporter can be swapped for another with the same name. Dispose nulls the lock, after which
 * state changes are ignored and waiters whose condition still holds get ObjectDisposedException.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using Keysight.Uxm.Platform.Logging;

namespace Keysight.InstrumentServices.Common.StatusReporting
{
    public class StatusReporterProxy : IStatusReporter, IDisposable
    {
        protected static TraceSource Logger = TraceManager.Create("StatusReporter");
        /// <summary>
        /// Null until Reporter is first set; until then CurrentState stays at its default and no
        /// changes arrive.
        /// </summary>
        private IStatusReporter valueReporter;

        // lets hold the current value that the proxy is representing
        private ComponentState currentValueState;

        /// <summary>
        /// Guards state changes and is also the monitor WaitWhile waits on; null after Dispose.
        /// </summary>
        private object statusLock = new object();

        public StatusReporterProxy()
        {
            Errors = new List<string>();
        }

        public string StatusReporterName { get; protected set; }

        public IStatusReporter Reporter
        {
            get
            {
                return valueReporter;
            }
            set
            {
                // lets not override the reporter if this instance already represents is a different one.
                if (valueReporter != null)
                {
                    // A replacement must carry the same name; otherwise the old reporter stays
                    // attached and the set throws.
                    if (StatusReporterName != value.StatusReporterName)
                    {
                        throw new ApplicationException(string.Format("Unable to act as a proxy from a different reporter"
                            + " oldName {0} newName {1}",
                            StatusReporterName, value.StatusReporterName));
                    }

                    // Detaching first keeps a replaced reporter from still driving this proxy.
                    valueReporter.BeforeStatusChange -= ReporterStateUpdated;
                }
                valueReporter = value;
                StatusReporterName = valueReporter.StatusReporterName;
                // The proxy takes the new state when the reporter raises BeforeStatusChange, which
                // a StatusReporter does before storing its own value.
                valueReporter.BeforeStatusChange += ReporterStateUpdated;
                // Brings the proxy in step at once instead of at the next change; raises the
                // proxy's events if the value differs.
                CurrentState = valueReporter.CurrentState;
            }
        }

        // lets hold the current value that the proxy is representing
        public ComponentState CurrentState
        {
            get
            {
                return currentValueState;
            }
            set
            {
                var tmp = statusLock;
                // After Dispose the lock is null and the assignment is silently ignored.
                if (tmp != null)
                {
                    lock (tmp)
                    {
                        // Equal values raise nothing, so repeated notifications of one state fire
                        // events only once.
                        if (currentValueState != value)
                        {
                            // If a BeforeStatusChange handler throws, the value is not stored and
                            // the exception leaves the setter.
                            ReportBeforeStatusChange(this, value);
                            currentValueState = value;
                            ReportStatusChange(this, value);
                            // Wakes WaitWhile callers so they re-test their condition.
                            Monitor.PulseAll(tmp);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// EventLogger adds the status messages of asserts raised while the component is in an
        /// error state.
        /// </summary>
        public List<string> Errors { get; }

        public void Dispose()
        {
            LocalDispose(true);
            GC.SuppressFinalize(this);
        }

        private void LocalDispose(bool disposing)
        {
            var current = statusLock;
            if (current == null)
            {
                return;
            }
            // The derived hook runs under the lock before the lock is cleared, so it cannot
            // interleave with a state change.
            lock (current)
            {
                dispose(disposing);
            }
            // Once the lock is null, later state sets are no-ops and a second Dispose returns at
            // the check above.
            var tmp = Interlocked.Exchange(ref statusLock, null);
            if (tmp != null)
            {
                if (valueReporter != null)
                {
                    valueReporter.BeforeStatusChange -= ReporterStateUpdated;
                }
                if (disposing)
                {
                    lock (tmp)
                    {
                        // Released waiters find the lock null and throw ObjectDisposedException if
                        // their condition still holds.
                        Monitor.PulseAll(tmp);
                    }
                }
            }
        }

        protected virtual void dispose(bool disposing)
        {
        }

        protected StatusChangedDelegate statusChangedDelegate;
        protected StatusChangedDelegate beforeStatusChangeDelegate;

        // ReportStatus notifications events for any watchers
        public event StatusChangedDelegate StatusChanged
        {
            add
            {
                // Microsoft programmers suggest: this makes sure even an erroneous programmer doesn't double subscribe.
                statusChangedDelegate -= value;
                statusChangedDelegate += value;
            }
            remove
            {
                statusChangedDelegate -= value;
            }
        }

        public event StatusChangedDelegate BeforeStatusChange
        {
            add
            {
                // Microsoft programmers suggest: this makes sure even an erroneous programmer doesn't double subscribe.
                beforeStatusChangeDelegate -= value;
                beforeStatusChangeDelegate += value;
            }
            remove
            {
                beforeStatusChangeDelegate -= value;
            }
        }

        private void ReporterStateUpdated(IStatusReporter notifier, ComponentState newState)
        {
            // We need to do this because the proxy represents the state of the generator. hence.
            CurrentState = newState;
        }

        protected void ReportStatusChange(IStatusReporter notifier, ComponentState newState)
        {
            if (statusChangedDelegate != null)
            {
                // Each subscriber is called on its own, so one that throws is logged and
                // unsubscribed while the rest still run.
                foreach (StatusChangedDelegate del in statusChangedDelegate.GetInvocationList())
                {
                    try
                    {
                        del(notifier, newState);
                    }
                    catch (Exception err)
                    {
                        Logger.Warning("StatusGeneratorProxy::propagateEvent()" +
                                      " Error in the client context. Delegate is removed from list." +
                                      " Error : " + err.Message);
                        StatusChanged -= del;
                    }
                }
            }
        }

        protected void ReportBeforeStatusChange(IStatusReporter notifier, ComponentState newState)
        {
            // lets not wait for the notification to be successful.. If subscribers catch the event, have to check for deadlocks

            beforeStatusChangeDelegate?.Invoke(this, newState);
        }

        public void WaitWhile(Func<bool> fn)
        {
            var tmp = statusLock;
            if (tmp == null)
            {
                throw new ObjectDisposedException("StatusGenerator");
            }
            lock (tmp)
            {
                // Monitor.Wait releases the lock while sleeping so CurrentState can take it and
                // pulse; the condition is re-tested after every wake.
                while (fn.Invoke())
                {
                    if (statusLock == null)
                    {
                        throw new ObjectDisposedException("StatusGenerator");
                    }
                    Monitor.Wait(tmp);
                }
            }
        }

        public override string ToString()
        {
            return StatusReporterName;
        }
    }
}
