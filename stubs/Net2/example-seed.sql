-- Example seed for the Net2 stand-in (not the real Net2): two departments, two access levels,
-- the PIN length and one user marked as synced, holding card 555.
-- Run: mono Net2Stub.exe net2.db example-seed.sql
INSERT INTO Departments (Name) VALUES ('Staff');
INSERT INTO Departments (Name) VALUES ('Visitors');
INSERT INTO AccessLevels (AccessLevelID, Name) VALUES (1, 'All hours');
INSERT INTO AccessLevels (AccessLevelID, Name) VALUES (2, 'Office hours');
INSERT INTO SystemValues (Name, Value) VALUES ('PinLength', '4');
INSERT INTO SystemValues (Name, Value) VALUES ('AllowDuplicatePins', '0');
INSERT INTO Users (FirstName, Surname, DepartmentID, AccessLevelID, AlarmUser, AntiPassbackUser, Active, ActivateDate, ExpiryDate, Field3_50, Field10_50)
    VALUES ('Old', 'Leaver', (SELECT DepartmentID FROM Departments WHERE Name = 'Staff'), 1, 0, 0, 1, '2020-01-01 00:00:00', '2099-12-31 00:00:00', 'E999', 'AFAS_SYNC');
INSERT INTO Cards (CardNumber, VehicleIndexKey, UserID, CardTypeID, LostCard)
    VALUES (555, NULL, last_insert_rowid(), 1, 0);
