-- Sample contacts for a first run of notify: every node's alarms go to the facilities desk by
-- e-mail and SMS (no prefix: country code 1) and to the site manager by e-mail.
REPLACE INTO WPT_NotificationContacts (ID, NodeID, AlarmTypeID, Email, Phone, PhonePrefix) VALUES
    (1, NULL, NULL, 'facilities@example.com', '5550100100', NULL),
    (2, NULL, NULL, 'manager@example.com', NULL, NULL);
