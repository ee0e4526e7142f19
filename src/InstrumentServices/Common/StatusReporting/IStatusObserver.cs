using System.Collections.Generic;

namespace Keysight.InstrumentServices.Common.StatusReporting
{
    /// <summary>
    /// An observer is itself a reporter, so its state can be observed in turn.
    /// </summary>
    public interface IStatusObserver: IStatusReporter
    {
        /// <summary>
        ///     Gets a list of Status Reporters that we observe
        /// </summary>
        List<string> GetReporters();

        /// <summary>
        /// Add a reporter to observe
        /// </summary>
        /// <param name="reporter">Reporter to observe</param>
        /// <param name="optional">This reporter is optional and therefore will be ignored in CurrentState and WaitWhile</param>
        void RegisterReporter(string reporter, bool optional=false);
    }
}
