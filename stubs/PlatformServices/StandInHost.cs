// Stand-in for the instrument platform's services, which drive the instrument's hardware and
// cannot be had: hosts one in-memory stand-in service in-process.
using System;
using System.ServiceModel;

namespace PlatformServices
{
    public static class StandInHost
    {
        /// <summary>
        /// Opens the service at net.tcp://127.0.0.1:port/&lt;contract name&gt; with the binding of the
        /// platform's clients: no security, reliable session.
        /// </summary>
        public static ServiceHost Open(object service, Type contract, int port)
        {
            var serviceHost = new ServiceHost(service);
            var binding = new NetTcpBinding(SecurityMode.None, true);
            serviceHost.AddServiceEndpoint(contract, binding, $"net.tcp://127.0.0.1:{port}/{contract.Name}");
            serviceHost.Open();
            return serviceHost;
        }
    }
}
