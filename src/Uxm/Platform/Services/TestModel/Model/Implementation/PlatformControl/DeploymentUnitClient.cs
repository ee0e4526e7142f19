namespace Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl {
    
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class DeploymentUnitClient : System.ServiceModel.DuplexClientBase<IDeploymentUnit>, IDeploymentUnit {
        
        /// <remarks/>
        public DeploymentUnitClient(System.ServiceModel.InstanceContext callbackInstance) : 
                base(callbackInstance) {
        }
        
        /// <remarks/>
        public DeploymentUnitClient(System.ServiceModel.InstanceContext callbackInstance, string endpointConfigurationName) : 
                base(callbackInstance, endpointConfigurationName) {
        }
        
        /// <remarks/>
        public DeploymentUnitClient(System.ServiceModel.InstanceContext callbackInstance, string endpointConfigurationName, string remoteAddress) : 
                base(callbackInstance, endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public DeploymentUnitClient(System.ServiceModel.InstanceContext callbackInstance, string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(callbackInstance, endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public DeploymentUnitClient(System.ServiceModel.InstanceContext callbackInstance, System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(callbackInstance, binding, remoteAddress) {
        }
        
        /// <remarks/>
        public void Reboot(ResourceUsage[] UsageData) {
            base.Channel.Reboot(UsageData);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task RebootAsync(ResourceUsage[] UsageData) {
            return base.Channel.RebootAsync(UsageData);
        }
        
        /// <remarks/>
        public string[] CreateDeploymentUnitGroup(ResourceUsage group, string[] deploymentUnit) {
            return base.Channel.CreateDeploymentUnitGroup(group, deploymentUnit);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<string[]> CreateDeploymentUnitGroupAsync(ResourceUsage group, string[] deploymentUnit) {
            return base.Channel.CreateDeploymentUnitGroupAsync(group, deploymentUnit);
        }
        
        /// <remarks/>
        public void StartFormat(FormatDescription[] decriptions) {
            base.Channel.StartFormat(decriptions);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task StartFormatAsync(FormatDescription[] decriptions) {
            return base.Channel.StartFormatAsync(decriptions);
        }
        
        /// <remarks/>
        public void LoadPackages(FormatPackage[] packages) {
            base.Channel.LoadPackages(packages);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task LoadPackagesAsync(FormatPackage[] packages) {
            return base.Channel.LoadPackagesAsync(packages);
        }
        
        /// <remarks/>
        public FormatPackage GetCurrentPackage(string DeploymentUnit) {
            return base.Channel.GetCurrentPackage(DeploymentUnit);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<FormatPackage> GetCurrentPackageAsync(string DeploymentUnit) {
            return base.Channel.GetCurrentPackageAsync(DeploymentUnit);
        }
        
        /// <remarks/>
        public FormatDescription GetFormatInfo(string DeployUnitName) {
            return base.Channel.GetFormatInfo(DeployUnitName);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<FormatDescription> GetFormatInfoAsync(string DeployUnitName) {
            return base.Channel.GetFormatInfoAsync(DeployUnitName);
        }
        
        /// <remarks/>
        public PlatformDelays GetPlatformDelays(string DeployUnitName) {
            return base.Channel.GetPlatformDelays(DeployUnitName);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<PlatformDelays> GetPlatformDelaysAsync(string DeployUnitName) {
            return base.Channel.GetPlatformDelaysAsync(DeployUnitName);
        }
        
        /// <remarks/>
        public DeploymentUnitInfo[] GetAssignedDeploymentUnits(string AppId) {
            return base.Channel.GetAssignedDeploymentUnits(AppId);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<DeploymentUnitInfo[]> GetAssignedDeploymentUnitsAsync(string AppId) {
            return base.Channel.GetAssignedDeploymentUnitsAsync(AppId);
        }
        
        /// <remarks/>
        public void SubscribeToFormatChanges() {
            base.Channel.SubscribeToFormatChanges();
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task SubscribeToFormatChangesAsync() {
            return base.Channel.SubscribeToFormatChangesAsync();
        }
        
        /// <remarks/>
        public void UnsubscribeFromFormatChanges() {
            base.Channel.UnsubscribeFromFormatChanges();
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task UnsubscribeFromFormatChangesAsync() {
            return base.Channel.UnsubscribeFromFormatChangesAsync();
        }
        
        /// <remarks/>
        public void SubscribeToFormatChangeStart() {
            base.Channel.SubscribeToFormatChangeStart();
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task SubscribeToFormatChangeStartAsync() {
            return base.Channel.SubscribeToFormatChangeStartAsync();
        }
        
        /// <remarks/>
        public void UnsubscribeFromFormatChangeStart() {
            base.Channel.UnsubscribeFromFormatChangeStart();
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task UnsubscribeFromFormatChangeStartAsync() {
            return base.Channel.UnsubscribeFromFormatChangeStartAsync();
        }
    }
}
