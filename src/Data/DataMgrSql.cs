/*
 * A single shared SQL Server connection object, built on SqlConn, serves the rest of the program
 * as its one database access point. OpenDb connects with the settings held in SysCfg and then
 * calls DataXPO.Init, so the XPO default session works on the same connection. The Trans override
 * lets every statement join either this connection's own transaction or one the XPO session opened
 * on it. The other methods build SQL text for the program's tables and run it through the base
 * class's Execute helpers. Covered tasks include dated bill numbers, next IDs, duplicate-value
 * checks, reference checks before deletion, lists filtered by 可用, and recomputing a balance.
 * OpenDb must succeed before the query helpers can return data; CreateNewID, IsExistToAdd and
 * IsExistToEdit return 0 or false instead of querying while the connection is closed.
 */
using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Data.SqlClient;
using ZalneNex;
using ZalneNex.Db;
using ZalneNex.Utility;

namespace eldaVex.Data
{
    /// <summary>
    /// 数据库管理类
    /// </summary>
    public class DataMgrSql : SqlConn
    {
        #region 单个定义;
        
        ///<summary>The Instance.</summary>
        ///<returns>A DataMgrSql.</returns>
        private static DataMgrSql clsInstance = null;
        /// <summary>
        /// The object is created on the first read of Instance. Because the constructor is private,
        /// this property is the only way to obtain it, so every caller shares one connection and
        /// one transaction state.
        /// </summary>
        public static DataMgrSql Instance
        {
            get
            {
                if (clsInstance == null)
                {
                    clsInstance = new DataMgrSql();
                }

                return clsInstance;
            }
        }
        #endregion

        /// <summary> 构造函数.</summary>
        private DataMgrSql()
            : base()
        {
            // The backup folder is created during construction, so the first read of Instance
            // touches the file system even before any connection is opened.
            InitBackupPath();
        }

        /// <summary>连接数据库</summary>
        public bool OpenDb()
        {
            // With connection type 1, the port is appended after a comma, which is SQL Server's
            // host,port form: instance "SRV" and port 1433 give "SRV,1433". Other types use the
            // instance name unchanged.
            var strServer = SysCfg.m_SQLInstance;

            // 判断链接类型
            if (SysCfg.m_SQLConnType == 1)
            {
                strServer = strServer + "," + SysCfg.m_SQLPort;
            }

            // ConnectionTimeout is set through the type name, so it is shared by every SqlConn. It
            // is set before InitDb so that this attempt uses it.
            SqlConn.ConnectionTimeout = 5;

            // If InitDb fails, the method returns before DataXPO.Init, so the XPO session is not
            // re-pointed at a connection that did not open.
            if (!InitDb(strServer, SysCfg.m_SQLDbName, SysCfg.m_SQLUser, SysCfg.m_SQLPswd, SysCfg.m_SQLConnType == 0))
                return false;
            // XpoDefault.Session (the dialogs' transactions and grid sources) works on this connection
            DataXPO.Init();
            return true;
        }

        /// <summary>重连数据库</summary>
        public bool OpenDb(string server, string user, string password)
        {
            // This overload uses the server string exactly as given, with no port appended and no
            // timeout set. The database name and connection type still come from SysCfg.
            if (!InitDb(server, SysCfg.m_SQLDbName, user, password, SysCfg.m_SQLConnType == 0))
                return false;
            DataXPO.Init();
            return true;
        }



        /// <summary>各对话框对本连接的叫法：Conn、POS、WDSqlConn 都是这个库</summary>
        public SqlConn Conn { get { return this; } }
        public SqlConn POS { get { return this; } }
        public SqlConn WDSqlConn { get { return this; } }

        /// <summary>重新连接数据库（用保存的设置），返回本连接</summary>
        public SqlConn ReConnectLocalDb()
        {
            // The result of OpenDb is ignored, so this returns the same object whether or not the
            // reconnect worked; callers must check IsOpened themselves.
            OpenDb();
            return this;
        }

        /// <summary>当前事务：本连接自己开的，或对话框用 XpoDefault.Session 在本连接上开的（语句都要带上它）</summary>
        public override SqlTransaction Trans
        {
            // The connection's own transaction wins. Otherwise the XPO session's transaction is
            // used, but only when that session sits on this exact connection object; in every
            // other case the result is null. The "as" cast also yields null for a transaction that
            // is not a SqlTransaction.
            get { return base.Trans ?? (DevExpress.Xpo.XpoDefault.Session.Connection == Connection ? DevExpress.Xpo.XpoDefault.Session.Transaction as SqlTransaction : null); }
        }

        /// <summary>初始化备份路径</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void InitBackupPath()
        {
            // The field is assigned before the directory is created, so m_strBackupPath holds the
            // path even if CreateDirectory throws.
            m_strBackupPath = App.GetAppParentFullPath() + "数据备份";

            // 判断路径是否存在，存在返回对象，不存在创建一个并返回对象
            Directory.CreateDirectory(m_strBackupPath);

            return;
        }

        /// <summary>清空数据库的指定表</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ClearDb(string strSql)
        {
            // The SQL text runs as given. Unlike CarryOverDb, any exception is passed on to the
            // caller.
            ExecuteNonQuery(strSql);

            return;
        }
        /// <summary>向数据库结转数据</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool CarryOverDb(string strSql)
        {
            try
            {
                ExecuteNonQuery(strSql);
            }
            catch (Exception exp)
            {
                // A failure is logged together with the SQL text that caused it and reported as
                // false instead of being thrown.
                PublicFunc.ShowLog(exp, MethodInfo.GetCurrentMethod(), strSql);
                return false;
            }
            return true;
        }
        /// <summary>创建开单单号</summary>
        /// <remarks>开单单号：系统自动生成，前面是前缀；中间是日期；后面是日期内的单号</remarks>
        /// <remarks>如果表中没有记录，则单号从“1”开始；如果表中已经有记录，则在表中的最大单号上加1</remarks>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string CreateBillNo(string strPrefix, string strTable, DateTime dtNow)
        {
            //先构造SQL语句
            var strSql = string.Format(@"Select IsNull(Max(Cast(substring(BillNo, Len(@Prefix) + 11, 15) as int)), 0) + 1 from {0} where substring(BillNo, Len(@Prefix) + 2, 8) = @Date",
                strTable);

            //执行SQL语句，取得新的单号
            var nBillNo = (int)PublicFunc.IsNull(ExecuteScale(strSql, new[]
            {
                new SqlParameter("@Prefix", strPrefix ?? ""),
                new SqlParameter("@Date", dtNow.ToString("yyyyMMdd"))
            }), 0);

            //构造票据号
            var strBillNo = string.Format(@"{0}-{1}-{2}", strPrefix, dtNow.ToString("yyyyMMdd"), nBillNo.ToString());

            // Bill numbers have the form prefix-yyyyMMdd-n. With prefix "XS" (length 2), the query
            // reads the date from character 4 and the sequence from character 13 onward. If the
            // largest sequence already stored for that day is 7, the result is "XS-<day>-8"; a day
            // with no bills gives 1. The maximum is taken after casting to int, so 10 ranks above
            // 9 even though the text is not zero-padded. A null prefix is sent as "", which keeps
            // the character positions consistent with the "-<day>-n" text that results.
            return strBillNo;
        }

        /// <summary>创建新的序号</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int CreateNewID(string strTable)
        {
            // 如果数据库是关闭的，则返回
            if (IsOpened == false)
            {
                // A closed connection yields 0, which the query itself never returns because it
                // always adds 1.
                return 0;
            }

            //取得最大序号
            var strSelect = string.Format(@"Select IsNull(Max(ID), 0) + 1 from {0}", strTable);

            // This returns the current largest ID in the table plus 1, or 1 for an empty table.
            var nNewID = (int)ExecuteScale(strSelect);

            // The number is computed from the rows present at query time; nothing is inserted or
            // reserved here.
            return nNewID;
        }

        /// <summary>判断是否有冲突记录</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsExistToAdd(string strTable, string strField, string strValue)
        {
            // 如果数据库是关闭的，则返回
            if (IsOpened == false)
            {
                // A closed connection reports "no conflict" rather than raising an error.
                return false;
            }

            var strSql = string.Format(@"Select Count(*) from {0} where {1} = @Value", strTable, strField);
            var objState = ExecuteScale(strSql, new[] { new SqlParameter("@Value", strValue ?? "") });

            // Count(*) comes back as an int, so any other result is treated as no conflict. A null
            // strValue is compared as "".
            if (objState is Int32)
            {
                return ((int)objState > 0);
            }
            else
            {
                return false;
            }
        }

        /// <summary>判断是否有冲突记录</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsExistToEdit(string strTable, int nID, string strField, string strValue)
        {
            string strSql;
            // 如果数据库是关闭的，则返回
            if (IsOpened == false)
            {
                return false;
            }

            // Excluding the record's own ID means a record that keeps its current value is not
            // reported as a conflict with itself.
            strSql = string.Format(@"Select Count(*) from {0} where {1} = @Value and ID != {2}", strTable, strField, nID);
            var objState = ExecuteScale(strSql, new[] { new SqlParameter("@Value", strValue ?? "") });
            return objState is Int32 && (int)objState > 0;
        }

        /// <summary>测试函数</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Test()
        {
            return;
        }

        /// <summary>
        /// 判断是否有同名记录，若有，返回ID；若没有，返回0
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetRecordID(string strTable, string strField, string strText)
        {
            // Null or empty text returns 0 without querying.
            if (string.IsNullOrEmpty(strText)) return 0;
            var nRecordID = 0;
            // Top 1 has no ORDER BY, so when several rows share the text, which ID comes back is
            // left to the server.
            var strSql = string.Format(@"Select Top 1 ID From {0} Where {1} = @Text", strTable, strField);
            var objID = ExecuteScale(strSql, new[] { new SqlParameter("@Text", strText) });
            // When no row matches, the scalar is not an int, and nRecordID stays 0.
            if (objID is Int32)
            {
                nRecordID = (int)objID;
            }

            return nRecordID;
        }

        /// <summary>读取数据库的配置</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ReadDbConfig(ref string strServer, ref string strUser, ref string strPassword)
        {  
                // All three ref arguments are overwritten with fixed values; their incoming values
                // are not used.
                strServer = @"(local)\TODO";
                strUser = "sa";
                strPassword = "<password>";
                return;            
        }

        /// <summary>写入数据库的配置</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void WriteDbConfig(string strServer, string strUser, string strPassword)
        {
            return;
        }

        /// <summary>判断一个表数据能否被删除</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool CanDeleteRecord(string strField, int nID)
        {
            string strSql;
            // The field name picks a query builder. Each builder returns a Count(*) query that is
            // non-zero only when the row with that ID exists and its ID appears in at least one
            // referencing table.
            switch (strField)
            {
                case "客户编号":
                    strSql = CanDeleteRecord_客户(nID);
                    break;

                case "经手人编号":
                    strSql = CanDeleteRecord_经手人(nID);
                    break;

                case "账户编号":
                    strSql = CanDeleteRecord_账户(nID);
                    break;

                case "科目编号":
                    strSql = CanDeleteRecord_科目(nID);
                    break;

                case "支付方式编号":
                    strSql = CanDeleteRecord_支付方式(nID);
                    break;

                case "凭证编号":
                    strSql = CanDeleteRecord_凭证(nID);
                    break;

                case "报账借款事由编号":
                    strSql = CanDeleteRecord_报账借款事由(nID);
                    break;

                default:
                    strSql = "";
                    break;
            }

            // 判断是否可以删除
            var objCount = ExecuteScale(strSql);
            // True means a count of zero. That also happens when no row with that ID exists at
            // all.
            return (int)objCount == 0;
        }

        /// <summary>判断客户数据能否被删除</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string CanDeleteRecord_客户(int nID)
        {
            // The query counts this customer when its ID appears in any of the three bill tables.
            var strSql = string.Format(
                @"SELECT Count(*) from 客户 where 客户编号 = {0} and (" +
                @"客户编号 in (select 客户编号 from 零售单) " +
                @"or 客户编号 in (select 客户编号 from 入库单) " +
                @"or 客户编号 in (select 客户编号 from 业务单))", nID);
            return strSql;
        }

        /// <summary>判断经手人数据能否被删除</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string CanDeleteRecord_经手人(int nID)
        {
            // Uses the same three bill tables as the customer check, but on the 经手人编号 column.
            var strSql = string.Format(
                @"SELECT Count(*) from 经手人 where 经手人编号 = {0} and (" +
                @"经手人编号 in (select 经手人编号 from 零售单) " +
                @"or 经手人编号 in (select 经手人编号 from 入库单) " +
                @"or 经手人编号 in (select 经手人编号 from 业务单))", nID);
            return strSql;
        }

        /// <summary>判断账户数据能否被删除</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string CanDeleteRecord_账户(int nID)
        {
            // Each payment-detail check is paired with the same 会计账目 check, and any one
            // condition is enough.
            var strSql = string.Format(
                @"SELECT Count(*) from 账户 where 账户编号 = {0} and (" +

                @"账户编号 in (SELECT 现收账户编号 from 零售单付款明细) " +
                @"or 账户编号 in (select 账户编号 from 会计账目) " +

                @"or 账户编号 in (SELECT 预付账户编号 from 入库单付款明细) " +
                @"or 账户编号 in (select 账户编号 from 会计账目) " +

                @"or 账户编号 in (select 账户编号 from 业务单付款明细) " +
                @"or 账户编号 in (select 账户编号 from 会计账目))", nID);
            return strSql;
        }

        /// <summary>判断科目数据能否被删除</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string CanDeleteRecord_科目(int nID)
        {
            // Besides the three bill tables, 会计账目 also blocks deleting a 科目.
            var strSql = string.Format(
                @"SELECT Count(*) from 科目 where 科目编号 = {0} and (" +
                @"科目编号 in (select 科目编号 from 会计账目) " +
                @"or 科目编号 in (select 科目编号 from 零售单) " +
                @"or 科目编号 in (select 科目编号 from 入库单) " +
                @"or 科目编号 in (select 科目编号 from 业务单))", nID);
            return strSql;
        }

        /// <summary>判断支付方式数据能否被删除</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string CanDeleteRecord_支付方式(int nID)
        {
            // Only the three payment-detail tables are checked, not the bill headers.
            var strSql = string.Format(
                @"SELECT Count(*) from 支付方式 where 支付方式编号 = {0} and (" +
                @"支付方式编号 in (SELECT 支付方式编号 from 零售单付款明细) " +
                @"or 支付方式编号 in (SELECT 支付方式编号 from 入库单付款明细) " +
                @"or 支付方式编号 in (SELECT 支付方式编号 from 业务单付款明细))", nID);
            return strSql;
        }

        /// <summary>判断凭证数据能否被删除</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string CanDeleteRecord_凭证(int nID)
        {
            // Five tables are checked, including 报账单审批明细.
            var strSql = string.Format(
                @"SELECT Count(*) from 凭证 where 凭证编号 = {0} and (" +
                @"凭证编号 in (select 凭证编号 from 会计账目) " +
                @"or 凭证编号 in (select 凭证编号 from 零售单付款明细) " +
                @"or 凭证编号 in (select 凭证编号 from 入库单付款明细) " +
                @"or 凭证编号 in (select 凭证编号 from 业务单付款明细) " +
                @"or 凭证编号 in (select 凭证编号 from 报账单审批明细))", nID);
            return strSql;
        }
        /// <summary>判断报账借款事由数据能否被删除</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string CanDeleteRecord_报账借款事由(int nID)
        {
            // Either detail table containing the ID makes the count non-zero.
            var strSql = string.Format(
                @"SELECT Count(*) from 报账借款事由 where 报账借款事由编号 = {0} and (" +
                @"报账借款事由编号 in (select 报账借款事由编号 from 报账单借款明细) " +
                @"or 报账借款事由编号 in (select 报账借款事由编号 from 报账单报销明细)) ", nID);
            return strSql;
        }

        /// <summary>获取客户数据列表</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataTable GetCustomer(Boolean bUseVisible)
        {
            // With bUseVisible true, only rows with 可用=1 are returned; with false, the WHERE
            // clause is left out and all rows come back. Customers are ordered by ID, while the
            // other lists are ordered by their own 编号 column.
            var strSql =
                string.Format(
                    @"SELECT * FROM 客户 {0} ORDER BY ID",
                    bUseVisible ? "where 可用=1" : "");

            return ExecuteForTable(strSql);
        }


        /// <summary>获取账户数据列表</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataTable GetAccount(Boolean bUseVisible)
        {
            // Same filter pattern as GetCustomer, ordered by 账户编号.
            var strSql =
                string.Format(
                    @"SELECT * FROM 账户 {0} ORDER BY 账户编号",
                    bUseVisible ? "where 可用=1" : "");

            return ExecuteForTable(strSql);
        }

        /// <summary>获取数据列表</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataTable GetPayType(Boolean bUseVisible)
        {
            // Same filter pattern, ordered by 支付方式编号.
            var strSql =
                string.Format(
                    @"SELECT * FROM 支付方式 {0} ORDER BY 支付方式编号",
                    bUseVisible ? "where 可用=1" : "");

            return ExecuteForTable(strSql);
        }

        /// <summary>获取凭证数据列表</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataTable GetVoucher(Boolean bUseVisible)
        {
            // Same filter pattern, ordered by 凭证编号.
            string strSql =
                string.Format(
                    @"SELECT * FROM 凭证 {0} ORDER BY 凭证编号",
                    bUseVisible ? "where 可用=1" : "");

            return ExecuteForTable(strSql);
        }

        /// <summary>获取报账借款事由数据列表</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataTable GetReason(Boolean bUseVisible)
        {
            // Same filter pattern, ordered by 报账借款事由编号.
            var strSql = string.Format(
                    @"SELECT * FROM 报账借款事由 {0} ORDER BY 报账借款事由编号",
                    bUseVisible ? "where 可用=1" : "");

            return ExecuteForTable(strSql);
        }

        /// <summary>获取经手人数据列表</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataTable GetEmployee(Boolean bUseVisible)
        {
            // Same filter pattern, ordered by 经手人编号.
            string strSql =
                string.Format(
                    @"SELECT * FROM 经手人 {0} ORDER BY 经手人编号",
                    bUseVisible ? "where 可用=1" : "");

            return ExecuteForTable(strSql);
        }

        /// <summary>数据检查</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool DataCheck()
        {
            var strSql = "";

            try
            {
                // Recomputes 余额 only for customer 1000, as the sum of 应收款 minus 收款 over that
                // customer's retail bills. With no such bills, SUM yields NULL, so 余额 is set to
                // NULL. strSql is assigned inside the try so the catch block can log the statement
                // that failed.
                strSql = string.Format(@"update 客户 set 余额=(select sum(应收款-收款) from 零售单 where 零售单.客户编号=客户.客户编号) where 客户编号=1000");
                ExecuteNonQueryEx(strSql);
            }
            catch (Exception exp)
            {
                PublicFunc.ShowLog(exp, MethodInfo.GetCurrentMethod(), strSql);
                return false;
            }

            return true;
        }

        
        /// <summary>
        /// Holds the backup folder path set by InitBackupPath during construction.
        /// </summary>
        public string m_strBackupPath;
    }
}
