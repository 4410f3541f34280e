/*
 * Holds, as constants only, the SQL templates, parameter names and column names that the data
 * layer fills and runs against the program's SQL Server database. Templates with {n} placeholders
 * are completed with string.Format before running, and those with @names need matching
 * SqlParameters. Goods_Account, for example, rebuilds StockQuantity for one warehouse as goods in,
 * minus goods out, minus POS sales, minus status-1 draws leaving that warehouse, plus status-1
 * draws arriving there: 10 in, 3 out, 2 sold, 1 drawn out and 4 drawn in gives 8. Missing sums
 * count as 0 through IsNull.
 */
namespace eldaVex.BusinessLogic
{
    /// <summary>
    /// DataCRUD 用的 SQL 模板（DbFunc.ProcParameter 按 string.Format 填入）与参数名。
    /// 模板中的 {0}{1}{2} 来自 DbFunc.SqlParameterSql 时依次为 字段表、值表、更新表。
    /// </summary>
    public static class ProcPara
    {
        // 参数名
        public const string Cost_Type = "@SettleType";
        public const string Warehouse_ID = "@WarehouseID";
        /// <summary>
        /// These four names match the parameters in UserQues_Modify, and all four must be supplied
        /// together.
        /// </summary>
        public const string p_UseQuestion = "@UseQuestion";
        public const string p_Question = "@Question";
        public const string p_Answer = "@Answer";
        public const string p_ID = "@ID";

        // 字段名（SqlParameterAdd 的参数名即列名）
        public const string Field_Name = "Name";
        public const string Field_Pswd = "Pswd";
        public const string Field_Type = "Type";
        public const string Field_Memo = "Memo";
        public const string Field_Visible = "UseVisible";
        public const string Field_ParentID = "ParentID";
        public const string Field_JP = "JP";
        public const string Field_FullName = "FullName";
        public const string Field_ParentName = "ParentName";

        // 成本核算方式：最近进价 / 移动平均
        public const string Account_Type_LASTPRICE = "LatestCost";
        public const string Account_Type_PRICEAVG = "AvgCost";

        // 用户
        public const string User_Template = "if @ID > 0 begin update T_Users set {2} where ID=@ID select @ID end else begin insert into T_Users({0}) values({1}) select cast(scope_identity() as int) end";
        /// <summary>
        /// Returns every user row plus a copy of Name under the alias sName, ordered by ID.
        /// </summary>
        public const string User_Template2 = "select *, Name as sName from T_Users order by ID";
        public const string User_Template3 = "select * from T_Users where ID={0}";
        /// <summary>
        /// {0} lands inside single quotes, so any quote in the name has to be doubled before
        /// formatting.
        /// </summary>
        public const string User_Template4 = "select * from T_Users where Name='{0}'";
        /// <summary>
        /// Appends an ordering to a whole select statement passed in as {0}; for example, "select *
        /// from T_Users where Type=1" becomes "select * from T_Users where Type=1 order by ID".
        /// </summary>
        public const string User_Template5 = "{0} order by ID";
        /// <summary>
        /// {0} is the new password text and {1} the user ID.
        /// </summary>
        public const string UserPswd_Modify = "update T_Users set Pswd='{0}' where ID={1}";
        public const string UserQues_Modify = "update T_Users set UseQuestion=@UseQuestion, Question=@Question, Answer=@Answer where ID=@ID";

        // 基本资料（只有名称的小表）
        public const string Basic_Temp = "select * from {0} order by ID";
        /// <summary>
        /// {0} names the small table and {1} is the Name value; the update below also takes the row
        /// ID as {2}.
        /// </summary>
        public const string Basic_Temp_Insert = "insert into {0}(Name) values('{1}')";
        public const string Basic_Temp_Update = "update {0} set Name='{1}' where ID={2}";

        // 货品类型：ID 不是自增列，取最大值加 1
        public const string GoodsType_Update = "insert into GoodsType(ID,{0}) select IsNull(max(ID),0)+1,{1} from GoodsType; select cast(max(ID) as int) from GoodsType";
        /// <summary>
        /// Renames a goods category in both tables: every Item equal to {0} becomes {1}, with the
        /// two updates sent as one batch.
        /// </summary>
        public const string Goods_Type = "update hdGoods set Item='{1}' where Item='{0}' update GWarehouseGoods set Item='{1}' where Item='{0}'";

        // 货品账目
        public const string Goods_Account = "update GWarehouseGoods set StockQuantity = IsNull((select sum(i.GoodsInCount) from goodsin i where i.GoodsID=GWarehouseGoods.GoodsID and i.WarehouseID=GWarehouseGoods.WarehouseID),0)"
            + " - IsNull((select sum(o.GoodsOutCount) from goodsout o where o.GoodsID=GWarehouseGoods.GoodsID and o.WarehouseID=GWarehouseGoods.WarehouseID),0)"
            + " - IsNull((select sum(d.Count) from DataPosDetail d where d.GoodsID=GWarehouseGoods.GoodsID and d.WarehouseID=GWarehouseGoods.WarehouseID),0)"
            + " - IsNull((select sum(t.Weight) from t_db_goodsdrawdetail t join t_db_goodsdraw h on h.ID=t.DrawID where h.Status=1 and t.ProdSysID=GWarehouseGoods.GoodsID and h.WarehouseID1=GWarehouseGoods.WarehouseID),0)"
            + " + IsNull((select sum(t.Weight) from t_db_goodsdrawdetail t join t_db_goodsdraw h on h.ID=t.DrawID where h.Status=1 and t.ProdSysID=GWarehouseGoods.GoodsID and h.WarehouseID2=GWarehouseGoods.WarehouseID),0) where WarehouseID=@WarehouseID";
        public const string Goods_Discount_Tax_Account = "exec RecalcGoodsAccount '{0}', 0, @SettleType";
        /// <summary>
        /// {0} is the goods number, {1} the UseDiscountAuto value and {2} the member price. No
        /// WarehouseID is given, so every warehouse row with that GoodsNo changes.
        /// </summary>
        public const string Goods_Discount = "update GWarehouseGoods set UseDiscountAuto={1}, MemberPrice={2} where GoodsNo='{0}'";
        /// <summary>
        /// Sets the tax type {0} and rate {1} on every goods row of warehouse {2}.
        /// </summary>
        public const string Goods_Discount_Tax = "update GWarehouseGoods set TaxType={0}, TaxRate={1} where WarehouseID={2}";
        /// <summary>
        /// Turns the stock alarm on and sets its level for all goods in warehouse {1};
        /// Goods_Validity_Date does the same for the shelf-life alarm.
        /// </summary>
        public const string Goods_Wm_Stock = "update GWarehouseGoods set UseStockAlarm=1, StockAlarm={0} where WarehouseID={1}";
        /// <summary>
        /// Sets SaleCost {0} on all goods rows of warehouse {1}.
        /// </summary>
        public const string Goods_Warehouse_Account = "update GWarehouseGoods set SaleCost={0} where WarehouseID={1}";
        public const string Goods_Validity_Date = "update GWarehouseGoods set UseShelfLifeAlarm=1, ShelfLifeAlarm={0} where WarehouseID={1}";
        /// <summary>
        /// Counts the stock rows of goods {0} in warehouse {1}, where 0 means the goods has no row
        /// there yet; the next statement counts across all warehouses.
        /// </summary>
        public const string Goods_Stock_Quantity_Count = "select count(*) from GWarehouseGoods where GoodsID={0} and WarehouseID={1}";
        public const string Goods_Stock_Quantity_All = "select count(*) from GWarehouseGoods where GoodsID={0}";
        /// <summary>
        /// Lists each Location with goods {0}'s stock there. The left join keeps warehouses with no
        /// stock row, and IsNull reports them as 0.
        /// </summary>
        public const string Account_Goods = "select l.ID as nGodownID, l.Name as sName, IsNull(g.StockQuantity, 0) as uQuantity from Location l left join GWarehouseGoods g on g.WarehouseID=l.ID and g.GoodsID={0}";
    }

    /// <summary>DbFunc.RunSql 等的库名：业务库与公共库，都在程序的同一个库里</summary>
    public static class DataDbName
    {
        /// <summary>
        /// Both names are passed where a call takes the target database; the summary above places
        /// them in the same database.
        /// </summary>
        public const string LZXJDJ = "LZXJDJ";
        public const string COM_DATA = "COM_DATA";
    }
}
