using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.ComponentModel;
namespace VelmeDex.net.primemessage.www {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Recipient))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(TemplateParam))]
    [System.Web.Services.WebServiceBindingAttribute(Name="TxTMessageServiceSoapBinding", Namespace="https://www.primemessage.net/pmws2/services/TxTMessageService")]
    public class TxTMessageV2ServiceService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback sendMessageOperationCompleted;
        
        private System.Threading.SendOrPostCallback sendSMSOperationCompleted;
        
        private System.Threading.SendOrPostCallback sendEmailOperationCompleted;
        
        private System.Threading.SendOrPostCallback scheduleMessageOperationCompleted;
        
        private System.Threading.SendOrPostCallback sendWAPPushMessageOperationCompleted;
        
        private System.Threading.SendOrPostCallback sendMessageAsTemplateOperationCompleted;
        
        private System.Threading.SendOrPostCallback scheduleMessageAsTemplateOperationCompleted;
        
        private System.Threading.SendOrPostCallback sendMessageListOperationCompleted;
        
        private System.Threading.SendOrPostCallback cancelScheduledTaskOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public TxTMessageV2ServiceService() {
            this.Url = global::VelmeDex.Properties.Settings.Default.VelmeDex_net_primemessage_www_TxTMessageV2ServiceService;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public event sendMessageCompletedEventHandler sendMessageCompleted;
        
        public event sendSMSCompletedEventHandler sendSMSCompleted;
        
        public event sendEmailCompletedEventHandler sendEmailCompleted;
        
        public event scheduleMessageCompletedEventHandler scheduleMessageCompleted;
        
        public event sendWAPPushMessageCompletedEventHandler sendWAPPushMessageCompleted;
        
        public event sendMessageAsTemplateCompletedEventHandler sendMessageAsTemplateCompleted;
        
        public event scheduleMessageAsTemplateCompletedEventHandler scheduleMessageAsTemplateCompleted;
        
        public event sendMessageListCompletedEventHandler sendMessageListCompleted;
        
        public event cancelScheduledTaskCompletedEventHandler cancelScheduledTaskCompleted;
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://pmws.communication.primemessage.eclerisy.com", ResponseNamespace="https://www.primemessage.net/pmws2/services/TxTMessageService")]
        [return: System.Xml.Serialization.SoapElementAttribute("sendMessageReturn")]
        public Reply sendMessage(Login login, string subject, string message, Recipient[] recipients, string adminEmail, ExtraParams @params) {
            object[] results = this.Invoke("sendMessage", new object[] {
                        login,
                        subject,
                        message,
                        recipients,
                        adminEmail,
                        @params});
            return ((Reply)(results[0]));
        }
        
        public void sendMessageAsync(Login login, string subject, string message, Recipient[] recipients, string adminEmail, ExtraParams @params) {
            this.sendMessageAsync(login, subject, message, recipients, adminEmail, @params, null);
        }
        
        public void sendMessageAsync(Login login, string subject, string message, Recipient[] recipients, string adminEmail, ExtraParams @params, object userState) {
            if ((this.sendMessageOperationCompleted == null)) {
                this.sendMessageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsendMessageOperationCompleted);
            }
            this.InvokeAsync("sendMessage", new object[] {
                        login,
                        subject,
                        message,
                        recipients,
                        adminEmail,
                        @params}, this.sendMessageOperationCompleted, userState);
        }
        
        private void OnsendMessageOperationCompleted(object arg) {
            if ((this.sendMessageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.sendMessageCompleted(this, new sendMessageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://pmws.communication.primemessage.eclerisy.com", ResponseNamespace="https://www.primemessage.net/pmws2/services/TxTMessageService")]
        [return: System.Xml.Serialization.SoapElementAttribute("sendSMSReturn")]
        public Reply sendSMS(Login login, string destination, string message, ExtraParams @params) {
            object[] results = this.Invoke("sendSMS", new object[] {
                        login,
                        destination,
                        message,
                        @params});
            return ((Reply)(results[0]));
        }
        
        public void sendSMSAsync(Login login, string destination, string message, ExtraParams @params) {
            this.sendSMSAsync(login, destination, message, @params, null);
        }
        
        public void sendSMSAsync(Login login, string destination, string message, ExtraParams @params, object userState) {
            if ((this.sendSMSOperationCompleted == null)) {
                this.sendSMSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsendSMSOperationCompleted);
            }
            this.InvokeAsync("sendSMS", new object[] {
                        login,
                        destination,
                        message,
                        @params}, this.sendSMSOperationCompleted, userState);
        }
        
        private void OnsendSMSOperationCompleted(object arg) {
            if ((this.sendSMSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.sendSMSCompleted(this, new sendSMSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://pmws.communication.primemessage.eclerisy.com", ResponseNamespace="https://www.primemessage.net/pmws2/services/TxTMessageService")]
        [return: System.Xml.Serialization.SoapElementAttribute("sendEmailReturn")]
        public Reply sendEmail(Login login, string destination, string subject, string message) {
            object[] results = this.Invoke("sendEmail", new object[] {
                        login,
                        destination,
                        subject,
                        message});
            return ((Reply)(results[0]));
        }
        
        public void sendEmailAsync(Login login, string destination, string subject, string message) {
            this.sendEmailAsync(login, destination, subject, message, null);
        }
        
        public void sendEmailAsync(Login login, string destination, string subject, string message, object userState) {
            if ((this.sendEmailOperationCompleted == null)) {
                this.sendEmailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsendEmailOperationCompleted);
            }
            this.InvokeAsync("sendEmail", new object[] {
                        login,
                        destination,
                        subject,
                        message}, this.sendEmailOperationCompleted, userState);
        }
        
        private void OnsendEmailOperationCompleted(object arg) {
            if ((this.sendEmailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.sendEmailCompleted(this, new sendEmailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://pmws.communication.primemessage.eclerisy.com", ResponseNamespace="https://www.primemessage.net/pmws2/services/TxTMessageService")]
        [return: System.Xml.Serialization.SoapElementAttribute("scheduleMessageReturn")]
        public Reply scheduleMessage(Login login, string subject, string message, Recipient[] recipients, string adminEmail, SchedulerTask task) {
            object[] results = this.Invoke("scheduleMessage", new object[] {
                        login,
                        subject,
                        message,
                        recipients,
                        adminEmail,
                        task});
            return ((Reply)(results[0]));
        }
        
        public void scheduleMessageAsync(Login login, string subject, string message, Recipient[] recipients, string adminEmail, SchedulerTask task) {
            this.scheduleMessageAsync(login, subject, message, recipients, adminEmail, task, null);
        }
        
        public void scheduleMessageAsync(Login login, string subject, string message, Recipient[] recipients, string adminEmail, SchedulerTask task, object userState) {
            if ((this.scheduleMessageOperationCompleted == null)) {
                this.scheduleMessageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnscheduleMessageOperationCompleted);
            }
            this.InvokeAsync("scheduleMessage", new object[] {
                        login,
                        subject,
                        message,
                        recipients,
                        adminEmail,
                        task}, this.scheduleMessageOperationCompleted, userState);
        }
        
        private void OnscheduleMessageOperationCompleted(object arg) {
            if ((this.scheduleMessageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.scheduleMessageCompleted(this, new scheduleMessageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://pmws.communication.primemessage.eclerisy.com", ResponseNamespace="https://www.primemessage.net/pmws2/services/TxTMessageService")]
        [return: System.Xml.Serialization.SoapElementAttribute("sendWAPPushMessageReturn")]
        public Reply sendWAPPushMessage(Login login, string text, string wapPushUrl, Recipient[] recipients, string adminEmail) {
            object[] results = this.Invoke("sendWAPPushMessage", new object[] {
                        login,
                        text,
                        wapPushUrl,
                        recipients,
                        adminEmail});
            return ((Reply)(results[0]));
        }
        
        public void sendWAPPushMessageAsync(Login login, string text, string wapPushUrl, Recipient[] recipients, string adminEmail) {
            this.sendWAPPushMessageAsync(login, text, wapPushUrl, recipients, adminEmail, null);
        }
        
        public void sendWAPPushMessageAsync(Login login, string text, string wapPushUrl, Recipient[] recipients, string adminEmail, object userState) {
            if ((this.sendWAPPushMessageOperationCompleted == null)) {
                this.sendWAPPushMessageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsendWAPPushMessageOperationCompleted);
            }
            this.InvokeAsync("sendWAPPushMessage", new object[] {
                        login,
                        text,
                        wapPushUrl,
                        recipients,
                        adminEmail}, this.sendWAPPushMessageOperationCompleted, userState);
        }
        
        private void OnsendWAPPushMessageOperationCompleted(object arg) {
            if ((this.sendWAPPushMessageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.sendWAPPushMessageCompleted(this, new sendWAPPushMessageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://pmws.communication.primemessage.eclerisy.com", ResponseNamespace="https://www.primemessage.net/pmws2/services/TxTMessageService")]
        [return: System.Xml.Serialization.SoapElementAttribute("sendMessageAsTemplateReturn")]
        public Reply sendMessageAsTemplate(Login login, string subject, string template, TemplateParam[] tags, Recipient[] recipients, string adminEmail, ExtraParams @params) {
            object[] results = this.Invoke("sendMessageAsTemplate", new object[] {
                        login,
                        subject,
                        template,
                        tags,
                        recipients,
                        adminEmail,
                        @params});
            return ((Reply)(results[0]));
        }
        
        public void sendMessageAsTemplateAsync(Login login, string subject, string template, TemplateParam[] tags, Recipient[] recipients, string adminEmail, ExtraParams @params) {
            this.sendMessageAsTemplateAsync(login, subject, template, tags, recipients, adminEmail, @params, null);
        }
        
        public void sendMessageAsTemplateAsync(Login login, string subject, string template, TemplateParam[] tags, Recipient[] recipients, string adminEmail, ExtraParams @params, object userState) {
            if ((this.sendMessageAsTemplateOperationCompleted == null)) {
                this.sendMessageAsTemplateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsendMessageAsTemplateOperationCompleted);
            }
            this.InvokeAsync("sendMessageAsTemplate", new object[] {
                        login,
                        subject,
                        template,
                        tags,
                        recipients,
                        adminEmail,
                        @params}, this.sendMessageAsTemplateOperationCompleted, userState);
        }
        
        private void OnsendMessageAsTemplateOperationCompleted(object arg) {
            if ((this.sendMessageAsTemplateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.sendMessageAsTemplateCompleted(this, new sendMessageAsTemplateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://pmws.communication.primemessage.eclerisy.com", ResponseNamespace="https://www.primemessage.net/pmws2/services/TxTMessageService")]
        [return: System.Xml.Serialization.SoapElementAttribute("scheduleMessageAsTemplateReturn")]
        public Reply scheduleMessageAsTemplate(Login login, string subject, string template, TemplateParam[] tags, Recipient[] recipients, string adminEmail, SchedulerTask task) {
            object[] results = this.Invoke("scheduleMessageAsTemplate", new object[] {
                        login,
                        subject,
                        template,
                        tags,
                        recipients,
                        adminEmail,
                        task});
            return ((Reply)(results[0]));
        }
        
        public void scheduleMessageAsTemplateAsync(Login login, string subject, string template, TemplateParam[] tags, Recipient[] recipients, string adminEmail, SchedulerTask task) {
            this.scheduleMessageAsTemplateAsync(login, subject, template, tags, recipients, adminEmail, task, null);
        }
        
        public void scheduleMessageAsTemplateAsync(Login login, string subject, string template, TemplateParam[] tags, Recipient[] recipients, string adminEmail, SchedulerTask task, object userState) {
            if ((this.scheduleMessageAsTemplateOperationCompleted == null)) {
                this.scheduleMessageAsTemplateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnscheduleMessageAsTemplateOperationCompleted);
            }
            this.InvokeAsync("scheduleMessageAsTemplate", new object[] {
                        login,
                        subject,
                        template,
                        tags,
                        recipients,
                        adminEmail,
                        task}, this.scheduleMessageAsTemplateOperationCompleted, userState);
        }
        
        private void OnscheduleMessageAsTemplateOperationCompleted(object arg) {
            if ((this.scheduleMessageAsTemplateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.scheduleMessageAsTemplateCompleted(this, new scheduleMessageAsTemplateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://pmws.communication.primemessage.eclerisy.com", ResponseNamespace="https://www.primemessage.net/pmws2/services/TxTMessageService")]
        [return: System.Xml.Serialization.SoapElementAttribute("sendMessageListReturn")]
        public Reply sendMessageList(Login login, string subject, string[] messages, Recipient[] recipients, ExtraParams @params) {
            object[] results = this.Invoke("sendMessageList", new object[] {
                        login,
                        subject,
                        messages,
                        recipients,
                        @params});
            return ((Reply)(results[0]));
        }
        
        public void sendMessageListAsync(Login login, string subject, string[] messages, Recipient[] recipients, ExtraParams @params) {
            this.sendMessageListAsync(login, subject, messages, recipients, @params, null);
        }
        
        public void sendMessageListAsync(Login login, string subject, string[] messages, Recipient[] recipients, ExtraParams @params, object userState) {
            if ((this.sendMessageListOperationCompleted == null)) {
                this.sendMessageListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsendMessageListOperationCompleted);
            }
            this.InvokeAsync("sendMessageList", new object[] {
                        login,
                        subject,
                        messages,
                        recipients,
                        @params}, this.sendMessageListOperationCompleted, userState);
        }
        
        private void OnsendMessageListOperationCompleted(object arg) {
            if ((this.sendMessageListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.sendMessageListCompleted(this, new sendMessageListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://pmws.communication.primemessage.eclerisy.com", ResponseNamespace="https://www.primemessage.net/pmws2/services/TxTMessageService")]
        [return: System.Xml.Serialization.SoapElementAttribute("cancelScheduledTaskReturn")]
        public Reply cancelScheduledTask(Login login, string taskName) {
            object[] results = this.Invoke("cancelScheduledTask", new object[] {
                        login,
                        taskName});
            return ((Reply)(results[0]));
        }
        
        public void cancelScheduledTaskAsync(Login login, string taskName) {
            this.cancelScheduledTaskAsync(login, taskName, null);
        }
        
        public void cancelScheduledTaskAsync(Login login, string taskName, object userState) {
            if ((this.cancelScheduledTaskOperationCompleted == null)) {
                this.cancelScheduledTaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OncancelScheduledTaskOperationCompleted);
            }
            this.InvokeAsync("cancelScheduledTask", new object[] {
                        login,
                        taskName}, this.cancelScheduledTaskOperationCompleted, userState);
        }
        
        private void OncancelScheduledTaskOperationCompleted(object arg) {
            if ((this.cancelScheduledTaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.cancelScheduledTaskCompleted(this, new cancelScheduledTaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || ((object)url == (object)string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
    
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:bean.msg.soap.primemessage.com")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Login {
        
        private string nicknameField;
        
        private string passwordField;
        
        private string usernameField;
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string nickname {
            get {
                return this.nicknameField;
            }
            set {
                this.nicknameField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string username {
            get {
                return this.usernameField;
            }
            set {
                this.usernameField = value;
            }
        }
    }
    
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:bean.msg.soap.primemessage.com")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TemplateParam {
        
        private string tagField;
        
        private string valueField;
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string tag {
            get {
                return this.tagField;
            }
            set {
                this.tagField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:bean.msg.soap.primemessage.com")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SchedulerTask {
        
        private int fromDayField;
        
        private int fromHourField;
        
        private int fromMinField;
        
        private int fromMonthField;
        
        private int fromSecField;
        
        private int fromYearField;
        
        private int intervalUnitField;
        
        private int intervalValueField;
        
        private int numberOfExecutionsField;
        
        private string taskNameField;
        
        private int toDayField;
        
        private int toHourField;
        
        private int toMinField;
        
        private int toMonthField;
        
        private int toSecField;
        
        private int toYearField;
        
        public int fromDay {
            get {
                return this.fromDayField;
            }
            set {
                this.fromDayField = value;
            }
        }
        
        public int fromHour {
            get {
                return this.fromHourField;
            }
            set {
                this.fromHourField = value;
            }
        }
        
        public int fromMin {
            get {
                return this.fromMinField;
            }
            set {
                this.fromMinField = value;
            }
        }
        
        public int fromMonth {
            get {
                return this.fromMonthField;
            }
            set {
                this.fromMonthField = value;
            }
        }
        
        public int fromSec {
            get {
                return this.fromSecField;
            }
            set {
                this.fromSecField = value;
            }
        }
        
        public int fromYear {
            get {
                return this.fromYearField;
            }
            set {
                this.fromYearField = value;
            }
        }
        
        public int intervalUnit {
            get {
                return this.intervalUnitField;
            }
            set {
                this.intervalUnitField = value;
            }
        }
        
        public int intervalValue {
            get {
                return this.intervalValueField;
            }
            set {
                this.intervalValueField = value;
            }
        }
        
        public int numberOfExecutions {
            get {
                return this.numberOfExecutionsField;
            }
            set {
                this.numberOfExecutionsField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string taskName {
            get {
                return this.taskNameField;
            }
            set {
                this.taskNameField = value;
            }
        }
        
        public int toDay {
            get {
                return this.toDayField;
            }
            set {
                this.toDayField = value;
            }
        }
        
        public int toHour {
            get {
                return this.toHourField;
            }
            set {
                this.toHourField = value;
            }
        }
        
        public int toMin {
            get {
                return this.toMinField;
            }
            set {
                this.toMinField = value;
            }
        }
        
        public int toMonth {
            get {
                return this.toMonthField;
            }
            set {
                this.toMonthField = value;
            }
        }
        
        public int toSec {
            get {
                return this.toSecField;
            }
            set {
                this.toSecField = value;
            }
        }
        
        public int toYear {
            get {
                return this.toYearField;
            }
            set {
                this.toYearField = value;
            }
        }
    }
    
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:bean.msg.soap.primemessage.com")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Reply {
        
        private string emailMessageIdField;
        
        private string messageField;
        
        private int returnCodeField;
        
        private string smsMessageIdField;
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string emailMessageId {
            get {
                return this.emailMessageIdField;
            }
            set {
                this.emailMessageIdField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
        
        public int returnCode {
            get {
                return this.returnCodeField;
            }
            set {
                this.returnCodeField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string smsMessageId {
            get {
                return this.smsMessageIdField;
            }
            set {
                this.smsMessageIdField = value;
            }
        }
    }
    
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:bean.msg.soap.primemessage.com")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ExtraParams {
        
        private int destPortField;
        
        private int pricePointValueField;
        
        private bool requireDoubleOptinField;
        
        private string senderField;
        
        private string shortcodeField;
        
        public int destPort {
            get {
                return this.destPortField;
            }
            set {
                this.destPortField = value;
            }
        }
        
        public int pricePointValue {
            get {
                return this.pricePointValueField;
            }
            set {
                this.pricePointValueField = value;
            }
        }
        
        public bool requireDoubleOptin {
            get {
                return this.requireDoubleOptinField;
            }
            set {
                this.requireDoubleOptinField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string sender {
            get {
                return this.senderField;
            }
            set {
                this.senderField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string shortcode {
            get {
                return this.shortcodeField;
            }
            set {
                this.shortcodeField = value;
            }
        }
    }
    
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:bean.msg.soap.primemessage.com")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Recipient {
        
        private int deliveryTypeField;
        
        private string destinationField;
        
        public int deliveryType {
            get {
                return this.deliveryTypeField;
            }
            set {
                this.deliveryTypeField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string destination {
            get {
                return this.destinationField;
            }
            set {
                this.destinationField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class sendMessageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal sendMessageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Reply Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Reply)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class sendSMSCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal sendSMSCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Reply Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Reply)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class sendEmailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal sendEmailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Reply Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Reply)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class scheduleMessageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal scheduleMessageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Reply Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Reply)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class sendWAPPushMessageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal sendWAPPushMessageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Reply Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Reply)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class sendMessageAsTemplateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal sendMessageAsTemplateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Reply Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Reply)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class scheduleMessageAsTemplateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal scheduleMessageAsTemplateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Reply Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Reply)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class sendMessageListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal sendMessageListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Reply Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Reply)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class cancelScheduledTaskCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal cancelScheduledTaskCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Reply Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Reply)(this.results[0]));
            }
        }
    }
}
