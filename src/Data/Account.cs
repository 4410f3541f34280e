/*
 * Holds only enum declarations and no logic. Each enum gives a fixed set of integer codes. Most
 * start at 0 and count up by one, so a member's value depends on its position unless it is
 * assigned. PowerType instead uses explicit nested codes with None = -1, and MovementType and
 * PowerPosType start at 1. Inserting a member before the end of an implicitly numbered list shifts
 * the value of every member after it.
 */
namespace eldaVex.Data
{
    #region PowerType 用户权限类型
    /// <summary>
    /// The codes nest by digits: a one-digit group (Register = 1), a three-digit area equal to
    /// group * 100 + n (Sales = 101), and a five-digit action equal to area * 100 + n (Sales_Add =
    /// 10101). For example, 20105 / 100 gives area 201 (Products), and 20105 / 10000 gives group 2
    /// (Administration).
    /// </summary>
    public enum PowerType
    {
        /// <summary>
        /// None sits outside the positive code scheme, and default(PowerType) is 0, which no member
        /// carries.
        /// </summary>
        None = -1,
        Register = 1,
        Sales = 101,
        Sales_Add = 10101,
        Sales_Edit = 10102,
        Sales_Delete = 10103,
        Sales_Refound = 10104,
        Sales_List = 10105,
        Sales_DetailList = 10106,
        Sales_Payments = 10107,
        Payments = 103,
        Payments_AddCashPay = 10301,
        Payments_EditCashPay = 10302,
        Payments_DeleteCashPay = 10303,
        Payments_AddCustomerPay = 10304,
        Payments_EditCustomerPay = 10305,
        Payments_DeleteCustomerPay = 10306,
        Payments_List = 10307,
        Administration = 2,
        Products = 201,
        Products_Add = 20101,
        Products_Edit = 20102,
        Products_Delete = 20103,
        Pruducts_List = 20104,
        Products_AdjustInventory = 20105,
        Products_OnSale = 20106,
        Products_Shelf = 20107,
        Movement = 202,
        Movement_Add = 20201,
        Movement_Edit = 20202,
        Movement_Delete = 20203,
        Movement_List = 20204,
        Movement_Detail = 20205,
        Locations = 203,
        Locations_Add = 20301,
        Locations_Edit = 20302,
        Locations_Delete = 20303,
        Locations_List = 20304,
        Taxes = 204,
        Taxes_Add = 20401,
        Taxes_Edit = 20402,
        Taxes_Delete = 20403,
        Taxes_List = 20404,
        Customers = 205,
        Customers_Add = 20501,
        Customers_Edit = 20502,
        Customers_Delete = 20503,
        Customers_List = 20504,
        Reports = 3,
        Reports_Products = 301,
        Reports_Inventory = 302,
        Reports_CurrentInventory = 303,
        Reports_InventoryDifference = 304,
        Reports_ProductSales = 305,
        Setup = 4,
        Setup_General = 401,
        Setup_Printers = 402,
        Setup_Receipt = 403,
        Setup_CashDrawer = 404,
        Setup_Display = 405,
        System = 5,
        System_ChangePassword = 501,
        /// <summary>
        /// The System area skips 502, so the cashier codes run from 503 to 506.
        /// </summary>
        System_CasherIn = 503,
        System_CasherOut = 504,
        System_CasherList = 505,
        System_CasherDelete = 506,
        Others = 6,
        Others_Print = 601,
        Others_Export = 602,
        Others_Copy = 603,
        Others_ConfigureColumn = 604,
        /// <summary>
        /// No value is given here, so numbering continues from Others_ConfigureColumn = 604. This
        /// member is 605, and the last member, PurchWarehouse, is 613.
        /// </summary>
        RegisterStockMovementsReturn,
        RegisterStockMovementsSales,
        RegisterLending,
        Pos_LabelListTitle,
        查询进销存信息,
        FoodQuery,
        会员流水浏览,
        Report_type_1,
        PurchWarehouse
    }
    #endregion

    #region LogType 日志类型
    /// <summary>
    /// The values are consecutive from Login = 0 to SYSTEM_SETTING = 37. Appending keeps every
    /// existing number, while inserting shifts each later one.
    /// </summary>
    public enum LogType
    {
        Login = 0,
        Logoff,
        AddLocation,
        EditLocation,
        DeleteLocation,
        AddCatetory,
        EditCategory,
        DeleteCategory,
        AddTax,
        EditTax,
        DeleteTax,
        AddProduct,
        EditProduct,
        DeleteProduct,
        AdjustInventory,
        DeleteSale,
        PrintTicket,
        DeleteCustomer,
        AddUser,
        EditUser,
        DeleteUser,
        EdutPermission,
        EditPassword,
        EditPasswordProtection,
        ResetPassword,
        EditConfig,
        InitDatabase,
        ManualBackup,
        ConfigureDatabase,
        Print,
        Export,
        Copy,
        BrowseReport,
        Others,
        SaleProcess,
        CRM_Customer,
        POS_VOID,
        SYSTEM_SETTING
    }
    #endregion

    public enum AssistTitleType
    {
        None = 0,
        实物,
        实物数量,
        部门,
        户头,
        日记账,
        单位,
        项目
    }

    public enum BackupFileType
    {
        备份 = 0,
        升级前,
        初始化前,
        还原前
    }

    public enum BirthdayInformType
    {
        不使用 = 0,
        公历,
        农历
    }

    public enum BrowseDirect
    {
        bdFirst = 0,
        bdPrev,
        bdNext,
        bdLast
    }

    public enum CashFlowType
    {
        流入 = 0,
        流出,
        全部
    }

    public enum CasherType
    {
        CasherIn = 0,
        CasherOut
    }

    public enum CostSettleType
    {
        最近进价 = 0,
        库存均价,
        指定价格
    }

    public enum DecimalCountType
    {
        零位 = 0,
        一位,
        二位
    }

    public enum DecimalHandleType
    {
        四舍五入 = 0,
        进位,
        舍去
    }

    /// <summary>
    /// The values run from dqtNone = 0 to Detail = 17. dqtGoodsID is 2 and GoodsID is 13, so they
    /// are distinct codes.
    /// </summary>
    public enum DetailQueryType
    {
        dqtNone = 0,
        dqtIntValue,
        dqtGoodsID,
        dqtGoodsType,
        dqtPosID,
        dqtStrValue,
        ByStock,
        SaleCrTime,
        FromSaleBatch,
        RechargeDetail,
        Sales,
        会员编号卡号电话,
        PerVipId,
        GoodsID,
        Salesman,
        Inputer,
        供应商,
        Detail
    }

    /// <summary>
    /// The values run from dtNoDiscount = 0 to dtDefault = 4.
    /// </summary>
    public enum DiscountType
    {
        dtNoDiscount = 0,
        dtDiscountRate,
        dtMoney,
        dtDiscountPrice,
        dtDefault
    }

    public enum DisplayType
    {
        LED8 = 0,
        VFD_COM
    }

    /// <summary>
    /// Because gcd_Auto takes 0, each gcd_N has the value N + 1. For example, gcd_2 is 3 and gcd_4
    /// is 5.
    /// </summary>
    public enum GoodsCountDemacials
    {
        gcd_Auto = 0,
        gcd_0,
        gcd_1,
        gcd_2,
        gcd_3,
        gcd_4
    }

    public enum GoodsDrawStatus
    {
        新增 = 0,
        修改,
        保存,
        审核,
        草稿
    }

    public enum GoodsPartInfo
    {
        规格 = 0,
        类别,
        供应商,
        单位,
        品牌
    }

    public enum GoodsTaxType
    {
        Tax = 0,
        TaxFree
    }

    public enum InOutType
    {
        默认 = 0,
        拆装,
        补货,
        调库,
        盘点,
        调拔
    }

    public enum InfoStatus
    {
        停用 = 0,
        正常
    }

    public enum MemberPriceType
    {
        商品会员价 = 0,
        会员折扣价,
        取二者较高价,
        取二者较低价
    }

    /// <summary>
    /// Numbering starts at 1, so the In_ members are 1 to 3, the Out_ members 4 to 7, and Crossing
    /// is 8. A default or unset value of 0 matches no member.
    /// </summary>
    public enum MovementType
    {
        In_Purchase = 1,
        In_Refund,
        In_Movement,
        Out_Sale,
        Out_Refund,
        Out_Breakage,
        Out_Movement,
        Crossing
    }

    /// <summary>
    /// The values run from Cash = 0 through PayType_Null = 8, and the last two members are 9 and
    /// 10.
    /// </summary>
    public enum PayType
    {
        Cash = 0,
        Cheque,
        Voucher,
        Card,
        Other,
        Free,
        Debt,
        Signing,
        PayType_Null,
        退款,
        挂单
    }

    public enum PaymentType
    {
        CashIn = 0,
        CashOut,
        CustomerPay
    }

    /// <summary>
    /// The three members are 1, 2 and 3, and 0 names no member.
    /// </summary>
    public enum PowerPosType
    {
        前台 = 1,
        后台,
        前后台
    }

    /// <summary>
    /// The values run from Sale = 0 and Refund = 1 up to Lotto = 7.
    /// </summary>
    public enum SaleType
    {
        Sale = 0,
        Refund,
        Single,
        MoreThanOne,
        CASH,
        CREDIT,
        Earning,
        Lotto
    }

    /// <summary>
    /// EQ_BarCode is 5 and EQ_ProductID is 6, following Other = 4.
    /// </summary>
    public enum StockQueryType
    {
        Barcode = 0,
        Reference,
        Name,
        InnerCode,
        Other,
        EQ_BarCode,
        EQ_ProductID
    }

    public enum StocktakingStatus
    {
        待盘 = 0,
        开始盘点,
        暂停盘点,
        查看盘点,
        开盘
    }

    public enum TaxSetupType
    {
        统一不用 = 0,
        统一税率,
        分别设置
    }

    public enum TaxType
    {
        免税 = 0,
        价内税,
        价外税,
        价内,
        价外
    }

    public enum UnboxType
    {
        noUnbox = 0,
        UnboxA,
        UnboxB
    }

    public enum VisibleType
    {
        NotVisible = 0,
        Visible
    }

    /// <summary>会员充值统计（dlgMemberRechargeList）按金额筛选时的操作类型</summary>
    public enum OperationType
    {
        /// <summary>
        /// No values are assigned, so Recharge is 0, RechargeFrozen 1 and RechargeLost 2.
        /// </summary>
        Recharge,
        RechargeFrozen,
        RechargeLost
    }
}
