-- Sample nodes for a first run of the BACnet server (scripts/start-bacnet.sh): a conventional
-- thermostat (BACnet device 301) and a deadband one (302, setpoint 72 with a span of 4, so heat
-- below 70 and cool above 74), each with a new reading for the server (StatusID 2520), already
-- analyzed (ProcessStatusID 2400), and no setpoint command pending, so that a write from a BACnet
-- client becomes a new command row.
DELETE FROM WPT_NodeCurrentSetPoint WHERE NodeID IN (301, 302);
REPLACE INTO WPT_Nodes (ID, NodeName, NetworkID, Location, IsDeadband, WPTSWVersion, BACnetObjectID, Model, Rev) VALUES
    (301, 'Thermostat 301', 3, 'Office 3', 0, 40, 301, 'WPT-100', '1.0'),
    (302, 'Thermostat 302', 3, 'Meeting room', 1, 40, 302, 'WPT-100', '1.0');
INSERT INTO WPT_FwdChannelData (NetworkID, OrginatorId, AmbientTemp, SetTemp, Pressure, BatteryStatus,
    ManualSetPointFlag, OverrideFlag, DeadbandSpan, OccState, ProcessStatusID) VALUES
    (3, 301, 71.5, 72, 8.5, 90, 0, 0, 0, 1, 2400),
    (3, 302, 69.0, 72, 9.0, 85, 0, 0, 4, 1, 2400);
