/*
 * Runs the tasks program's notify command as a separate mono process against the shared database.
 * Through the gateway log on the test web host, it checks which messages reach which contacts and
 * that alarms are marked sent. Alarms seeds node 7001 with a fresh random location, which appears
 * in each message, and Messages keeps only log lines holding it, so earlier lines in the same log
 * are ignored. Notify writes a changed copy of the test config for each run.
 */
using System;
using System.Configuration;
using System.Data.Common;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Xml.Linq;
using Xunit;

namespace WptTests
{
    /// <summary>
    /// The messenger (part 007): pending alarms of node 7001 sent through the gateway stand-in on
    /// the web host, whose messages.log (in site/) holds one line per message and recipient.
    /// </summary>
    public class MessengerTests
    {
        public MessengerTests()
        {
            // Runs for every test, since xunit builds a new instance per test.
            TestSite.EnsureWebHost("TxTMessageV2Service.asmx?wsdl");
        }

        [Fact]
        public void PendingAlarmsGoByEmailAndSmsToTheContactsAndAreMarkedSent()
        {
            // Defective node with alarm types 2, 4, 7 and 8. One email and one SMS go out per
            // alarm, plus an out-of-service pair after the temperature alarm. An empty prefix
            // becomes 1 before the phone number, and 1B59 is 7001 in hex.
            string place = Alarms(true, "ops@example.com,5551234567,", 2, 4, 7, 8);

            Notify();

            string node = "Node 7001 (" + place + ")";
            Assert.Equal(new[]
            {
                "email\tops@example.com\tWPT temperature alarm\tTemperature alarm at node 1B59, " + node + ": Set Point 72 °F, Current Zone Temperature 80 °F.",
                "sms\t15551234567\t\tTemperature alarm: " + node + ", set point 72 °F, zone temperature 80 °F",
                "email\tops@example.com\tWPT node out of service\tNode 1B59, " + node + " has stopped reporting and is out of service.",
                "sms\t15551234567\t\tOut of service: " + node,
                "email\tops@example.com\tWPT low battery\tNode 1B59, " + node + " reports a low battery.",
                "sms\t15551234567\t\tLow battery: " + node,
                "email\tops@example.com\tWPT occupancy override\tNode 1B59, " + node + " is in occupancy override.",
                "sms\t15551234567\t\tOccupancy override: " + node,
                "email\tops@example.com\tWPT manual override\tNode 1B59, " + node + " is in manual override.",
                "sms\t15551234567\t\tManual override: " + node,
            }, Messages(place));
            // All four alarms and the node's defective notice end up marked as sent.
            Assert.Equal("1,1,1,1", TestSite.Query("SELECT GROUP_CONCAT(NotificationSent ORDER BY ID) FROM WPT_DiagnosticData WHERE NodeID = 7001"));
            Assert.Equal("True", TestSite.Query("SELECT DefectiveNotificationSent FROM WPT_Nodes WHERE ID = 7001"));
        }

        [Theory]
        [InlineData(2, "C", "Set Point 22 °C, Current Zone Temperature 27 °C.", "set point 22 °C, zone temperature 27 °C")]
        [InlineData(1, "F", "Set Point 72 °F, Current Set Point 80 °F.", "set point 72 °F, zone temperature 80 °F")]
        public void TemperatureAlarmsShowTheSiteUnitAndTheLabelOfTheirType(int alarmType, string unit, string email, string sms)
        {
            // 72 °F is 22.2 °C and 80 °F is 26.7 °C, shown rounded as 22 and 27. Type 1 labels the
            // email value as Current Set Point, while its SMS still says zone temperature.
            string place = Alarms(false, "ops@example.com,5551234567,", alarmType);

            Notify("TemperatureType=" + unit);

            string[] messages = Messages(place);
            Assert.EndsWith(email, messages[0]);
            Assert.EndsWith(sms, messages[1]);
        }

        /// <summary>
        /// Contacts: "email,phone,prefix" each, separated by ';', an empty part is NULL.
        /// </summary>
        [Theory]
        [InlineData("true", "true", "ops@example.com,,;chief@example.com,2025550123,44", "email chief@example.com|email ops@example.com|sms 442025550123")]
        [InlineData("false", "true", "ops@example.com,5551234567,", "sms 15551234567")]
        [InlineData("true", "false", "ops@example.com,5551234567,", "email ops@example.com")]
        [InlineData("true", "true", "a@b.io,5551234,", "")]
        public void EachChannelGoesToTheContactsListedForItWhenSwitchedOnAndLongEnough(string email, string sms, string contacts, string expected)
        {
            // Prefix 44 comes before the phone number, and an empty prefix becomes 1. Each channel
            // goes out only when its setting is true. The last row gets no message on either
            // channel, yet every case still marks the alarm sent.
            string place = Alarms(false, contacts, 4);

            Notify("EmailEnabled=" + email, "SMSEnabled=" + sms);

            Assert.Equal(expected, string.Join("|", Messages(place).Select(m => m.Split('\t')[0] + " " + m.Split('\t')[1]).OrderBy(m => m)));
            Assert.Equal("True", TestSite.Query("SELECT NotificationSent FROM WPT_DiagnosticData WHERE NodeID = 7001"));
        }

        [Fact]
        public void AFailedSendIsLoggedAndTheAlarmIsStillMarkedSent()
        {
            string place = Alarms(false, "ops@example.com,5551234567,", 4);

            // The gateway address is pointed at port 9 on loopback so every send fails. Each
            // failure shows up in the program's output.
            string log = Notify("VelmeDex_net_primemessage_www_TxTMessageV2ServiceService=http://127.0.0.1:9/TxTMessageV2Service.asmx");

            Assert.Empty(Messages(place));
            Assert.Contains("Failed to send email for node:7001", log);
            Assert.Contains("Failed to send sms for node:7001", log);
            Assert.Contains("Failed to sent notification", log);
            Assert.Equal("True", TestSite.Query("SELECT NotificationSent FROM WPT_DiagnosticData WHERE NodeID = 7001"));
        }

        /// <summary>
        /// Node 7001 (defective or not) with its contacts, a reading with set point 72 and an open
        /// alarm of value 80 for each type given; every other alarm counts as sent, and no contact
        /// is for every node. Returns the node's location, which marks its messages.
        /// </summary>
        private static string Alarms(bool defective, string contacts, params int[] alarmTypes)
        {
            // Eight hex characters of a new GUID serve as the location that marks this run's
            // messages.
            string place = Guid.NewGuid().ToString("N").Substring(0, 8);
            // Marks every other alarm and every node's defective notice as sent, and removes
            // contacts with no NodeID, so notify handles only node 7001's contacts. Each alarm
            // points at the newest reading of 7001, the one with set point 72.
            string sql = "UPDATE WPT_DiagnosticData SET NotificationSent = 1; UPDATE WPT_Nodes SET DefectiveNotificationSent = 1;"
                + " DELETE FROM WPT_DiagnosticData WHERE NodeID = 7001; DELETE FROM WPT_NotificationContacts WHERE NodeID = 7001 OR NodeID IS NULL;"
                + " DELETE FROM WPT_FwdChannelData WHERE OrginatorId = 7001;"
                + " REPLACE INTO WPT_Nodes (ID, NodeName, NetworkID, Location, DefectiveNodeFlag) VALUES (7001, 'Node 7001', 1, '" + place + "', " + (defective ? 1 : 0) + ");"
                + " INSERT INTO WPT_FwdChannelData (OrginatorId, SetTemp, StatusID, ProcessStatusID) VALUES (7001, 72, 2530, 2410);";
            foreach (int alarmType in alarmTypes)
            {
                sql += " INSERT INTO WPT_DiagnosticData (NodeID, NetworkID, AlarmTypeID, AlarmValue, FwdChannelDataID, WaitCycle)"
                    + " SELECT 7001, 1, " + alarmType + ", 80, MAX(ID), 1 FROM WPT_FwdChannelData WHERE OrginatorId = 7001;";
            }
            foreach (string[] contact in contacts.Split(';').Select(c => c.Split(',')))
            {
                // An empty email, phone or prefix is stored as NULL.
                sql += " INSERT INTO WPT_NotificationContacts (NodeID, Email, Phone, PhonePrefix) VALUES (7001, NULLIF('" + contact[0] + "', ''), NULLIF('" + contact[1] + "', ''), NULLIF('" + contact[2] + "', ''));";
            }
            TestSite.Query(sql);
            return place;
        }

        /// <summary>
        /// The gateway's lines for the place: channel, destination, subject and message.
        /// </summary>
        private static string[] Messages(string place)
        {
            string file = Path.Combine(TestSite.Root, "site", "messages.log");
            // Drops the first two tab-separated fields, leaving channel, destination, subject and
            // message. An absent log gives an empty array.
            return File.Exists(file)
                ? File.ReadAllLines(file).Where(l => l.Contains(place)).Select(l => string.Join("\t", l.Split('\t').Skip(2))).ToArray()
                : new string[0];
        }

        /// <summary>
        /// One run of the tasks example's notify, with this test config as its config but for the
        /// given settings ("key=value"). Returns its output: the log.
        /// </summary>
        private static string Notify(params string[] settings)
        {
            // The test's own config is the base. A setting is looked up first as an appSettings
            // key, then as an applicationSettings name, and Single throws if neither exists.
            XDocument config = XDocument.Load(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
            foreach (string setting in settings)
            {
                string key = setting.Substring(0, setting.IndexOf('='));
                string value = setting.Substring(setting.IndexOf('=') + 1);
                XElement add = config.Descendants("add").FirstOrDefault(e => (string)e.Attribute("key") == key);
                if (add != null)
                {
                    add.SetAttributeValue("value", value);
                }
                else
                {
                    config.Descendants("setting").Single(e => (string)e.Attribute("name") == key).Element("value").Value = value;
                }
            }
            // Mono reads the gateway's address from the config beside the program, so the program
            // runs from a folder of its own.
            string folder = Path.Combine(Path.GetTempPath(), "wpt-notify");
            Directory.CreateDirectory(folder);
            // The program is overwritten on every run, and its changed config is saved beside it
            // under the name mono reads.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WptTasks.exe"), Path.Combine(folder, "WptTasks.exe"), true);
            config.Save(Path.Combine(folder, "WptTasks.exe.config"));
            ProcessStartInfo start = new ProcessStartInfo("mono", Path.Combine(folder, "WptTasks.exe") + " notify") { UseShellExecute = false, RedirectStandardOutput = true };
            // MONO_PATH lets mono load the program's assemblies from the test output folder.
            start.EnvironmentVariables["MONO_PATH"] = AppDomain.CurrentDomain.BaseDirectory;
            using (Process run = Process.Start(start))
            {
                // The output is read to the end before WaitForExit so that a full pipe cannot
                // block the child process.
                string output = run.StandardOutput.ReadToEnd();
                run.WaitForExit();
                return output;
            }
        }
    }
}
