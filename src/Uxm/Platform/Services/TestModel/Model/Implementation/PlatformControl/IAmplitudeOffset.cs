namespace Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl
{
	using System.Runtime.Serialization;
	using System;
	using System.ServiceModel;
	using System.Threading.Tasks;
	using System.CodeDom.Compiler;
	
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Runtime.Serialization.DataContractAttribute(Name="AmplitudeOffsetTable", Namespace="http://schemas.datacontract.org/2004/07/Keysight.UXM.Platform.Interface")]
	public enum AmplitudeOffsetTable : int {
		
		/// <remarks/>
		[System.Runtime.Serialization.EnumMemberAttribute()]
		DownlinkPathLoss = 0,
		
		/// <remarks/>
		[System.Runtime.Serialization.EnumMemberAttribute()]
		UplinkPathLoss = 1,
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Runtime.Serialization.DataContractAttribute(Name="ChassisVersion", Namespace="http://schemas.datacontract.org/2004/07/Keysight.UXM.Platform.Interface")]
	public enum ChassisVersion : int {
		
		/// <remarks/>
		[System.Runtime.Serialization.EnumMemberAttribute()]
		Uxm = 0,
		
		/// <remarks/>
		[System.Runtime.Serialization.EnumMemberAttribute()]
		Andromeda = 1,
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Runtime.Serialization.DataContractAttribute(Name="ComponentState", Namespace="http://schemas.datacontract.org/2004/07/Keysight.Uxm.Platform.StatusMonitor")]
	public enum ComponentState : int {
		
		/// <remarks/>
		[System.Runtime.Serialization.EnumMemberAttribute()]
		Unknown = 0,
		
		/// <remarks/>
		[System.Runtime.Serialization.EnumMemberAttribute()]
		NotInstalled = 1,
		
		/// <remarks/>
		[System.Runtime.Serialization.EnumMemberAttribute()]
		Inactive = 2,
		
		/// <remarks/>
		[System.Runtime.Serialization.EnumMemberAttribute()]
		Unreachable = 3,
		
		/// <remarks/>
		[System.Runtime.Serialization.EnumMemberAttribute()]
		Initializing = 4,
		
		/// <remarks/>
		[System.Runtime.Serialization.EnumMemberAttribute()]
		Operational = 5,
		
		/// <remarks/>
		[System.Runtime.Serialization.EnumMemberAttribute()]
		Faulty = 6,
		
		/// <remarks/>
		[System.Runtime.Serialization.EnumMemberAttribute()]
		Halted = 7,
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Runtime.Serialization.DataContractAttribute(Name="Direction", Namespace="http://schemas.datacontract.org/2004/07/Keysight.Uxm.Platform.TrafficEmulator.Interfac" +
		"e")]
	public enum Direction : int {
		
		/// <remarks/>
		[System.Runtime.Serialization.EnumMemberAttribute()]
		Downlink = 0,
		
		/// <remarks/>
		[System.Runtime.Serialization.EnumMemberAttribute()]
		Uplink = 1,
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[System.ServiceModel.ServiceContractAttribute(Namespace="IAmplitudeOffset", ConfigurationName="Keysight.Uxm.Platform.Interface.IAmplitudeOffset", CallbackContract=typeof(IAmplitudeOffsetCallback))]
	public interface IAmplitudeOffset {
		
		/// <remarks/>
		[System.ServiceModel.OperationContractAttribute(Action="IAmplitudeOffset/IAmplitudeOffset/ResetAllTables", ReplyAction="IAmplitudeOffset/IAmplitudeOffset/ResetAllTablesResponse")]
		void ResetAllTables();
		
		/// <remarks/>
		[System.ServiceModel.OperationContractAttribute(Action="IAmplitudeOffset/IAmplitudeOffset/ResetAllTables", ReplyAction="IAmplitudeOffset/IAmplitudeOffset/ResetAllTablesResponse")]
		System.Threading.Tasks.Task ResetAllTablesAsync();
		
		/// <remarks/>
		[System.ServiceModel.OperationContractAttribute(Action="IAmplitudeOffset/IAmplitudeOffset/ResetTransceiverTable", ReplyAction="IAmplitudeOffset/IAmplitudeOffset/ResetTransceiverTableResponse")]
		void ResetTransceiverTable(Transceiver transceiver);
		
		/// <remarks/>
		[System.ServiceModel.OperationContractAttribute(Action="IAmplitudeOffset/IAmplitudeOffset/ResetTransceiverTable", ReplyAction="IAmplitudeOffset/IAmplitudeOffset/ResetTransceiverTableResponse")]
		System.Threading.Tasks.Task ResetTransceiverTableAsync(Transceiver transceiver);
		
		/// <remarks/>
		[System.ServiceModel.OperationContractAttribute(Action="IAmplitudeOffset/IAmplitudeOffset/ResetTable", ReplyAction="IAmplitudeOffset/IAmplitudeOffset/ResetTableResponse")]
		[System.ServiceModel.FaultContractAttribute(typeof(InvalidAmplitudeOffsetTableFault), Action="IAmplitudeOffset/IAmplitudeOffset/ResetTableInvalidAmplitudeOffsetTableFaultFault" +
			"", Name="InvalidAmplitudeOffsetTableFault", Namespace="http://schemas.datacontract.org/2004/07/Keysight.UXM.Platform.Interface.Faults")]
		void ResetTable(Transceiver transceiver, TransceiverPort port, AmplitudeOffsetTable table);
		
		/// <remarks/>
		[System.ServiceModel.OperationContractAttribute(Action="IAmplitudeOffset/IAmplitudeOffset/ResetTable", ReplyAction="IAmplitudeOffset/IAmplitudeOffset/ResetTableResponse")]
		System.Threading.Tasks.Task ResetTableAsync(Transceiver transceiver, TransceiverPort port, AmplitudeOffsetTable table);
		
		/// <remarks/>
		[System.ServiceModel.OperationContractAttribute(Action="IAmplitudeOffset/IAmplitudeOffset/GetEnabled", ReplyAction="IAmplitudeOffset/IAmplitudeOffset/GetEnabledResponse")]
		bool GetEnabled();
		
		/// <remarks/>
		[System.ServiceModel.OperationContractAttribute(Action="IAmplitudeOffset/IAmplitudeOffset/GetEnabled", ReplyAction="IAmplitudeOffset/IAmplitudeOffset/GetEnabledResponse")]
		System.Threading.Tasks.Task<bool> GetEnabledAsync();
		
		/// <remarks/>
		[System.ServiceModel.OperationContractAttribute(Action="IAmplitudeOffset/IAmplitudeOffset/SetEnabled", ReplyAction="IAmplitudeOffset/IAmplitudeOffset/SetEnabledResponse")]
		void SetEnabled(bool value);
		
		/// <remarks/>
		[System.ServiceModel.OperationContractAttribute(Action="IAmplitudeOffset/IAmplitudeOffset/SetEnabled", ReplyAction="IAmplitudeOffset/IAmplitudeOffset/SetEnabledResponse")]
		System.Threading.Tasks.Task SetEnabledAsync(bool value);
		
		/// <remarks/>
		[System.ServiceModel.OperationContractAttribute(Action="IAmplitudeOffset/IAmplitudeOffset/GetAvailableTables", ReplyAction="IAmplitudeOffset/IAmplitudeOffset/GetAvailableTablesResponse")]
		AmplitudeOffsetTable[] GetAvailableTables(Transceiver transceiver, TransceiverPort port);
		
		/// <remarks/>
		[System.ServiceModel.OperationContractAttribute(Action="IAmplitudeOffset/IAmplitudeOffset/GetAvailableTables", ReplyAction="IAmplitudeOffset/IAmplitudeOffset/GetAvailableTablesResponse")]
		System.Threading.Tasks.Task<AmplitudeOffsetTable[]> GetAvailableTablesAsync(Transceiver transceiver, TransceiverPort port);
		
		/// <remarks/>
		[System.ServiceModel.OperationContractAttribute(Action="IAmplitudeOffset/IAmplitudeOffset/SetPoint", ReplyAction="IAmplitudeOffset/IAmplitudeOffset/SetPointResponse")]
		[System.ServiceModel.FaultContractAttribute(typeof(System.ArgumentException), Action="IAmplitudeOffset/IAmplitudeOffset/SetPointArgumentExceptionFault", Name="ArgumentException", Namespace="http://schemas.datacontract.org/2004/07/System")]
		[System.ServiceModel.FaultContractAttribute(typeof(InvalidAmplitudeOffsetTableFault), Action="IAmplitudeOffset/IAmplitudeOffset/SetPointInvalidAmplitudeOffsetTableFaultFault" +
			"", Name="InvalidAmplitudeOffsetTableFault", Namespace="http://schemas.datacontract.org/2004/07/Keysight.UXM.Platform.Interface.Faults")]
		void SetPoint(
            Transceiver transceiver, 
            TransceiverPort port, 
            AmplitudeOffsetTable table, 
            AmplitudeOffsetPoint point);
		
		/// <remarks/>
		[System.ServiceModel.OperationContractAttribute(Action="IAmplitudeOffset/IAmplitudeOffset/SetPoint", ReplyAction="IAmplitudeOffset/IAmplitudeOffset/SetPointResponse")]
		System.Threading.Tasks.Task SetPointAsync(
            Transceiver transceiver, 
            TransceiverPort port, 
            AmplitudeOffsetTable table, 
            AmplitudeOffsetPoint point);
		
		/// <remarks/>
		[System.ServiceModel.OperationContractAttribute(Action="IAmplitudeOffset/IAmplitudeOffset/SetPoints", ReplyAction="IAmplitudeOffset/IAmplitudeOffset/SetPointsResponse")]
		[System.ServiceModel.FaultContractAttribute(typeof(System.ArgumentException), Action="IAmplitudeOffset/IAmplitudeOffset/SetPointsArgumentExceptionFault", Name="ArgumentException", Namespace="http://schemas.datacontract.org/2004/07/System")]
		[System.ServiceModel.FaultContractAttribute(typeof(InvalidAmplitudeOffsetTableFault), Action="IAmplitudeOffset/IAmplitudeOffset/SetPointsInvalidAmplitudeOffsetTableFaultFault" +
			"", Name="InvalidAmplitudeOffsetTableFault", Namespace="http://schemas.datacontract.org/2004/07/Keysight.UXM.Platform.Interface.Faults")]
		void SetPoints(
            Transceiver transceiver, 
            TransceiverPort port, 
            AmplitudeOffsetTable table, 
            AmplitudeOffsetPoint[] points);
		
		/// <remarks/>
		[System.ServiceModel.OperationContractAttribute(Action="IAmplitudeOffset/IAmplitudeOffset/SetPoints", ReplyAction="IAmplitudeOffset/IAmplitudeOffset/SetPointsResponse")]
		System.Threading.Tasks.Task SetPointsAsync(
            Transceiver transceiver, 
            TransceiverPort port, 
            AmplitudeOffsetTable table, 
            AmplitudeOffsetPoint[] points);
		
		/// <remarks/>
		[System.ServiceModel.OperationContractAttribute(Action="IAmplitudeOffset/IAmplitudeOffset/GetPoint", ReplyAction="IAmplitudeOffset/IAmplitudeOffset/GetPointResponse")]
		[System.ServiceModel.FaultContractAttribute(typeof(InvalidAmplitudeOffsetTableFault), Action="IAmplitudeOffset/IAmplitudeOffset/GetPointInvalidAmplitudeOffsetTableFaultFault" +
			"", Name="InvalidAmplitudeOffsetTableFault", Namespace="http://schemas.datacontract.org/2004/07/Keysight.UXM.Platform.Interface.Faults")]
		AmplitudeOffsetPoint GetPoint(
            Transceiver transceiver, 
            TransceiverPort port, 
            AmplitudeOffsetTable table, 
            double frequency);
		
		/// <remarks/>
		[System.ServiceModel.OperationContractAttribute(Action="IAmplitudeOffset/IAmplitudeOffset/GetPoint", ReplyAction="IAmplitudeOffset/IAmplitudeOffset/GetPointResponse")]
		System.Threading.Tasks.Task<AmplitudeOffsetPoint> GetPointAsync(
            Transceiver transceiver, 
            TransceiverPort port, 
            AmplitudeOffsetTable table, 
            double frequency);
		
		/// <remarks/>
		[System.ServiceModel.OperationContractAttribute(Action="IAmplitudeOffset/IAmplitudeOffset/GetPoints", ReplyAction="IAmplitudeOffset/IAmplitudeOffset/GetPointsResponse")]
		[System.ServiceModel.FaultContractAttribute(typeof(InvalidAmplitudeOffsetTableFault), Action="IAmplitudeOffset/IAmplitudeOffset/GetPointsInvalidAmplitudeOffsetTableFaultFault" +
			"", Name="InvalidAmplitudeOffsetTableFault", Namespace="http://schemas.datacontract.org/2004/07/Keysight.UXM.Platform.Interface.Faults")]
		AmplitudeOffsetPoint[] GetPoints(
            Transceiver transceiver, 
            TransceiverPort port, 
            AmplitudeOffsetTable table);
		
		/// <remarks/>
		[System.ServiceModel.OperationContractAttribute(Action="IAmplitudeOffset/IAmplitudeOffset/GetPoints", ReplyAction="IAmplitudeOffset/IAmplitudeOffset/GetPointsResponse")]
		System.Threading.Tasks.Task<AmplitudeOffsetPoint[]> GetPointsAsync(
            Transceiver transceiver, 
            TransceiverPort port, 
            AmplitudeOffsetTable table);
		
		/// <remarks/>
		[System.ServiceModel.OperationContractAttribute(Action="IAmplitudeOffset/IAmplitudeOffset/SubscribeToStateChanges", ReplyAction="IAmplitudeOffset/IAmplitudeOffset/SubscribeToStateChangesResponse")]
		[System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="IAmplitudeOffset/IAmplitudeOffset/SubscribeToStateChangesExceptionFault", Name="Exception", Namespace="http://schemas.datacontract.org/2004/07/System")]
		[System.ServiceModel.FaultContractAttribute(typeof(InvalidAmplitudeOffsetTableFault), Action="IAmplitudeOffset/IAmplitudeOffset/SubscribeToStateChangesInvalidAmplitudeOffsetTab" +
			"leFaultFault", Name="InvalidAmplitudeOffsetTableFault", Namespace="http://schemas.datacontract.org/2004/07/Keysight.UXM.Platform.Interface.Faults")]
		void SubscribeToStateChanges(
            Transceiver transceiver, 
            TransceiverPort port, 
            AmplitudeOffsetTable table);
		
		/// <remarks/>
		[System.ServiceModel.OperationContractAttribute(Action="IAmplitudeOffset/IAmplitudeOffset/SubscribeToStateChanges", ReplyAction="IAmplitudeOffset/IAmplitudeOffset/SubscribeToStateChangesResponse")]
		System.Threading.Tasks.Task SubscribeToStateChangesAsync(
            Transceiver transceiver, 
            TransceiverPort port, 
            AmplitudeOffsetTable table);
		
		/// <remarks/>
		[System.ServiceModel.OperationContractAttribute(Action="IAmplitudeOffset/IAmplitudeOffset/UnsubscribeToStateChanges", ReplyAction="IAmplitudeOffset/IAmplitudeOffset/UnsubscribeToStateChangesResponse")]
		[System.ServiceModel.FaultContractAttribute(typeof(System.Exception), Action="IAmplitudeOffset/IAmplitudeOffset/UnsubscribeToStateChangesExceptionFault", Name="Exception", Namespace="http://schemas.datacontract.org/2004/07/System")]
		[System.ServiceModel.FaultContractAttribute(typeof(InvalidAmplitudeOffsetTableFault), Action="IAmplitudeOffset/IAmplitudeOffset/UnsubscribeToStateChangesInvalidAmplitudeOffsetTabl" +
			"eFaultFault", Name="InvalidAmplitudeOffsetTableFault", Namespace="http://schemas.datacontract.org/2004/07/Keysight.UXM.Platform.Interface.Faults")]
		void UnsubscribeToStateChanges(
            Transceiver transceiver, 
            TransceiverPort port, 
            AmplitudeOffsetTable table);
		
		/// <remarks/>
		[System.ServiceModel.OperationContractAttribute(Action="IAmplitudeOffset/IAmplitudeOffset/UnsubscribeToStateChanges", ReplyAction="IAmplitudeOffset/IAmplitudeOffset/UnsubscribeToStateChangesResponse")]
		System.Threading.Tasks.Task UnsubscribeToStateChangesAsync(
            Transceiver transceiver, 
            TransceiverPort port, 
            AmplitudeOffsetTable table);
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	public interface IAmplitudeOffsetCallback {
		
		/// <remarks/>
		[System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="IAmplitudeOffset/IAmplitudeOffset/OnAmplitudeOffsetChange")]
		void OnAmplitudeOffsetChange(
            Transceiver transceiver, 
            TransceiverPort port, 
            AmplitudeOffsetTable table);
	}
}
