namespace Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl {
    
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Ipv4Properties", Namespace="http://schemas.datacontract.org/2004/07/Keysight.UXM.Platform.Interface")]
    public class Ipv4Properties : object, System.Runtime.Serialization.IExtensibleDataObject {
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        private string IpAddressField;

        private string dnsField;

        private bool enabledField;

        private bool enabledDchpField;

        private string gatewayField;

        private string subNetMaskField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IpAddress {
            get {
                return this.IpAddressField;
            }
            set {
                this.IpAddressField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string dns {
            get {
                return this.dnsField;
            }
            set {
                this.dnsField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool enabled {
            get {
                return this.enabledField;
            }
            set {
                this.enabledField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool enabledDchp {
            get {
                return this.enabledDchpField;
            }
            set {
                this.enabledDchpField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string gateway {
            get {
                return this.gatewayField;
            }
            set {
                this.gatewayField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string subNetMask {
            get {
                return this.subNetMaskField;
            }
            set {
                this.subNetMaskField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="IPConfiguration", Namespace="http://schemas.datacontract.org/2004/07/Keysight.Uxm.Platform.Interface")]
    public class IPConfiguration : object, System.Runtime.Serialization.IExtensibleDataObject {
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        private string DnsField;

        private string GatewayField;

        private string IPField;

        private int MTUField;

        private string NetmaskField;

        private bool StaticField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Dns {
            get {
                return this.DnsField;
            }
            set {
                this.DnsField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Gateway {
            get {
                return this.GatewayField;
            }
            set {
                this.GatewayField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IP {
            get {
                return this.IPField;
            }
            set {
                this.IPField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MTU {
            get {
                return this.MTUField;
            }
            set {
                this.MTUField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Netmask {
            get {
                return this.NetmaskField;
            }
            set {
                this.NetmaskField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Static {
            get {
                return this.StaticField;
            }
            set {
                this.StaticField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="UxmInfo", Namespace="http://schemas.datacontract.org/2004/07/Keysight.UXM.Platform.Interface")]
    public class UxmInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        private ParameterInfoElement[] HardwareField;

        private string NameField;

        private UnitRole RoleField;

        private uint UnitIdField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public ParameterInfoElement[] Hardware {
            get {
                return this.HardwareField;
            }
            set {
                this.HardwareField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                this.NameField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public UnitRole Role {
            get {
                return this.RoleField;
            }
            set {
                this.RoleField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint UnitId {
            get {
                return this.UnitIdField;
            }
            set {
                this.UnitIdField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BoardInfo", Namespace="http://schemas.datacontract.org/2004/07/Keysight.UXM.Platform.Interface")]
    public class BoardInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        private ParameterInfoElement[] CalibrationField;

        private ParameterInfoElement[] HardwareField;

        private string IpAddressField;

        private string MacAddressField;

        private string NameField;

        private ParameterInfoElement[] SoftwareField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public ParameterInfoElement[] Calibration {
            get {
                return this.CalibrationField;
            }
            set {
                this.CalibrationField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public ParameterInfoElement[] Hardware {
            get {
                return this.HardwareField;
            }
            set {
                this.HardwareField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IpAddress {
            get {
                return this.IpAddressField;
            }
            set {
                this.IpAddressField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MacAddress {
            get {
                return this.MacAddressField;
            }
            set {
                this.MacAddressField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                this.NameField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public ParameterInfoElement[] Software {
            get {
                return this.SoftwareField;
            }
            set {
                this.SoftwareField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class BoardSupportServicesControlClient : System.ServiceModel.ClientBase<IBoardSupportServicesControl>, IBoardSupportServicesControl {
        
        /// <remarks/>
        public BoardSupportServicesControlClient() {
        }
        
        /// <remarks/>
        public BoardSupportServicesControlClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <remarks/>
        public BoardSupportServicesControlClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public BoardSupportServicesControlClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public BoardSupportServicesControlClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <remarks/>
        public void ChangeNfsView(string[] ViewNames, MountData[] Data) {
            base.Channel.ChangeNfsView(ViewNames, Data);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task ChangeNfsViewAsync(string[] ViewNames, MountData[] Data) {
            return base.Channel.ChangeNfsViewAsync(ViewNames, Data);
        }
        
        /// <remarks/>
        public void ChangeFtpView(string[] ViewNames, MountData[] Data) {
            base.Channel.ChangeFtpView(ViewNames, Data);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task ChangeFtpViewAsync(string[] ViewNames, MountData[] Data) {
            return base.Channel.ChangeFtpViewAsync(ViewNames, Data);
        }
        
        /// <remarks/>
        public void RemoveDomainNames(string[] Names) {
            base.Channel.RemoveDomainNames(Names);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task RemoveDomainNamesAsync(string[] Names) {
            return base.Channel.RemoveDomainNamesAsync(Names);
        }
        
        /// <remarks/>
        public string ResolveDomainName(string hostName) {
            return base.Channel.ResolveDomainName(hostName);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<string> ResolveDomainNameAsync(string hostName) {
            return base.Channel.ResolveDomainNameAsync(hostName);
        }
    }
}
