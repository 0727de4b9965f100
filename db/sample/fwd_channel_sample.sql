-- Sample data for a first run of parse and analyze: three thermostats on network 1, its alarm
-- limits, a command waiting for its acknowledgement, and raw forward-channel packets: a normal
-- reading (node 101), two readings over the temperature and battery limits (node 102), a repeater
-- packet (200), an acknowledgement of command 1 by node 101, and a packet too short to parse,
-- which stays at status 2100. Node 103 sends nothing, so the analyzer flags it defective.
REPLACE INTO WPT_Nodes (ID, NodeName, NetworkID, Location, OffsetValue) VALUES
    (101, 'Thermostat 101', 1, 'Office 1', 0),
    (102, 'Thermostat 102', 1, 'Office 2', 0),
    (103, 'Thermostat 103', 1, 'Lobby', 0);
REPLACE INTO WPT_NetworkSettings (NetworkID, AmbLowLimit, AmbHighLimit, BatteryAlarmLimit) VALUES (1, 4, 3, 25);
REPLACE INTO WPT_BwdChannelData (ID, NodeID, NetworkID, CommandData) VALUES (1, 101, 1, 'Set point 70');
INSERT INTO WPT_FwdChannelRawData (RawData) VALUES
    ('01 00 10 00 65 4E 46 96 10 00 00 00 00 05 01 0A'),
    ('01 10 12 00 66 58 46 96 13 32 00 00 00 05 05 0C 01 0A'),
    ('01 10 12 00 66 5A 46 A0 13 32 00 00 00 05 05 0C 01 0A'),
    ('19 00 10 00 C8 00 00 00 01 00 00 00 00 03 01 08'),
    ('1D 00 07 00 65 01 00'),
    ('01 00 10');
