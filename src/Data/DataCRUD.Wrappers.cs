/*
 * Static wrappers in the DataCRUD partial class take loosely typed object arguments and cast them
 * to concrete types such as SqlConn, DbConnection, DataRow, DataRowCollection, string and
 * List<int>. Each then forwards to another DataCRUD member or a library call and returns that
 * result unchanged. None of them adds checks or recovery, so a wrong argument type surfaces as an
 * InvalidCastException at the cast. The transaction wrappers act on whatever SqlConn the caller
 * passes, so one transaction must be begun and ended on the same object.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

using ZalneNex.Db;
using ZalneNex.Utility;
using ZalneNex.Dev;

using eldaVex;
using eldaVex.SysManage;
using eldaVex.Data.Model;
using DevExpress.XtraReports.UI;

namespace eldaVex.Data {
    public partial class DataCRUD {
        internal static bool RunBackup(BackupType btType) {
            return dlgBackup.BackupDb(btType);
        }

        /// <summary>
        /// A null argument passes the cast and then throws NullReferenceException on the method
        /// call.
        /// </summary>
        internal static void BeginTransaction(object e) {
            ((SqlConn)e).BeginTrans();
        }

        /// <summary>
        /// Casting to string lets null through to RefreshProductStock, while any other non-string
        /// object throws.
        /// </summary>
        internal static bool RecalcProductAccountOf(object e, int nLocationID) {
            return RefreshProductStock((string)e, nLocationID);
        }

        internal static void CommitTransaction(object e) {
            ((SqlConn)e).Commit();
        }

        internal static void RollbackTransaction(object e) {
            ((SqlConn)e).Rollback();
        }

        internal static void ShowFailed() {
            ThisPublic.MsgFailed();
        }

        internal static void ShowError(object e) {
            PublicFunc.MsgError((string)e);
        }

        /// <summary>
        /// Both casts are reference casts, so null values reach Ini.Init unchanged.
        /// </summary>
        internal static void InitIni(object e, object f) {
            ZalneNex.Db.Ini.Init((DbConnection)e, (DbTransaction)f);
        }

        internal static bool WriteIniInt(object e, int f) {
            return ZalneNex.Db.Ini.IniDbWriteInt((string)e, f);
        }

        internal static int ReadIniInt(object e, int f) {
            return ZalneNex.Db.Ini.IniDbReadInt((string)e, f);
        }

        internal static object ReadIniString(object e, object f) {
            return ZalneNex.Db.Ini.IniDbReadString((string)e, (string)f);
        }

        internal static bool WriteIniString(object e, object f) {
            return ZalneNex.Db.Ini.IniDbWriteString((string)e, (string)f);
        }

        internal static int SaveProductImage(object e) {
            return SaveProductImageData((ProductInfo)e);
        }

        internal static object ProductFromRow(object e) {
            return GetProductInfo((DataRow)e);
        }

        internal static bool DeleteProductsOf(object e, int nLocationID) {
            return DeleteProducts((string)e, nLocationID);
        }

        /// <summary>
        /// Both this and ToIntArray require a List&lt;int&gt;; ToIntArray returns a new array, so
        /// later changes to the list do not show in it.
        /// </summary>
        internal static int CountOf(object e) {
            return ((List<int>)e).Count;
        }

        internal static object ToIntArray(object e) {
            return ((List<int>)e).ToArray();
        }

        internal static object ProductById(int nID) {
            return GetProductInfo(nID);
        }

        internal static object PrepareProductValueOf(object e) {
            return PrepareProductValue(e);
        }

        internal static object PrepareCategoryValueOf(object e) {
            return PrepareCategoryValue(e);
        }

        internal static object CategoryFromRow(object e) {
            return GetCategoryInfo((DataRow)e);
        }

        internal static int SaveCustomerImage(object e) {
            return SaveCustomerImageData((CustomerInfo)e);
        }

        internal static object CustomerFromRow(object e) {
            return GetCustomerInfo((DataRow)e);
        }

        internal static bool DeleteCustomersOf(object e) {
            return DeleteCustomers((string)e);
        }

        internal static int NextTicketNo() {
            return GetNewTicketNo();
        }

        internal static object NextSerialNo(object e) {
            return GetNewSerialNo((string)e);
        }

        internal static object DigitText(decimal e) {
            return DlMath.DigitToString(e);
        }

        internal static object SaleFromRow(object e) {
            return GetSaleInfo((DataRow)e);
        }

        internal static object CustomerById(int nID) {
            return GetCustomerInfo(nID);
        }

        internal static bool DeleteSaleInfoOf(object e) {
            return DeleteSaleInfo((string)e);
        }

        internal static bool RecalcCustomer(int nID) {
            return RecalcCustomerInfo(nID);
        }

        internal static object PrepareSaleValueOf(object e) {
            return PrepareSaleValue(e);
        }

        internal static int NextTicketNoOf(object e) {
            return GetNewTicketNo((string)e);
        }

        /// <summary>
        /// DataColumn.DefaultValue is used only for rows created after it is set; existing rows
        /// keep their values.
        /// </summary>
        internal static void SetDefaultValue(object e, object f) {
            ((DataColumn)e).DefaultValue = f;
        }

        internal static void WriteMovementRecordOf(object e, object f, MovementType m, int o, int ar, bool @as) {
            UpdateStock(e, f, m, o, ar, @as);
        }

        /// <summary>
        /// The explicit decimal-to-int conversion truncates toward zero, so 2.7m gives 2 and -2.7m
        /// gives -2, and a value outside the int range throws OverflowException.
        /// </summary>
        internal static int ToInt(decimal e) {
            return (int)e;
        }

        /// <summary>
        /// DataRowCollection.Remove detaches the row instead of marking it Deleted, so a later
        /// adapter update will not delete it in the database.
        /// </summary>
        internal static void RemoveRow(object e, object f) {
            ((DataRowCollection)e).Remove((DataRow)f);
        }

        /// <summary>
        /// Find searches by the table's primary key; it returns null when no row matches and throws
        /// MissingPrimaryKeyException if the table has no key.
        /// </summary>
        internal static object FindRow(object e, object f) {
            return ((DataRowCollection)e).Find(f);
        }

        internal static object MovementFromRow(object e) {
            return GetMovementInfo((DataRow)e);
        }

        internal static bool DeleteMovementOf(object e) {
            return DeleteMovement((string)e);
        }

        internal static object CashierFromRow(object e) {
            return GetCashierInfo((DataRow)e);
        }
    }
}
