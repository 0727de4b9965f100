/*
 * Checks the upload client against the web host's upload service, which appends a line to
 * site/UploadService.txt for each site number it hands out and each upload it takes. Each test
 * first sets the WPT_SiteSettings row through TestSite.Query, then runs the client in a fresh
 * application domain whose config points at the chosen server address, and then checks three
 * things: the client's log messages, the lines the service appended, and the row left in the
 * database.
 */
using System;
using System.Configuration;
using System.Data.Common;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Xml.Linq;
using log4net.Appender;
using log4net.Config;
using WPT_WebServiceClient;
using WPT_WebServiceClient.WPTUploadService;
using Xunit;

namespace WptTests
{
    /// <summary>
    /// The upload client (part 004) against the upload server's stand-in on the web host, whose
    /// UploadService.txt (in site/) holds one line per site number handed out and per upload.
    /// </summary>
    public class UploadTests
    {
        public UploadTests()
        {
            // Runs before every test, so the host is started by the first test that finds the
            // service not answering.
            TestSite.EnsureWebHost("UploadService.asmx?wsdl");
        }

        [Fact]
        public void ANewSiteGetsItsNumberFromTheServerUploadsItsTablesAndStoresTheUploadTime()
        {
            // With no stored row the client has no site number and must ask the server for one.
            TestSite.Query("DELETE FROM WPT_SiteSettings");

            Assert.Contains("Successfully Completed", Upload());

            string siteID = TestSite.Query("SELECT SiteID FROM WPT_SiteSettings");
            Assert.Contains("GetSiteID " + siteID, Received());
            // The row count is read from the database as text, so the service's line must name
            // WPT_Nodes with the same count.
            Assert.Contains(Received(), l => l.StartsWith("UploadDataVersion2 site " + siteID + ": WPT_SiteSettings 1, WPT_Nodes " + TestSite.Query("SELECT COUNT(*) FROM WPT_Nodes") + ", "));
            Assert.NotEqual("", TestSite.Query("SELECT LastUploadedTime FROM WPT_SiteSettings"));
        }

        [Theory]
        [InlineData(true, "Successfully Completed")]
        [InlineData(false, "Unknown site ID 999999")]
        public void AnExistingSiteUploadsUnderItsNumberAndKeepsItsRowWhenTheServerRefuses(bool known, string logged)
        {
            int siteID = 999999;
            if (known)
            {
                // Asks the server for a fresh number, so the stored site is one the server knows;
                // 999999 is the number the server refuses, as the expected log line shows.
                siteID = InDomain(run => run.GetSiteID());
            }
            TestSite.Query("DELETE FROM WPT_SiteSettings; INSERT INTO WPT_SiteSettings (SiteID) VALUES (" + siteID + ")");
            // Counted before the upload, so the check after it proves that a stored site makes the
            // client ask for no new number.
            int handedOut = Received().Count(l => l.StartsWith("GetSiteID "));

            Assert.Contains(logged, Upload());

            Assert.Equal(handedOut, Received().Count(l => l.StartsWith("GetSiteID ")));
            Assert.Equal(siteID.ToString(), TestSite.Query("SELECT SiteID FROM WPT_SiteSettings"));
            // The upload time is stored only when the server accepts the upload.
            Assert.Equal(known, TestSite.Query("SELECT LastUploadedTime FROM WPT_SiteSettings") != "");
        }

        [Theory]
        [InlineData("999998", 3)]
        // Without a stored site the site lookup fails, and no upload is sent without its site.
        [InlineData("", 1)]
        public void AServerThatIsDownIsTriedThreeTimesAndNoSiteIsCreated(string siteID, int attempts)
        {
            // An empty siteID leaves the table empty; any other value is stored as the one row.
            TestSite.Query("DELETE FROM WPT_SiteSettings" + (siteID != "" ? "; INSERT INTO WPT_SiteSettings (SiteID) VALUES (" + siteID + ")" : ""));

            string[] log = Upload("http://127.0.0.1:9/UploadService.asmx");

            // The client's three failure messages, in the order they are logged.
            string[] failures = { "Exeption Occured in Ist Attempt.", "Exeption Occured in 2nd Attempt.", "Error in Connecting to Central server Web Service." };
            // Keeps only failure messages, in log order. With a stored site, all three attempts
            // fail. With none, only the first message appears.
            Assert.Equal(failures.Take(attempts), log.Where(failures.Contains));
            Assert.Equal(siteID, TestSite.Query("SELECT SiteID FROM WPT_SiteSettings"));
            Assert.Equal("", TestSite.Query("SELECT LastUploadedTime FROM WPT_SiteSettings"));
        }

        /// <summary>
        /// The stand-in's lines: "GetSiteID n" and "UploadDataVersion2 site n: table rows, ...".
        /// </summary>
        private static string[] Received()
        {
            string file = Path.Combine(TestSite.Root, "site", "UploadService.txt");
            return File.Exists(file) ? File.ReadAllLines(file) : new string[0];
        }

        /// <summary>
        /// One upload in its own application domain (Mono's WCF reads its client endpoints from the
        /// domain's config only there), whose config is this one with the server's address changed
        /// when one is given. Returns the upload's log messages, without their prefix.
        /// </summary>
        private static string[] Upload(string address = null)
        {
            return InDomain(run => run.Upload(), address);
        }

        private static T InDomain<T>(Func<UploadRun, T> call, string address = null)
        {
            // Starts from this domain's own config, so everything but the endpoint address stays
            // the same.
            XDocument config = XDocument.Load(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
            if (address != null)
            {
                // Single throws unless exactly one endpoint has that name.
                config.Descendants("endpoint").Single(e => (string)e.Attribute("name") == "UploadServiceSoap1").SetAttributeValue("address", address);
            }
            string file = Path.GetTempFileName();
            config.Save(file);
            // The same base directory lets the new domain load the test and client assemblies.
            AppDomain domain = AppDomain.CreateDomain("upload", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = file });
            try
            {
                // Because UploadRun derives from MarshalByRefObject, this returns a proxy, and the
                // call runs inside the new domain under the temporary config.
                return call((UploadRun)domain.CreateInstanceAndUnwrap(typeof(UploadRun).Assembly.FullName, typeof(UploadRun).FullName));
            }
            finally
            {
                // Runs even when the call throws, so no domain or temporary file is left behind.
                AppDomain.Unload(domain);
                File.Delete(file);
            }
        }

        public class UploadRun : MarshalByRefObject
        {
            public int GetSiteID()
            {
                UploadServiceSoapClient client = new UploadServiceSoapClient("UploadServiceSoap1");
                int siteID = client.GetSiteID();
                client.Close();
                return siteID;
            }

            public string[] Upload()
            {
                MemoryAppender log = new MemoryAppender();
                // Adds the appender to the root logger of this domain only, so it catches the
                // client's messages.
                BasicConfigurator.Configure(log);
                new UploaderWSClient("0").ExecuteService();
                // Drops everything up to and including ":  ", so "x:  Successfully Completed"
                // becomes "Successfully Completed".
                return log.GetEvents().Select(e => e.RenderedMessage.Substring(e.RenderedMessage.IndexOf(":  ") + 3)).ToArray();
            }
        }
    }
}
