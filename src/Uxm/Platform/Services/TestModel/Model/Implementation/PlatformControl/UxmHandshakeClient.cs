namespace Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl {
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class UxmHandshakeClient : System.ServiceModel.ClientBase<Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl.IUxmHandshake>, Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl.IUxmHandshake {
        
        public UxmHandshakeClient() {
        }
        
        public UxmHandshakeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public UxmHandshakeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public UxmHandshakeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public UxmHandshakeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public void StartAuxiliary() {
            base.Channel.StartAuxiliary();
        }
        
        public System.Threading.Tasks.Task StartAuxiliaryAsync() {
            return base.Channel.StartAuxiliaryAsync();
        }
    }
}
