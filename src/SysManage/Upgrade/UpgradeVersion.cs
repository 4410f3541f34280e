/*
 * Decides whether the stored database schema version can be and needs to be upgraded, and runs the
 * upgrade. The version string stored under VERSION_KEY is matched against a chain of version
 * statuses that starts at m_statusOldest and is followed through UpperVersion until it reaches
 * m_statusLatest. The result is cached in static fields by GetDbVersion. The static entry points
 * CheckVersion, CheckVersion_Temp and CheckAndUpgrade use that result to show messages or a
 * background dialog. The dialog runs UpgradeDb, which backs up the database and then applies each
 * step inside one SQL transaction.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using ZalneNex.Db;
using eldaVex.Data;
using ZalneNex.Dev.Utility;
using System.Data.SqlClient;

namespace eldaVex.SysManage.Upgrade
{
    public class UpgradeVersion
    {
        //version key
        public const string VERSION_KEY = "Version";

        /// <summary>
        /// Status the upgrade walk currently stands on; Upgrade moves it from the matched version
        /// toward m_statusLatest.
        /// </summary>
        public VersionStatust m_status;
        /// <summary>
        /// Start of the version chain that GetVersion and CheckVersion search from.
        /// </summary>
        protected VersionStatust m_statusOldest;
        /// <summary>
        /// End of the chain; reaching it means no further upgrade is needed.
        /// </summary>
        protected VersionStatust m_statusLatest;

        private static UpgradeVersion                           m_Instance;
        /// <summary>
        /// Holds the version string last read from the database. Once it is non-empty, GetDbVersion
        /// returns m_verDb without reading the database again.
        /// </summary>
        private static string                                   m_strUpadeTime = "";
        /// <summary>
        /// Stays VersionError until GetDbVersion records a result, and is set back to it when
        /// reading fails.
        /// </summary>
        private static VersionTypeNet                           m_verDb = VersionTypeNet.VersionError;

        /// <summary>
        /// Created on first access, so the version chain is built only once for the whole process.
        /// </summary>
        public static UpgradeVersion Instance
        {
            get
            {
                if (null == m_Instance)
                {
                    m_Instance = new UpgradeVersion();
                }
                return m_Instance;
            }
        }


        protected UpgradeVersion()
        {
            bool bLoop = true;
            if (bLoop)
            {
                // Each status receives this object, which lets it call SetStatus on the shared
                // walker.
                this.m_status = VersionStatus_1_10.GetInstance(this);
                //update latest
                this.m_statusLatest = VersionStatus_1_10.GetInstance(this);
                //update oldest
                this.m_statusOldest = VersionStatus_1_10.GetInstance(this);
            }
        }

        public void SetStatus(VersionStatust status)
        {
            this.m_status = status;
        }

        /// <summary>
        /// Precondition: strVersion must match a status in the chain, because a null m_status would
        /// throw on the Upgrade call. UpgradeDb calls this only after CheckVersion reported
        /// VersionExist.
        /// </summary>
        public bool Upgrade(string strVersion)
        {
            this.m_status = GetVersion(strVersion);
            // The loop body never assigns m_status itself, so the loop ends only if each status's
            // Upgrade call moves m_status onward, for example through SetStatus.
            while (this.m_status != this.m_statusLatest)
            {
                if (!this.m_status.Upgrade(strVersion))
                {
                    return false;
                }
                // Each step is given the version it starts from, so strVersion follows m_status as
                // the walk advances.
                strVersion = m_status.Version;
            }

            return true;
        }

        /// <summary>
        /// Walks upward from the oldest status and returns the first one whose IsThisVersion
        /// accepts strVersion, or null when the chain runs out without a match.
        /// </summary>
        public VersionStatust GetVersion(string strVersion)
        {
            VersionStatust ver = null;
            bool bLoop = true;
            if (bLoop)
            {
                //get oldest version
                ver = this.m_statusOldest;
                while (ver != null)
                {
                    if (ver.IsThisVersion(strVersion))
                    {
                        break;
                    }
                    ver = ver.UpperVersion();
                }
            }
            return ver;
        }


        /// <summary>
        /// Uses the same walk as GetVersion but classifies the result. No match gives
        /// VersionNotExist, a match on the latest status gives VersionLatest, and any earlier match
        /// gives VersionExist. VersionError is never returned here.
        /// </summary>
        public VersionTypeNet CheckVersion(string strVersion)
        {
            VersionStatust version = null;
            bool bLoop = true;
            if (bLoop)
            {
                version = this.m_statusOldest;
                while (version != null)
                {
                    if (version.IsThisVersion(strVersion))
                    {
                        break;
                    }
                    version = version.UpperVersion();
                }
            }
            bool bLoop2 = true;
            if (bLoop2)
            {
                if (version == null)
                {
                    return VersionTypeNet.VersionNotExist;
                }
                if (version == this.m_statusLatest)
                {
                    return VersionTypeNet.VersionLatest;
                }
            }
            return VersionTypeNet.VersionExist;
        }

        public string GetLatestVersion()
        {
            return this.m_statusLatest.Version;
        }

        #region upgrade
        /// <summary>
        /// Runs as the dialog's progress function. It upgrades only when the stored version is
        /// older than the latest. It returns false when the version is already latest or unknown,
        /// or when any step fails.
        /// </summary>
        public static bool UpgradeDb()
        {
            try
            {
                string strDbVersion = Ini.IniDbReadString(VERSION_KEY, "");
                UpgradeVersion verDb = UpgradeVersion.Instance;

                if (verDb.CheckVersion(strDbVersion) == VersionTypeNet.VersionExist)
                {
                    bool bLoop1 = true;
                    if (bLoop1)
                    {
                        //update backup
                        dlgBackup.BackupDb(BackupType.Update);
                    }
                    bool bLoop2 = true;
                    if (bLoop2)
                    {
                        DataMgrSql.Instance.BeginTrans();
                    }
                    if (verDb.Upgrade(strDbVersion))
                    {
                        // The version write has to join the open transaction, so that the new
                        // version number is committed or rolled back together with the schema
                        // changes.
                        Ini.Trans = DataMgrSql.Instance.Trans;
                        //update version id
                        Ini.IniDbWriteString(VERSION_KEY, verDb.GetLatestVersion());
                        DataMgrSql.Instance.Commit();
                    }
                    else
                    {
                        DataMgrSql.Instance.Rollback();
                        return false;
                    }

                    return true;
                }

                return false;
            }
            catch (Exception e)
            {
                // Any exception undoes the open transaction before the error is shown, so a
                // partial upgrade is never committed.
                DataMgrSql.Instance.Rollback();
                ZalneNex.PublicFunc.ShowExceptionErr(e, MethodBase.GetCurrentMethod(), new string[0]);
                return false;
            }
        }

        /// <summary>
        /// A variant of CheckVersion with no trial or permission checks. It opens the upgrade
        /// dialog directly whenever the database version is older than the latest.
        /// </summary>
        public static bool CheckVersion_Temp()
        {
            string strMsg = "";
            VersionTypeNet verNet;
            verNet = GetDbVersion();
            if (verNet == VersionTypeNet.VersionLatest)
            {
                return true;
            }

            if (verNet == VersionTypeNet.VersionNotExist)
            {
                strMsg = "The current version does not exist, please use a later version!";
            }
            else if (verNet != VersionTypeNet.VersionExist)
            {
                strMsg = "The version in the database is not legal, unable to verify updates!";
            }

            // This second GetDbVersion call returns the cached value, since the first call already
            // recorded any result other than VersionNotExist.
            if (strMsg == "" && GetDbVersion() == VersionTypeNet.VersionExist)
            {
                ZalneNex.PublicFunc.PlayOKSound();
                dlgBackWorker dlg = new dlgBackWorker();
                dlg.m_strTitleInit = "Initializing parameters...";
                dlg.m_strTitleForm = "Update database...";
                dlg.m_strMsgInit = "Initializing parameters...";
                dlg.m_strMsgFailed = "Update version failed, already the latest version installed, no need to update!";
                dlg.m_strMsgRunning = "Currently updating database, don't close system before updating...";
                dlg.m_strMsgSucceed = "Update database has been completed!";
                dlg.eProgressFunc += UpgradeDb;
                // Any result other than OK counts as failure, including the user closing the
                // dialog.
                if (dlg.ShowDialog() != DialogResult.OK)
                {
                    strMsg = "Update version failed, already the latest version installed, no need to update!";
                }
            }

            if (strMsg != "")
            {
                ZalneNex.Dev.PublicFunc.MsgError(strMsg);
            }

            return strMsg == "";
        }


        /// <summary>
        /// Returns true when the database is already latest, or when an allowed upgrade succeeds.
        /// In every other case it shows one error message and returns false. Trial mode refuses
        /// every non-latest state, and without m_bCanUpdate an older version is refused too.
        /// </summary>
        public static bool CheckVersion()
        {
            string strMsg = "";
            VersionTypeNet verNet;
            verNet = GetDbVersion();
            if (verNet == VersionTypeNet.VersionLatest)
            {
                return true;
            }

            if (SysCfg.m_bIsTrial)
            {
                if (verNet == VersionTypeNet.VersionExist)
                {
                    strMsg = "The trial version cannot update the database, please contact your software supplier";
                }
                else if (verNet == VersionTypeNet.VersionNotExist)
                {
                    strMsg = "The current version does not exist, please use a later version!";
                }
                else
                {
                    strMsg = "The version in the database is not legal, unable to verify updates!";
                }
            }
            else if (verNet == VersionTypeNet.VersionExist)
            {
                if (!SysCfg.m_bCanUpdate)
                {
                    strMsg = "The database needs to be updated, but updating is not allowed here, please contact your software supplier";
                }
            }
            else if (verNet == VersionTypeNet.VersionNotExist)
            {
                strMsg = "The current version does not exist, please use a later version!";
            }
            else
            {
                strMsg = "The version in the database is not legal, unable to verify updates!";
            }

            // This runs only for a non-trial VersionExist with updates allowed, because every
            // other branch has already set a message.
            if (strMsg == "" && !CheckAndUpgrade())
            {
                strMsg = "Update version failed, already the latest version installed, no need to update!";
            }

            if (strMsg != "")
            {
                ZalneNex.Dev.PublicFunc.MsgError(strMsg);
            }

            return strMsg == "";
        }

        /// <summary>
        /// Shows its own message for an invalid, unknown or trial state. If the version is already
        /// latest it returns true without showing a dialog. Otherwise it returns whether the
        /// upgrade dialog finished with OK.
        /// </summary>
        public static bool CheckAndUpgrade()
        {
            if (GetDbVersion() == VersionTypeNet.VersionError)
            {
                ZalneNex.Dev.PublicFunc.MsgError("Version number is not valid, installed software database maybe wrong, please contact software suppliers");
                return false;
            }
            if (GetDbVersion() == VersionTypeNet.VersionNotExist)
            {
                ZalneNex.Dev.PublicFunc.MsgError("The version does not exist, installed database software may be relatively low, please contact your software supplier");
                return false;
            }
            if (SysCfg.m_bIsTrial)
            {
                ZalneNex.Dev.PublicFunc.MsgError("The latest database installed, no update required!");
                return false;
            }
            // At this point only VersionLatest or VersionExist can remain, so a result other than
            // Exist means nothing needs to be done.
            if (GetDbVersion() != VersionTypeNet.VersionExist)
            {
                return true;
            }
            ZalneNex.PublicFunc.PlayOKSound();
            dlgBackWorker dlg = new dlgBackWorker();
            dlg.m_strTitleInit = "Initializing parameters...";
            dlg.m_strTitleForm = "Update database...";
            dlg.m_strMsgInit = "Initializing parameters...";

            dlg.m_strMsgFailed = "Update version failed, already the latest version installed, no need to update!";
            dlg.m_strMsgRunning = "Currently updating database, don't close system before updating...";
            dlg.m_strMsgSucceed = "Update database has been completed!";
            dlg.eProgressFunc += UpgradeDb;
            return dlg.ShowDialog() == DialogResult.OK;

        }

        /// <summary>
        /// Maps the version state to a code: 0 means latest, 1 means older but upgradable, and 2
        /// means unknown or error.
        /// </summary>
        public static int IsLatestVersion()
        {
            if (GetDbVersion() == VersionTypeNet.VersionLatest)
            {
                return 0;
            }
            if (IsVersionLower())
            {
                return 1;
            }
            return 2;
        }
        #endregion upgrade
        #region for Server
        /// <summary>
        /// Reads and classifies the version once per process. Outcomes other than VersionNotExist
        /// are cached. VersionNotExist and read errors are not cached, so the next call reads the
        /// database again.
        /// </summary>
        public static VersionTypeNet GetDbVersion()
        {
            if (m_strUpadeTime != "")
            {
                return m_verDb;
            }

            try
            {
                // Ini reads through the current connection and transaction, so the version is read
                // in the same context as the other data access.
                Ini.Init(DataMgrSql.Instance.Connection, DataMgrSql.Instance.Trans);

                string strDbVersion = Ini.IniDbReadString(VERSION_KEY, "");
                VersionTypeNet verDb = UpgradeVersion.Instance.CheckVersion(strDbVersion);
                // Because an unknown version is not cached, m_verDb keeps its previous value,
                // which starts as VersionError, and that is the value returned.
                if (verDb != VersionTypeNet.VersionNotExist)
                {
                    m_strUpadeTime = strDbVersion;
                    m_verDb = verDb;
                }
            }
            catch (Exception e)
            {
                ZalneNex.PublicFunc.ShowLog(e, MethodBase.GetCurrentMethod(), new string[0]);
                m_verDb = VersionTypeNet.VersionError;
            }
            return m_verDb;
        }

        /// <summary>
        /// True only when the cached or freshly read state is VersionExist, meaning the database is
        /// older than the latest version.
        /// </summary>
        static public bool IsVersionLower()
        {
            try
            {
                if (GetDbVersion() == VersionTypeNet.VersionExist)
                {
                    return true;
                }
            }
            catch (Exception e)
            {
                ZalneNex.PublicFunc.ShowLog(e, MethodBase.GetCurrentMethod(), new string[0]);
            }
            return false;
        }

        //validate the db
        static public bool ValidateDb()
        {
            // The database counts as valid when this scalar comes back as a boxed int greater than
            // zero. A null, a zero or any other type gives false.
            object ob = DataMgrSql.Instance.ExecuteScale("select count(UserName) from IRF_UserNames", new SqlParameter[0]);
            if (ob is int && ((int)ob > 0))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion
    }
}
