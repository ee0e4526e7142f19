using System.Collections.Generic;

namespace Keysight.InstrumentServices.Common.StatusReporting
{
    /// <summary>
    /// Keeps one proxy per reporter name. A proxy is made on the first request for its name, so an
    /// observer can register a reporter before that reporter exists.
    /// </summary>
    public class StatusReporterManager : IStatusReporterManager
    {
        private readonly object listLock = new object();
        private readonly Dictionary<string, IStatusReporter> reporters = new Dictionary<string, IStatusReporter>();
        private readonly Dictionary<string, StatusReporterProxy> proxies = new Dictionary<string, StatusReporterProxy>();

        public void AddReporter(IStatusReporter reporter)
        {
            StatusReporterProxy proxy;
            lock (listLock)
            {
                reporters[reporter.StatusReporterName] = reporter;
                proxy = GetReporterProxy(reporter.StatusReporterName);
            }
            // The proxy raises events into observers, which take their own locks, so it gets the
            // reporter outside listLock.
            proxy.Reporter = reporter;
        }

        public void RemoveReporter(IStatusReporter reporter)
        {
            lock (listLock)
            {
                reporters.Remove(reporter.StatusReporterName);
            }
        }

        public IStatusObserver GetStatusObserver(string name)
        {
            lock (listLock)
            {
                reporters.TryGetValue(name, out var reporter);
                return reporter as IStatusObserver;
            }
        }

        public StatusReporterProxy GetReporterProxy(string name)
        {
            lock (listLock)
            {
                if (!proxies.TryGetValue(name, out var proxy))
                {
                    proxy = new StatusReporterProxy();
                    proxies.Add(name, proxy);
                }
                return proxy;
            }
        }

        public StatusReporterProxy TryGetReporterProxy(string name)
        {
            lock (listLock)
            {
                proxies.TryGetValue(name, out var proxy);
                return proxy;
            }
        }
    }
}
