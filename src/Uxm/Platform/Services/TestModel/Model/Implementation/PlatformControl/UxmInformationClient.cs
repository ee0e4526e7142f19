namespace Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl {
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class UxmInformationClient : System.ServiceModel.DuplexClientBase<Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl.IUxmInformation>, Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl.IUxmInformation {
        
        public UxmInformationClient(System.ServiceModel.InstanceContext callbackInstance) : 
                base(callbackInstance) {
        }
        
        public UxmInformationClient(System.ServiceModel.InstanceContext callbackInstance, string endpointConfigurationName) : 
                base(callbackInstance, endpointConfigurationName) {
        }
        
        public UxmInformationClient(System.ServiceModel.InstanceContext callbackInstance, string endpointConfigurationName, string remoteAddress) : 
                base(callbackInstance, endpointConfigurationName, remoteAddress) {
        }
        
        public UxmInformationClient(System.ServiceModel.InstanceContext callbackInstance, string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(callbackInstance, endpointConfigurationName, remoteAddress) {
        }
        
        public UxmInformationClient(System.ServiceModel.InstanceContext callbackInstance, System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(callbackInstance, binding, remoteAddress) {
        }
        
        public string GetPlatformVersion() {
            return base.Channel.GetPlatformVersion();
        }
        
        public System.Threading.Tasks.Task<string> GetPlatformVersionAsync() {
            return base.Channel.GetPlatformVersionAsync();
        }
        
        public Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl.UxmInfo GetUnitInfo() {
            return base.Channel.GetUnitInfo();
        }
        
        public System.Threading.Tasks.Task<Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl.UxmInfo> GetUnitInfoAsync() {
            return base.Channel.GetUnitInfoAsync();
        }
        
        public Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl.BoardInfo GetBoardInformation(string boardName) {
            return base.Channel.GetBoardInformation(boardName);
        }
        
        public System.Threading.Tasks.Task<Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl.BoardInfo> GetBoardInformationAsync(string boardName) {
            return base.Channel.GetBoardInformationAsync(boardName);
        }
        
        public void RetrieveBoardInformation(string boardName) {
            base.Channel.RetrieveBoardInformation(boardName);
        }
        
        public System.Threading.Tasks.Task RetrieveBoardInformationAsync(string boardName) {
            return base.Channel.RetrieveBoardInformationAsync(boardName);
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
        
        public void AddApplicationInformation(string applicationId, System.Xml.Linq.XElement info) {
            base.Channel.AddApplicationInformation(applicationId, info);
        }
        
        public System.Threading.Tasks.Task AddApplicationInformationAsync(string applicationId, System.Xml.Linq.XElement info) {
            return base.Channel.AddApplicationInformationAsync(applicationId, info);
        }
        
        public void RemoveApplicationInformation(string applicationId) {
            base.Channel.RemoveApplicationInformation(applicationId);
        }
        
        public System.Threading.Tasks.Task RemoveApplicationInformationAsync(string applicationId) {
            return base.Channel.RemoveApplicationInformationAsync(applicationId);
        }
        
        public System.Xml.Linq.XElement GetApplicationInformation(string applicationId) {
            return base.Channel.GetApplicationInformation(applicationId);
        }
        
        public System.Threading.Tasks.Task<System.Xml.Linq.XElement> GetApplicationInformationAsync(string applicationId) {
            return base.Channel.GetApplicationInformationAsync(applicationId);
        }
        
        public string[] GetApplicationsIdWithInformation() {
            return base.Channel.GetApplicationsIdWithInformation();
        }
        
        public System.Threading.Tasks.Task<string[]> GetApplicationsIdWithInformationAsync() {
            return base.Channel.GetApplicationsIdWithInformationAsync();
        }
    }
}
