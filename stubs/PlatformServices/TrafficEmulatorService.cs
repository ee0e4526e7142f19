// Stand-in for the instrument platform's traffic emulator (ITrafficEmulator), which generates IP
// traffic through the instrument and cannot be had: it keeps the configuration it was given and,
// on each start, reports the configured bandwidth as one result through the callback. No traffic
// is sent.
using System.ServiceModel;
using System.Threading.Tasks;
using Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl;

namespace PlatformServices
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class TrafficEmulatorService : ITrafficEmulator
    {
        private Configuration configuration;

        public bool Running { get; private set; }

        public void Configure(Configuration config)
        {
            configuration = config;
        }

        public void Start()
        {
            if (configuration == null)
                throw new FaultException<TrafficNotConfiguredFault>(new TrafficNotConfiguredFault(), "Traffic is not configured");
            Running = true;
            var callback = OperationContext.Current.GetCallbackChannel<ITrafficEmulatorCallback>();
            var result = new TrafficResult { BandwidthBps = (uint)configuration.Bandwidth, TransferedBps = (uint)configuration.Bandwidth };
            Task.Run(() => callback.ResultAvailable(result));
        }

        public void Stop()
        {
            Running = false;
        }

        public Capabilities GetCapabilities()
        {
            return new Capabilities { Version = typeof(TrafficEmulatorService).Assembly.GetName().Version.ToString() };
        }

        public Task ConfigureAsync(Configuration config) => Sync.Run(() => Configure(config));

        public Task StartAsync() => Sync.Run(Start);

        public Task StopAsync() => Sync.Run(Stop);

        public Task<Capabilities> GetCapabilitiesAsync() => Task.FromResult(GetCapabilities());
    }
}
