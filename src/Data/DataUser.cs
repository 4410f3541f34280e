/*
 * Keeps the logged-in user in static state and answers permission checks for that user, either
 * silently or with an error message. SetCurrentUser must run before any check, because it builds
 * the permission manager from the user's permission data and marks whether the user is an
 * administrator. Each check first returns false with a not-connected message when SysCfg reports
 * no connection. Administrator status depends only on the user ID being 1.
 */
using ZalneNex.Dev;
using eldaVex.Data.Model;

namespace eldaVex.Data
{
    public class DataUser
    {
        /// <summary>
        /// 当前登录用户
        /// </summary>
        public static UserInfo CurrentUser = null;

        /// <summary>
        /// 权限管理
        /// </summary>
        protected static PowerManage m_powerManage;

        /// <summary>读一行数据；strName 为这次查询的说明</summary>
        public static System.Data.DataRow ReadDataRow(string strName, string strSql, string strOrder)
        {
            // The order by clause is added only when strOrder is non-empty; for example, strOrder
            // "ID desc" gives strSql followed by " order by ID desc".
            return ZalneNex.Db.DbFunc.ExecuteForFirstRow(DataMgrSql.Instance, strSql + (strOrder == "" ? "" : " order by " + strOrder));
        }

        public static void SetCurrentUser(UserInfo info)
        {
            CurrentUser = info;

            // A new manager replaces the old one on every call, so permissions always follow the
            // latest user; info must not be null here.
            m_powerManage = new PowerManage(info.Permission);

            // IsAdmin reads CurrentUser, so the assignment above must come first.
            m_powerManage.IsAdmin = IsAdmin();
        }

        /// <summary>
        /// 当前用户是否有指定权限(不提示)
        /// </summary>
        /// <param name="ptType">权限类型</param>
        /// <returns>有权限返回true，否则返回false</returns>
        public static bool HasPower(PowerType ptType)
        {
            if (!SysCfg.m_bConnected)
            {
                PublicFunc.MsgError(DataConst.MSG_NOT_CONNECT);
                return false;
            }

            // Relies on SetCurrentUser having run, because m_powerManage stays null until then.
            return m_powerManage.HasPower(ptType);
        }

        /// <summary>
        /// 当前用户是否有指定权限(提示)
        /// </summary>
        /// <param name="ptType">权限类型</param>
        /// <returns>有权限返回true，否则返回false</returns>
        public static bool HasPowerWithMsg(PowerType ptType)
        {
            bool b = false;
            
            if ( !SysCfg.m_bConnected )
            {
                PublicFunc.MsgError(DataConst.MSG_NOT_CONNECT);
                return false;
            }

            b = m_powerManage.HasPower(ptType);

            // A missing permission gets its own message here; the connection failure above has
            // already shown a different one and returned.
            if ( !b )
            {
                PublicFunc.MsgError( DataConst.MSG_NOT_HAS_POWER ); 
            }

            return b;
        }

        /// <summary>
        /// 是否有管理员权限(提示)
        /// </summary>
        /// <returns>有权限返回true, 否则返回false</returns>
        public static bool HasAdminPowerWithMsg()
        {
            if (!SysCfg.m_bConnected)
            {
                PublicFunc.MsgError(DataConst.MSG_NOT_CONNECT);
                return false;
            }
            
            if (IsAdmin())
            {
                return true;
            }
            else
            {
                PublicFunc.MsgError("您无此权限进行操作！");
                return false;
            }
        }

        /// <summary>
        /// 当前用户是否是管理员
        /// </summary>
        /// <param name="nID">用户ID</param>
        /// <returns>管理员返回true, 否则返回false</returns>
        public static bool IsAdmin(long nID)
        {
            // Only ID 1 counts as administrator; any other ID, including 0, does not.
            return nID == 1;
        }

        /// <summary>当前用户是否管理员</summary>
        public static bool IsAdministrator { get { return IsAdmin(); } }

        /// <summary>
        /// 当前用户是否是管理员
        /// </summary>
        /// <returns>管理员返回true, 否则返回false</returns>
        public static bool IsAdmin()
        {
            // Throws if no user has been set yet, because CurrentUser starts as null.
            return DataUser.IsAdmin(DataUser.CurrentUser.ID);
        }
    }
}
