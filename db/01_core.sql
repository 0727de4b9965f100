-- The shared tables (nodes, forward-channel raw data and readings, system configuration) and the
-- tables and stored procedures of the diagnostic component (part 006): the parser turns raw rows
-- (StatusID 2100) into readings, repeater packets and acknowledgements and marks each raw row
-- parsed (2110); the analyzer stores each reading's outcome (ProcessStatusID 2400 normal, 2410
-- alarm), the diagnostic alarms and the command acknowledgement flags, and flags defective and
-- unreachable nodes.

CREATE TABLE IF NOT EXISTS WPT_Nodes (
    ID INT NOT NULL PRIMARY KEY,
    NodeName VARCHAR(100),
    NetworkID INT,
    Location VARCHAR(200),
    OffsetValue SMALLINT,
    IsDeadband TINYINT(1) NOT NULL DEFAULT 0,
    DefectiveNodeFlag TINYINT(1) NOT NULL DEFAULT 0,
    UnreachableFlag TINYINT(1) NOT NULL DEFAULT 0,
    WPTSWVersion INT
);

CREATE TABLE IF NOT EXISTS WPT_FwdChannelRawData (
    ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    RawData VARCHAR(255) NOT NULL,
    StatusID INT NOT NULL DEFAULT 2100,
    CreatedTime DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP
);

-- StatusID 2520: a new reading for the BACnet server; ProcessStatusID stays NULL until analysed.
CREATE TABLE IF NOT EXISTS WPT_FwdChannelData (
    ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    RawDataID INT,
    NetworkID SMALLINT,
    HopCount SMALLINT,
    MessageType SMALLINT,
    SequenceNumber SMALLINT,
    OrginatorId INT NOT NULL,
    AmbientTemp DECIMAL(6,2),
    SetTemp SMALLINT,
    Pressure DECIMAL(6,2),
    BatteryStatus SMALLINT,
    PrimaryPathNA SMALLINT,
    SecondaryPathNA SMALLINT,
    ManualSetPointFlag TINYINT(1),
    OverrideHours SMALLINT,
    OverrideFlag TINYINT(1),
    RoutingInfo VARCHAR(255),
    AlarmStatus SMALLINT,
    CalOffsetValue SMALLINT,
    OverrideStatus INT,
    ToDEnabled SMALLINT,
    DBSupport SMALLINT,
    DeadbandSpan SMALLINT,
    OccState SMALLINT,
    StatusID INT NOT NULL DEFAULT 2520,
    ProcessStatusID INT,
    CreatedTime DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE IF NOT EXISTS WPT_sysConfig (
    ConfigName VARCHAR(100) NOT NULL PRIMARY KEY,
    ConfigValue VARCHAR(255)
);
-- Hours without any reading after which usp_ToD marks a node unreachable.
INSERT IGNORE INTO WPT_sysConfig (ConfigName, ConfigValue) VALUES ('ToDHours', '24');

-- The alarm limits of each network: ambient offsets from the set temperature, battery percent.
CREATE TABLE IF NOT EXISTS WPT_NetworkSettings (
    NetworkID INT NOT NULL PRIMARY KEY,
    AmbLowLimit INT NOT NULL,
    AmbHighLimit INT NOT NULL,
    BatteryAlarmLimit INT NOT NULL
);

CREATE TABLE IF NOT EXISTS WPT_NodeCurrentSetPoint (
    ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    NodeID INT NOT NULL,
    NetworkID INT NOT NULL,
    SetpointTemperature INT,
    CreatedDate DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP
);

-- Commands sent to the nodes; a node's acknowledgement packet marks its command acknowledged.
CREATE TABLE IF NOT EXISTS WPT_BwdChannelData (
    ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    NodeID INT NOT NULL,
    NetworkID INT,
    CommandData VARCHAR(255),
    AckStatus TINYINT(1) NOT NULL DEFAULT 0,
    AckRawDataID INT,
    RepeatFlag SMALLINT,
    AckTime DATETIME,
    CreatedTime DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE IF NOT EXISTS WPT_Repeaters (
    ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    RawDataID INT,
    NetworkID SMALLINT,
    HopCount SMALLINT,
    MessageType SMALLINT,
    SequenceNumber SMALLINT,
    OrginatorId INT NOT NULL,
    BatteryStatus SMALLINT,
    RoutingInfo VARCHAR(255),
    SWVersion INT,
    CreatedTime DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP
);

-- The latest acknowledgement flags each node reported in its status bytes.
CREATE TABLE IF NOT EXISTS WPT_BCDCmdAckStatus (
    NodeID INT NOT NULL PRIMARY KEY,
    KeypadLockFlag SMALLINT,
    SetpointLimitFlag SMALLINT,
    TempOffsetFlag SMALLINT,
    BatteryTimeStamp SMALLINT,
    AmbientTempOffset SMALLINT,
    ToDEnabledFlag SMALLINT,
    ToDConfig1 SMALLINT,
    ToDConfig2 SMALLINT,
    UpdatedTime DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP
);

-- One open alarm (ClearedTime NULL) per node and alarm type; CycleCount counts the readings that
-- raised it, against the WaitCycle configured for its type.
CREATE TABLE IF NOT EXISTS WPT_DiagnosticData (
    ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    NodeID INT NOT NULL,
    NetworkID INT,
    AlarmTypeID SMALLINT NOT NULL,
    AlarmValue INT,
    FwdChannelDataID INT,
    AlarmDescription VARCHAR(255),
    WaitCycle SMALLINT,
    CycleCount INT NOT NULL DEFAULT 1,
    CreatedTime DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
    UpdatedTime DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
    ClearedTime DATETIME
);

DELIMITER //

CREATE OR REPLACE PROCEDURE usp_InsertFwdChannelData(
    IN RawDataID INT, IN NetworkId SMALLINT, IN HopCount SMALLINT, IN MessageType SMALLINT,
    IN SequenceNumber SMALLINT, IN OrginatorId INT, IN AmbientTemp DECIMAL(6,2), IN SetTemp SMALLINT,
    IN Pressure DECIMAL(6,2), IN BatteryStatus SMALLINT, IN PrimaryPathNA SMALLINT,
    IN SecondaryPathNA SMALLINT, IN ManualSetPointFlag SMALLINT, IN OverrideHours SMALLINT,
    IN OverrideFlag SMALLINT, IN RoutingInfo VARCHAR(255), IN AlarmStatus SMALLINT,
    IN CalOffsetValue SMALLINT, IN p_WPTSWVersion INT, IN p_OverrideStatus INT,
    IN p_ToDEnabled SMALLINT, IN DBSupport SMALLINT, IN DBSpan SMALLINT, IN OccState SMALLINT)
BEGIN
    INSERT INTO WPT_FwdChannelData (RawDataID, NetworkID, HopCount, MessageType, SequenceNumber,
        OrginatorId, AmbientTemp, SetTemp, Pressure, BatteryStatus, PrimaryPathNA, SecondaryPathNA,
        ManualSetPointFlag, OverrideHours, OverrideFlag, RoutingInfo, AlarmStatus, CalOffsetValue,
        OverrideStatus, ToDEnabled, DBSupport, DeadbandSpan, OccState)
    VALUES (RawDataID, NetworkId, HopCount, MessageType, SequenceNumber, OrginatorId, AmbientTemp,
        SetTemp, Pressure, BatteryStatus, PrimaryPathNA, SecondaryPathNA, ManualSetPointFlag,
        OverrideHours, OverrideFlag, RoutingInfo, AlarmStatus, CalOffsetValue, p_OverrideStatus,
        p_ToDEnabled, DBSupport, DBSpan, OccState);
    UPDATE WPT_Nodes n SET n.WPTSWVersion = p_WPTSWVersion WHERE n.ID = OrginatorId;
    UPDATE WPT_FwdChannelRawData r SET r.StatusID = 2110 WHERE r.ID = RawDataID;
END //

CREATE OR REPLACE PROCEDURE usp_InsertFCDRepeaterData(
    IN RawDataID INT, IN NetworkId SMALLINT, IN HopCount SMALLINT, IN MessageType SMALLINT,
    IN SequenceNumber SMALLINT, IN OrginatorId INT, IN BatteryStatus SMALLINT,
    IN RoutingInfo VARCHAR(255), IN p_SWVersion INT)
BEGIN
    INSERT INTO WPT_Repeaters (RawDataID, NetworkID, HopCount, MessageType, SequenceNumber,
        OrginatorId, BatteryStatus, RoutingInfo, SWVersion)
    VALUES (RawDataID, NetworkId, HopCount, MessageType, SequenceNumber, OrginatorId,
        BatteryStatus, RoutingInfo, p_SWVersion);
    UPDATE WPT_FwdChannelRawData r SET r.StatusID = 2110 WHERE r.ID = RawDataID;
END //

-- Called with all four parameters: MySqlConnector needs a value for each parameter it finds.
CREATE OR REPLACE PROCEDURE usp_UpdateBwdChannelAckStatus(
    IN BwdChannelDataID INT, IN RawDataID INT, IN p_DeviceID INT, IN p_RepeatFlag SMALLINT)
BEGIN
    UPDATE WPT_BwdChannelData b
       SET b.AckStatus = 1, b.AckRawDataID = RawDataID, b.RepeatFlag = p_RepeatFlag, b.AckTime = NOW()
     WHERE b.ID = BwdChannelDataID AND b.NodeID = p_DeviceID;
    UPDATE WPT_FwdChannelRawData r SET r.StatusID = 2110 WHERE r.ID = RawDataID;
END //

-- Three result tables, in the order the analyzer reads them: the readings not yet analysed, the
-- network limits, the nodes' set points (newest first).
CREATE OR REPLACE PROCEDURE usp_GetFwdChannelData()
BEGIN
    SELECT f.*, n.NodeName, n.IsDeadband,
           FLOOR(f.SetTemp - f.DeadbandSpan / 2.0 + 0.51) AS HeatBelow,
           FLOOR(f.SetTemp + f.DeadbandSpan / 2.0 + 0.51) AS CoolAbove
      FROM WPT_FwdChannelData f JOIN WPT_Nodes n ON n.ID = f.OrginatorId
     WHERE f.ProcessStatusID IS NULL
     ORDER BY f.ID;
    SELECT NetworkID, AmbLowLimit, AmbHighLimit, BatteryAlarmLimit FROM WPT_NetworkSettings;
    SELECT NodeID, NetworkID, SetpointTemperature FROM WPT_NodeCurrentSetPoint ORDER BY ID DESC;
END //

CREATE OR REPLACE PROCEDURE usp_UpdateFwdChannelDataStatus(IN FwdChannelDataID INT, IN ProcessErrorFlag SMALLINT)
BEGIN
    UPDATE WPT_FwdChannelData f SET f.ProcessStatusID = ProcessErrorFlag WHERE f.ID = FwdChannelDataID;
END //

-- UpdateFlag 0 raises the alarm (or counts one more cycle of the open one), 1 clears it.
CREATE OR REPLACE PROCEDURE usp_UpdateDiagnosticData(
    IN NodeID INT, IN NetworkId SMALLINT, IN AlarmTypeID SMALLINT, IN AlarmValue DECIMAL(8,2),
    IN FwdChannelDataID INT, IN AlarmDescription VARCHAR(255), IN WaitCycle SMALLINT, IN UpdateFlag SMALLINT)
BEGIN
    IF UpdateFlag = 1 THEN
        UPDATE WPT_DiagnosticData d SET d.ClearedTime = NOW()
         WHERE d.NodeID = NodeID AND d.AlarmTypeID = AlarmTypeID AND d.ClearedTime IS NULL;
    ELSEIF EXISTS (SELECT 1 FROM WPT_DiagnosticData d
                    WHERE d.NodeID = NodeID AND d.AlarmTypeID = AlarmTypeID AND d.ClearedTime IS NULL) THEN
        UPDATE WPT_DiagnosticData d
           SET d.CycleCount = d.CycleCount + 1, d.AlarmValue = AlarmValue, d.FwdChannelDataID = FwdChannelDataID,
               d.WaitCycle = WaitCycle, d.UpdatedTime = NOW()
         WHERE d.NodeID = NodeID AND d.AlarmTypeID = AlarmTypeID AND d.ClearedTime IS NULL;
    ELSE
        INSERT INTO WPT_DiagnosticData (NodeID, NetworkID, AlarmTypeID, AlarmValue, FwdChannelDataID,
            AlarmDescription, WaitCycle)
        VALUES (NodeID, NetworkId, AlarmTypeID, AlarmValue, FwdChannelDataID, AlarmDescription, WaitCycle);
    END IF;
END //

CREATE OR REPLACE PROCEDURE usp_UpdateBCDCmdAckStatus(
    IN p_NodeID INT, IN p_KeypadLockFlag SMALLINT, IN p_SetpointLimitFlag SMALLINT,
    IN p_TempOffsetFlag SMALLINT, IN p_BatteryTimeStamp SMALLINT, IN p_AmbientTempOffset SMALLINT,
    IN p_ToDEnabledFlag SMALLINT, IN p_ToDConfig1 SMALLINT, IN p_ToDConfig2 SMALLINT)
BEGIN
    REPLACE INTO WPT_BCDCmdAckStatus (NodeID, KeypadLockFlag, SetpointLimitFlag, TempOffsetFlag,
        BatteryTimeStamp, AmbientTempOffset, ToDEnabledFlag, ToDConfig1, ToDConfig2)
    VALUES (p_NodeID, p_KeypadLockFlag, p_SetpointLimitFlag, p_TempOffsetFlag, p_BatteryTimeStamp,
        p_AmbientTempOffset, p_ToDEnabledFlag, p_ToDConfig1, p_ToDConfig2);
END //

-- A node that sent no reading within the last p_WaitInterval seconds is defective. Failures are
-- reported in p_ErrorMsg, which is empty on success.
CREATE OR REPLACE PROCEDURE usp_FindAndUpdateDefectiveNode(IN p_WaitInterval INT, OUT p_ErrorMsg VARCHAR(300))
BEGIN
    DECLARE EXIT HANDLER FOR SQLEXCEPTION GET DIAGNOSTICS CONDITION 1 p_ErrorMsg = MESSAGE_TEXT;
    SET p_ErrorMsg = '';
    UPDATE WPT_Nodes n
       SET n.DefectiveNodeFlag = NOT EXISTS (SELECT 1 FROM WPT_FwdChannelData f
            WHERE f.OrginatorId = n.ID AND f.CreatedTime > NOW() - INTERVAL p_WaitInterval SECOND);
END //

-- Marks a node unreachable when it sent no reading for the hours configured as 'ToDHours'.
CREATE OR REPLACE PROCEDURE usp_ToD(OUT p_ErrorMsg VARCHAR(300))
BEGIN
    DECLARE EXIT HANDLER FOR SQLEXCEPTION GET DIAGNOSTICS CONDITION 1 p_ErrorMsg = MESSAGE_TEXT;
    SET p_ErrorMsg = '';
    UPDATE WPT_Nodes n
       SET n.UnreachableFlag = NOT EXISTS (SELECT 1 FROM WPT_FwdChannelData f
            WHERE f.OrginatorId = n.ID AND f.CreatedTime > NOW() - INTERVAL
                (SELECT CAST(c.ConfigValue AS SIGNED) FROM WPT_sysConfig c WHERE c.ConfigName = 'ToDHours') HOUR);
END //

DELIMITER ;
