using System;

namespace Keysight.InstrumentServices.Common.StatusReporting
{
    /// <summary>
    /// Extends IDisposable, so implementers must release whatever they hold when disposed.
    /// </summary>
    public interface IStatusReporter : IDisposable
    {
        /// <summary>
        ///     Event triggered before status change. This gives the opportunity for handlers to perform custom actions before
        ///     the status returned by WCF is changed.
        /// </summary>
        event StatusChangedDelegate BeforeStatusChange;

        /// <summary>
        ///     Event triggered after status has changed
        /// </summary>
        event StatusChangedDelegate StatusChanged;

        /// <summary>
        /// The status reporter name
        /// </summary>
        string StatusReporterName { get; }

        /// <summary>
        /// Gets or sets the current state of the service
        /// </summary>
        ComponentState CurrentState { get; set; }

        /// <summary>
        ///     Will wait while the the status is followed.
        ///     In case the timeout is exceeded, an exception is raised.
        /// </summary>
        /// <param name="fn">While status is the instruction will wait</param>
        void WaitWhile(Func<bool> fn);
    }
}
