/*
 * Runs as a Windows service that checks a license when the service object is constructed and, only
 * if the check passes, prepares a background thread that shows a USBReader form once the service
 * starts. The constructor creates the License and LogUtility objects and calls CheckLicense. On
 * failure it logs, shows a message box and calls Stop, leaving the polling thread null, so OnStart
 * then only logs. OnStop hides the form and aborts the polling thread; the thread and form fields
 * are shared between the service control callbacks and the polling thread.
 */
using System;
using System.Linq;
using System.ServiceProcess;
using System.Diagnostics;
using System.Threading;
using System.Text;
using Microsoft.VisualBasic;
using CY_LicensingComponent;
using IXROTIX.CommonComponent;
using System.Windows.Forms;



namespace WPT_USBDCService
{
    public partial class Service1 : ServiceBase
    {
        // Constants
        public const string constLogSource = "Service1";

        // Private members
        private System.Threading.Thread m_oPollingThread;

        /// <summary>
        /// Delay in milliseconds for Thread.Sleep before the form is shown and again after an
        /// exception; the checked cast throws OverflowException for values above int.MaxValue.
        /// </summary>
        public long SMS_POLL_TIME = 1;
        /// <summary>
        /// Assigned on the polling thread and read by OnStop on the service control thread.
        /// </summary>
        private USBReader frmUSBReader;

        private License m_License;
        private LogUtility LogUtility;

        // Methods
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                    components.Dispose();
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        [DebuggerNonUserCode()]
        [MTAThread()]
        public static void Main()
        {
            ServiceBase[] ServicesToRun = new ServiceBase[] { new Service1() };
            ServiceBase.Run(ServicesToRun);
        }

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.ServiceName = constLogSource;
        }

        protected override void OnStart(string[] args)
        {
            // do this just to make sure LogUtility is created successfully.
            if (LogUtility == null)
            {
                LogUtility = new LogUtility();
            }
            // Only non-null when the license check succeeded; a Thread object can be started once,
            // so Start is not repeatable on the same instance.
            if (m_oPollingThread != null)
            {
                m_oPollingThread.Start();
            }
            LogUtility.LogMessage(constLogSource, "Call OnStart()", LogUtility.LogLevel.Information);
        }

        protected override void OnStop()
        {
            try
            {
                if (frmUSBReader != null)
                    frmUSBReader.Hide();
                // The field is set to null only if ThreadAbortException is caught on this thread;
                // after a plain abort it still holds the aborted thread.
                if (m_oPollingThread != null)
                    m_oPollingThread.Abort();
            }
            catch (ThreadAbortException)
            {
                m_oPollingThread = null;
            }
        }

        private bool CheckLicense()
        {
            bool ret = false;

            // do this just to make sure LogUtility is created successfully.
            if (LogUtility == null)
            {
                LogUtility = new LogUtility();
            }

            try
            {
                string licensed = m_License.CheckLicense("WPT_PRODUCT_LINE");
                // "Not Required" and "Yes key" count as licensed; "Not Match", "No key" and
                // "Failed" each get their own log line, and any other string returns false without
                // logging.
                if (licensed == "Not Required" || licensed == "Yes key")
                {
                    ret = true;
                }
                else
                {
                    if (licensed == "Not Match")
                    {
                        LogUtility.LogMessage(constLogSource, "The key does not match. Please use the original dongle key.", LogUtility.LogLevel.Error);
                    }
                    else if (licensed == "No key")
                    {
                        LogUtility.LogMessage(constLogSource, "The key USB drive or SD card is not found.", LogUtility.LogLevel.Error);
                    }
                    else if (licensed == "Failed")
                    {
                        LogUtility.LogMessage(constLogSource, licensed, LogUtility.LogLevel.Error);
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception from the license component also returns false, so the constructor
                // treats it the same as a missing license.
                LogUtility.LogException(constLogSource, "Checking license failed!", LogUtility.LogLevel.Error, ex, null);
            }
            finally
            {
            }
            return ret;
        }

        private void PollProcess()
        {
            // do this just to make sure LogUtility is created successfully.
            if (LogUtility == null)
            {
                LogUtility = new LogUtility();
            }

            try
            {
                System.Threading.Thread.Sleep(checked((int)SMS_POLL_TIME));
                LogUtility.LogMessage(constLogSource, "Call USBReader Form", LogUtility.LogLevel.Information);
                // Launch USB main form
                frmUSBReader = new USBReader();
                frmUSBReader.StartPosition = FormStartPosition.Manual;
                // A manual start position with a large negative location places the window well
                // outside the visible screen area.
                frmUSBReader.Location = new System.Drawing.Point(-3000, -1750);

                // ShowDialog blocks this thread in the form's message loop, so PollProcess returns
                // and the thread ends only when the form closes.
                frmUSBReader.ShowDialog();
            }
            catch (Exception ex)
            {
                StringBuilder exMsg = new StringBuilder();
                if (!string.IsNullOrEmpty(ex.Message))
                {
                    exMsg.Append(ex.Message + ";");
                }
                if (ex.InnerException != null)
                {
                    exMsg.Append(ex.InnerException.ToString() + ";");
                }
                if (ex.StackTrace != null)
                {
                    exMsg.Append(ex.StackTrace.ToString());
                }
                LogUtility.LogMessage(constLogSource, "Exception-" + ex.Message, LogUtility.LogLevel.Error);
                // After the wait the method returns and the thread ends; nothing in this class
                // restarts it.
                System.Threading.Thread.Sleep(checked((int)SMS_POLL_TIME));
            }

        }

        public Service1()
            : base()
        {
            //This call is required by the Windows.Forms Designer.
            InitializeComponent();

            // Must be created before CheckLicense, which calls m_License without a null check.
            m_License = new License();
            
            //Instanciate a LogUtility object for error logging
            LogUtility = new LogUtility();

            // On failure m_oPollingThread stays null, which is what keeps OnStart from starting
            // any work.
            if (!CheckLicense())
            {
                LogUtility.LogMessage(constLogSource, "Valid license does not exist!", LogUtility.LogLevel.Error);
                MessageBox.Show("Valid license does not exist!", "License Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Stop();

            }
            else
            {
                //Instanciate the threads
                m_oPollingThread = new System.Threading.Thread(new System.Threading.ThreadStart(PollProcess));

            }
        }
    }
}
