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

        /// <summary>
        /// Reserved product codes, paired with the fixed IDs below them.
        /// </summary>
        public const string SPECIAL_GOODS_NO = "XXXXXXXX";
        public const int ID_SPECIAL_GOODS_NO = 1;
        public const string SPECIAL_GOODS_NO_EXCHANGE = "XXXXXXXY";
        public const int ID_SPECIAL_GOODS_NO_EXCHANGE = 2;
        /// <summary>
        /// Only ID 1 is treated as reserved here, so ID_SPECIAL_GOODS_NO_EXCHANGE (2) lies above
        /// this bound.
        /// </summary>
        public const int RESERVED_GOODS_ID_MAX = ID_SPECIAL_GOODS_NO;

        public static  string DB_FILE = "\\mTouchPos.xxxx";
        public static string DB_BACKUP_FILE_EXT = INT.S5;

        public static string DB_PASS = "";

        /// <summary>
        /// The database path is the application's ini directory plus DB_FILE, which starts with a
        /// backslash so the two join without an extra separator.
        /// </summary>
        public static string DbFilePath { get { return Ini.IniAppPath() + DB_FILE; } }

        public static string 操作员 = "";
        public static string UNKNOWN_USER = "未登录";

        public static readonly string MSG_NOT_HAS_POWER = "没有权限";
        public static readonly string MSG_NOT_CONNECT = "您还没有填写IP地址";

        /// <summary>
        /// Sentinel values that mark an argument or result as not set.
        /// </summary>
        public static DateTime INVALID_DATETIME_ARG = new DateTime(2000,1,1);
        public static double INVALID_DOUBLE_VALUE = -99999;
        public static decimal MAX_COUNT = 1000000000000;

        public static int RESERVED_ID = 1;

        public static int INVALID_INT_VALUE = 100000000;

        public static string NOT_DEFINED = "未定义";

        public static string IpCheckAddr { get { return INT.S6; } }
        public static string IpCheckPatten { get { return INT.S7; } }
    }
}
