-- The alarm notifications of the messenger (part 007): the pending alarms in four result tables,
-- the contacts to notify for a node, and the mark that an alarm's notification went out.

-- An alarm is notified once: NotificationSent is set after its pass.
ALTER TABLE WPT_DiagnosticData ADD COLUMN IF NOT EXISTS NotificationSent TINYINT(1) NOT NULL DEFAULT 0;
-- A defective node is notified once while it stays defective.
ALTER TABLE WPT_Nodes ADD COLUMN IF NOT EXISTS DefectiveNotificationSent TINYINT(1) NOT NULL DEFAULT 0;

-- The people to notify: NodeID NULL means every node, AlarmTypeID NULL every alarm type. A phone
-- number without PhonePrefix gets the country code 1.
CREATE TABLE IF NOT EXISTS WPT_NotificationContacts (
    ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    NodeID INT,
    AlarmTypeID INT,
    Email VARCHAR(100),
    Phone VARCHAR(20),
    PhonePrefix VARCHAR(5)
);

DELIMITER //

-- Four result tables, in the order the messenger reads them: temperature alarms (types 1 and 2),
-- defective nodes, battery alarms (4), override alarms (7 occupancy, 8 manual). An alarm is
-- pending while it is open, not yet notified and raised for its configured wait cycles.
CREATE OR REPLACE PROCEDURE usp_GetAlarmDataForNotification()
BEGIN
    UPDATE WPT_Nodes n SET n.DefectiveNotificationSent = 0
     WHERE n.DefectiveNodeFlag = 0 AND n.DefectiveNotificationSent = 1;
    SELECT d.ID AS DiagnosticDataID, d.AlarmTypeID, d.NodeID, n.NodeName, n.Location, d.AlarmValue,
           f.SetTemp AS SetPointTemperature
      FROM WPT_DiagnosticData d
      JOIN WPT_Nodes n ON n.ID = d.NodeID
      LEFT JOIN WPT_FwdChannelData f ON f.ID = d.FwdChannelDataID
     WHERE d.AlarmTypeID IN (1, 2) AND d.NotificationSent = 0 AND d.ClearedTime IS NULL
       AND d.CycleCount >= IFNULL(d.WaitCycle, 1)
     ORDER BY d.ID;
    SELECT n.ID, n.NodeName, n.Location
      FROM WPT_Nodes n
     WHERE n.DefectiveNodeFlag = 1 AND n.DefectiveNotificationSent = 0
     ORDER BY n.ID;
    SELECT d.ID AS DiagnosticDataID, d.AlarmTypeID, d.NodeID, n.NodeName, n.Location
      FROM WPT_DiagnosticData d
      JOIN WPT_Nodes n ON n.ID = d.NodeID
     WHERE d.AlarmTypeID = 4 AND d.NotificationSent = 0 AND d.ClearedTime IS NULL
       AND d.CycleCount >= IFNULL(d.WaitCycle, 1)
     ORDER BY d.ID;
    SELECT d.ID AS DiagnosticDataID, d.AlarmTypeID, d.NodeID, n.NodeName, n.Location
      FROM WPT_DiagnosticData d
      JOIN WPT_Nodes n ON n.ID = d.NodeID
     WHERE d.AlarmTypeID IN (7, 8) AND d.NotificationSent = 0 AND d.ClearedTime IS NULL
       AND d.CycleCount >= IFNULL(d.WaitCycle, 1)
     ORDER BY d.ID;
END //

-- The contacts for a node's alarm; alarm type 0 means any type.
CREATE OR REPLACE PROCEDURE usp_GetNotificationInfo(IN p_AlarmTypeID INT, IN p_NodeID INT)
BEGIN
    SELECT c.Email, c.Phone, c.PhonePrefix
      FROM WPT_NotificationContacts c
     WHERE (c.NodeID IS NULL OR c.NodeID = p_NodeID)
       AND (p_AlarmTypeID = 0 OR c.AlarmTypeID IS NULL OR c.AlarmTypeID = p_AlarmTypeID)
     ORDER BY c.ID;
END //

-- Marks one alarm notified, or with p_DiagnosticDataID 0 the node's defect.
CREATE OR REPLACE PROCEDURE usp_UpdateNotificationSentStatus(IN p_DiagnosticDataID INT, IN p_NodeID INT)
BEGIN
    IF p_DiagnosticDataID <> 0 THEN
        UPDATE WPT_DiagnosticData d SET d.NotificationSent = 1 WHERE d.ID = p_DiagnosticDataID;
    ELSE
        UPDATE WPT_Nodes n SET n.DefectiveNotificationSent = 1 WHERE n.ID = p_NodeID;
    END IF;
END //

DELIMITER ;
