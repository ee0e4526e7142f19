namespace Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Platform delays
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PlatformDelays", Namespace="http://schemas.datacontract.org/2004/07/Keysight.UXM.Platform.Interface" +
        "")]
    public class PlatformDelays : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private double DLField;
        
        private double RFCarrierField;
        
        private double RFInputField;
        
        private double RoundtripField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double DL {
            get {
                return this.DLField;
            }
            set {
                this.DLField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double RFCarrier {
            get {
                return this.RFCarrierField;
            }
            set {
                this.RFCarrierField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double RFInput {
            get {
                return this.RFInputField;
            }
            set {
                this.RFInputField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Roundtrip {
            get {
                return this.RoundtripField;
            }
            set {
                this.RoundtripField = value;
            }
        }
    }
}
