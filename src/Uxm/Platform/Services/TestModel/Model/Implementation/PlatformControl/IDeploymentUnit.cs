using System;
using System.ServiceModel;
using System.ServiceModel.Configuration;

namespace Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="DeploymentUnit", ConfigurationName="Keysight.Uxm.Platform.Interface.IDeploymentUnit", CallbackContract=typeof(IDeploymentUnitCallback))]
    public interface IDeploymentUnit
    {
        [System.ServiceModel.OperationContractAttribute(Action="DeploymentUnit/IDeploymentUnit/Reboot", ReplyAction="DeploymentUnit/IDeploymentUnit/RebootResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidResourceUsageFault), Action="DeploymentUnit/IDeploymentUnit/RebootInvalidResourceUsageFaultFault", Name="InvalidResourceUsageFault", Namespace="http://schemas.datacontract.org/2004/07/Keysight.UXM.Platform.Interface.Faults")]
        [System.ServiceModel.FaultContractAttribute(typeof(BoardStatusFault), Action="DeploymentUnit/IDeploymentUnit/RebootBoardStatusFaultFault", Name="BoardStatusFault", Namespace="http://schemas.datacontract.org/2004/07/Keysight.UXM.Platform.Interface.Faults")]
        [System.ServiceModel.FaultContractAttribute(typeof(ServiceStateFault), Action="DeploymentUnit/IDeploymentUnit/RebootServiceStateFaultFault", Name="ServiceStateFault", Namespace="http://schemas.datacontract.org/2004/07/Keysight.UXM.Platform.Interface.Faults")]
        [System.ServiceModel.FaultContractAttribute(typeof(OperationCancelledFault), Action="DeploymentUnit/IDeploymentUnit/RebootOperationCancelledFaultFault", Name="OperationCancelledFault", Namespace="http://schemas.datacontract.org/2004/07/Keysight.UXM.Platform.Interface.Faults")]
        void Reboot(ResourceUsage[] UsageData);
        
        [System.ServiceModel.OperationContractAttribute(Action="DeploymentUnit/IDeploymentUnit/Reboot", ReplyAction="DeploymentUnit/IDeploymentUnit/RebootResponse")]
        System.Threading.Tasks.Task RebootAsync(ResourceUsage[] UsageData);
        
        [System.ServiceModel.OperationContractAttribute(Action="DeploymentUnit/IDeploymentUnit/CreateDeploymentUnitGroup", ReplyAction="DeploymentUnit/IDeploymentUnit/CreateDeploymentUnitGroupResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.ArgumentException), Action="DeploymentUnit/IDeploymentUnit/CreateDeploymentUnitGroupArgumentExceptionFault", Name="ArgumentException", Namespace="http://schemas.datacontract.org/2004/07/System")]
        [System.ServiceModel.FaultContractAttribute(typeof(OperationCancelledFault), Action="DeploymentUnit/IDeploymentUnit/CreateDeploymentUnitGroupOperationCancelledFaultFault", Name="OperationCancelledFault", Namespace="http://schemas.datacontract.org/2004/07/Keysight.UXM.Platform.Interface.Faults")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.ArgumentNullException), Action="DeploymentUnit/IDeploymentUnit/CreateDeploymentUnitGroupArgumentNullExceptionFault", Name="ArgumentNullException", Namespace="http://schemas.datacontract.org/2004/07/System")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidDeploymentUnitFault), Action="DeploymentUnit/IDeploymentUnit/CreateDeploymentUnitGroupInvalidDeploymentUnitFaultFa" +
            "ult", Name="InvalidDeploymentUnitFault", Namespace="http://schemas.datacontract.org/2004/07/Keysight.UXM.Platform.Interface.Faults")]
        string[] CreateDeploymentUnitGroup(ResourceUsage group, string[] deploymentUnit);
        
        [System.ServiceModel.OperationContractAttribute(Action="DeploymentUnit/IDeploymentUnit/CreateDeploymentUnitGroup", ReplyAction="DeploymentUnit/IDeploymentUnit/CreateDeploymentUnitGroupResponse")]
        System.Threading.Tasks.Task<string[]> CreateDeploymentUnitGroupAsync(ResourceUsage group, string[] deploymentUnit);
        
        [System.ServiceModel.OperationContractAttribute(Action="DeploymentUnit/IDeploymentUnit/StartFormat", ReplyAction="DeploymentUnit/IDeploymentUnit/StartFormatResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(OperationCancelledFault), Action="DeploymentUnit/IDeploymentUnit/StartFormatOperationCancelledFaultFault", Name="OperationCancelledFault", Namespace="http://schemas.datacontract.org/2004/07/Keysight.UXM.Platform.Interface.Faults")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidDeploymentUnitFault), Action="DeploymentUnit/IDeploymentUnit/StartFormatInvalidDeploymentUnitFaultFault", Name="InvalidDeploymentUnitFault", Namespace="http://schemas.datacontract.org/2004/07/Keysight.UXM.Platform.Interface.Faults")]
        [System.ServiceModel.FaultContractAttribute(typeof(ServiceStateFault), Action="DeploymentUnit/IDeploymentUnit/StartFormatServiceStateFaultFault", Name="ServiceStateFault", Namespace="http://schemas.datacontract.org/2004/07/Keysight.UXM.Platform.Interface.Faults")]
        [System.ServiceModel.FaultContractAttribute(typeof(BoardStatusFault), Action="DeploymentUnit/IDeploymentUnit/StartFormatBoardStatusFaultFault", Name="BoardStatusFault", Namespace="http://schemas.datacontract.org/2004/07/Keysight.UXM.Platform.Interface.Faults")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.ArgumentException), Action="DeploymentUnit/IDeploymentUnit/StartFormatArgumentExceptionFault", Name="ArgumentException", Namespace="http://schemas.datacontract.org/2004/07/System")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.ArgumentNullException), Action="DeploymentUnit/IDeploymentUnit/StartFormatArgumentNullExceptionFault", Name="ArgumentNullException", Namespace="http://schemas.datacontract.org/2004/07/System")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.IO.DirectoryNotFoundException), Action="DeploymentUnit/IDeploymentUnit/StartFormatDirectoryNotFoundExceptionFault", Name="DirectoryNotFoundException", Namespace="http://schemas.datacontract.org/2004/07/System.IO")]
        [System.ServiceModel.FaultContractAttribute(typeof(FormatNotLoadedFault), Action="DeploymentUnit/IDeploymentUnit/StartFormatFormatNotLoadedFaultFault", Name="FormatNotLoadedFault", Namespace="http://schemas.datacontract.org/2004/07/Keysight.UXM.Platform.Interface.Faults")]
        void StartFormat(FormatDescription[] decriptions);
        
        [System.ServiceModel.OperationContractAttribute(Action="DeploymentUnit/IDeploymentUnit/StartFormat", ReplyAction="DeploymentUnit/IDeploymentUnit/StartFormatResponse")]
        System.Threading.Tasks.Task StartFormatAsync(FormatDescription[] decriptions);
        
        [System.ServiceModel.OperationContractAttribute(Action="DeploymentUnit/IDeploymentUnit/LoadPackages", ReplyAction="DeploymentUnit/IDeploymentUnit/LoadPackagesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(OperationCancelledFault), Action="DeploymentUnit/IDeploymentUnit/LoadPackagesOperationCancelledFaultFault", Name="OperationCancelledFault", Namespace="http://schemas.datacontract.org/2004/07/Keysight.UXM.Platform.Interface.Faults")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidDeploymentUnitFault), Action="DeploymentUnit/IDeploymentUnit/LoadPackagesInvalidDeploymentUnitFaultFault", Name="InvalidDeploymentUnitFault", Namespace="http://schemas.datacontract.org/2004/07/Keysight.UXM.Platform.Interface.Faults")]
        [System.ServiceModel.FaultContractAttribute(typeof(ServiceStateFault), Action="DeploymentUnit/IDeploymentUnit/LoadPackagesServiceStateFaultFault", Name="ServiceStateFault", Namespace="http://schemas.datacontract.org/2004/07/Keysight.UXM.Platform.Interface.Faults")]
        [System.ServiceModel.FaultContractAttribute(typeof(BoardStatusFault), Action="DeploymentUnit/IDeploymentUnit/LoadPackagesBoardStatusFaultFault", Name="BoardStatusFault", Namespace="http://schemas.datacontract.org/2004/07/Keysight.UXM.Platform.Interface.Faults")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.ArgumentException), Action="DeploymentUnit/IDeploymentUnit/LoadPackagesArgumentExceptionFault", Name="ArgumentException", Namespace="http://schemas.datacontract.org/2004/07/System")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.ArgumentNullException), Action="DeploymentUnit/IDeploymentUnit/LoadPackagesArgumentNullExceptionFault", Name="ArgumentNullException", Namespace="http://schemas.datacontract.org/2004/07/System")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.IO.DirectoryNotFoundException), Action="DeploymentUnit/IDeploymentUnit/LoadPackagesDirectoryNotFoundExceptionFault", Name="DirectoryNotFoundException", Namespace="http://schemas.datacontract.org/2004/07/System.IO")]
        void LoadPackages(FormatPackage[] packages);
        
        [System.ServiceModel.OperationContractAttribute(Action="DeploymentUnit/IDeploymentUnit/LoadPackages", ReplyAction="DeploymentUnit/IDeploymentUnit/LoadPackagesResponse")]
        System.Threading.Tasks.Task LoadPackagesAsync(FormatPackage[] packages);
        
        [System.ServiceModel.OperationContractAttribute(Action="DeploymentUnit/IDeploymentUnit/GetCurrentPackage", ReplyAction="DeploymentUnit/IDeploymentUnit/GetCurrentPackageResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidDeploymentUnitFault), Action="DeploymentUnit/IDeploymentUnit/GetCurrentPackageInvalidDeploymentUnitFaultFault", Name="InvalidDeploymentUnitFault", Namespace="http://schemas.datacontract.org/2004/07/Keysight.UXM.Platform.Interface.Faults")]
        FormatPackage GetCurrentPackage(string DeploymentUnit);
        
        [System.ServiceModel.OperationContractAttribute(Action="DeploymentUnit/IDeploymentUnit/GetCurrentPackage", ReplyAction="DeploymentUnit/IDeploymentUnit/GetCurrentPackageResponse")]
        System.Threading.Tasks.Task<FormatPackage> GetCurrentPackageAsync(string DeploymentUnit);
        
        [System.ServiceModel.OperationContractAttribute(Action="DeploymentUnit/IDeploymentUnit/GetFormatInfo", ReplyAction="DeploymentUnit/IDeploymentUnit/GetFormatInfoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidDeploymentUnitFault), Action="DeploymentUnit/IDeploymentUnit/GetFormatInfoInvalidDeploymentUnitFaultFault", Name="InvalidDeploymentUnitFault", Namespace="http://schemas.datacontract.org/2004/07/Keysight.UXM.Platform.Interface.Faults")]
        FormatDescription GetFormatInfo(string DeployUnitName);
        
        [System.ServiceModel.OperationContractAttribute(Action="DeploymentUnit/IDeploymentUnit/GetFormatInfo", ReplyAction="DeploymentUnit/IDeploymentUnit/GetFormatInfoResponse")]
        System.Threading.Tasks.Task<FormatDescription> GetFormatInfoAsync(string DeployUnitName);
        
        [System.ServiceModel.OperationContractAttribute(Action="DeploymentUnit/IDeploymentUnit/GetPlatformDelays", ReplyAction="DeploymentUnit/IDeploymentUnit/GetPlatformDelaysResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidDeploymentUnitFault), Action="DeploymentUnit/IDeploymentUnit/GetPlatformDelaysInvalidDeploymentUnitFaultFault", Name="InvalidDeploymentUnitFault", Namespace="http://schemas.datacontract.org/2004/07/Keysight.UXM.Platform.Interface.Faults")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.IO.FileNotFoundException), Action="DeploymentUnit/IDeploymentUnit/GetPlatformDelaysFileNotFoundExceptionFault", Name="FileNotFoundException", Namespace="http://schemas.datacontract.org/2004/07/System.IO")]
        PlatformDelays GetPlatformDelays(string DeployUnitName);
        
        [System.ServiceModel.OperationContractAttribute(Action="DeploymentUnit/IDeploymentUnit/GetPlatformDelays", ReplyAction="DeploymentUnit/IDeploymentUnit/GetPlatformDelaysResponse")]
        System.Threading.Tasks.Task<PlatformDelays> GetPlatformDelaysAsync(string DeployUnitName);
        
        [System.ServiceModel.OperationContractAttribute(Action="DeploymentUnit/IDeploymentUnit/GetAssignedDeploymentUnits", ReplyAction="DeploymentUnit/IDeploymentUnit/GetAssignedDeploymentUnitsResponse")]
        DeploymentUnitInfo[] GetAssignedDeploymentUnits(string AppId);
        
        [System.ServiceModel.OperationContractAttribute(Action="DeploymentUnit/IDeploymentUnit/GetAssignedDeploymentUnits", ReplyAction="DeploymentUnit/IDeploymentUnit/GetAssignedDeploymentUnitsResponse")]
        System.Threading.Tasks.Task<DeploymentUnitInfo[]> GetAssignedDeploymentUnitsAsync(string AppId);
        
        [System.ServiceModel.OperationContractAttribute(Action="DeploymentUnit/IDeploymentUnit/SubscribeToFormatChanges", ReplyAction="DeploymentUnit/IDeploymentUnit/SubscribeToFormatChangesResponse")]
        void SubscribeToFormatChanges();
        
        [System.ServiceModel.OperationContractAttribute(Action="DeploymentUnit/IDeploymentUnit/SubscribeToFormatChanges", ReplyAction="DeploymentUnit/IDeploymentUnit/SubscribeToFormatChangesResponse")]
        System.Threading.Tasks.Task SubscribeToFormatChangesAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="DeploymentUnit/IDeploymentUnit/UnsubscribeFromFormatChanges", ReplyAction="DeploymentUnit/IDeploymentUnit/UnsubscribeFromFormatChangesResponse")]
        void UnsubscribeFromFormatChanges();
        
        [System.ServiceModel.OperationContractAttribute(Action="DeploymentUnit/IDeploymentUnit/UnsubscribeFromFormatChanges", ReplyAction="DeploymentUnit/IDeploymentUnit/UnsubscribeFromFormatChangesResponse")]
        System.Threading.Tasks.Task UnsubscribeFromFormatChangesAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="DeploymentUnit/IDeploymentUnit/SubscribeToFormatChangeStart", ReplyAction="DeploymentUnit/IDeploymentUnit/SubscribeToFormatChangeStartResponse")]
        void SubscribeToFormatChangeStart();
        
        [System.ServiceModel.OperationContractAttribute(Action="DeploymentUnit/IDeploymentUnit/SubscribeToFormatChangeStart", ReplyAction="DeploymentUnit/IDeploymentUnit/SubscribeToFormatChangeStartResponse")]
        System.Threading.Tasks.Task SubscribeToFormatChangeStartAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="DeploymentUnit/IDeploymentUnit/UnsubscribeFromFormatChangeStart", ReplyAction="DeploymentUnit/IDeploymentUnit/UnsubscribeFromFormatChangeStartResponse")]
        void UnsubscribeFromFormatChangeStart();
        
        [System.ServiceModel.OperationContractAttribute(Action="DeploymentUnit/IDeploymentUnit/UnsubscribeFromFormatChangeStart", ReplyAction="DeploymentUnit/IDeploymentUnit/UnsubscribeFromFormatChangeStartResponse")]
        System.Threading.Tasks.Task UnsubscribeFromFormatChangeStartAsync();
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IDeploymentUnitCallback
    {
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="DeploymentUnit/IDeploymentUnit/OnFormatChanges")]
        void OnFormatChanges(FormatDescription[] decriptions);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="DeploymentUnit/IDeploymentUnit/OnFormatChangeStart")]
        void OnFormatChangeStart(FormatDescription[] descriptions);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="IFormatStatus", ConfigurationName="Keysight.Uxm.Platform.Interface.IFormatStatus")]
    public interface IFormatStatus
    {
        [System.ServiceModel.OperationContractAttribute(Action="IFormatStatus/IFormatStatus/SetFormatState", ReplyAction="IFormatStatus/IFormatStatus/SetFormatStateResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.ArgumentException), Action="IFormatStatus/IFormatStatus/SetFormatStateArgumentExceptionFault", Name="ArgumentException", Namespace="http://schemas.datacontract.org/2004/07/System")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.ApplicationException), Action="IFormatStatus/IFormatStatus/SetFormatStateApplicationExceptionFault", Name="ApplicationException", Namespace="http://schemas.datacontract.org/2004/07/System")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="IFormatStatus/IFormatStatus/SetFormatStateExceptionFault", Name="Exception", Namespace="http://schemas.datacontract.org/2004/07/System")]
        void SetFormatState(ComponentState state);
        
        [System.ServiceModel.OperationContractAttribute(Action="IFormatStatus/IFormatStatus/SetFormatState", ReplyAction="IFormatStatus/IFormatStatus/SetFormatStateResponse")]
        System.Threading.Tasks.Task SetFormatStateAsync(ComponentState state);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="LicenseUtils", ConfigurationName="Keysight.Uxm.Platform.Interface.ILicenseUtils")]
    public interface ILicenseUtils
    {
        [System.ServiceModel.OperationContractAttribute(Action="LicenseUtils/ILicenseUtils/ConfigureService", ReplyAction="LicenseUtils/ILicenseUtils/ConfigureServiceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.ArgumentNullException), Action="LicenseUtils/ILicenseUtils/ConfigureServiceArgumentNullExceptionFault", Name="ArgumentNullException", Namespace="http://schemas.datacontract.org/2004/07/System")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.FormatException), Action="LicenseUtils/ILicenseUtils/ConfigureServiceFormatExceptionFault", Name="FormatException", Namespace="http://schemas.datacontract.org/2004/07/System")]
        void ConfigureService(string serviceName, System.Xml.Linq.XElement xLicenseNode);
        
        [System.ServiceModel.OperationContractAttribute(Action="LicenseUtils/ILicenseUtils/ConfigureService", ReplyAction="LicenseUtils/ILicenseUtils/ConfigureServiceResponse")]
        System.Threading.Tasks.Task ConfigureServiceAsync(string serviceName, System.Xml.Linq.XElement xLicenseNode);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="NicManagement", ConfigurationName="Keysight.Uxm.Platform.Interface.INicManagement")]
    public interface INicManagement
    {
        [System.ServiceModel.OperationContractAttribute(Action="NicManagement/INicManagement/GetNicInformation", ReplyAction="NicManagement/INicManagement/GetNicInformationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ServiceStateFault), Action="NicManagement/INicManagement/GetNicInformationServiceStateFaultFault", Name="ServiceStateFault", Namespace="http://schemas.datacontract.org/2004/07/Keysight.UXM.Platform.Interface.Faults")]
        NicInformation GetNicInformation(NicId Id);
        
        [System.ServiceModel.OperationContractAttribute(Action="NicManagement/INicManagement/GetNicInformation", ReplyAction="NicManagement/INicManagement/GetNicInformationResponse")]
        System.Threading.Tasks.Task<NicInformation> GetNicInformationAsync(NicId Id);
        
        [System.ServiceModel.OperationContractAttribute(Action="NicManagement/INicManagement/SetNicConfiguration", ReplyAction="NicManagement/INicManagement/SetNicConfigurationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ServiceStateFault), Action="NicManagement/INicManagement/SetNicConfigurationServiceStateFaultFault", Name="ServiceStateFault", Namespace="http://schemas.datacontract.org/2004/07/Keysight.UXM.Platform.Interface.Faults")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.ArgumentException), Action="NicManagement/INicManagement/SetNicConfigurationArgumentExceptionFault", Name="ArgumentException", Namespace="http://schemas.datacontract.org/2004/07/System")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.ArgumentNullException), Action="NicManagement/INicManagement/SetNicConfigurationArgumentNullExceptionFault", Name="ArgumentNullException", Namespace="http://schemas.datacontract.org/2004/07/System")]
        [System.ServiceModel.FaultContractAttribute(typeof(BoardStatusFault), Action="NicManagement/INicManagement/SetNicConfigurationBoardStatusFaultFault", Name="BoardStatusFault", Namespace="http://schemas.datacontract.org/2004/07/Keysight.UXM.Platform.Interface.Faults")]
        void SetNicConfiguration(NicId Id, NicConfiguration[] Config);
        
        [System.ServiceModel.OperationContractAttribute(Action="NicManagement/INicManagement/SetNicConfiguration", ReplyAction="NicManagement/INicManagement/SetNicConfigurationResponse")]
        System.Threading.Tasks.Task SetNicConfigurationAsync(NicId Id, NicConfiguration[] Config);
        
        [System.ServiceModel.OperationContractAttribute(Action="NicManagement/INicManagement/GetNicConfiguration", ReplyAction="NicManagement/INicManagement/GetNicConfigurationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ServiceStateFault), Action="NicManagement/INicManagement/GetNicConfigurationServiceStateFaultFault", Name="ServiceStateFault", Namespace="http://schemas.datacontract.org/2004/07/Keysight.UXM.Platform.Interface.Faults")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.ArgumentException), Action="NicManagement/INicManagement/GetNicConfigurationArgumentExceptionFault", Name="ArgumentException", Namespace="http://schemas.datacontract.org/2004/07/System")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.ArgumentNullException), Action="NicManagement/INicManagement/GetNicConfigurationArgumentNullExceptionFault", Name="ArgumentNullException", Namespace="http://schemas.datacontract.org/2004/07/System")]
        [System.ServiceModel.FaultContractAttribute(typeof(BoardStatusFault), Action="NicManagement/INicManagement/GetNicConfigurationBoardStatusFaultFault", Name="BoardStatusFault", Namespace="http://schemas.datacontract.org/2004/07/Keysight.UXM.Platform.Interface.Faults")]
        NicConfiguration[] GetNicConfiguration(NicId Id);
        
        [System.ServiceModel.OperationContractAttribute(Action="NicManagement/INicManagement/GetNicConfiguration", ReplyAction="NicManagement/INicManagement/GetNicConfigurationResponse")]
        System.Threading.Tasks.Task<NicConfiguration[]> GetNicConfigurationAsync(NicId Id);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Name="INicManagement", ConfigurationName="Keysight.Uxm.Platform.Interface.INicManagement1")]
    public interface INicManagement1
    {
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INicManagement/GetVersion", ReplyAction="http://tempuri.org/INicManagement/GetVersionResponse")]
        string GetVersion();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INicManagement/GetVersion", ReplyAction="http://tempuri.org/INicManagement/GetVersionResponse")]
        System.Threading.Tasks.Task<string> GetVersionAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INicManagement/GetNICs", ReplyAction="http://tempuri.org/INicManagement/GetNICsResponse")]
        DeviceInformation[] GetNICs();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INicManagement/GetNICs", ReplyAction="http://tempuri.org/INicManagement/GetNICsResponse")]
        System.Threading.Tasks.Task<DeviceInformation[]> GetNICsAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INicManagement/ConfigureNIC", ReplyAction="http://tempuri.org/INicManagement/ConfigureNICResponse")]
        bool ConfigureNIC(DeviceID ID, IPConfiguration IPv4, IPConfiguration IPv6);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INicManagement/ConfigureNIC", ReplyAction="http://tempuri.org/INicManagement/ConfigureNICResponse")]
        System.Threading.Tasks.Task<bool> ConfigureNICAsync(DeviceID ID, IPConfiguration IPv4, IPConfiguration IPv6);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INicManagement/ForceRecheckDHCPState", ReplyAction="http://tempuri.org/INicManagement/ForceRecheckDHCPStateResponse")]
        void ForceRecheckDHCPState();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INicManagement/ForceRecheckDHCPState", ReplyAction="http://tempuri.org/INicManagement/ForceRecheckDHCPStateResponse")]
        System.Threading.Tasks.Task ForceRecheckDHCPStateAsync();
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="NicManagement", ConfigurationName="Keysight.Uxm.Platform.Interface.INicManagementSubcription", CallbackContract=typeof(INicManagementSubcriptionCallback))]
    public interface INicManagementSubcription
    {
        [System.ServiceModel.OperationContractAttribute(Action="NicManagement/INicManagementSubcription/Subscribe", ReplyAction="NicManagement/INicManagementSubcription/SubscribeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ServiceStateFault), Action="NicManagement/INicManagementSubcription/SubscribeServiceStateFaultFault", Name="ServiceStateFault", Namespace="http://schemas.datacontract.org/2004/07/Keysight.UXM.Platform.Interface.Faults")]
        void Subscribe();
        
        [System.ServiceModel.OperationContractAttribute(Action="NicManagement/INicManagementSubcription/Subscribe", ReplyAction="NicManagement/INicManagementSubcription/SubscribeResponse")]
        System.Threading.Tasks.Task SubscribeAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="NicManagement/INicManagementSubcription/Unsubscribe", ReplyAction="NicManagement/INicManagementSubcription/UnsubscribeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ServiceStateFault), Action="NicManagement/INicManagementSubcription/UnsubscribeServiceStateFaultFault", Name="ServiceStateFault", Namespace="http://schemas.datacontract.org/2004/07/Keysight.UXM.Platform.Interface.Faults")]
        void Unsubscribe();
        
        [System.ServiceModel.OperationContractAttribute(Action="NicManagement/INicManagementSubcription/Unsubscribe", ReplyAction="NicManagement/INicManagementSubcription/UnsubscribeResponse")]
        System.Threading.Tasks.Task UnsubscribeAsync();
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface INicManagementSubcriptionCallback
    {
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="NicManagement/INicManagementSubcription/OnNicUpdated")]
        void OnNicUpdated(NicId Id, NicConfiguration[] Config);
    }
}
