-- Stand-in for the Net2 access control server's database: not the real schema, only the
-- tables and columns the sync service and the settings manager use.
CREATE TABLE IF NOT EXISTS Users (
    UserID INTEGER PRIMARY KEY AUTOINCREMENT,
    FirstName TEXT,
    Surname TEXT,
    MiddleName TEXT,
    DepartmentID INTEGER,
    AccessLevelID INTEGER,
    AlarmUser BIT,
    AntiPassbackUser BIT,
    Active BIT,
    ActivateDate DATETIME,
    ExpiryDate DATETIME,
    PIN TEXT,
    Telephone TEXT,
    Extension TEXT,
    Fax TEXT,
    Field1_100 TEXT,
    Field2_100 TEXT,
    Field3_50 TEXT,
    Field4_50 TEXT,
    Field5_50 TEXT,
    Field6_50 TEXT,
    Field7_50 TEXT,
    Field8_50 TEXT,
    Field9_50 TEXT,
    Field10_50 TEXT,
    Field11_50 TEXT,
    Field12_50 TEXT,
    Field13_Memo TEXT,
    Field14_50 TEXT
);

CREATE TABLE IF NOT EXISTS Cards (
    CardID INTEGER PRIMARY KEY AUTOINCREMENT,
    CardNumber INTEGER NULL,
    VehicleIndexKey TEXT NULL,
    UserID INTEGER,
    CardTypeID SMALLINT,
    LostCard BIT
);

CREATE TABLE IF NOT EXISTS Departments (
    DepartmentID INTEGER PRIMARY KEY AUTOINCREMENT,
    Name TEXT
);

CREATE TABLE IF NOT EXISTS AccessLevels (
    AccessLevelID INTEGER PRIMARY KEY,
    Name TEXT
);

CREATE TABLE IF NOT EXISTS SystemValues (
    Name TEXT PRIMARY KEY,
    Value TEXT
);
