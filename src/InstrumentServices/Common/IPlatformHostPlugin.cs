using System.Collections.Generic;
using System.ServiceModel;

namespace Keysight.InstrumentServices.Common
{
    /// <summary>
    /// A plugin for <see cref="IPlatformHost"/> instance provider.
    /// Each plugin is responsible for one of the services hosted by <see cref="IPlatformHost"/>.
    /// </summary>
    public interface IPlatformHostPlugin
    {
        /// <summary>
        /// The name of the plugin.
        /// </summary>
        string Name { get; }
        
        /// <summary>
        /// Loads resource as required in order to be able to respond to further requests for the service.
        /// </summary>
        void Start();

        /// <summary>
        ///  Stops the service.
        /// </summary>
        void Stop();

        /// <summary>
        /// Returns the list of WCF service hosts for service, controlled by a plugin.
        /// </summary>
        /// <param name="hostOrAddress">When set to "*", service binds to host name; when set to "localhost", service binds to localhost... etc.</param>
        /// <param name="port">Port number at which service should listen for incoming messages.</param>
        IEnumerable<ServiceHost> CreateWcfServices(string hostOrAddress, uint port);

        /// <summary>
        /// Creates the SCPI services controlled by a plugin.
        /// </summary>
        void CreateScpiServices(int serverPort, int socketPort = -1, int telnetPort = -1);
    }
}
