namespace Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl {
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class PlatformStatusClient : System.ServiceModel.DuplexClientBase<Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl.IPlatformStatus>, Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl.IPlatformStatus {
        
        public PlatformStatusClient(System.ServiceModel.InstanceContext callbackInstance) : 
                base(callbackInstance) {
        }
        
        public PlatformStatusClient(System.ServiceModel.InstanceContext callbackInstance, string endpointConfigurationName) : 
                base(callbackInstance, endpointConfigurationName) {
        }
        
        public PlatformStatusClient(System.ServiceModel.InstanceContext callbackInstance, string endpointConfigurationName, string remoteAddress) : 
                base(callbackInstance, endpointConfigurationName, remoteAddress) {
        }
        
        public PlatformStatusClient(System.ServiceModel.InstanceContext callbackInstance, string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(callbackInstance, endpointConfigurationName, remoteAddress) {
        }
        
        public PlatformStatusClient(System.ServiceModel.InstanceContext callbackInstance, System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(callbackInstance, binding, remoteAddress) {
        }

        public string[] GetReporters(string componentName) {
            return base.Channel.GetReporters(componentName);
        }
        
        public System.Threading.Tasks.Task<string[]> GetReportersAsync(string componentName) {
            return base.Channel.GetReportersAsync(componentName);
        }
        
        public Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl.ComponentState GetStatus(string componentName) {
            return base.Channel.GetStatus(componentName);
        }
        
        public System.Threading.Tasks.Task<Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl.ComponentState> GetStatusAsync(string componentName) {
            return base.Channel.GetStatusAsync(componentName);
        }
        
        public void SubscribeToStatusChanges(string componentName) {
            base.Channel.SubscribeToStatusChanges(componentName);
        }
        
        public System.Threading.Tasks.Task SubscribeToStatusChangesAsync(string componentName) {
            return base.Channel.SubscribeToStatusChangesAsync(componentName);
        }
        
        public void UnsubscribeFromStatusChanges(string componentName) {
            base.Channel.UnsubscribeFromStatusChanges(componentName);
        }
        
        public System.Threading.Tasks.Task UnsubscribeFromStatusChangesAsync(string componentName) {
            return base.Channel.UnsubscribeFromStatusChangesAsync(componentName);
        }
    }
}
