namespace Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="PlatformMaintenance", ConfigurationName="Keysight.Uxm.Platform.Interface.IPlatformMaintenance")]
    public interface IPlatformMaintenance {
        
        [System.ServiceModel.OperationContractAttribute(Action="PlatformMaintenance/IPlatformMaintenance/GetSystemLogs", ReplyAction="PlatformMaintenance/IPlatformMaintenance/GetSystemLogsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.ApplicationException), Action="PlatformMaintenance/IPlatformMaintenance/GetSystemLogsApplicationExceptionFault", Name="ApplicationException", Namespace="http://schemas.datacontract.org/2004/07/System")]
        void GetSystemLogs(string targetFileName);
        
        [System.ServiceModel.OperationContractAttribute(Action="PlatformMaintenance/IPlatformMaintenance/GetSystemLogs", ReplyAction="PlatformMaintenance/IPlatformMaintenance/GetSystemLogsResponse")]
        System.Threading.Tasks.Task GetSystemLogsAsync(string targetFileName);
        
        [System.ServiceModel.OperationContractAttribute(Action="PlatformMaintenance/IPlatformMaintenance/SetIpv4Properties", ReplyAction="PlatformMaintenance/IPlatformMaintenance/SetIpv4PropertiesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(NicNameNotFoundFault), Action="PlatformMaintenance/IPlatformMaintenance/SetIpv4PropertiesNicNameNotFoundFaultFault" +
            "", Name="NicNameNotFoundFault", Namespace="http://schemas.datacontract.org/2004/07/Keysight.UXM.Platform.Interface.Faults")]
        void SetIpv4Properties(string name, Ipv4Properties info);
        
        [System.ServiceModel.OperationContractAttribute(Action="PlatformMaintenance/IPlatformMaintenance/SetIpv4Properties", ReplyAction="PlatformMaintenance/IPlatformMaintenance/SetIpv4PropertiesResponse")]
        System.Threading.Tasks.Task SetIpv4PropertiesAsync(string name, Ipv4Properties info);
        
        [System.ServiceModel.OperationContractAttribute(Action="PlatformMaintenance/IPlatformMaintenance/GetIpv4Properties", ReplyAction="PlatformMaintenance/IPlatformMaintenance/GetIpv4PropertiesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(NicNameNotFoundFault), Action="PlatformMaintenance/IPlatformMaintenance/GetIpv4PropertiesNicNameNotFoundFaultFault" +
            "", Name="NicNameNotFoundFault", Namespace="http://schemas.datacontract.org/2004/07/Keysight.UXM.Platform.Interface.Faults")]
        Ipv4Properties GetIpv4Properties(string name);
        
        [System.ServiceModel.OperationContractAttribute(Action="PlatformMaintenance/IPlatformMaintenance/GetIpv4Properties", ReplyAction="PlatformMaintenance/IPlatformMaintenance/GetIpv4PropertiesResponse")]
        System.Threading.Tasks.Task<Ipv4Properties> GetIpv4PropertiesAsync(string name);
        
        [System.ServiceModel.OperationContractAttribute(Action="PlatformMaintenance/IPlatformMaintenance/ExistNetworkInterface", ReplyAction="PlatformMaintenance/IPlatformMaintenance/ExistNetworkInterfaceResponse")]
        bool ExistNetworkInterface(string name);
        
        [System.ServiceModel.OperationContractAttribute(Action="PlatformMaintenance/IPlatformMaintenance/ExistNetworkInterface", ReplyAction="PlatformMaintenance/IPlatformMaintenance/ExistNetworkInterfaceResponse")]
        System.Threading.Tasks.Task<bool> ExistNetworkInterfaceAsync(string name);
        
        [System.ServiceModel.OperationContractAttribute(Action="PlatformMaintenance/IPlatformMaintenance/GetWarningConfig", ReplyAction="PlatformMaintenance/IPlatformMaintenance/GetWarningConfigResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="PlatformMaintenance/IPlatformMaintenance/GetWarningConfigExceptionFault", Name="Exception", Namespace="http://schemas.datacontract.org/2004/07/System")]
        string GetWarningConfig(string name, Ipv4Properties config);
        
        [System.ServiceModel.OperationContractAttribute(Action="PlatformMaintenance/IPlatformMaintenance/GetWarningConfig", ReplyAction="PlatformMaintenance/IPlatformMaintenance/GetWarningConfigResponse")]
        System.Threading.Tasks.Task<string> GetWarningConfigAsync(string name, Ipv4Properties config);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="PlatformStatus", ConfigurationName="Keysight.Uxm.Platform.Interface.IPlatformStatus", CallbackContract=typeof(IPlatformStatusCallback))]
    public interface IPlatformStatus {
        
        [System.ServiceModel.OperationContractAttribute(Action="PlatformStatus/IPlatformStatus/GetReporters", ReplyAction="PlatformStatus/IPlatformStatus/GetReportersResponse")]
        string[] GetReporters(string componentName);
        
        [System.ServiceModel.OperationContractAttribute(Action="PlatformStatus/IPlatformStatus/GetReporters", ReplyAction="PlatformStatus/IPlatformStatus/GetReportersResponse")]
        System.Threading.Tasks.Task<string[]> GetReportersAsync(string componentName);
        
        [System.ServiceModel.OperationContractAttribute(Action="PlatformStatus/IPlatformStatus/GetStatus", ReplyAction="PlatformStatus/IPlatformStatus/GetStatusResponse")]
        ComponentState GetStatus(string componentName);
        
        [System.ServiceModel.OperationContractAttribute(Action="PlatformStatus/IPlatformStatus/GetStatus", ReplyAction="PlatformStatus/IPlatformStatus/GetStatusResponse")]
        System.Threading.Tasks.Task<ComponentState> GetStatusAsync(string componentName);
        
        [System.ServiceModel.OperationContractAttribute(Action="PlatformStatus/IPlatformStatus/SubscribeToStatusChanges", ReplyAction="PlatformStatus/IPlatformStatus/SubscribeToStatusChangesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="PlatformStatus/IPlatformStatus/SubscribeToStatusChangesExceptionFault", Name="Exception", Namespace="http://schemas.datacontract.org/2004/07/System")]
        void SubscribeToStatusChanges(string componentName);
        
        [System.ServiceModel.OperationContractAttribute(Action="PlatformStatus/IPlatformStatus/SubscribeToStatusChanges", ReplyAction="PlatformStatus/IPlatformStatus/SubscribeToStatusChangesResponse")]
        System.Threading.Tasks.Task SubscribeToStatusChangesAsync(string componentName);
        
        [System.ServiceModel.OperationContractAttribute(Action="PlatformStatus/IPlatformStatus/UnsubscribeFromStatusChanges", ReplyAction="PlatformStatus/IPlatformStatus/UnsubscribeFromStatusChangesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="PlatformStatus/IPlatformStatus/UnsubscribeFromStatusChangesExceptionFault", Name="Exception", Namespace="http://schemas.datacontract.org/2004/07/System")]
        void UnsubscribeFromStatusChanges(string componentName);
        
        [System.ServiceModel.OperationContractAttribute(Action="PlatformStatus/IPlatformStatus/UnsubscribeFromStatusChanges", ReplyAction="PlatformStatus/IPlatformStatus/UnsubscribeFromStatusChangesResponse")]
        System.Threading.Tasks.Task UnsubscribeFromStatusChangesAsync(string componentName);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IPlatformStatusCallback {
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="PlatformStatus/IPlatformStatus/OnStatusChange")]
        void OnStatusChange(string componentName, ComponentState state);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="PlatformUnitInfo", ConfigurationName="Keysight.Uxm.Platform.Interface.IPlatformUnitInfo")]
    public interface IPlatformUnitInfo {
        
        [System.ServiceModel.OperationContractAttribute(Action="PlatformUnitInfo/IPlatformUnitInfo/GetPlatformVersion", ReplyAction="PlatformUnitInfo/IPlatformUnitInfo/GetPlatformVersionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="PlatformUnitInfo/IPlatformUnitInfo/GetPlatformVersionExceptionFault", Name="Exception", Namespace="http://schemas.datacontract.org/2004/07/System")]
        string GetPlatformVersion();
        
        [System.ServiceModel.OperationContractAttribute(Action="PlatformUnitInfo/IPlatformUnitInfo/GetPlatformVersion", ReplyAction="PlatformUnitInfo/IPlatformUnitInfo/GetPlatformVersionResponse")]
        System.Threading.Tasks.Task<string> GetPlatformVersionAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="PlatformUnitInfo/IPlatformUnitInfo/GetUnitInfo", ReplyAction="PlatformUnitInfo/IPlatformUnitInfo/GetUnitInfoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="PlatformUnitInfo/IPlatformUnitInfo/GetUnitInfoExceptionFault", Name="Exception", Namespace="http://schemas.datacontract.org/2004/07/System")]
        System.Xml.Linq.XElement GetUnitInfo();
        
        [System.ServiceModel.OperationContractAttribute(Action="PlatformUnitInfo/IPlatformUnitInfo/GetUnitInfo", ReplyAction="PlatformUnitInfo/IPlatformUnitInfo/GetUnitInfoResponse")]
        System.Threading.Tasks.Task<System.Xml.Linq.XElement> GetUnitInfoAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="PlatformUnitInfo/IPlatformUnitInfo/GetBoardInformation", ReplyAction="PlatformUnitInfo/IPlatformUnitInfo/GetBoardInformationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="PlatformUnitInfo/IPlatformUnitInfo/GetBoardInformationExceptionFault", Name="Exception", Namespace="http://schemas.datacontract.org/2004/07/System")]
        System.Xml.Linq.XElement GetBoardInformation(string boardName);
        
        [System.ServiceModel.OperationContractAttribute(Action="PlatformUnitInfo/IPlatformUnitInfo/GetBoardInformation", ReplyAction="PlatformUnitInfo/IPlatformUnitInfo/GetBoardInformationResponse")]
        System.Threading.Tasks.Task<System.Xml.Linq.XElement> GetBoardInformationAsync(string boardName);
        
        [System.ServiceModel.OperationContractAttribute(Action="PlatformUnitInfo/IPlatformUnitInfo/GetBoardList", ReplyAction="PlatformUnitInfo/IPlatformUnitInfo/GetBoardListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="PlatformUnitInfo/IPlatformUnitInfo/GetBoardListExceptionFault", Name="Exception", Namespace="http://schemas.datacontract.org/2004/07/System")]
        string[] GetBoardList();
        
        [System.ServiceModel.OperationContractAttribute(Action="PlatformUnitInfo/IPlatformUnitInfo/GetBoardList", ReplyAction="PlatformUnitInfo/IPlatformUnitInfo/GetBoardListResponse")]
        System.Threading.Tasks.Task<string[]> GetBoardListAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="PlatformUnitInfo/IPlatformUnitInfo/GetServiceList", ReplyAction="PlatformUnitInfo/IPlatformUnitInfo/GetServiceListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="PlatformUnitInfo/IPlatformUnitInfo/GetServiceListExceptionFault", Name="Exception", Namespace="http://schemas.datacontract.org/2004/07/System")]
        string[] GetServiceList();
        
        [System.ServiceModel.OperationContractAttribute(Action="PlatformUnitInfo/IPlatformUnitInfo/GetServiceList", ReplyAction="PlatformUnitInfo/IPlatformUnitInfo/GetServiceListResponse")]
        System.Threading.Tasks.Task<string[]> GetServiceListAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="PlatformUnitInfo/IPlatformUnitInfo/GetServiceInformation", ReplyAction="PlatformUnitInfo/IPlatformUnitInfo/GetServiceInformationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="PlatformUnitInfo/IPlatformUnitInfo/GetServiceInformationExceptionFault", Name="Exception", Namespace="http://schemas.datacontract.org/2004/07/System")]
        System.Xml.Linq.XElement GetServiceInformation(string serviceName);
        
        [System.ServiceModel.OperationContractAttribute(Action="PlatformUnitInfo/IPlatformUnitInfo/GetServiceInformation", ReplyAction="PlatformUnitInfo/IPlatformUnitInfo/GetServiceInformationResponse")]
        System.Threading.Tasks.Task<System.Xml.Linq.XElement> GetServiceInformationAsync(string serviceName);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="RouterManagement", ConfigurationName="Keysight.Uxm.Platform.Interface.IRouterManagement")]
    public interface IRouterManagement {
        
        [System.ServiceModel.OperationContractAttribute(Action="RouterManagement/IRouterManagement/GetBoardName", ReplyAction="RouterManagement/IRouterManagement/GetBoardNameResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ServiceStateFault), Action="RouterManagement/IRouterManagement/GetBoardNameServiceStateFaultFault", Name="ServiceStateFault", Namespace="http://schemas.datacontract.org/2004/07/Keysight.UXM.Platform.Interface.Faults" +
            "")]
        string GetBoardName();
        
        [System.ServiceModel.OperationContractAttribute(Action="RouterManagement/IRouterManagement/GetBoardName", ReplyAction="RouterManagement/IRouterManagement/GetBoardNameResponse")]
        System.Threading.Tasks.Task<string> GetBoardNameAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="RouterManagement/IRouterManagement/SetRouterConfiguration", ReplyAction="RouterManagement/IRouterManagement/SetRouterConfigurationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ServiceStateFault), Action="RouterManagement/IRouterManagement/SetRouterConfigurationServiceStateFaultFault", Name="ServiceStateFault", Namespace="http://schemas.datacontract.org/2004/07/Keysight.UXM.Platform.Interface.Faults" +
            "")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.ArgumentNullException), Action="RouterManagement/IRouterManagement/SetRouterConfigurationArgumentNullExceptionFault" +
            "", Name="ArgumentNullException", Namespace="http://schemas.datacontract.org/2004/07/System")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.ArgumentException), Action="RouterManagement/IRouterManagement/SetRouterConfigurationArgumentExceptionFault", Name="ArgumentException", Namespace="http://schemas.datacontract.org/2004/07/System")]
        void SetRouterConfiguration(RouterConfiguration Config);
        
        [System.ServiceModel.OperationContractAttribute(Action="RouterManagement/IRouterManagement/SetRouterConfiguration", ReplyAction="RouterManagement/IRouterManagement/SetRouterConfigurationResponse")]
        System.Threading.Tasks.Task SetRouterConfigurationAsync(RouterConfiguration Config);
        
        [System.ServiceModel.OperationContractAttribute(Action="RouterManagement/IRouterManagement/GetRouterConfiguration", ReplyAction="RouterManagement/IRouterManagement/GetRouterConfigurationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ServiceStateFault), Action="RouterManagement/IRouterManagement/GetRouterConfigurationServiceStateFaultFault", Name="ServiceStateFault", Namespace="http://schemas.datacontract.org/2004/07/Keysight.UXM.Platform.Interface.Faults" +
            "")]
        RouterConfiguration GetRouterConfiguration();
        
        [System.ServiceModel.OperationContractAttribute(Action="RouterManagement/IRouterManagement/GetRouterConfiguration", ReplyAction="RouterManagement/IRouterManagement/GetRouterConfigurationResponse")]
        System.Threading.Tasks.Task<RouterConfiguration> GetRouterConfigurationAsync();
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="RouterManagement", ConfigurationName="Keysight.Uxm.Platform.Interface.IRouterManagementSubcription", CallbackContract=typeof(IRouterManagementSubcriptionCallback))]
    public interface IRouterManagementSubcription {
        
        [System.ServiceModel.OperationContractAttribute(Action="RouterManagement/IRouterManagementSubcription/Subscribe", ReplyAction="RouterManagement/IRouterManagementSubcription/SubscribeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ServiceStateFault), Action="RouterManagement/IRouterManagementSubcription/SubscribeServiceStateFaultFault" +
            "", Name="ServiceStateFault", Namespace="http://schemas.datacontract.org/2004/07/Keysight.UXM.Platform.Interface.Faults")]
        void Subscribe();
        
        [System.ServiceModel.OperationContractAttribute(Action="RouterManagement/IRouterManagementSubcription/Subscribe", ReplyAction="RouterManagement/IRouterManagementSubcription/SubscribeResponse")]
        System.Threading.Tasks.Task SubscribeAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="RouterManagement/IRouterManagementSubcription/Unsubscribe", ReplyAction="RouterManagement/IRouterManagementSubcription/UnsubscribeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ServiceStateFault), Action="RouterManagement/IRouterManagementSubcription/UnsubscribeServiceStateFaultFault" +
            "", Name="ServiceStateFault", Namespace="http://schemas.datacontract.org/2004/07/Keysight.UXM.Platform.Interface.Faults")]
        void Unsubscribe();
        
        [System.ServiceModel.OperationContractAttribute(Action="RouterManagement/IRouterManagementSubcription/Unsubscribe", ReplyAction="RouterManagement/IRouterManagementSubcription/UnsubscribeResponse")]
        System.Threading.Tasks.Task UnsubscribeAsync();
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IRouterManagementSubcriptionCallback {
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="RouterManagement/IRouterManagementSubcription/OnRouterUpdated")]
        void OnRouterUpdated(RouterConfiguration Config);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="SPCMaintenance", ConfigurationName="Keysight.Uxm.Platform.Interface.ISPCMaintenance")]
    public interface ISPCMaintenance {
        
        [System.ServiceModel.OperationContractAttribute(Action="SPCMaintenance/ISPCMaintenance/QueryEula", ReplyAction="SPCMaintenance/ISPCMaintenance/QueryEulaResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="SPCMaintenance/ISPCMaintenance/QueryEulaExceptionFault", Name="Exception", Namespace="http://schemas.datacontract.org/2004/07/System")]
        bool QueryEula(string user, string pwd);
        
        [System.ServiceModel.OperationContractAttribute(Action="SPCMaintenance/ISPCMaintenance/QueryEula", ReplyAction="SPCMaintenance/ISPCMaintenance/QueryEulaResponse")]
        System.Threading.Tasks.Task<bool> QueryEulaAsync(string user, string pwd);
        
        [System.ServiceModel.OperationContractAttribute(Action="SPCMaintenance/ISPCMaintenance/Execute", ReplyAction="SPCMaintenance/ISPCMaintenance/ExecuteResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="SPCMaintenance/ISPCMaintenance/ExecuteExceptionFault", Name="Exception", Namespace="http://schemas.datacontract.org/2004/07/System")]
        int Execute(string user, string pwd, string program, string arguments);
        
        [System.ServiceModel.OperationContractAttribute(Action="SPCMaintenance/ISPCMaintenance/Execute", ReplyAction="SPCMaintenance/ISPCMaintenance/ExecuteResponse")]
        System.Threading.Tasks.Task<int> ExecuteAsync(string user, string pwd, string program, string arguments);
        
        [System.ServiceModel.OperationContractAttribute(Action="SPCMaintenance/ISPCMaintenance/Version", ReplyAction="SPCMaintenance/ISPCMaintenance/VersionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="SPCMaintenance/ISPCMaintenance/VersionExceptionFault", Name="Exception", Namespace="http://schemas.datacontract.org/2004/07/System")]
        string Version();
        
        [System.ServiceModel.OperationContractAttribute(Action="SPCMaintenance/ISPCMaintenance/Version", ReplyAction="SPCMaintenance/ISPCMaintenance/VersionResponse")]
        System.Threading.Tasks.Task<string> VersionAsync();
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ITrafficEmulator", CallbackContract=typeof(ITrafficEmulatorCallback), SessionMode=System.ServiceModel.SessionMode.Required)]
    public interface ITrafficEmulator {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITrafficEmulator/Configure", ReplyAction="http://tempuri.org/ITrafficEmulator/ConfigureResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.ArgumentException), Action="http://tempuri.org/ITrafficEmulator/ConfigureArgumentExceptionFault", Name="ArgumentException", Namespace="http://schemas.datacontract.org/2004/07/System")]
        void Configure(Configuration config);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITrafficEmulator/Configure", ReplyAction="http://tempuri.org/ITrafficEmulator/ConfigureResponse")]
        System.Threading.Tasks.Task ConfigureAsync(Configuration config);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITrafficEmulator/Start", ReplyAction="http://tempuri.org/ITrafficEmulator/StartResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TrafficNotConfiguredFault), Action="http://tempuri.org/ITrafficEmulator/StartTrafficNotConfiguredFaultFault", Name="TrafficNotConfiguredFault", Namespace="http://schemas.datacontract.org/2004/07/Keysight.Uxm.Platform.IPerfControl.Interfa" +
            "ce.Faults")]
        void Start();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITrafficEmulator/Start", ReplyAction="http://tempuri.org/ITrafficEmulator/StartResponse")]
        System.Threading.Tasks.Task StartAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITrafficEmulator/Stop", ReplyAction="http://tempuri.org/ITrafficEmulator/StopResponse")]
        void Stop();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITrafficEmulator/Stop", ReplyAction="http://tempuri.org/ITrafficEmulator/StopResponse")]
        System.Threading.Tasks.Task StopAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITrafficEmulator/GetCapabilities", ReplyAction="http://tempuri.org/ITrafficEmulator/GetCapabilitiesResponse")]
        Capabilities GetCapabilities();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITrafficEmulator/GetCapabilities", ReplyAction="http://tempuri.org/ITrafficEmulator/GetCapabilitiesResponse")]
        System.Threading.Tasks.Task<Capabilities> GetCapabilitiesAsync();
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface ITrafficEmulatorCallback {
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/ITrafficEmulator/OnError")]
        void OnError(ErrorInformation info);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/ITrafficEmulator/ResultAvailable")]
        void ResultAvailable(TrafficResult res);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/ITrafficEmulator/OnApplicationOutput")]
        void OnApplicationOutput(string output);
    }
}
