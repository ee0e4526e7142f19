namespace Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl {
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class PlatformMaintenanceClient : System.ServiceModel.ClientBase<Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl.IPlatformMaintenance>, Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl.IPlatformMaintenance {
        
        public PlatformMaintenanceClient() {
        }
        
        public PlatformMaintenanceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public PlatformMaintenanceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PlatformMaintenanceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PlatformMaintenanceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public void GetSystemLogs(string targetFileName) {
            base.Channel.GetSystemLogs(targetFileName);
        }
        
        public System.Threading.Tasks.Task GetSystemLogsAsync(string targetFileName) {
            return base.Channel.GetSystemLogsAsync(targetFileName);
        }
        
        public void SetIpv4Properties(string name, Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl.Ipv4Properties info) {
            base.Channel.SetIpv4Properties(name, info);
        }
        
        public System.Threading.Tasks.Task SetIpv4PropertiesAsync(string name, Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl.Ipv4Properties info) {
            return base.Channel.SetIpv4PropertiesAsync(name, info);
        }
        
        public Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl.Ipv4Properties GetIpv4Properties(string name) {
            return base.Channel.GetIpv4Properties(name);
        }
        
        public System.Threading.Tasks.Task<Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl.Ipv4Properties> GetIpv4PropertiesAsync(string name) {
            return base.Channel.GetIpv4PropertiesAsync(name);
        }
        
        public bool ExistNetworkInterface(string name) {
            return base.Channel.ExistNetworkInterface(name);
        }
        
        public System.Threading.Tasks.Task<bool> ExistNetworkInterfaceAsync(string name) {
            return base.Channel.ExistNetworkInterfaceAsync(name);
        }
        
        public string GetWarningConfig(string name, Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl.Ipv4Properties config) {
            return base.Channel.GetWarningConfig(name, config);
        }
        
        public System.Threading.Tasks.Task<string> GetWarningConfigAsync(string name, Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl.Ipv4Properties config) {
            return base.Channel.GetWarningConfigAsync(name, config);
        }
    }
}
