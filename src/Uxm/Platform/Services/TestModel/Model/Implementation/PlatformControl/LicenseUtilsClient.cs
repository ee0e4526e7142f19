namespace Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl {
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class LicenseUtilsClient : System.ServiceModel.ClientBase<Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl.ILicenseUtils>, Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl.ILicenseUtils {
        
        public LicenseUtilsClient() {
        }
        
        public LicenseUtilsClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public LicenseUtilsClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public LicenseUtilsClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public LicenseUtilsClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public void ConfigureService(string serviceName, System.Xml.Linq.XElement xLicenseNode) {
            base.Channel.ConfigureService(serviceName, xLicenseNode);
        }
        
        public System.Threading.Tasks.Task ConfigureServiceAsync(string serviceName, System.Xml.Linq.XElement xLicenseNode) {
            return base.Channel.ConfigureServiceAsync(serviceName, xLicenseNode);
        }
    }
}
