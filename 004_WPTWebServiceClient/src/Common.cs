#region Using Directives
using System;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Globalization;
#endregion

namespace WPT_WebServiceClient
{
    /// <summary>
    /// Helper methods that prefix every log message with LogPrefix before passing it to LogUtility.
    /// </summary>
    public class Common
    {
        IXROTIX.CommonComponent.LogUtility AppLog = new IXROTIX.CommonComponent.LogUtility();
        /// <summary>
        /// This prefix is prepended to every message and is public, so callers can change it for
        /// all later entries.
        /// </summary>
        public String LogPrefix = "UploaderWSClient : ";

        /// <summary>
        /// Converts Hexa decimal number to decimal format.
        /// </summary>
        /// <param name="HexNumber">The Hex no to be Converted.</param>
        /// <returns>the decimal value as Integer.</returns>
        public int HextoDecimal(String HexNumber)
        {
            int decIntValue = 0;
            // Accepts hex digits only, with no "0x" prefix, so "1A" returns 26. Malformed input
            // throws FormatException. Values above 7FFFFFFF are read as negative, so "FFFFFFFF"
            // returns -1.
            decIntValue = int.Parse(HexNumber, NumberStyles.HexNumber);
            return decIntValue;
        }

        /// <summary>
        /// Debug log. helps in debugging the code.
        /// </summary>
        /// <param name="Message"></param>
        public void DebugLog(String Message)
        {
            IXROTIX.CommonComponent.LogUtility.LogMessage(LogPrefix, Message, IXROTIX.CommonComponent.LogUtility.LogLevel.Debug);
        }

        /// <summary>
        /// Info log. writes to event viewer, windows app service.
        /// </summary>
        /// <param name="Message"></param>
        public void InfoLog(String Message)
        {
            IXROTIX.CommonComponent.LogUtility.LogMessage(LogPrefix, Message, IXROTIX.CommonComponent.LogUtility.LogLevel.Information);
        }

        /// <summary>
        /// writes error log to event viewer, windows app service.
        /// </summary>
        /// <param name="Message"></param>
        public void ErrorLog(String Message)
        {
            IXROTIX.CommonComponent.LogUtility.LogMessage(LogPrefix, Message, IXROTIX.CommonComponent.LogUtility.LogLevel.Error);
        }

        /// <summary>
        /// Logs to the Error Log. and writes to event log. windows app service.
        /// </summary>
        /// <param name="Message"></param>
        public void FatalLog(String Message, Exception ex)
        {
            // Logged at Critical level with the full exception. The final argument is always null
            // here.
            IXROTIX.CommonComponent.LogUtility.LogException(LogPrefix, Message, IXROTIX.CommonComponent.LogUtility.LogLevel.Critical, ex, null);
        }

    }
}
