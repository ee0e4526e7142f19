using System;
using System.Threading;

namespace Keysight.InstrumentServices.Common.StatusReporting
{
    /// <summary>
    /// Holds one component state and notifies watchers and WaitWhile callers when it changes.
    /// </summary>
    public class StatusReporter : IStatusReporter, IDisposable
    {
        // The Name of this reporter.
        public string StatusReporterName { get; set; }

        // Current Status.  Generators should set this in a thread safe way to communicate to watchers.
        private ComponentState currentValueState;
        internal readonly IStatusReporterManager statusManager;

        // some derived classes may need the lock object.
        protected object statusLock = new object();

        public StatusReporter(string name, IStatusReporterManager statusMng)
        {
            StatusReporterName = name;
            if (statusMng != null)
            {
                statusManager = statusMng;
            }
            else
            {
                throw new ArgumentNullException("statusMng");
            }
            // Registration happens in the base constructor, so the manager sees a derived instance
            // before the derived constructor body runs.
            statusManager.AddReporter(this);
        }

        public void Dispose()
        {
            LocalDispose(true);
            GC.SuppressFinalize(this);
        }

        private void LocalDispose(bool disposing)
        {
            if (disposing)
            {
                // mark is a terminal state
                CurrentState = ComponentState.Unknown;
                // The state is set to Unknown before the lock is cleared, because the setter
                // ignores every change once statusLock is null.
                var tmp = Interlocked.Exchange(ref statusLock, null);
                if (tmp != null)
                {
                    lock (tmp)
                    {
                        // Wakes WaitWhile callers; on their next check they throw
                        // ObjectDisposedException.
                        Monitor.PulseAll(tmp);
                    }
                    // Only the caller that won the exchange runs Dispose(bool), so it runs at most
                    // once.
                    Dispose(true);
                }
            }
        }
        protected virtual void Dispose(bool disposing)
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
                // Removing the handler before adding it keeps it subscribed once, however many
                // times it is added.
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

        // Current Status.  Generators should set this in a thread safe way to communicate to watchers.
        public ComponentState CurrentState
        {
            get
            {
                return currentValueState;
            }
            set
            {
                var tmp = statusLock;
                // After Dispose, assignments are silently ignored.
                if (tmp != null)
                {
                    lock (tmp)
                    {
                        if (currentValueState != value)
                        {
                            // Both notifications run on the setting thread while statusLock is
                            // held. A handler exception stops the change before the state is
                            // stored.
                            this.ReportBeforeStatusChange(this, value);
                            currentValueState = value;
                            this.ReportStatusChange(this, value);
                            // Wakes WaitWhile callers so they re-evaluate their condition against
                            // the new state.
                            Monitor.PulseAll(tmp);
                        }
                    }
                }
            }
        }

        // Function to synchronize other threads to wait while the given conduition is met.  This methodcan be used by
        // watchers to coordinate actions to happen becasue of message reception.
        public void WaitWhile(Func<bool> fn)
        {
            var tmp = statusLock;
            if (tmp == null)
            {
                throw new ObjectDisposedException("StatusReporter");
            }
            lock (tmp)
            {
                // The condition is evaluated under the lock. Monitor.Wait releases the lock and
                // returns only after a state change or Dispose pulses it.
                while (fn.Invoke())
                {
                    if (statusLock == null)
                    {
                        throw new ObjectDisposedException("StatusReporter");
                    }
                    Monitor.Wait(tmp);
                }
            }
        }

        public virtual void ReportStatusChange(IStatusReporter notifier, ComponentState newState)
        {
            // Handlers always receive this as sender. An exception from a handler propagates to
            // whoever set CurrentState.
            statusChangedDelegate?.Invoke(this, newState);
        }
        public virtual void ReportBeforeStatusChange(IStatusReporter notifier, ComponentState newState)
        {
            beforeStatusChangeDelegate?.Invoke(this, newState);
        }

        public override string ToString()
        {
            return StatusReporterName;
        }
    }
}
