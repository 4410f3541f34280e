/*
 * Holds the shared constants and static settings for the local database: instance and database
 * names, reserved goods numbers and IDs, sentinel values for invalid input, user-facing messages,
 * and the parts from which backup file names are built.
 */
using System;
using ZalneNex.Utility;

namespace eldaVex.Data
{
    public class DataConst
    {
        public const string DEFAULT_INSTANCE_NAME = "(local)";        
        public const string APP_DB_TAG = "mTouchPos";        
        public const string DEFAULT_DATABASE_NAME = "mTouchPos";

        public const string SYS_CONFIG_FILE = "Config.ini";

        public const string SPECIAL_GOODS_NO = "XXXXXXXX";
        public const int ID_SPECIAL_GOODS_NO = 1;
        public const string SPECIAL_GOODS_NO_EXCHANGE = "XXXXXXXY";
        public const int ID_SPECIAL_GOODS_NO_EXCHANGE = 2;
        /// <summary>
        /// Equals ID_SPECIAL_GOODS_NO, so the limit is 1 and the exchange ID 2 lies above it.
        /// </summary>
        public const int RESERVED_GOODS_ID_MAX = ID_SPECIAL_GOODS_NO;

        public static  string DB_FILE = "\\mTouchPos.xxxx";
        /// <summary>
        /// Static fields initialize in text order, so this must stay above
        /// DB_BACKUP_FILE_AT_STOCKTAKING, which reads it.
        /// </summary>
        public static string DB_BACKUP_FILE_EXT = INT.S5;

        public static string DB_PASS = "";

        /// <summary>
        /// Rebuilt on every read, so a run-time change to DB_FILE changes the path; DB_FILE's
        /// leading backslash joins it to the directory.
        /// </summary>
        public static string DbFilePath { get { return Ini.IniAppPath() + DB_FILE; } }

        public static string 操作员 = "";
        public static string UNKNOWN_USER = "未登录";

        public static readonly string MSG_NOT_HAS_POWER = "没有权限";
        public static readonly string MSG_NOT_CONNECT = "您还没有填写IP地址";

        public static DateTime INVALID_DATETIME_ARG = new DateTime(2000,1,1);
        public static double INVALID_DOUBLE_VALUE = -99999;
        public static decimal MAX_COUNT = 1000000000000;

        public static int RESERVED_ID = 1;

        public static int INVALID_INT_VALUE = 100000000;

        public static string NOT_DEFINED = "未定义";

        public static string IpCheckAddr { get { return INT.S6; } }
        public static string IpCheckPatten { get { return INT.S7; } }

        // 备份文件：前缀 + 类型 + 时间 + 扩展名
        public static string DB_BACKUP_FILE_PREFIX = APP_DB_TAG + "_";
        public static string DB_BACKUP_FILE_TYPE = "*";
        /// <summary>
        /// {0} is the backup type and {1} the time, so passing 盘点前 as {0} gives "mTouchPos_盘点前_"
        /// plus the time, then DB_BACKUP_FILE_EXT.
        /// </summary>
        public static string DB_BACKUP_FILE_AT_STOCKTAKING = DB_BACKUP_FILE_PREFIX + "{0}_{1}" + DB_BACKUP_FILE_EXT;
        public static string DB_BACKUP_FILE_BEFORE_UPDATE = "升级前";
        public static string DB_BACKUP_FILE_BEFORE_IMPORT = "数据导入前";
        public static string DB_BACKUP_FILE_BEFORE_STOCKTAKING = "盘点前";
        public static string DB_BACKUP_FILE_BEFORE_RESPLENISH = "补货前";
        public static string DB_BACKUP_FILE_BEFORE_INIT = "数据初始化前";
        public static string DB_BACKUP_FILE_BEFORE_RESTORE = "还原备份前";

        // 本地库表名前缀
        public static string DB_T = "T_";
        public static string DB_T_BASE_GOODS = "T_Base_";
    }
}
