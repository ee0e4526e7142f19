using System;
using System.ServiceModel;
using System.Threading;
using Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl;
using PlatformServices;
using Xunit;

namespace InstrumentServices.Tests
{
    [Collection("Ports")]
    public class PlatformClientTests
    {
        private class StatusHandler : IPlatformStatusCallback
        {
            public readonly ManualResetEventSlim Changed = new ManualResetEventSlim();
            public ComponentState State;

            public void OnStatusChange(string componentName, ComponentState state)
            {
                State = state;
                Changed.Set();
            }
        }

        [Fact]
        public void PlatformStatus()
        {
            var service = new PlatformStatusService();
            var host = StandInHost.Open(service, typeof(IPlatformStatus), 5115);
            try
            {
                var handler = new StatusHandler();
                var client = new PlatformStatusClient(new InstanceContext(handler), new NetTcpBinding(SecurityMode.None, true), new EndpointAddress("net.tcp://localhost:5115/IPlatformStatus"));
                service.SetStatus("Format", ComponentState.Initializing);
                Assert.Equal(ComponentState.Initializing, client.GetStatus("Format"));
                client.SubscribeToStatusChanges("Format");
                service.SetStatus("Format", ComponentState.Operational);
                Assert.True(handler.Changed.Wait(5000));
                Assert.Equal(ComponentState.Operational, handler.State);
                client.Abort();
            }
            finally
            {
                host.Abort();
            }
        }
    }
}
