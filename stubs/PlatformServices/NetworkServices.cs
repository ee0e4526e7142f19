// Stand-in for the instrument platform's network services, which configure the instrument's
// network hardware and cannot be had: NIC management (INicManagement, also the SPC basic
// configuration on port 5116; INicManagement1), router management (IRouterManagement) and the
// board support services of each board (IBoardSupportServicesControl), answering from the
// configuration they were given.
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Threading.Tasks;
using Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl;

namespace PlatformServices
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class NicManagementService : INicManagement
    {
        private readonly Dictionary<NicId, NicConfiguration[]> configurations = new Dictionary<NicId, NicConfiguration[]>();

        public NicInformation GetNicInformation(NicId Id)
        {
            return new NicInformation { Id = Id };
        }

        public void SetNicConfiguration(NicId Id, NicConfiguration[] Config)
        {
            lock (configurations)
                configurations[Id] = Config;
        }

        public NicConfiguration[] GetNicConfiguration(NicId Id)
        {
            lock (configurations)
                return configurations.TryGetValue(Id, out var config) ? config : new NicConfiguration[0];
        }

        public Task<NicInformation> GetNicInformationAsync(NicId Id) => Task.FromResult(GetNicInformation(Id));

        public Task SetNicConfigurationAsync(NicId Id, NicConfiguration[] Config) => Sync.Run(() => SetNicConfiguration(Id, Config));

        public Task<NicConfiguration[]> GetNicConfigurationAsync(NicId Id) => Task.FromResult(GetNicConfiguration(Id));
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class NicManagement1Service : INicManagement1
    {
        private readonly Dictionary<DeviceID, DeviceInformation> devices = new Dictionary<DeviceID, DeviceInformation>();

        public string GetVersion()
        {
            return typeof(NicManagement1Service).Assembly.GetName().Version.ToString();
        }

        public DeviceInformation[] GetNICs()
        {
            lock (devices)
                return devices.Values.ToArray();
        }

        public bool ConfigureNIC(DeviceID ID, IPConfiguration IPv4, IPConfiguration IPv6)
        {
            lock (devices)
                devices[ID] = new DeviceInformation { ID = ID, IPv4 = IPv4, IPv6 = IPv6 };
            return true;
        }

        /// <summary>
        /// DHCP is not emulated.
        /// </summary>
        public void ForceRecheckDHCPState()
        {
        }

        public Task<string> GetVersionAsync() => Task.FromResult(GetVersion());

        public Task<DeviceInformation[]> GetNICsAsync() => Task.FromResult(GetNICs());

        public Task<bool> ConfigureNICAsync(DeviceID ID, IPConfiguration IPv4, IPConfiguration IPv6) => Task.FromResult(ConfigureNIC(ID, IPv4, IPv6));

        public Task ForceRecheckDHCPStateAsync() => Sync.Run(ForceRecheckDHCPState);
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class RouterManagementService : IRouterManagement
    {
        private RouterConfiguration configuration;

        public string BoardName { get; set; }

        public string GetBoardName() => BoardName;

        public void SetRouterConfiguration(RouterConfiguration Config)
        {
            configuration = Config;
        }

        public RouterConfiguration GetRouterConfiguration() => configuration;

        public Task<string> GetBoardNameAsync() => Task.FromResult(GetBoardName());

        public Task SetRouterConfigurationAsync(RouterConfiguration Config) => Sync.Run(() => SetRouterConfiguration(Config));

        public Task<RouterConfiguration> GetRouterConfigurationAsync() => Task.FromResult(GetRouterConfiguration());
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class BoardSupportServicesService : IBoardSupportServicesControl
    {
        /// <summary>
        /// The address of each domain name that the board resolves.
        /// </summary>
        public Dictionary<string, string> DomainNames { get; } = new Dictionary<string, string>();

        /// <summary>
        /// Mounting is not emulated.
        /// </summary>
        public void ChangeNfsView(string[] ViewNames, MountData[] Data)
        {
        }

        public void ChangeFtpView(string[] ViewNames, MountData[] Data)
        {
        }

        public void RemoveDomainNames(string[] Names)
        {
            lock (DomainNames)
            {
                foreach (var name in Names)
                    DomainNames.Remove(name);
            }
        }

        public string ResolveDomainName(string hostName)
        {
            lock (DomainNames)
                return DomainNames.TryGetValue(hostName, out var address) ? address : null;
        }

        public Task ChangeNfsViewAsync(string[] ViewNames, MountData[] Data) => Sync.Run(() => ChangeNfsView(ViewNames, Data));

        public Task ChangeFtpViewAsync(string[] ViewNames, MountData[] Data) => Sync.Run(() => ChangeFtpView(ViewNames, Data));

        public Task RemoveDomainNamesAsync(string[] Names) => Sync.Run(() => RemoveDomainNames(Names));

        public Task<string> ResolveDomainNameAsync(string hostName) => Task.FromResult(ResolveDomainName(hostName));
    }
}
