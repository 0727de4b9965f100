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
