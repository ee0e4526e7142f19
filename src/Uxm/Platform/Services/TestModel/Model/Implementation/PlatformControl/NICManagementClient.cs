namespace Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl {
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class NicManagementClient : System.ServiceModel.ClientBase<Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl.INicManagement>, Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl.INicManagement {
        
        public NicManagementClient() {
        }
        
        public NicManagementClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public NicManagementClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public NicManagementClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public NicManagementClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl.NicInformation GetNicInformation(Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl.NicId Id) {
            return base.Channel.GetNicInformation(Id);
        }
        
        public System.Threading.Tasks.Task<Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl.NicInformation> GetNicInformationAsync(Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl.NicId Id) {
            return base.Channel.GetNicInformationAsync(Id);
        }
        
        public void SetNicConfiguration(Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl.NicId Id, Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl.NicConfiguration[] Config) {
            base.Channel.SetNicConfiguration(Id, Config);
        }
        
        public System.Threading.Tasks.Task SetNicConfigurationAsync(Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl.NicId Id, Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl.NicConfiguration[] Config) {
            return base.Channel.SetNicConfigurationAsync(Id, Config);
        }
        
        public Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl.NicConfiguration[] GetNicConfiguration(Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl.NicId Id) {
            return base.Channel.GetNicConfiguration(Id);
        }
        
        public System.Threading.Tasks.Task<Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl.NicConfiguration[]> GetNicConfigurationAsync(Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl.NicId Id) {
            return base.Channel.GetNicConfigurationAsync(Id);
        }
    }
}
