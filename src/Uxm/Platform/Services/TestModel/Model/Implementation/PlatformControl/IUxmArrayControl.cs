namespace Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl
{
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace = "UxmArrayControl", ConfigurationName = "Keysight.Uxm.Platform.Interface.IUxmArrayControl", CallbackContract = typeof(IUxmArrayControlCallback))]
    public interface IUxmArrayControl {
        [System.ServiceModel.OperationContractAttribute(Action = "UxmArrayControl/IUxmArrayControl/Reboot", ReplyAction = "UxmArrayControl/IUxmArrayControl/RebootResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BoardStatusFault), Action = "UxmArrayControl/IUxmArrayControl/RebootBoardStatusFaultFault", Name = "BoardStatusFault", Namespace = "http://schemas.datacontract.org/2004/07/Keysight.UXM.Platform.Interface.Faults")]
        [System.ServiceModel.FaultContractAttribute(typeof(ServiceStateFault), Action = "UxmArrayControl/IUxmArrayControl/RebootServiceStateFaultFault", Name = "ServiceStateFault", Namespace = "http://schemas.datacontract.org/2004/07/Keysight.UXM.Platform.Interface.Faults")]
        [System.ServiceModel.FaultContractAttribute(typeof(OperationCancelledFault), Action = "UxmArrayControl/IUxmArrayControl/RebootOperationCancelledFaultFault", Name = "OperationCancelledFault", Namespace = "http://schemas.datacontract.org/2004/07/Keysight.UXM.Platform.Interface.Faults")]
        void Reboot();
        
        [System.ServiceModel.OperationContractAttribute(Action = "UxmArrayControl/IUxmArrayControl/Reboot", ReplyAction = "UxmArrayControl/IUxmArrayControl/RebootResponse")]
        System.Threading.Tasks.Task RebootAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action = "UxmArrayControl/IUxmArrayControl/EnterUxmArray", ReplyAction = "UxmArrayControl/IUxmArrayControl/EnterUxmArrayResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.ArgumentException), Action = "UxmArrayControl/IUxmArrayControl/EnterUxmArrayArgumentExceptionFault", Name = "ArgumentException", Namespace = "http://schemas.datacontract.org/2004/07/System")]
        [System.ServiceModel.FaultContractAttribute(typeof(ServiceStateFault), Action = "UxmArrayControl/IUxmArrayControl/EnterUxmArrayServiceStateFaultFault", Name = "ServiceStateFault", Namespace = "http://schemas.datacontract.org/2004/07/Keysight.UXM.Platform.Interface.Faults")]
        [System.ServiceModel.FaultContractAttribute(typeof(UnitAlreadyInUxmArrayFault), Action = "UxmArrayControl/IUxmArrayControl/EnterUxmArrayUnitAlreadyInUxmArrayFaultFault", Name = "UnitAlreadyInUxmArrayFault", Namespace = "http://schemas.datacontract.org/2004/07/Keysight.UXM.Platform.Interface.Faults")]
        [System.ServiceModel.FaultContractAttribute(typeof(OperationCancelledFault), Action = "UxmArrayControl/IUxmArrayControl/EnterUxmArrayOperationCancelledFaultFault", Name = "OperationCancelledFault", Namespace = "http://schemas.datacontract.org/2004/07/Keysight.UXM.Platform.Interface.Faults")]
        void EnterUxmArray(int unitId, UnitRole role);
        
        [System.ServiceModel.OperationContractAttribute(Action = "UxmArrayControl/IUxmArrayControl/EnterUxmArray", ReplyAction = "UxmArrayControl/IUxmArrayControl/EnterUxmArrayResponse")]
        System.Threading.Tasks.Task EnterUxmArrayAsync(int unitId, UnitRole role);
        
        [System.ServiceModel.OperationContractAttribute(Action = "UxmArrayControl/IUxmArrayControl/ExitUxmArray", ReplyAction = "UxmArrayControl/IUxmArrayControl/ExitUxmArrayResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ServiceStateFault), Action = "UxmArrayControl/IUxmArrayControl/ExitUxmArrayServiceStateFaultFault", Name = "ServiceStateFault", Namespace = "http://schemas.datacontract.org/2004/07/Keysight.UXM.Platform.Interface.Faults")]
        [System.ServiceModel.FaultContractAttribute(typeof(OperationCancelledFault), Action = "UxmArrayControl/IUxmArrayControl/ExitUxmArrayOperationCancelledFaultFault", Name = "OperationCancelledFault", Namespace = "http://schemas.datacontract.org/2004/07/Keysight.UXM.Platform.Interface.Faults")]
        void ExitUxmArray();
        
        [System.ServiceModel.OperationContractAttribute(Action = "UxmArrayControl/IUxmArrayControl/ExitUxmArray", ReplyAction = "UxmArrayControl/IUxmArrayControl/ExitUxmArrayResponse")]
        System.Threading.Tasks.Task ExitUxmArrayAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action = "UxmArrayControl/IUxmArrayControl/GetUnitRole", ReplyAction = "UxmArrayControl/IUxmArrayControl/GetUnitRoleResponse")]
        UnitRole GetUnitRole();
        
        [System.ServiceModel.OperationContractAttribute(Action = "UxmArrayControl/IUxmArrayControl/GetUnitRole", ReplyAction = "UxmArrayControl/IUxmArrayControl/GetUnitRoleResponse")]
        System.Threading.Tasks.Task<UnitRole> GetUnitRoleAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action = "UxmArrayControl/IUxmArrayControl/SetReferenceSource", ReplyAction = "UxmArrayControl/IUxmArrayControl/SetReferenceSourceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BoardStatusFault), Action = "UxmArrayControl/IUxmArrayControl/SetReferenceSourceBoardStatusFaultFault", Name = "BoardStatusFault", Namespace = "http://schemas.datacontract.org/2004/07/Keysight.UXM.Platform.Interface.Faults")]
        [System.ServiceModel.FaultContractAttribute(typeof(ServiceStateFault), Action = "UxmArrayControl/IUxmArrayControl/SetReferenceSourceServiceStateFaultFault", Name = "ServiceStateFault", Namespace = "http://schemas.datacontract.org/2004/07/Keysight.UXM.Platform.Interface.Faults")]
        [System.ServiceModel.FaultContractAttribute(typeof(OperationCancelledFault), Action = "UxmArrayControl/IUxmArrayControl/SetReferenceSourceOperationCancelledFaultFault", Name = "OperationCancelledFault", Namespace = "http://schemas.datacontract.org/2004/07/Keysight.UXM.Platform.Interface.Faults")]
        void SetReferenceSource(ReferenceSource reference);
        
        [System.ServiceModel.OperationContractAttribute(Action = "UxmArrayControl/IUxmArrayControl/SetReferenceSource", ReplyAction = "UxmArrayControl/IUxmArrayControl/SetReferenceSourceResponse")]
        System.Threading.Tasks.Task SetReferenceSourceAsync(ReferenceSource reference);
        
        [System.ServiceModel.OperationContractAttribute(Action = "UxmArrayControl/IUxmArrayControl/GetReferenceSource", ReplyAction = "UxmArrayControl/IUxmArrayControl/GetReferenceSourceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BoardStatusFault), Action = "UxmArrayControl/IUxmArrayControl/GetReferenceSourceBoardStatusFaultFault", Name = "BoardStatusFault", Namespace = "http://schemas.datacontract.org/2004/07/Keysight.UXM.Platform.Interface.Faults")]
        [System.ServiceModel.FaultContractAttribute(typeof(ServiceStateFault), Action = "UxmArrayControl/IUxmArrayControl/GetReferenceSourceServiceStateFaultFault", Name = "ServiceStateFault", Namespace = "http://schemas.datacontract.org/2004/07/Keysight.UXM.Platform.Interface.Faults")]
        ReferenceSource GetReferenceSource();
        
        [System.ServiceModel.OperationContractAttribute(Action = "UxmArrayControl/IUxmArrayControl/GetReferenceSource", ReplyAction = "UxmArrayControl/IUxmArrayControl/GetReferenceSourceResponse")]
        System.Threading.Tasks.Task<ReferenceSource> GetReferenceSourceAsync();

                
        [System.ServiceModel.OperationContractAttribute(Action = "UxmArrayControl/IUxmArrayControl/GetOscillatorSource", ReplyAction = "UxmArrayControl/IUxmArrayControl/GetOscillatorSourceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BoardStatusFault), Action = "UxmArrayControl/IUxmArrayControl/GetOscillatorSourceBoardStatusFaultFault", Name = "BoardStatusFault", Namespace = "http://schemas.datacontract.org/2004/07/Keysight.UXM.Platform.Interface.Faults")]
        [System.ServiceModel.FaultContractAttribute(typeof(ServiceStateFault), Action = "UxmArrayControl/IUxmArrayControl/GetOscillatorSourceServiceStateFaultFault", Name = "ServiceStateFault", Namespace = "http://schemas.datacontract.org/2004/07/Keysight.UXM.Platform.Interface.Faults")]
        OscillatorSource GetOscillatorSource();
        
        [System.ServiceModel.OperationContractAttribute(Action = "UxmArrayControl/IUxmArrayControl/GetOscillatorSource", ReplyAction = "UxmArrayControl/IUxmArrayControl/GetOscillatorSourceResponse")]
        System.Threading.Tasks.Task<OscillatorSource> GetOscillatorSourceAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action = "UxmArrayControl/IUxmArrayControl/SubscribeToReferenceSourceChanges", ReplyAction = "UxmArrayControl/IUxmArrayControl/SubscribeToReferenceSourceChangesResponse")]
        void SubscribeToReferenceSourceChanges();
        
        [System.ServiceModel.OperationContractAttribute(Action = "UxmArrayControl/IUxmArrayControl/SubscribeToReferenceSourceChanges", ReplyAction = "UxmArrayControl/IUxmArrayControl/SubscribeToReferenceSourceChangesResponse")]
        System.Threading.Tasks.Task SubscribeToReferenceSourceChangesAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action = "UxmArrayControl/IUxmArrayControl/UnsubscribeFromReferenceSourceChanges", ReplyAction = "UxmArrayControl/IUxmArrayControl/UnsubscribeFromReferenceSourceChangesResponse")]
        void UnsubscribeFromReferenceSourceChanges();
        
        [System.ServiceModel.OperationContractAttribute(Action = "UxmArrayControl/IUxmArrayControl/UnsubscribeFromReferenceSourceChanges", ReplyAction = "UxmArrayControl/IUxmArrayControl/UnsubscribeFromReferenceSourceChangesResponse")]
        System.Threading.Tasks.Task UnsubscribeFromReferenceSourceChangesAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action = "UxmArrayControl/IUxmArrayControl/SubscribeToUxmArrayChanges", ReplyAction = "UxmArrayControl/IUxmArrayControl/SubscribeToUxmArrayChangesResponse")]
        void SubscribeToUxmArrayChanges();
        
        [System.ServiceModel.OperationContractAttribute(Action = "UxmArrayControl/IUxmArrayControl/SubscribeToUxmArrayChanges", ReplyAction = "UxmArrayControl/IUxmArrayControl/SubscribeToUxmArrayChangesResponse")]
        System.Threading.Tasks.Task SubscribeToUxmArrayChangesAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action = "UxmArrayControl/IUxmArrayControl/UnsubscribeFromUxmArrayChanges", ReplyAction = "UxmArrayControl/IUxmArrayControl/UnsubscribeFromUxmArrayChangesResponse")]
        void UnsubscribeFromUxmArrayChanges();
        
        [System.ServiceModel.OperationContractAttribute(Action = "UxmArrayControl/IUxmArrayControl/UnsubscribeFromUxmArrayChanges", ReplyAction = "UxmArrayControl/IUxmArrayControl/UnsubscribeFromUxmArrayChangesResponse")]
        System.Threading.Tasks.Task UnsubscribeFromUxmArrayChangesAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action = "UxmArrayControl/IUxmArrayControl/SubscribeToReferenceClockLosses", ReplyAction = "UxmArrayControl/IUxmArrayControl/SubscribeToReferenceClockLossesResponse")]
        void SubscribeToReferenceClockLosses();
        
        [System.ServiceModel.OperationContractAttribute(Action = "UxmArrayControl/IUxmArrayControl/SubscribeToReferenceClockLosses", ReplyAction = "UxmArrayControl/IUxmArrayControl/SubscribeToReferenceClockLossesResponse")]
        System.Threading.Tasks.Task SubscribeToReferenceClockLossesAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action = "UxmArrayControl/IUxmArrayControl/UnsubscribeFromReferenceClockLosses", ReplyAction = "UxmArrayControl/IUxmArrayControl/UnsubscribeFromReferenceClockLossesResponse")]
        void UnsubscribeFromReferenceClockLosses();
        
        [System.ServiceModel.OperationContractAttribute(Action = "UxmArrayControl/IUxmArrayControl/UnsubscribeFromReferenceClockLosses", ReplyAction = "UxmArrayControl/IUxmArrayControl/UnsubscribeFromReferenceClockLossesResponse")]
        System.Threading.Tasks.Task UnsubscribeFromReferenceClockLossesAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action = "UxmArrayControl/IUxmArrayControl/GetDeploymentUnits", ReplyAction = "UxmArrayControl/IUxmArrayControl/GetDeploymentUnitsResponse")]
        DeploymentUnitInfo[] GetDeploymentUnits();
        
        [System.ServiceModel.OperationContractAttribute(Action = "UxmArrayControl/IUxmArrayControl/GetDeploymentUnits", ReplyAction = "UxmArrayControl/IUxmArrayControl/GetDeploymentUnitsResponse")]
        System.Threading.Tasks.Task<DeploymentUnitInfo[]> GetDeploymentUnitsAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action = "UxmArrayControl/IUxmArrayControl/GetUxmArrayInfo", ReplyAction = "UxmArrayControl/IUxmArrayControl/GetUxmArrayInfoResponse")]
        UxmElement[] GetUxmArrayInfo();
        
        [System.ServiceModel.OperationContractAttribute(Action = "UxmArrayControl/IUxmArrayControl/GetUxmArrayInfo", ReplyAction = "UxmArrayControl/IUxmArrayControl/GetUxmArrayInfoResponse")]
        System.Threading.Tasks.Task<UxmElement[]> GetUxmArrayInfoAsync();

                
        [System.ServiceModel.OperationContractAttribute(Action = "UxmArrayControl/IUxmArrayControl/AssignDeploymentUnits", ReplyAction = "UxmArrayControl/IUxmArrayControl/AssignDeploymentUnitsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidDeploymentUnitFault), Action = "UxmArrayControl/IUxmArrayControl/AssignDeploymentUnitsInvalidDeploymentUnitFaultFault", Name = "InvalidDeploymentUnitFault", Namespace = "http://schemas.datacontract.org/2004/07/Keysight.UXM.Platform.Interface.Faults")]
        [System.ServiceModel.FaultContractAttribute(typeof(DeploymentUnitInUseFault), Action = "UxmArrayControl/IUxmArrayControl/AssignDeploymentUnitsDeploymentUnitInUseFaultFault", Name = "DeploymentUnitInUseFault", Namespace = "http://schemas.datacontract.org/2004/07/Keysight.UXM.Platform.Interface.Faults")]
        void AssignDeploymentUnits(string AppId, string[] DeployUnitName);
        
        [System.ServiceModel.OperationContractAttribute(Action = "UxmArrayControl/IUxmArrayControl/AssignDeploymentUnits", ReplyAction = "UxmArrayControl/IUxmArrayControl/AssignDeploymentUnitsResponse")]
        System.Threading.Tasks.Task AssignDeploymentUnitsAsync(string AppId, string[] DeployUnitName);
        
        [System.ServiceModel.OperationContractAttribute(Action = "UxmArrayControl/IUxmArrayControl/UnassignDeploymentUnits", ReplyAction = "UxmArrayControl/IUxmArrayControl/UnassignDeploymentUnitsResponse")]
        void UnassignDeploymentUnits(string AppId);
        
        [System.ServiceModel.OperationContractAttribute(Action = "UxmArrayControl/IUxmArrayControl/UnassignDeploymentUnits", ReplyAction = "UxmArrayControl/IUxmArrayControl/UnassignDeploymentUnitsResponse")]
        System.Threading.Tasks.Task UnassignDeploymentUnitsAsync(string AppId);

        [System.ServiceModel.OperationContractAttribute(Action = "UxmArrayControl/IUxmArrayControl/GetUnitId", ReplyAction = "UxmArrayControl/IUxmArrayControl/GetUnitIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BoardStatusFault), Action = "UxmArrayControl/IUxmArrayControl/GetUnitIdBoardStatusFaultFault", Name = "BoardStatusFault", Namespace = "http://schemas.datacontract.org/2004/07/Keysight.UXM.Platform.Interface.Faults")]
        [System.ServiceModel.FaultContractAttribute(typeof(ServiceStateFault), Action = "UxmArrayControl/IUxmArrayControl/GetUnitIdServiceStateFaultFault", Name = "ServiceStateFault", Namespace = "http://schemas.datacontract.org/2004/07/Keysight.UXM.Platform.Interface.Faults")]
        [System.ServiceModel.FaultContractAttribute(typeof(OperationCancelledFault), Action = "UxmArrayControl/IUxmArrayControl/GetUnitIdOperationCancelledFaultFault", Name = "OperationCancelledFault", Namespace = "http://schemas.datacontract.org/2004/07/Keysight.UXM.Platform.Interface.Faults")]
        uint GetUnitId();
        
        [System.ServiceModel.OperationContractAttribute(Action = "UxmArrayControl/IUxmArrayControl/GetUnitId", ReplyAction = "UxmArrayControl/IUxmArrayControl/GetUnitIdResponse")]
        System.Threading.Tasks.Task<uint> GetUnitIdAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action = "UxmArrayControl/IUxmArrayControl/SetUnitId", ReplyAction = "UxmArrayControl/IUxmArrayControl/SetUnitIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BoardStatusFault), Action = "UxmArrayControl/IUxmArrayControl/SetUnitIdBoardStatusFaultFault", Name = "BoardStatusFault", Namespace = "http://schemas.datacontract.org/2004/07/Keysight.UXM.Platform.Interface.Faults")]
        [System.ServiceModel.FaultContractAttribute(typeof(ServiceStateFault), Action = "UxmArrayControl/IUxmArrayControl/SetUnitIdServiceStateFaultFault", Name = "ServiceStateFault", Namespace = "http://schemas.datacontract.org/2004/07/Keysight.UXM.Platform.Interface.Faults")]
        [System.ServiceModel.FaultContractAttribute(typeof(OperationCancelledFault), Action = "UxmArrayControl/IUxmArrayControl/SetUnitIdOperationCancelledFaultFault", Name = "OperationCancelledFault", Namespace = "http://schemas.datacontract.org/2004/07/Keysight.UXM.Platform.Interface.Faults")]
        void SetUnitId(uint unitId);
        
        [System.ServiceModel.OperationContractAttribute(Action = "UxmArrayControl/IUxmArrayControl/SetUnitId", ReplyAction = "UxmArrayControl/IUxmArrayControl/SetUnitIdResponse")]
        System.Threading.Tasks.Task SetUnitIdAsync(uint unitId);

        [System.ServiceModel.OperationContractAttribute(Action = "UxmArrayControl/IUxmArrayControl/GetChassisVersion", ReplyAction = "UxmArrayControl/IUxmArrayControl/GetChassisVersionResponse")]
        ChassisVersion GetChassisVersion();

        [System.ServiceModel.OperationContractAttribute(Action = "UxmArrayControl/IUxmArrayControl/GetChassisVersion", ReplyAction = "UxmArrayControl/IUxmArrayControl/GetChassisVersionResponse")]
        System.Threading.Tasks.Task<ChassisVersion> GetChassisVersionAsync();
    }

    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]    
    public interface IUxmArrayControlCallback {
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="UxmArrayControl/IUxmArrayControl/OnReferenceSourceChange")]
        void OnReferenceSourceChange(ReferenceSource newReference);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="UxmArrayControl/IUxmArrayControl/OnReferenceClockLoss")]
        void OnReferenceClockLoss();
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="UxmArrayControl/IUxmArrayControl/OnUxmArrayChange")]
        void OnUxmArrayChange(int UnitID, UnitRole role);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="UxmArrayControl/IUxmArrayControl/OnDeploymentUnitAssignmentChange")]
        void OnDeploymentUnitAssignmentChange(DeploymentUnitInfo[] changedDeploymentUnit);
    }

    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]  
    [System.ServiceModel.ServiceContractAttribute(Namespace="UxmHandShake", ConfigurationName="Keysight.Uxm.Platform.Interface.IUxmHandshake")]
    public interface IUxmHandshake {
        
        [System.ServiceModel.OperationContractAttribute(Action="UxmHandShake/IUxmHandshake/StartAuxiliary", ReplyAction="UxmHandShake/IUxmHandshake/StartAuxiliaryResponse")]
        void StartAuxiliary();
        
        [System.ServiceModel.OperationContractAttribute(Action="UxmHandShake/IUxmHandshake/StartAuxiliary", ReplyAction="UxmHandShake/IUxmHandshake/StartAuxiliaryResponse")]
        System.Threading.Tasks.Task StartAuxiliaryAsync();
    }
}
