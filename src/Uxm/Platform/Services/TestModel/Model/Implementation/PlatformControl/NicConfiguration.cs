namespace Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Nic configuration information information, fixed or DHCP.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="NicConfiguration", Namespace="http://schemas.datacontract.org/2004/07/Keysight.UXM.Platform.Interface.Ty" +
        "pes")]
    public class NicConfiguration : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// DNS addresses. The number of entries is device dependent.
        /// </summary>
        private string[] DnsField;
        
        /// <summary>
        /// Gateway address in use. Ignored for DHCP requests
        /// </summary>
        private string GatewayField;
        
        /// <summary>
        /// IP addresses
        /// </summary>
        private NicIpAddress[] IpAddressField;
        
        /// <summary>
        /// IO protocol configuration of physical network interface. Ignored for DHCP requests
        /// </summary>
        private NicProtocol ProtocolField;
        
        /// <summary>
        /// Indicate if use static configuration. Ignored for DHCP requests.
        /// </summary>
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
        public string[] Dns {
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
        public NicIpAddress[] IpAddress {
            get {
                return this.IpAddressField;
            }
            set {
                this.IpAddressField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NicProtocol Protocol {
            get {
                return this.ProtocolField;
            }
            set {
                this.ProtocolField = value;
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
}
