using System;
using System.Diagnostics.SymbolStore;

namespace VelmeDex
{
    /// <summary>
    /// Logging helpers that stamp every message with LogPrefix, so this task's lines can be picked
    /// out of a shared log.
    /// </summary>
    public  class Common
    {
        // ClassMembers
        private IXROTIX.CommonComponent.LogUtility	AppLog = new IXROTIX.CommonComponent.LogUtility();
        /// <summary>
        /// Public and mutable. Changing it changes the prefix on every later log line from this
        /// instance.
        /// </summary>
        public string			    LogPrefix = "NOTIFICAITON : ";

        /// <summary>
        /// Parses the text as hex with no "0x" prefix: "00FF" gives 255. Bad input throws
        /// FormatException, and a value past Int32.MaxValue throws OverflowException.
        /// </summary>
        public int HextoDecimal(string HexNumber)
        {
            int IntegerValue = 0;
            IntegerValue = System.Int32.Parse(HexNumber, System.Globalization.NumberStyles.HexNumber);
            return IntegerValue;
        }

    #region "Log"
        /// <summary>
        /// This method logs debug messages.
        /// </summary>
        /// <param name="Message">Log message.</param>
        public void DebugLog(string Message)
        {
            IXROTIX.CommonComponent.LogUtility.LogMessage(LogPrefix, Message, IXROTIX.CommonComponent.LogUtility.LogLevel.Debug);
        }

        /// <summary>
        /// This method logs Info messages.
        /// </summary>
        /// <param name="Message">Log message.</param>
        public void InfoLog(string Message)
        {
            IXROTIX.CommonComponent.LogUtility.LogMessage(LogPrefix, Message, IXROTIX.CommonComponent.LogUtility.LogLevel.Information);
        }

        /// <summary>
        /// This method logs error messages.
        /// </summary>
        /// <param name="Message">Log message.</param>
        public void ErrorLog(string Message)
        {
            IXROTIX.CommonComponent.LogUtility.LogMessage(LogPrefix, Message, IXROTIX.CommonComponent.LogUtility.LogLevel.Error);
        }
        /// <summary>
        /// This method logs fatal errors with their exception.
        /// </summary>
        /// <param name="Message">Log message.</param>
        public void FatalLog(string Message, System.Exception ex)
        {
            // The exception is passed along with the message, so the full details reach the log.
            // The last argument is always null here.
            IXROTIX.CommonComponent.LogUtility.LogException(LogPrefix, Message, IXROTIX.CommonComponent.LogUtility.LogLevel.Critical, ex, null);
        }
        #endregion
    }
}
