namespace Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl {
    
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class FormatStatusClient : System.ServiceModel.ClientBase<IFormatStatus>, IFormatStatus {
        
        /// <remarks/>
        public FormatStatusClient() {
        }
        
        /// <remarks/>
        public FormatStatusClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <remarks/>
        public FormatStatusClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public FormatStatusClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public FormatStatusClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <remarks/>
        public void SetFormatState(ComponentState state) {
            base.Channel.SetFormatState(state);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task SetFormatStateAsync(ComponentState state) {
            return base.Channel.SetFormatStateAsync(state);
        }
    }
}
