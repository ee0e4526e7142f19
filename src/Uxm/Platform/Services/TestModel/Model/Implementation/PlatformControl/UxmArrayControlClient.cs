namespace Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl {
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class UxmArrayControlClient : System.ServiceModel.DuplexClientBase<Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl.IUxmArrayControl>, Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl.IUxmArrayControl {
        
        public UxmArrayControlClient(System.ServiceModel.InstanceContext callbackInstance) : 
                base(callbackInstance) {
        }
        
        public UxmArrayControlClient(System.ServiceModel.InstanceContext callbackInstance, string endpointConfigurationName) : 
                base(callbackInstance, endpointConfigurationName) {
        }
        
        public UxmArrayControlClient(System.ServiceModel.InstanceContext callbackInstance, string endpointConfigurationName, string remoteAddress) : 
                base(callbackInstance, endpointConfigurationName, remoteAddress) {
        }
        
        public UxmArrayControlClient(System.ServiceModel.InstanceContext callbackInstance, string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(callbackInstance, endpointConfigurationName, remoteAddress) {
        }
        
        public UxmArrayControlClient(System.ServiceModel.InstanceContext callbackInstance, System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(callbackInstance, binding, remoteAddress) {
        }
        
        public void Reboot() {
            base.Channel.Reboot();
        }
        
        public System.Threading.Tasks.Task RebootAsync() {
            return base.Channel.RebootAsync();
        }
        
        public void EnterUxmArray(int unitId, Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl.UnitRole role) {
            base.Channel.EnterUxmArray(unitId, role);
        }
        
        public System.Threading.Tasks.Task EnterUxmArrayAsync(int unitId, Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl.UnitRole role) {
            return base.Channel.EnterUxmArrayAsync(unitId, role);
        }
        
        public void ExitUxmArray() {
            base.Channel.ExitUxmArray();
        }
        
        public System.Threading.Tasks.Task ExitUxmArrayAsync() {
            return base.Channel.ExitUxmArrayAsync();
        }
        
        public Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl.UnitRole GetUnitRole() {
            return base.Channel.GetUnitRole();
        }
        
        public System.Threading.Tasks.Task<Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl.UnitRole> GetUnitRoleAsync() {
            return base.Channel.GetUnitRoleAsync();
        }
        
        public void SetReferenceSource(Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl.ReferenceSource reference) {
            base.Channel.SetReferenceSource(reference);
        }
        
        public System.Threading.Tasks.Task SetReferenceSourceAsync(Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl.ReferenceSource reference) {
            return base.Channel.SetReferenceSourceAsync(reference);
        }
        
        public Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl.ReferenceSource GetReferenceSource() {
            return base.Channel.GetReferenceSource();
        }
        
        public System.Threading.Tasks.Task<Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl.ReferenceSource> GetReferenceSourceAsync() {
            return base.Channel.GetReferenceSourceAsync();
        }
        
        public Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl.OscillatorSource GetOscillatorSource() {
            return base.Channel.GetOscillatorSource();
        }
        
        public System.Threading.Tasks.Task<Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl.OscillatorSource> GetOscillatorSourceAsync() {
            return base.Channel.GetOscillatorSourceAsync();
        }
        
        public void SubscribeToReferenceSourceChanges() {
            base.Channel.SubscribeToReferenceSourceChanges();
        }
        
        public System.Threading.Tasks.Task SubscribeToReferenceSourceChangesAsync() {
            return base.Channel.SubscribeToReferenceSourceChangesAsync();
        }
        
        public void UnsubscribeFromReferenceSourceChanges() {
            base.Channel.UnsubscribeFromReferenceSourceChanges();
        }
        
        public System.Threading.Tasks.Task UnsubscribeFromReferenceSourceChangesAsync() {
            return base.Channel.UnsubscribeFromReferenceSourceChangesAsync();
        }
        
        public void SubscribeToUxmArrayChanges() {
            base.Channel.SubscribeToUxmArrayChanges();
        }
        
        public System.Threading.Tasks.Task SubscribeToUxmArrayChangesAsync() {
            return base.Channel.SubscribeToUxmArrayChangesAsync();
        }
        
        public void UnsubscribeFromUxmArrayChanges() {
            base.Channel.UnsubscribeFromUxmArrayChanges();
        }
        
        public System.Threading.Tasks.Task UnsubscribeFromUxmArrayChangesAsync() {
            return base.Channel.UnsubscribeFromUxmArrayChangesAsync();
        }
        
        public void SubscribeToReferenceClockLosses() {
            base.Channel.SubscribeToReferenceClockLosses();
        }
        
        public System.Threading.Tasks.Task SubscribeToReferenceClockLossesAsync() {
            return base.Channel.SubscribeToReferenceClockLossesAsync();
        }
        
        public void UnsubscribeFromReferenceClockLosses() {
            base.Channel.UnsubscribeFromReferenceClockLosses();
        }
        
        public System.Threading.Tasks.Task UnsubscribeFromReferenceClockLossesAsync() {
            return base.Channel.UnsubscribeFromReferenceClockLossesAsync();
        }
        
        public Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl.DeploymentUnitInfo[] GetDeploymentUnits() {
            return base.Channel.GetDeploymentUnits();
        }
        
        public System.Threading.Tasks.Task<Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl.DeploymentUnitInfo[]> GetDeploymentUnitsAsync() {
            return base.Channel.GetDeploymentUnitsAsync();
        }
        
        public Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl.UxmElement[] GetUxmArrayInfo() {
            return base.Channel.GetUxmArrayInfo();
        }
        
        public System.Threading.Tasks.Task<Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl.UxmElement[]> GetUxmArrayInfoAsync() {
            return base.Channel.GetUxmArrayInfoAsync();
        }
        
        public void AssignDeploymentUnits(string AppId, string[] DeployUnitName) {
            base.Channel.AssignDeploymentUnits(AppId, DeployUnitName);
        }
        
        public System.Threading.Tasks.Task AssignDeploymentUnitsAsync(string AppId, string[] DeployUnitName) {
            return base.Channel.AssignDeploymentUnitsAsync(AppId, DeployUnitName);
        }
        
        public void UnassignDeploymentUnits(string AppId) {
            base.Channel.UnassignDeploymentUnits(AppId);
        }
        
        public System.Threading.Tasks.Task UnassignDeploymentUnitsAsync(string AppId) {
            return base.Channel.UnassignDeploymentUnitsAsync(AppId);
        }
        
        public uint GetUnitId() {
            return base.Channel.GetUnitId();
        }
        
        public System.Threading.Tasks.Task<uint> GetUnitIdAsync() {
            return base.Channel.GetUnitIdAsync();
        }
        
        public void SetUnitId(uint unitId) {
            base.Channel.SetUnitId(unitId);
        }
        
        public System.Threading.Tasks.Task SetUnitIdAsync(uint unitId) {
            return base.Channel.SetUnitIdAsync(unitId);
        }
        
        public Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl.ChassisVersion GetChassisVersion() {
            return base.Channel.GetChassisVersion();
        }
        
        public System.Threading.Tasks.Task<Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl.ChassisVersion> GetChassisVersionAsync() {
            return base.Channel.GetChassisVersionAsync();
        }
    }
}
