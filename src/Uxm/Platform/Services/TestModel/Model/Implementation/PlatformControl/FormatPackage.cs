namespace Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Describes a format package to load. Package can include new or modified applications.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FormatPackage", Namespace="http://schemas.datacontract.org/2004/07/Keysight.UXM.Platform.Interface" +
        "")]
    public class FormatPackage : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// Workspace where binaries have been compiled
        /// </summary>
        private string EpcWorkspacePathField;
        
        /// <summary>
        /// Formats to create
        /// </summary>
        private FormatDescription[] FormatsField;
        
        /// <summary>
        /// Script to load package
        /// </summary>
        private string LoadPackageScriptField;
        
        /// <summary>
        /// Workspace where script to load package is stored
        /// </summary>
        private string LoadPackageScriptPathField;
        
        /// <summary>
        /// Package name
        /// </summary>
        private string NameField;
        
        /// <summary>
        /// Workspace where binaries have been compiled
        /// </summary>
        private string PpmWorkspacePathField;
        
        /// <summary>
        /// Target unit on which package have to be loaded
        /// </summary>
        private string TargetDeploymentUnitField;
        
        /// <summary>
        /// Version of this package
        /// </summary>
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
        public string EpcWorkspacePath {
            get {
                return this.EpcWorkspacePathField;
            }
            set {
                this.EpcWorkspacePathField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FormatDescription[] Formats {
            get {
                return this.FormatsField;
            }
            set {
                this.FormatsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LoadPackageScript {
            get {
                return this.LoadPackageScriptField;
            }
            set {
                this.LoadPackageScriptField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LoadPackageScriptPath {
            get {
                return this.LoadPackageScriptPathField;
            }
            set {
                this.LoadPackageScriptPathField = value;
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
        public string PpmWorkspacePath {
            get {
                return this.PpmWorkspacePathField;
            }
            set {
                this.PpmWorkspacePathField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TargetDeploymentUnit {
            get {
                return this.TargetDeploymentUnitField;
            }
            set {
                this.TargetDeploymentUnitField = value;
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
}
