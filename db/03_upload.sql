-- The upload client (part 004): the site row (the site ID that the central server handed out and
-- the time up to which data was uploaded), and the data it reads for the upload: the nodes and the
-- node monitor (each node's latest reading) whole, the other tables from the rows added since the
-- last upload up to the time of reading.

CREATE TABLE IF NOT EXISTS WPT_SiteSettings (
    SiteID INT NOT NULL PRIMARY KEY,
    LastUploadedTime DATETIME,
    UpdatedTime DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE IF NOT EXISTS WPT_FCDNetworkStatus (
    ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    NetworkID INT NOT NULL,
    NetworkStatus SMALLINT,
    CreatedTime DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP
);

DELIMITER //

CREATE OR REPLACE PROCEDURE usp_IsSiteExist()
BEGIN
    SELECT SiteID FROM WPT_SiteSettings;
END //

CREATE OR REPLACE PROCEDURE usp_CreateSite(IN p_SiteID INT)
BEGIN
    INSERT INTO WPT_SiteSettings (SiteID) VALUES (p_SiteID)
        ON DUPLICATE KEY UPDATE UpdatedTime = NOW();
END //

-- Ten result tables, in the order DBComponent names them; the last, LastUploadedDate, holds the
-- time the rows were read up to.
CREATE OR REPLACE PROCEDURE usp_GetDataForServerUpload()
BEGIN
    DECLARE v_From DATETIME;
    DECLARE v_To DATETIME DEFAULT NOW();
    SELECT IFNULL(MAX(LastUploadedTime), '1900-01-01') INTO v_From FROM WPT_SiteSettings;
    SELECT * FROM WPT_SiteSettings;
    SELECT * FROM WPT_Nodes;
    SELECT * FROM WPT_FwdChannelData WHERE CreatedTime >= v_From AND CreatedTime < v_To;
    SELECT * FROM WPT_BwdChannelData WHERE CreatedTime >= v_From AND CreatedTime < v_To;
    SELECT * FROM WPT_NodeCurrentSetPoint WHERE CreatedDate >= v_From AND CreatedDate < v_To;
    SELECT n.ID AS NodeID, n.NodeName, n.NetworkID, n.DefectiveNodeFlag, n.UnreachableFlag,
           f.AmbientTemp, f.SetTemp, f.Pressure, f.BatteryStatus, f.CreatedTime
      FROM WPT_Nodes n LEFT JOIN WPT_FwdChannelData f
        ON f.ID = (SELECT MAX(l.ID) FROM WPT_FwdChannelData l WHERE l.OrginatorId = n.ID);
    SELECT * FROM WPT_FwdChannelRawData WHERE CreatedTime >= v_From AND CreatedTime < v_To;
    SELECT * FROM WPT_Repeaters WHERE CreatedTime >= v_From AND CreatedTime < v_To;
    SELECT * FROM WPT_FCDNetworkStatus WHERE CreatedTime >= v_From AND CreatedTime < v_To;
    SELECT v_To AS LastUploadedDate;
END //

CREATE OR REPLACE PROCEDURE usp_UpdateLastUploadedTime(IN p_LastUploadedTime DATETIME)
BEGIN
    UPDATE WPT_SiteSettings SET LastUploadedTime = p_LastUploadedTime;
END //

CREATE OR REPLACE PROCEDURE usp_DeleteSite()
BEGIN
    DELETE FROM WPT_SiteSettings;
END //

DELIMITER ;
