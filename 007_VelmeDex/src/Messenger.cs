/*
 * Reads pending alarms through the database component and notifies the users linked to each node
 * by email and SMS through a remote message service. ExecuteTask calls Messanger, which loads one
 * DataSet and reads the SMSEnabled and EmailEnabled settings. It then passes tables 0 to 3 in turn
 * to the temperature, defective-node, battery and override senders. Each sender walks its rows,
 * looks up recipients with GetNotificationInfo, builds subject and body from appSettings
 * templates, sends, and then marks the row as notified. Per-row values live in shared instance
 * fields that clearVariables resets between the four passes, and any failed send clears
 * blnNotifySuccessFlag for the closing log line.
 */
using System;
using System.Data;
using System.Configuration;
using IXROTIX.CommonComponent;
using System.Text;
using WPT_SMSComponent;
using VelmeDex;
using VelmeDex.WPTEmailService;
using WPT_CommunicationComponent;
using VelmeDex.net.primemessage.www;
using System.Linq;

namespace VelmeDex
{
    /// <summary>
    /// The fields carry per-row state between the helper methods, so those methods assume they run
    /// one after another on the same instance.
    /// </summary>
    public class Messenger
    {
        public Messenger()
        {
        }
        private IXROTIX.CommonComponent.LogUtility AppLog = new IXROTIX.CommonComponent.LogUtility();

        #region Alarm Types
        /// <summary>
        /// Alarm type IDs compared with the AlarmTypeID column; the override paths test
        /// OccOverrideAlarm (7) and ManualOverrideAlarm (8) to pick subject, body and SMS template.
        /// </summary>
        private const int TemperatureAlarm = 2;
        private const int BatteryAlarm = 4;
        private const int DefectiveNodeAlarm = 5;
        private const int OccOverrideAlarm = 7;
        private const int ManualOverrideAlarm = 8;
        #endregion
        /// <summary>
        /// Logging helper that writes each message with its LogPrefix at the chosen level.
        /// </summary>
        private Common objCommon = new Common();
        /// <summary>
        /// Data access used to fetch the alarm DataSet, look up recipients per node and record the
        /// sent status.
        /// </summary>
        private DBComponent objDBComponent = new DBComponent();

        #region Private Variables
        private string strMailTo = "";
        private string strEmailBody = "";
        private string strEmailSubject = "";
        private string strSMSTo = "";
        private string strSMSBody = "";
        private string strLocation = "";
        private int intAlarmTypeID = 0;
        private int intNodeID = 0;
        /// <summary>
        /// Thresholds on trimmed recipient lists: an email list must be longer than 7 characters
        /// and a phone list at least 11, so prefix 1 plus a ten-digit number gives exactly 11 and
        /// passes.
        /// </summary>
        private int constEmailMinLength = 7;
        private int constPhoneMinLength = 11;
        private string strMobileNumber = "";
        private int intDiagnosticDataID = 0;
        private WPT_SMSComponent.SMSInterfaceClass objSMS = new WPT_SMSComponent.SMSInterfaceClass();
        private WPT_SMSComponent.SiteSettingsClass objSiteSettings = new WPT_SMSComponent.SiteSettingsClass();
        private DataTable dtNotificationInfo = null;
        /// <summary>
        /// Set to true at the start of each Messanger run and set to false by any send that returns
        /// false; it only chooses the final log message and is not returned to the caller.
        /// </summary>
        private bool blnNotifySuccessFlag = true;
        #endregion

        #region Subroutines
        /// <summary>
        /// Sub Routine used to reset all variable to default state
        /// </summary>
        private void clearVariables()
        {
            // Called before each of the four alarm passes so values from one table do not carry
            // into the next; strSMSTo and strSMSBody are not reset here, but every loop reassigns
            // them before use.
            strMailTo = "";
            strEmailBody = "";
            strEmailSubject = "";
            intAlarmTypeID = 0;
            intNodeID = 0;
            strLocation = "";
            constEmailMinLength = 7;
            strMobileNumber = "";
            dtNotificationInfo = null;
            intDiagnosticDataID = 0;
        }

#endregion
        #region Execute Tasks

        /// <summary>
        /// Function exectue notification task from external application
        /// </summary>
        /// <remarks>Errors are logged and not rethrown</remarks>
        public void ExecuteTask()
        {
            // Outermost guard: any exception from the run is logged as fatal and swallowed, so the
            // caller never sees a failure.
            try
            {
                objCommon.InfoLog("Start Messanger");
                Messanger();
                objCommon.InfoLog("Completed Messanger");
            }
            catch (Exception ex)
            {
                objCommon.FatalLog("Error Occured in Execute Task", ex);
            }
        }
        #endregion

        #region Main Notification Methods
        private void Messanger()
        {
            DataSet dsNotificationData;
            try
            {
                // The result is read by position: table 0 holds temperature alarms, 1 defective
                // nodes, 2 battery and 3 override; a DataSet with fewer tables makes an index
                // throw, and the catch below logs it after any earlier passes have already sent.
                dsNotificationData = objDBComponent.GetAlarmDataForNotification();
                DataTable dtTemperatureAlarm = dsNotificationData.Tables[0];
                blnNotifySuccessFlag = true;
                // bool.Parse accepts only true or false text in any case; a missing key or any
                // other value throws before any alarm is processed, which ends the run through the
                // catch.
                bool blnSMSEnabled = bool.Parse(System.Configuration.ConfigurationSettings.AppSettings["SMSEnabled"].ToString());
                bool blnEmailEnabled = bool.Parse(System.Configuration.ConfigurationSettings.AppSettings["EmailEnabled"].ToString());
                objCommon.DebugLog("Entered in Messanger");

                #region Temperature Alarm Processing
                // Passes run in a fixed order and each one catches its own exceptions, so a
                // failure inside one table stops only the remaining rows of that table.
                clearVariables();
                sendTempAlarm(dsNotificationData.Tables[0], blnEmailEnabled, blnSMSEnabled);
                #endregion
                #region Defective Node Alarm Processing
                clearVariables();
                sendDefectiveAlarm(dsNotificationData.Tables[1], blnEmailEnabled, blnSMSEnabled);
                #endregion
                #region Battery Alarm Processing
                clearVariables();
                sendBatteryAlarm(dsNotificationData.Tables[2], blnEmailEnabled, blnSMSEnabled);
                #endregion
                #region Override Alarm Processing
                clearVariables();
                sendOverrideAlarm(dsNotificationData.Tables[3], blnEmailEnabled, blnSMSEnabled);
                #endregion
                // Only reports the overall outcome; rows have already been marked as sent whatever
                // this flag holds.
                if (blnNotifySuccessFlag)
                {
                    objCommon.InfoLog("Notification sent successfully");
                }
                else
                {
                    objCommon.ErrorLog("Failed to sent notification");
                }
                objCommon.DebugLog("Exit from Messanger");
            }
            catch (Exception ex)
            {
                objCommon.FatalLog("Error Occured in Messanger", ex);
            }
        }
        private void sendTempAlarm(DataTable dtTemperatureAlarm, bool blnEmailEnabled, bool blnSMSEnabled)
        {
            try
            {
                objCommon.DebugLog("Alarm Data Count:" + dtTemperatureAlarm.Rows.Count.ToString());
                #region Temperature Alarm Processing

                foreach (DataRow dr in dtTemperatureAlarm.Rows)
                {
                    // int.Parse works on the row's text, so a DBNull or non-numeric column throws
                    // and ends this table's pass at that row.
                    intAlarmTypeID = int.Parse(dr["AlarmTypeID"].ToString());
                    intNodeID = int.Parse(dr["NodeID"].ToString());
                    intDiagnosticDataID = int.Parse(dr["DiagnosticDataID"].ToString());
                    // A DBNull location becomes an empty string so the templates still receive a
                    // value for that placeholder.
                    if (!dr.IsNull("Location"))
                    {
                        strLocation = dr["Location"].ToString();
                    }
                    else
                    {
                        strLocation = "";
                    }
                    objCommon.DebugLog("Alarm for Node:" + intNodeID.ToString());
                    // Temperature rows pass their own alarm type to the recipient lookup, while
                    // the other three passes pass 0.
                    dtNotificationInfo = objDBComponent.GetNotificationInfo(intNodeID, intAlarmTypeID);

                    #region Send Email
                    if (blnEmailEnabled)
                    {
                        strMailTo = getMailTo(dtNotificationInfo);
                        objCommon.DebugLog("Mail To:" + strMailTo);
                        // Strict comparison: a trimmed list of 7 characters or fewer is skipped
                        // without a send and without clearing the success flag.
                        if (strMailTo.Trim().Length > constEmailMinLength)
                        {
                            // Set point and alarm value go in as raw Fahrenheit strings;
                            // formatEmailContent converts them when TemperatureType is C.
                            strEmailBody = formatEmailContent(dr["NodeID"].ToString(), dr["NodeName"].ToString(), strLocation, dr["AlarmValue"].ToString(), intAlarmTypeID,dr["SetPointTemperature"].ToString());
                            objCommon.DebugLog("Mail To :" + strMailTo);
                            if (!SendWeb_Email(strMailTo, ConfigurationSettings.AppSettings["SetTempEmailSubject"].ToString(), strEmailBody))
                            {
                                blnNotifySuccessFlag = false;
                                objCommon.ErrorLog("Failed to send email for node:" + intNodeID.ToString());
                            }
                        }
                    }
                    #endregion
                    if (blnSMSEnabled)
                    {
                        strSMSTo = getPhoneTo(dtNotificationInfo);
                        objCommon.DebugLog("Send SMS to:" + strSMSTo);
                        if (strSMSTo.Trim().Length >= constPhoneMinLength)
                        {

                            // TempSMS placeholders: {0} node name, {1} location, {2} set point and
                            // {3} alarm value, the last two each suffixed with °F.
                            strSMSBody = string.Format(ConfigurationSettings.AppSettings["TempSMS"].ToString(),
                                                       dr["NodeName"].ToString(),
                                                       strLocation,
                                                       dr["SetPointTemperature"].ToString() + " °F",
                                                       dr["AlarmValue"].ToString() + " °F");

                            string temperatureType = ConfigurationSettings.AppSettings["TemperatureType"].ToString();

                            // When TemperatureType is exactly C, the body is rebuilt from the
                            // SetPointSMS template with converted values, replacing the Fahrenheit
                            // text built above.
                            if (temperatureType == "C")
                            {
                                //Compute C equivalent values 
                                int SetPointCelsius = (int) Math.Round(((Int32.Parse(dr["SetPointTemperature"].ToString()) - 32) / 1.8));
                                // Example: a set point of 72 gives (72 - 32) / 1.8 = 22.2, rounded
                                // to 22 and shown as 22 °C; Int32.Parse needs whole-number text,
                                // so a value such as 72.5 throws and ends the pass.
                                string SetPoint = SetPointCelsius.ToString() + " °C";
                                int AlarmValueCelsius = (int) Math.Round(((Int32.Parse(dr["AlarmValue"].ToString()) - 32) / 1.8));
                                string AlarmValue = AlarmValueCelsius.ToString() + " °C";

                                strSMSBody = string.Format(System.Configuration.ConfigurationSettings.AppSettings["SetPointSMS"].ToString(),
                                                           dr["NodeName"].ToString(),
                                                           strLocation,
                                                           SetPoint,
                                                           AlarmValue);

                            }

                            // The subject is passed as an empty string, and the phone list is
                            // split by the same EmailIDSeperator setting that email uses.
                            if (!SendWeb_SMS(strSMSTo, "", strSMSBody))
                            {
                                blnNotifySuccessFlag = false;
                                objCommon.ErrorLog("Failed to send sms for node:" + intNodeID.ToString());
                            }
                        }
                    }
                    // Runs after both channels whatever their outcome, including when both are
                    // disabled or the recipient lists are too short.
                    UpdateNotificationSentStatus(intDiagnosticDataID);
                }

                #endregion
            }
            catch (Exception ex02)
            {
                // Logged as fatal and swallowed so that Messanger goes on to the next alarm table.
                objCommon.FatalLog("Error Occured in sendTempAlarm", ex02);
                ex02 = null;
            }
        }
       

        private void sendDefectiveAlarm(DataTable dtDefectiveNode, bool blnEmailEnabled, bool blnSMSEnabled)
        {
            try
            {
                objCommon.DebugLog("Defective Node Count:" + dtDefectiveNode.Rows.Count.ToString());

                #region Defective Node
                foreach (DataRow dr in dtDefectiveNode.Rows)
                {
                    // Defective-node rows carry the node key in an ID column and have no
                    // diagnostic record or alarm type, so recipients are looked up with type 0.
                    intNodeID = int.Parse(dr["ID"].ToString());
                    if (!dr.IsNull("Location"))
                    {
                        strLocation = dr["Location"].ToString();
                    }
                    else
                    {
                        strLocation = "";
                    }
                    dtNotificationInfo = objDBComponent.GetNotificationInfo(intNodeID, 0);
                    #region Send Email
                    if (blnEmailEnabled)
                    {
                        strMailTo = getMailTo(dtNotificationInfo);
                        objCommon.DebugLog("Send Email to:" + strMailTo);
                        if (strMailTo.Trim().Length > constEmailMinLength)
                        {
                            // Three-argument overload: the DefectiveNodeEmailBody template filled
                            // with the hex node ID, name and location.
                            strEmailBody = formatEmailContent(dr["ID"].ToString(), dr["NodeName"].ToString(), strLocation);
                            if (!SendWeb_Email(strMailTo, ConfigurationSettings.AppSettings["DefectiveNodeSubject"].ToString(), strEmailBody))
                            {
                                blnNotifySuccessFlag = false;
                                objCommon.ErrorLog("Failed to send email for node:" + intNodeID.ToString());
                            }
                        }
                    }
                    #endregion
                    
                    if (blnSMSEnabled)
                    {
                        strSMSTo = getPhoneTo(dtNotificationInfo);
                        objCommon.DebugLog("Send SMS to:" + strSMSTo);
                        if (strSMSTo.Trim().Length >= constPhoneMinLength)
                        {
                            // OutOfServiceSMS takes {0} node name and {1} location.
                            strSMSBody = string.Format(ConfigurationSettings.AppSettings["OutOfServiceSMS"].ToString(), dr["NodeName"].ToString(), strLocation);
                            if (!SendWeb_SMS(strSMSTo, "", strSMSBody))
                            {
                                blnNotifySuccessFlag = false;
                                objCommon.ErrorLog("Failed to send sms for node:" + intNodeID.ToString());
                            }
                        }
                    }
                    // Two-argument overload: status is recorded against the node rather than a
                    // diagnostic record, and the data layer receives 0 as the diagnostic ID.
                    UpdateNotificationSentStatus(0, intNodeID);
                }
                #endregion
            }
            catch (Exception ex03)
            {
                objCommon.FatalLog("Error Occured in sendDefectiveAlarm", ex03);
                ex03 = null;
            }
        }

        private void sendBatteryAlarm(DataTable dtBatteryStatus, bool blnEmailEnabled, bool blnSMSEnabled)
        {
            try
            {
                objCommon.DebugLog("Battery Alarm record Count:" + dtBatteryStatus.Rows.Count.ToString());

                #region Battery Status
                foreach (DataRow dr in dtBatteryStatus.Rows)
                {
                    intAlarmTypeID = int.Parse(dr["AlarmTypeID"].ToString());
                    intNodeID = int.Parse(dr["NodeID"].ToString());
                    intDiagnosticDataID = int.Parse(dr["DiagnosticDataID"].ToString());
                    if (!dr.IsNull("Location"))
                    {
                        strLocation = dr["Location"].ToString();
                    }
                    else
                    {
                        strLocation = "";
                    }
                    // Battery rows provide an AlarmTypeID, but recipients are looked up with type
                    // 0, as in the defective and override passes.
                    dtNotificationInfo = objDBComponent.GetNotificationInfo(intNodeID, 0);
                    #region Send Email
                    if (blnEmailEnabled)
                    {
                        strMailTo = getMailTo(dtNotificationInfo);
                        objCommon.DebugLog("Send Email to:" + strMailTo);
                        if (strMailTo.Trim().Length > constEmailMinLength)
                        {
                            // Body comes from BatteryAlarmBody with the hex node ID, name and
                            // location; BatterySMS below takes only name and location.
                            strEmailBody = formatBatteryAlarmEmailContent(dr["NodeID"].ToString(), dr["NodeName"].ToString(), strLocation);
                            if (!SendWeb_Email(strMailTo, ConfigurationSettings.AppSettings["BatteryAlarmSubject"].ToString(), strEmailBody))
                            {
                                blnNotifySuccessFlag = false;
                                objCommon.ErrorLog("Failed to send email for node:" + intNodeID.ToString());
                            }
                        }
                    }
                    #endregion
                    if (blnSMSEnabled)
                    {
                        strSMSTo = getPhoneTo(dtNotificationInfo);
                        objCommon.DebugLog("Send SMS to:" + strSMSTo);
                        if (strSMSTo.Trim().Length >= constPhoneMinLength)
                        {
                            strSMSBody = string.Format(ConfigurationSettings.AppSettings["BatterySMS"].ToString(), dr["NodeName"].ToString(), strLocation);
                            if (!SendWeb_SMS(strSMSTo, "", strSMSBody))
                            {
                                blnNotifySuccessFlag = false;
                                objCommon.ErrorLog("Failed to send sms for node:" + intNodeID.ToString());
                            }
                        }
                    }
                    UpdateNotificationSentStatus(intDiagnosticDataID);
                }
                #endregion
            }
            catch (Exception ex04)
            {
                objCommon.FatalLog("Error Occured in Battery Alarm", ex04);
                ex04 = null;
            }
        }
        private void sendOverrideAlarm(DataTable dtOverrideStatus, bool blnEmailEnabled, bool blnSMSEnabled)
        {
            try
            {
                objCommon.DebugLog("Override Alarm record Count:" + dtOverrideStatus.Rows.Count.ToString());
                #region Override Alarm
                foreach (DataRow dr in dtOverrideStatus.Rows)
                {
                    intAlarmTypeID = int.Parse(dr["AlarmTypeID"].ToString());
                    intNodeID = int.Parse(dr["NodeID"].ToString());
                    intDiagnosticDataID = int.Parse(dr["DiagnosticDataID"].ToString());
                    if (!dr.IsNull("Location"))
                    {
                        strLocation = dr["Location"].ToString();
                    }
                    else
                    {
                        strLocation = "";
                    }
                    // Recipients are looked up with type 0 whatever the override type.
                    dtNotificationInfo = objDBComponent.GetNotificationInfo(intNodeID, 0);
                    #region Send Email
                    if (blnEmailEnabled)
                    {
                        strMailTo = getMailTo(dtNotificationInfo);
                        objCommon.DebugLog("Send Email to:" + strMailTo);
                        if (strMailTo.Trim().Length > constEmailMinLength)
                        {
                            strEmailBody = formatOverrideAlarmContent(dr["NodeID"].ToString(), dr["NodeName"].ToString(), strLocation, intAlarmTypeID);
                            // Type 8 selects the manual subject and any other type the occupancy
                            // one; formatOverrideAlarmContent tests for type 7 instead, so the two
                            // agree for types 7 and 8.
                            if (intAlarmTypeID == ManualOverrideAlarm)
                            {
                                strEmailSubject = ConfigurationSettings.AppSettings["ManualOverrideSubject"].ToString();
                            }
                            else
                            {
                                strEmailSubject = ConfigurationSettings.AppSettings["OccOverrideSubject"].ToString();
                            }
                            if (!SendWeb_Email(strMailTo, strEmailSubject, strEmailBody))
                            {
                                blnNotifySuccessFlag = false;
                                objCommon.ErrorLog("Failed to send email for node:" + intNodeID.ToString());
                            }
                        }
                    }
                    #endregion
                    if (blnSMSEnabled)
                    {
                        strSMSTo = getPhoneTo(dtNotificationInfo);
                        objCommon.DebugLog("Send SMS to:" + strSMSTo);
                        if (strSMSTo.Trim().Length >= constPhoneMinLength)
                        {
                            // Same rule as the subject: type 8 uses ManualOverrideSMS and anything
                            // else OccOverrideSMS, each with {0} node name and {1} location.
                            if (intAlarmTypeID == ManualOverrideAlarm)
                            {
                                strSMSBody = string.Format(ConfigurationSettings.AppSettings["ManualOverrideSMS"].ToString(), dr["NodeName"].ToString(), strLocation);
                            }
                            else
                            {
                                strSMSBody = string.Format(ConfigurationSettings.AppSettings["OccOverrideSMS"].ToString(), dr["NodeName"].ToString(), strLocation);
                            }
                            if (!SendWeb_SMS(strSMSTo, "", strSMSBody))
                            {
                                blnNotifySuccessFlag = false;
                                objCommon.ErrorLog("Failed to send sms for node:" + intNodeID.ToString());
                            }
                        }
                    }
                    UpdateNotificationSentStatus(intDiagnosticDataID);
                }
                #endregion
            }
            catch (Exception ex04)
            {
                objCommon.FatalLog("Error Occured in Override Alarm", ex04);
                ex04 = null;
            }
        }
        #endregion

        #region Common Methods
        /// <summary>
        /// Marks a diagnostic record as notified by passing 0 for the node ID; callers in this
        /// class ignore the returned result.
        /// </summary>
        private bool UpdateNotificationSentStatus(int DiagnosticDataID)
        {
            return objDBComponent.UpdateNotificationSentStatus(DiagnosticDataID, 0);
        }
        /// <summary>
        /// Node-level variant used for defective nodes; the data layer receives 0 as the diagnostic
        /// ID and NodeID second.
        /// </summary>
        private bool UpdateNotificationSentStatus(int DiagnosticDataID, int NodeID)
        {
            return objDBComponent.UpdateNotificationSentStatus(0, NodeID);
        }
        /// <summary>
        /// Thin wrapper that routes to SendWeb_Email and returns its result.
        /// </summary>
        private bool sendEMail(string strMailTo, string Subject, string MailBody)
        {
            return SendWeb_Email(strMailTo, Subject, MailBody);
        }

        /// <summary>
        /// Sends one message to every address in a separator-joined list through the remote message
        /// service. Returns false for an empty string or when anything throws, including a
        /// separator setting that is not exactly one character. Returns true otherwise, without
        /// checking the content of the service reply.
        /// </summary>
        private bool SendWeb_Email(string strMailTo, string Subject, string MailBody)
        {
            // Only an exactly empty string is rejected here; callers have already required a
            // minimum trimmed length.
            if (strMailTo == "") return false;
            try
            {
                char[] seperators = new char[1];
                seperators[0] = char.Parse(ConfigurationSettings.AppSettings["EmailIDSeperator"].ToString());
                string[] strToEmailIds = strMailTo.Split(seperators[0]);
                Reply response;
                Login login = new Login();
                login.nickname = "<NICKNAME>";
                login.username = "<USERNAME>";
                login.password = "<PASSWORD>";

                Recipient[] recipients = new Recipient[strToEmailIds.Count()];
                for (int no = 0; no < strToEmailIds.Count(); no++)
                {
                    recipients[no] = new Recipient();
                    // Delivery type 1 is used for email here; SendWeb_SMS sets 0.
                    recipients[no].deliveryType = 1;
                    recipients[no].destination = strToEmailIds[no];
                }
                ExtraParams extraParams = new ExtraParams();
                TxTMessageV2ServiceService service = new TxTMessageV2ServiceService();
                // A single request carries every recipient, with an empty string and a default
                // ExtraParams passed on each call.
                response = service.sendMessage(login, Subject, MailBody, recipients, "", extraParams);
                objCommon.DebugLog("SendWeb_Email successful." + response.message + ";" + strMailTo);
            }
            catch (Exception e)
            {
                // Failures are logged only at debug level here; when this returns false, the
                // caller logs its own error with the node ID.
                objCommon.DebugLog("Exeption:" + e.Message);
                return false;
            }
            return true;

        }

        /// <summary>
        /// Mirrors SendWeb_Email with delivery type 0; the first parameter holds phone numbers
        /// joined by the EmailIDSeperator character, and every caller passes an empty Subject.
        /// </summary>
        private bool SendWeb_SMS(string strMailTo, string Subject, string MailBody)
        {
            if (strMailTo == "") return false;
            try
            {
                char[] seperators = new char[1];
                seperators[0] = char.Parse(ConfigurationSettings.AppSettings["EmailIDSeperator"].ToString());
                string[] strToEmailIds = strMailTo.Split(seperators[0]);
                Reply response;
                Login login = new Login();
                login.nickname = "<NICKNAME>";
                login.username = "<USERNAME>";
                login.password = "<PASSWORD>";

                Recipient[] recipients = new Recipient[strToEmailIds.Count()];
                for (int no = 0; no < strToEmailIds.Count(); no++)
                {
                    recipients[no] = new Recipient();
                    recipients[no].deliveryType = 0;       // SMS
                    recipients[no].destination = strToEmailIds[no];
                }
                ExtraParams extraParams = new ExtraParams();
                TxTMessageV2ServiceService service = new TxTMessageV2ServiceService();
                response = service.sendMessage(login, Subject, MailBody, recipients, "", extraParams);
                objCommon.DebugLog("SendWeb_SMS successful. " + response.message + ";" + strMailTo);
            }
            catch (Exception e)
            {
                objCommon.DebugLog("Exeption:" + e.Message);
                return false;
            }
            return true;
        }


        /// <summary>
        /// Email path through a configured mail server: server, sender and HTML flag come from
        /// appSettings and CC is empty; it returns true only when the component returns code 000.
        /// </summary>
        private bool sendEMailViaLocalServer(string strMailTo, string Subject, string MailBody)
        {
            WPT_CommunicationComponent.EMailComponent objEmail = new WPT_CommunicationComponent.EMailComponent();
            WPT_CommunicationComponent.EMailInput emailInput;
            WPT_CommunicationComponent.CommunicationOutput Output;

            objEmail.MailServer = ConfigurationSettings.AppSettings["EmailServerName"].ToString();
            objEmail.MailFrom = ConfigurationSettings.AppSettings["MailFrom"].ToString();
            objEmail.MailTo = strMailTo;
            objEmail.MailCC = "";
            objEmail.MailSubject = Subject;
            objEmail.MailBody = MailBody;
            objEmail.HTMLFlag = System.Boolean.Parse(ConfigurationSettings.AppSettings["HTMLFlag"].ToString());
            Output = objEmail.SendEMail();

            if (Output.ReturnCode == "000")
            {
                return true;
            }
            return false;

        }
        /// <summary>
        /// Builds the temperature alarm email from SetTempEmailBody: {0} node ID as four-digit
        /// uppercase hex, {1} name, {2} location, {3} set point, {4} metric label, {5} value.
        /// </summary>
        private string formatEmailContent(string NodeID, string NodeName, string Location, string Value, int intAlarmTypeID,string SetPoint)
        {
            string emailBody = System.Configuration.ConfigurationSettings.AppSettings["SetTempEmailBody"].ToString();
            // Alarm type 1 labels the value as a set point; any other type labels it as zone
            // temperature.
            string metric = "Current Set Point";
            if (intAlarmTypeID != 1)
            {
                metric = "Current Zone Temperature";
            }
            // Example: NodeID "255" formats as 00FF; X4 is a minimum width, so IDs above 65535
            // print more hex digits.
            emailBody = string.Format(emailBody, string.Format("{0:X4}", Int32.Parse(NodeID)), NodeName, Location, SetPoint + " °F", metric, Value + " °F");

            string strTemperatureType = ConfigurationSettings.AppSettings["TemperatureType"].ToString();

            // For Celsius the template is formatted again from the raw setting, replacing the
            // Fahrenheit result above; for example a value of 77 becomes (77 - 32) / 1.8 = 25,
            // shown as 25 °C.
            if (strTemperatureType == "C")
            {
                // Convert Values to respective Celsius type
                int SetPointCelsius = (int)Math.Round((Int32.Parse(SetPoint) - 32) / 1.8);
                string setPoint = SetPointCelsius.ToString() + " °C";
                int ValueCelsius = (int)Math.Round((Int32.Parse(Value) - 32) / 1.8);
                string value = ValueCelsius.ToString() + " °C";

                emailBody = string.Format(System.Configuration.ConfigurationSettings.AppSettings["SetTempEmailBody"].ToString(), string.Format("{0:X4}", Int32.Parse(NodeID)), NodeName, Location, setPoint, metric, value);

            }

            return emailBody;
        }
        /// <summary>
        /// Defective-node body: DefectiveNodeEmailBody with {0} hex node ID, {1} name and {2}
        /// location.
        /// </summary>
        private string formatEmailContent(string NodeID, string NodeName, string Location)
        {
            string emailBody = System.Configuration.ConfigurationSettings.AppSettings["DefectiveNodeEmailBody"].ToString();
            emailBody = string.Format(emailBody, string.Format("{0:X4}", Int32.Parse(NodeID)), NodeName, Location);
            return emailBody;
        }
        /// <summary>
        /// Battery body: BatteryAlarmBody with the same three placeholders as the defective-node
        /// body.
        /// </summary>
        private string formatBatteryAlarmEmailContent(string NodeID, string NodeName, string Location)
        {
            string emailBody = System.Configuration.ConfigurationSettings.AppSettings["BatteryAlarmBody"].ToString();
            emailBody = string.Format(emailBody, string.Format("{0:X4}", Int32.Parse(NodeID)), NodeName, Location);
            return emailBody;
        }
        /// <summary>
        /// Type 7 chooses OccOverrideBody and every other type ManualOverrideBody; both take the
        /// hex node ID, name and location.
        /// </summary>
        private string formatOverrideAlarmContent(string NodeID, string NodeName, string Location, int alarmType)
        {
            string emailBody = "";
            if (alarmType == OccOverrideAlarm)
            {
                emailBody = System.Configuration.ConfigurationSettings.AppSettings["OccOverrideBody"].ToString();
                emailBody = string.Format(emailBody, string.Format("{0:X4}", Int32.Parse(NodeID)), NodeName, Location);
            }
            else
            {
                emailBody = System.Configuration.ConfigurationSettings.AppSettings["ManualOverrideBody"].ToString();
                emailBody = string.Format(emailBody, string.Format("{0:X4}", Int32.Parse(NodeID)), NodeName, Location);
            }
            return emailBody;
        }
        private string getMailTo(DataTable dtUserInfo)
        {
            StringBuilder strEmail = new StringBuilder();
            char[] seperators = new char[1];
            seperators[0] = char.Parse(ConfigurationSettings.AppSettings["EmailIDSeperator"].ToString());
            foreach (DataRow dr in dtUserInfo.Rows)
            {
                if (!dr.IsNull("Email"))
                {
                    strEmail.Append(dr["Email"].ToString() + seperators[0].ToString());
                }
            }
            return strEmail.ToString().Trim(seperators);
        }

        /// <summary>
        /// Builds the SMS list the same way as getMailTo, putting in front of each non-null Phone
        /// its PhonePrefix, or 1 when that column is null. Example: phone 5551234567 with no prefix
        /// becomes 15551234567.
        /// </summary>
        private string getPhoneTo(DataTable dtUserInfo)
        {
            StringBuilder strPhone = new StringBuilder();
            char[] seperators = new char[1];
            seperators[0] = char.Parse(ConfigurationSettings.AppSettings["EmailIDSeperator"].ToString());
            foreach (DataRow dr in dtUserInfo.Rows)
            {
                if (!dr.IsNull("Phone"))
                {
                    string prefix = "1";    // Default
                    if (!dr.IsNull("PhonePrefix"))
                    {
                        prefix = dr["PhonePrefix"].ToString();
                    }

                    strPhone.Append(prefix + dr["Phone"].ToString() + seperators[0].ToString());
                }
            }
            return strPhone.ToString().Trim(seperators);
        }
        /// <summary>
        /// Returns 0 when the text is not a valid integer, for example "abc" or null, instead of
        /// throwing as int.Parse does.
        /// </summary>
        private int parseInt(string strValue)
        {
            int intVal = 0;
            int.TryParse(strValue, out intVal);
            return intVal;
        }
        #endregion
    }
}
