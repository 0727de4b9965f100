// Stand-in for the SMS/e-mail gateway's web service (TxTMessageService), an outside server. It
// answers sendMessage as the messenger's client proxy calls it (SOAP RPC), records each message
// for each recipient as one line of messages.log in the web application's folder (site/), and
// replies with the message's id.
using System;
using System.IO;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace MessageGateway
{
    [WebService(Namespace = "https://www.primemessage.net/pmws2/services/TxTMessageService")]
    [WebServiceBinding(Name = "TxTMessageServiceSoapBinding", Namespace = "https://www.primemessage.net/pmws2/services/TxTMessageService")]
    [SoapRpcService(RoutingStyle = SoapServiceRoutingStyle.RequestElement)]
    public class TxTMessageV2Service : WebService
    {
        private static readonly object logLock = new object();

        /// <summary>
        /// Delivery type 0 is SMS, 1 is e-mail. Each recipient's line reads: time, message id,
        /// "sms" or "email", destination, subject, message (tab-separated).
        /// </summary>
        [WebMethod]
        [SoapRpcMethod("", RequestNamespace = "http://pmws.communication.primemessage.eclerisy.com", ResponseNamespace = "https://www.primemessage.net/pmws2/services/TxTMessageService")]
        [return: SoapElement("sendMessageReturn")]
        public Reply sendMessage(Login login, string subject, string message, Recipient[] recipients, string adminEmail, ExtraParams @params)
        {
            string id = Guid.NewGuid().ToString("N");
            Reply reply = new Reply();
            lock (logLock)
            {
                using (StreamWriter log = File.AppendText(Path.Combine(HttpRuntime.AppDomainAppPath, "messages.log")))
                {
                    foreach (Recipient recipient in recipients)
                    {
                        string channel = recipient.deliveryType == 1 ? "email" : "sms";
                        log.WriteLine(string.Join("\t", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), id, channel, recipient.destination, subject, message));
                        if (recipient.deliveryType == 1)
                        {
                            reply.emailMessageId = id;
                        }
                        else
                        {
                            reply.smsMessageId = id;
                        }
                    }
                }
            }
            reply.message = "Message " + id + " sent to " + recipients.Length + " recipient(s)";
            return reply;
        }
    }

    [SoapType(Namespace = "urn:bean.msg.soap.primemessage.com")]
    public class Login
    {
        public string nickname;
        public string password;
        public string username;
    }

    [SoapType(Namespace = "urn:bean.msg.soap.primemessage.com")]
    public class Recipient
    {
        public int deliveryType;
        public string destination;
    }

    [SoapType(Namespace = "urn:bean.msg.soap.primemessage.com")]
    public class ExtraParams
    {
    }

    [SoapType(Namespace = "urn:bean.msg.soap.primemessage.com")]
    public class Reply
    {
        public string emailMessageId;
        public string message;
        public int returnCode;
        public string smsMessageId;
    }
}
