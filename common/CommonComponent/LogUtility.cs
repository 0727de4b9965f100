using System;
using log4net;
using log4net.Config;

namespace IXROTIX.CommonComponent
{
    /// <summary>
    /// The common logging component of the site software: every part logs through it, with a
    /// prefix naming the caller. It hands each entry to log4net, configured from the running
    /// program's configuration file (its log4net section).
    /// </summary>
    public class LogUtility
    {
        public enum LogLevel
        {
            Debug,
            Information,
            Error,
            Critical
        }

        static LogUtility()
        {
            if (!LogManager.GetRepository().Configured)
            {
                XmlConfigurator.Configure();
            }
        }

        public static void LogMessage(string prefix, string message, LogLevel level)
        {
            Log(prefix, message, level, null);
        }

        public static void LogException(string prefix, string message, LogLevel level, Exception ex, string extraInfo)
        {
            if (!string.IsNullOrEmpty(extraInfo))
            {
                message += " " + extraInfo;
            }
            Log(prefix, message, level, ex);
        }

        private static void Log(string prefix, string message, LogLevel level, Exception ex)
        {
            ILog logger = LogManager.GetLogger(typeof(LogUtility));
            string text = prefix + " " + message;
            switch (level)
            {
                case LogLevel.Debug:
                    logger.Debug(text, ex);
                    break;
                case LogLevel.Information:
                    logger.Info(text, ex);
                    break;
                case LogLevel.Error:
                    logger.Error(text, ex);
                    break;
                default:
                    logger.Fatal(text, ex);
                    break;
            }
        }
    }
}
