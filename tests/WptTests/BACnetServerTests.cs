/*
 * Runs the BACnet server driver against the shared test database and checks its objects through
 * the stack's read-property service. Tests seed nodes and readings with SQL, move the driver
 * through Start, Poll, RestartIfFlagged, Restart and Stop, and read properties back. A static flag
 * keeps one started driver across tests, so later tests reuse the devices built by the first Start
 * until a test stops or recreates the driver and clears the flag. Setpoint writes enter through a
 * queue file that the driver's message thread removes, and their effect is read back from the
 * pending setpoint command table.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.Common;
using System.IO;
using System.Reflection;
using System.Threading;
using com.veldenor.bacnet;
using Microsoft.Win32;
using WptBACnetServerClasses;
using Xunit;

namespace WptTests
{
    /// <summary>
    /// The BACnet server (part 008): its driver on the native stack stand-in and the test database.
    /// Nodes 8001 to 8008 (network 98) each serve one test: 8001 and 8002 the start, 8003 the poll
    /// and the restart, 8004 to 8008 the writes.
    /// </summary>
    public class BACnetServerTests
    {
        /// <summary>
        /// Static because xunit makes a new class instance per test. Start sets it, and every place
        /// that stops the driver clears it, so seeding and starting happen again only after a stop.
        /// </summary>
        private static bool started;

        /// <summary>
        /// The test nodes with a new, analyzed reading each (8002, 8006 and 8007 deadband with heat
        /// below 70 and cool above 74; 8005 unoccupied; 8001 with a setpoint row of 65 for the other
        /// occupancy state), then the driver's start from WAITFORDB to DONE.
        /// </summary>
        private static void Start()
        {
            // With a driver already running, the seed SQL is not run again, so data a test changes
            // after this point reaches the driver only through Poll or Restart.
            if (started)
            {
                return;
            }
            // Starts with the unit at 1, the Fahrenheit value the tests use by default, so a
            // setpoint test that failed before restoring its unit does not leave the start reading
            // Celsius.
            SetTemperatureUnit(1);
            // Old readings go first so that each node gets exactly one fresh reading. The restart
            // flag starts at '0' so the poll test can see it turn to '1'. REPLACE overwrites node
            // rows from earlier runs, with BACnetObjectID equal to ID. The readings take
            // DeadbandSpan 4 for deadband nodes and 0 for the others, and OccState 2 only for
            // 8005. For 8002 that gives set point 72 and span 4, so heat below is 72 − 2 = 70 and
            // cool above is 72 + 2 = 74.
            Execute(@"DELETE FROM WPT_FwdChannelData WHERE OrginatorId BETWEEN 8001 AND 8008;
                UPDATE WPT_sysConfig SET ConfigValue = '0' WHERE ConfigName = 'BACnetRestartFlag';
                DELETE FROM WPT_NodeCurrentSetPoint WHERE NodeID = 8001;
                INSERT INTO WPT_NodeCurrentSetPoint (NodeID, NetworkID, SetpointTemperature, OccState, StatusID) VALUES (8001, 98, 65, 2, 1250);
                REPLACE INTO WPT_Nodes (ID, NodeName, NetworkID, IsDeadband, WPTSWVersion, BACnetObjectID) VALUES
                    (8001, 'Node 8001', 98, 0, 40, 8001), (8002, 'Node 8002', 98, 1, 40, 8002), (8003, 'Node 8003', 98, 0, 40, 8003),
                    (8004, 'Node 8004', 98, 0, 40, 8004), (8005, 'Node 8005', 98, 0, 40, 8005), (8006, 'Node 8006', 98, 1, 40, 8006),
                    (8007, 'Node 8007', 98, 1, 40, 8007), (8008, 'Node 8008', 98, 0, 40, 8008);
                INSERT INTO WPT_FwdChannelData (NetworkID, OrginatorId, AmbientTemp, SetTemp, Pressure, BatteryStatus, ManualSetPointFlag, OverrideFlag, DeadbandSpan, OccState, ProcessStatusID)
                    SELECT 98, ID, 70.5, 72, 8, 90, 0, 0, IF(IsDeadband, 4, 0), IF(ID = 8005, 2, 1), 2400 FROM WPT_Nodes WHERE ID BETWEEN 8001 AND 8008");
            // The event is never set. The tests read devices right after this call, so it has to
            // leave the driver started before it returns.
            Program.StartDriver(new ManualResetEvent(false));
            started = true;
        }

        /// <summary>
        /// Ambient 70.5 goes to AI1 and set temperature 72 to AO1. The 65 in AO2 comes from the
        /// NodeCurrentSetPoint row. Deadband node 8002 has AO3 74 and AO4 70 but no AO1, so that
        /// read returns null.
        /// </summary>
        [Fact]
        public void StartBuildsOneDeviceWithItsObjectsPerNode()
        {
            Start();

            Assert.Equal("Node 8001", Read(8001, BACnetObjectType.OBJECT_TYPE_DEVICE, 8001, BACnetPropertyIdentifier.PROP_OBJECT_NAME));
            Assert.Equal("Node 8001_Current_Temp", Read(8001, BACnetObjectType.OBJECT_TYPE_ANALOG_INPUT, 1, BACnetPropertyIdentifier.PROP_OBJECT_NAME));
            Assert.Equal("70.5", Read(8001, BACnetObjectType.OBJECT_TYPE_ANALOG_INPUT, 1, BACnetPropertyIdentifier.PROP_PRESENT_VALUE));
            Assert.Equal("72", Read(8001, BACnetObjectType.OBJECT_TYPE_ANALOG_OUTPUT, 1, BACnetPropertyIdentifier.PROP_PRESENT_VALUE));
            Assert.Equal("65", Read(8001, BACnetObjectType.OBJECT_TYPE_ANALOG_OUTPUT, 2, BACnetPropertyIdentifier.PROP_PRESENT_VALUE));
            Assert.Equal("1", Read(8001, BACnetObjectType.OBJECT_TYPE_BINARY_OUTPUT, 1, BACnetPropertyIdentifier.PROP_PRESENT_VALUE));
            Assert.Equal("74", Read(8002, BACnetObjectType.OBJECT_TYPE_ANALOG_OUTPUT, 3, BACnetPropertyIdentifier.PROP_PRESENT_VALUE));
            Assert.Equal("70", Read(8002, BACnetObjectType.OBJECT_TYPE_ANALOG_OUTPUT, 4, BACnetPropertyIdentifier.PROP_PRESENT_VALUE));
            Assert.Null(Read(8002, BACnetObjectType.OBJECT_TYPE_ANALOG_OUTPUT, 1, BACnetPropertyIdentifier.PROP_PRESENT_VALUE));
        }

        [Fact]
        public void PollPublishesNewReadings()
        {
            Start();
            // OverrideFlag is 1 and ambient is 75.5, both different from the seeded reading, so
            // the assertions can only pass on values published by this poll.
            Execute("INSERT INTO WPT_FwdChannelData (NetworkID, OrginatorId, AmbientTemp, SetTemp, Pressure, BatteryStatus, ManualSetPointFlag, OverrideFlag, DeadbandSpan, OccState, ProcessStatusID) VALUES (98, 8003, 75.5, 73, 9, 80, 0, 1, 2, 1, 2400)");

            Poll();

            Assert.Equal("75.5", Read(8003, BACnetObjectType.OBJECT_TYPE_ANALOG_INPUT, 1, BACnetPropertyIdentifier.PROP_PRESENT_VALUE));
            Assert.Equal("1", Read(8003, BACnetObjectType.OBJECT_TYPE_BINARY_INPUT, 1, BACnetPropertyIdentifier.PROP_PRESENT_VALUE));
            // DISTINCT returns the single value 2530 only if every reading row of 8003 carries it,
            // the seeded one included.
            Assert.Equal(new[] { "2530" }, Query("SELECT DISTINCT StatusID FROM WPT_FwdChannelData WHERE OrginatorId = 8003"));
        }

        [Fact]
        public void PollSetsTheRestartFlagForADeviceWithoutItsObjectsAndTheRestartBuildsThem()
        {
            // Order matters here. The first poll sees a deadband node whose device lacks AO3, so
            // it sets the flag to '1' and leaves a row at 2520. RestartIfFlagged then rebuilds the
            // devices. The second poll publishes AO3 as 72 + 4/2 = 74, brings every row to 2530
            // and leaves the flag at '0'.
            Start();
            // Node 8003 becomes a deadband node: its device has no cool-above object (AO3) yet.
            Execute(@"UPDATE WPT_Nodes SET IsDeadband = 1 WHERE ID = 8003;
                INSERT INTO WPT_FwdChannelData (NetworkID, OrginatorId, AmbientTemp, SetTemp, Pressure, BatteryStatus, ManualSetPointFlag, OverrideFlag, DeadbandSpan, OccState, ProcessStatusID) VALUES (98, 8003, 71, 72, 9, 80, 0, 0, 4, 1, 2400)");

            Poll();
            Assert.Equal(new[] { "1" }, Query("SELECT ConfigValue FROM WPT_sysConfig WHERE ConfigName = 'BACnetRestartFlag'"));
            Assert.Contains("2520", Query("SELECT StatusID FROM WPT_FwdChannelData WHERE OrginatorId = 8003"));

            Program.RestartIfFlagged(new ManualResetEvent(false));
            Poll();
            Assert.Equal(new[] { "0" }, Query("SELECT ConfigValue FROM WPT_sysConfig WHERE ConfigName = 'BACnetRestartFlag'"));
            Assert.Equal("74", Read(8003, BACnetObjectType.OBJECT_TYPE_ANALOG_OUTPUT, 3, BACnetPropertyIdentifier.PROP_PRESENT_VALUE));
            Assert.Equal(new[] { "2530" }, Query("SELECT DISTINCT StatusID FROM WPT_FwdChannelData WHERE OrginatorId = 8003"));
        }

        [Fact]
        public void SaveAndStopWriteTheObjectsFileAndStopTheDriver()
        {
            Start();
            // The file is deleted first so that the assertion can only pass on a file written
            // during this Stop.
            string objectsFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "bacnet_objects.dat");
            File.Delete(objectsFile);
            BACnetDriver.Instance.SetSaveRequired();

            BACnetDriver.Instance.Stop();
            // Stop removes the devices. Without clearing the flag, the next test's Start would
            // return early and all its reads would be null.
            started = false;

            Assert.Contains("device 8 8001 ", File.ReadAllText(objectsFile));
            Assert.Null(Read(8001, BACnetObjectType.OBJECT_TYPE_DEVICE, 8001, BACnetPropertyIdentifier.PROP_OBJECT_NAME));
            Assert.False(BACnetDriver.Instance.Save());
        }

        [Fact]
        public void AQueuedSetpointWriteBecomesAPendingSetpointCommand()
        {
            // 8004 is an occupied node without deadband. Writing 74 to AO1 in Fahrenheit gives set
            // point 74, no span (shown as '-') and occupancy 1.
            Assert.Equal(new[] { "74 - 1" }, WriteSetpoint(8004, 1, "74", 1, false, true));
        }

        [Theory]
        [InlineData(8005, 2, "70", 1, false, true, "70 - 2")]   // unoccupied setpoint of an unoccupied node
        [InlineData(8006, 3, "76", 1, false, true, "73 6 1")]   // cool above 76, heat below 70 from AO4
        [InlineData(8007, 4, "68", 1, false, true, "71 6 1")]   // heat below 68, cool above 74 from AO3
        [InlineData(8004, 1, "22.2", 0, false, true, "72 - 1")] // Celsius
        [InlineData(8004, 1, "74", 1, true, true, "74 - 1")]    // the same command is already pending
        [InlineData(8004, 1, "90", 1, false, true, null)]       // outside 55 to 85 F
        [InlineData(8008, 1, "74", 1, false, false, null)]      // a device whose node the database does not hold
        public void SetpointWritesBecomeCommandsAsTheHandlerSays(int device, int instance, string value, int temperatureUnitF, bool pending, bool nodeKnown, string command)
        {
            // A null expected command means no command row at all, compared as an empty array
            // against Query's empty list. For 8006, cool above 76 and heat below 70 give set point
            // (76 + 70) / 2 = 73 and span 6. For Celsius, 22.2 × 9/5 + 32 = 71.96 rounds to 72.
            Assert.Equal(command == null ? new string[0] : new[] { command }, WriteSetpoint(device, instance, value, temperatureUnitF, pending, nodeKnown));
        }

        /// <summary>
        /// The lighting system's table, made here and dropped after: with it the start builds one
        /// device per lighting row, numbered its ID plus 2200000, and the poll publishes changed rows.
        /// </summary>
        [Fact]
        public void StartBuildsALightingDevicePerRowAndPollPublishesItsChanges()
        {
            // The table must exist before Restart, because a driver looks for it only when it is
            // made anew. Row 5 becomes device 2200005. The assertions show AI1 holding KW, AI2
            // mAmps and AI4 Status.
            Execute(@"CREATE TABLE Adura_Lighting (ID INT PRIMARY KEY, SensorName VARCHAR(64), Status INT, KW FLOAT, mAmps FLOAT, RelayState FLOAT, BACnetStatus INT);
                INSERT INTO Adura_Lighting VALUES (5, 'Hall.LC1R.1', 1, 1.5, 200, 1, 2530), (6, 'Lobby.LC2R.2', 2, 2, 300, 0, 2530)");
            try
            {
                Restart();
                Assert.Equal("Hall.LC1R.1", Read(2200005, BACnetObjectType.OBJECT_TYPE_DEVICE, 2200005, BACnetPropertyIdentifier.PROP_OBJECT_NAME));
                Assert.Equal("1.5", Read(2200005, BACnetObjectType.OBJECT_TYPE_ANALOG_INPUT, 1, BACnetPropertyIdentifier.PROP_PRESENT_VALUE));
                Assert.Equal("300", Read(2200006, BACnetObjectType.OBJECT_TYPE_ANALOG_INPUT, 2, BACnetPropertyIdentifier.PROP_PRESENT_VALUE));
                Assert.Equal("2", Read(2200006, BACnetObjectType.OBJECT_TYPE_ANALOG_INPUT, 4, BACnetPropertyIdentifier.PROP_PRESENT_VALUE));

                // Row 8001, with no device of its own, has the ID of a thermostat that this poll publishes.
                Execute("UPDATE Adura_Lighting SET KW = 2.5, BACnetStatus = 2520 WHERE ID = 5; INSERT INTO Adura_Lighting VALUES (8001, 'Stair.LC1R.3', 1, 1, 100, 1, 2520)");
                // After this poll, row 5's new KW is published and its status moves from 2520 to
                // 2530, while row 8001 has no lighting device and keeps 2520.
                Poll();

                Assert.Equal("2.5", Read(2200005, BACnetObjectType.OBJECT_TYPE_ANALOG_INPUT, 1, BACnetPropertyIdentifier.PROP_PRESENT_VALUE));
                Assert.Equal(new[] { "2530", "2520" }, Query("SELECT BACnetStatus FROM Adura_Lighting WHERE ID IN (5, 8001) ORDER BY ID"));
            }
            finally
            {
                // The drop and restart run even when an assertion fails, so later tests get a
                // driver without lighting devices.
                Execute("DROP TABLE Adura_Lighting");
                Restart();
            }
        }

        [Fact]
        public void StartStaysIdleWhileTheVirtualNetworkNumberIsOutOfRange()
        {
            Start();
            // The old value is kept and restored in finally because every test shares this config
            // row.
            string networkNumber = Query("SELECT ConfigValue FROM WPT_sysConfig WHERE ConfigName = 'BACnetVirtualNID'")[0];
            // 70000 is above 65535, the largest 16-bit BACnet network number, so Start returns -1
            // and leaves the state at IDLE.
            Execute("UPDATE WPT_sysConfig SET ConfigValue = '70000' WHERE ConfigName = 'BACnetVirtualNID'");
            try
            {
                BACnetDriver.START_STATE state;
                Assert.Equal(-1, BACnetDriver.Instance.Start(BACnetDriver.START_STATE.IDLE, out state));
                Assert.Equal(BACnetDriver.START_STATE.IDLE, state);
            }
            finally
            {
                Execute("UPDATE WPT_sysConfig SET ConfigValue = '" + networkNumber + "' WHERE ConfigName = 'BACnetVirtualNID'");
            }
        }

        [Fact]
        public void StartWaitsWhileTheDatabaseIsNotThere()
        {
            ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings["WPT"];
            string connectionString = settings.ConnectionString;
            // ConfigurationElement keeps a private readOnly flag that blocks changes at run time.
            // Clearing it by reflection lets the test point the connection string at port 1 on
            // loopback, where no database answers.
            typeof(ConfigurationElement).GetField("readOnly", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(settings, false);
            settings.ConnectionString = "Server=127.0.0.1;Port=1;Database=WPT;User ID=wpt;Password=wpt";
            try
            {
                BACnetDriver.START_STATE state;
                BACnetDriver.Instance.Start(BACnetDriver.START_STATE.WAITFORDB, out state);
                // When the database cannot be reached, Start from WAITFORDB stays in WAITFORDB.
                // The finally block restores the connection string for the tests after this one.
                Assert.Equal(BACnetDriver.START_STATE.WAITFORDB, state);
            }
            finally
            {
                settings.ConnectionString = connectionString;
            }
        }

        /// <summary>
        /// Queues a present-value write on the stack as the network would, waits for the message
        /// thread to hand it on, and gives the node's pending setpoint commands as "setpoint span
        /// occupancy".
        /// </summary>
        private static List<string> WriteSetpoint(int device, int instance, string value, int temperatureUnitF, bool pending, bool nodeKnown)
        {
            // The driver has to be running, since its message thread is what handles the queued
            // write.
            Start();
            // The node's old setpoint rows are cleared first. For an unknown node its
            // BACnetObjectID is set to NULL so the device maps to no node row. For a pending case,
            // a command with the same value, creator and occupancy 1 is added beforehand.
            Execute("DELETE FROM WPT_NodeCurrentSetPoint WHERE NodeID = " + device + (nodeKnown ? "" : "; UPDATE WPT_Nodes SET BACnetObjectID = NULL WHERE ID = " + device)
                + (pending ? "; INSERT INTO WPT_NodeCurrentSetPoint (NodeID, NetworkID, SetpointTemperature, CreatedBy, OccState) VALUES (" + device + ", 98, " + value + ", 'WPT BACnet', 1)" : ""));
            // The unit is set before the write is queued so the handler sees it, and the finally
            // block puts it back to 1 even if waiting throws.
            SetTemperatureUnit(temperatureUnitF);
            try
            {
                string queue = Path.Combine(Directory.GetCurrentDirectory(), "bacnet_writes.txt");
                // The line gives device, 1, AO instance, 8 and the value, space-separated, as one
                // queued write.
                File.WriteAllText(queue, device + " 1 " + instance + " 8 " + value + "\n");
                // Waits up to 100 × 100 ms, about ten seconds, for the thread to remove the file,
                // then one more second before the table is read.
                for (int wait = 0; wait < 100 && File.Exists(queue); wait++)
                {
                    Thread.Sleep(100);
                }
                Thread.Sleep(1000);
            }
            finally
            {
                SetTemperatureUnit(1);
            }
            // Only rows with StatusID 1200 created by 'WPT BACnet' count. A NULL span is shown as
            // '-', which gives strings such as "74 - 1".
            return Query("SELECT CONCAT(SetpointTemperature, ' ', IFNULL(DeadbandSpan, '-'), ' ', OccState) FROM WPT_NodeCurrentSetPoint WHERE StatusID = 1200 AND CreatedBy = 'WPT BACnet' AND NodeID = " + device);
        }

        /// <summary>
        /// A new start of the server, as a new process gives: the driver is stopped and made anew,
        /// so that it reads its config, and looks for the lighting table, again.
        /// </summary>
        private static void Restart()
        {
            if (started)
            {
                BACnetDriver.Instance.Stop();
                started = false;
            }
            // Clearing the private static instance of the nested creator makes the next
            // BACnetDriver.Instance build a new driver. That driver reads its config again, and
            // Start reseeds because the flag is now false.
            typeof(BACnetDriver).GetNestedType("BACnetDriverCreator", BindingFlags.NonPublic).GetField("_instance", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
            Start();
        }

        private static void Poll()
        {
            // Each poll gets its own helper and disconnects it when done.
            DatabaseHelper database = new DatabaseHelper();
            BACnetDriver.Instance.PollDatabase(database);
            database.Disconnect();
        }

        private static string Read(int device, BACnetObjectType type, int instance, BACnetPropertyIdentifier property)
        {
            CBACnetServiceReadProperty service = new CBACnetServiceReadProperty();
            // Returns null whenever Execute returns nonzero. The tests use this both for a missing
            // object and for a stopped driver.
            return service.Execute(device, type, instance, property) == 0 ? service.GetPropertyValue().GetText() : null;
        }

        private static void SetTemperatureUnit(int temperatureUnitF)
        {
            // CreateSubKey opens the key, or creates it if absent. Writing under HKLM needs the
            // rights to do so.
            RegistryKey key = Registry.LocalMachine.CreateSubKey(@"Software\Cypress_WPT");
            key.SetValue("TemperatureUnit_F", temperatureUnitF);
            key.Close();
        }

        private static void Execute(string sql)
        {
            DatabaseHelper database = new DatabaseHelper();
            database.ExecuteQuery(sql);
            database.Disconnect();
        }

        private static List<string> Query(string sql)
        {
            DatabaseHelper database = new DatabaseHelper();
            DbDataReader reader = database.GetRecordset(sql);
            List<string> values = new List<string>();
            while (reader.Read())
            {
                // Only the first column is read. ToString turns a database NULL into an empty
                // string.
                values.Add(reader[0].ToString());
            }
            reader.Close();
            database.Disconnect();
            return values;
        }
    }
}
