using System;
using System.Data.Common;
using System.Threading;
using AMS.Profile;
using log4net;
using log4net.Config;

namespace WptBACnetServerClasses
{
    /// <summary>
    /// Starts the BACnet server as the site's service does: the driver goes from WAITFORDB through
    /// each start state to DONE, then polls the database every "Database Poll Interval" of the
    /// config, starting again when a poll has set the restart flag, until Enter is pressed (or the
    /// input ends), or for the number of seconds given as the argument; then the driver stops.
    /// </summary>
    static class Program
    {
        private static readonly ILog logger = LogManager.GetLogger(typeof(Program));

        static void Main(string[] args)
        {
            XmlConfigurator.Configure();
            ManualResetEvent stop = new ManualResetEvent(false);
            Thread waiter = new Thread(() =>
            {
                if (args.Length > 0)
                {
                    Thread.Sleep(int.Parse(args[0]) * 1000);
                }
                else
                {
                    Console.ReadLine();
                }
                stop.Set();
            });
            waiter.IsBackground = true;
            waiter.Start();

            StartDriver(stop);
            int pollInterval = new Xml().GetValue("WPT Gateway", "Database Poll Interval", 5000);
            while (!stop.WaitOne(pollInterval))
            {
                DatabaseHelper database = new DatabaseHelper();
                BACnetDriver.Instance.PollDatabase(database);
                database.Disconnect();
                RestartIfFlagged(stop);
            }
            BACnetDriver.Instance.Stop();
            logger.Info("WPT BACnet Server stopped");
        }

        internal static void StartDriver(WaitHandle stop)
        {
            BACnetDriver.START_STATE state = BACnetDriver.START_STATE.WAITFORDB;
            while (state != BACnetDriver.START_STATE.DONE && !stop.WaitOne(0))
            {
                BACnetDriver.Instance.Start(state, out state);
            }
        }

        /// <summary>
        /// A poll sets BACnetRestartFlag when a device lacks objects that a reading needs; the
        /// driver is then stopped and started again, which builds the devices anew.
        /// </summary>
        internal static void RestartIfFlagged(WaitHandle stop)
        {
            DatabaseHelper database = new DatabaseHelper();
            DbDataReader reader = database.GetRecordset("select ConfigValue from WPT_sysConfig where ConfigName = 'BACnetRestartFlag'");
            bool restart = reader != null && reader.Read() && reader[0].ToString() == "1";
            if (reader != null)
            {
                reader.Close();
            }
            if (restart)
            {
                logger.Info("BACnetRestartFlag is set, restarting the WPT BACnet Server");
                database.ExecuteQuery("UPDATE WPT_sysConfig SET ConfigValue=0 where ConfigName = 'BACnetRestartFlag'");
                BACnetDriver.Instance.Stop();
                StartDriver(stop);
            }
            database.Disconnect();
        }
    }
}
