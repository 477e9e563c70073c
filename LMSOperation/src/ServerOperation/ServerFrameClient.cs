namespace LMS.Operation.ServerOperation {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SoftInfoMation", Namespace="http://schemas.datacontract.org/2004/07/LMS.Services.ServerFrame")]
    [System.SerializableAttribute()]
    public partial class SoftInfoMation : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CompanyAddress { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CompanyMail { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CompanyName { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CompanyTell { get; set; }
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IPField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsStopRunField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IsStopRunMsgField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long LastSendBugTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SoftNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long StartUpTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UserNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VersionField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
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
        public bool IsStopRun {
            get {
                return this.IsStopRunField;
            }
            set {
                this.IsStopRunField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IsStopRunMsg {
            get {
                return this.IsStopRunMsgField;
            }
            set {
                this.IsStopRunMsgField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long LastSendBugTime {
            get {
                return this.LastSendBugTimeField;
            }
            set {
                this.LastSendBugTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SoftName {
            get {
                return this.SoftNameField;
            }
            set {
                this.SoftNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long StartUpTime {
            get {
                return this.StartUpTimeField;
            }
            set {
                this.StartUpTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserName {
            get {
                return this.UserNameField;
            }
            set {
                this.UserNameField = value;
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
    [System.Runtime.Serialization.DataContractAttribute(Name="BugInfoMation", Namespace="http://schemas.datacontract.org/2004/07/LMS.Services.ServerFrame")]
    [System.SerializableAttribute()]
    public partial class BugInfoMation : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MobleValue { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OtherValue { get; set; }
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BugCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BugDescriptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BugPathField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long BugTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ClassField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MethodField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MethodParameteField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BugCode {
            get {
                return this.BugCodeField;
            }
            set {
                this.BugCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BugDescription {
            get {
                return this.BugDescriptionField;
            }
            set {
                this.BugDescriptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BugPath {
            get {
                return this.BugPathField;
            }
            set {
                this.BugPathField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long BugTime {
            get {
                return this.BugTimeField;
            }
            set {
                this.BugTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Class {
            get {
                return this.ClassField;
            }
            set {
                this.ClassField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Method {
            get {
                return this.MethodField;
            }
            set {
                this.MethodField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MethodParametme {
            get {
                return this.MethodParameteField;
            }
            set {
                this.MethodParameteField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="VersionInfoMation", Namespace="http://schemas.datacontract.org/2004/07/LMS.Services.ServerFrame")]
    [System.SerializableAttribute()]
    public partial class VersionInfoMation : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VersionValue { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.Dictionary<string, string> VersionMD { get; set; }
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CRC32Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MD5CodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PublicTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SendGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VersionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VersionHRFField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CRC32 {
            get {
                return this.CRC32Field;
            }
            set {
                this.CRC32Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MD5Code {
            get {
                return this.MD5CodeField;
            }
            set {
                this.MD5CodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PublicTime {
            get {
                return this.PublicTimeField;
            }
            set {
                this.PublicTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SendGUID {
            get {
                return this.SendGUIDField;
            }
            set {
                this.SendGUIDField = value;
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VersionHRF {
            get {
                return this.VersionHRFField;
            }
            set {
                this.VersionHRFField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ReportInfoMation", Namespace="http://schemas.datacontract.org/2004/07/LMS.Services.ServerFrame.ServerFrame")]
    [System.SerializableAttribute()]
    public partial class ReportInfoMation : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MD5Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportNameField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MD5 {
            get {
                return this.MD5Field;
            }
            set {
                this.MD5Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReportName {
            get {
                return this.ReportNameField;
            }
            set {
                this.ReportNameField = value;
            }
        }
    }
}

namespace LMS.Operation.ServerOperation
{
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ServerFrameClient : System.ServiceModel.ClientBase<LMS.Operation.ServerOperation.IServerFrame>, LMS.Operation.ServerOperation.IServerFrame {
        
        public ServerFrameClient() {
        }
        
        public ServerFrameClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ServerFrameClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ServerFrameClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ServerFrameClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public void SoftBug(string _GUID, LMS.Operation.ServerOperation.SoftInfoMation SoftInfoMation, LMS.Operation.ServerOperation.BugInfoMation BugValue) {
            base.Channel.SoftBug(_GUID, SoftInfoMation, BugValue);
        }
        
        public LMS.Operation.ServerOperation.VersionInfoMation GetNewVersion(string _GUID) {
            return base.Channel.GetNewVersion(_GUID);
        }
        
        public System.IO.Stream GetVersionFile(string _GUID, string VersionValue, string VersionFile, string _VersionMD) {
            return base.Channel.GetVersionFile(_GUID, VersionValue, VersionFile, _VersionMD);
        }
        
        public LMS.Operation.ServerOperation.ReportInfoMation[] GetReportValue(string _VersionGUID) {
            return base.Channel.GetReportValue(_VersionGUID);
        }
        
        public System.IO.Stream GetSoftReport(string _VersionGUID, string ReportMD) {
            return base.Channel.GetSoftReport(_VersionGUID, ReportMD);
        }
    }
}
