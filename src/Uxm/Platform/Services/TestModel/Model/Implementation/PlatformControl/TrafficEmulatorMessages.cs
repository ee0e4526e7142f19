#pragma warning disable 1591

namespace Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl {
    
    using System.Runtime.Serialization;
    using System;
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Configuration", Namespace="http://schemas.datacontract.org/2004/07/Keysight.Uxm.Platform.TrafficEmulator.Interface")]
    public partial class Configuration : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private ulong BandwidthField;
        
        private string BindInterfaceField;
        
        private uint ExecutionTimeInSecondsField;
        
        private uint GenerationThreadsField;
        
        private bool IpV6DomainField;
        
        private uint PacketLengthField;
        
        private uint PortField;
        
        private uint ProcessorAffinityField;
        
        private uint ResultsUpdateTimeField;
        
        private string TargetIpAddressField;
        
        private Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl.Direction TrafficDirectionField;
        
        private Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl.Protocol TransportProtocolField;
        
        private uint WindowsSizeField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ulong Bandwidth {
            get {
                return this.BandwidthField;
            }
            set {
                this.BandwidthField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BindInterface {
            get {
                return this.BindInterfaceField;
            }
            set {
                this.BindInterfaceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint ExecutionTimeInSeconds {
            get {
                return this.ExecutionTimeInSecondsField;
            }
            set {
                this.ExecutionTimeInSecondsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint GenerationThreads {
            get {
                return this.GenerationThreadsField;
            }
            set {
                this.GenerationThreadsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IpV6Domain {
            get {
                return this.IpV6DomainField;
            }
            set {
                this.IpV6DomainField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint PacketLength {
            get {
                return this.PacketLengthField;
            }
            set {
                this.PacketLengthField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint Port {
            get {
                return this.PortField;
            }
            set {
                this.PortField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint ProcessorAffinity {
            get {
                return this.ProcessorAffinityField;
            }
            set {
                this.ProcessorAffinityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint ResultsUpdateTime {
            get {
                return this.ResultsUpdateTimeField;
            }
            set {
                this.ResultsUpdateTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TargetIpAddress {
            get {
                return this.TargetIpAddressField;
            }
            set {
                this.TargetIpAddressField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl.Direction TrafficDirection {
            get {
                return this.TrafficDirectionField;
            }
            set {
                this.TrafficDirectionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl.Protocol TransportProtocol {
            get {
                return this.TransportProtocolField;
            }
            set {
                this.TransportProtocolField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint WindowsSize {
            get {
                return this.WindowsSizeField;
            }
            set {
                this.WindowsSizeField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Capabilities", Namespace="http://schemas.datacontract.org/2004/07/Keysight.Uxm.Platform.TrafficEmulator.Interface")]
    public partial class Capabilities : System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string AdditionalInfoField;
        
        private string VersionField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalInfo {
            get {
                return this.AdditionalInfoField;
            }
            set {
                this.AdditionalInfoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Version {
            get {
                return this.VersionField;
            }
            set {
                this.VersionField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ErrorInformation", Namespace="http://schemas.datacontract.org/2004/07/Keysight.Uxm.Platform.TrafficEmulator.Interface")]
    public partial class ErrorInformation : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int CodeField;
        
        private string MessageField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Code {
            get {
                return this.CodeField;
            }
            set {
                this.CodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Message {
            get {
                return this.MessageField;
            }
            set {
                this.MessageField = value;
            }
        }
    }
    
 
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TrafficResult", Namespace="http://schemas.datacontract.org/2004/07/Keysight.Uxm.Platform.TrafficEmulator.Interface")]
    public partial class TrafficResult : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private uint BandwidthBpsField;
        
        private double JitterMillisecsField;
        
        private uint PacketLossField;
        
        private double PacketLossPercentageField;
        
        private uint PacketSentField;
        
        private uint TransferedBpsField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint BandwidthBps {
            get {
                return this.BandwidthBpsField;
            }
            set {
                this.BandwidthBpsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double JitterMillisecs {
            get {
                return this.JitterMillisecsField;
            }
            set {
                this.JitterMillisecsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint PacketLoss {
            get {
                return this.PacketLossField;
            }
            set {
                this.PacketLossField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double PacketLossPercentage {
            get {
                return this.PacketLossPercentageField;
            }
            set {
                this.PacketLossPercentageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint PacketSent {
            get {
                return this.PacketSentField;
            }
            set {
                this.PacketSentField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint TransferedBps {
            get {
                return this.TransferedBpsField;
            }
            set {
                this.TransferedBpsField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TrafficNotConfiguredFault", Namespace="http://schemas.datacontract.org/2004/07/Keysight.Uxm.Platform.IPerfControl.Interface.Faults")]
    public partial class TrafficNotConfiguredFault : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class TrafficEmulatorClient : System.ServiceModel.DuplexClientBase<ITrafficEmulator>, ITrafficEmulator {
        
        public TrafficEmulatorClient(System.ServiceModel.InstanceContext callbackInstance) : 
                base(callbackInstance) {
        }
        
        public TrafficEmulatorClient(System.ServiceModel.InstanceContext callbackInstance, string endpointConfigurationName) : 
                base(callbackInstance, endpointConfigurationName) {
        }
        
        public TrafficEmulatorClient(System.ServiceModel.InstanceContext callbackInstance, string endpointConfigurationName, string remoteAddress) : 
                base(callbackInstance, endpointConfigurationName, remoteAddress) {
        }
        
        public TrafficEmulatorClient(System.ServiceModel.InstanceContext callbackInstance, string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(callbackInstance, endpointConfigurationName, remoteAddress) {
        }
        
        public TrafficEmulatorClient(System.ServiceModel.InstanceContext callbackInstance, System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(callbackInstance, binding, remoteAddress) {
        }
        
        public void Configure(Configuration config) {
            base.Channel.Configure(config);
        }
        
        public System.Threading.Tasks.Task ConfigureAsync(Configuration config) {
            return base.Channel.ConfigureAsync(config);
        }
        
        public void Start() {
            base.Channel.Start();
        }
        
        public System.Threading.Tasks.Task StartAsync() {
            return base.Channel.StartAsync();
        }
        
        public void Stop() {
            base.Channel.Stop();
        }
        
        public System.Threading.Tasks.Task StopAsync() {
            return base.Channel.StopAsync();
        }
        
        public Capabilities GetCapabilities() {
            return base.Channel.GetCapabilities();
        }
        
        public System.Threading.Tasks.Task<Capabilities> GetCapabilitiesAsync() {
            return base.Channel.GetCapabilitiesAsync();
        }
    }
}

#pragma warning restore 1591
