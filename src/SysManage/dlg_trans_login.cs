/*
 * Implements the login dialog. The constructor builds the controls, loads configuration and
 * translates the form, and OnLoad shows a splash window before the Load event. Init opens the
 * database, reads the last login ID and loads the user and warehouse tables. dlg_login_Load then
 * fills the user list from those tables, and each change of user rebuilds the warehouse list.
 * btnOk_Click checks the MD5 hash of the entered password, saves the choices, sets the current
 * user and ends with OK. The database stays open only when the dialog closes with OK.
 */
namespace eldaVex.SysManage {

	using System;
	using System.Data.SqlClient;
	using System.Windows.Forms;
	using DevExpress.XtraEditors;
	using ZalneNex.Utility;
	using SplashWindow;

	public partial class dlg_trans_login : XtraForm, IWaitingBase {

		#region 变量定义
		private bool m_bFirstLogin = true;
		private string m_strIP;
		/// <summary>
		/// Filled by Init. dlg_login_Load and the handlers cast each row's "ID" to int and read its
		/// "Name", so both columns must exist.
		/// </summary>
		private System.Data.DataTable m_dtUser;
		/// <summary>
		/// Holds every warehouse; cboUser_SelectedIndexChanged filters it per user.
		/// </summary>
		private System.Data.DataTable m_dtLocations;
		private SplashProgressDelegate _ProgressMsg;
		/// <summary>
		/// Holds the result of OpenDb once Init runs.
		/// </summary>
		private bool m_bDbOpened = false;
		#endregion //变量定义

		#region FirstLogin属性
		public bool FirstLogin
		{
			get { return m_bFirstLogin; }
			set { m_bFirstLogin = value; }
		}
		#endregion

		#region ProgressMsg属性
		public SplashWindow.SplashProgressDelegate ProgressMsg
		{
			get { return _ProgressMsg; }
			set { _ProgressMsg = value; }
		}
		#endregion

		#region dlg_trans_login 构造函数
		public dlg_trans_login() {
			// InitializeComponent must run first so that TranslateForm finds the controls to
			// translate.
			InitializeComponent();

			SysCfg.LoadConfig();

			eldaVex.Translate.TranslateBase.Instance.TranslateForm(this);
		}
		#endregion

		//重载了该方法
		protected override void OnLoad(EventArgs e) {
			// The splash is shown before base.OnLoad, which raises Load; dlg_login_Load therefore
			// runs after it.
			SplashWindow.SplashDlg.Show(this);

			base.OnLoad(e);
		}

		#region 初始化对话框的所有数据
		/// <summary>
		/// 初始化对话框的所有数据
		/// </summary>
		public void Init(SplashWindow.SplashDlg dlg) {
			string strMsg;
			bool bResult = true;

			m_bDbOpened = true;
			strMsg = "";
			SplashWindow.SplashDlg.GetInstance(this).SendMsg(SplashWindow.MsgType.mtMsg, strMsg);

			strMsg = "";
			SplashWindow.SplashDlg.GetInstance(this).SendMsg(SplashWindow.MsgType.mtMsg, strMsg);

			SysCfg.m_strRegID = ZalneNex.Reg.RegFile.GetTempID();

			// When OpenDb fails, Init sends an error, plays a sound and returns early, so
			// m_dtUser, m_dtLocations and m_strIP stay unset.
			m_bDbOpened = eldaVex.Data.DataMgrSql.Instance.OpenDb();
			if (!m_bDbOpened)
			{
				bResult = false;
				strMsg = "";
			}

			// The data source and database name are logged whether or not the open succeeded.
			ZalneNex.PublicFunc.ShowLog(System.Reflection.MethodBase.GetCurrentMethod(),
				new string[] { string.Format("{0};{1}",
					eldaVex.Data.DataMgrSql.Instance.Connection.DataSource,
					eldaVex.Data.DataMgrSql.Instance.Connection.Database) });

			if (!bResult)
			{
				SplashWindow.SplashDlg.GetInstance(this).SendMsg(SplashWindow.MsgType.mtError, strMsg);
				ZalneNex.PublicFunc.PlayErrorSound();
				return;
			}

			strMsg = "";
			SplashWindow.SplashDlg.GetInstance(this).SendMsg(SplashWindow.MsgType.mtMsg, strMsg);

			m_strIP = eldaVex.Data.ThisPublic.GetIP();

			strMsg = "";
			SplashWindow.SplashDlg.GetInstance(this).SendMsg(SplashWindow.MsgType.mtMsg, strMsg);

			// Reads the last login ID before any user is selected, so dlg_login_Load can preselect
			// that user.
			LoadConfig();

			m_dtUser = eldaVex.Data.DataCRUD.GetUser();
			m_dtLocations = eldaVex.Data.DataCRUD.GetLocations();

			strMsg = "";
			// mtOver is the only message that marks a successful finish; the failure path ends
			// with mtError instead.
			SplashWindow.SplashDlg.GetInstance(this).SendMsg(SplashWindow.MsgType.mtOver, strMsg);

			ZalneNex.PublicFunc.PlayOKSound();
		}
		#endregion

		private void dlg_login_Load(object e, EventArgs f) {
			ZalneNex.Utility.KeyValuePairEx<System.Data.DataRow, string> kp;
			eldaVex.Data.Model.UserInfo m_vUserTemp = null;

			// Closes before touching m_dtUser, which is still null when Init stopped on a failed
			// open.
			if (!eldaVex.Data.DataMgrSql.Instance.IsOpened)
			{
				Close();
				return;
			}

			if (!eldaVex.SysManage.Upgrade.UpgradeVersion.CheckVersion_Temp())
			{
				Close();
				return;
			}

			Text = SysCfg.AppCaptionVersionNo;

			// Users whose Visible is 0 are skipped. For example, if the ini file held no ID,
			// m_nLastLoginID is 0, no row matches, and the first listed user is chosen below.
			foreach (System.Data.DataRow dr in m_dtUser.Rows)
			{
				kp = new KeyValuePairEx<System.Data.DataRow, string>(dr,
					dr["Name"].ToString());

				m_vUserTemp = eldaVex.Data.DataCRUD.GetUserInfo(dr);
				if (m_vUserTemp.Visible == 0)
					continue;

				cboUser.Properties.Items.Add(kp);

				if (SysCfg.m_nLastLoginID == (int)dr["ID"])
					cboUser.SelectedItem = kp;
			}

			if (cboUser.SelectedIndex < 0)
			{
				cboUser.SelectedIndex = 0;
			}

			InitHelp();

			// Puts focus on the password box, where Enter triggers login through OnKeyDown.
			m_teUserPassword.Select();
		}

		private void cboUser_SelectedIndexChanged(object e, EventArgs f) {
			ZalneNex.Utility.KeyValuePairEx<System.Data.DataRow, string> kp;
			eldaVex.Data.Model.UserInfo user = null;

			if (cboUser.SelectedIndex < 0)
				return;

			// Clears the list first so warehouses of the previously selected user don't remain.
			cboLocation.Properties.Items.Clear();
			cboLocation.Text = "";

			kp = cboUser.SelectedItem as ZalneNex.Utility.KeyValuePairEx<System.Data.DataRow, string>;
			user = eldaVex.Data.DataCRUD.GetUserInfo(kp.Key);

			foreach (System.Data.DataRow dr in m_dtLocations.Rows)
			{
				// Only warehouses the user may use are listed. The user's LastWarehouseID is
				// preselected; if it isn't among them, the first entry is used.
				if (!user.CanUseWarehouse((int)dr["ID"]))
					continue;

				ZalneNex.Utility.KeyValuePairEx<System.Data.DataRow, string> kpBranch =
					new ZalneNex.Utility.KeyValuePairEx<System.Data.DataRow, string>(dr,
					dr["Name"].ToString());

				cboLocation.Properties.Items.Add(kpBranch);

				if (user.LastWarehouseID == (int)dr["ID"])
				{
					cboLocation.SelectedItem = kpBranch;
				}
			}

			if (cboLocation.SelectedIndex < 0 && cboLocation.Properties.Items.Count > 0)
				cboLocation.SelectedIndex = 0;
		}

		#region 帮助
		/// <summary>
		/// 帮助
		/// </summary>
		private void InitHelp() {
			ZalneNex.Utility.HelpManager.Instance.Add(this, ZalneNex.Utility.HelpType.登录);
			ZalneNex.Utility.HelpManager.Instance.AddClick(lblHelp, ZalneNex.Utility.HelpType.登录);

			ZalneNex.Dev.Help.TipManager.SetTipInfo(lblHelp);
			ZalneNex.Dev.Help.TipManager.SetTipInfo(m_teUserPassword);
			ZalneNex.Dev.Help.TipManager.SetTipInfo(cboUser);
		}
		#endregion //帮助

		#region 用户登录的检查
		/// <summary>
		/// 用户登录的检查
		/// </summary>
		/// <param name="e"></param>
		/// <param name="f"></param>
		private void btnOk_Click(object e, EventArgs f) {
			string strUser, strPswdInput;
			ZalneNex.Utility.KeyValuePairEx<System.Data.DataRow, string> kp;
			eldaVex.Data.Model.UserInfo m_vUserTemp = null;

			// A warehouse must be chosen before anything else is checked.
			if (cboLocation.SelectedIndex < 0)
			{
				ZalneNex.Dev.PublicFunc.MsgError("");
				cboLocation.Focus();
				return;
			}

			strUser = cboUser.Text.Trim();

			strPswdInput = m_teUserPassword.Text.Trim();
			// The input is trimmed and then MD5-hashed, so it matches only if Pswd holds a hash in
			// the same format. Leading and trailing spaces never count.
			strPswdInput = ZalneNex.Utility.MD5Hashing.HashString(strPswdInput);

			if (string.IsNullOrEmpty(strUser))
			{
				ZalneNex.PublicFunc.MsgError(
					eldaVex.Translate.TranslateBase.Instance.TranslateText(this,
					eldaVex.Translate.TranslateVariable.str_trans_message_input_user, ""));
				cboUser.Focus();
				return;
			}

			kp = cboUser.SelectedItem as ZalneNex.Utility.KeyValuePairEx<System.Data.DataRow, string>;
			m_vUserTemp = eldaVex.Data.DataCRUD.GetUserInfo(kp.Key);

			if (m_vUserTemp == null)
			{
				ZalneNex.Dev.DevFunc.TextEditMsgError(m_teUserPassword,
					eldaVex.Translate.TranslateBase.Instance.TranslateText(this,
					eldaVex.Translate.TranslateVariable.str_trans_message_invalid_user, ""));
				return;
			}

			// A wrong password selects the whole input so the next attempt overwrites it.
			if (strPswdInput != m_vUserTemp.Pswd)
			{
				ZalneNex.Dev.DevFunc.TextEditMsgError(m_teUserPassword,
					eldaVex.Translate.TranslateBase.Instance.TranslateText(this,
					eldaVex.Translate.TranslateVariable.str_trans_message_invalid_password, ""));
				m_teUserPassword.SelectAll();
				return;
			}

			// The log line joins the user name, terminal number, warehouse name and a POS mode
			// label.
			string strLog = string.Format("{0},{1},{2},{3}",
				strUser,
				SysCfg.m_strTerminalNo,
				cboLocation.Text.Trim(),
				SysCfg.m_bIsPos ? "POS" : "POS winform");

			// SaveConfig stores the chosen warehouse in SysCfg before the warehouse configuration
			// is loaded.
			SaveConfig(m_vUserTemp);

			#region 登录成功获取配置信息
			SysCfg.LoadWarehouseConfig();
			#endregion

			//用户顺利通过登录验证，给当前用户赋值
			m_vUserTemp.IP = m_strIP;

			SysCfg.m_nLoginLocationID = (int)(cboLocation.SelectedItem as ZalneNex.Utility.KeyValuePairEx<System.Data.DataRow, string>).Key["ID"];

			eldaVex.Data.DataUser.SetCurrentUser(m_vUserTemp);

			eldaVex.Data.DataCRUD.SaveLog(eldaVex.Data.LogType.Login, strLog);

			// Setting OK closes the dialog; dlg_login_FormClosing then leaves the database open
			// for the caller.
			DialogResult = DialogResult.OK;
		}
		#endregion //用户登录的检查

		#region 键盘响应键
		/// <summary>
		/// 键盘响应键
		/// </summary>
		private void OnKeyDown(object e, KeyEventArgs f) {
			// Enter in the password box acts like the login button.
			if (f.KeyCode == System.Windows.Forms.Keys.Enter)
				btnOk.PerformClick();
		}
		#endregion //键盘响应键

		#region 重置密码
		/// <summary>
		/// 重置密码
		/// </summary>
		private void lblResetPassword_Click(object e, EventArgs f) {
			eldaVex.Data.Model.UserInfo user = null;

			// The user name must not be empty. The user is looked up by name, and an unknown name
			// stops here.
			if (ZalneNex.Dev.DevFunc.TextEditMsgEmpty(cboUser, ""))
				return;

			user = eldaVex.Data.DataCRUD.GetUserInfo(0L, cboUser.Text);
			if (user == null)
			{
				ZalneNex.Dev.DevFunc.TextEditMsgError(cboUser, "");
				return;
			}

			// The reset dialog is opened only after CurrentUser has been set to the looked-up
			// user.
			eldaVex.Data.DataUser.CurrentUser = user;

			dlgPasswordReset.Show(cboUser.Text);
		}
		#endregion //重置密码

		#region 初始读入配置
		/// <summary>
		/// 初始读入配置
		/// </summary>
		public void LoadConfig() {
			ZalneNex.Utility.Ini IniWork = new Ini();

			// Returns 0 when the ini file has no "ID" entry.
			SysCfg.m_nLastLoginID = IniWork.IniReadInt("", "ID", 0);
		}
		#endregion //初始读入配置

		#region 保存配置
		/// <summary>
		/// 保存配置
		/// </summary>
		public void SaveConfig(eldaVex.Data.Model.UserInfo user) {
			ZalneNex.Utility.Ini IniWork;
			ZalneNex.Utility.KeyValuePairEx<System.Data.DataRow, string> kp;
			int WarehouseID;

			// The ini file is always written. The D_User row is updated only when the warehouse
			// changed: with LastWarehouseID 3, choosing 5 runs the UPDATE, and choosing 3 does
			// not.
			SysCfg.m_nLastLoginID = user.ID;

			IniWork = new Ini();

			IniWork.IniWriteInt("", "ID", SysCfg.m_nLastLoginID);

			kp = cboLocation.SelectedItem as ZalneNex.Utility.KeyValuePairEx<System.Data.DataRow, string>;
			WarehouseID = (int)kp.Key["ID"];

			if (WarehouseID != user.LastWarehouseID)
			{
				// The statement also sets the row's LastLoginID to the user's own ID.
				string sql = "UPDATE D_User SET LastWarehouseID=@WarehouseID, LastLoginID=@UserID WHERE ID=@UserID;";

				eldaVex.Data.DataMgrSql.Instance.ExecuteNonQuery(sql, new SqlParameter[] {
					new SqlParameter("@WarehouseID", WarehouseID),
					new SqlParameter("@UserID", user.ID) });
			}

			// Both the login location and the current location start as the chosen warehouse, by
			// ID and by name.
			SysCfg.m_nLoginLocationID = WarehouseID;
			SysCfg.m_strLoginLocationName = kp.Value;
			SysCfg.m_nCurrLocationID = WarehouseID;
			SysCfg.m_strCurrWarehouseName = kp.Value;
		}
		#endregion //保存配置

		#region 关闭采集器数据库
		/// <summary>
		/// 关闭采集器数据库
		/// </summary>
		private void dlg_login_FormClosing(object e, System.Windows.Forms.FormClosingEventArgs f) {
			// Any close that is not OK closes the database. This covers Cancel, the close box, and
			// the Close calls in dlg_login_Load.
			if (DialogResult != DialogResult.OK)
			{
				eldaVex.Data.DataMgrSql.Instance.CloseDb();
			}
		} 
		#endregion //关闭采集器数据库

		#region dlg_trans_login 析构函数
		/// <summary>
		/// dlg_trans_login 析构函数
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing) {
			if (disposing && components != null)
				components.Dispose();

			base.Dispose(disposing);
		} 
		#endregion //dlg_trans_login 析构函数
	}
}
