namespace Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl {
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class PlatformUnitInfoClient : System.ServiceModel.ClientBase<Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl.IPlatformUnitInfo>, Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl.IPlatformUnitInfo {
        
        public PlatformUnitInfoClient() {
        }
        
        public PlatformUnitInfoClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public PlatformUnitInfoClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PlatformUnitInfoClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PlatformUnitInfoClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public string GetPlatformVersion() {
            return base.Channel.GetPlatformVersion();
        }
        
        public System.Threading.Tasks.Task<string> GetPlatformVersionAsync() {
            return base.Channel.GetPlatformVersionAsync();
        }
        
        public System.Xml.Linq.XElement GetUnitInfo() {
            return base.Channel.GetUnitInfo();
        }
        
        public System.Threading.Tasks.Task<System.Xml.Linq.XElement> GetUnitInfoAsync() {
            return base.Channel.GetUnitInfoAsync();
        }
        
        public System.Xml.Linq.XElement GetBoardInformation(string boardName) {
            return base.Channel.GetBoardInformation(boardName);
        }
        
        public System.Threading.Tasks.Task<System.Xml.Linq.XElement> GetBoardInformationAsync(string boardName) {
            return base.Channel.GetBoardInformationAsync(boardName);
        }
        
        public string[] GetBoardList() {
            return base.Channel.GetBoardList();
        }
        
        public System.Threading.Tasks.Task<string[]> GetBoardListAsync() {
            return base.Channel.GetBoardListAsync();
        }
        
        public string[] GetServiceList() {
            return base.Channel.GetServiceList();
        }
        
        public System.Threading.Tasks.Task<string[]> GetServiceListAsync() {
            return base.Channel.GetServiceListAsync();
        }
        
        public System.Xml.Linq.XElement GetServiceInformation(string serviceName) {
            return base.Channel.GetServiceInformation(serviceName);
        }
        
        public System.Threading.Tasks.Task<System.Xml.Linq.XElement> GetServiceInformationAsync(string serviceName) {
            return base.Channel.GetServiceInformationAsync(serviceName);
        }
    }
}
