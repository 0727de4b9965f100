/*
 * Runs the diagnostic component's parser and analyzer on the shared database. Each test resets
 * nodes 9101 to 9103 and network 9, inserts either raw packets or already decoded readings, runs
 * one task and checks the rows that task wrote. Parser tests go from raw rows through
 * FwdChannelDBParser to reading, repeater and acknowledgement rows. Analyzer tests insert readings
 * directly and run FwdChannelDBAnalyzer(3, 300), then check alarms, process statuses and node
 * flags. Sql opens a new MySQL connection on every call.
 */
using System;
using System.Configuration;
using MySqlConnector;
using WPT_DiagnosticComponent;
using Xunit;

namespace WptTests
{
    /// <summary>
    /// Part 006 on the test database: thermostats 9101 to 9103 (bytes 23 8D to 23 8F) on network 9,
    /// whose limits are low 4, high 3, battery 25.
    /// </summary>
    public class DiagnosticComponentTests
    {
        private static object Sql(string sql, params object[] values)
        {
            using (MySqlConnection connection = new MySqlConnection(ConfigurationManager.ConnectionStrings["WPT"].ConnectionString))
            using (MySqlCommand command = new MySqlCommand(sql, connection))
            {
                for (int i = 0; i < values.Length; i++)
                {
                    command.Parameters.AddWithValue("@p" + i, values[i]);
                }
                connection.Open();
                return command.ExecuteScalar();
            }
        }

        private static void Reset(int node9102Offset = 0, bool deadband = false)
        {
            // Raw rows still at 2100 and readings without a ProcessStatusID are left over from
            // earlier runs. Deleting them keeps this test's task working only on its own rows. @p0
            // is 9102's offset and @p1 is 9101's deadband flag. Command row 250 is the one the
            // acknowledgement test expects to be marked.
            Sql("DELETE FROM WPT_FwdChannelRawData WHERE StatusID = 2100;"
                + "DELETE FROM WPT_FwdChannelData WHERE ProcessStatusID IS NULL OR OrginatorId BETWEEN 9101 AND 9103;"
                + "DELETE FROM WPT_DiagnosticData WHERE NodeID BETWEEN 9101 AND 9103;"
                + "REPLACE INTO WPT_Nodes (ID, NodeName, NetworkID, OffsetValue, IsDeadband) VALUES"
                + " (9101, 'Test 9101', 9, 0, @p1), (9102, 'Test 9102', 9, @p0, 0), (9103, 'Test 9103', 9, 0, 0);"
                + "REPLACE INTO WPT_NetworkSettings (NetworkID, AmbLowLimit, AmbHighLimit, BatteryAlarmLimit) VALUES (9, 4, 3, 25);"
                + "REPLACE INTO WPT_BwdChannelData (ID, NodeID, NetworkID, CommandData) VALUES (250, 9101, 9, 'test')",
                node9102Offset, deadband);
        }

        private static int Raw(string packet)
        {
            // Returns the new raw row's ID, which parsed readings carry as RawDataID.
            return Convert.ToInt32(Sql("INSERT INTO WPT_FwdChannelRawData (RawData) VALUES (@p0); SELECT LAST_INSERT_ID()", packet));
        }

        private static string Reading(int rawDataID, string column)
        {
            // The column may be an expression. The invariant culture keeps decimals written with
            // '.', as the expected strings are.
            return Convert.ToString(Sql("SELECT " + column + " FROM WPT_FwdChannelData WHERE RawDataID = @p0", rawDataID), System.Globalization.CultureInfo.InvariantCulture);
        }

        private static int Reading(int node, int setTemp, int span, double ambient, int battery, bool manual, bool overrideFlag, int alarmByte = 0, int overrideStatus = 0)
        {
            // Inserts a reading directly, without the parser, leaving ProcessStatusID NULL for the
            // analyzer. Returns the reading's ID.
            return Convert.ToInt32(Sql("INSERT INTO WPT_FwdChannelData (NetworkID, OrginatorId, SetTemp, DeadbandSpan, AmbientTemp, BatteryStatus,"
                + " ManualSetPointFlag, OverrideFlag, AlarmStatus, OverrideStatus) VALUES (9, @p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8); SELECT LAST_INSERT_ID()",
                node, setTemp, span, ambient, battery, manual, overrideFlag, alarmByte, overrideStatus));
        }

        private static string OpenAlarms(int node)
        {
            // Open alarm types in ascending order, comma-joined. With none open, GROUP_CONCAT
            // yields NULL, which converts to an empty string.
            return Convert.ToString(Sql("SELECT GROUP_CONCAT(AlarmTypeID ORDER BY AlarmTypeID) FROM WPT_DiagnosticData WHERE NodeID = @p0 AND ClearedTime IS NULL", node));
        }

        [Fact]
        public void ParseStoresReadingRepeaterAndAcknowledgementAndSkipsBadRow()
        {
            Reset();
            int reading = Raw("01 00 10 23 8D 4E 46 96 10 00 00 00 00 05 09 0A");
            int repeater = Raw("19 00 10 23 E6 00 00 00 01 00 00 00 00 03 09 08");
            int ack = Raw("1D 00 07 23 8D FA 01");
            int bad = Raw("01 00 10");

            // The rows of the acknowledgement and the repeater packets lead to no reading row. The
            // truncated row is skipped and keeps status 2100, while the three parsed rows move to
            // 2110.
            new FwdChannelDBParser().ExecuteTask();

            Assert.Equal("9|9101|71.60|70|2.50|100|09 ,30 |2520|", Sql("SELECT CONCAT_WS('|', NetworkID, OrginatorId, AmbientTemp, SetTemp, Pressure, BatteryStatus, RoutingInfo, StatusID, IFNULL(ProcessStatusID, ''))"
                + " FROM WPT_FwdChannelData WHERE RawDataID = @p0", reading));
            Assert.Equal(5, Convert.ToInt32(Sql("SELECT WPTSWVersion FROM WPT_Nodes WHERE ID = 9101")));
            Assert.Equal("9190|75|3", Sql("SELECT CONCAT_WS('|', OrginatorId, BatteryStatus, SWVersion) FROM WPT_Repeaters WHERE RawDataID = @p0", repeater));
            // The acknowledgement packet marks command 250, storing the ID of its own raw row and
            // setting RepeatFlag.
            Assert.Equal("1|" + ack + "|1", Sql("SELECT CONCAT_WS('|', AckStatus, AckRawDataID, RepeatFlag) FROM WPT_BwdChannelData WHERE ID = 250"));
            Assert.Equal("2110,2110,2110,2100", Sql("SELECT GROUP_CONCAT(StatusID ORDER BY ID) FROM WPT_FwdChannelRawData WHERE ID IN (@p0, @p1, @p2, @p3)", reading, repeater, ack, bad));
            Assert.Equal(0L, Sql("SELECT COUNT(*) FROM WPT_FwdChannelData WHERE RawDataID IN (@p0, @p1)", ack, bad));
        }

        [Theory]
        // LM95071 sensor (byte 9 bit 6): 0x220 is 16 + 1 C.
        [InlineData("01 00 10 23 8D 20 46 96 10 40 00 00 00 05 09 0A", "AmbientTemp", "62.60")]
        // The node's stored offset (2 for 9102) is added in Fahrenheit.
        [InlineData("01 00 10 23 8E 4E 46 96 10 00 00 00 00 05 09 0A", "AmbientTemp", "73.60")]
        [InlineData("01 00 10 23 8D 4E 46 96 12 00 00 00 00 05 09 0A", "BatteryStatus", "50")]
        [InlineData("01 00 10 23 8D 4E 46 96 14 00 00 00 00 05 09 0A", "BatteryStatus", "0")]
        // Pressure under 0.5 PSI is 0: (109 - 100) / 20.
        [InlineData("01 00 10 23 8D 4E 46 6D 10 00 00 00 00 05 09 0A", "Pressure", "0.00")]
        // Byte 12 0xCA: calibration offset 1 with its sign bit 6.
        [InlineData("01 00 10 23 8D 4E 46 96 10 00 00 00 CA 05 09 0A", "CalOffsetValue", "-1")]
        // Byte 11: the span counts only with bit 7; bits 5 and 6 are the occupancy state.
        [InlineData("01 00 10 23 8D 4E 46 96 10 00 00 A4 00 05 09 0A", "CONCAT(DeadbandSpan, '/', OccState)", "4/1")]
        [InlineData("01 00 10 23 8D 4E 46 96 10 00 00 24 00 05 09 0A", "CONCAT(DeadbandSpan, '/', OccState)", "0/1")]
        // Two hops: three routing pairs, signal values times 3, network from the last routing node.
        [InlineData("01 20 14 23 8D 4E 46 96 10 00 00 00 00 05 05 01 06 02 09 03", "CONCAT(HopCount, '/', NetworkID, '/', RoutingInfo)", "2/9/05 06 09 ,03 06 09 ")]
        // Override byte: bit 7 the flag, bits 0 to 2 the hours, bit 3 time-of-day.
        [InlineData("01 00 10 23 8D 4E 46 96 10 00 8B 00 00 05 09 0A", "CONCAT(OverrideFlag, '/', OverrideHours, '/', ToDEnabled, '/', OverrideStatus)", "1/3/1/139")]
        public void ParseDecodesPacketFields(string packet, string column, string expected)
        {
            // Every case resets with offset 2 on 9102, so only packets from 9102 show the offset.
            Reset(node9102Offset: 2);
            int raw = Raw(packet);

            new FwdChannelDBParser().ExecuteTask();

            Assert.Equal(expected, Reading(raw, column));
        }

        [Fact]
        public void AnalyzeStoresAlarmsClearsThemAndFlagsNodes()
        {
            Reset();
            // 9101's reading at 80 raises a temperature alarm. Its next reading at 71 clears it,
            // so the cleared row keeps value 80 and the hot reading's ID. The two readings end at
            // 2410 and 2400.
            int hot = Reading(9101, 70, 0, 80, 100, false, false);
            int normal = Reading(9101, 70, 0, 71, 100, false, false, alarmByte: 0x32, overrideStatus: 0x28);
            // Two readings of 9102 at ambient 20 and 21 with battery 25 leave alarms 2 and 4 open,
            // with value 21 from the later reading and WaitCycle and CycleCount both 2.
            Reading(9102, 70, 0, 20, 25, false, false);
            Reading(9102, 70, 0, 21, 25, false, false);

            new FwdChannelDBAnalyzer(3, 300).ExecuteTask();

            Assert.Equal("2410,2400", Sql("SELECT GROUP_CONCAT(ProcessStatusID ORDER BY ID) FROM WPT_FwdChannelData WHERE ID IN (@p0, @p1)", hot, normal));
            Assert.Equal("80|" + hot, Sql("SELECT CONCAT_WS('|', AlarmValue, FwdChannelDataID) FROM WPT_DiagnosticData WHERE NodeID = 9101 AND ClearedTime IS NOT NULL"));
            Assert.Equal("", OpenAlarms(9101));
            Assert.Equal("2|21|2|2,4|25|2|2", Sql("SELECT GROUP_CONCAT(CONCAT_WS('|', AlarmTypeID, AlarmValue, WaitCycle, CycleCount) ORDER BY AlarmTypeID SEPARATOR ',')"
                + " FROM WPT_DiagnosticData WHERE NodeID = 9102 AND ClearedTime IS NULL"));
            Assert.Equal("1|1|1|0|0|1|0|1", Sql("SELECT CONCAT_WS('|', KeypadLockFlag, SetpointLimitFlag, TempOffsetFlag, BatteryTimeStamp, AmbientTempOffset,"
                + " ToDEnabledFlag, ToDConfig1, ToDConfig2) FROM WPT_BCDCmdAckStatus WHERE NodeID = 9101"));
            // 9103 has no reading, and it alone ends up flagged defective and unreachable.
            Assert.Equal("0|0,0|0,1|1", Sql("SELECT GROUP_CONCAT(CONCAT_WS('|', DefectiveNodeFlag, UnreachableFlag) ORDER BY ID) FROM WPT_Nodes WHERE ID BETWEEN 9101 AND 9103"));
        }

        [Theory]
        // Without deadband the range is 66 to 73 around set point 70, both ends allowed.
        [InlineData(false, 70, 0, 73.0, 50, false, false, "")]
        [InlineData(false, 70, 0, 73.5, 50, false, false, "2")]
        [InlineData(false, 70, 0, 65.5, 50, false, false, "2")]
        // Deadband 70 to 74 (set point 72, span 4): the high edge widens by the high limit 3, the
        // low edge by the low limit 4.
        [InlineData(true, 72, 4, 77.0, 50, false, false, "")]
        [InlineData(true, 72, 4, 66.0, 50, false, false, "")]
        [InlineData(true, 72, 4, 65.5, 50, false, false, "2")]
        // A battery at the limit alarms; manual and occupancy overrides alarm as types 8 and 7.
        [InlineData(false, 70, 0, 70.0, 25, true, true, "4,7,8")]
        public void AnalyzeRaisesTheAlarmsOfAReading(bool deadband, int setTemp, int span, double ambient, int battery, bool manual, bool overrideFlag, string expectedAlarms)
        {
            Reset(deadband: deadband);
            int reading = Reading(9101, setTemp, span, ambient, battery, manual, overrideFlag);

            new FwdChannelDBAnalyzer(3, 300).ExecuteTask();

            Assert.Equal(expectedAlarms, OpenAlarms(9101));
            // Any open alarm sets the reading's ProcessStatusID to 2410, and none leaves it at
            // 2400.
            Assert.Equal(expectedAlarms == "" ? 2400 : 2410, Convert.ToInt32(Sql("SELECT ProcessStatusID FROM WPT_FwdChannelData WHERE ID = @p0", reading)));
        }
    }
}
