/*
 * Stores and reads settlement records in the TabSettlementInfo table, using the DbFunc helpers and
 * the connection from AccessDB.GetConnDb. Saving goes through a parameter list that DbFunc builds
 * across separate calls: SqlParameterInit starts it, each SqlParameterAdd appends a column and
 * value, and SqlParameterSql turns the list into column and value text. The insert then returns
 * the new identity, which is written back onto the passed object. Loading selects one row by ID
 * and maps its columns onto a new SettlementInfo, deleting removes a batch of IDs, and a helper
 * builds per-settlement stocktaking table names.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using ZalneNex;
using ZalneNex.Db;

using eldaVex.Data.Model;

namespace eldaVex.Data
{
    public partial class DataCRUD
    {
        /// <summary>
        /// 数据保存
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int SaveSettlement(SettlementInfo info)
        {
            // nID starts at 0 and changes only when the scalar query returns an int, so a result
            // of 0 means no identity was read.
            int nID;
            string strFields, strValues, strSets, strSql;
            object ojb;

            nID = 0;

            //-- 并置参数初始化准备
            DbFunc.SqlParameterInit();

			// 添加参数
            DbFunc.SqlParameterAdd("WarehouseID", info.WarehouseID);
            DbFunc.SqlParameterAdd("WarehouseName", info.WarehouseName);
			DbFunc.SqlParameterAdd("FlowNo", info.FlowNo);
			// Date times are passed as text in year-month-day order with a 24-hour clock, so a
			// time of 2:05 PM is written as 14:05:00.
			DbFunc.SqlParameterAdd("OperateDate", info.OperateDate.ToString("yyyy-MM-dd HH:mm:ss"));
			DbFunc.SqlParameterAdd("Operator", info.Operator);
			DbFunc.SqlParameterAdd("OnTime", info.OnTime.ToString("yyyy-MM-dd HH:mm:ss"));
			DbFunc.SqlParameterAdd("OffTime", info.OffTime.ToString("yyyy-MM-dd HH:mm:ss"));
			DbFunc.SqlParameterAdd("InGoodsCount", info.InGoodsCount);
			DbFunc.SqlParameterAdd("InGoodsMoney", info.InGoodsMoney);
			DbFunc.SqlParameterAdd("OutGoodsCount", info.OutGoodsCount);
			DbFunc.SqlParameterAdd("OutGoodsMoney", info.OutGoodsMoney);
			DbFunc.SqlParameterAdd("SaleGoodsCount", info.SaleGoodsCount);
            DbFunc.SqlParameterAdd("SaleRetailMoney", info.SaleRetailMoney);
			DbFunc.SqlParameterAdd("SaleDiscountMoney", info.SaleDiscountMoney);
			DbFunc.SqlParameterAdd("SalePreferential", info.SalePreferential);
			DbFunc.SqlParameterAdd("SaleReceivableMoney", info.SaleReceivableMoney);
            DbFunc.SqlParameterAdd("SaleBillCount", info.SaleBillCount);
            DbFunc.SqlParameterAdd("SalePoints", info.SalePoints);

			DbFunc.SqlParameterAdd("SaleCash", info.SaleCash);
			DbFunc.SqlParameterAdd("SaleCard", info.SaleCard);
			DbFunc.SqlParameterAdd("SaleBank", info.SaleBank);
			DbFunc.SqlParameterAdd("SaleVoucher", info.SaleVoucher);
			DbFunc.SqlParameterAdd("SaleSigning", info.SaleSigning);

            DbFunc.SqlParameterAdd("SaleRechargeMoney", info.SaleRechargeMoney);
            DbFunc.SqlParameterAdd("SaleRechargeBalance", info.SaleRechargeBalance);

			DbFunc.SqlParameterAdd("ReturnGoodsCount", info.ReturnGoodsCount);
			DbFunc.SqlParameterAdd("ReturnReceivableMoney", info.ReturnReceivableMoney);
			DbFunc.SqlParameterAdd("ReturnGoodsMoney", info.ReturnGoodsMoney);
			DbFunc.SqlParameterAdd("ReturnGoodsCard", info.ReturnGoodsCard);
            DbFunc.SqlParameterAdd("ReturnBillCount", info.ReturnBillCount);
            DbFunc.SqlParameterAdd("ReturnPoints", info.ReturnPoints);
			DbFunc.SqlParameterAdd("Memo", info.Memo);

			strFields = "";
			strValues = "";
			strSets = "";
			// strFields and strValues receive the column list and the matching value list for the
			// insert, and the empty array is passed as the last argument.
			DbFunc.SqlParameterSql(ref strFields, ref strValues, ref strSets, new string[0]);

			// strSets is passed to Format but has no placeholder, so it does not reach the SQL;
			// the trailing select returns the identity created by this insert, cast to int.
			strSql = string.Format("INSERT INTO TabSettlementInfo ({0}) VALUES ({1}) select cast(scope_identity() as int)", strFields, strValues, strSets);
			
			// 保存
			ojb = DbFunc.ExecScalar( AccessDB.GetConnDb(), strSql );
			// Only a boxed int is accepted, which the cast in the SQL provides; any other result,
			// including null, leaves nID at 0.
			if(ojb is int)
				nID = (int)ojb;

			// The ID is written back even when it is 0, replacing any value info already held.
			info.ID = nID;

			return nID; 
		}

        /// <summary>
        /// 锁定返回明细
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static SettlementInfo GetSettlementInfo( int nID )
        {
            string strSql;
            DataTable dt;
            DataRow dr;

            SettlementInfo td = null;

            //-- 查询 strSql
            strSql = string.Format( "SELECT * FROM TabSettlementInfo WHERE ID={0}", nID );

            //-- 执行查询
            dt = DbFunc.ExecDataTable(AccessDB.GetConnDb(),strSql);
            // A null table or an empty result returns null, so callers must handle a missing
            // record.
            if( !(dt != null && dt.Rows.Count > 0) )
                return null;

		    dr = dt.Rows[0];
            if (dr == null)
                return null;

            //-- 创建实体
            td = new SettlementInfo();

			// The ID comes from the argument rather than from the row.
			td.ID = nID;
			td.FlowNo = dr["FlowNo"].ToString();
			// Date columns are cast directly, so a DBNull value throws InvalidCastException here,
			// while numeric columns fall back to 0 through ObjToDecimal and ObjToInt.
			td.OperateDate = (DateTime)dr["OperateDate"];
			td.Operator = dr["Operator"].ToString();
			td.OnTime = (DateTime)dr["OnTime"];
			td.OffTime = (DateTime)dr["OffTime"];
			td.InGoodsCount = DataFormat.ObjToDecimal(dr["InGoodsCount"], 0);
			td.InGoodsMoney = DataFormat.ObjToDecimal(dr["InGoodsMoney"], 0);
			td.OutGoodsCount = DataFormat.ObjToDecimal(dr["OutGoodsCount"], 0);
			td.OutGoodsMoney = DataFormat.ObjToDecimal(dr["OutGoodsMoney"], 0);
			td.SaleGoodsCount = DataFormat.ObjToDecimal(dr["SaleGoodsCount"], 0);
			td.SaleRetailMoney = DataFormat.ObjToDecimal(dr["SaleRetailMoney"], 0);
			td.SaleDiscountMoney = DataFormat.ObjToDecimal(dr["SaleDiscountMoney"], 0);
			td.SalePreferential = DataFormat.ObjToDecimal(dr["SalePreferential"], 0);
			td.SaleReceivableMoney = DataFormat.ObjToDecimal(dr["SaleReceivableMoney"], 0);
			td.SaleBillCount = DataFormat.ObjToInt(dr["SaleBillCount"], 0);
			td.SaleCash = DataFormat.ObjToDecimal(dr["SaleCash"], 0);
			td.SaleCard = DataFormat.ObjToDecimal(dr["SaleCard"], 0);
			td.SaleBank = DataFormat.ObjToDecimal(dr["SaleBank"], 0);
			td.SaleVoucher = DataFormat.ObjToDecimal(dr["SaleVoucher"], 0);
			td.SaleSigning = DataFormat.ObjToDecimal(dr["SaleSigning"], 0);
			td.SalePoints = DataFormat.ObjToDecimal(dr["SalePoints"], 0);
			td.ReturnGoodsCount = DataFormat.ObjToDecimal(dr["ReturnGoodsCount"], 0);
			td.ReturnReceivableMoney = DataFormat.ObjToDecimal(dr["ReturnReceivableMoney"], 0);
			td.ReturnGoodsMoney = DataFormat.ObjToDecimal(dr["ReturnGoodsMoney"], 0);
			td.ReturnGoodsCard = DataFormat.ObjToDecimal(dr["ReturnGoodsCard"], 0);
			td.ReturnBillCount = DataFormat.ObjToInt(dr["ReturnBillCount"], 0);
			td.ReturnPoints = DataFormat.ObjToDecimal(dr["ReturnPoints"], 0);
			td.Memo = dr["Memo"].ToString();
            td.WarehouseName = dr["WarehouseName"].ToString();
            td.WarehouseID = (int)DataFormat.ObjToInt(dr["WarehouseID"], 0);

			return td;
        }

		/// <summary>
        /// 删除
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static bool DeleteSettlementInfo(params int[] nIDs)
		{
			string strIDs, strSql;

			// 空ID
			strIDs = DataFormat.ToString( nIDs );
			// When the joined ID text is empty, the method reports success without running a
			// query.
			if( strIDs == "" )
				return true;

            strSql = string.Format("DELETE FROM TabSettlementInfo WHERE ID IN ({0}) ", strIDs);

			// Returns true only when at least one row was deleted, so IDs that match nothing give
			// false.
			return DbFunc.ExecSql( AccessDB.GetConnDb(), strSql, new SqlParameter[0] ) > 0;
		}

        /// <summary>
        /// 锁定返回返回相关的盘点单表名
        /// </summary>
        /// <param name="nID"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetStocktakingTableName(long nID)
        {
            // The ID is appended as is, so 42 gives TabSettlementStocktaking42; nothing here
            // checks that such a table exists.
            return string.Format("TabSettlementStocktaking{0}", nID);
        }
    }
}
