using System;
using System.Diagnostics;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Linq;
using Keysight.Uxm.Platform.Logging;

namespace Keysight.InstrumentServices.Common
{
    public static class WcfUtils
    {
        // data about the Trace Source used for logging in this service.
        private static TraceSource Logger = TraceManager.Create("Service");

        public static T CreateChannel<T>(string address, uint port)
        {
            // No security and reliable sessions on: a silent peer is detected after 10 s of
            // inactivity, opening fails after 1 s, and a single call may take up to 15 minutes.
            var binding = new NetTcpBinding(SecurityMode.None, true)
            {
                ReliableSession = { InactivityTimeout = new TimeSpan(0,0,10) },
                OpenTimeout = new TimeSpan(0, 0, 1),
                SendTimeout = new TimeSpan(0, 15, 0),
            };

            var name = string.Format("{0}", typeof(T)).Split('.').Last();
            var serviceFullname = string.Format("net.tcp://{0}:{1}/{2}", address, port, name);
            // A new factory is made per call, and the Closed handler below aborts it when the
            // channel closes, so it needs no separate cleanup.
            var channelFactory = new ChannelFactory<T>(binding, serviceFullname);
            var channel = channelFactory.CreateChannel();
            ((ICommunicationObject)channel).Closed += (sender, e) => channelFactory.Abort();
            return channel;
        }

        public static T CreateDuplexChannel<T>(string address, uint port, InstanceContext handler)
        {
            var binding = new NetTcpBinding(SecurityMode.None, true)
            {
                ReliableSession = { InactivityTimeout = new TimeSpan(0, 0, 10) },
                OpenTimeout = new TimeSpan(0, 0, 1),
                SendTimeout = new TimeSpan(0, 15, 0),
            };

            var name = string.Format("{0}", typeof(T)).Split('.').Last();
            var serviceFullname = string.Format("net.tcp://{0}:{1}/{2}", address, port, name);
            // Same binding and naming as CreateChannel; calls from the service back to the client
            // are delivered to handler.
            var factory = new DuplexChannelFactory<T>(handler, binding, serviceFullname);
            var channel = factory.CreateChannel();
            ((ICommunicationObject)channel).Closed += (sender, e) => factory.Abort();
            return channel;
        }

        public static void DisposeService<T>(T service)
        {
            var c = (IClientChannel)service;
            if (c != null)
            {
                try
                {

                    // A faulted channel can only be aborted; otherwise Close shuts down
                    // gracefully, and if Close itself throws, Abort still tears the channel down.
                    if (c.State != CommunicationState.Faulted)
                    {
                        c.Close();
                    }
                    else
                    {
                        c.Abort();
                    }
                }
                catch (Exception)
                {
                    c.Abort();
                }
            }
        }

        public static UnityServiceHost CreateUnityWcfServiceEvents(Unity.IUnityContainer container, Type Interface, Type Implementation, string hostOrAddress, uint port)
        {
            // A ReceiveTimeout of TimeSpan.MaxValue keeps idle event connections from timing out
            // on the service side, while the 10 s inactivity timeout still detects a vanished
            // client.
            var binding = new NetTcpBinding(SecurityMode.None, true)
            {
                ReliableSession = { InactivityTimeout = TimeSpan.FromSeconds(10) },
                ReceiveTimeout = TimeSpan.MaxValue,
            };
            var serviceHost = new UnityServiceHost(container, Implementation, Interface);

            var name = string.Format("{0}", Interface).Split('.').Last();
            // The metadata endpoint is added before the service endpoint and shares its base path.
            AddMetadataBehavior(serviceHost, hostOrAddress, port, name);

            var endpointFullname = string.Format("net.tcp://{0}:{1}/{2}", hostOrAddress, port, name);
            Logger.Debug("Adding::" + endpointFullname);
            serviceHost.AddServiceEndpoint(Interface, binding, endpointFullname);

            return serviceHost;
        }

        public static UnityServiceHost CreateUnityWcfServices(Unity.IUnityContainer container, Type Interface, Type Implementation, string hostOrAddress, uint port)
        {
            // No reliable session here; transfer is streamed, messages are capped at 64 * 1024 *
            // 1024 = 67,108,864 bytes, and the receive timeout is 2 hours.
            var binding = new NetTcpBinding(SecurityMode.None)
            {
                ReceiveTimeout = new TimeSpan(2, 0, 0),
                TransferMode = TransferMode.Streamed,
                MaxReceivedMessageSize = 64 * 1024 * 1024,
            };
            var serviceHost = new UnityServiceHost(container, Implementation, Interface);

            var name = string.Format("{0}", Interface).Split('.').Last();
            AddMetadataBehavior(serviceHost, hostOrAddress, port, name);

            var endpointFullname = string.Format("net.tcp://{0}:{1}/{2}", hostOrAddress, port, name);
            Logger.Debug("Adding::" + endpointFullname);
            serviceHost.AddServiceEndpoint(Interface, binding, endpointFullname);
            return serviceHost;
        }

        public static void AddMetadataBehavior(ServiceHost host, string hostOrAddress, uint port, string serviceName)
        {
            // Add metadata behavior
            var smb = new ServiceMetadataBehavior();
            // The mex endpoint added below needs this behavior on the host to serve metadata.
            host.Description.Behaviors.Add(smb);
            host.AddServiceEndpoint(typeof(IMetadataExchange), MetadataExchangeBindings.CreateMexTcpBinding(), string.Format("net.tcp://{0}:{1}/{2}/mex", hostOrAddress, port, serviceName));
        }
    }
}
