/*
 * Runs a background loop, once a second, that makes timed database backups and clears old backup
 * files while it is started. Instance yields the single shared object, Start launches a BackWorker
 * whose handler runs bw_eWorker, and Stop clears the flag that loop checks. Settings come from
 * SysCfg, and the backup path and cleaning come from DataMgr.
 */
using System;
using ZalneNex;
using ZalneNex.Dev.Utility;
using eldaVex.Data;

namespace eldaVex.SysManage
{
    /// <summary>
    /// 自動備份
    /// </summary>
    public class AutoBackup
    {
        #region 宣告
        /// <summary>
        /// 實體
        /// </summary>
        private static AutoBackup _this;
        /// <summary>
        /// 開始
        /// </summary>
        private bool __bStart;
        /// <summary>
        /// 開始時間
        /// </summary>
        private DateTime __dStart;
        /// <summary>
        /// 背景工作
        /// </summary>
        private BackWorker bw;
        /// <summary>
        /// 已清除備份檔
        /// </summary>
        private bool __bCleaned;
        #endregion

        #region 屬性
        /// <summary>
        /// 實體
        /// </summary>
        public static AutoBackup Instance
        {
            get
            {
                // Created on first access; the private constructor makes this the only way to get
                // an object.
                if (_this == null)
                {
                    _this = new AutoBackup();
                }
                return _this;
            }
        }
        #endregion

        #region AutoBackup
        /// <summary>
        /// AutoBackup
        /// </summary>
        private AutoBackup()
        {
        }
        #endregion

        #region Start
        /// <summary>
        /// 啟動背景執行
        /// </summary>
        public void Start()
        {
            // A second Start while running does nothing, so only one loop is launched.
            if (__bStart)
            {
                return;
            }
            BackWorker worker = new BackWorker();
            bw = worker;
            __dStart = DateTime.Now;
            __bStart = true;
            // The handler passes the local worker, not the field, so each loop knows which worker
            // it belongs to.
            bw.eWorker += new BackWorker.WorkerHandler(delegate(object e, object[] args) { return bw_eWorker(worker, args); });
            bw.Start();
        }
        #endregion

        #region bw_eWorker
        /// <summary>
        /// bw_eWorker
        /// </summary>
        /// <param name="e"></param>
        /// <param name="args"></param>
        /// <returns></returns>
        private bool bw_eWorker(object e, params object[] args)
        {
            TimeSpan t = default(TimeSpan);
            DateTime dt = default(DateTime);
            TimeSpan tm = default(TimeSpan);

            // Ends after Stop, or when a later Start has replaced bw with another worker.
            while (__bStart && ReferenceEquals(bw, e))
            {
                t = DateTime.Now.Subtract(__dStart);
                try
                {
                    // Minutes are truncated, so with an interval of 30, 29.9 minutes gives 29 and
                    // waits, while 30.7 gives 30 and backs up.
                    if (SysCfg.m_bUseBackupTiming && Math.Truncate(t.TotalMinutes) >= SysCfg.m_nBackupTimingInterval)
                    {
                        // The timer is reset before the backup, so the next interval counts from
                        // when this one began.
                        __dStart = DateTime.Now;
                        // The backup runs on a connection of its own: the program's one connection
                        // belongs to the window thread, and sharing it from here blocks both.
                        ZalneNex.Db.SqlConn conn = new ZalneNex.Db.SqlConn();
                        // Connection type 1 adds ",port" to the instance name.
                        if (conn.InitDb(SysCfg.m_SQLConnType == 1 ? SysCfg.m_SQLInstance + "," + SysCfg.m_SQLPort : SysCfg.m_SQLInstance,
                            SysCfg.m_SQLDbName, SysCfg.m_SQLUser, SysCfg.m_SQLPswd, SysCfg.m_SQLConnType == 0))
                            conn.BackupDb(DataMgr.Instance.GetBackupPath());
                        // Runs whether or not InitDb succeeded.
                        conn.CloseDb();
                    }
                    if (SysCfg.m_bAutoCleanBackupFile)
                    {
                        // The first pass after Start cleans at once.
                        if (!__bCleaned)
                        {
                            DataMgr.Instance.Backup_Clean();
                            __bCleaned = true;
                        }
                        else
                        {
                            dt = DateTime.Now;
                            tm = dt.TimeOfDay;
                            // Matches only if a pass lands within the first second after midnight.
                            if (Math.Truncate(tm.TotalSeconds) == 0) //0點
                            {
                                DataMgr.Instance.Backup_Clean();
                                __bCleaned = true;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The error is logged and the loop carries on.
                    PublicFunc.ShowLog(ex, System.Reflection.MethodInfo.GetCurrentMethod());
                }
                System.Threading.Thread.Sleep(1000);
            }
            // Clears bw only if it still holds this worker, so a newer worker's reference is kept.
            if (ReferenceEquals(bw, e))
            {
                bw = null;
            }
            return true;
        }
        #endregion

        #region Stop
        /// <summary>
        /// Stop
        /// </summary>
        public void Stop()
        {
            // The loop notices within about one second.
            __bStart = false;
        }
        #endregion
    }
}
