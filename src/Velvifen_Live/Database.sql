-- Tables of the online test database, in the column order the program's SQL implies
-- (INSERTs without a column list rely on it). The first column of Registration, Result and
-- SscResult is their identity: on SQL Server declare it INT IDENTITY(1,1) PRIMARY KEY.
-- stubs/TdsServer creates a new database from this file.

CREATE TABLE Registration (
    id INTEGER PRIMARY KEY,
    UserName NVARCHAR(100),
    MachineKey NVARCHAR(500),
    Activate INTEGER,
    OTP NVARCHAR(20)
);

CREATE TABLE Exercises (
    id INTEGER PRIMARY KEY,
    ExName NVARCHAR(100),
    Content NVARCHAR(4000),
    ContentLanguage NVARCHAR(20)
);

CREATE TABLE Exams (
    id INTEGER PRIMARY KEY,
    ExamDate NVARCHAR(11),
    StartTime NVARCHAR(8),
    EndTime NVARCHAR(8),
    ExamMethod NVARCHAR(20),
    ExamFor NVARCHAR(50),
    TotalWords INTEGER,
    ExamLanguage NVARCHAR(20),
    ExamDuration INTEGER,
    Content INTEGER,
    AltKeys NVARCHAR(20),
    Active INTEGER
);

CREATE TABLE Result (
    id INTEGER PRIMARY KEY,
    ExamId INTEGER,
    StudentId INTEGER,
    Net FLOAT,
    Gross FLOAT,
    Err FLOAT,
    Marks FLOAT,
    ExamDate NVARCHAR(11)
);

CREATE TABLE SscResult (
    id INTEGER PRIMARY KEY,
    ExamId INTEGER,
    StudentId INTEGER,
    CHSL NVARCHAR(50),
    CGL NVARCHAR(50),
    Error FLOAT,
    TypedChar INTEGER,
    RightChar INTEGER,
    NetSpeed FLOAT,
    GrossSpeed FLOAT
);

CREATE TABLE TrialDays (TrialDays INTEGER);

CREATE TABLE Pegam (Exam NVARCHAR(50), msg NVARCHAR(500));

CREATE TABLE UrlChange (UrlAddress NVARCHAR(200));

CREATE TABLE ServerChange (ServerChange NVARCHAR(1), ServerAddress NVARCHAR(100), DbDetails NVARCHAR(100));

CREATE TABLE VelvifenVersion (SV NVARCHAR(10));
