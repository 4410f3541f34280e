using System;
using System.Windows.Forms;
using eldaVex.SysManage;

namespace eldaVex.Data
{
    /// <summary>
    /// 各对话框调用、ThisPublic 中没有定义的公用函数：多数就是已有函数的别名
    /// </summary>
    public partial class ThisPublic
    {
        /// <summary>税收方式的说明（下拉项）</summary>
        public static string[] ConstTaxDesc = Enum.GetNames(typeof(TaxType));

        /// <summary>当前仓库（登录的门店）</summary>
        public static int CurrentWarehouseID { get { return SysCfg.m_nLoginLocationID; } }

        /// <summary>金额的小数位数</summary>
        public static int MoneyRound { get { return (int)SysCfg.m_GoodsDecimalCount; } }
        public static int MoneyRoundInt { get { return MoneyRound; } }

        public static bool HasPower(PowerType ptType) { return DataUser.HasPower(ptType); }
        public static bool HasRight(PowerType ptType) { return DataUser.HasPower(ptType); }
        public static bool GetPower(PowerType ptType) { return DataUser.HasPower(ptType); }
        public static bool Get_Role_PowerFlag(PowerType ptType) { return DataUser.HasPower(ptType); }

        public static string GetUserName() { return DataUser.CurrentUser == null ? "" : DataUser.CurrentUser.Name; }

        public static void WriteLog(LogType ltType, string strDesc) { DataCRUD.SaveLog(ltType, strDesc); }

        public static object IsNull(object obj, object objDefault) { return ZalneNex.PublicFunc.IsNull(obj, objDefault); }

        public static bool CheckIsTrue(bool bValue) { return bValue; }

        /// <summary>条件后面接 " and"（同 DataXPO.StrcatWhere）</summary>
        public static string AddAnd(string strSql) { return DataXPO.StrcatWhere(strSql); }

        /// <summary>两个过滤条件以 and 连起来</summary>
        public static string AddCriteria(string strCriteria, string strAdd)
        {
            return string.IsNullOrEmpty(strCriteria) ? strAdd : strCriteria + " and " + strAdd;
        }

        public static DateTime GetToday() { return DateTime.Today; }

        public static void Beep() { ZalneNex.PublicFunc.PlayErrorSound(); }

        public static bool ShowConfirm(string strMsg) { return ZalneNex.Dev.PublicFunc.MsgQuestion(strMsg); }

        /// <summary>前台实收金额按收银的小数设置取整</summary>
        public static decimal RoundRealMoney(decimal dcMoney) { return GetPosShoudPay(dcMoney); }

        /// <summary>折扣率（%）：现价对原价</summary>
        public static decimal CalcDiscountRate(decimal dcCurrPrice, decimal dcOriginalPrice) { return GetDiscountRate(dcCurrPrice, dcOriginalPrice); }

        /// <summary>前台所在仓库的资料</summary>
        public static object GetPOSLocation(int nWarehouseID) { return DataCRUD.GetWarehouseInfo(nWarehouseID); }

        /// <summary>退出前的备份提醒</summary>
        public static DialogResult ShowBackupAlarm() { return dlgBackupConfirm.DoBackup(); }

        /// <summary>按类型备份数据库</summary>
        public static bool AutoBackup(BackupType btType) { return dlgBackup.BackupDb(btType); }
    }
}
