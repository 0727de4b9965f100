using System;
using System.Net.Mail;

namespace WPT_CommunicationComponent
{
    /// <summary>
    /// Sends one e-mail through the SMTP server named in MailServer. The return code is "000"
    /// when the server took the message, "001" when it did not.
    /// </summary>
    public class EMailComponent
    {
        public string MailServer = "";
        public string MailFrom = "";
        public string MailTo = "";
        public string MailCC = "";
        public string MailSubject = "";
        public string MailBody = "";
        public bool HTMLFlag = false;

        public CommunicationOutput SendEMail()
        {
            CommunicationOutput output = new CommunicationOutput();
            try
            {
                MailMessage message = new MailMessage(MailFrom, MailTo, MailSubject, MailBody);
                if (MailCC != "")
                {
                    message.CC.Add(MailCC);
                }
                message.IsBodyHtml = HTMLFlag;
                new SmtpClient(MailServer).Send(message);
                output.ReturnCode = "000";
            }
            catch (Exception)
            {
                output.ReturnCode = "001";
            }
            return output;
        }
    }

    public class EMailInput
    {
    }

    public class CommunicationOutput
    {
        public string ReturnCode = "";
    }
}
