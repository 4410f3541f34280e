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
 Name nvarchar(100) NOT NULL, Name_Site2 nvarchar(200) NULL, Country nvarchar(100) NULL, Memo nvarchar(500) NULL,
 JP nvarchar(100) NULL, PersonInCharge nvarchar(50) NULL, Contact nvarchar(100) NULL, Status int NOT NULL DEFAULT 1, Code nvarchar(50) NULL
)
GO
CREATE VIEW SC_LOCATION AS SELECT ID, Code AS CODE FROM Location
GO
CREATE VIEW warehouse AS SELECT ID AS warehouseid, Name AS name FROM Location
GO
CREATE TABLE Ini (
 Name nvarchar(100) NOT NULL PRIMARY KEY, Value nvarchar(4000) NULL
)
GO
-- The goods and barcode counters: DataCRUD saves them as Ini settings and reads them from CompInfo
CREATE VIEW CompInfo AS SELECT CAST(IsNull((SELECT Value FROM Ini WHERE Name = 'LastGoodsNo'), '0') AS int) AS LastGoodsNo,
 CAST(IsNull((SELECT Value FROM Ini WHERE Name = 'LastBarCodeNo'), '0') AS int) AS LastBarCodeNo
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
 TaxFreeSequence int NULL DEFAULT 0, BondQuantity decimal(18,3) NULL DEFAULT 0,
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
 ParentName nvarchar(500) NULL, FullName nvarchar(1000) NULL, Sequence int NULL DEFAULT 0, JP nvarchar(100) NULL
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
 Name nvarchar(50) NULL, ID int IDENTITY(1,1) PRIMARY KEY, Sequence int NOT NULL DEFAULT 0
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
 SupplierName nvarchar(100) NULL, Operator nvarchar(50) NULL, Memo nvarchar(500) NULL, TermNo nvarchar(50) NULL, BillTypeID int NULL DEFAULT 0
)
GO

-- Till sales (DataPosInfo is the sale header; POSInfo, Pos, pos_info, v_PosList read it under other names)
CREATE TABLE DataPosInfo (
 ID int IDENTITY(1,1) PRIMARY KEY,
 FlowNo nvarchar(50) NULL, OperateDate datetime NULL DEFAULT GetDate(), Operator nvarchar(50) NULL, Type int NULL DEFAULT 0,
 WarehouseID int NULL DEFAULT 0, TermNo nvarchar(50) NULL, MemberID int NULL DEFAULT 0, PayTypeID int NULL DEFAULT 0, Guide nvarchar(50) NULL,
 RetailCount decimal(18,3) NULL DEFAULT 0, RetailMoney decimal(18,2) NULL DEFAULT 0, DetailDiscount decimal(18,2) NULL DEFAULT 0,
 DetailMoney decimal(18,2) NULL DEFAULT 0, DetailCost decimal(18,2) NULL DEFAULT 0, DetailProfit decimal(18,2) NULL DEFAULT 0,
 Tax decimal(18,2) NULL DEFAULT 0, WithTax decimal(18,2) NULL DEFAULT 0, Preferential decimal(18,2) NULL DEFAULT 0, Receivables decimal(18,2) NULL DEFAULT 0,
 RetailProfit decimal(18,2) NULL DEFAULT 0, ReceiveMoney decimal(18,2) NULL DEFAULT 0, Change decimal(18,2) NULL DEFAULT 0, ReceivedMoney decimal(18,2) NULL DEFAULT 0,
 CardMoney decimal(18,2) NULL DEFAULT 0, Cash decimal(18,2) NULL DEFAULT 0, Voucher decimal(18,2) NULL DEFAULT 0, Bank decimal(18,2) NULL DEFAULT 0,
 Signing decimal(18,2) NULL DEFAULT 0, Point decimal(18,2) NULL DEFAULT 0, Memo nvarchar(500) NULL, Tag int NULL DEFAULT 0
)
GO
CREATE VIEW POSInfo AS SELECT * FROM DataPosInfo
GO
CREATE VIEW pos_info AS SELECT ID, FlowNo AS OrderNo, WarehouseID, Tag, OperateDate, Operator, TermNo, MemberID, Type, Receivables, Memo FROM DataPosInfo
GO
CREATE VIEW Pos AS SELECT ID, FlowNo, Type, OperateDate, RetailCount, RetailMoney, DetailDiscount, DetailCost, DetailProfit AS Profit, DetailMoney AS Money,
 RetailProfit, Preferential, WithTax, Tax, Receivables, Point, Operator, Guide, Memo, MemberID, WarehouseID FROM DataPosInfo
GO
CREATE VIEW v_PosList AS SELECT p.*, p.WarehouseID AS ClientID FROM DataPosInfo p
GO
CREATE TABLE DataPosDetail (
 ID int IDENTITY(1,1) PRIMARY KEY,
 BillID int NOT NULL DEFAULT 0, WarehouseID int NULL DEFAULT 0, GoodsID int NULL DEFAULT 0, DetailNo int NULL DEFAULT 0, BatchNo nvarchar(50) NULL,
 Count decimal(18,3) NULL DEFAULT 0, Unit nvarchar(20) NULL, UnitRate decimal(18,3) NULL DEFAULT 1, BillCount decimal(18,3) NULL DEFAULT 0, FrontCount decimal(18,3) NULL DEFAULT 0,
 tbmCode nvarchar(50) NULL, Price decimal(18,2) NULL DEFAULT 0, Cost decimal(18,2) NULL DEFAULT 0, RetailMoney decimal(18,2) NULL DEFAULT 0, Money decimal(18,2) NULL DEFAULT 0,
 Discount decimal(18,2) NULL DEFAULT 0, Profit decimal(18,2) NULL DEFAULT 0, DetailMoney decimal(18,2) NULL DEFAULT 0, Vat decimal(18,2) NULL DEFAULT 0, VatRate decimal(18,2) NULL DEFAULT 0,
 DetailProfit decimal(18,2) NULL DEFAULT 0, Content nvarchar(500) NULL, ArriveFlag int NULL DEFAULT 0, ArriveDate datetime NULL, UnitName nvarchar(20) NULL,
 VatPricePre decimal(18,2) NULL DEFAULT 0, VatPrice decimal(18,2) NULL DEFAULT 0, Spec nvarchar(100) NULL, Barcode nvarchar(50) NULL, Tax decimal(18,2) NULL DEFAULT 0,
 WithTax decimal(18,2) NULL DEFAULT 0, RetailPrice decimal(18,2) NULL DEFAULT 0, DetailPrice decimal(18,2) NULL DEFAULT 0, RetailDiscount decimal(18,2) NULL DEFAULT 0,
 MemberPrice decimal(18,2) NULL DEFAULT 0, Memo nvarchar(500) NULL,
 Name nvarchar(200) NULL, State int NULL DEFAULT 0, [Plan] nvarchar(50) NULL, TaxPrice decimal(18,2) NULL DEFAULT 0, TaxMoney decimal(18,2) NULL DEFAULT 0,
 CostMoney decimal(18,2) NULL DEFAULT 0, BarValueID int NULL DEFAULT 0, HasValidDate int NULL DEFAULT 0, ValidDate datetime NULL, Color nvarchar(50) NULL,
 Size nvarchar(50) NULL, Model nvarchar(50) NULL, SupplyID int NULL DEFAULT 0, SupplyName nvarchar(100) NULL, BrandID int NULL DEFAULT 0, BrandName nvarchar(100) NULL,
 CategoryID int NULL DEFAULT 0, CategoryName nvarchar(100) NULL
)
GO
-- (the receipt lines also print the goods' name, shelf-life flag, shelf life and production date, and the standard layout's Item_* columns)
CREATE VIEW POSInfoDetail AS SELECT d.*, d.BillID AS POSID, h.MemberID, g.Name AS GoodsName, g.UseShelfLife AS IsManualSellStyle, g.ShelfLife AS MFResourceValue, g.ProductionDate,
 g.GoodsNo AS Item_No, g.Name AS Item_Name, d.Unit AS Item_Unit, d.Price AS Item_Price, d.Count AS Item_Qty, d.Discount AS Item_Discount, d.Money AS Item_Total
 FROM DataPosDetail d LEFT JOIN DataPosInfo h ON h.ID = d.BillID LEFT JOIN hdGoods g ON g.GoodsID = d.GoodsID
GO
CREATE VIEW PosDetail AS SELECT ID, BillID AS PosID, WarehouseID, GoodsID, Unit, Count AS Qty, RetailPrice, State, Barcode, Name, Spec AS Standard, [Plan], Price, TaxPrice,
 RetailMoney, Discount, Cost, TaxMoney, Money, CostMoney, BarValueID, Profit, BatchNo AS Batch, HasValidDate, ValidDate, Color, Size, Model, SupplyID, BrandID,
 Tax, WithTax, BrandName, CategoryName, SupplyName, CategoryID, MemberPrice, Memo FROM DataPosDetail
GO

-- Members (T_Member; Member and DataMember read it under other names; the till takes card payments off DataMember.CardMoney, the balance)
CREATE TABLE T_Member (
 ID int IDENTITY(1,1) PRIMARY KEY,
 CardNo nvarchar(50) NULL, Name nvarchar(100) NULL, JP nvarchar(100) NULL, Type nvarchar(50) NULL, Birthday datetime NULL, IDNumber nvarchar(50) NULL,
 Tel nvarchar(50) NULL, Pswd nvarchar(64) NULL, Balance decimal(18,2) NULL DEFAULT 0, ConsumeTimes int NULL DEFAULT 0, ConsumeMoney decimal(18,2) NULL DEFAULT 0,
 Status int NULL DEFAULT 1, OperateDate datetime NULL DEFAULT GetDate(), WarehouseName nvarchar(100) NULL, InitBalance decimal(18,2) NULL DEFAULT 0,
 UseMemberPrice int NULL DEFAULT 0, Operator nvarchar(50) NULL, Address nvarchar(200) NULL, QQ nvarchar(50) NULL, Email nvarchar(100) NULL,
 BirthdayAlarm int NULL DEFAULT 0, UseDiscountRate int NULL DEFAULT 0, DiscountRate decimal(18,2) NULL DEFAULT 1, Memo nvarchar(500) NULL,
 InitPoint decimal(18,2) NULL DEFAULT 0, Point decimal(18,2) NULL DEFAULT 0, Receivables decimal(18,2) NULL DEFAULT 0, CardMoney decimal(18,2) NULL DEFAULT 0
)
GO
CREATE VIEW Member AS SELECT * FROM T_Member
GO
CREATE VIEW DataMember AS SELECT ID, Point, Receivables, Balance AS CardMoney FROM T_Member
GO
-- the member list (dlgMemberList) reads members under these names; IsCustomer/AMTypeCode: Status (1 正常, 0 停用)
CREATE VIEW MemberList AS SELECT ID AS vipId, CardNo AS MemberCode, CardNo AS CardSID, Name AS NameC, Type AS CategoryName, Tel AS MobilePhone,
 JP AS Code, Status AS IsCustomer, Status AS AMTypeCode, Point AS ScoreBalance, Balance, Birthday, OperateDate FROM T_Member
GO
CREATE TABLE MemberRechargeInfo (
 ID int IDENTITY(1,1) PRIMARY KEY,
 MemberID int NOT NULL DEFAULT 0, FlowNo nvarchar(50) NULL, RechargeMoney decimal(18,2) NULL DEFAULT 0, PayMoney decimal(18,2) NULL DEFAULT 0,
 PayType nvarchar(50) NULL, WarehouseName nvarchar(100) NULL, TermNo nvarchar(50) NULL, OperateDate datetime NULL DEFAULT GetDate(),
 Operator nvarchar(50) NULL, Memo nvarchar(500) NULL, Category nvarchar(100) NULL
)
GO
CREATE VIEW MemberRemain AS SELECT ID, MemberID FROM MemberRechargeInfo
GO

-- Shift settlement, stocktaking
CREATE TABLE TabSettlementInfo (
 ID int IDENTITY(1,1) PRIMARY KEY,
 WarehouseID int NULL DEFAULT 0, WarehouseName nvarchar(100) NULL, FlowNo nvarchar(50) NULL, OperateDate datetime NULL DEFAULT GetDate(), Operator nvarchar(50) NULL,
 OnTime datetime NULL, OffTime datetime NULL, InGoodsCount decimal(18,3) NULL DEFAULT 0, InGoodsMoney decimal(18,2) NULL DEFAULT 0,
 OutGoodsCount decimal(18,3) NULL DEFAULT 0, OutGoodsMoney decimal(18,2) NULL DEFAULT 0, SaleGoodsCount decimal(18,3) NULL DEFAULT 0,
 SaleRetailMoney decimal(18,2) NULL DEFAULT 0, SaleDiscountMoney decimal(18,2) NULL DEFAULT 0, SalePreferential decimal(18,2) NULL DEFAULT 0,
 SaleReceivableMoney decimal(18,2) NULL DEFAULT 0, SaleBillCount int NULL DEFAULT 0, SalePoints decimal(18,2) NULL DEFAULT 0, SaleCash decimal(18,2) NULL DEFAULT 0,
 SaleCard decimal(18,2) NULL DEFAULT 0, SaleBank decimal(18,2) NULL DEFAULT 0, SaleVoucher decimal(18,2) NULL DEFAULT 0, SaleSigning decimal(18,2) NULL DEFAULT 0,
 SaleRechargeMoney decimal(18,2) NULL DEFAULT 0, SaleRechargeBalance decimal(18,2) NULL DEFAULT 0, ReturnGoodsCount decimal(18,3) NULL DEFAULT 0,
 ReturnReceivableMoney decimal(18,2) NULL DEFAULT 0, ReturnGoodsMoney decimal(18,2) NULL DEFAULT 0, ReturnGoodsCard decimal(18,2) NULL DEFAULT 0,
 ReturnBillCount int NULL DEFAULT 0, ReturnPoints decimal(18,2) NULL DEFAULT 0, Memo nvarchar(500) NULL
)
GO
CREATE TABLE STOCKTAKING (
 ID int IDENTITY(1,1) PRIMARY KEY,
 SID nvarchar(50) NULL, WHID int NULL DEFAULT 0, WHNAME nvarchar(100) NULL, OPER nvarchar(50) NULL, STIME datetime NULL, ETIME datetime NULL,
 GLCOUNT decimal(18,3) NULL DEFAULT 0, GLMONEY decimal(18,2) NULL DEFAULT 0, TYPE int NULL DEFAULT 0, INFO nvarchar(500) NULL
)
GO
CREATE TABLE STOCKTAKING_DETAIL (
 ID int IDENTITY(1,1) PRIMARY KEY,
 MID int NOT NULL DEFAULT 0, WHID int NULL DEFAULT 0, WHNAME nvarchar(100) NULL, COUNT decimal(18,3) NULL DEFAULT 0, BARCODE nvarchar(50) NULL,
 INC_TOTAL decimal(18,2) NULL DEFAULT 0, GCOUNT decimal(18,3) NULL DEFAULT 0, STAT_DATE datetime NULL, UPLOAD_ID int NULL DEFAULT 0, SPEC nvarchar(100) NULL,
 UNIT nvarchar(20) NULL, PNAME nvarchar(200) NULL, CATEGORY nvarchar(100) NULL, BRAND nvarchar(100) NULL, GLPRICE decimal(18,2) NULL DEFAULT 0,
 BCOUNT decimal(18,3) NULL DEFAULT 0, NPRICE decimal(18,2) NULL DEFAULT 0, NCOUNT decimal(18,3) NULL DEFAULT 0, PID int NULL DEFAULT 0,
 TPRICE decimal(18,2) NULL DEFAULT 0, GLMONEY decimal(18,2) NULL DEFAULT 0, INFO nvarchar(500) NULL,
 EXT1 nvarchar(100) NULL, EXT2 nvarchar(100) NULL, EXT3 nvarchar(100) NULL, EXT4 nvarchar(100) NULL
)
GO

-- Goods as other pieces name them (T_GOODS_Items, T_GOODS_MultiCode: hdGoods)
CREATE VIEW T_GOODS_Items AS SELECT GoodsID AS ID, GoodsNo AS [No], Barcode, Name, JP, Spec, Item, Unit, Brand, AvgCost, LatestCost, SaleCost, TagPrice, RetailPrice,
 ProfitRate, MemberPrice, UseIntegral, IntegralPrice, UseDiscountManual, UseDiscountAuto, ProductionDate, UseShelfLife, ShelfLife, ExpirationDate, UseShelfLifeAlarm,
 ShelfLifeAlarm, Productionbatch, UseStockAlarm, StockAlarm, UnBox, Status, TaxType, CustomField1, CustomField2, CustomField3, CustomField4, MultiCode, MultiCodeStr,
 SupplierID, SupplierName, Memo, GoodsType FROM hdGoods
GO
CREATE VIEW T_GOODS_MultiCode AS SELECT GoodsID AS F_Goods, GoodsNo AS F_Code FROM hdGoodsMultiCode
GO
CREATE TABLE tGoodsBlobs (
 GoodsID int NOT NULL PRIMARY KEY, ImageName nvarchar(200) NULL, UNCompressedImageData varbinary(max) NULL
)
GO

-- Touch-screen products, categories, taxes
CREATE TABLE Category (
 ID int IDENTITY(1,1) PRIMARY KEY,
 Name nvarchar(100) NULL, ParentID int NOT NULL DEFAULT 0, ParentName nvarchar(500) NULL, FullName nvarchar(1000) NULL,
 OrderNo int NULL DEFAULT 0, InCatalogue int NULL DEFAULT 0, Memo nvarchar(500) NULL, Image varbinary(max) NULL
)
GO
CREATE VIEW T_Category AS SELECT ID, ParentID, Name FROM Category
GO
CREATE VIEW categorys AS SELECT c.*, CASE WHEN c.ParentID = 0 THEN NULL ELSE c.ParentID END AS parent FROM Category c
GO
CREATE VIEW MaterCategory AS SELECT ID, ParentID, Name, OrderNo AS SortID FROM Category
GO
CREATE TABLE Product (
 ID int IDENTITY(1,1) PRIMARY KEY,
 Name nvarchar(200) NULL, Reference nvarchar(50) NULL, Memo nvarchar(500) NULL, InnerCode nvarchar(50) NULL, Barcode nvarchar(50) NULL,
 CategoryID int NULL DEFAULT 0, OrderNo int NULL DEFAULT 0, BuyPrice decimal(18,2) NULL DEFAULT 0, SellPrice decimal(18,2) NULL DEFAULT 0,
 SellTaxPrice decimal(18,2) NULL DEFAULT 0, TaxID int NULL DEFAULT 0, TaxRate decimal(18,2) NULL DEFAULT 0,
 ButtonText1 nvarchar(100) NULL, ButtonColor int NULL DEFAULT 0, ButtonText2 nvarchar(100) NULL, ButtonColor2 int NULL DEFAULT 0, TextTipMessage nvarchar(500) NULL,
 ImageName nvarchar(200) NULL, buttonImageData varbinary(max) NULL, VariablePrice int NULL DEFAULT 0, IncludeCategory int NULL DEFAULT 0,
 Minimum decimal(18,3) NULL DEFAULT 0, Maximum decimal(18,3) NULL DEFAULT 0, OnSale int NULL DEFAULT 1, ServiceItem int NULL DEFAULT 0,
 Inventory decimal(18,3) NULL DEFAULT 0, SortID int NULL DEFAULT 0, Parent int NULL DEFAULT 0, Kind int NULL DEFAULT 0, BCString nvarchar(200) NULL,
 ProductName nvarchar(200) NULL, ModifyTime datetime NULL DEFAULT GetDate(), GoodsID int NULL DEFAULT 0, ProductTypeID int NULL DEFAULT 0
)
GO
-- dlgProductAdd checks duplicate references and names under this name
CREATE VIEW pro_product AS SELECT * FROM Product
GO
CREATE TABLE ProductLink (
 Node int NOT NULL, ID int NOT NULL
)
GO
CREATE TABLE antiSell (
 ID int IDENTITY(1,1) PRIMARY KEY, CategoryID int NOT NULL DEFAULT 0, Terminal int NOT NULL DEFAULT 0
)
GO
CREATE TABLE ProductStock (
 ProductID int NOT NULL, Location int NOT NULL, PosRetailCount decimal(18,3) NOT NULL DEFAULT 0,
 Stock decimal(18,3) NULL DEFAULT 0, ConsumeCount decimal(18,3) NULL DEFAULT 0, PendingProductCount decimal(18,3) NULL DEFAULT 0, ProductClass int NULL DEFAULT 0
)
GO
CREATE TABLE LocationInventory (
 loc_id int NOT NULL, prod_id int NOT NULL, lock_yn char(1) NULL, stock_qty decimal(18,3) NULL DEFAULT 0, cycle_time int NULL DEFAULT 0,
 repl_qty decimal(18,3) NULL DEFAULT 0, min_qty decimal(18,3) NULL DEFAULT 0, max_qty decimal(18,3) NULL DEFAULT 0
)
GO
CREATE TABLE Tax (
 ID int IDENTITY(1,1) PRIMARY KEY, Name nvarchar(100) NULL, Rate decimal(18,2) NOT NULL DEFAULT 0, Memo nvarchar(500) NULL
)
GO
CREATE VIEW VAT_INFO AS SELECT ID, Name, Rate, Memo, ID AS VAT_NO, Name AS VAT_NM, Rate AS VAT_RATE, Memo AS VAT_CLASS FROM Tax
GO

-- Customers and their payments
CREATE TABLE TCustomerInfo (
 ID int IDENTITY(1,1) PRIMARY KEY,
 Reference nvarchar(50) NULL, Name nvarchar(100) NULL, InnerCode nvarchar(50) NULL, Card nvarchar(50) NULL, OrderNo int NULL DEFAULT 0, TaxID int NULL DEFAULT 0,
 TaxRate decimal(18,2) NULL DEFAULT 0, CreditLimit decimal(18,2) NULL DEFAULT 0, CurrentDebt decimal(18,2) NULL DEFAULT 0, DebtDate datetime NULL,
 FirstName nvarchar(50) NULL, LastName nvarchar(50) NULL, Gender int NULL DEFAULT 0, Phone nvarchar(50) NULL, Email nvarchar(100) NULL,
 ImageName nvarchar(200) NULL, ImageData varbinary(max) NULL, Address1 nvarchar(200) NULL, Address2 nvarchar(200) NULL, Zipcode nvarchar(20) NULL,
 City nvarchar(100) NULL, Country nvarchar(100) NULL, Visible int NULL DEFAULT 1, Memo nvarchar(500) NULL, EditTime datetime NULL DEFAULT GetDate()
)
GO
CREATE VIEW T_CTM_Customers AS SELECT * FROM TCustomerInfo
GO
CREATE TABLE T_CTM_CustomerBills (
 ID int IDENTITY(1,1) PRIMARY KEY, F_Type int NOT NULL DEFAULT 0, F_Customer int NOT NULL DEFAULT 0, WarehouseID int NOT NULL DEFAULT 0
)
GO
CREATE TABLE T_CTM_DebtTracking (
 ID int IDENTITY(1,1) PRIMARY KEY, F_Customer int NOT NULL DEFAULT 0, DT_Date datetime NULL DEFAULT GetDate()
)
GO
CREATE TABLE PaymentInfo (
 ID int IDENTITY(1,1) PRIMARY KEY,
 Amount decimal(18,2) NOT NULL DEFAULT 0, OperateDate datetime NULL DEFAULT GetDate(), CustomerID int NULL DEFAULT 0, LocationID int NULL DEFAULT 0,
 Operator nvarchar(50) NULL, PayType int NULL DEFAULT 0, Type int NULL DEFAULT 0, Memo nvarchar(500) NULL, AppendPaymentID int NULL DEFAULT 0
)
GO
-- Payment list (Register.dlgPaymentList) reads the payments under these names
CREATE VIEW payment_list_view AS SELECT ID AS sale_number, OperateDate AS payment_ddate, OperateDate AS any_date, Type AS payment_type,
 Amount AS payment_paymentoutqty, Operator AS emp_srl, LocationID AS basket_locationid, 0 AS basket_posid, 0 AS basket_goodsid, CustomerID, PayType, Memo FROM PaymentInfo
GO

-- Register sales (tSale: ticket, lines, payments)
CREATE TABLE tSale (
 ID int IDENTITY(1,1) PRIMARY KEY,
 Ticket int NOT NULL DEFAULT 0, SerialNo nvarchar(50) NULL, OperateDate datetime NULL DEFAULT GetDate(), Operator nvarchar(50) NULL,
 SaleCount decimal(18,3) NULL DEFAULT 0, SubTotal decimal(18,2) NULL DEFAULT 0, Taxes decimal(18,2) NULL DEFAULT 0, Total decimal(18,2) NULL DEFAULT 0,
 LocationID int NULL DEFAULT 0, Given decimal(18,2) NULL DEFAULT 0, Debt decimal(18,2) NULL DEFAULT 0, CustomerID int NULL DEFAULT 0, Type int NULL DEFAULT 0,
 Tag int NULL DEFAULT 0, TerminalNo nvarchar(50) NULL, TerminalName nvarchar(100) NULL, Memo nvarchar(500) NULL
)
GO
CREATE VIEW SerialNo AS SELECT SerialNo FROM tSale
GO
CREATE VIEW TicketInfo AS SELECT ID, Memo FROM tSale
GO
CREATE VIEW vwMinus AS SELECT * FROM tSale WHERE Total < 0
GO
-- dlgTicketList (the till's ticket check): the day's tickets of one location and terminal
CREATE VIEW tic_summary AS SELECT ID AS tic_no, CONVERT(varchar(10), OperateDate, 120) AS dt_oper, LocationID AS shop_cd, TerminalNo AS pos_no, ID AS t_index,
 Ticket AS tic_first, Total AS amt_tot, SubTotal AS amt_sale, Taxes AS am_tax, Given AS am_cash, 0 AS am_card_recept, 0 AS am_card, 0 AS coupon_point_restore,
 0 AS coupon_point_use, 0 AS am_svc, 0 AS svc_type, 0 AS am_deposit, 0 AS amt_dc, 0 AS pay_type, 0 AS new_cu_num FROM tSale
GO
CREATE VIEW dly_sale_rate_summary AS SELECT ID AS tic_no FROM tSale
GO
CREATE VIEW mov_sum_v AS SELECT tic_no, shop_cd, dt_oper, pos_no FROM tic_summary WHERE tic_no IN (SELECT ID FROM tSale WHERE Type = 1)
GO
CREATE TABLE tSaleDetail (
 ID int IDENTITY(1,1) PRIMARY KEY,
 SaleID int NOT NULL, GoodsID int NULL DEFAULT 0, GoodsName nvarchar(200) NULL, Unit nvarchar(20) NULL, Quantity decimal(18,3) NULL DEFAULT 0,
 Price decimal(18,2) NULL DEFAULT 0, Discount decimal(18,2) NULL DEFAULT 0, SubTotal decimal(18,2) NULL DEFAULT 0, TaxType int NULL DEFAULT 0,
 TaxRate decimal(18,2) NULL DEFAULT 0, TaxAmount decimal(18,2) NULL DEFAULT 0, Cost decimal(18,2) NULL DEFAULT 0
)
GO
CREATE TABLE tSalePay (
 ID int IDENTITY(1,1) PRIMARY KEY,
 SaleID int NOT NULL, PayType int NULL DEFAULT 0, Amount decimal(18,2) NULL DEFAULT 0, Given decimal(18,2) NULL DEFAULT 0, Change decimal(18,2) NULL DEFAULT 0, Memo nvarchar(500) NULL
)
GO
CREATE TABLE SaleInfo (
 ID int IDENTITY(1,1) PRIMARY KEY,
 Type int NULL DEFAULT 0, LocationID int NULL DEFAULT 0, Amount decimal(18,2) NULL DEFAULT 0, TicketID int NULL, SaleDate datetime NULL DEFAULT GetDate(),
 ProductID int NULL DEFAULT 0, PackageGroupID int NULL
)
GO

-- Stock movement (Movement; [移动数据] and [MovementInfo] name it otherwise)
CREATE TABLE Movement (
 ID int IDENTITY(1,1) PRIMARY KEY,
 Ticket int NULL DEFAULT 0, OperateDate datetime NULL DEFAULT GetDate(), Operator nvarchar(50) NULL, Count decimal(18,3) NULL DEFAULT 0, Total decimal(18,2) NULL DEFAULT 0,
 LocationID1 int NULL DEFAULT 0, LocationID2 int NULL DEFAULT 0, Memo nvarchar(500) NULL, Type int NULL DEFAULT 0, SubType int NULL DEFAULT 0,
 Tag int NULL DEFAULT 0, UnAudit int NULL DEFAULT 0
)
GO
CREATE TABLE MovementDetail (
 ID int IDENTITY(1,1) PRIMARY KEY,
 Movement int NOT NULL, ProductID int NULL DEFAULT 0, TreeByte nvarchar(200) NULL, Ticket nvarchar(50) NULL, PosRetailCount decimal(18,3) NULL DEFAULT 0,
 Count decimal(18,3) NULL DEFAULT 0, NetPrice decimal(18,2) NULL DEFAULT 0, Cost decimal(18,2) NULL DEFAULT 0, CostPrice decimal(18,2) NULL DEFAULT 0
)
GO
CREATE VIEW MovementInfo AS SELECT Movement AS ID, ProductID, TreeByte, Ticket, PosRetailCount, Count, NetPrice FROM MovementDetail
GO
CREATE VIEW [移动数据] AS SELECT ID AS [移动ID], Ticket AS [单号], OperateDate AS [操作日期], Operator AS [操作员], Count AS [数量], Total AS [总计],
 LocationID1 AS [位置1ID], LocationID2 AS [位置2ID], Memo AS [备注], Type AS [类型], SubType AS [子类型] FROM Movement
GO
CREATE VIEW [产品成本明细数据] AS SELECT Movement AS [移动ID], ProductID AS [产品ID], NetPrice AS [价格], Cost AS [成本], Count AS [数量], CostPrice AS [成本价] FROM MovementDetail
GO

-- Suppliers, breakage/draw notes, cashier in/out
CREATE TABLE Supplier (
 ID int IDENTITY(1,1) PRIMARY KEY,
 Type nvarchar(50) NULL, Name nvarchar(100) NOT NULL, JP nvarchar(100) NULL, Contact nvarchar(50) NULL, Tel nvarchar(50) NULL, Phone nvarchar(50) NULL,
 Email nvarchar(100) NULL, QQ nvarchar(50) NULL, IDNumber nvarchar(50) NULL, Address nvarchar(200) NULL, Bank nvarchar(100) NULL, UserName nvarchar(50) NULL,
 AccountNo nvarchar(50) NULL, CardNo nvarchar(50) NULL, Status int NOT NULL DEFAULT 1, Memo nvarchar(500) NULL
)
GO
CREATE VIEW SupplierInfo AS SELECT * FROM Supplier
GO
CREATE TABLE t_db_goodsdraw (
 ID int IDENTITY(1,1) PRIMARY KEY,
 FlowNo nvarchar(50) NULL, WarehouseID1 int NULL DEFAULT 0, WarehouseName1 nvarchar(100) NULL, WarehouseID2 int NULL DEFAULT 0, WarehouseName2 nvarchar(100) NULL,
 Operator nvarchar(50) NULL, OperateDate datetime NULL DEFAULT GetDate(), Audit nvarchar(50) NULL, AuditDate datetime NULL, DrawCount decimal(18,3) NULL DEFAULT 0,
 DrawCostMoney decimal(18,2) NULL DEFAULT 0, DrawRetailMoney decimal(18,2) NULL DEFAULT 0, Status int NULL DEFAULT 0, TermNo nvarchar(50) NULL, Memo nvarchar(500) NULL
)
GO
CREATE TABLE t_db_goodsdrawdetail (
 ID int IDENTITY(1,1) PRIMARY KEY,
 DrawID int NOT NULL, ProdSysID int NULL DEFAULT 0, ProdName nvarchar(200) NULL, SyncWholeID int NULL DEFAULT 0, Weight decimal(18,3) NULL DEFAULT 0,
 Price decimal(18,2) NULL DEFAULT 0, AmtMoney decimal(18,2) NULL DEFAULT 0, CostPrice decimal(18,2) NULL DEFAULT 0, CostMoney decimal(18,2) NULL DEFAULT 0,
 CreateDate datetime NULL DEFAULT GetDate(), LogicDelFlag int NULL DEFAULT 0, UpdateDate datetime NULL, CreateUser nvarchar(50) NULL, CompanyID int NULL DEFAULT 0,
 UpdateUser nvarchar(50) NULL, Memo nvarchar(500) NULL,
 GoodsNo nvarchar(50) NULL, Barcode nvarchar(50) NULL, Item nvarchar(100) NULL, JP nvarchar(100) NULL, Unit nvarchar(20) NULL, Spec nvarchar(100) NULL,
 Brand nvarchar(100) NULL, GoodsType nvarchar(100) NULL, GoodsTypeID int NULL DEFAULT 0, ProduceDate datetime NULL, BatchNumber nvarchar(50) NULL,
 Remark1 nvarchar(200) NULL, Remark2 nvarchar(200) NULL, Remark3 nvarchar(200) NULL, Remark4 nvarchar(200) NULL, Remark5 nvarchar(200) NULL, Remark6 nvarchar(200) NULL,
 ShelfLife int NULL DEFAULT 0, SupplierID int NULL DEFAULT 0, BuyPrice decimal(18,2) NULL DEFAULT 0
)
GO
CREATE TABLE hj_cashier (
 ID int IDENTITY(1,1) PRIMARY KEY,
 Type int NULL DEFAULT 0, OperateDate datetime NULL DEFAULT GetDate(), Operator nvarchar(50) NULL, LocationID int NULL DEFAULT 0, SerialNo nvarchar(50) NULL,
 CashIn_Amount decimal(18,2) NULL DEFAULT 0, CashIn_100 int NULL DEFAULT 0, CashIn_050 int NULL DEFAULT 0, CashIn_020 int NULL DEFAULT 0, CashIn_010 int NULL DEFAULT 0,
 CashIn_005 int NULL DEFAULT 0, CashIn_001 int NULL DEFAULT 0, CashIn_Other decimal(18,2) NULL DEFAULT 0, CashIn_50 int NULL DEFAULT 0, CashIn_20 int NULL DEFAULT 0,
 CashIn_10 int NULL DEFAULT 0, CashIn_5 int NULL DEFAULT 0, CashIn_2 int NULL DEFAULT 0, CashIn_1 int NULL DEFAULT 0,
 CashOut_OperateDate datetime NULL, CashOut_Amount decimal(18,2) NULL DEFAULT 0, CashOut_100 int NULL DEFAULT 0, CashOut_050 int NULL DEFAULT 0,
 CashOut_020 int NULL DEFAULT 0, CashOut_010 int NULL DEFAULT 0, CashOut_005 int NULL DEFAULT 0, CashOut_001 int NULL DEFAULT 0, CashOut_Other decimal(18,2) NULL DEFAULT 0,
 CashOut_50 int NULL DEFAULT 0, CashOut_20 int NULL DEFAULT 0, CashOut_10 int NULL DEFAULT 0, CashOut_5 int NULL DEFAULT 0, CashOut_2 int NULL DEFAULT 0,
 CashOut_1 int NULL DEFAULT 0, CashOut_Cheque decimal(18,2) NULL DEFAULT 0, CashOut_Card decimal(18,2) NULL DEFAULT 0, CashOut_Voucher decimal(18,2) NULL DEFAULT 0,
 Summary_Starting decimal(18,2) NULL DEFAULT 0, Summary_Cash decimal(18,2) NULL DEFAULT 0, Summary_ShouldHave decimal(18,2) NULL DEFAULT 0,
 Summary_Have decimal(18,2) NULL DEFAULT 0, Summary_OverShort decimal(18,2) NULL DEFAULT 0, Summary_Cheque decimal(18,2) NULL DEFAULT 0,
 Summary_Card decimal(18,2) NULL DEFAULT 0, Summary_Voucher decimal(18,2) NULL DEFAULT 0, Summary_Free decimal(18,2) NULL DEFAULT 0,
 Summary_Debt decimal(18,2) NULL DEFAULT 0, Summary_Other decimal(18,2) NULL DEFAULT 0, Memo nvarchar(500) NULL
)
GO
CREATE VIEW t_sys_cashierinfo AS SELECT * FROM hj_cashier
GO
-- (the cash-out sums the shift's takings by pay type, one row per till sale)
CREATE VIEW BIZ_CAS_PAYMENT AS SELECT WarehouseID AS LOC_CODE, Operator AS OPRCODE, CONVERT(varchar(10), OperateDate, 120) AS OPRDATE,
 Receivables AS PRICE, PayTypeID AS PAYTYPE FROM DataPosInfo
GO

-- Goods with their stock figures, as the goods lists read them
CREATE VIEW GoodsInfo AS SELECT g.ID, g.GoodsID, g.WarehouseID, g.GoodsNo, g.ImageName, g.MultiCode, g.Name, g.Status, g.GoodsType, g.LatestCost AS GoodsPrice,
 g.StockQuantity, g.RetailPrice, g.TagPrice, g.SaleCost, g.AvgCost, g.LatestCost, g.Memo, g.ExpirationDate, g.ProductionBatch AS Productionbatch, g.UseShelfLife,
 g.ShelfLife, g.ShelfLifeAlarm, g.UseStockAlarm, g.StockAlarm, g.UseDiscountAuto, g.UseDiscountManual, g.UnBox, g.ProductionDate, g.JP, g.MemberPrice, g.Item,
 g.Barcode, g.Brand, g.Spec, g.Unit, g.CustomField1, g.CustomField2, g.CustomField3, g.CustomField4, g.TaxRate, g.SupplierID, g.SupplierName, g.TaxType,
 g.UseIntegral, g.IntegralPrice, g.ProfitRate, g.UseShelfLifeAlarm, g.MultiCodeStr, g.StockMoney,
 CAST(IsNull((SELECT SUM(i.GoodsInCount) FROM goodsin i WHERE i.GoodsID = g.GoodsID AND i.WarehouseID = g.WarehouseID), 0) AS decimal(18,3)) AS GoodsInCount,
 CAST(IsNull((SELECT SUM(i.GoodsInMoney) FROM goodsin i WHERE i.GoodsID = g.GoodsID AND i.WarehouseID = g.WarehouseID), 0) AS decimal(18,3)) AS GoodsInMoney,
 CAST(IsNull((SELECT SUM(o.GoodsOutCount) FROM goodsout o WHERE o.GoodsID = g.GoodsID AND o.WarehouseID = g.WarehouseID), 0) AS decimal(18,3)) AS GoodsOutCount,
 CAST(IsNull((SELECT SUM(o.GoodsOutMoney) FROM goodsout o WHERE o.GoodsID = g.GoodsID AND o.WarehouseID = g.WarehouseID), 0) AS decimal(18,3)) AS GoodsOutMoney,
 CAST(IsNull((SELECT SUM(d.Count) FROM DataPosDetail d WHERE d.GoodsID = g.GoodsID AND d.WarehouseID = g.WarehouseID), 0) AS decimal(18,3)) AS RetailCount,
 CAST(IsNull((SELECT SUM(d.RetailMoney) FROM DataPosDetail d WHERE d.GoodsID = g.GoodsID AND d.WarehouseID = g.WarehouseID), 0) AS decimal(18,3)) AS RetailMoney,
 CAST(IsNull((SELECT SUM(d.DetailProfit) FROM DataPosDetail d WHERE d.GoodsID = g.GoodsID AND d.WarehouseID = g.WarehouseID), 0) AS decimal(18,3)) AS RetailProfit,
 CAST(NULL AS datetime) AS OperateDate, CAST(NULL AS nvarchar(50)) AS Operator, 0 AS BillTypeID, 0 AS SaleBillID
 FROM GWarehouseGoods g
GO
CREATE VIEW TGoodsInfo AS SELECT * FROM GoodsInfo
GO
CREATE VIEW TGoodsMultiCode AS SELECT GoodsID, GoodsNo AS Barcode FROM hdGoodsMultiCode
GO
-- (an audited transfer, t_db_goodsdraw Status 1, moves its lines' count out of WarehouseID1 into WarehouseID2; goods the
-- receiving store did not carry yet get their row there first)
CREATE PROCEDURE RecalcGoodsAccount @IDs nvarchar(4000), @WarehouseID int, @SettleType int AS
 INSERT INTO GWarehouseGoods (GoodsID, WarehouseID, GoodsNo, Barcode, Name, JP, Spec, Item, Unit, Brand, GoodsType, LatestCost, SaleCost, AvgCost, RetailPrice, MemberPrice)
  SELECT DISTINCT g.GoodsID, h.WarehouseID2, g.GoodsNo, g.Barcode, g.Name, g.JP, g.Spec, g.Item, g.Unit, g.Brand, g.GoodsType, g.LatestCost, g.SaleCost, g.AvgCost, g.RetailPrice, g.MemberPrice
  FROM t_db_goodsdrawdetail t JOIN t_db_goodsdraw h ON h.ID = t.DrawID JOIN hdGoods g ON g.GoodsID = t.ProdSysID
  WHERE h.Status = 1 AND NOT EXISTS (SELECT * FROM GWarehouseGoods w WHERE w.GoodsID = t.ProdSysID AND w.WarehouseID = h.WarehouseID2)
 UPDATE GWarehouseGoods SET StockQuantity =
  IsNull((SELECT SUM(i.GoodsInCount) FROM goodsin i WHERE i.GoodsID = GWarehouseGoods.GoodsID AND i.WarehouseID = GWarehouseGoods.WarehouseID), 0)
  - IsNull((SELECT SUM(o.GoodsOutCount) FROM goodsout o WHERE o.GoodsID = GWarehouseGoods.GoodsID AND o.WarehouseID = GWarehouseGoods.WarehouseID), 0)
  - IsNull((SELECT SUM(d.Count) FROM DataPosDetail d WHERE d.GoodsID = GWarehouseGoods.GoodsID AND d.WarehouseID = GWarehouseGoods.WarehouseID), 0)
  - IsNull((SELECT SUM(t.Weight) FROM t_db_goodsdrawdetail t JOIN t_db_goodsdraw h ON h.ID = t.DrawID WHERE h.Status = 1 AND t.ProdSysID = GWarehouseGoods.GoodsID AND h.WarehouseID1 = GWarehouseGoods.WarehouseID), 0)
  + IsNull((SELECT SUM(t.Weight) FROM t_db_goodsdrawdetail t JOIN t_db_goodsdraw h ON h.ID = t.DrawID WHERE h.Status = 1 AND t.ProdSysID = GWarehouseGoods.GoodsID AND h.WarehouseID2 = GWarehouseGoods.WarehouseID), 0)
 WHERE (@WarehouseID = 0 OR WarehouseID = @WarehouseID) AND CharIndex(',' + CAST(GoodsID AS nvarchar(20)) + ',', ',' + @IDs + ',') > 0
 -- the goods' average cost over all its goods-in (kept when it has none), also for goods no warehouse holds any more
 UPDATE hdGoods SET AvgCost = IsNull((SELECT SUM(i.GoodsInMoney) / NULLIF(SUM(i.GoodsInCount), 0) FROM goodsin i WHERE i.GoodsID = hdGoods.GoodsID), AvgCost)
 WHERE CharIndex(',' + CAST(GoodsID AS nvarchar(20)) + ',', ',' + @IDs + ',') > 0
GO
-- The whole stock recalculated (RecalcGoodsAccount for every goods); the cost type is taken as RecalcGoodsAccount takes its settle type
CREATE PROCEDURE proc_Recal_GoodsInfoClass @nCOST_per_type int = 0 AS
 UPDATE GWarehouseGoods SET StockQuantity =
  IsNull((SELECT SUM(i.GoodsInCount) FROM goodsin i WHERE i.GoodsID = GWarehouseGoods.GoodsID AND i.WarehouseID = GWarehouseGoods.WarehouseID), 0)
  - IsNull((SELECT SUM(o.GoodsOutCount) FROM goodsout o WHERE o.GoodsID = GWarehouseGoods.GoodsID AND o.WarehouseID = GWarehouseGoods.WarehouseID), 0)
  - IsNull((SELECT SUM(d.Count) FROM DataPosDetail d WHERE d.GoodsID = GWarehouseGoods.GoodsID AND d.WarehouseID = GWarehouseGoods.WarehouseID), 0)
  - IsNull((SELECT SUM(t.Weight) FROM t_db_goodsdrawdetail t JOIN t_db_goodsdraw h ON h.ID = t.DrawID WHERE h.Status = 1 AND t.ProdSysID = GWarehouseGoods.GoodsID AND h.WarehouseID1 = GWarehouseGoods.WarehouseID), 0)
  + IsNull((SELECT SUM(t.Weight) FROM t_db_goodsdrawdetail t JOIN t_db_goodsdraw h ON h.ID = t.DrawID WHERE h.Status = 1 AND t.ProdSysID = GWarehouseGoods.GoodsID AND h.WarehouseID2 = GWarehouseGoods.WarehouseID), 0)
GO
-- Boxes (BID) and the goods they open into, with the goods' price
CREATE TABLE GoodsUnbox (
 BID int NOT NULL, GoodsID int NOT NULL, Price decimal(18,2) NULL DEFAULT 0
)
GO
CREATE TABLE t_replenish (
 ID int IDENTITY(1,1) PRIMARY KEY, WarehouseID int NOT NULL DEFAULT 0, PLU int NULL DEFAULT 0, GoodsInfo nvarchar(200) NULL, categoryName nvarchar(100) NULL,
 amount decimal(18,3) NULL DEFAULT 0, operatorID int NULL DEFAULT 0, remark nvarchar(500) NULL, OperateDate datetime NULL DEFAULT GetDate()
)
GO

-- Barcodes, discounts and balances of the product pieces
CREATE TABLE productbar (
 id int IDENTITY(1,1) PRIMARY KEY, barcode nvarchar(50) NULL, valid int NOT NULL DEFAULT 1, goodsid int NOT NULL DEFAULT 0
)
GO
CREATE TABLE product_discount (
 ID int IDENTITY(1,1) PRIMARY KEY, goodsid int NOT NULL DEFAULT 0, startdate datetime NULL, enddate datetime NULL, discountmodel int NOT NULL DEFAULT 0
)
GO
CREATE TABLE producttype (
 producttypeid int IDENTITY(1,1) PRIMARY KEY, name nvarchar(50) NULL, deleted int NOT NULL DEFAULT 0
)
GO
CREATE TABLE Sys_Goodsbalance (
 ID int IDENTITY(1,1) PRIMARY KEY, goodsid int NOT NULL DEFAULT 0, warehouseid int NOT NULL DEFAULT 0, productbarid int NULL DEFAULT 0, productcount decimal(18,3) NOT NULL DEFAULT 0
)
GO

-- Goods, customers and goods types as the dialogs name them
CREATE VIEW vGoodsStock AS SELECT GoodsID AS Id, GoodsNo AS Cd, Name AS Nm, Barcode AS Bc, Memo, StockQuantity AS Total, RetailPrice AS Price,
 StockQuantity * RetailPrice AS Amount, WarehouseID AS LocationId FROM GWarehouseGoods
GO
CREATE VIEW TableGoodsQuery AS SELECT GoodsID AS ID, GoodsNo AS code, Barcode AS sBarCode, GoodsType, Name, JP, Spec, Item, Unit, Brand, RetailPrice, MemberPrice,
 TagPrice, SaleCost, Status, Memo FROM hdGoods
GO
CREATE FUNCTION dbo.f_getInvCount(@GoodsID int, @LocationID int) RETURNS decimal(18,3) AS
BEGIN
 RETURN (SELECT IsNull(SUM(StockQuantity), 0) FROM GWarehouseGoods WHERE GoodsID = @GoodsID AND WarehouseID = @LocationID)
END
GO
CREATE VIEW TGoods AS SELECT ID, GoodsID, TaxFreeSequence AS FTaxFreeSequence, BondQuantity AS FBondQuantity, WarehouseID AS FLocationID, GoodsID AS FBarcode FROM GWarehouseGoods
GO
CREATE VIEW PORM_Goods AS SELECT g.*, g.WarehouseID AS nLocationID, CAST(0 AS bit) AS 选择, CAST(0 AS bit) AS 所有人积分, g.IntegralPrice AS 积分数, g.GoodsType AS 商品类型, g.GoodsNo AS 商品编码 FROM GWarehouseGoods g
GO
-- A goods' batches (places) the till offers in a sale line's batch combo (dlgPos: DBQuerysProvider.FindGoodsGrids)
CREATE TABLE GoodsGrids (
 ID int IDENTITY(1,1) PRIMARY KEY, GoodsID int NOT NULL DEFAULT 0, Place nvarchar(50) NOT NULL DEFAULT '',
 InputTime datetime NOT NULL DEFAULT GetDate(), Quan int NOT NULL DEFAULT 0, OutTime datetime NOT NULL DEFAULT GetDate()
)
GO
CREATE VIEW GoodsBatchs AS SELECT ID, GoodsID, WarehouseID AS LocationID, GoodsInCount AS Quantity, ExpirationDate, Productionbatch FROM goodsin
GO
CREATE VIEW view_GoodsBatchs AS SELECT i.ID, i.GoodsID, i.WarehouseID AS LocationID, i.GoodsInCount AS Quantity, i.ExpirationDate, g.GoodsType AS SPCateID,
 t.Name AS SPCateName, g.Name AS GoodsName, i.SupplierID, i.SupplierName, g.Unit AS UnitName, g.Spec AS LevelTypeName
 FROM goodsin i LEFT JOIN hdGoods g ON g.GoodsID = i.GoodsID LEFT JOIN GoodsType t ON t.ID = g.GoodsType
GO
-- 入库统计（Report.dlgGoodsInDetail）：入库单明细，列名即窗口过滤和显示所用的名字
CREATE VIEW GoodsInDetail AS SELECT i.ID, i.OperateDate, i.GoodsID, i.Barcode, g.GoodsNo AS GoodsCode, g.Name AS GoodsName, g.Name AS GoodsFullName,
 t.Name AS GoodsClass, g.Unit, g.CustomField1, g.CustomField2, g.CustomField3, g.CustomField4, i.GoodsPrice AS Price, i.GoodsInCount, i.GoodsInMoney,
 i.RetailPrice, i.ProfitRate, i.SupplierID, i.SupplierName AS OrgId, i.Operator AS UserName, i.BillTypeID AS InOutTypeId, i.WarehouseID, i.Memo
 FROM goodsin i LEFT JOIN hdGoods g ON g.GoodsID = i.GoodsID LEFT JOIN GoodsType t ON t.ID = g.GoodsType
GO
-- 出库统计（Report.dlgGoodsOutDetail）：出库单明细，条件里用的 locationid、indate、goodsid 即这里的列
CREATE VIEW GoodsOutDetail AS SELECT o.ID, o.OperateDate AS InDate, o.WarehouseID AS LocationID, o.GoodsID, o.Barcode, g.GoodsNo, g.Name AS GoodsName,
 t.Name AS GoodsClass, g.Unit, g.CustomField1, g.CustomField2, g.CustomField3, g.CustomField4, o.GoodsPrice, o.GoodsOutCount, o.GoodsOutMoney,
 o.RetailPrice, o.ProfitRate, o.Operator, o.Memo
 FROM goodsout o LEFT JOIN hdGoods g ON g.GoodsID = o.GoodsID LEFT JOIN GoodsType t ON t.ID = g.GoodsType
GO
-- 销售明细（Report.dlgPosDetail）：销售单明细带单头，条件里用的 Location_ID、OperateDate、POSID、GoodsID、GoodsTypeID 即这里的列
CREATE VIEW SaleDetail AS SELECT d.ID, d.BillID AS POSID, h.FlowNo, h.OperateDate, h.WarehouseID AS Location_ID, h.Operator, h.Guide, h.MemberID,
 d.GoodsID, g.GoodsNo, g.Name AS GoodsName, g.GoodsType AS GoodsTypeID, t.Name AS GoodsClass, d.Barcode, d.Unit, d.Count, d.Price, d.Money, d.Cost,
 d.Profit, d.DetailProfit, d.VatRate, d.Tax, d.WithTax, d.VatPrice, g.CustomField1, g.CustomField2, g.CustomField3, g.CustomField4, g.SupplierName, d.State
 FROM DataPosDetail d JOIN DataPosInfo h ON h.ID = d.BillID LEFT JOIN hdGoods g ON g.GoodsID = d.GoodsID LEFT JOIN GoodsType t ON t.ID = g.GoodsType
GO
-- dlgSaleDetail (销售明细单): the till's sales (DataPosInfo) and their lines under the names the report reads
CREATE VIEW V_OrderHead AS SELECT ID AS OrderID, 0 AS IsPrinted, OperateDate AS OrderTime, OperateDate AS ClosingDate, MemberID AS DinnerID,
 0 AS ProductCategoryId, Type AS DeskType FROM DataPosInfo
GO
CREATE VIEW V_OrderDetail AS SELECT d.BillID AS OrderID, h.OperateDate AS UpdDate, d.GoodsID, d.BillID AS PosID, g.GoodsType, h.Type AS SalesTypeID,
 d.Count AS Weighting, d.Price AS SalesPrice, d.Cost AS SalesCost, d.Discount AS DiscnountTag, d.RetailPrice AS AdjustPrice, d.RetailPrice AS UnitPrice,
 h.TermNo AS CameFrom, h.Operator AS OperatorID, h.WarehouseID AS LocationID, h.Operator AS UpdOper, g.Name AS GoodsName, d.Name AS 昵称,
 d.Count AS SaleNum, d.Money AS SaleAmt, d.Price AS PerSaleMoney, g.PictureName AS Picture
 FROM DataPosDetail d JOIN DataPosInfo h ON h.ID = d.BillID LEFT JOIN hdGoods g ON g.GoodsID = d.GoodsID
GO
-- dlgSalePayments (销售划卡统计): one row per till sale with its payment
CREATE VIEW V_PayStatistical AS SELECT ID, ID AS SaleID, FlowNo AS GroupTicketNumber, PayTypeID AS PayTypesId, Operator AS UserName, Operator AS SaleCrUserName,
 Memo, CASE WHEN RetailCount = 1 THEN 2 ELSE 3 END AS IsSingle, Type AS Status, Tag AS 控制项, WarehouseID AS 餐厅编号, ID AS 餐厅, 0 AS 类别编号, 0 AS 商品编号,
 N'' AS 商品名称, OperateDate, Receivables FROM DataPosInfo
GO
CREATE TABLE SCSysConfigs (
 ID int IDENTITY(1,1) PRIMARY KEY, ExpirationDaysAlarm int NOT NULL DEFAULT 0
)
GO
CREATE VIEW MENUGROUP AS SELECT ID AS U_ID, Code AS S_CODE, Name AS S_NAME, ParentID AS N_PARENT, Sequence AS N_ORDER FROM GoodsType
GO
CREATE VIEW customers AS SELECT c.*, c.ID AS customerid FROM TCustomerInfo c
GO
CREATE VIEW vipcards AS SELECT ID AS customerid, Card AS CardNo FROM TCustomerInfo WHERE Card IS NOT NULL AND Card <> ''
GO
CREATE VIEW GoodsDrawDetail AS SELECT * FROM t_db_goodsdrawdetail
GO
CREATE VIEW view_stockmovement AS SELECT m.*, m.LocationID1 AS location_id, m.OperateDate AS dated FROM Movement m
GO
CREATE TABLE orderDetail (
 id int IDENTITY(1,1) PRIMARY KEY, createByCashDebtID int NULL DEFAULT 0
)
GO

-- Shift settlement totals read the till sales and recharges under the settlement's bill and pay codes
-- (BillType 4004 sale, 4011 return, 3009 recharge, 3011 stored-value use; PayType 4162 cash, 4165 card, 4066 voucher, 4177 signing, 4100 bank)
CREATE VIEW Sales AS
 SELECT CASE WHEN Type = 1 THEN 4011 ELSE 4004 END AS BillType, WarehouseID, OperateDate AS CreateDate, OperateDate AS BalDate,
  Receivables AS ReceivableMoney, RetailMoney AS SaleMoney, 0 AS DataFrom, Operator AS BalUserID FROM DataPosInfo
 UNION ALL
 SELECT 3011, WarehouseID, OperateDate, OperateDate, CardMoney, CardMoney, 0, Operator FROM DataPosInfo WHERE CardMoney <> 0
 UNION ALL
 SELECT 3009, IsNull(l.ID, 0), r.OperateDate, r.OperateDate, r.PayMoney, r.RechargeMoney, 0, r.Operator
  FROM MemberRechargeInfo r LEFT JOIN Location l ON l.Name = r.WarehouseName
GO
CREATE VIEW v_MoneyDetailList AS
 SELECT CASE WHEN Type = 1 THEN 4011 ELSE 4004 END AS BillType, WarehouseID, OperateDate AS BalDate, 0 AS DataFrom, Operator AS BalUserID, 1 AS Details,
  RetailCount AS Amount, -DetailDiscount AS SalePref, 0 AS DiscountType, Preferential AS DealDiscountMoney, Point AS Points,
  0 AS PayType, CAST(0 AS decimal(18,2)) AS OngoingMoney, CAST(0 AS decimal(18,2)) AS CashMoney FROM DataPosInfo
 UNION ALL
 SELECT CASE WHEN Type = 1 THEN 4011 ELSE 4004 END, WarehouseID, OperateDate, 0, Operator, 0, 0, 0, 0, 0, 0, 4162, Cash, Cash FROM DataPosInfo WHERE Cash <> 0
 UNION ALL
 SELECT CASE WHEN Type = 1 THEN 4011 ELSE 4004 END, WarehouseID, OperateDate, 0, Operator, 0, 0, 0, 0, 0, 0, 4165, CardMoney, 0 FROM DataPosInfo WHERE CardMoney <> 0
 UNION ALL
 SELECT CASE WHEN Type = 1 THEN 4011 ELSE 4004 END, WarehouseID, OperateDate, 0, Operator, 0, 0, 0, 0, 0, 0, 4066, Voucher, 0 FROM DataPosInfo WHERE Voucher <> 0
 UNION ALL
 SELECT CASE WHEN Type = 1 THEN 4011 ELSE 4004 END, WarehouseID, OperateDate, 0, Operator, 0, 0, 0, 0, 0, 0, 4177, Signing, 0 FROM DataPosInfo WHERE Signing <> 0
 UNION ALL
 SELECT CASE WHEN Type = 1 THEN 4011 ELSE 4004 END, WarehouseID, OperateDate, 0, Operator, 0, 0, 0, 0, 0, 0, 4100, Bank, 0 FROM DataPosInfo WHERE Bank <> 0
GO
CREATE VIEW SalesMember AS SELECT CASE WHEN Type = 1 THEN 4011 ELSE 4004 END AS BillType, WarehouseID, OperateDate AS BalDate, Operator AS BalUserID,
 CAST(0 AS decimal(18,2)) AS ExpendGiftBalance, CardMoney AS ExpendBalance FROM DataPosInfo
GO

-- Member consumption by day (dlgMemberConsume): the member's sales, returns and recharges of a location and a date range
-- ('yyyy-MM-dd'); an empty member number lists every member. Status 0 (停用) reads as the stopped card "2".
CREATE VIEW q_member_info AS SELECT m.CardNo AS member_no, CAST(l.ID AS nvarchar(20)) AS org_no, m.Name AS member_name,
 CASE WHEN m.Status = 0 THEN 2 ELSE 1 END AS m_status, m.Memo AS memo FROM T_Member m CROSS JOIN Location l
GO
CREATE FUNCTION dbo.sp_rpt_mcard_consume_mc_info(@card_no nvarchar(50), @org_no nvarchar(20), @date_from nvarchar(10), @date_to nvarchar(10),
 @trans_type nvarchar(20), @employee_no nvarchar(50), @member_no nvarchar(50)) RETURNS TABLE AS RETURN
 (SELECT CONVERT(varchar(10), p.OperateDate, 120) AS a_date, CONVERT(varchar(8), p.OperateDate, 108) AS time,
   CASE WHEN p.Type = 1 THEN N'退货' ELSE N'销售' END AS trans_type_name, CAST(l.ID AS nvarchar(20)) AS org_no, l.Name AS org_name,
   CASE WHEN p.Type = 1 THEN 'R' ELSE 'S' END AS trans_type, '' AS trans_subtype, p.Operator AS employee_no, p.Operator AS employee_name,
   p.FlowNo AS tran_desc, p.TermNo AS member_pos_no, m.CardNo AS member_no, m.Name AS member_name, p.Receivables AS total, p.DetailCost AS cost,
   p.DetailProfit AS profit, CASE WHEN p.Receivables = 0 THEN 0 ELSE p.DetailProfit * 100 / p.Receivables END AS profit_percent,
   p.Point AS bonus_got_disp, CAST(0 AS decimal(18,2)) AS bonus_used_disp, p.OperateDate AS initial_time, p.FlowNo AS transaction_bill
  FROM DataPosInfo p JOIN T_Member m ON m.ID = p.MemberID JOIN Location l ON l.ID = p.WarehouseID
  WHERE CAST(l.ID AS nvarchar(20)) = @org_no AND CONVERT(varchar(10), p.OperateDate, 120) BETWEEN @date_from AND @date_to
   AND (IsNull(@member_no, '') = '' OR m.CardNo = @member_no)
  UNION ALL
  SELECT CONVERT(varchar(10), r.OperateDate, 120), CONVERT(varchar(8), r.OperateDate, 108), N'充值', CAST(l.ID AS nvarchar(20)), l.Name,
   'C', '', r.Operator, r.Operator, r.FlowNo, r.TermNo, m.CardNo, m.Name, r.RechargeMoney, 0, 0, 0, 0, 0, r.OperateDate, r.FlowNo
  FROM MemberRechargeInfo r JOIN T_Member m ON m.ID = r.MemberID JOIN Location l ON l.Name = r.WarehouseName
  WHERE CAST(l.ID AS nvarchar(20)) = @org_no AND CONVERT(varchar(10), r.OperateDate, 120) BETWEEN @date_from AND @date_to
   AND (IsNull(@member_no, '') = '' OR m.CardNo = @member_no))
GO

-- Member discount tiers
CREATE TABLE MEMBER_DISCOUNT (
 ID int IDENTITY(1,1) PRIMARY KEY, EXT_ID int NULL, FROM_SPEND decimal(18,2) NULL DEFAULT 0, DISC_RATE decimal(18,2) NULL DEFAULT 0,
 OWNER_ID nvarchar(50) NULL, OWNED_DATE datetime NULL
)
GO
CREATE TABLE MEMBER_DISCOUNT_GROUP (
 ID int NOT NULL PRIMARY KEY, EXT_ID int NULL, MEMBERSHIP_TYPE int NULL, FROM_SPEND decimal(18,2) NULL DEFAULT 0, DISC_RATE decimal(18,2) NULL DEFAULT 0
)
GO
CREATE TABLE GLOBAL_ID (
 TABLE_NAME nvarchar(100) NOT NULL PRIMARY KEY, NEXT_GEN_NUM int NOT NULL DEFAULT 1
)
GO

-- Other names of goods, flow numbers, sellers, caches
CREATE VIEW T_Goods AS SELECT GoodsID AS ID, GoodsNo AS sNO, CAST(LatestCost AS float) AS uNormalInPrice, CAST(AvgCost AS float) AS uAveryInPrice,
 CAST(RetailPrice AS float) AS uNormalSalePrice FROM hdGoods
GO
CREATE FUNCTION dbo.GetTpName_by_ID(@ID int) RETURNS nvarchar(100) AS
BEGIN
 RETURN (SELECT Name FROM GoodsType WHERE ID = @ID)
END
GO
CREATE VIEW PD AS SELECT SID AS FlowNo FROM STOCKTAKING
GO
CREATE VIEW CashierInfo AS SELECT SerialNo AS CashierInfo FROM hj_cashier
GO
CREATE TABLE Seller (
 ID int IDENTITY(1,1) PRIMARY KEY, Name nvarchar(50) NOT NULL, HitCount int NOT NULL DEFAULT 0
)
GO
CREATE TABLE TSYS_CHILD (
 ID int IDENTITY(1,1) PRIMARY KEY, Main01 nvarchar(100) NULL, Main02 nvarchar(100) NULL, Memo nvarchar(100) NULL, LastValue datetime NULL
)
GO

-- Name-only lists the main window's dictionary settings edit (DataSets over DataCRUD's BasicTempData)
CREATE TABLE 品牌 (ID int IDENTITY(1,1) PRIMARY KEY, Name nvarchar(100) NULL)
GO
CREATE TABLE 单位 (ID int IDENTITY(1,1) PRIMARY KEY, Name nvarchar(100) NULL)
GO
CREATE TABLE 规格 (ID int IDENTITY(1,1) PRIMARY KEY, Name nvarchar(100) NULL)
GO
CREATE TABLE 导购员 (ID int IDENTITY(1,1) PRIMARY KEY, Name nvarchar(100) NULL)
GO

-- First start: one location, the administrator (ID 1, password "admin" as MD5Hashing.HashString gives it), the special goods, counters, database version
INSERT INTO Location (Name, Name_Site2, Country, Memo) VALUES (N'总店', N'', N'', N'')
GO
INSERT INTO T_Users (Name, Pswd, Type, Memo, UserPermission, Warehouse, LastWarehouseID, LastLoginID, UseQuestion, Question, Answer, UseVisible)
 VALUES (N'admin', '21232f297a57a5a743894a0e4a801fc3', N'管理员', N'', N'', N'1', 1, 1, 0, N'', N'', 1)
GO
INSERT INTO Ini (Name, Value) VALUES (N'Version', N'1.10')
GO
-- The till's special goods (its * lines): goods id 0, which ThisPublic.IsSpecialGoods knows by its id
INSERT INTO hdGoods (GoodsID, GoodsNo, Name) VALUES (0, N'mmvtscz', N'')
GO
INSERT INTO SCSysConfigs (ExpirationDaysAlarm) VALUES (0)
GO
INSERT INTO GLOBAL_ID (TABLE_NAME, NEXT_GEN_NUM) VALUES (N'MEMBER_DISCOUNT', 1)
GO
INSERT INTO GLOBAL_ID (TABLE_NAME, NEXT_GEN_NUM) VALUES (N'MEMBER_DISCOUNT_GROUP', 1)
GO
-- Goods sales statistics (商品销售统计): the day's sold goods and the goods items the statistics procedure groups by
CREATE VIEW PosStatDayGoods AS SELECT h.OperateDate AS StatDate, h.WarehouseID AS LocationID, d.GoodsID,
 CASE WHEN h.Type = 1 THEN 0 ELSE d.Count END AS SaleCount, CASE WHEN h.Type = 1 THEN d.Count ELSE 0 END AS ReturnCount, d.Count, d.Money
 FROM DataPosDetail d JOIN DataPosInfo h ON h.ID = d.BillID
GO
CREATE VIEW GoodsItem AS SELECT GoodsID AS ID, GoodsNo AS Code, Barcode AS ItemCode, Name AS ItemName, Spec AS Design, Brand FROM hdGoods
GO
-- @Expand: the form's " And ..." conditions; @Top: 'DispFieldA' groups by the design (field A) alone, ' top 100 ' keeps the first hundred
CREATE PROCEDURE DMANA_S_GetDayItemAmount @LocationID int, @Expand nvarchar(4000), @Top nvarchar(100) AS
 DECLARE @fields nvarchar(200)
 DECLARE @sql nvarchar(4000)
 SET @fields = 'GoodsItem.Design, GoodsItem.Brand, GoodsItem.Code, GoodsItem.ItemName'
 IF @Top LIKE 'DispFieldA%' SET @fields = 'GoodsItem.Design'
 SET @sql = 'SELECT ' + CASE WHEN @Top LIKE '%top 100%' THEN 'TOP 100 ' ELSE '' END + @fields
  + ', SUM(PosStatDayGoods.SaleCount) AS SaleCount, SUM(PosStatDayGoods.ReturnCount) AS ReturnCount, SUM(PosStatDayGoods.Count) AS Count, SUM(PosStatDayGoods.Money) AS Money'
  + ' FROM PosStatDayGoods JOIN GoodsItem ON GoodsItem.ID = PosStatDayGoods.GoodsID WHERE 1 = 1' + @Expand
  + ' GROUP BY ' + @fields + ' ORDER BY SUM(PosStatDayGoods.Count) DESC'
 EXEC sp_executesql @sql
GO
-- Barcode label print queue (条码打印): labels, barcode, goods code, by weight, plain paper, time, location
CREATE TABLE TblOrderBackup (
 OrderQty int NOT NULL DEFAULT 0, BarcodeID nvarchar(50) NULL, ItemNo nvarchar(50) NULL, isByWeight bit NOT NULL DEFAULT 0,
 isWhitePaper bit NOT NULL DEFAULT 0, OrderDate datetime NULL, LocationID int NULL
)
GO
