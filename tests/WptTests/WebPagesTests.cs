/*
 * Runs the login and administration pages through a local web host over HTTP and checks what each
 * postback returns. Most tests first seed or change database rows through TestSite.Query, then
 * fetch a page and post its form back with Post. Post copies the hidden fields scraped from the
 * fetched HTML, so every postback needs that page to be fetched first. One test skips HTTP and
 * builds the administration page in process under a 24-hour culture.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.Common;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Web.UI.WebControls;
using Xunit;

namespace WptTests
{
    /// <summary>
    /// The login and administration pages (parts 002 and 001) as the web host serves them.
    /// </summary>
    public class WebPagesTests
    {
        /// <summary>
        /// With redirects off, a successful login comes back as a Found status with its Location
        /// header rather than being followed; the cookie container carries cookies from the GET
        /// into the POST.
        /// </summary>
        private readonly HttpClient client = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false, CookieContainer = new CookieContainer() })
        {
            BaseAddress = new Uri("http://127.0.0.1:8080/")
        };

        public WebPagesTests()
        {
            // Runs for each test instance, before any request is sent.
            TestSite.EnsureWebHost("Default.aspx");
        }

        [Theory]
        [InlineData("right", "WPT_NodeMonitor.aspx")]
        [InlineData("wrong", null)]
        public async Task LoginGoesOnToTheNodeMonitorOnlyWithTheRightPassword(string password, string redirect)
        {
            // Deleting before inserting leaves exactly one such user, however often the test runs.
            TestSite.Query("DELETE FROM WPT_Users WHERE UserName = 'wpt-test'; INSERT INTO WPT_Users (UserName, Password, UserType) VALUES ('wpt-test', 'right', 'Administrator')");
            string page = await client.GetStringAsync("Default.aspx");
            Assert.Equal("WPT Web Application - 1.0.0.0", Title(page));

            HttpResponseMessage response = await Post("Default.aspx", page, "Login1$UserName=wpt-test", "Login1$Password=" + password, "Login1$LoginButton=Log In");

            // A null redirect marks the failed login, where the page itself comes back with the
            // failure text.
            if (redirect != null)
            {
                Assert.Equal(HttpStatusCode.Found, response.StatusCode);
                Assert.EndsWith(redirect, response.Headers.Location.ToString());
            }
            else
            {
                Assert.Contains("Your login attempt was not successful. Please try again.", await response.Content.ReadAsStringAsync());
            }
        }

        [Fact]
        public async Task ExportAnswersTheRawRowsBetweenTheDatesAndTimesAsTabSeparatedDownload()
        {
            // The delete clears older rows from earlier runs. Of the two rows inserted, one falls
            // inside the 10 AM to 11 AM window that Dates posts and the other falls an hour later.
            TestSite.Query("DELETE FROM WPT_FwdChannelRawData WHERE CreatedTime < '2002-01-01';"
                + " INSERT INTO WPT_FwdChannelRawData (RawData, StatusID, CreatedTime) VALUES ('inside', 2110, '2001-01-02 10:30:00'), ('after', 2110, '2001-01-02 11:30:00')");
            string page = await client.GetStringAsync("admin.aspx");
            Assert.Equal("WPT Web Application - 1.0.0.0 Rev 01 - Administration", Title(page));
            // The start date box opens on yesterday, rendered as M/d/yyyy.
            Assert.Contains("value=\"" + DateTime.Now.AddDays(-1).ToString("M/d/yyyy", CultureInfo.InvariantCulture) + "\" name=\"txtStartDate\"", page);

            HttpResponseMessage response = await Post("admin.aspx", page, Dates("1/2/2001"));

            Assert.Equal("attachment; filename=WPT_Raw_Network_Data.xls", response.Content.Headers.GetValues("Content-Disposition").Single());
            // Empty lines are dropped, so a trailing newline doesn't count. Exactly two lines
            // means the header and the single row inside the window, with the later row left out.
            string[] lines = (await response.Content.ReadAsStringAsync()).Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            Assert.StartsWith("ID\t", lines[0]);
            Assert.Equal(2, lines.Length);
            Assert.Contains("\tinside\t", lines[1]);
        }

        [Fact]
        public async Task AnEmptyDateDoesNothing()
        {
            string page = await client.GetStringAsync("admin.aspx");

            HttpResponseMessage response = await Post("admin.aspx", page, Dates(""));

            // With empty dates the response must be neither a download nor the failure message.
            Assert.False(response.Content.Headers.Contains("Content-Disposition"));
            Assert.DoesNotContain("Failed to get the data.", await response.Content.ReadAsStringAsync());
        }

        [Fact]
        public async Task ADatabaseFailureShowsTheErrorMessage()
        {
            // The form is fetched before the rename, so only the postback meets the missing table.
            string page = await client.GetStringAsync("admin.aspx");
            // The finally block renames the table back so that later tests still find it.
            TestSite.Query("RENAME TABLE WPT_FwdChannelRawData TO WPT_FwdChannelRawData_Away");
            try
            {
                string answer = await (await Post("admin.aspx", page, Dates("1/2/2001"))).Content.ReadAsStringAsync();

                Assert.Contains("<span id=\"objWPT_DisplayMessage_lblMessage\" style=\"color:Red;\">Failed to get the data.", answer);
            }
            finally
            {
                TestSite.Query("RENAME TABLE WPT_FwdChannelRawData_Away TO WPT_FwdChannelRawData");
            }
        }

        [Fact]
        public void ThePageOpensOnTheCurrentHourUnderATwentyFourHourCulture()
        {
            // The thread's culture is restored in finally so it doesn't leak into other tests.
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-GB");
            try
            {
                // Mono's System.Web takes over the test domain's configuration when the page is built;
                // the page goes on reading this test's settings, as it reads Web.config in the web host.
                FieldInfo configuration = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.Static | BindingFlags.NonPublic);
                // Saving the configuration before the page is constructed and putting it back
                // right after undoes the takeover described above.
                object settings = configuration.GetValue(null);
                AdminPage page = new AdminPage();
                configuration.SetValue(null, settings);
                // The hour is read both before and after Open, which covers the clock passing an
                // hour during the call. For example, 14:35 gives "2:00 PM", one of the items
                // AdminPage builds.
                string hour = DateTime.Now.ToString("h:00 tt", CultureInfo.InvariantCulture);

                page.Open();

                Assert.Contains(page.StartTime.SelectedValue, new[] { hour, DateTime.Now.ToString("h:00 tt", CultureInfo.InvariantCulture) });
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        /// <summary>
        /// The administration page with the controls that admin.aspx declares for its load.
        /// </summary>
        private class AdminPage : ASP.Admin
        {
            public AdminPage()
            {
                // Page_Load works with these controls, and nothing builds them when the class is
                // made directly, so they must exist before Open.
                txtStartDate = new TextBox();
                txtEndDate = new TextBox();
                StartTime_DropDownList = new DropDownList();
                EndTime_DropDownList = new DropDownList();
                for (int hour = 0; hour < 24; hour++)
                {
                    // Hours 0 and 12 map to 12, so hour 0 gives "12:00 AM" and hour 13 gives "1:00
                    // PM". These match the invariant "h:00 tt" strings the test expects.
                    string time = (hour % 12 == 0 ? 12 : hour % 12) + ":00 " + (hour < 12 ? "AM" : "PM");
                    StartTime_DropDownList.Items.Add(time);
                    EndTime_DropDownList.Items.Add(time);
                }
            }

            public DropDownList StartTime => StartTime_DropDownList;

            /// <summary>
            /// Calls the load handler directly, with no request behind it.
            /// </summary>
            public void Open() => Page_Load(this, EventArgs.Empty);
        }

        private static string[] Dates(string date)
        {
            // The same date at both ends, with 10:00 AM and 11:00 AM, makes a one-hour window. The
            // button field tells the page which button posted.
            return new[] { "txtStartDate=" + date, "StartTime_DropDownList=10:00 AM", "txtEndDate=" + date, "EndTime_DropDownList=11:00 AM", "btnGetDiagnosticRawData=Get Diagnostic Raw Data" };
        }

        /// <summary>
        /// Posts the page's form back: its hidden fields and the given name=value fields.
        /// </summary>
        private Task<HttpResponseMessage> Post(string page, string html, params string[] fields)
        {
            // The tag must have type, then name, then value. Values are HTML-decoded because
            // FormUrlEncodedContent encodes them again, and a duplicate name makes ToDictionary
            // throw.
            Dictionary<string, string> form = Regex.Matches(html, "<input type=\"hidden\" name=\"([^\"]+)\"[^>]*value=\"([^\"]*)\"").Cast<Match>()
                .ToDictionary(m => m.Groups[1].Value, m => WebUtility.HtmlDecode(m.Groups[2].Value));
            foreach (string field in fields)
            {
                // Splitting at the first '=' lets values hold '='. A given field replaces a
                // scraped field of the same name.
                form[field.Substring(0, field.IndexOf('='))] = field.Substring(field.IndexOf('=') + 1);
            }
            return client.PostAsync(page, new FormUrlEncodedContent(form));
        }

        private static string Title(string html)
        {
            // The lazy match may cross lines and trims surrounding whitespace. If there is no
            // title, the result is an empty string.
            return Regex.Match(html, @"<title>\s*(.*?)\s*</title>", RegexOptions.Singleline).Groups[1].Value;
        }
    }
}
