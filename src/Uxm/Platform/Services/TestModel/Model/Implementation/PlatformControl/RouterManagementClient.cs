namespace Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl {
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class RouterManagementClient : System.ServiceModel.ClientBase<Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl.IRouterManagement>, Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl.IRouterManagement {
        
        public RouterManagementClient() {
        }
        
        public RouterManagementClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public RouterManagementClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public RouterManagementClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public RouterManagementClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public string GetBoardName() {
            return base.Channel.GetBoardName();
        }
        
        public System.Threading.Tasks.Task<string> GetBoardNameAsync() {
            return base.Channel.GetBoardNameAsync();
        }
        
        public void SetRouterConfiguration(Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl.RouterConfiguration Config) {
            base.Channel.SetRouterConfiguration(Config);
        }
        
        public System.Threading.Tasks.Task SetRouterConfigurationAsync(Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl.RouterConfiguration Config) {
            return base.Channel.SetRouterConfigurationAsync(Config);
        }
        
        public Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl.RouterConfiguration GetRouterConfiguration() {
            return base.Channel.GetRouterConfiguration();
        }
        
        public System.Threading.Tasks.Task<Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl.RouterConfiguration> GetRouterConfigurationAsync() {
            return base.Channel.GetRouterConfigurationAsync();
        }
    }
}
