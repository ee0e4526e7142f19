namespace Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="UxmInformation", ConfigurationName="Keysight.Uxm.Platform.Interface.IUxmInformation", CallbackContract=typeof(IUxmInformationCallback))]
    public interface IUxmInformation {
        
        [System.ServiceModel.OperationContractAttribute(Action="UxmInformation/IUxmInformation/GetPlatformVersion", ReplyAction="UxmInformation/IUxmInformation/GetPlatformVersionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="UxmInformation/IUxmInformation/GetPlatformVersionExceptionFault", Name="Exception", Namespace="http://schemas.datacontract.org/2004/07/System")]
        string GetPlatformVersion();
        
        [System.ServiceModel.OperationContractAttribute(Action="UxmInformation/IUxmInformation/GetPlatformVersion", ReplyAction="UxmInformation/IUxmInformation/GetPlatformVersionResponse")]
        System.Threading.Tasks.Task<string> GetPlatformVersionAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="UxmInformation/IUxmInformation/GetUnitInfo", ReplyAction="UxmInformation/IUxmInformation/GetUnitInfoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="UxmInformation/IUxmInformation/GetUnitInfoExceptionFault", Name="Exception", Namespace="http://schemas.datacontract.org/2004/07/System")]
        UxmInfo GetUnitInfo();
        
        [System.ServiceModel.OperationContractAttribute(Action="UxmInformation/IUxmInformation/GetUnitInfo", ReplyAction="UxmInformation/IUxmInformation/GetUnitInfoResponse")]
        System.Threading.Tasks.Task<UxmInfo> GetUnitInfoAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="UxmInformation/IUxmInformation/GetBoardInformation", ReplyAction="UxmInformation/IUxmInformation/GetBoardInformationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.InvalidOperationException), Action="UxmInformation/IUxmInformation/GetBoardInformationInvalidOperationExceptionFault" +
            "", Name="InvalidOperationException", Namespace="http://schemas.datacontract.org/2004/07/System")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.ArgumentException), Action="UxmInformation/IUxmInformation/GetBoardInformationArgumentExceptionFault", Name="ArgumentException", Namespace="http://schemas.datacontract.org/2004/07/System")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="UxmInformation/IUxmInformation/GetBoardInformationExceptionFault", Name="Exception", Namespace="http://schemas.datacontract.org/2004/07/System")]
        BoardInfo GetBoardInformation(string boardName);
        
        [System.ServiceModel.OperationContractAttribute(Action="UxmInformation/IUxmInformation/GetBoardInformation", ReplyAction="UxmInformation/IUxmInformation/GetBoardInformationResponse")]
        System.Threading.Tasks.Task<BoardInfo> GetBoardInformationAsync(string boardName);
        
        [System.ServiceModel.OperationContractAttribute(Action="UxmInformation/IUxmInformation/RetrieveBoardInformation", ReplyAction="UxmInformation/IUxmInformation/RetrieveBoardInformationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.InvalidOperationException), Action="UxmInformation/IUxmInformation/RetrieveBoardInformationInvalidOperationExceptionFault" +
            "", Name="InvalidOperationException", Namespace="http://schemas.datacontract.org/2004/07/System")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.ArgumentException), Action="UxmInformation/IUxmInformation/RetrieveBoardInformationArgumentExceptionFault", Name="ArgumentException", Namespace="http://schemas.datacontract.org/2004/07/System")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="UxmInformation/IUxmInformation/RetrieveBoardInformationExceptionFault", Name="Exception", Namespace="http://schemas.datacontract.org/2004/07/System")]
        void RetrieveBoardInformation(string boardName);
        
        [System.ServiceModel.OperationContractAttribute(Action="UxmInformation/IUxmInformation/RetrieveBoardInformation", ReplyAction="UxmInformation/IUxmInformation/RetrieveBoardInformationResponse")]
        System.Threading.Tasks.Task RetrieveBoardInformationAsync(string boardName);
        
        [System.ServiceModel.OperationContractAttribute(Action="UxmInformation/IUxmInformation/GetBoardList", ReplyAction="UxmInformation/IUxmInformation/GetBoardListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="UxmInformation/IUxmInformation/GetBoardListExceptionFault", Name="Exception", Namespace="http://schemas.datacontract.org/2004/07/System")]
        string[] GetBoardList();
        
        [System.ServiceModel.OperationContractAttribute(Action="UxmInformation/IUxmInformation/GetBoardList", ReplyAction="UxmInformation/IUxmInformation/GetBoardListResponse")]
        System.Threading.Tasks.Task<string[]> GetBoardListAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="UxmInformation/IUxmInformation/GetServiceList", ReplyAction="UxmInformation/IUxmInformation/GetServiceListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="UxmInformation/IUxmInformation/GetServiceListExceptionFault", Name="Exception", Namespace="http://schemas.datacontract.org/2004/07/System")]
        string[] GetServiceList();
        
        [System.ServiceModel.OperationContractAttribute(Action="UxmInformation/IUxmInformation/GetServiceList", ReplyAction="UxmInformation/IUxmInformation/GetServiceListResponse")]
        System.Threading.Tasks.Task<string[]> GetServiceListAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="UxmInformation/IUxmInformation/GetServiceInformation", ReplyAction="UxmInformation/IUxmInformation/GetServiceInformationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="UxmInformation/IUxmInformation/GetServiceInformationExceptionFault", Name="Exception", Namespace="http://schemas.datacontract.org/2004/07/System")]
        System.Xml.Linq.XElement GetServiceInformation(string serviceName);
        
        [System.ServiceModel.OperationContractAttribute(Action="UxmInformation/IUxmInformation/GetServiceInformation", ReplyAction="UxmInformation/IUxmInformation/GetServiceInformationResponse")]
        System.Threading.Tasks.Task<System.Xml.Linq.XElement> GetServiceInformationAsync(string serviceName);
        
        [System.ServiceModel.OperationContractAttribute(Action="UxmInformation/IUxmInformation/AddApplicationInformation", ReplyAction="UxmInformation/IUxmInformation/AddApplicationInformationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.ArgumentNullException), Action="UxmInformation/IUxmInformation/AddApplicationInformationArgumentNullExceptionFaul" +
            "t", Name="ArgumentNullException", Namespace="http://schemas.datacontract.org/2004/07/System")]
        void AddApplicationInformation(string applicationId, System.Xml.Linq.XElement info);
        
        [System.ServiceModel.OperationContractAttribute(Action="UxmInformation/IUxmInformation/AddApplicationInformation", ReplyAction="UxmInformation/IUxmInformation/AddApplicationInformationResponse")]
        System.Threading.Tasks.Task AddApplicationInformationAsync(string applicationId, System.Xml.Linq.XElement info);
        
        [System.ServiceModel.OperationContractAttribute(Action="UxmInformation/IUxmInformation/RemoveApplicationInformation", ReplyAction="UxmInformation/IUxmInformation/RemoveApplicationInformationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.ArgumentNullException), Action="UxmInformation/IUxmInformation/RemoveApplicationInformationArgumentNullExceptionF" +
            "ault", Name="ArgumentNullException", Namespace="http://schemas.datacontract.org/2004/07/System")]
        void RemoveApplicationInformation(string applicationId);
        
        [System.ServiceModel.OperationContractAttribute(Action="UxmInformation/IUxmInformation/RemoveApplicationInformation", ReplyAction="UxmInformation/IUxmInformation/RemoveApplicationInformationResponse")]
        System.Threading.Tasks.Task RemoveApplicationInformationAsync(string applicationId);
        
        [System.ServiceModel.OperationContractAttribute(Action="UxmInformation/IUxmInformation/GetApplicationInformation", ReplyAction="UxmInformation/IUxmInformation/GetApplicationInformationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.ArgumentNullException), Action="UxmInformation/IUxmInformation/GetApplicationInformationArgumentNullExceptionFaul" +
            "t", Name="ArgumentNullException", Namespace="http://schemas.datacontract.org/2004/07/System")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Collections.Generic.KeyNotFoundException), Action="UxmInformation/IUxmInformation/GetApplicationInformationKeyNotFoundException" +
            "Fault", Name="KeyNotFoundException", Namespace="http://schemas.datacontract.org/2004/07/System.Collections.Generic")]
        System.Xml.Linq.XElement GetApplicationInformation(string applicationId);
        
        [System.ServiceModel.OperationContractAttribute(Action="UxmInformation/IUxmInformation/GetApplicationInformation", ReplyAction="UxmInformation/IUxmInformation/GetApplicationInformationResponse")]
        System.Threading.Tasks.Task<System.Xml.Linq.XElement> GetApplicationInformationAsync(string applicationId);
        
        [System.ServiceModel.OperationContractAttribute(Action="UxmInformation/IUxmInformation/GetApplicationsIdWithInformation", ReplyAction="UxmInformation/IUxmInformation/GetApplicationsIdWithInformationResponse")]
        string[] GetApplicationsIdWithInformation();
        
        [System.ServiceModel.OperationContractAttribute(Action="UxmInformation/IUxmInformation/GetApplicationsIdWithInformation", ReplyAction="UxmInformation/IUxmInformation/GetApplicationsIdWithInformationResponse")]
        System.Threading.Tasks.Task<string[]> GetApplicationsIdWithInformationAsync();
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IUxmInformationCallback {
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="UxmInformation/IUxmInformation/OnBoardInformationAvailable")]
        void OnBoardInformationAvailable(BoardInfo info);
    }
}
