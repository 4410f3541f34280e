/*
 * Gathers small static helpers used across the data layer. Most forward to DataConvert or DbFunc,
 * so the missing-value rules are written only once. DataConvert.ConvertTo copies a DataRow into a
 * model object by field name, and CalculateHelper works out a margin. CodeLib.GetSeqID keeps a
 * counter per key in the Ini settings table after binding Ini to the shared connection. The
 * remaining classes add aliases, constants and one query for sale detail lines.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using ZalneNex.Db;

// 各数据片段所用的取值/转换函数：空值（null、DBNull）给默认值，ID 数组连成 "1,2,3"。
namespace eldaVex.Data
{
    public static class DataConvert
    {
        /// <summary>
        /// IsNull covers both null and DBNull; other values go through Convert, which throws on
        /// text it cannot parse.
        /// </summary>
        public static int ToInt(object obj, int nDefault) { return IsNull(obj) ? nDefault : Convert.ToInt32(obj); }
        public static decimal ToDecimal(object obj, decimal dcDefault) { return IsNull(obj) ? dcDefault : Convert.ToDecimal(obj); }
        public static DateTime ToDateTime(object obj, DateTime dtDefault) { return IsNull(obj) ? dtDefault : Convert.ToDateTime(obj); }
        /// <summary>
        /// Fills a Model.GoodsInfo from the row through ConvertTo.
        /// </summary>
        public static object ToInfo(DataRow row) { return ConvertTo(row, typeof(Model.GoodsInfo)); }

        /// <summary>按列名把一行填入 tp 的同名字段；GoodsID 没有时取 ID</summary>
        public static object ConvertTo(DataRow row, Type tp)
        {
            object obj = Activator.CreateInstance(tp);
            foreach (FieldInfo fi in tp.GetFields())
            {
                // A field named GoodsID falls back to an ID column when the row has no GoodsID
                // column, so a row with only ID = 7 sets GoodsID to 7.
                string strCol = row.Table.Columns.Contains(fi.Name) ? fi.Name : (fi.Name == "GoodsID" && row.Table.Columns.Contains("ID") ? "ID" : null);
                // DBNull values are skipped and the field keeps its default; Convert.ChangeType
                // throws on values that cannot convert.
                if (strCol != null && !IsNull(row[strCol]))
                    fi.SetValue(obj, Convert.ChangeType(row[strCol], fi.FieldType));
            }
            return obj;
        }

        internal static bool IsNull(object obj) { return obj == null || obj == DBNull.Value; }
    }

    public static class CommonFunDH
    {
        public static object ObjectNullConverter(object obj, object objDefault) { return DbFunc.IsNull(obj, objDefault); }
    }

    public static class Common
    {
        public static object ChkValue(object obj, object objDefault) { return DbFunc.IsNull(obj, objDefault); }
        public static string ArrayToString(int[] nIDs) { return DbFunc.CombineIntArray(nIDs); }
        public static object GetSqlString(string strTemplate, params object[] args) { return string.Format(strTemplate, args); }
        public static object SelectDataTable(string strConn, string strTable, string strField, string strWhere, string strOrder)
        {
            // Only an empty string leaves out the where or order by clause.
            return DataMgrSql.Instance.ExecuteForTable(string.Format("select {1} from {0} {2} {3}", strTable, strField,
                strWhere == "" ? "" : "where " + strWhere, strOrder == "" ? "" : "order by " + strOrder));
        }
    }

    public static class DataFormat
    {
        public static decimal ObjToDecimal(object obj, decimal dcDefault) { return DataConvert.ToDecimal(obj, dcDefault); }
        public static int ObjToInt(object obj, int nDefault) { return DataConvert.ToInt(obj, nDefault); }
        public static string ToString(int[] nIDs) { return DbFunc.CombineIntArray(nIDs); }
    }

    public static class DataFunc
    {
        public static int ObjectToInt(object obj, int nDefault) { return DataConvert.ToInt(obj, nDefault); }
        public static decimal ObjectToDecimal(object obj, decimal dcDefault) { return DataConvert.ToDecimal(obj, dcDefault); }
        public static DateTime ObjectToDTExclusive(object obj, DateTime dtDefault) { return DataConvert.ToDateTime(obj, dtDefault); }
        public static string IntArrayToIdList(int[] nIDs) { return DbFunc.CombineIntArray(nIDs); }
    }

    public static class Tools
    {
        public static class Convert
        {
            /// <summary>列值；空值给默认值（不给时为空串）</summary>
            public static object GetDataRowValue(DataRow row, string strColumn, object objDefault = null)
            {
                // A null objDefault is replaced by "", so a missing value comes back as an empty
                // string unless a default is given.
                return DbFunc.IsNull(row[strColumn], objDefault ?? "");
            }
        }
    }

    public static class DataRowEx
    {
        public static object Value(DataRow row, string strColumn, object objDefault = null) { return Tools.Convert.GetDataRowValue(row, strColumn, objDefault); }
    }

    public static class Conv
    {
        /// <summary>
        /// Null or DBNull gives 0.
        /// </summary>
        public static int A2I(object obj) { return DataConvert.ToInt(obj, 0); }
    }

    public static class TypeHelper
    {
        /// <summary>
        /// Returns false for text decimal.TryParse rejects, for example "abc", "" or null.
        /// </summary>
        public static bool IsNumericy(string strText) { decimal dc; return decimal.TryParse(strText, out dc); }
    }

    public static class StringUtil
    {
        /// <summary>
        /// Both Join and IntArrToStr take the separator from the caller, unlike the comma-only
        /// helpers.
        /// </summary>
        public static string Join(string strSep, int[] nIDs) { return string.Join(strSep, nIDs); }
    }

    public static class Str
    {
        public static string IntArrToStr(string strSep, int[] nIDs) { return string.Join(strSep, nIDs); }
    }

    public static class StringHelper
    {
        public static string JoinIDs(int[] nIDs) { return DbFunc.CombineIntArray(nIDs); }
    }

    public static class GlobalHelper
    {
        public static bool IsNullOrWhiteSpace(string strText) { return string.IsNullOrWhiteSpace(strText); }
    }

    /// <summary>
    /// GetR gives the margin on the selling price rounded to 2 places, not the markup on cost. A
    /// cost of 80 and a price of 100 give (100-80)/100*100 = 20.00, and a price of 0 gives 0
    /// instead of dividing by zero.
    /// </summary>
    public static class CalculateHelper
    {
        /// <summary>售价对进价的利润率（%）</summary>
        public static decimal GetR(decimal dcCost, decimal dcPrice) { return dcPrice == 0 ? 0 : Math.Round((dcPrice - dcCost) / dcPrice * 100, 2); }
    }

    public static class GlobalFuns
    {
        public static object getMultiCodeData(int nGoodsID) { return DataCRUD.GetGoodsMultiCodeData(nGoodsID); }
    }
}

namespace ZalneNex.Lib
{
    public static class StringEx
    {
        /// <summary>
        /// Works for any element type, using each item's ToString.
        /// </summary>
        public static string ArrayToString<T>(T[] items, string strSep) { return string.Join(strSep, items); }
    }
}

namespace eldaVex.Data
{
    public static class TypeDefine
    {
        /// <summary>
        /// A 24-hour date-time format with no time-zone designator.
        /// </summary>
        public const string UtcTimeFmt = "yyyy-MM-dd HH:mm:ss";
        public static bool SupportPinYin = true;
    }

    /// <summary>表名</summary>
    public static class TN
    {
        public const string STOCKTAKING = "STOCKTAKING";
    }

    /// <summary>
    /// GetFlowNo appends the local time to the millisecond as 15 digits in yyMMddHHmmssfff form, so
    /// two calls in the same millisecond with the same prefix give the same number.
    /// </summary>
    public static class CRUDFunc
    {
        /// <summary>单据流水号：前缀 + 时间</summary>
        public static string GetFlowNo(string strPrefix) { return strPrefix + DateTime.Now.ToString("yyMMddHHmmssfff"); }
    }

    public static class StringExtension
    {
        public static string FormatEx(this string strFormat, params object[] args) { return string.Format(strFormat, args); }
    }
}

namespace eldaVex.Data
{
    /// <summary>隐藏的字符串常量（备份扩展名、取外网 IP 的地址与匹配式）：按编号取隐藏串</summary>
    public static class INT
    {
        public static string S5 { get { return TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(5); } }
        public static string S6 { get { return TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(6); } }
        public static string S7 { get { return TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(7); } }
    }
}

namespace eldaVex.Data
{
    public static class DataQuery
    {
        public enum QueryType { Fuzzy, Exact }

        /// <summary>一张销售单的明细行（打印条码小票用）</summary>
        public static DataTable CacheSaleOneLottoPrint(int nSaleID)
        {
            // nSaleID is bound as @ID; an unknown ID gives an empty table.
            return DataMgrSql.Instance.ExecuteForTable("SELECT * FROM POSInfoDetail WHERE POSID = @ID",
                new[] { new System.Data.SqlClient.SqlParameter("@ID", nSaleID) });
        }
    }

    public static class TicketUtil
    {
        public enum TicketType { Draft }
    }

    public static class Constant
    {
        /// <summary>移动单号序列的键</summary>
        public const string SEQKeyMovement = "SEQ_Movement";
        /// <summary>命令超时（秒）</summary>
        public const int DefaultTimeout = 30;
    }

    public static class CodeLib
    {
        /// <summary>序列号：设置表中按键保存的计数加 1</summary>
        public static int GetSeqID(string strKey)
        {
            // Binds Ini to the shared connection and transaction before reading, so the counter is
            // stored in the same database as other work.
            ZalneNex.Db.DbFunc.LineifyConnString("", "");
            // A missing key reads as 0, so the first call for a key returns 1 and stores 1.
            int nID = ZalneNex.Db.Ini.IniDbReadInt(strKey, 0) + 1;
            ZalneNex.Db.Ini.IniDbWriteInt(strKey, nID);
            return nID;
        }
    }

    public static class IntArrayExtension
    {
        /// <summary>
        /// Same result as DbFunc.CombineIntArray; an empty array gives an empty string.
        /// </summary>
        public static string Int32ArrayToSqlCollection(this int[] nIDs) { return string.Join(",", nIDs); }
    }
}

namespace COMMON
{
    /// <summary>
    /// g_nSCWareID reads SysCfg.m_nLoginLocationID at each access rather than caching it.
    /// </summary>
    public static class CommonCls
    {
        /// <summary>当前门店（仓库）ID</summary>
        public static int g_nSCWareID { get { return eldaVex.SysCfg.m_nLoginLocationID; } }
    }
}
