/*
 * Checks that the USB collector service, when built without a key drive, logs two errors and shows
 * a "License Error" box. A second thread closes that box so construction can finish, and the test
 * then reads the private polling-thread field to check that no reader thread was started.
 */
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using log4net.Appender;
using log4net.Config;
using WPT_USBDCService;
using Xunit;

namespace WptTests
{
    public class UsbCollectorServiceTests
    {
        [Fact]
        public void WithoutKeyTheServiceLogsShowsLicenceErrorAndStartsNoReader()
        {
            MemoryAppender log = new MemoryAppender();
            BasicConfigurator.Configure(log);
            string boxTitle = null;
            // Checks every 50 ms, up to 200 times, for the first open form. It records the form's
            // title and closes it through Invoke, on the thread that owns the form.
            Thread closer = new Thread(() =>
            {
                for (int i = 0; i < 200 && boxTitle == null; i++)
                {
                    Thread.Sleep(50);
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault();
                    if (box != null)
                    {
                        boxTitle = box.Text;
                        box.Invoke(new MethodInvoker(box.Close));
                    }
                }
            });
            closer.Start();

            Service1 service = new Service1();
            // Waits for the closer, so boxTitle is read only after it is set or the checks have
            // run out.
            closer.Join();

            string[] messages = log.GetEvents().Select(e => e.RenderedMessage).ToArray();
            Assert.Contains("Service1 The key USB drive or SD card is not found.", messages);
            Assert.Contains("Service1 Valid license does not exist!", messages);
            Assert.Equal("License Error", boxTitle);
            FieldInfo thread = typeof(Service1).GetField("m_oPollingThread", BindingFlags.NonPublic | BindingFlags.Instance);
            Assert.Null(thread.GetValue(service));
        }
    }
}
