-- eldaVex database (SQL Server). Run in a new, empty database; batches split by GO.

-- System: users, locations, settings, log
CREATE TABLE T_Users (
 ID int IDENTITY(1,1) PRIMARY KEY,
 Name nvarchar(50) NOT NULL, Pswd nvarchar(64) NULL, Type nvarchar(50) NULL, Memo nvarchar(500) NULL,
 UserPermission nvarchar(4000) NULL, Warehouse nvarchar(1000) NULL, LastWarehouseID int NULL DEFAULT 0, LastLoginID int NULL DEFAULT 0,
 UseQuestion int NULL DEFAULT 0, Question nvarchar(200) NULL, Answer nvarchar(200) NULL, UseVisible int NULL DEFAULT 1
)
GO
CREATE VIEW D_User AS SELECT ID, Name, Pswd, Type, Memo, UserPermission, Warehouse, LastWarehouseID, LastLoginID, UseQuestion, Question, Answer, UseVisible FROM T_Users
GO
CREATE VIEW IRF_UserNames AS SELECT ID, Name AS UserName FROM T_Users
GO
CREATE TABLE Location (
 ID int IDENTITY(1,1) PRIMARY KEY,
 Name nvarchar(100) NOT NULL, Name_Site2 nvarchar(200) NULL, Country nvarchar(100) NULL, Memo nvarchar(500) NULL
)
GO
CREATE VIEW warehouse AS SELECT ID AS warehouseid, Name AS name FROM Location
GO
CREATE TABLE Ini (
 Name nvarchar(100) NOT NULL PRIMARY KEY, Value nvarchar(4000) NULL
)
GO
CREATE TABLE CompInfo (
 ID int IDENTITY(1,1) PRIMARY KEY, LastGoodsNo int NOT NULL DEFAULT 0, LastBarCodeNo int NOT NULL DEFAULT 0
)
GO
CREATE TABLE sys_config (
 ID int IDENTITY(1,1) PRIMARY KEY, suitecode nvarchar(100) NOT NULL, val nvarchar(1000) NULL, defaultval nvarchar(1000) NULL, warehouseid int NOT NULL DEFAULT 0
)
GO
CREATE TABLE t_sys_log (
 ID int IDENTITY(1,1) PRIMARY KEY,
 OPERATETYPE nvarchar(50) NULL, OPERATOR nvarchar(50) NULL, TERMNAME nvarchar(100) NULL, IP nvarchar(50) NULL,
 MEMO nvarchar(2000) NULL, OPERATEDATE datetime NULL DEFAULT GetDate(), PLATFORM int NULL DEFAULT 0, WAREHOUSENAME nvarchar(100) NULL
)
GO
