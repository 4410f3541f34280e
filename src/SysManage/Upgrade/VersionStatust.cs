using System;
using System.Data.SqlClient;


namespace eldaVex.SysManage.Upgrade
{
    /// <summary>
    /// 版本状态
    /// </summary>
    public abstract class VersionStatust
    {
        /// <summary>
        /// 升级数据库
        /// </summary>
        /// <param name="strVersion">数据库版本</param>
        /// <returns>成功返回true</returns>
        public abstract bool Upgrade(string strVersion);

        /// <summary>
        /// 检测是否是数据库的版本
        /// </summary>
        /// <param name="strVersion">数据库当期版本</param>
        /// <returns>如果当前版本与该数据库相符返回true</returns>
        public abstract bool IsThisVersion(string strVersion);
        /// <summary>
        /// 更高版本的状态
        /// </summary>
        /// <returns>更高版本的状态</returns>
        public abstract VersionStatust UpperVersion();

        /// <summary>
        /// 指定值初始化
        /// </summary>
        /// <param name="upgrade">传入的升级类</param>
        protected VersionStatust(UpgradeVersion upgrade)
        {
            // Each state keeps the upgrade object it was built with, so UpperVersion can pass the
            // same one to the next state.
            m_update = upgrade;

            // Every state starts with the database name "UserData"; subclasses may overwrite the
            // protected field.
            m_strBaseName = "UserData";
        }
        /// <summary>
        /// 不带开头结尾的版本名
        /// </summary>
        public abstract string Version { get; }

        /// <summary>
        /// 升级类
        /// </summary>
        protected UpgradeVersion m_update;

        /// <summary>
        /// Name of the database this state upgrades.
        /// </summary>
        protected string m_strBaseName;
    }
}
