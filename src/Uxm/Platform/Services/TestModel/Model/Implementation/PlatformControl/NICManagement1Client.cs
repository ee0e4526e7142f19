namespace Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl {
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class NicManagement1Client : System.ServiceModel.ClientBase<Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl.INicManagement1>, Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl.INicManagement1 {
        
        public NicManagement1Client() {
        }
        
        public NicManagement1Client(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public NicManagement1Client(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public NicManagement1Client(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public NicManagement1Client(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public string GetVersion() {
            return base.Channel.GetVersion();
        }
        
        public System.Threading.Tasks.Task<string> GetVersionAsync() {
            return base.Channel.GetVersionAsync();
        }
        
        public Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl.DeviceInformation[] GetNICs() {
            return base.Channel.GetNICs();
        }
        
        public System.Threading.Tasks.Task<Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl.DeviceInformation[]> GetNICsAsync() {
            return base.Channel.GetNICsAsync();
        }
        
        public bool ConfigureNIC(Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl.DeviceID ID, Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl.IPConfiguration IPv4, Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl.IPConfiguration IPv6) {
            return base.Channel.ConfigureNIC(ID, IPv4, IPv6);
        }
        
        public System.Threading.Tasks.Task<bool> ConfigureNICAsync(Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl.DeviceID ID, Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl.IPConfiguration IPv4, Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl.IPConfiguration IPv6) {
            return base.Channel.ConfigureNICAsync(ID, IPv4, IPv6);
        }
        
        public void ForceRecheckDHCPState() {
            base.Channel.ForceRecheckDHCPState();
        }
        
        public System.Threading.Tasks.Task ForceRecheckDHCPStateAsync() {
            return base.Channel.ForceRecheckDHCPStateAsync();
        }
    }
}
