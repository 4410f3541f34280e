/*
 * A dialog that backs up the SQL Server database to a chosen file, restores or attaches it from a
 * file, and restarts the application after a restore. The default backup folder is cached in the
 * shared SysCfg.m_strBackupPath. GetBackupPath loads it once from a database setting,
 * SaveBackupPath writes it back, and GetBackupFileName builds the dated file names. A restore
 * first takes an automatic backup through the static BackupDb. It then attaches .mdf files and
 * restores anything else, using the same server and login settings as the open connection. The
 * restore file can be picked in a dialog, dropped onto the restore group, or pasted with Ctrl+V.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Collections.Specialized;
using ZalneNex.Dev;
using ZalneNex.Utility;
using ZalneNex.Db;
using ZalneNex.Dev.Utility;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using eldaVex.Data;
using App = ZalneNex.Utility.App;
using Ini = ZalneNex.Db.Ini;

namespace eldaVex.SysManage
{
    ///<summary>
    ///备份还原窗体
    ///</summary>
    public class dlgBackup : DevExpress.XtraEditors.XtraForm
    {
        #region 成员变量
        //进度条
        private dlgBackWorker m_bgWork;
        public string m_strFileToUpdate = "";

        /// <summary>
        /// GetBackupFileName joins the base name and this extension. The extension has no leading
        /// dot because the format string adds it.
        /// </summary>
        public static string DB_BACKUP_FILE_EXT = "bak";
        public static string DB_BACKUP_FILE_NAME = "DbBackup";
        #endregion

        #region 控件
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.GroupControl gbRestore;
        private DevExpress.XtraEditors.SimpleButton btnRestoreDb;
        private DevExpress.XtraEditors.SimpleButton btnSelectFileRestore;
        /// <summary>
        /// The designer makes this box read-only, so its text is set only by the browse button,
        /// drag and drop, or paste.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtFileRestoreSelected;
        private System.Windows.Forms.PictureBox picRestore;
        private System.Windows.Forms.Label lblRestoreTitle;
        private DevExpress.XtraEditors.PanelControl pnlBackup;
        private DevExpress.XtraEditors.SimpleButton btnHelp;
        private DevExpress.XtraEditors.SimpleButton btnBackup;
        private DevExpress.XtraEditors.TextEdit txtBackPath;
        private System.Windows.Forms.PictureBox picBackup;
        private DevExpress.XtraEditors.PanelControl pnlRestore;
        private System.Windows.Forms.Label lblRestoreWarn;
        private System.Windows.Forms.Label lblBackupTip;
        private System.Windows.Forms.Label lblRestoreTip2;
        private System.Windows.Forms.Label lblRestoreTip1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolBoxPaste;
        private DevExpress.XtraEditors.SimpleButton btnFindBackPath;
        /// <summary>
        /// When checked, a successful manual backup makes its folder the saved default backup path.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkDownload;
        #endregion

        #region 构造函数
        public dlgBackup()
        {
            InitializeComponent();

            //支持拖放文件
            gbRestore.AllowDrop = true;
            // The handlers are hooked here, after InitializeComponent has created the controls.
            // The drop target is the whole restore group, not only the text box.
            gbRestore.DragDrop += new DragEventHandler(gbRestore_DragDrop);
            gbRestore.DragEnter += new DragEventHandler(gbRestore_DragEnter);
        }
        #endregion

        #region 备份相关函数

        private void dlgBackup_Load(object sender, System.EventArgs e)
        {
            SetHelp();

            // Fills in the default target: the cached backup folder, which already ends in a
            // backslash, plus a dated name for a manual backup.
            txtBackPath.Text = GetBackupPath() + GetBackupFileName(BackupType.Manual);
        }

        //帮助
        private void SetHelp()
        {
            HelpManager.Instance.Add(this, HelpType.备份还原_备份);
            HelpManager.Instance.AddClick(btnHelp, HelpType.备份还原_备份);
        }

        private void dlgBackup_SizeChanged(object sender, EventArgs e)
        {
            // The backup group is docked to the top and the restore group fills the rest, so this
            // keeps the two halves equal when the form is resized.
            groupControl3.Height = this.ClientSize.Height / 2;
        }

        //查找备份文件存放路径
        private void btnFindBackPath_Click(object sender, System.EventArgs e)
        {
            SaveFileDialog sfg = new SaveFileDialog();
            sfg.InitialDirectory = GetBackupPath();

            sfg.FileName = "数据库备份" + DateTime.Now.ToString("yyyyMMddHHmmss");
            sfg.Filter = "数据库备份文件(*.bak)|*.bak";
            if (sfg.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            txtBackPath.Text = sfg.FileName;
        }

        //备份数据库
        private void btnBackup_Click(object sender, System.EventArgs e)
        {
            // The backup goes through the open connection, so nothing can be done without one.
            if (!DataMgrSql.Instance.IsOpened)
            {
                PublicFunc.MsgError("数据库未连接，不能备份");
                return;
            }

            //验证路径
            if (DevFunc.TextEditMsgEmpty(txtBackPath, "备份路径不能为空")) return;

            string strPath = txtBackPath.Text.Trim();

            //数据备份
            if (!DataMgrSql.Instance.BackupDb(strPath))
            {
                PublicFunc.MsgError("数据库备份失败");
                return;
            }

            PublicFunc.MsgSuccess("数据备份成功");

            //写备份日志
            DataCRUD.SaveLog(LogType.ManualBackup, txtBackPath.Text.Trim());

            if (chkDownload.Checked)
            {
                //保存备份路径路径
                SysCfg.m_strBackupPath = Path.GetDirectoryName(strPath).TrimEnd(new char[] { '\\' }) + @"\";
                SaveBackupPath();
            }

            // Resets the box to a fresh default name. If the box was checked, the name goes in the
            // folder just saved.
            txtBackPath.Text = GetBackupPath() + GetBackupFileName(BackupType.Manual);
        }

        private void txtBackPath_DoubleClick(object sender, System.EventArgs e)
        {
            txtBackPath.Text = GetBackupPath() + GetBackupFileName(BackupType.Manual);

            ZalneNex.PublicFunc.PlayOKSound();
        }

        #endregion

        #region 还原数据库
        //选择还原文件
        private void btnSelectFileRestore_Click(object sender, System.EventArgs e)
        {
            OpenFileDialog ofg = new OpenFileDialog();
            ofg.FileName = "*.bak";
            ofg.Filter = "数据库备份文件(*.bak)|*.bak";

            if (ofg.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            txtFileRestoreSelected.Text = ofg.FileName;
        }

        //拖放文件按下，显示拖动光标
        private void gbRestore_DragEnter(object sender, DragEventArgs e)
        {
            // Only file drops show the copy cursor. Other data is refused, so DragDrop only ever
            // receives file lists.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }
        //支持打开的拖放文件
        private void gbRestore_DragDrop(object sender, DragEventArgs e)
        {
            // The cast yields null when no file list is present. Drag and paste both accept
            // exactly one file and ignore an empty list.
            string[] s = e.Data.GetData(DataFormats.FileDrop, false) as string[];
            if (s != null)
            {
                if (s.Length == 0)
                {
                    return;
                }
                if (s.Length > 1)
                {
                    PublicFunc.MsgError("一次只能打开一个文件");
                    return;
                }

                txtFileRestoreSelected.Text = s[0];
                ZalneNex.PublicFunc.PlayOKSound();
            }
        }

        //粘贴
        private void toolBoxPaste_Click(object sender, System.EventArgs e)
        {
            // Returns the file list that a file copy placed on the clipboard. Other clipboard
            // content gives an empty collection, which is ignored.
            StringCollection strCol = Clipboard.GetFileDropList();

            if (strCol == null)
            {
                return;
            }
            if (strCol.Count == 0)
            {
                return;
            }
            if (strCol.Count > 1)
            {
                PublicFunc.MsgError("一次只能打开一个文件");
                return;
            }

            txtFileRestoreSelected.Text = strCol[0];

            ZalneNex.PublicFunc.PlayOKSound();
        }

        //验证数据库
        private bool IsDbPathRight(string strFileName)
        {
            string strExt = Path.GetExtension(strFileName);
            if (strExt == ".lnk" || strExt == ".exe")
            {
                if (strExt == ".lnk")
                {
                    strFileName = WshShellCs.GetPath(strFileName);
                }
                strFileName = Path.GetDirectoryName(strFileName) + @"\Db.bak";
                if (!File.Exists(strFileName))
                {
                    DevFunc.TextEditMsgError(txtFileRestoreSelected, "数据库文件不存在");
                    return false;
                }
            }

            txtFileRestoreSelected.Text = strFileName;
            return true;
        }

        //还原数据库
        private void btnRestoreDb_Click(object sender, System.EventArgs e)
        {
            //验证路径
            if (DevFunc.TextEditMsgEmpty(txtFileRestoreSelected, "还原文件不能为空")) return;

            //获取文件
            string strFileNameSelected = txtFileRestoreSelected.Text.Trim();
            // The box may hold a path that was moved or deleted after it was chosen.
            if (!File.Exists(strFileNameSelected))
            {
                DevFunc.TextEditMsgError(txtFileRestoreSelected, "数据库文件不存在");
                return;
            }

            // The automatic pre-restore backup is written to this folder, so it must exist before
            // anything is changed.
            if (!Directory.Exists(GetBackupPath()))
            {
                PublicFunc.MsgError("备份路径不存在");
                return;
            }

            // This folder is handed to RestoreDb and must exist before the restore starts.
            string strDbPath = App.GetAppDBPath();
            if (!Directory.Exists(strDbPath))
            {
                PublicFunc.MsgError("数据库路径不存在");
                return;
            }

            if (!PublicFunc.MsgQuestion("还原前将自动备份当前数据库，是否继续还原？"))
            {
                return;
            }

            //还原前先备份
            if (!BackupDb(BackupType.Restore) && DataMgrSql.Instance.IsOpened)
            {
                PublicFunc.MsgError("还原前自动备份数据库失败，已取消还原");
                return;
            }

            bool bRes;
            // 与当前连接相同的服务器与登录 (DataMgrSql.OpenDb)
            string strServer = SysCfg.m_SQLConnType == 1 ? SysCfg.m_SQLInstance + "," + SysCfg.m_SQLPort : SysCfg.m_SQLInstance;
            // A .mdf extension in any case, e.g. DATA.MDF, is attached as a database file. Every
            // other extension is treated as a backup to restore.
            if (Path.GetExtension(strFileNameSelected).ToUpper() == ".MDF")
            {
                // Attaching is refused while this program holds the connection open.
                if (DataMgrSql.Instance.IsOpened)
                {
                    PublicFunc.MsgError("数据库正在使用，不能附加数据库文件");
                    return;
                }
                bRes = SqlConn.AttatchDb(strFileNameSelected, SysCfg.m_SQLDbName, strServer, SysCfg.m_SQLUser, SysCfg.m_SQLPswd, SysCfg.m_SQLConnType == 0);
            }
            else
            {
                //实际还原数据操作
                bRes = SqlConn.RestoreDb(strFileNameSelected, strDbPath, SysCfg.m_SQLDbName, SysCfg.m_SQLDbName, strServer,
                       SysCfg.m_SQLUser, SysCfg.m_SQLPswd,
                       SysCfg.m_SQLConnType == 0, false);
            }

            // On failure the form stays open and the connection is left as it was, so the user can
            // try another file.
            if (!bRes)
            {
                PublicFunc.MsgError("还原数据库失败");
                return;
            }

            PublicFunc.MsgSuccess("还原数据库成功，系统将重新启动");
            // The form is hidden rather than closed. Then the connection is shut and a new
            // instance of the executable starts with this process's id as its only argument.
            this.Visible = false;

            DataMgrSql.Instance.CloseDb();
            ZalneNex.PublicFunc.ExecFile(Application.ExecutablePath, false, new string[] { Process.GetCurrentProcess().Id.ToString() });
        }
        #endregion

        #region 后台操作
        private bool CheckBeforeDoDB()
        {
            string strMsg = DoDb();
            m_bgWork.m_strMsgFailed = strMsg;
            return strMsg == "";
        }

        private string DoDb()
        {
            try
            {
                return "";
            }
            finally
            {
                DataMgr.Instance.CloseDb();
            }
        }
        #endregion

        #region 静态函数
        //取得保存的备份路径
        public static string GetBackupPath()
        {
            // Only an empty cached value triggers a read; after that, the cached value is returned
            // without consulting the stored setting.
            if (string.IsNullOrEmpty(SysCfg.m_strBackupPath))
            {
                //先读数据库
                Ini.Init(DataMgrSql.Instance.Connection, DataMgrSql.Instance.Trans);
                // Ini.Init runs before each read or write to bind Ini to the current connection
                // and transaction.
                SysCfg.m_strBackupPath = Ini.IniDbReadString("数据库备份路径", "");

                //默认
                if (!Directory.Exists(SysCfg.m_strBackupPath))
                {
                    SysCfg.m_strBackupPath = App.GetAppBackupPath();
                }

                // Guarantees a trailing backslash so callers can append a file name directly.
                if (!SysCfg.m_strBackupPath.EndsWith(@"\"))
                {
                    SysCfg.m_strBackupPath += @"\";
                }
            }

            return SysCfg.m_strBackupPath;
        }

        //保存备份路径到数据库
        public static void SaveBackupPath()
        {
            Ini.Init(DataMgrSql.Instance.Connection, DataMgrSql.Instance.Trans);
            Ini.IniDbWriteString("数据库备份路径", SysCfg.m_strBackupPath);
        }

        //执行系统自动备份
        public static bool BackupDb(BackupType btType)
        {
            // Returns false without trying when no connection is open. Otherwise it writes to the
            // default folder with a dated name for the given type.
            if (DataMgrSql.Instance.IsOpened)
            {
                string strPath = string.Format("{0}{1}", GetBackupPath(), GetBackupFileName(btType));
                return DataMgrSql.Instance.BackupDb(strPath);
            }
            return false;
        }

        //数据备份的名称
        public static string GetBackupFileName(BackupType btType)
        {
            // The result is DbBackup_ plus a six-digit yyMMdd date, the enum member name and .bak,
            // e.g. DbBackup_<yyMMdd>Manual.bak for BackupType.Manual. Backups of the same type on
            // the same day share one name.
            string strRes = string.Format("{0}{1}{2}.{3}", DB_BACKUP_FILE_NAME, DateTime.Now.ToString("_yyMMdd"), btType, DB_BACKUP_FILE_EXT);
            return strRes;
        }

        /// <summary>
        /// Tells whether the configured SQL instance names this machine. It matches the instance's
        /// host part against local aliases, the host name and this host's IPv4 addresses.
        /// </summary>
        public static bool IsDBServerLocal()
        {
            List<string> ipLst;
            ipLst = new List<string>();
            ipLst.Add("(local)");
            ipLst.Add(".");
            ipLst.Add("127.0.0.1");
            string host = Dns.GetHostName(); //本机名称  
            ipLst.Add(host);
            System.Net.IPAddress[] addressList = Dns.GetHostAddresses(host);//会返回一下获取的所有地址;在本机进行获取的时候,除了本机的IP地址之外,还会其他IP地址;  
            foreach (System.Net.IPAddress ip in addressList)
            {
                // Only IPv4 addresses are added: link-local IPv6 addresses are skipped here, and
                // other IPv6 addresses fail the family test.
                if (ip.IsIPv6LinkLocal)
                    continue;
                if (ip.AddressFamily == AddressFamily.InterNetwork)
                {
                    //这就是IP地址  
                    ipLst.Add(ip.ToString());
                }
            }
            // Strips the port after a comma and the instance after a backslash, e.g.
            // "SRV\SQLEXPRESS,1433" gives "SRV". The comparison ignores case.
            string localAddr = SysCfg.m_SQLInstance.Split(',')[0].Split('\\')[0];
            return ipLst.Exists(a => string.Equals(a, localAddr, StringComparison.OrdinalIgnoreCase));
        }
        #endregion

        #region 窗体设计
        /// <summary>
        /// Releases the designer's components, such as the context menu, before base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the backup group docked on top, the restore group filling the space
        /// below, and the form's context menu carrying the Ctrl+V paste item.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.pnlBackup = new DevExpress.XtraEditors.PanelControl();
            this.chkDownload = new DevExpress.XtraEditors.CheckEdit();
            this.lblBackupTip = new System.Windows.Forms.Label();
            this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
            this.btnBackup = new DevExpress.XtraEditors.SimpleButton();
            this.btnFindBackPath = new DevExpress.XtraEditors.SimpleButton();
            this.txtBackPath = new DevExpress.XtraEditors.TextEdit();
            this.picBackup = new System.Windows.Forms.PictureBox();
            this.gbRestore = new DevExpress.XtraEditors.GroupControl();
            this.pnlRestore = new DevExpress.XtraEditors.PanelControl();
            this.lblRestoreTip2 = new System.Windows.Forms.Label();
            this.lblRestoreWarn = new System.Windows.Forms.Label();
            this.lblRestoreTip1 = new System.Windows.Forms.Label();
            this.picRestore = new System.Windows.Forms.PictureBox();
            this.btnRestoreDb = new DevExpress.XtraEditors.SimpleButton();
            this.lblRestoreTitle = new System.Windows.Forms.Label();
            this.btnSelectFileRestore = new DevExpress.XtraEditors.SimpleButton();
            this.txtFileRestoreSelected = new DevExpress.XtraEditors.TextEdit();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolBoxPaste = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBackup)).BeginInit();
            this.pnlBackup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkDownload.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBackup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbRestore)).BeginInit();
            this.gbRestore.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRestore)).BeginInit();
            this.pnlRestore.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picRestore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFileRestoreSelected.Properties)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.pnlBackup);
            this.groupControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl3.Location = new System.Drawing.Point(0, 0);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(730, 190);
            this.groupControl3.TabIndex = 0;
            this.groupControl3.Text = "数据备份";
            // 
            // pnlBackup
            // 
            this.pnlBackup.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlBackup.Controls.Add(this.chkDownload);
            this.pnlBackup.Controls.Add(this.lblBackupTip);
            this.pnlBackup.Controls.Add(this.btnHelp);
            this.pnlBackup.Controls.Add(this.btnBackup);
            this.pnlBackup.Controls.Add(this.btnFindBackPath);
            this.pnlBackup.Controls.Add(this.txtBackPath);
            this.pnlBackup.Controls.Add(this.picBackup);
            this.pnlBackup.Location = new System.Drawing.Point(20, 33);
            this.pnlBackup.Name = "pnlBackup";
            this.pnlBackup.Size = new System.Drawing.Size(688, 141);
            this.pnlBackup.TabIndex = 0;
            // 
            // chkDownload
            // 
            this.chkDownload.Location = new System.Drawing.Point(99, 84);
            this.chkDownload.Name = "chkDownload";
            this.chkDownload.Properties.Caption = "设为默认备份路径";
            this.chkDownload.Size = new System.Drawing.Size(161, 19);
            this.chkDownload.TabIndex = 18;
            // 
            // lblBackupTip
            // 
            this.lblBackupTip.AutoSize = true;
            this.lblBackupTip.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.lblBackupTip.Location = new System.Drawing.Point(98, 9);
            this.lblBackupTip.Name = "lblBackupTip";
            this.lblBackupTip.Size = new System.Drawing.Size(308, 14);
            this.lblBackupTip.TabIndex = 16;
            this.lblBackupTip.Text = "请选择备份文件的存放路径，双击路径框恢复默认路径";
            // 
            // btnHelp
            // 
            this.btnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHelp.Image = eldaVex.Properties.Resources.Help;
            this.btnHelp.Location = new System.Drawing.Point(631, 5);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(54, 23);
            this.btnHelp.TabIndex = 4;
            this.btnHelp.Text = "帮助";
            // 
            // btnBackup
            // 
            this.btnBackup.Location = new System.Drawing.Point(487, 98);
            this.btnBackup.Name = "btnBackup";
            this.btnBackup.Size = new System.Drawing.Size(75, 23);
            this.btnBackup.TabIndex = 3;
            this.btnBackup.Text = "备份";
            this.btnBackup.Click += new System.EventHandler(this.btnBackup_Click);
            // 
            // btnFindBackPath
            // 
            this.btnFindBackPath.Location = new System.Drawing.Point(487, 56);
            this.btnFindBackPath.Name = "btnFindBackPath";
            this.btnFindBackPath.Size = new System.Drawing.Size(75, 23);
            this.btnFindBackPath.TabIndex = 2;
            this.btnFindBackPath.Text = "浏览...";
            this.btnFindBackPath.Click += new System.EventHandler(this.btnFindBackPath_Click);
            // 
            // txtBackPath
            // 
            this.txtBackPath.Location = new System.Drawing.Point(101, 57);
            this.txtBackPath.Name = "txtBackPath";
            this.txtBackPath.Size = new System.Drawing.Size(380, 21);
            this.txtBackPath.TabIndex = 1;
            this.txtBackPath.DoubleClick += new System.EventHandler(this.txtBackPath_DoubleClick);
            // 
            // picBackup
            // 
            this.picBackup.Image = eldaVex.Properties.Resources.Backup;
            this.picBackup.Location = new System.Drawing.Point(11, 6);
            this.picBackup.Name = "picBackup";
            this.picBackup.Size = new System.Drawing.Size(48, 48);
            this.picBackup.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picBackup.TabIndex = 15;
            this.picBackup.TabStop = false;
            // 
            // gbRestore
            // 
            this.gbRestore.Controls.Add(this.pnlRestore);
            this.gbRestore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbRestore.Location = new System.Drawing.Point(0, 190);
            this.gbRestore.Name = "gbRestore";
            this.gbRestore.Size = new System.Drawing.Size(730, 242);
            this.gbRestore.TabIndex = 2;
            this.gbRestore.Text = "数据还原";
            // 
            // pnlRestore
            // 
            this.pnlRestore.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlRestore.Controls.Add(this.lblRestoreTip2);
            this.pnlRestore.Controls.Add(this.lblRestoreWarn);
            this.pnlRestore.Controls.Add(this.lblRestoreTip1);
            this.pnlRestore.Controls.Add(this.picRestore);
            this.pnlRestore.Controls.Add(this.btnRestoreDb);
            this.pnlRestore.Controls.Add(this.lblRestoreTitle);
            this.pnlRestore.Controls.Add(this.btnSelectFileRestore);
            this.pnlRestore.Controls.Add(this.txtFileRestoreSelected);
            this.pnlRestore.Location = new System.Drawing.Point(20, 61);
            this.pnlRestore.Name = "pnlRestore";
            this.pnlRestore.Size = new System.Drawing.Size(688, 123);
            this.pnlRestore.TabIndex = 0;
            // 
            // lblRestoreTip2
            // 
            this.lblRestoreTip2.AutoSize = true;
            this.lblRestoreTip2.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.lblRestoreTip2.Location = new System.Drawing.Point(98, 33);
            this.lblRestoreTip2.Name = "lblRestoreTip2";
            this.lblRestoreTip2.Size = new System.Drawing.Size(244, 14);
            this.lblRestoreTip2.TabIndex = 0;
            this.lblRestoreTip2.Text = "可将备份文件拖放到此处，或按Ctrl+V粘贴";
            // 
            // lblRestoreWarn
            // 
            this.lblRestoreWarn.AutoSize = true;
            this.lblRestoreWarn.ForeColor = System.Drawing.Color.Red;
            this.lblRestoreWarn.Location = new System.Drawing.Point(98, 96);
            this.lblRestoreWarn.Name = "lblRestoreWarn";
            this.lblRestoreWarn.Size = new System.Drawing.Size(172, 14);
            this.lblRestoreWarn.TabIndex = 3;
            this.lblRestoreWarn.Text = "还原后系统将自动重新启动";
            // 
            // lblRestoreTip1
            // 
            this.lblRestoreTip1.AutoSize = true;
            this.lblRestoreTip1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.lblRestoreTip1.Location = new System.Drawing.Point(98, 19);
            this.lblRestoreTip1.Name = "lblRestoreTip1";
            this.lblRestoreTip1.Size = new System.Drawing.Size(172, 14);
            this.lblRestoreTip1.TabIndex = 0;
            this.lblRestoreTip1.Text = "请选择要还原的备份文件";
            // 
            // picRestore
            // 
            this.picRestore.Image = eldaVex.Properties.Resources.Restore;
            this.picRestore.Location = new System.Drawing.Point(11, 5);
            this.picRestore.Name = "picRestore";
            this.picRestore.Size = new System.Drawing.Size(48, 48);
            this.picRestore.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picRestore.TabIndex = 0;
            this.picRestore.TabStop = false;
            // 
            // btnRestoreDb
            // 
            this.btnRestoreDb.Location = new System.Drawing.Point(491, 96);
            this.btnRestoreDb.Name = "btnRestoreDb";
            this.btnRestoreDb.Size = new System.Drawing.Size(75, 23);
            this.btnRestoreDb.TabIndex = 4;
            this.btnRestoreDb.Text = "还原";
            this.btnRestoreDb.Click += new System.EventHandler(this.btnRestoreDb_Click);
            // 
            // lblRestoreTitle
            // 
            this.lblRestoreTitle.AutoSize = true;
            this.lblRestoreTitle.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.lblRestoreTitle.Location = new System.Drawing.Point(98, 5);
            this.lblRestoreTitle.Name = "lblRestoreTitle";
            this.lblRestoreTitle.Size = new System.Drawing.Size(162, 14);
            this.lblRestoreTitle.TabIndex = 0;
            this.lblRestoreTitle.Text = "还原将覆盖当前数据";
            // 
            // btnSelectFileRestore
            // 
            this.btnSelectFileRestore.Location = new System.Drawing.Point(491, 57);
            this.btnSelectFileRestore.Name = "btnSelectFileRestore";
            this.btnSelectFileRestore.Size = new System.Drawing.Size(75, 23);
            this.btnSelectFileRestore.TabIndex = 2;
            this.btnSelectFileRestore.Text = "浏览...";
            this.btnSelectFileRestore.Click += new System.EventHandler(this.btnSelectFileRestore_Click);
            // 
            // txtFileRestoreSelected
            // 
            this.txtFileRestoreSelected.Location = new System.Drawing.Point(101, 58);
            this.txtFileRestoreSelected.Name = "txtFileRestoreSelected";
            this.txtFileRestoreSelected.Properties.ReadOnly = true;
            this.txtFileRestoreSelected.Size = new System.Drawing.Size(380, 21);
            this.txtFileRestoreSelected.TabIndex = 1;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolBoxPaste});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(146, 26);
            // 
            // toolBoxPaste
            // 
            this.toolBoxPaste.Name = "toolBoxPaste";
            this.toolBoxPaste.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.toolBoxPaste.Size = new System.Drawing.Size(145, 22);
            this.toolBoxPaste.Text = "粘贴";
            this.toolBoxPaste.Click += new System.EventHandler(this.toolBoxPaste_Click);
            // 
            // dlgBackup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(730, 432);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.gbRestore);
            this.Controls.Add(this.groupControl3);
            this.Name = "dlgBackup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "数据备份与还原";
            this.Load += new System.EventHandler(this.dlgBackup_Load);
            this.SizeChanged += new System.EventHandler(this.dlgBackup_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBackup)).EndInit();
            this.pnlBackup.ResumeLayout(false);
            this.pnlBackup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkDownload.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBackup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbRestore)).EndInit();
            this.gbRestore.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlRestore)).EndInit();
            this.pnlRestore.ResumeLayout(false);
            this.pnlRestore.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picRestore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFileRestoreSelected.Properties)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
