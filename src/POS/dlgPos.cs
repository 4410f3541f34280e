/*
 * Runs a point-of-sale window built on a DevExpress form. A static Show starts a message loop on a
 * new instance, the constructor resets input state and fills the quick-text list, and the Load
 * handler wires grid, input, network and database events before loading data. When SysCfg.m_bIsPos
 * is set, the form also owns the tray icon, connection-state tracking and the shutdown of the
 * network client and database connection, which FormClosing performs. A disconnect reported by the
 * network client is passed to the UI thread through m_eSetConnectState. Closing checks
 * hide-on-close, pending order rows and backup prompts in that order, and any of them can cancel
 * it.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraWizard;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using System.Drawing.Text;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraNavBar;
using eldaVex.SysManage;
using eldaVex.Basic;
using eldaVex.Data;
using eldaVex.Data.Model;
using eldaVex.POS.Print;
using NetConnect.Net;
using ZalneNex.Utility;

namespace eldaVex.POS
{
    public partial class dlgPos : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Invoked on the UI thread with false when the network client reports a disconnect; if no
        /// handler is attached at that moment, SetConnStateMethod is added first so the call always
        /// has a target.
        /// </summary>
        public event DelegateSetConnectState m_eSetConnectState;

        /// <summary>
        /// Hides Form.Show with a static entry point: Application.Run blocks until this form
        /// closes, and Application.Exit afterwards ends any other message loops still running.
        /// </summary>
        public static new void Show()
        {
            Application.EnableVisualStyles();
            dlgPos dlg = new dlgPos();
            Application.Run(dlg);
            Application.Exit();
        }

        /// <summary>
        /// Static, so a client assigned before Show is shared by every instance; Load subscribes to
        /// its connect events and FormClosing shuts it down, both only in POS mode and only when it
        /// is not null.
        /// </summary>
        public static NetConnect.Net.NetClient NetClient
        {
            get
            {
                return m_netClient;
            }
            set
            {
                m_netClient = value;
            }
        }

        public dlgPos()
        {
            InitializeComponent();

            m_bFirstMaling = true;       //第一次打印菜单
            m_strLastInput = "";
            m_strLastCode = "";
            m_bFirstShow = true;
            // The hot-key helper must exist before Load calls RegisterHotKeys(true); FormClosing
            // later calls RegisterHotKeys(false).
            m_hotKey = new RegisterHotKeyClass();

            // Fifteen fixed entries are added to the quick-text combo box in this order, each
            // fetched from the string lookup by its numeric key.
            cboQuickText.Properties.Items.Add(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(467692));
            cboQuickText.Properties.Items.Add(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(467706));
            cboQuickText.Properties.Items.Add(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(467718));
            cboQuickText.Properties.Items.Add(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(467730));
            cboQuickText.Properties.Items.Add(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(467746));
            cboQuickText.Properties.Items.Add(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(467758));
            cboQuickText.Properties.Items.Add(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(467772));
            cboQuickText.Properties.Items.Add(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(467786));
            cboQuickText.Properties.Items.Add(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(467800));
            cboQuickText.Properties.Items.Add(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(467814));
            cboQuickText.Properties.Items.Add(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(467828));
            cboQuickText.Properties.Items.Add(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(467842));
            cboQuickText.Properties.Items.Add(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(467856));
            cboQuickText.Properties.Items.Add(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(467870));
            cboQuickText.Properties.Items.Add(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(467886));
        }

        private void dlgPos_Load(object sender, EventArgs e)
        {
            WarehouseInfo wacWarehouseInfo;
            // Only a POS install shows the tray icon, watches the network and database connections
            // and starts the database thread; other installs just hide the two POS toolbar items.
            if (SysCfg.m_bIsPos)
            {
                this.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(467902) + ThisPublic.GetUserName();
                notifyIcon.Visible = true;
                notifyIcon.ShowBalloonTip(100, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(467922), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(467930), ToolTipIcon.Info);
                notifyIcon.Icon = this.Icon;
                InitTray();
                // The handler is attached only when a client was assigned before the form loaded;
                // a client assigned later has no disconnect handler from this form.
                if (m_netClient != null)
                    m_netClient.ConnectEventHandler += new NetConnect.Net.NetClient.ConnectServerEventDelegate(m_client_ConnectEventHandler);
                DataMgrSql.Instance.Connection.StateChange += new StateChangeEventHandler(Connection_StateChange);
                // Marks the connection as up at start-up; within this class it is set to false
                // only through m_client_ConnectEventHandler.
                SetConnStateMethod(true);
                InitDbThread();
                ThisPublic.InitDevices();
            }
            else
            {
                bbiPosFunction2.Visibility = BarItemVisibility.Never;
                bbiPosFunction1.Visibility = BarItemVisibility.Never;
            }
            if (!SysCfg.m_bUseMemberInPos)
                CloseMemberPanel();
            InitPanels();
            InitControls();
            ThisPublic.InitGridView(gvOrder, true, false, false, new GridColumn[] { colPrice, colAmount });
            colItemName.Caption = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(133922);
            // The sale count and gift count columns are handed to InitGridPower_Count together, so
            // one count-permission setting covers both.
            GridColumn[] colQty;
            colQty = new GridColumn[2];
            colQty[0] = colCount;
            colQty[1] = colGiftCount;
            ThisPublic.InitGridPower_Count(colQty);
            this.FormClosing += new FormClosingEventHandler(dlgPos_FormClosing);
            this.KeyDown += new KeyEventHandler(dlgPos_KeyDown);
            dlgCustomField.InitCustomFieldCols(gvItems, new GridColumn[] { colItemCustom1, colItemCustom2, colItemCustom3, colItemCustom4 });
            dlgCustomField.InitCustomFieldCols(gvOrder, new GridColumn[] { colOrderCustom1, colOrderCustom2, colOrderCustom3, colOrderCustom4 });
            gvOrder.Click += new EventHandler(gvOrder_Click);
            gvOrder.FocusedRowChanged += new FocusedRowChangedEventHandler(gvOrder_FocusedRowChanged);
            gvOrder.KeyDown += new KeyEventHandler(gvOperate_KeyDown);
            UpdateSummary(gvOrder);
            txtInput.EditValueChanged += new EventHandler(txtInput_EditValueChanged);
            txtInput.EditValueChanging += new ChangingEventHandler(txtInput_EditValueChanging);
            txtInput.KeyDown += new KeyEventHandler(Input_KeyDown);
            // txtCode has two KeyDown handlers, and they run in the order added: Input_KeyDown
            // before txtCardNo_KeyDown.
            txtCode.KeyDown += new KeyEventHandler(Input_KeyDown);
            txtCode.KeyDown += new KeyEventHandler(txtCardNo_KeyDown);
            txtMember.KeyDown += new KeyEventHandler(txtMember_KeyDown);
            txtMember.Click += new EventHandler(beCard_Click);
            txtMember.ButtonClick += new ButtonPressedEventHandler(beCard_ButtonClick);
            txtCode.Focus();
            RegisterHotKeys(true);
            OpenScale(true);
            InitCategories();
            LoadData();
            // If the login location has no warehouse record, the status caption keeps its designer
            // text.
            wacWarehouseInfo = (WarehouseInfo)DataCRUD.GetWarehouseInfo(SysCfg.m_nLoginLocationID);
            if (wacWarehouseInfo != null)
                bsiWarehouse.Caption = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(467962) + wacWarehouseInfo.Name;
            DisplayHandler.SendData(DisplayHandler.DisplayCommand.dcCls, new object[] { 0m, 0m });
            // The same permission value fills both final arguments of InitGridColumnConfig, so
            // users with column-configuration power get both options and others get neither.
            bool bIsPLUCategoryMode = DataUser.HasPower(PowerType.Others_ConfigureColumn);
            ZalneNex.Dev.DevColumnConfig.Instance.InitGridColumnConfig(gvOrder, gcOrder.ContextMenuStrip, this.Name, bIsPLUCategoryMode, bIsPLUCategoryMode);
            InitStatus();
        }

        private void dlgPos_FormClosing(object sender, FormClosingEventArgs e)
        {
            // With hide-on-close configured, a POS close that does not have m_bExit set is
            // cancelled and the form is locked instead, so none of the shutdown steps below run.
            if (SysCfg.m_bIsPos && !m_bExit && SysCfg.m_bPosCloseHide)
            {
                e.Cancel = true;
                Lock(false);
                return;
            }
            // Only a user-initiated close with order rows asks for confirmation; other close
            // reasons, such as Application.Exit or Windows shutdown, skip the question.
            if (gvOrder.RowCount > 0 && e.CloseReason == CloseReason.UserClosing)
            {
                ZalneNex.PublicFunc.PlayErrorSound();
                if (!ZalneNex.Dev.PublicFunc.MsgQuestion(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(467978)))
                {
                    e.Cancel = true;
                    return;
                }
            }
            if (SysCfg.m_bIsPos)
            {
                if (e.CloseReason == CloseReason.UserClosing)
                {
                    // When both backup flags are set, the backup confirmation dialog replaces the
                    // logout question and Cancel aborts the close; otherwise the user confirms
                    // logout first, and an Exit backup runs only after a yes.
                    if (SysCfg.m_bExitBackup && SysCfg.m_bExitBackupAlarm)
                    {
                        if (dlgBackupConfirm.DoBackup() == DialogResult.Cancel)
                        {
                            e.Cancel = true;
                            return;
                        }
                    }
                    else
                    {
                        if (!ZalneNex.Dev.PublicFunc.MsgQuestion(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(273382) + ThisPublic.GetUserName()))
                        {
                            e.Cancel = true;
                            return;
                        }
                        if (SysCfg.m_bExitBackup)
                        {
                            dlgBackup.BackupDb(BackupType.Exit);
                        }
                    }
                }
                // Teardown order matters: state and the logoff log are saved while the database
                // connection is still open, and the state handler is detached before the
                // connection is closed so the close does not raise it.
                notifyIcon.Dispose();
                SaveState();
                DataCRUD.SaveLog(LogType.Logoff, "");
                DataMgrSql.Instance.Connection.StateChange -= new StateChangeEventHandler(Connection_StateChange);
                if (m_netClient != null)
                {
                    m_netClient.SendConnectClose();
                    m_netClient.Disconnect();
                    m_netClient.Exit();
                }
                DataMgrSql.Instance.Connection.Close();
            }
            // Hot keys and the scale are released in every mode, matching the unconditional calls
            // made in Load.
            RegisterHotKeys(false);
            OpenScale(false);
        }

        /// <summary>
        /// Passes every message to the base form unchanged.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
        }

        /// <summary>
        /// Every connection event is logged with its type name; only cetDisconnected changes the
        /// displayed state. Invoke runs the handler on the form's UI thread and blocks until it has
        /// finished.
        /// </summary>
        public void m_client_ConnectEventHandler(ConnectEventType cetType, params object[] args)
        {
            ZalneNex.PublicFunc.ShowLog(new string[] { TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(273406), cetType.ToString() });
            if (cetType == ConnectEventType.cetDisconnected)
            {
                if (m_eSetConnectState == null)
                    m_eSetConnectState += new DelegateSetConnectState(SetConnStateMethod);
                this.Invoke(m_eSetConnectState, new object[] { false });
            }
        }
    }
}
