/*
 * Runs a wizard that picks a SQL Server connection, a target database and, for a new database, how
 * to fill it, then saves the choices into SysCfg and an ini file. Pages run Welcome, Server,
 * Database, Restore, Complete, and the m_ fields gather the user's choices as the user moves
 * between them; SysCfg is assigned only in the Finish handler. Validating the server page opens
 * the connection kept in m_Conn, and the database page then queries through it. NextClick and
 * PrevClick jump straight between Database and Complete when an existing database is chosen,
 * skipping Restore. m_CheckServer is set by NextClick on the server page and cleared by PrevClick,
 * so the connection test runs only when moving forward from that page.
 */
using DevExpress.XtraEditors.Repository;
using ZalneNex.Dev;
using System;
using System.Collections.Generic;
using System.IO;
using System.Data;
using System.ComponentModel;
using System.Resources;
using System.Windows.Forms;
using DevExpress.XtraWizard;
using System.Data.SqlClient;
using ZalneNex.Db;
using ZalneNex;
using ZalneNex.Utility;

namespace eldaVex.SysManage
{
    /// <summary>
    /// Modal wizard form; callers normally go through the static Show method rather than
    /// constructing it.
    /// </summary>
    public class dlgConfigDatabase : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Server name for the chosen mode: the local instance from cboInstance, or the remote host
        /// typed in txtServer.
        /// </summary>
        private string m_Instance = "";
        private string m_DbName = "";
        /// <summary>
        /// Open connection made by the server page's validation; the database page runs its queries
        /// through it, and each successful validation replaces it.
        /// </summary>
        private SqlConnection m_Conn;
        private string m_User = "";
        private string m_Pswd = "";
        /// <summary>
        /// 0 means a local instance with Windows integrated security; 1 means a remote server with
        /// port, user and password.
        /// </summary>
        private int m_ConnType;
        /// <summary>
        /// Default SQL Server port; it is overwritten from calcPort only in remote mode.
        /// </summary>
        private int m_Port = 1433;
        /// <summary>
        /// Set only when Next is pressed on the server page, so pageServer_PageValidating skips its
        /// work on other moves.
        /// </summary>
        private bool m_CheckServer;

        private IContainer components = null;
        private WizardControl wizardControl;
        private WelcomeWizardPage pageWelcome;
        private WizardPage pageServer;
        private CompletionWizardPage pageComplete;
        private WizardPage pageDatabase;
        private DevExpress.XtraEditors.ComboBoxEdit cboInstance;
        private DevExpress.XtraEditors.LabelControl lblInstance;
        private System.Windows.Forms.TextBox txtNewDbName;
        private DevExpress.XtraEditors.ComboBoxEdit cboDatabase;
        private DevExpress.XtraEditors.CheckEdit chkNewDb;
        private DevExpress.XtraEditors.CheckEdit chkExistDb;
        private WizardPage pageRestore;
        private DevExpress.XtraEditors.LabelControl lblDbName;
        private DevExpress.XtraEditors.CheckEdit chkCreateEmpty;
        private DevExpress.XtraEditors.CheckEdit chkRestoreFile;
        private DevExpress.XtraEditors.ButtonEdit edtBackupFile;
        private DevExpress.XtraEditors.CheckEdit chkRemote;
        private DevExpress.XtraEditors.CheckEdit chkLocal;
        private DevExpress.XtraEditors.LabelControl lblServer;
        private DevExpress.XtraEditors.CalcEdit calcPort;
        private DevExpress.XtraEditors.TextEdit txtServer;
        private DevExpress.XtraEditors.LabelControl lblPort;
        private DevExpress.XtraEditors.TextEdit txtPassword;
        private DevExpress.XtraEditors.TextEdit txtUser;
        private DevExpress.XtraEditors.LabelControl lblPassword;
        private DevExpress.XtraEditors.LabelControl lblUser;

        /// <summary>
        /// 供外部调用
        /// </summary>
        public static bool Show()
        {
            // The using block disposes the form once ShowDialog returns; the result is true only
            // for DialogResult.OK.
            using (dlgConfigDatabase l_frm = new dlgConfigDatabase())
            {
                return (l_frm.ShowDialog() == DialogResult.OK);
            }
        }

        public dlgConfigDatabase() { InitializeComponent(); }

        private void dlgConfigDatabase_Load(object sender, EventArgs e)
        {
            // Builds the welcome text from the saved SysCfg settings; mode 0 formats the instance
            // and database, and mode 1 also includes the port.
            string l_text = string.Format("", new object[0]);
            if (SysCfg.m_SQLConnType == 0)
                l_text += string.Format("", SysCfg.m_SQLInstance, SysCfg.m_SQLDbName);
            else
                l_text += string.Format("", SysCfg.m_SQLInstance, SysCfg.m_SQLPort, SysCfg.m_SQLDbName);
            pageWelcome.IntroductionText = l_text;
        }

        private void wizardControl_PrevClick(object sender, WizardCommandButtonClickEventArgs e)
        {
            // Clears the flag so that going back from the server page does not trigger a
            // connection test.
            m_CheckServer = false;
            // Mirrors the forward skip: with an existing database the restore page was never
            // visited, so Back from Complete returns to the database page.
            if (e.Page == pageComplete && chkExistDb.Checked)
            {
                wizardControl.SelectedPage = pageDatabase;
                e.Handled = true;
            }
        }

        private void wizardControl_NextClick(object sender, WizardCommandButtonClickEventArgs e)
        {
            if (e.Page == pageWelcome)
            {
                this.Cursor = Cursors.WaitCursor;
                // Leaving the welcome page presets the server page from the saved connection type;
                // the instance lookup may be slow, hence the wait cursor.
                if (SysCfg.m_SQLConnType == 0)
                {
                    // If chkLocal is already checked, assigning true raises no CheckedChanged, so
                    // both handlers are called directly to fill the instance list and the remote
                    // fields.
                    if (chkLocal.Checked)
                    {
                        chkLocal_CheckedChanged(chkLocal, EventArgs.Empty);
                        chkRemote_CheckedChanged(chkRemote, EventArgs.Empty);
                    }
                    else
                        chkLocal.Checked = true;
                }
                else
                    chkRemote.Checked = true;
                this.Cursor = Cursors.Default;
            }
            else if (e.Page == pageDatabase)
            {
                // An existing database needs no restore step, so its name is recorded and the
                // wizard jumps to Complete, marking the click handled.
                if (chkExistDb.Checked)
                {
                    m_DbName = cboDatabase.Text.Trim();
                    wizardControl.SelectedPage = pageComplete;
                    e.Handled = true;
                }
            }
            else if (e.Page == pageServer)
            {
                // Arms the connection test that pageServer_PageValidating performs for this move.
                m_CheckServer = true;
            }
        }

        private void chkLocal_CheckedChanged(object sender, EventArgs e)
        {
            cboInstance.Enabled = chkLocal.Checked;
            if (!chkLocal.Checked)
                return;

            // Refills the list with the local instances found by SqlConn.GetSqlServerInstance, and
            // preselects the saved instance only if it appears in that list.
            cboInstance.Properties.Items.Clear();
            cboInstance.Properties.Items.AddRange(SqlConn.GetSqlServerInstance(SqlConn.SqlServerInstanceType.Local, ""));
            if (cboInstance.Properties.Items.Contains(SysCfg.m_SQLInstance))
                cboInstance.Text = SysCfg.m_SQLInstance;
        }

        private void chkRemote_CheckedChanged(object sender, EventArgs e)
        {
            // Runs on both checking and unchecking: the remote fields are enabled to match and
            // reloaded from SysCfg every time, replacing any text typed there.
            bool l_enabled = chkRemote.Checked;
            txtServer.Enabled = l_enabled;
            txtUser.Enabled = l_enabled;
            txtPassword.Enabled = l_enabled;
            calcPort.Enabled = l_enabled;
            txtServer.Text = SysCfg.m_SQLInstance;
            txtUser.Text = SysCfg.m_SQLUser;
            txtPassword.Text = SysCfg.m_SQLPswd;
            calcPort.Value = (decimal)SysCfg.m_SQLPort;
        }

        private void wizardControl_FinishClick(object sender, CancelEventArgs e)
        {
            // Copies the validated choices into the shared SysCfg settings before they are
            // persisted.
            SysCfg.m_SQLConnType = m_ConnType;
            SysCfg.m_SQLInstance = m_Instance;
            SysCfg.m_SQLPort = m_Port;
            SysCfg.m_SQLDbName = m_DbName;
            SysCfg.m_SQLUser = m_User;
            SysCfg.m_SQLPswd = m_Pswd;

            // Writes all six settings under one ini section, using the integer writer for the
            // connection type and the port.
            ZalneNex.Utility.Ini l_ini = new ZalneNex.Utility.Ini();
            l_ini.IniWriteInt(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(30552), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(30568), SysCfg.m_SQLConnType);
            l_ini.IniWriteValue(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(30552), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(30594), SysCfg.m_SQLInstance);
            l_ini.IniWriteInt(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(30552), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(30620), SysCfg.m_SQLPort);
            l_ini.IniWriteValue(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(30552), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(30638), SysCfg.m_SQLDbName);
            l_ini.IniWriteValue(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(30552), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(30660), SysCfg.m_SQLUser);
            l_ini.IniWriteValue(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(30552), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(30678), SysCfg.m_SQLPswd);
        }

        private void wizardControl_CancelClick(object sender, CancelEventArgs e)
        {
            // Closes with Cancel, so Show returns false and SysCfg keeps its previous values.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void pageServer_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            if (!m_CheckServer)
                return;

            // No database is named in the test connection string, and the connect timeout is 15
            // seconds.
            string l_dbName = "";
            int l_timeout = 15;
            string l_connStr = "";

            if (chkLocal.Checked)
            {
                m_ConnType = 0;
                if (cboInstance.Properties.Items.Count == 0)
                {
                    e.ErrorText = "";
                    e.Valid = false;
                }
                if (string.IsNullOrEmpty(cboInstance.Text))
                    cboInstance.Text = "";
                m_Instance = cboInstance.Text.Trim();
                // Local mode uses integrated security, for example Data
                // Source=.\SQLEXPRESS;Initial Catalog=;Integrated Security=True;Connect
                // Timeout=15.
                l_connStr = string.Format("Data Source={0};Initial Catalog={1};Integrated Security=True;Connect Timeout={2}", m_Instance, l_dbName, l_timeout);
            }
            else
            {
                // Each empty required field shows its message and stops validation before any
                // connection attempt.
                if (DevFunc.TextEditMsgEmpty(txtServer, ""))
                {
                    e.Valid = false;
                    return;
                }
                if (DevFunc.TextEditMsgEmpty(txtUser, ""))
                {
                    e.Valid = false;
                    return;
                }
                m_Instance = txtServer.Text.Trim();
                m_Port = (int)calcPort.Value;
                m_ConnType = 1;
                m_User = txtUser.Text.Trim();
                m_Pswd = txtPassword.Text.Trim();
                // Remote mode puts the port after a comma in Data Source: server db01 with port
                // 1433 gives Data Source=db01,1433.
                l_connStr = string.Format("Data Source={0},{1};Initial Catalog={2};User ID={3};Password={4};Connect Timeout={5}", m_Instance, m_Port, l_dbName, m_User, m_Pswd, l_timeout);
            }

            this.Cursor = Cursors.WaitCursor;
            try
            {
                // Opening the connection is the actual test; on success it is kept in m_Conn for
                // the later pages.
                SqlConnection l_conn = new SqlConnection(l_connStr);
                l_conn.Open();
                m_Conn = l_conn;
                e.Valid = true;
            }
            catch (Exception ex)
            {
                // A failed open shows the exception message on the page, logs it and keeps the
                // user on the server page.
                e.ErrorText = ex.Message;
                ZalneNex.PublicFunc.ShowLog(ex, System.Reflection.MethodBase.GetCurrentMethod(), new string[0]);
                e.Valid = false;
            }
            this.Cursor = Cursors.Default;

            if (!e.Valid)
                return;

            // Lists every database in master.dbo.sysdatabases, then keeps only those for which
            // HAS_DBACCESS returns 1 for the connected login; a non-integer result such as DBNull
            // is skipped.
            string l_sql = "SELECT name FROM master.dbo.sysdatabases";
            try
            {
                DataTable l_table = SqlConn.ExecuteForTable(m_Conn, null, l_sql, true, new SqlParameter[0]);
                cboDatabase.Properties.Items.Clear();
                foreach (DataRow l_row in l_table.Rows)
                {
                    l_sql = "SELECT HAS_DBACCESS(@DbName)";
                    object l_result = SqlConn.ExecuteScale(m_Conn, null, l_sql, true, new SqlParameter[] { new SqlParameter("@DbName", l_row["name"]) });
                    if (!(l_result is int))
                        continue;
                    if (1 != (int)l_result)
                        continue;
                    cboDatabase.Properties.Items.Add(l_row["name"]);
                }

                // chkNewDb is checked first and chkExistDb second; within radio group 1 the last
                // one wins, so Existing is selected when any accessible database exists, otherwise
                // New stays selected and Existing is disabled.
                chkNewDb.Checked = true;
                if (cboDatabase.Properties.Items.Count > 0)
                {
                    chkExistDb.Checked = true;
                    cboDatabase.SelectedIndex = 0;
                }
                else
                {
                    chkExistDb.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                // Errors while listing databases are only logged; the page validity set by the
                // connection test stands.
                ZalneNex.PublicFunc.ShowLog(ex, System.Reflection.MethodBase.GetCurrentMethod(), new string[0]);
            }
        }

        /// <summary>
        /// Shared by both radio boxes of group 1, it enables only the input that belongs to the
        /// checked option.
        /// </summary>
        private void chkDb_CheckedChanged(object sender, EventArgs e)
        {
            cboDatabase.Enabled = chkExistDb.Checked;
            txtNewDbName.Enabled = chkNewDb.Checked;
        }

        private void pageDatabase_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            // Existing databases need no check here; NextClick has already sent the wizard to
            // Complete.
            if (chkExistDb.Checked)
                return;

            m_DbName = txtNewDbName.Text.Trim();
            string l_sql = "SELECT COUNT(*) FROM master.dbo.sysdatabases WHERE name = @DbName";
            try
            {
                // The parameter is NVarChar of length 128, the length of SQL Server's sysname
                // type.
                SqlParameter l_param = new SqlParameter("@DbName", SqlDbType.NVarChar, 128);
                l_param.Value = m_DbName;
                int l_count = (int)SqlConn.ExecuteScale(m_Conn, null, l_sql, true, new SqlParameter[] { l_param });
                // A count above zero means the name is already taken, so the user must pick
                // another name.
                if (l_count > 0)
                {
                    e.ErrorText = string.Format("", m_DbName);
                    e.Valid = false;
                    return;
                }
                // For a new name, the restore page defaults to the empty database option and its
                // label shows the target name.
                chkCreateEmpty.Checked = true;
                lblDbName.Text = string.Format("", m_DbName);
            }
            catch (Exception ex)
            {
                // The exception message is shown on the page and logged.
                e.ErrorText = ex.Message;
                ZalneNex.PublicFunc.ShowLog(ex, System.Reflection.MethodBase.GetCurrentMethod(), new string[0]);
            }
        }

        private void chkRestore_CheckedChanged(object sender, EventArgs e)
        {
            edtBackupFile.Enabled = chkRestoreFile.Checked;
        }

        private void edtBackupFile_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            OpenFileDialog l_dlg = new OpenFileDialog();
            // The dialog opens in the application's backup folder, and the chosen path is copied
            // into edtBackupFile only when the user confirms.
            l_dlg.InitialDirectory = App.GetAppBackupPath();
            l_dlg.FileName = "";
            l_dlg.Filter = "";
            if (l_dlg.ShowDialog() == DialogResult.OK)
                edtBackupFile.Text = l_dlg.FileName;
        }

        private void pageRestore_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            // Going back skips all checks so the user can leave the restore page freely.
            if (e.Direction == Direction.Backward)
                return;
            try
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    if (chkCreateEmpty.Checked)
                    {
                        // The empty database option restores into m_DbName on m_Instance from the
                        // application's database folder; a false result blocks the move with an
                        // error.
                        if (!SqlConn.RestoreDb(App.GetAppDBPath() + "", App.GetAppDBPath(), m_DbName, "", m_Instance, "", "", true, true))
                        {
                            e.ErrorText = string.Format("", m_DbName);
                            e.Valid = false;
                            return;
                        }
                    }
                    else
                    {
                        if (DevFunc.TextEditMsgEmpty(edtBackupFile, ""))
                        {
                            e.Valid = false;
                            return;
                        }
                        string l_file = edtBackupFile.Text.Trim();
                        // The backup path must point to an existing file; the error text shows
                        // only the file name.
                        if (!File.Exists(l_file))
                        {
                            e.ErrorText = string.Format("", Path.GetFileName(l_file));
                            e.Valid = false;
                            return;
                        }
                        bool l_ok = true;
                        // The extension is compared in upper case, so data.mdf and data.MDF are
                        // both attached as data files, and any other extension is restored as a
                        // backup.
                        if (Path.GetExtension(l_file).ToUpper() == ".MDF")
                            l_ok = SqlConn.AttatchDb(l_file, m_DbName, m_Instance, "", "", true);
                        else
                            l_ok = SqlConn.RestoreDb(l_file, App.GetAppDBPath(), m_DbName, "", m_Instance, "", "", true, true);
                        if (!l_ok)
                        {
                            e.ErrorText = "";
                            e.Valid = false;
                            return;
                        }
                    }
                }
                catch (Exception ex)
                {
                    e.ErrorText = ex.Message;
                    e.Valid = false;
                }
            }
            finally
            {
                // Runs on every exit, including the early returns inside the try block, so the
                // wait cursor never stays on.
                this.Cursor = Cursors.Default;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the pages are added as Welcome, Server, Database, Restore, Complete;
        /// radio group 1 pairs existing and new database, 2 pairs empty and file restore, and 3
        /// pairs local and remote, and all wizard and page events are hooked up here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgConfigDatabase));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            this.wizardControl = new DevExpress.XtraWizard.WizardControl();
            this.pageWelcome = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.pageServer = new DevExpress.XtraWizard.WizardPage();
            this.cboInstance = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblInstance = new DevExpress.XtraEditors.LabelControl();
            this.pageComplete = new DevExpress.XtraWizard.CompletionWizardPage();
            this.pageDatabase = new DevExpress.XtraWizard.WizardPage();
            this.chkNewDb = new DevExpress.XtraEditors.CheckEdit();
            this.chkExistDb = new DevExpress.XtraEditors.CheckEdit();
            this.txtNewDbName = new System.Windows.Forms.TextBox();
            this.cboDatabase = new DevExpress.XtraEditors.ComboBoxEdit();
            this.pageRestore = new DevExpress.XtraWizard.WizardPage();
            this.edtBackupFile = new DevExpress.XtraEditors.ButtonEdit();
            this.lblDbName = new DevExpress.XtraEditors.LabelControl();
            this.chkRestoreFile = new DevExpress.XtraEditors.CheckEdit();
            this.chkCreateEmpty = new DevExpress.XtraEditors.CheckEdit();
            this.chkLocal = new DevExpress.XtraEditors.CheckEdit();
            this.chkRemote = new DevExpress.XtraEditors.CheckEdit();
            this.lblServer = new DevExpress.XtraEditors.LabelControl();
            this.txtServer = new DevExpress.XtraEditors.TextEdit();
            this.calcPort = new DevExpress.XtraEditors.CalcEdit();
            this.lblPort = new DevExpress.XtraEditors.LabelControl();
            this.lblUser = new DevExpress.XtraEditors.LabelControl();
            this.txtUser = new DevExpress.XtraEditors.TextEdit();
            this.lblPassword = new DevExpress.XtraEditors.LabelControl();
            this.txtPassword = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl)).BeginInit();
            this.wizardControl.SuspendLayout();
            this.pageServer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboInstance.Properties)).BeginInit();
            this.pageDatabase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkNewDb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExistDb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDatabase.Properties)).BeginInit();
            this.pageRestore.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtBackupFile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRestoreFile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCreateEmpty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLocal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRemote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtServer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // wizardControl
            // 
            this.wizardControl.Controls.Add(this.pageWelcome);
            this.wizardControl.Controls.Add(this.pageServer);
            this.wizardControl.Controls.Add(this.pageComplete);
            this.wizardControl.Controls.Add(this.pageDatabase);
            this.wizardControl.Controls.Add(this.pageRestore);
            this.wizardControl.HeaderImage = ((System.Drawing.Image)(resources.GetObject("wizardControl.HeaderImage")));
            this.wizardControl.Image = ((System.Drawing.Image)(resources.GetObject("wizardControl.Image")));
            this.wizardControl.Name = "wizardControl";
            this.wizardControl.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.pageWelcome,
            this.pageServer,
            this.pageDatabase,
            this.pageRestore,
            this.pageComplete});
            this.wizardControl.PrevClick += new DevExpress.XtraWizard.WizardCommandButtonClickEventHandler(this.wizardControl_PrevClick);
            this.wizardControl.FinishClick += new System.ComponentModel.CancelEventHandler(this.wizardControl_FinishClick);
            this.wizardControl.NextClick += new DevExpress.XtraWizard.WizardCommandButtonClickEventHandler(this.wizardControl_NextClick);
            this.wizardControl.CancelClick += new System.ComponentModel.CancelEventHandler(this.wizardControl_CancelClick);
            // 
            // pageWelcome
            // 
            this.pageWelcome.IntroductionText = "";
            this.pageWelcome.Name = "pageWelcome";
            this.pageWelcome.Size = new System.Drawing.Size(413, 247);
            this.pageWelcome.Text = "";
            // 
            // pageServer
            // 
            this.pageServer.Controls.Add(this.calcPort);
            this.pageServer.Controls.Add(this.txtPassword);
            this.pageServer.Controls.Add(this.txtUser);
            this.pageServer.Controls.Add(this.txtServer);
            this.pageServer.Controls.Add(this.chkRemote);
            this.pageServer.Controls.Add(this.chkLocal);
            this.pageServer.Controls.Add(this.lblPassword);
            this.pageServer.Controls.Add(this.cboInstance);
            this.pageServer.Controls.Add(this.lblUser);
            this.pageServer.Controls.Add(this.lblPort);
            this.pageServer.Controls.Add(this.lblServer);
            this.pageServer.Controls.Add(this.lblInstance);
            this.pageServer.DescriptionText = "";
            this.pageServer.Name = "pageServer";
            this.pageServer.Size = new System.Drawing.Size(598, 235);
            this.pageServer.Text = "";
            this.pageServer.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.pageServer_PageValidating);
            // 
            // cboInstance
            // 
            this.cboInstance.EditValue = "";
            this.cboInstance.Location = new System.Drawing.Point(213, 39);
            this.cboInstance.Name = "cboInstance";
            this.cboInstance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboInstance.Size = new System.Drawing.Size(182, 21);
            this.cboInstance.TabIndex = 3;
            // 
            // lblInstance
            // 
            this.lblInstance.Location = new System.Drawing.Point(93, 42);
            this.lblInstance.Name = "lblInstance";
            this.lblInstance.Size = new System.Drawing.Size(105, 14);
            this.lblInstance.TabIndex = 2;
            this.lblInstance.Text = "";
            // 
            // pageComplete
            // 
            this.pageComplete.Name = "pageComplete";
            this.pageComplete.Size = new System.Drawing.Size(413, 247);
            // 
            // pageDatabase
            // 
            this.pageDatabase.Controls.Add(this.chkNewDb);
            this.pageDatabase.Controls.Add(this.chkExistDb);
            this.pageDatabase.Controls.Add(this.txtNewDbName);
            this.pageDatabase.Controls.Add(this.cboDatabase);
            this.pageDatabase.DescriptionText = "";
            this.pageDatabase.Name = "pageDatabase";
            this.pageDatabase.Size = new System.Drawing.Size(598, 235);
            this.pageDatabase.Text = "";
            this.pageDatabase.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.pageDatabase_PageValidating);
            // 
            // chkNewDb
            // 
            this.chkNewDb.EditValue = true;
            this.chkNewDb.Location = new System.Drawing.Point(51, 92);
            this.chkNewDb.Name = "chkNewDb";
            this.chkNewDb.Properties.Caption = "";
            this.chkNewDb.Properties.RadioGroupIndex = 1;
            this.chkNewDb.Size = new System.Drawing.Size(232, 19);
            this.chkNewDb.TabIndex = 8;
            this.chkNewDb.CheckedChanged += new System.EventHandler(this.chkDb_CheckedChanged);
            // 
            // chkExistDb
            // 
            this.chkExistDb.Location = new System.Drawing.Point(51, 29);
            this.chkExistDb.Name = "chkExistDb";
            this.chkExistDb.Properties.Caption = "";
            this.chkExistDb.Properties.RadioGroupIndex = 1;
            this.chkExistDb.Size = new System.Drawing.Size(232, 19);
            this.chkExistDb.TabIndex = 8;
            this.chkExistDb.TabStop = false;
            this.chkExistDb.CheckedChanged += new System.EventHandler(this.chkDb_CheckedChanged);
            // 
            // txtNewDbName
            // 
            this.txtNewDbName.Location = new System.Drawing.Point(157, 122);
            this.txtNewDbName.Name = "txtNewDbName";
            this.txtNewDbName.Size = new System.Drawing.Size(181, 22);
            this.txtNewDbName.TabIndex = 6;
            this.txtNewDbName.Text = "";
            // 
            // cboDatabase
            // 
            this.cboDatabase.EditValue = "";
            this.cboDatabase.Location = new System.Drawing.Point(157, 59);
            this.cboDatabase.Name = "cboDatabase";
            this.cboDatabase.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDatabase.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboDatabase.Size = new System.Drawing.Size(182, 21);
            this.cboDatabase.TabIndex = 5;
            // 
            // pageRestore
            // 
            this.pageRestore.Controls.Add(this.edtBackupFile);
            this.pageRestore.Controls.Add(this.lblDbName);
            this.pageRestore.Controls.Add(this.chkRestoreFile);
            this.pageRestore.Controls.Add(this.chkCreateEmpty);
            this.pageRestore.DescriptionText = "";
            this.pageRestore.Name = "pageRestore";
            this.pageRestore.Size = new System.Drawing.Size(598, 235);
            this.pageRestore.Text = "";
            this.pageRestore.PageValidating += new DevExpress.XtraWizard.WizardPageValidatingEventHandler(this.pageRestore_PageValidating);
            // 
            // edtBackupFile
            // 
            this.edtBackupFile.Location = new System.Drawing.Point(94, 117);
            this.edtBackupFile.Name = "edtBackupFile";
            this.edtBackupFile.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, ((System.Drawing.Image)(resources.GetObject("edtBackupFile.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.edtBackupFile.Size = new System.Drawing.Size(400, 22);
            this.edtBackupFile.TabIndex = 2;
            this.edtBackupFile.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtBackupFile_ButtonClick);
            // 
            // lblDbName
            // 
            this.lblDbName.Location = new System.Drawing.Point(61, 16);
            this.lblDbName.Name = "lblDbName";
            this.lblDbName.Size = new System.Drawing.Size(179, 14);
            this.lblDbName.TabIndex = 1;
            this.lblDbName.Text = "";
            // 
            // chkRestoreFile
            // 
            this.chkRestoreFile.EditValue = true;
            this.chkRestoreFile.Location = new System.Drawing.Point(58, 87);
            this.chkRestoreFile.Name = "chkRestoreFile";
            this.chkRestoreFile.Properties.Caption = "";
            this.chkRestoreFile.Properties.RadioGroupIndex = 2;
            this.chkRestoreFile.Size = new System.Drawing.Size(414, 19);
            this.chkRestoreFile.TabIndex = 0;
            this.chkRestoreFile.CheckedChanged += new System.EventHandler(this.chkRestore_CheckedChanged);
            // 
            // chkCreateEmpty
            // 
            this.chkCreateEmpty.Location = new System.Drawing.Point(58, 43);
            this.chkCreateEmpty.Name = "chkCreateEmpty";
            this.chkCreateEmpty.Properties.Caption = "";
            this.chkCreateEmpty.Properties.RadioGroupIndex = 2;
            this.chkCreateEmpty.Size = new System.Drawing.Size(289, 19);
            this.chkCreateEmpty.TabIndex = 0;
            this.chkCreateEmpty.TabStop = false;
            this.chkCreateEmpty.CheckedChanged += new System.EventHandler(this.chkRestore_CheckedChanged);
            // 
            // chkLocal
            // 
            this.chkLocal.EditValue = true;
            this.chkLocal.Location = new System.Drawing.Point(33, 17);
            this.chkLocal.Name = "chkLocal";
            this.chkLocal.Properties.Caption = "";
            this.chkLocal.Properties.RadioGroupIndex = 3;
            this.chkLocal.Size = new System.Drawing.Size(113, 19);
            this.chkLocal.TabIndex = 4;
            this.chkLocal.CheckedChanged += new System.EventHandler(this.chkLocal_CheckedChanged);
            // 
            // chkRemote
            // 
            this.chkRemote.Location = new System.Drawing.Point(33, 82);
            this.chkRemote.Name = "chkRemote";
            this.chkRemote.Properties.Caption = "";
            this.chkRemote.Properties.RadioGroupIndex = 3;
            this.chkRemote.Size = new System.Drawing.Size(126, 19);
            this.chkRemote.TabIndex = 4;
            this.chkRemote.CheckedChanged += new System.EventHandler(this.chkRemote_CheckedChanged);
            // 
            // lblServer
            // 
            this.lblServer.Location = new System.Drawing.Point(61, 116);
            this.lblServer.Name = "lblServer";
            this.lblServer.Size = new System.Drawing.Size(137, 14);
            this.lblServer.TabIndex = 2;
            this.lblServer.Text = "";
            // 
            // txtServer
            // 
            this.txtServer.Location = new System.Drawing.Point(213, 113);
            this.txtServer.Name = "txtServer";
            this.txtServer.Size = new System.Drawing.Size(182, 21);
            toolTipItem1.Text = "";
            superToolTip1.Items.Add(toolTipItem1);
            this.txtServer.SuperTip = superToolTip1;
            this.txtServer.TabIndex = 5;
            // 
            // calcPort
            // 
            this.calcPort.EditValue = new decimal(new int[] {
            1433,
            0,
            0,
            0});
            this.calcPort.Location = new System.Drawing.Point(213, 140);
            this.calcPort.Name = "calcPort";
            this.calcPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcPort.Properties.MaxLength = 5;
            this.calcPort.Properties.Precision = 0;
            this.calcPort.Size = new System.Drawing.Size(182, 21);
            this.calcPort.TabIndex = 6;
            // 
            // lblPort
            // 
            this.lblPort.Location = new System.Drawing.Point(171, 143);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new System.Drawing.Size(27, 14);
            this.lblPort.TabIndex = 2;
            this.lblPort.Text = "";
            // 
            // lblUser
            // 
            this.lblUser.Location = new System.Drawing.Point(170, 170);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(28, 14);
            this.lblUser.TabIndex = 2;
            this.lblUser.Text = "";
            // 
            // txtUser
            // 
            this.txtUser.EditValue = "";
            this.txtUser.Location = new System.Drawing.Point(213, 167);
            this.txtUser.Name = "txtUser";
            this.txtUser.Size = new System.Drawing.Size(182, 21);
            this.txtUser.TabIndex = 5;
            // 
            // lblPassword
            // 
            this.lblPassword.Location = new System.Drawing.Point(143, 197);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(55, 14);
            this.lblPassword.TabIndex = 2;
            this.lblPassword.Text = "";
            // 
            // txtPassword
            // 
            this.txtPassword.EditValue = "";
            this.txtPassword.Location = new System.Drawing.Point(213, 194);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Properties.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(182, 21);
            toolTipItem2.Text = "";
            superToolTip2.Items.Add(toolTipItem2);
            this.txtPassword.SuperTip = superToolTip2;
            this.txtPassword.TabIndex = 5;
            // 
            // dlgConfigDatabase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(630, 380);
            this.Controls.Add(this.wizardControl);
            this.Name = "dlgConfigDatabase";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.Load += new System.EventHandler(this.dlgConfigDatabase_Load);
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl)).EndInit();
            this.wizardControl.ResumeLayout(false);
            this.pageServer.ResumeLayout(false);
            this.pageServer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboInstance.Properties)).EndInit();
            this.pageDatabase.ResumeLayout(false);
            this.pageDatabase.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkNewDb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExistDb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDatabase.Properties)).EndInit();
            this.pageRestore.ResumeLayout(false);
            this.pageRestore.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtBackupFile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRestoreFile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCreateEmpty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLocal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRemote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtServer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
