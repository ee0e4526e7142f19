namespace Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Information about a deployment unit
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DeploymentUnitInfo", Namespace="http://schemas.datacontract.org/2004/07/Keysight.UXM.Platform.Interface")]
    public class DeploymentUnitInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private ComponentState CurrentStateField;
        
        private string DeploymentUnitNameField;
        
        private string OwnerApplicationIdField;
        
        private ResourceUsage UsageDataField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ComponentState CurrentState {
            get {
                return this.CurrentStateField;
            }
            set {
                this.CurrentStateField = value;
            }
        }
        
        /// <summary>
        /// Deployment unit name
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DeploymentUnitName {
            get {
                return this.DeploymentUnitNameField;
            }
            set {
                this.DeploymentUnitNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OwnerApplicationId {
            get {
                return this.OwnerApplicationIdField;
            }
            set {
                this.OwnerApplicationIdField = value;
            }
        }
        
        /// <summary>
        /// Generic resource usage information.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ResourceUsage UsageData {
            get {
                return this.UsageDataField;
            }
            set {
                this.UsageDataField = value;
            }
        }
    }
}
