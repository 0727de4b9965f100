using System;
using System.Web;

namespace WPT_DiagnosticComponent
{
    public class Common
    {
        #region Fields

        private IXROTIX.CommonComponent.LogUtility AppLog = new IXROTIX.CommonComponent.LogUtility();
        public string LogPrefix = "ANALYZER : ";

        #endregion Fields

        #region Methods

        /// <summary>
        /// Throws FormatException on an empty or non-hex string; callers rely on the parser's catch
        /// for that.
        /// </summary>
        public int HextoDecimal(string HexNumber)
        {
            int i = 0;
            i = int.Parse(HexNumber, System.Globalization.NumberStyles.HexNumber);
            return i;
        }
        /// <summary>
        /// Log Debug messages
        /// </summary>
        /// <param name="Message">Message to be logged</param>
        public void DebugLog(string Message)
        {
            //Calling the wrapper from APP_FrameWork to log debug messages

            IXROTIX.CommonComponent.LogUtility.LogMessage(this.LogPrefix, Message, IXROTIX.CommonComponent.LogUtility.LogLevel.Debug);
        }

        /// <summary>
        /// Log Info messages
        /// </summary>
        /// <param name="Message">Message to be logged</param>
        public void InfoLog(string Message)
        {
            //Calling the wrapper from APP_FrameWork to log Info messages

            IXROTIX.CommonComponent.LogUtility.LogMessage(this.LogPrefix, Message, IXROTIX.CommonComponent.LogUtility.LogLevel.Information);
        }

        /// <summary>
        /// Log error messages
        /// </summary>
        /// <param name="Message">Message to be logged</param>
        public void ErrorLog(string Message)
        {
            //Calling the wrapper from APP_FrameWork to log error messages

            IXROTIX.CommonComponent.LogUtility.LogMessage(this.LogPrefix, Message, IXROTIX.CommonComponent.LogUtility.LogLevel.Error);
        }

        /// <summary>
        /// Log Exceptions
        /// </summary>
        /// <param name="Message">Message to be logged</param>
        /// <param name="ex">exception</param>
        public void FatalLog(string Message, Exception ex)
        {
            //Calling the wrapper from APP_FrameWork to log exceptions

            IXROTIX.CommonComponent.LogUtility.LogException(this.LogPrefix, Message, IXROTIX.CommonComponent.LogUtility.LogLevel.Critical, ex, null);
        }

        /// <summary>
        /// Returns 0 when the text is not a valid short, so bad input and a real zero look the
        /// same.
        /// </summary>
        public Int16 ParseInt16(string strValue)
        {
            Int16 Value = 0;
            Int16.TryParse(strValue, out Value);
            return Value;
        }

        /// <summary>
        /// Values outside the short range also become 0 rather than being clipped.
        /// </summary>
        public Int16 ParseInt16(int intValue)
        {
            Int16 Value = 0;
            Int16.TryParse(intValue.ToString(), out Value);
            return Value;
        }

        /// <summary>
        /// Returns bit 3 of the value, for example 0x08 gives 1 and 0x07 gives 0.
        /// </summary>
        public int TimeSyncFlag(int inValue)
        {
            if (ParseInt16((inValue >> 3) & 0x01) == 1)
            {
                return 1;
            }
            else
            {
                return 0;
            }
        }

        #endregion Methods
    }
}
