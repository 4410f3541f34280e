using System;
using System.Collections.Generic;

namespace eldaVex.SysManage.Upgrade
{
    public class VersionStatus_1_10:VersionStatust
    {
        protected static VersionStatust m_status;

        protected VersionStatus_1_10(UpgradeVersion upgrade) : base(upgrade)
        {
        }
        public static VersionStatust GetInstance(UpgradeVersion upgrade)
        {
            if (m_status == null)
            {
                // Only the first caller's upgrade is kept, and later arguments are ignored.
                m_status = new VersionStatus_1_10(upgrade);
            }
            return m_status;
        }

        public override string Version
        {
            // Version is the type name minus the "VersionStatus_" prefix, with underscores turned
            // to dots, giving "1.10", so renaming the class changes the version.
            get { return this.GetType().Name.Remove(0, "VersionStatus_".Length).Replace('_','.'); }
        }

        /// <summary>
        /// 指定的版本是不是需要升级到该版本
        /// </summary>
        /// <param name="strVersion"></param>
        /// <returns></returns>
        public override bool IsThisVersion(string strVersion)
        {
            return strVersion == Version;
        }

        /// <summary>
        /// 升级到该版本
        /// </summary>
        /// <param name="strVersion"></param>
        /// <returns></returns>
        public override bool Upgrade(string strVersion)
        {
            // UpperVersion is null, which tells the upgrader no higher step follows.
            m_update.SetStatus(UpperVersion());
            return true;
        }
        /// <summary>
        /// 返回高一级的版本
        /// </summary>
        /// <returns></returns>
        public override VersionStatust UpperVersion()
        {
            return null;
        }
    }
}
