namespace WPT_WebServiceClient.WPTUploadService {
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="WPTUploadService.UploadServiceSoap")]
    public interface UploadServiceSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetSiteID", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        int GetSiteID();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UploadData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        WPT_WebServiceClient.WPTUploadService.UploadOutputClass UploadData(WPT_WebServiceClient.WPTUploadService.UploadInputClass objUploadInputClass);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Add", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        int Add(int a, int b);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UploadDataVersion2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        WPT_WebServiceClient.WPTUploadService.UploadOutputClass UploadDataVersion2(WPT_WebServiceClient.WPTUploadService.UploadInputClass objUploadInputClass);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="WPTUploadService.UploadServiceHttpGet")]
    public interface UploadServiceHttpGet {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UploadServiceHttpGet/GetSiteIDRequest", ReplyAction="http://tempuri.org/UploadServiceHttpGet/GetSiteIDResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        WPT_WebServiceClient.WPTUploadService.GetSiteIDResponse GetSiteID(WPT_WebServiceClient.WPTUploadService.GetSiteIDRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UploadServiceHttpGet/AddRequest", ReplyAction="http://tempuri.org/UploadServiceHttpGet/AddResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        WPT_WebServiceClient.WPTUploadService.AddResponse Add(WPT_WebServiceClient.WPTUploadService.AddRequest request);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="WPTUploadService.UploadServiceHttpPost")]
    public interface UploadServiceHttpPost {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UploadServiceHttpPost/GetSiteIDRequest", ReplyAction="http://tempuri.org/UploadServiceHttpPost/GetSiteIDResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        WPT_WebServiceClient.WPTUploadService.GetSiteIDResponse1 GetSiteID(WPT_WebServiceClient.WPTUploadService.GetSiteIDRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UploadServiceHttpPost/AddRequest", ReplyAction="http://tempuri.org/UploadServiceHttpPost/AddResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        WPT_WebServiceClient.WPTUploadService.AddResponse1 Add(WPT_WebServiceClient.WPTUploadService.AddRequest1 request);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSiteID", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetSiteIDRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Add", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AddRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int a;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int b;
        
        public AddRequest() {
        }
        
        public AddRequest(int a, int b) {
            this.a = a;
            this.b = b;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public interface UploadServiceSoapChannel : WPT_WebServiceClient.WPTUploadService.UploadServiceSoap, System.ServiceModel.IClientChannel {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class UploadServiceSoapClient : System.ServiceModel.ClientBase<WPT_WebServiceClient.WPTUploadService.UploadServiceSoap>, WPT_WebServiceClient.WPTUploadService.UploadServiceSoap {
        
        public UploadServiceSoapClient() {
        }
        
        public UploadServiceSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public UploadServiceSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public UploadServiceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public UploadServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public int GetSiteID() {
            return base.Channel.GetSiteID();
        }
        
        public WPT_WebServiceClient.WPTUploadService.UploadOutputClass UploadData(WPT_WebServiceClient.WPTUploadService.UploadInputClass objUploadInputClass) {
            return base.Channel.UploadData(objUploadInputClass);
        }
        
        public int Add(int a, int b) {
            return base.Channel.Add(a, b);
        }
        
        public WPT_WebServiceClient.WPTUploadService.UploadOutputClass UploadDataVersion2(WPT_WebServiceClient.WPTUploadService.UploadInputClass objUploadInputClass) {
            return base.Channel.UploadDataVersion2(objUploadInputClass);
        }
    }
}

namespace WPT_WebServiceClient.WPTUploadService {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class UploadInputClass : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int siteIDField;
        
        private System.Data.DataTable wPT_SiteSettingsField;
        
        private System.Data.DataTable wPT_NodesField;
        
        private System.Data.DataTable wPT_FwdChannelDataField;
        
        private System.Data.DataTable wPT_BwdChannelDataField;
        
        private System.Data.DataTable wPT_NodeCurrentSetPointField;
        
        private System.Data.DataTable wPT_NodeMonitorField;
        
        private System.Data.DataTable wPT_FwdChannelRawdataField;
        
        private System.Data.DataTable wPT_RepeatersField;
        
        private System.Data.DataTable wPT_FCDNetworkStatusField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int SiteID {
            get {
                return this.siteIDField;
            }
            set {
                this.siteIDField = value;
                this.RaisePropertyChanged("SiteID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.Data.DataTable WPT_SiteSettings {
            get {
                return this.wPT_SiteSettingsField;
            }
            set {
                this.wPT_SiteSettingsField = value;
                this.RaisePropertyChanged("WPT_SiteSettings");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.Data.DataTable WPT_Nodes {
            get {
                return this.wPT_NodesField;
            }
            set {
                this.wPT_NodesField = value;
                this.RaisePropertyChanged("WPT_Nodes");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.Data.DataTable WPT_FwdChannelData {
            get {
                return this.wPT_FwdChannelDataField;
            }
            set {
                this.wPT_FwdChannelDataField = value;
                this.RaisePropertyChanged("WPT_FwdChannelData");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public System.Data.DataTable WPT_BwdChannelData {
            get {
                return this.wPT_BwdChannelDataField;
            }
            set {
                this.wPT_BwdChannelDataField = value;
                this.RaisePropertyChanged("WPT_BwdChannelData");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public System.Data.DataTable WPT_NodeCurrentSetPoint {
            get {
                return this.wPT_NodeCurrentSetPointField;
            }
            set {
                this.wPT_NodeCurrentSetPointField = value;
                this.RaisePropertyChanged("WPT_NodeCurrentSetPoint");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public System.Data.DataTable WPT_NodeMonitor {
            get {
                return this.wPT_NodeMonitorField;
            }
            set {
                this.wPT_NodeMonitorField = value;
                this.RaisePropertyChanged("WPT_NodeMonitor");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public System.Data.DataTable WPT_FwdChannelRawdata {
            get {
                return this.wPT_FwdChannelRawdataField;
            }
            set {
                this.wPT_FwdChannelRawdataField = value;
                this.RaisePropertyChanged("WPT_FwdChannelRawdata");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public System.Data.DataTable WPT_Repeaters {
            get {
                return this.wPT_RepeatersField;
            }
            set {
                this.wPT_RepeatersField = value;
                this.RaisePropertyChanged("WPT_Repeaters");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public System.Data.DataTable WPT_FCDNetworkStatus {
            get {
                return this.wPT_FCDNetworkStatusField;
            }
            set {
                this.wPT_FCDNetworkStatusField = value;
                this.RaisePropertyChanged("WPT_FCDNetworkStatus");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class UploadOutputClass : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int statusField;
        
        private string errorMessageField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
                this.RaisePropertyChanged("Status");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ErrorMessage {
            get {
                return this.errorMessageField;
            }
            set {
                this.errorMessageField = value;
                this.RaisePropertyChanged("ErrorMessage");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetSiteIDResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int @int;
        
        public GetSiteIDResponse() {
        }
        
        public GetSiteIDResponse(int @int) {
            this.@int = @int;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AddResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int @int;
        
        public AddResponse() {
        }
        
        public AddResponse(int @int) {
            this.@int = @int;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSiteID", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetSiteIDRequest1 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetSiteIDResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int @int;
        
        public GetSiteIDResponse1() {
        }
        
        public GetSiteIDResponse1(int @int) {
            this.@int = @int;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Add", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AddRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int a;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int b;
        
        public AddRequest1() {
        }
        
        public AddRequest1(int a, int b) {
            this.a = a;
            this.b = b;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AddResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int @int;
        
        public AddResponse1() {
        }
        
        public AddResponse1(int @int) {
            this.@int = @int;
        }
    }
}
