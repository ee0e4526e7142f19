namespace Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Describes a single format
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FormatDescription", Namespace="http://schemas.datacontract.org/2004/07/Keysight.UXM.Platform.Interface" +
        "")]
    public class FormatDescription : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// Format deploymentUnit name
        /// </summary>
        private string DeploymentUnitNameField;
        
        /// <summary>
        /// EPC workspace where application/fpga is compiled
        /// </summary>
        private string EpcWorkspacePathField;
        
        /// <summary>
        /// Format identification
        /// </summary>
        private FormatId IdField;
        
        /// <summary>
        /// List of channels offered by format
        /// </summary>
        private InterfaceInfo[] InterfacesField;
        
        /// <summary>
        /// Mount described for format
        /// </summary>
        private FormatMountData MountField;
        
        /// <summary>
        /// Format packet period
        /// </summary>
        private ulong PacketPeriodField;
        
        /// <summary>
        /// Workspace where algorithm has been compiled.
        /// </summary>
        private string PpmWorkspacePathField;
        
        /// <summary>
        /// Format sample period
        /// </summary>
        private ulong SamplePeriodField;
        
        /// <summary>
        /// Variables to pass to format startup script
        /// </summary>
        private FormatEnvironmentVariable[] ScriptEnvironmentVariablesField;
        
        /// <summary>
        /// Algorithm binary path
        /// </summary>
        private string SpmBinaryFilePathField;
        
        /// <summary>
        /// Start format script.
        /// </summary>
        private string StartFormatScriptFileField;
        
        /// <summary>
        /// Workspace where start_format_script is stored.
        /// </summary>
        private string StartFormatScriptPathField;
        
        private uint UnitIdField;
        
        /// <summary>
        /// IO URI for format
        /// </summary>
        private string UriSPBField;
        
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
        public string DeploymentUnitName {
            get {
                return this.DeploymentUnitNameField;
            }
            set {
                this.DeploymentUnitNameField = value;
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
        public FormatId Id {
            get {
                return this.IdField;
            }
            set {
                this.IdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public InterfaceInfo[] Interfaces {
            get {
                return this.InterfacesField;
            }
            set {
                this.InterfacesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FormatMountData Mount {
            get {
                return this.MountField;
            }
            set {
                this.MountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ulong PacketPeriod {
            get {
                return this.PacketPeriodField;
            }
            set {
                this.PacketPeriodField = value;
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
        public ulong SamplePeriod {
            get {
                return this.SamplePeriodField;
            }
            set {
                this.SamplePeriodField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FormatEnvironmentVariable[] ScriptEnvironmentVariables {
            get {
                return this.ScriptEnvironmentVariablesField;
            }
            set {
                this.ScriptEnvironmentVariablesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SpmBinaryFilePath {
            get {
                return this.SpmBinaryFilePathField;
            }
            set {
                this.SpmBinaryFilePathField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StartFormatScriptFile {
            get {
                return this.StartFormatScriptFileField;
            }
            set {
                this.StartFormatScriptFileField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StartFormatScriptPath {
            get {
                return this.StartFormatScriptPathField;
            }
            set {
                this.StartFormatScriptPathField = value;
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UriSPB {
            get {
                return this.UriSPBField;
            }
            set {
                this.UriSPBField = value;
            }
        }
        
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
