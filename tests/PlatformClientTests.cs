using System;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using System.Xml.Linq;
using Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl;
using PlatformServices;
using Xunit;

namespace InstrumentServices.Tests
{
    /// <summary>
    /// Each client against the stand-in of its service, at the address the factory uses. Mono's
    /// NetTcpBinding has no reliable session, so the factory's own bindings cannot be built here:
    /// the clients get a binding without its timeouts. A fault sent on a duplex channel does not
    /// reach a Mono client, so faults are tested on request/reply clients only.
    /// </summary>
    [Collection("Ports")]
    public class PlatformClientTests
    {
        /// <summary>
        /// Built with the same arguments that StandInHost gives the host, so both ends agree. One
        /// instance serves every client because a binding only describes the channels to create.
        /// </summary>
        private static readonly NetTcpBinding Binding = new NetTcpBinding(SecurityMode.None, true);

        /// <summary>
        /// The path is the contract's name, matching the address StandInHost opens.
        /// </summary>
        private static EndpointAddress Address(Type contract)
        {
            return new EndpointAddress($"net.tcp://localhost:5115/{contract.Name}");
        }

        /// <summary>
        /// Abort does not wait on sessions the body left open. Calling it in finally frees port
        /// 5115 for the next test even after a failed assertion.
        /// </summary>
        private static void Serve(object service, Type contract, Action body)
        {
            var host = StandInHost.Open(service, contract, 5115);
            try
            {
                body();
            }
            finally
            {
                host.Abort();
            }
        }

        /// <summary>
        /// One handler for every callback contract the duplex clients use. Each callback stores the
        /// argument the tests check in Value and sets Called. OnFormatChangeStart does nothing, so
        /// a format change is seen only through OnFormatChanges, and OnReferenceClockLoss stores
        /// null.
        /// </summary>
        private class Callbacks : IPlatformStatusCallback, IUxmArrayControlCallback, IDeploymentUnitCallback, IUxmInformationCallback, IAmplitudeOffsetCallback, ITrafficEmulatorCallback
        {
            public readonly ManualResetEventSlim Called = new ManualResetEventSlim();
            public object Value;

            /// <summary>
            /// Value is written before the event is set, so a thread released by Wait reads the new
            /// value.
            /// </summary>
            private void Set(object value)
            {
                Value = value;
                Called.Set();
            }

            public void OnStatusChange(string componentName, ComponentState state) => Set(state);

            public void OnReferenceSourceChange(ReferenceSource newReference) => Set(newReference);

            public void OnReferenceClockLoss() => Set(null);

            public void OnUxmArrayChange(int UnitID, UnitRole role) => Set(role);

            public void OnDeploymentUnitAssignmentChange(DeploymentUnitInfo[] changedDeploymentUnit) => Set(changedDeploymentUnit);

            public void OnFormatChanges(FormatDescription[] decriptions) => Set(decriptions);

            public void OnFormatChangeStart(FormatDescription[] descriptions)
            {
            }

            public void OnBoardInformationAvailable(BoardInfo info) => Set(info);

            public void OnAmplitudeOffsetChange(Transceiver transceiver, TransceiverPort port, AmplitudeOffsetTable table) => Set(table);

            public void OnError(ErrorInformation info) => Set(info);

            public void ResultAvailable(TrafficResult res) => Set(res);

            public void OnApplicationOutput(string output) => Set(output);

            /// <summary>
            /// Fails after ten seconds instead of hanging on a callback that never comes. Called
            /// stays set once it fires, so a test that waits again must reset it first.
            /// </summary>
            public object Wait()
            {
                Assert.True(Called.Wait(10000));
                return Value;
            }
        }

        [Fact]
        public void PlatformStatusReadsStatesAndCallsBackOnChange()
        {
            var service = new PlatformStatusService();
            Serve(service, typeof(IPlatformStatus), () =>
            {
                var handler = new Callbacks();
                var client = new PlatformStatusClient(new InstanceContext(handler), Binding, Address(typeof(IPlatformStatus)));
                // The status is set before any subscription, so it is read by request; the
                // subscription then turns the next change into a callback.
                service.SetStatus("Format", ComponentState.Initializing);
                Assert.Equal(ComponentState.Initializing, client.GetStatus("Format"));
                client.SubscribeToStatusChanges("Format");
                service.SetStatus("Format", ComponentState.Operational);
                Assert.Equal(ComponentState.Operational, handler.Wait());
                client.UnsubscribeFromStatusChanges("Format");
                // Without the reset, the earlier callback would still count as a call; the
                // one-second wait then expects no call after unsubscribing.
                handler.Called.Reset();
                service.SetStatus("Format", ComponentState.Faulty);
                Assert.False(handler.Called.Wait(1000));
                client.Abort();
            });
        }

        [Fact]
        public void PlatformMaintenanceKeepsIpv4PropertiesPerInterface()
        {
            Serve(new PlatformMaintenanceService(), typeof(IPlatformMaintenance), () =>
            {
                var client = new PlatformMaintenanceClient(Binding, Address(typeof(IPlatformMaintenance)));
                client.SetIpv4Properties("eth0", new Ipv4Properties { IpAddress = "127.0.0.2", enabled = true });
                Assert.Equal("127.0.0.2", client.GetIpv4Properties("eth0").IpAddress);
                Assert.True(client.ExistNetworkInterface("eth0"));
                Assert.Throws<FaultException<NicNameNotFoundFault>>(() => client.GetIpv4Properties("eth1"));
                client.Abort();
            });
        }

        [Fact]
        public void UxmArrayControlEntersTheArrayAndReportsReferenceChanges()
        {
            Serve(new UxmArrayControlService(), typeof(IUxmArrayControl), () =>
            {
                var handler = new Callbacks();
                var client = new UxmArrayControlClient(new InstanceContext(handler), Binding, Address(typeof(IUxmArrayControl)));
                client.EnterUxmArray(2, UnitRole.Main);
                Assert.Equal(UnitRole.Main, client.GetUnitRole());
                Assert.Equal(2, client.GetUxmArrayInfo().Single().UnitId);
                // Subscribing comes before the change because only subscribed sessions are called
                // back. An External reference then gives an External oscillator, since
                // GetOscillatorSource derives one from the other.
                client.SubscribeToReferenceSourceChanges();
                client.SetReferenceSource(ReferenceSource.External);
                Assert.Equal(ReferenceSource.External, handler.Wait());
                Assert.Equal(OscillatorSource.External, client.GetOscillatorSource());
                client.Abort();
            });
        }

        [Fact]
        public void DeploymentUnitLoadsPackagesAndReportsFormatChanges()
        {
            Serve(new DeploymentUnitService(), typeof(IDeploymentUnit), () =>
            {
                var handler = new Callbacks();
                var client = new DeploymentUnitClient(new InstanceContext(handler), Binding, Address(typeof(IDeploymentUnit)));
                // Once subscribed, the test expects loading the package to call back with its
                // formats, which are checked after the package is read back.
                client.SubscribeToFormatChanges();
                var format = new FormatDescription { DeploymentUnitName = "PPM1" };
                client.LoadPackages(new[] { new FormatPackage { Name = "Lte", TargetDeploymentUnit = "PPM1", Formats = new[] { format } } });
                Assert.Equal("Lte", client.GetCurrentPackage("PPM1").Name);
                Assert.Equal("PPM1", ((FormatDescription[])handler.Wait()).Single().DeploymentUnitName);
                client.Abort();
            });
        }

        [Fact]
        public void UxmInformationGivesUnitBoardsAndApplicationInformation()
        {
            var service = new UxmInformationService { UnitInfo = new UxmInfo { Name = "UXM", UnitId = 1 } };
            service.Boards["SPC"] = new BoardInfo { Name = "SPC", IpAddress = "127.0.0.3" };
            Serve(service, typeof(IUxmInformation), () =>
            {
                var handler = new Callbacks();
                var client = new UxmInformationClient(new InstanceContext(handler), Binding, Address(typeof(IUxmInformation)));
                Assert.Equal("UXM", client.GetUnitInfo().Name);
                Assert.Equal(new[] { "SPC" }, client.GetBoardList());
                // The board information comes back through the callback, sent from another thread
                // after the call returns, so the test waits for it.
                client.RetrieveBoardInformation("SPC");
                Assert.Equal("127.0.0.3", ((BoardInfo)handler.Wait()).IpAddress);
                // Application information is added, read back by id and removed, after which no id
                // is listed.
                client.AddApplicationInformation("app", new XElement("App", "1"));
                Assert.Equal("1", client.GetApplicationInformation("app").Value);
                client.RemoveApplicationInformation("app");
                Assert.Empty(client.GetApplicationsIdWithInformation());
                client.Abort();
            });
        }

        [Fact]
        public void PlatformUnitInfoGivesBoards()
        {
            var service = new PlatformUnitInfoService { UnitInfo = new XElement("Unit", "UXM") };
            service.Boards["EPC"] = new XElement("Board", "EPC");
            Serve(service, typeof(IPlatformUnitInfo), () =>
            {
                var client = new PlatformUnitInfoClient(Binding, Address(typeof(IPlatformUnitInfo)));
                Assert.Equal("UXM", client.GetUnitInfo().Value);
                // The only listed board is fed back as the name to look up, so the list and the
                // lookup are checked together.
                Assert.Equal("EPC", client.GetBoardInformation(client.GetBoardList().Single()).Value);
                client.Close();
            });
        }

        [Fact]
        public void BoardSupportServicesResolveTheNamesTheyWereGiven()
        {
            var service = new BoardSupportServicesService();
            service.DomainNames["spc"] = "127.0.0.4";
            Serve(service, typeof(IBoardSupportServicesControl), () =>
            {
                var client = new BoardSupportServicesControlClient(Binding, Address(typeof(IBoardSupportServicesControl)));
                Assert.Equal("127.0.0.4", client.ResolveDomainName("spc"));
                client.RemoveDomainNames(new[] { "spc" });
                // A removed name is expected to resolve to null rather than fault.
                Assert.Null(client.ResolveDomainName("spc"));
                client.Close();
            });
        }

        [Fact]
        public void NicManagementKeepsConfiguration()
        {
            Serve(new NicManagementService(), typeof(INicManagement), () =>
            {
                var client = new NicManagementClient(Binding, Address(typeof(INicManagement)));
                client.SetNicConfiguration(NicId.Uxm0SpcNic1, new[] { new NicConfiguration { Gateway = "127.0.0.1", Static = true } });
                Assert.Equal("127.0.0.1", client.GetNicConfiguration(NicId.Uxm0SpcNic1).Single().Gateway);
                // Nic2 was never configured, yet its information is expected to come back with the
                // id that was asked for.
                Assert.Equal(NicId.Uxm0SpcNic2, client.GetNicInformation(NicId.Uxm0SpcNic2).Id);
                client.Close();
            });
        }

        [Fact]
        public void RouterManagementTakesAConfigurationAndGivesItsBoard()
        {
            Serve(new RouterManagementService { BoardName = "EPC" }, typeof(IRouterManagement), () =>
            {
                var client = new RouterManagementClient(Binding, Address(typeof(IRouterManagement)));
                client.SetRouterConfiguration(new RouterConfiguration());
                Assert.Equal("EPC", client.GetBoardName());
                client.Close();
            });
        }

        [Fact]
        public void AmplitudeOffsetKeepsPointsPerTable()
        {
            Serve(new AmplitudeOffsetService(), typeof(IAmplitudeOffset), () =>
            {
                var handler = new Callbacks();
                var client = new AmplitudeOffsetClient(new InstanceContext(handler), Binding, Address(typeof(IAmplitudeOffset)));
                client.SubscribeToStateChanges(Transceiver.Transceiver1, TransceiverPort.TX1, AmplitudeOffsetTable.UplinkPathLoss);
                // Points go in out of frequency order. The point asked for at 2e9 is expected to
                // carry its own offset of 1.5, and resetting the table is expected to leave it
                // empty.
                client.SetPoints(Transceiver.Transceiver1, TransceiverPort.TX1, AmplitudeOffsetTable.UplinkPathLoss,
                    new[] { new AmplitudeOffsetPoint { Frequency = 2e9, Offset = 1.5 }, new AmplitudeOffsetPoint { Frequency = 1e9, Offset = 0.5 } });
                // The callback stores the table that changed, so UplinkPathLoss shows that the
                // subscription for that transceiver, port and table fired.
                Assert.Equal(AmplitudeOffsetTable.UplinkPathLoss, handler.Wait());
                Assert.Equal(1.5, client.GetPoint(Transceiver.Transceiver1, TransceiverPort.TX1, AmplitudeOffsetTable.UplinkPathLoss, 2e9).Offset);
                client.ResetTable(Transceiver.Transceiver1, TransceiverPort.TX1, AmplitudeOffsetTable.UplinkPathLoss);
                Assert.Empty(client.GetPoints(Transceiver.Transceiver1, TransceiverPort.TX1, AmplitudeOffsetTable.UplinkPathLoss));
                client.Abort();
            });
        }

        [Fact]
        public void RequestReplyClientsReachTheirServices()
        {
            var format = new FormatStatusService();
            Serve(format, typeof(IFormatStatus), () =>
            {
                var client = new FormatStatusClient(Binding, Address(typeof(IFormatStatus)));
                client.SetFormatState(ComponentState.Faulty);
                Assert.Equal(ComponentState.Faulty, format.State);
                client.Close();
            });
            var handshake = new UxmHandshakeService();
            Serve(handshake, typeof(IUxmHandshake), () =>
            {
                var client = new UxmHandshakeClient(Binding, Address(typeof(IUxmHandshake)));
                client.StartAuxiliary();
                Assert.Equal(1, handshake.AuxiliaryStarts);
                client.Close();
            });
            Serve(new NicManagement1Service(), typeof(INicManagement1), () =>
            {
                var client = new NicManagement1Client(Binding, Address(typeof(INicManagement1)));
                // ConfigureNIC is expected to report success, and the NIC list to carry the IP
                // just set.
                Assert.True(client.ConfigureNIC(DeviceID.Nic2, new IPConfiguration { IP = "127.0.0.5" }, null));
                Assert.Equal("127.0.0.5", client.GetNICs().Single().IPv4.IP);
                client.Close();
            });
        }

        [Fact]
        public void LicenceAndSpcMaintenanceRefuse()
        {
            Serve(new LicenseUtilsService(), typeof(ILicenseUtils), () =>
            {
                var client = new LicenseUtilsClient(Binding, Address(typeof(ILicenseUtils)));
                Assert.Throws<FaultException>(() => client.ConfigureService("service", new XElement("License")));
                client.Abort();
            });
            Serve(new SpcMaintenanceService(), typeof(ISPCMaintenance), () =>
            {
                var client = new SPCMaintenanceClient(Binding, Address(typeof(ISPCMaintenance)));
                Assert.False(client.QueryEula("user", "pwd"));
                Assert.Throws<FaultException>(() => client.Execute("user", "pwd", "ls", ""));
                client.Abort();
            });
        }

        [Fact]
        public void TrafficEmulatorReportsResultsWhileStarted()
        {
            var service = new TrafficEmulatorService();
            Serve(service, typeof(ITrafficEmulator), () =>
            {
                var handler = new Callbacks();
                var client = new TrafficEmulatorClient(new InstanceContext(handler), Binding, Address(typeof(ITrafficEmulator)));
                client.Configure(new Configuration { Bandwidth = 1000, TransportProtocol = Protocol.Udp, TargetIpAddress = "127.0.0.1" });
                client.Start();
                Assert.Equal(1000u, ((TrafficResult)handler.Wait()).BandwidthBps);
                client.Stop();
                // Running is read from the service object itself, which only the in-process host
                // allows.
                Assert.False(service.Running);
                client.Abort();
            });
        }

        [Fact]
        public void CloseCommunicationClosesOpenAbortsFaultedIgnoresNull()
        {
            // A null argument is expected to be ignored without throwing.
            PlatformInterfaceFactory.CloseCommunication(null);
            Serve(new PlatformUnitInfoService(), typeof(IPlatformUnitInfo), () =>
            {
                var client = new PlatformUnitInfoClient(Binding, Address(typeof(IPlatformUnitInfo)));
                Assert.Empty(client.GetBoardList());
                // An open, healthy client is expected to end up Closed.
                PlatformInterfaceFactory.CloseCommunication(client);
                Assert.Equal(CommunicationState.Closed, client.State);
            });
            // A faulted channel is expected to be aborted without any attempt to close it.
            var faulted = new Channel { State = CommunicationState.Faulted };
            PlatformInterfaceFactory.CloseCommunication(faulted);
            Assert.Equal(new[] { "Abort" }, faulted.Calls);
            // When Close throws a CommunicationException, the channel is expected to be aborted
            // afterwards, so Calls holds Close and then Abort.
            var failing = new Channel { State = CommunicationState.Opened, CloseFails = true };
            PlatformInterfaceFactory.CloseCommunication(failing);
            Assert.Equal(new[] { "Close", "Abort" }, failing.Calls);
        }

        /// <summary>
        /// A channel in a given state; Mono does not fault a channel whose call fails.
        /// </summary>
        private class Channel : ICommunicationObject
        {
            /// <summary>
            /// Records, in order, which of Close and Abort were called.
            /// </summary>
            public readonly System.Collections.Generic.List<string> Calls = new System.Collections.Generic.List<string>();
            public bool CloseFails;

            public CommunicationState State { get; set; }

            public void Abort() => Calls.Add("Abort");

            public void Close()
            {
                Calls.Add("Close");
                if (CloseFails)
                    throw new CommunicationException();
            }

            /// <summary>
            /// Routed to Close so that either overload is recorded the same way.
            /// </summary>
            public void Close(TimeSpan timeout) => Close();
            /// <summary>
            /// The asynchronous and opening members throw, so a call to any of them from
            /// CloseCommunication would fail the test.
            /// </summary>
            public IAsyncResult BeginClose(AsyncCallback callback, object state) => throw new NotSupportedException();
            public IAsyncResult BeginClose(TimeSpan timeout, AsyncCallback callback, object state) => throw new NotSupportedException();
            public IAsyncResult BeginOpen(AsyncCallback callback, object state) => throw new NotSupportedException();
            public IAsyncResult BeginOpen(TimeSpan timeout, AsyncCallback callback, object state) => throw new NotSupportedException();
            public void EndClose(IAsyncResult result) => throw new NotSupportedException();
            public void EndOpen(IAsyncResult result) => throw new NotSupportedException();
            public void Open() => throw new NotSupportedException();
            public void Open(TimeSpan timeout) => throw new NotSupportedException();
#pragma warning disable 67
            /// <summary>
            /// Required by the interface but never raised; the tests only read State.
            /// </summary>
            public event EventHandler Closed, Closing, Faulted, Opened, Opening;
#pragma warning restore 67
        }
    }
}
