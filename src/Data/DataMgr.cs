/*
 * A single shared manager, built on the Sqlite base, that opens the database file at the
 * configured path, copies that file into the backup folder under timestamped names before various
 * operations, deletes old backups by age, and checks that the expected tables exist. Callers reach
 * it through Instance.
 */
namespace eldaVex.Data {
	using System;
	using System.IO;
	using System.Reflection;

	using ZalneNex.Db;
	
	public  class DataMgr : Sqlite {
		static DataMgr _Instance = null;
		/// <summary>
		/// Returns the most recently constructed manager, because every constructor call overwrites
		/// _Instance; the first read builds one if none exists.
		/// </summary>
		public static DataMgr Instance {
			get {
				if(_Instance == null)
					new DataMgr();
				return _Instance;
			}
		}
		
		public DataMgr()
			: base()    {
			_Instance = this;
		}
		
		public virtual bool OpenDb() {
			string sDbFilePath = DataConst.DbFilePath;

			return InitDb(sDbFilePath);
		}
		
		public string GetBackupPath()	{
			return SysCfg.m_strBackupPath + GetBackupFile();
		}
		
		public string GetBackupFile() {
			return (DataConst.DB_BACKUP_FILE_PREFIX + DateTime.Now.ToString(FormatStr.FileDateTime) + DataConst.DB_BACKUP_FILE_EXT);
		}
		
		public string GetBackupFile(string strType)	{
			return string.Format(DataConst.DB_BACKUP_FILE_AT_STOCKTAKING, strType, DateTime.Now.ToString(FormatStr.FileDateTime));
		}
		
		/// <summary>
		/// Overwrites any existing file at strDestFile. Any failure, such as a missing source or
		/// backup folder, is logged and reported as false. Every caller in this class passes false
		/// for bAsConfig.
		/// </summary>
		public bool Backup(string strDestFile, bool bAsConfig) {
			try {
				string sSrcFile = DataConst.DbFilePath;
				File.Copy(sSrcFile, strDestFile, true);
				if(bAsConfig) {
					string f = Path.GetDirectoryName(strDestFile);
					// The destination folder, with trailing backslashes removed and the suffix
					// appended, becomes the configured backup path.
					f = f.TrimEnd(new char[] { '\\' }) + FormatStr.BackupDirSuffix;
					SysCfg.m_strBackupPath = f;
				}
				return true;
			}
			catch(System.Exception ex) {
				ZalneNex.PublicFunc.ShowLog(ex, MethodBase.GetCurrentMethod());
			}
			return false;
		}
			
		public bool Backup()	{
			string strBackupPath = GetBackupPath();
			return Backup(strBackupPath, false);
		}
		
		// Update:
		public bool Backup_BeforeUpdate() {
			string strBackupPath = SysCfg.m_strBackupPath + GetBackupFile(DataConst.DB_BACKUP_FILE_BEFORE_UPDATE);
			return Backup(strBackupPath, false);
		}
		
		// Data import:
		public bool Backup_BeforeImport() {
			string strBackupPath = SysCfg.m_strBackupPath + GetBackupFile(DataConst.DB_BACKUP_FILE_BEFORE_IMPORT);	// 数据导入前
			return Backup(strBackupPath, false);
		}
		
		public bool Backup_BeforeStocktaking() {
			string strBackupPath = SysCfg.m_strBackupPath + GetBackupFile(DataConst.DB_BACKUP_FILE_BEFORE_STOCKTAKING);	// 盘点前
			return Backup(strBackupPath, false);
		}
		
		public bool Backup_BeforeResplenish() {
			string strBackupPath = SysCfg.m_strBackupPath + GetBackupFile(DataConst.DB_BACKUP_FILE_BEFORE_RESPLENISH);	// 补货前
			return Backup(strBackupPath, false);
		}
		
		public bool Backup_BeforeInit() {
			string strBackupPath = SysCfg.m_strBackupPath + GetBackupFile(DataConst.DB_BACKUP_FILE_BEFORE_INIT);		// 数据初始化前
			return Backup(strBackupPath, false);
		}
		
		// Restore backup:
		public bool Backup_BeforeRestore() {
			string strBackupPath = SysCfg.m_strBackupPath + GetBackupFile(DataConst.DB_BACKUP_FILE_BEFORE_RESTORE);	// 还原备份前
			return Backup(strBackupPath, false);
		}
		
		/// <summary>
		/// Returns false on the first exception, leaving any remaining files unchecked.
		/// </summary>
		public bool Backup_Clean() {
			try {
				string[] ar = Directory.GetFiles(SysCfg.m_strBackupPath, DataConst.DB_BACKUP_FILE_PREFIX + DataConst.DB_BACKUP_FILE_TYPE + DataConst.DB_BACKUP_FILE_EXT);
				foreach(string f in ar) {
					string m = Path.GetFileName(f);
					// The 14-character timestamp follows the prefix (GetBackupFile); a shorter
					// name is skipped, never deleted.
					if(m.Length < DataConst.DB_BACKUP_FILE_PREFIX.Length + 14)
						continue;
					string arr = m.Substring(DataConst.DB_BACKUP_FILE_PREFIX.Length, 14);
					// Keeps only the date part of the timestamp: "YYYYMMDDhhmmss" becomes
					// "YYYYMMDD", and the two inserts give "YYYY-MM-DD". After the first insert
					// the string is "YYYY-MMDD", so index 7 falls between month and day.
					arr = arr.Substring(0, 8);
					arr = arr.Insert(4, "-");
					arr = arr.Insert(7, "-");
					DateTime now = DateTime.Now;
					DateTime dt;
					if (! DateTime.TryParse(arr, out dt))
						continue;
					
					// Comparing against today's date counts whole days. With a retention of 7, a
					// backup dated exactly 7 days ago gives 7, meets the >= test and is deleted.
					TimeSpan ts = now.Date.Subtract(dt);
					if (ts.TotalDays >= SysCfg.m_nCleanBackupFileDays) {
						File.Delete(f);
					}
				}
				return true;
			}
			catch(System.Exception ex)	{
				ZalneNex.PublicFunc.ShowLog(ex, MethodBase.GetCurrentMethod());
			}
			return false;
		}
		
		public bool ValidateDb() {
			string[] ar = {	DataConst.DB_T				+ "Store", DataConst.DB_T				+ "Category",			// 存在性验证
	                    	DataConst.DB_T_BASE_GOODS	+ "Goods", DataConst.DB_T_BASE_GOODS	+ "DailySales", DataConst.DB_T_BASE_GOODS	+ "DrawerStock", DataConst.DB_T_BASE_GOODS	+ "DepotStock", 
	                    	"SysVer", "Dept", "_User", 
	  						"sqlite_sequence"
              				  };
			string sSql = "";
			int i;
			// Builds "name='a' or name='b' ..." over all ten names.
			for(i=0; i<ar.Length; i++) {
				if(sSql != "")
					sSql += " or ";
				sSql += string.Format("name='{0}'", ar[i]);
			}
			sSql = string.Format("SELECT COUNT(*) FROM sqlite_master WHERE {0}", sSql);
			object o = Instance.ExecuteScale(sSql);
			// Any result other than a long counts as failure.
			if(!(o is long))
				return false;
			// True only when the count of matching sqlite_master rows equals the ten names. A
			// single missing table fails validation.
			return (long)o == ar.Length;				// 需要测试的表都存在
		}
	}
}
