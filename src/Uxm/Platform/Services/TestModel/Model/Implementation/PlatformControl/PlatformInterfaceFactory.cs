/*
 * Creates WCF clients for platform services reached over net.tcp, using NetTcpBinding with no
 * security and reliable sessions enabled. Most factories use port 5115, with the interface name as
 * the path and a host of localhost or the given address. Duplex clients get an InstanceContext
 * around the caller's handler, or around one of the dummy handler classes here when none is
 * passed. CloseCommunication is the matching teardown for the clients and channels these methods
 * return.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Keysight.InstrumentServices.Common;


// Solution specific using statements 
namespace Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl {
    /// <summary>
    /// Default callback object used when CreateDeploymentUnitClient gets no handler;
    /// DummyUxmInfoEventHandler and DummyStatusEventHandler play the same role for their own
    /// factories.
    /// </summary>
    internal class DummyDeploymentUnitEventHandler : IDeploymentUnitCallback {
        public void OnFormatChanges(FormatDescription[] decriptions) {
            throw new NotImplementedException();
        }

        public void OnFormatChangeStart(FormatDescription[] descriptions) {
            throw new NotImplementedException();
        }
    }

    internal class DummyUxmInfoEventHandler : IUxmInformationCallback {
        public void OnBoardInformationAvailable(BoardInfo info) {
            throw new NotImplementedException();
        }
    }

    internal class DummyStatusEventHandler : IPlatformStatusCallback {

        public void OnStatusChange(string componentName, ComponentState state) {
            throw new NotImplementedException();
        }
    }

    internal class DummyNicManagementEventHandler : INicManagementSubcriptionCallback {
        public void OnNicUpdated(NicId DeviceId, NicConfiguration[] config) {
            throw new NotImplementedException();
        }
    }

    internal class DummyRouterManagementEventHandler : IRouterManagementSubcriptionCallback {
        public void OnNicUpdated(NicId DeviceId, NicConfiguration[] config) {
            throw new NotImplementedException();
        }

        public void OnRouterUpdated(RouterConfiguration Config) {
            throw new NotImplementedException();
        }
    }

	public class PlatformInterfaceFactory {

        /// <summary>
        /// This is a property rather than a field, so each call builds a new binding and no client
        /// shares another's. Opens time out after 1 s, sends after 10 min, and an idle reliable
        /// session after 5 s.
        /// </summary>
        private static NetTcpBinding defaultBindingConfiguration
	    {
	        get { return new NetTcpBinding(SecurityMode.None, true) {OpenTimeout = TimeSpan.FromSeconds(1), SendTimeout = TimeSpan.FromMinutes(10), ReliableSession = {InactivityTimeout = TimeSpan.FromSeconds(5) }}; }
	    }

        /// <summary>
        /// Unlike the other factories, this one uses port 5116 and its own binding, with 5 s to
        /// open and 20 s per send, and the address is required rather than defaulting to localhost.
        /// </summary>
        public static INicManagement CreateSpcBasicConfig(string address) {
            var url = string.Format("net.tcp://{0}:5116/INicManagement", address);

            var binding = new NetTcpBinding(SecurityMode.None, true);
            binding.OpenTimeout = TimeSpan.FromSeconds(5);
            binding.SendTimeout = TimeSpan.FromSeconds(20);
            binding.ReliableSession.InactivityTimeout = TimeSpan.FromSeconds(5);
            
            var endPointAdrress = new EndpointAddress(url);

            return new NicManagementClient(binding, endPointAdrress);
        }

        /// <summary>
        /// A null addr targets localhost, and a null eventHandler is replaced by a
        /// DummyStatusEventHandler inside the InstanceContext that the duplex client needs.
        /// </summary>
        public static PlatformStatusClient CreatePlatformStatusClient(string addr = null, object eventHandler = null) {

            var url = string.Format("net.tcp://{0}:5115/IPlatformStatus", addr ?? "localhost");

            return new PlatformStatusClient(new InstanceContext(eventHandler ?? new DummyStatusEventHandler()), defaultBindingConfiguration, new EndpointAddress(url));
        }

        public static PlatformMaintenanceClient CreatePlatformMaintenaceClient(object eventHandler = null) {

            return new PlatformMaintenanceClient(defaultBindingConfiguration, new EndpointAddress("net.tcp://localhost:5115/IPlatformMaintenance"));
        }

        public static UxmArrayControlClient CreateUxmArrayControlClient(object eventHandler = null) {

            return new UxmArrayControlClient(new InstanceContext(eventHandler ?? new DummyClusterControlEventHandler()), defaultBindingConfiguration, new EndpointAddress("net.tcp://localhost:5115/IUxmArrayControl"));
        }

        public static DeploymentUnitClient CreateDeploymentUnitClient(object eventHandler = null)
        {

            return new DeploymentUnitClient(new InstanceContext(eventHandler ?? new DummyDeploymentUnitEventHandler()), defaultBindingConfiguration,
                    new EndpointAddress("net.tcp://localhost:5115/IDeploymentUnit"));
        }

        public static UxmInformationClient CreateUxmInformationClient(object eventHandler = null)
        {

            return new UxmInformationClient(new InstanceContext(eventHandler ?? new DummyUxmInfoEventHandler()), defaultBindingConfiguration,  new EndpointAddress("net.tcp://localhost:5115/IUxmInformation"));
        }

        public static PlatformUnitInfoClient CreatePlatformUnitInformationClient(object eventHandler = null)
        {
            return new PlatformUnitInfoClient(defaultBindingConfiguration, new EndpointAddress("net.tcp://localhost:5115/IPlatformUnitInfo"));
        }

        /// <summary>
        /// The host is built from the unit id with the pattern of the appSettings key
        /// BSSControlHostPattern, by default 10.168.{0}.1, so unit 3 gives 10.168.3.1.
        /// </summary>
        public static IBoardSupportServicesControl CreateBSSControlClient(uint unitId)
        {
            // AppSettings.GetValue falls back to the default only when the reader throws
            // InvalidOperationException, as AppSettingsReader does for a missing key; the unit id
            // fills the {0} slot of the pattern.
            var host = string.Format(AppSettings.GetValue("BSSControlHostPattern", "10.168.{0}.1"), unitId);
            var endPointAdrress = new EndpointAddress(string.Format("net.tcp://{0}:5115/IBoardSupportServicesControl", host));

            // Returns a raw channel rather than a generated client; the caller closes it by
            // casting to ICommunicationObject, for example through CloseCommunication, and that
            // releases its channel factory too.
            var factory = new ChannelFactory<IBoardSupportServicesControl>(defaultBindingConfiguration, endPointAdrress);
            var channel = factory.CreateChannel();
            ((ICommunicationObject)channel).Closed += (sender, e) => factory.Abort();
            return channel;
        }

        public static NicManagementClient CreateNicManagementClient(string addr = null, object eventHandler = null)
        {
            var url = string.Format("net.tcp://{0}:5115/INicManagement", addr ?? "localhost");

            return new NicManagementClient(defaultBindingConfiguration, new EndpointAddress(url));
        }

        public static RouterManagementClient CreateRouterManagementClient(string addr = null, object eventHandler = null)
        {
            var url = string.Format("net.tcp://{0}:5115/IRouterManagement", addr ?? "localhost");

            return new RouterManagementClient(defaultBindingConfiguration, new EndpointAddress(url));
        }

        /// <summary>
        /// A graceful Close is tried only on a channel that is not Faulted, because a faulted
        /// channel can only be aborted; a null client is ignored.
        /// </summary>
        public static void CloseCommunication(ICommunicationObject client)
        {
            if (client != null)
            {
                try
                {
                    if (client.State != CommunicationState.Faulted)
                    {
                        client.Close();
                    }
                    else
                    {
                        client.Abort();
                    }
                }
                catch (System.Exception)
                {
                    // Close can throw, for example on a timeout or a communication error; Abort
                    // then tears the channel down without waiting, so no exception from Close
                    // leaves this method.
                    client.Abort();
                }


            }
        }
	} 
}
