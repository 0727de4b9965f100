-- The web pages (parts 001 and 002): the users of the login page and the raw data export of the
-- administration page.

CREATE TABLE IF NOT EXISTS WPT_Users (
  UserName VARCHAR(50) NOT NULL PRIMARY KEY,
  Password VARCHAR(50) NOT NULL,
  UserType VARCHAR(20) NOT NULL
);

-- The sample user of the README.
INSERT IGNORE INTO WPT_Users (UserName, Password, UserType) VALUES ('admin', 'admin', 'Administrator');

-- The raw forward-channel rows received between the two times, for the administration page's
-- export.
DELIMITER //
CREATE OR REPLACE PROCEDURE usp_GetDiagnosticRawData(IN p_StartDate DATETIME, IN p_EndDate DATETIME)
BEGIN
  SELECT r.* FROM WPT_FwdChannelRawData r WHERE r.CreatedTime BETWEEN p_StartDate AND p_EndDate ORDER BY r.ID;
END //
DELIMITER ;
