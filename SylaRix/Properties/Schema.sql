-- SQL Server tables behind the statements in Resources.resx: the editor's audit rows (LogAPI)
-- and the task executor's routine logs.
CREATE TABLE APILogDetail (
    Id BIGINT IDENTITY(1,1) PRIMARY KEY,
    Timestamp BIGINT NOT NULL,
    StoredProcedureName VARCHAR(MAX) NOT NULL,
    UserName VARCHAR(MAX) NULL,
    CommandObject VARCHAR(MAX) NULL,
    LogDate DATETIME NOT NULL
);

CREATE TABLE RoutineLog (
    LogId VARCHAR(30) PRIMARY KEY,
    Solution VARCHAR(50) NULL,
    ExecutionUser VARCHAR(100) NULL,
    StartDate DATETIME NOT NULL,
    EndDate DATETIME NULL,
    LogResume NVARCHAR(MAX) NULL
);

CREATE TABLE RoutineLogDetail (
    LogId VARCHAR(30) NOT NULL REFERENCES RoutineLog (LogId),
    IdLogDetail VARCHAR(30) NOT NULL,
    Command VARCHAR(100) NULL,
    LogMessage VARCHAR(2000) NULL,
    LogEntryType VARCHAR(50) NULL,
    LogDate DATETIME NOT NULL
);
