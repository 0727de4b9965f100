-- The BACnet server (part 008): the node columns it publishes, the readings' BACnet status (StatusID
-- 2520 new, 2530 published), the setpoint commands BACnet clients write (StatusID 1200 pending),
-- the forward-channel history and its two flags in WPT_sysConfig.

ALTER TABLE WPT_Nodes ADD COLUMN IF NOT EXISTS BACnetObjectID INT;
ALTER TABLE WPT_Nodes ADD COLUMN IF NOT EXISTS Model VARCHAR(50);
ALTER TABLE WPT_Nodes ADD COLUMN IF NOT EXISTS Rev VARCHAR(50);

-- One character per value, from the left: temperature, setpoint, pressure, battery, override;
-- '1' publishes that value.
ALTER TABLE WPT_FwdChannelData ADD COLUMN IF NOT EXISTS BACnetStatusFlag VARCHAR(8) NOT NULL DEFAULT '11111';

ALTER TABLE WPT_NodeCurrentSetPoint ADD COLUMN IF NOT EXISTS DeadbandSpan INT;
ALTER TABLE WPT_NodeCurrentSetPoint ADD COLUMN IF NOT EXISTS OccState INT;
ALTER TABLE WPT_NodeCurrentSetPoint ADD COLUMN IF NOT EXISTS StatusID INT NOT NULL DEFAULT 1200;
ALTER TABLE WPT_NodeCurrentSetPoint ADD COLUMN IF NOT EXISTS CreatedBy VARCHAR(50);

CREATE TABLE IF NOT EXISTS WPT_FCDHistory LIKE WPT_FwdChannelData;

-- BACnetRestartFlag is set to 1 when the server finds a device without the objects a reading
-- needs; BACnetVirtualNID is the virtual network number the server chose.
INSERT IGNORE INTO WPT_sysConfig (ConfigName, ConfigValue) VALUES ('BACnetRestartFlag', '0');

-- SQL Server's catalog view sys.tables and its function OBJECT_ID, for the server's check whether
-- the lighting table Adura_Lighting is present: a table's object id here is its name.
CREATE DATABASE IF NOT EXISTS sys;
CREATE OR REPLACE SQL SECURITY INVOKER VIEW sys.tables AS
    SELECT TABLE_NAME AS name, TABLE_NAME AS object_id
      FROM information_schema.TABLES
     WHERE TABLE_SCHEMA = DATABASE() AND TABLE_TYPE = 'BASE TABLE';
GRANT SELECT ON sys.tables TO 'wpt'@'localhost';
GRANT SELECT ON sys.tables TO 'wpt'@'127.0.0.1';

CREATE OR REPLACE FUNCTION Object_ID(p_name VARCHAR(128)) RETURNS VARCHAR(64) READS SQL DATA
    RETURN (SELECT TABLE_NAME FROM information_schema.TABLES
             WHERE TABLE_SCHEMA = DATABASE() AND TABLE_NAME = p_name);
