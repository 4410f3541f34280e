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

-- Goods
CREATE TABLE hdGoods (
 GoodsID int IDENTITY(1,1) PRIMARY KEY,
 GoodsType int NULL DEFAULT 0, GoodsNo nvarchar(50) NULL, Barcode nvarchar(50) NULL, Name nvarchar(200) NULL, JP nvarchar(100) NULL,
 Spec nvarchar(100) NULL, Item nvarchar(100) NULL, Unit nvarchar(20) NULL, Brand nvarchar(100) NULL,
 AvgCost decimal(18,2) NULL DEFAULT 0, LatestCost decimal(18,2) NULL DEFAULT 0, SaleCost decimal(18,2) NULL DEFAULT 0, TagPrice decimal(18,2) NULL DEFAULT 0,
 RetailPrice decimal(18,2) NULL DEFAULT 0, ProfitRate decimal(18,2) NULL DEFAULT 0, MemberPrice decimal(18,2) NULL DEFAULT 0,
 UseIntegral int NULL DEFAULT 0, IntegralPrice decimal(18,2) NULL DEFAULT 0, UseDiscountManual int NULL DEFAULT 0, UseDiscountAuto int NULL DEFAULT 0,
 ProductionDate datetime NULL, UseShelfLife int NULL DEFAULT 0, ShelfLife int NULL DEFAULT 0, ExpirationDate datetime NULL,
 UseShelfLifeAlarm int NULL DEFAULT 0, ShelfLifeAlarm int NULL DEFAULT 0, Productionbatch nvarchar(50) NULL,
 UseStockAlarm int NULL DEFAULT 0, StockAlarm decimal(18,3) NULL DEFAULT 0, UnBox int NULL DEFAULT 0, Status int NULL DEFAULT 1, TaxType int NULL DEFAULT 0,
 CustomField1 nvarchar(200) NULL, CustomField2 nvarchar(200) NULL, CustomField3 nvarchar(200) NULL, CustomField4 nvarchar(200) NULL,
 MultiCode int NULL DEFAULT 0, MultiCodeStr nvarchar(1000) NULL, SupplierID int NULL DEFAULT 0, SupplierName nvarchar(100) NULL,
 Memo nvarchar(500) NULL, WarehouseID int NULL DEFAULT 0, Picture varbinary(max) NULL, PictureName nvarchar(200) NULL
)
GO
CREATE TABLE hdGoodsMultiCode (
 GoodsID int NOT NULL, GoodsNo nvarchar(50) NOT NULL
)
GO
CREATE TABLE GWarehouseGoods (
 ID int IDENTITY(1,1) PRIMARY KEY,
 GoodsID int NOT NULL DEFAULT 0, WarehouseID int NOT NULL DEFAULT 0, Item nvarchar(100) NULL, GoodsNo nvarchar(50) NULL, Barcode nvarchar(50) NULL,
 MultiCode int NULL DEFAULT 0, MultiCodeStr nvarchar(1000) NULL, Name nvarchar(200) NULL, Spec nvarchar(100) NULL, JP nvarchar(100) NULL,
 Brand nvarchar(100) NULL, Unit nvarchar(20) NULL, TagPrice decimal(18,2) NULL DEFAULT 0, LatestCost decimal(18,2) NULL DEFAULT 0,
 SaleCost decimal(18,2) NULL DEFAULT 0, AvgCost decimal(18,2) NULL DEFAULT 0, SupplierID int NULL DEFAULT 0, SupplierName nvarchar(100) NULL,
 ProfitRate decimal(18,2) NULL DEFAULT 0, GoodsType int NULL DEFAULT 0, TaxType int NULL DEFAULT 0, TaxRate decimal(18,2) NULL DEFAULT 0,
 RetailPrice decimal(18,2) NULL DEFAULT 0, MemberPrice decimal(18,2) NULL DEFAULT 0, UseDiscountAuto int NULL DEFAULT 0, UseDiscountManual int NULL DEFAULT 0,
 UseShelfLife int NULL DEFAULT 0, UseStockAlarm int NULL DEFAULT 0, UseShelfLifeAlarm int NULL DEFAULT 0, UseIntegral int NULL DEFAULT 0,
 ShelfLife int NULL DEFAULT 0, StockAlarm decimal(18,3) NULL DEFAULT 0, ShelfLifeAlarm int NULL DEFAULT 0, IntegralPrice decimal(18,2) NULL DEFAULT 0,
 ImageName nvarchar(200) NULL, Status int NULL DEFAULT 1, SaleStatus int NULL DEFAULT 0, Memo nvarchar(500) NULL,
 CustomField1 nvarchar(200) NULL, CustomField2 nvarchar(200) NULL, CustomField3 nvarchar(200) NULL, CustomField4 nvarchar(200) NULL,
 ProductionDate datetime NULL, ExpirationDate datetime NULL, ProductionBatch nvarchar(50) NULL, UnBox int NULL DEFAULT 0,
 StockQuantity decimal(18,3) NULL DEFAULT 0, StockMoney decimal(18,2) NULL DEFAULT 0
)
GO
CREATE VIEW GetWarehouseGoods AS SELECT g.*, g.WarehouseID AS RealWarehouseID, CAST(g.GoodsID AS nvarchar(20)) AS IDs FROM GWarehouseGoods g
GO
CREATE VIEW goods_warehouse AS SELECT g.*, g.WarehouseID AS warehouse_id_ FROM GWarehouseGoods g
GO
CREATE VIEW pos_goods_info AS SELECT ID, GoodsID, WarehouseID FROM GWarehouseGoods
GO
CREATE FUNCTION dbo.GetWarehouseGoodsByNeat(@WarehouseID int, @Text nvarchar(200), @Trim nvarchar(200)) RETURNS TABLE AS RETURN
 (SELECT * FROM GetWarehouseGoods WHERE WarehouseID = @WarehouseID AND (GoodsNo = @Text OR Barcode = @Text OR (@Trim <> '' AND MultiCodeStr LIKE '%~' + @Trim + '~%')))
GO
CREATE FUNCTION dbo.GetWarehouseGoodsLayer(@Table nvarchar(50), @WarehouseID int) RETURNS TABLE AS RETURN
 (SELECT * FROM GetWarehouseGoods WHERE WarehouseID = @WarehouseID)
GO
CREATE FUNCTION dbo.GetWarehouseGoodsMulticodeLayer(@Table nvarchar(50), @WarehouseID int) RETURNS TABLE AS RETURN
 (SELECT * FROM GetWarehouseGoods WHERE WarehouseID = @WarehouseID)
GO
CREATE TABLE GoodsType (
 ID int NOT NULL PRIMARY KEY, ParentID int NOT NULL DEFAULT 0, Name nvarchar(100) NULL, Code nvarchar(50) NULL,
 ParentName nvarchar(500) NULL, FullName nvarchar(1000) NULL, Sequence int NULL DEFAULT 0
)
GO
CREATE VIEW pos_goods_type AS SELECT ID, Name, ParentID, Sequence FROM GoodsType
GO
CREATE VIEW Goods AS SELECT GoodsID AS ID, GoodsType AS GoodsTypeID, GoodsNo, Barcode, Name FROM hdGoods
GO
CREATE TABLE pos_parts_info (
 ID int IDENTITY(1,1) PRIMARY KEY, Name nvarchar(100) NULL, DotMask int NOT NULL DEFAULT 0, Sequence int NOT NULL DEFAULT 0
)
GO
CREATE TABLE pos_pay_type (
 ID int IDENTITY(1,1) PRIMARY KEY, Name nvarchar(50) NULL, Sequence int NOT NULL DEFAULT 0
)
GO
CREATE TABLE sys_user_level (
 ID int IDENTITY(1,1) PRIMARY KEY, Name nvarchar(50) NULL
)
GO

-- Stock in and out
CREATE TABLE goodsin (
 ID int IDENTITY(1,1) PRIMARY KEY,
 OperateDate datetime NULL DEFAULT GetDate(), GoodsID int NOT NULL DEFAULT 0, Barcode nvarchar(50) NULL, GoodsPrice decimal(18,2) NULL DEFAULT 0,
 GoodsInCount decimal(18,3) NULL DEFAULT 0, GoodsInMoney decimal(18,2) NULL DEFAULT 0, RetailPrice decimal(18,2) NULL DEFAULT 0, ProfitRate decimal(18,2) NULL DEFAULT 0,
 UseShelfLife int NULL DEFAULT 0, ProductionDate datetime NULL, ShelfLife int NULL DEFAULT 0, ExpirationDate datetime NULL, Productionbatch nvarchar(50) NULL,
 SupplierID int NULL DEFAULT 0, SupplierName nvarchar(100) NULL, WarehouseID int NOT NULL DEFAULT 0, Operator nvarchar(50) NULL,
 Memo nvarchar(500) NULL, TermNo nvarchar(50) NULL, BillTypeID int NULL DEFAULT 0
)
GO
CREATE TABLE goodsout (
 ID int IDENTITY(1,1) PRIMARY KEY,
 WarehouseID int NOT NULL DEFAULT 0, OperateDate datetime NULL DEFAULT GetDate(), GoodsID int NOT NULL DEFAULT 0, Barcode nvarchar(50) NULL,
 GoodsPrice decimal(18,2) NULL DEFAULT 0, GoodsOutCount decimal(18,3) NULL DEFAULT 0, GoodsOutMoney decimal(18,2) NULL DEFAULT 0,
 RetailPrice decimal(18,2) NULL DEFAULT 0, ProfitRate decimal(18,2) NULL DEFAULT 0, UseShelfLife int NULL DEFAULT 0, ProductionDate datetime NULL,
 ShelfLife int NULL DEFAULT 0, ExpirationDate datetime NULL, Productionbatch nvarchar(50) NULL, SupplierID int NULL DEFAULT 0,
 SupplierName nvarchar(100) NULL, Operator nvarchar(50) NULL, Memo nvarchar(500) NULL, TermNo nvarchar(50) NULL
)
GO
