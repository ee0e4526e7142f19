// Stand-in for the instrument platform's maintenance services, which cannot be had: the IPv4
// properties of the network interfaces it was given (IPlatformMaintenance), and SPC maintenance
// (ISPCMaintenance), which accepts no credentials and runs nothing.
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading.Tasks;
using Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl;

namespace PlatformServices
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class PlatformMaintenanceService : IPlatformMaintenance
    {
        private readonly Dictionary<string, Ipv4Properties> interfaces = new Dictionary<string, Ipv4Properties>();

        /// <summary>
        /// The instrument's logs stay on the instrument; nothing is copied.
        /// </summary>
        public void GetSystemLogs(string targetFileName)
        {
        }

        public void SetIpv4Properties(string name, Ipv4Properties info)
        {
            lock (interfaces)
                interfaces[name] = info;
        }

        public Ipv4Properties GetIpv4Properties(string name)
        {
            lock (interfaces)
            {
                if (!interfaces.TryGetValue(name, out var info))
                    throw new FaultException<NicNameNotFoundFault>(new NicNameNotFoundFault(), $"Network interface {name} not found");
                return info;
            }
        }

        public bool ExistNetworkInterface(string name)
        {
            lock (interfaces)
                return interfaces.ContainsKey(name);
        }

        /// <summary>
        /// Warns when the interface is not known or the configuration has neither DHCP nor an
        /// address; otherwise gives an empty text.
        /// </summary>
        public string GetWarningConfig(string name, Ipv4Properties config)
        {
            if (!ExistNetworkInterface(name))
                return $"Network interface {name} not found";
            return config.enabledDchp || !string.IsNullOrEmpty(config.IpAddress) ? string.Empty : "No IP address and DHCP disabled";
        }

        public Task GetSystemLogsAsync(string targetFileName) => Sync.Run(() => GetSystemLogs(targetFileName));

        public Task SetIpv4PropertiesAsync(string name, Ipv4Properties info) => Sync.Run(() => SetIpv4Properties(name, info));

        public Task<Ipv4Properties> GetIpv4PropertiesAsync(string name) => Task.FromResult(GetIpv4Properties(name));

        public Task<bool> ExistNetworkInterfaceAsync(string name) => Task.FromResult(ExistNetworkInterface(name));

        public Task<string> GetWarningConfigAsync(string name, Ipv4Properties config) => Task.FromResult(GetWarningConfig(name, config));
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class SpcMaintenanceService : ISPCMaintenance
    {
        public bool QueryEula(string user, string pwd)
        {
            return false;
        }

        public int Execute(string user, string pwd, string program, string arguments)
        {
            throw new FaultException("Access denied");
        }

        public string Version()
        {
            return typeof(SpcMaintenanceService).Assembly.GetName().Version.ToString();
        }

        public Task<bool> QueryEulaAsync(string user, string pwd) => Task.FromResult(QueryEula(user, pwd));

        public Task<int> ExecuteAsync(string user, string pwd, string program, string arguments) => Task.FromResult(Execute(user, pwd, program, arguments));

        public Task<string> VersionAsync() => Task.FromResult(Version());
    }
}
