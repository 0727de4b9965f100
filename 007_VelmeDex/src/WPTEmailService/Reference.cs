namespace VelmeDex.WPTEmailService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.CodeDom.Compiler;
    using System.ServiceModel;
    
    
    /// <remarks/>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    public enum MailPriority {
        
        /// <remarks/>
        Normal,
        
        /// <remarks/>
        Low,
        
        /// <remarks/>
        High,
    }
    

    /// <remarks/>
    [GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [ServiceContractAttribute(ConfigurationName="WPTEmailService.EmailServiceSoap")]
    public interface EmailServiceSoap {
        
        /// <remarks/>
        [OperationContractAttribute(Action="http://tempuri.org/HelloWorld", ReplyAction="*")]
        [XmlSerializerFormatAttribute()]
        string HelloWorld();
        
        /// <remarks/>
        [OperationContractAttribute(Action="http://tempuri.org/SendMail", ReplyAction="*")]
        [XmlSerializerFormatAttribute()]
        CommunicationOutput SendMail(EMailInput EMailInputRequest);
        
        /// <remarks/>
        [OperationContractAttribute(Action="http://tempuri.org/SendMailDirect", ReplyAction="*")]
        [XmlSerializerFormatAttribute()]
        bool SendMailDirect();
        
        /// <remarks/>
        [OperationContractAttribute(Action="http://tempuri.org/GetVersion", ReplyAction="*")]
        [XmlSerializerFormatAttribute()]
        string GetVersion();
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [ServiceContractAttribute(ConfigurationName="WPTEmailService.EmailServiceHttpGet")]
    public interface EmailServiceHttpGet {
        
        /// <remarks/>
        [OperationContractAttribute(Action="http://tempuri.org/EmailServiceHttpGet/HelloWorldRequest", ReplyAction="http://tempuri.org/EmailServiceHttpGet/HelloWorldResponse")]
        [XmlSerializerFormatAttribute()]
        HelloWorldResponse HelloWorld(HelloWorldRequest request);
        
        /// <remarks/>
        [OperationContractAttribute(Action="http://tempuri.org/EmailServiceHttpGet/SendMailDirectRequest", ReplyAction="http://tempuri.org/EmailServiceHttpGet/SendMailDirectResponse")]
        [XmlSerializerFormatAttribute()]
        SendMailDirectResponse SendMailDirect(SendMailDirectRequest request);
        
        /// <remarks/>
        [OperationContractAttribute(Action="http://tempuri.org/EmailServiceHttpGet/GetVersionRequest", ReplyAction="http://tempuri.org/EmailServiceHttpGet/GetVersionResponse")]
        [XmlSerializerFormatAttribute()]
        GetVersionResponse GetVersion(GetVersionRequest request);
    }

    /// <remarks/>
    [GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [ServiceContractAttribute(ConfigurationName="WPTEmailService.EmailServiceHttpPost")]
    public interface EmailServiceHttpPost {
        
        /// <remarks/>
        [OperationContractAttribute(Action="http://tempuri.org/EmailServiceHttpPost/HelloWorldRequest", ReplyAction="http://tempuri.org/EmailServiceHttpPost/HelloWorldResponse")]
        [XmlSerializerFormatAttribute()]
        HelloWorldResponse1 HelloWorld(HelloWorldRequest1 request);
        
        /// <remarks/>
        [OperationContractAttribute(Action="http://tempuri.org/EmailServiceHttpPost/SendMailDirectRequest", ReplyAction="http://tempuri.org/EmailServiceHttpPost/SendMailDirectResponse")]
        [XmlSerializerFormatAttribute()]
        SendMailDirectResponse1 SendMailDirect(SendMailDirectRequest1 request);
        
        /// <remarks/>
        [OperationContractAttribute(Action="http://tempuri.org/EmailServiceHttpPost/GetVersionRequest", ReplyAction="http://tempuri.org/EmailServiceHttpPost/GetVersionResponse")]
        [XmlSerializerFormatAttribute()]
        GetVersionResponse1 GetVersion(GetVersionRequest1 request);
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class EMailInput {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class CommunicationOutput {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class HelloWorldRequest {
        
        public HelloWorldRequest() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class HelloWorldResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string @string;
        
        public HelloWorldResponse() {
        }
        
        public HelloWorldResponse(string @string) {
            this.@string = @string;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class SendMailDirectRequest {
        
        public SendMailDirectRequest() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class SendMailDirectResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool boolean;
        
        public SendMailDirectResponse() {
        }
        
        public SendMailDirectResponse(bool boolean) {
            this.boolean = boolean;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class GetVersionRequest {
        
        public GetVersionRequest() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class GetVersionResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string @string;
        
        public GetVersionResponse() {
        }
        
        public GetVersionResponse(string @string) {
            this.@string = @string;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class HelloWorldRequest1 {
        
        public HelloWorldRequest1() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class HelloWorldResponse1 {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string @string;
        
        public HelloWorldResponse1() {
        }
        
        public HelloWorldResponse1(string @string) {
            this.@string = @string;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class SendMailDirectRequest1 {
        
        public SendMailDirectRequest1() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class SendMailDirectResponse1 {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool boolean;
        
        public SendMailDirectResponse1() {
        }
        
        public SendMailDirectResponse1(bool boolean) {
            this.boolean = boolean;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class GetVersionRequest1 {
        
        public GetVersionRequest1() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class GetVersionResponse1 {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string @string;
        
        public GetVersionResponse1() {
        }
        
        public GetVersionResponse1(string @string) {
            this.@string = @string;
        }
    }
}

namespace VelmeDex.net.primemessage.www {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    public delegate void cancelScheduledTaskCompletedEventHandler(object sender, cancelScheduledTaskCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    public delegate void scheduleMessageAsTemplateCompletedEventHandler(object sender, scheduleMessageAsTemplateCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    public delegate void scheduleMessageCompletedEventHandler(object sender, scheduleMessageCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    public delegate void sendEmailCompletedEventHandler(object sender, sendEmailCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    public delegate void sendMessageAsTemplateCompletedEventHandler(object sender, sendMessageAsTemplateCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    public delegate void sendSMSCompletedEventHandler(object sender, sendSMSCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    public delegate void sendWAPPushMessageCompletedEventHandler(object sender, sendWAPPushMessageCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    public delegate void sendMessageCompletedEventHandler(object sender, sendMessageCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    public delegate void sendMessageListCompletedEventHandler(object sender, sendMessageListCompletedEventArgs e);
}
