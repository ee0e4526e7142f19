namespace Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl {
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SPCMaintenanceClient : System.ServiceModel.ClientBase<Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl.ISPCMaintenance>, Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl.ISPCMaintenance {
        
        public SPCMaintenanceClient() {
        }
        
        public SPCMaintenanceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SPCMaintenanceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SPCMaintenanceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SPCMaintenanceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public bool QueryEula(string user, string pwd) {
            return base.Channel.QueryEula(user, pwd);
        }
        
        public System.Threading.Tasks.Task<bool> QueryEulaAsync(string user, string pwd) {
            return base.Channel.QueryEulaAsync(user, pwd);
        }
        
        public int Execute(string user, string pwd, string program, string arguments) {
            return base.Channel.Execute(user, pwd, program, arguments);
        }
        
        public System.Threading.Tasks.Task<int> ExecuteAsync(string user, string pwd, string program, string arguments) {
            return base.Channel.ExecuteAsync(user, pwd, program, arguments);
        }
        
        public string Version() {
            return base.Channel.Version();
        }
        
        public System.Threading.Tasks.Task<string> VersionAsync() {
            return base.Channel.VersionAsync();
        }
    }
}
