namespace Keysight.InstrumentServices.Common.StatusReporting
{
    /// <summary>
    /// Keeps the set of known reporters and looks up observers and proxies by name.
    /// </summary>
    public interface IStatusReporterManager
    {
        /// <summary>
        ///     Add a component to the internal list of status reporters
        /// </summary>
        /// <param name="reporter">Status notifier component</param>
        void AddReporter(IStatusReporter reporter);

        /// <summary>
        ///     Remove a component from the internal list of status reporters
        /// </summary>
        /// <param name="reporter">Status notifier component</param>
        void RemoveReporter(IStatusReporter reporter);

        /// <summary>
        ///     Gets a status observer with the matching name
        /// </summary>
        /// <param name="name">Status observer name</param>
        IStatusObserver GetStatusObserver(string name);

        /// <summary>
        ///     Gets a status reporter proxy with the matching name
        /// </summary>
        /// <param name="name">Status reporter name</param>
        StatusReporterProxy GetReporterProxy(string name);

        /// <summary>
        ///     Tries to get a status reporter proxy with the matching name
        /// </summary>
        /// <param name="name">Status reporter name</param>
        StatusReporterProxy TryGetReporterProxy(string name);
    }
}
