/*
 * A modal point-of-sale return dialog. The static Show method can suspend POS rendering, creates
 * the form, stores an optional flow number, shows it modally and reports whether it closed with
 * OK, then resumes rendering. While loading, the form wires grid and editor events and applies
 * permission-based column settings and custom-field columns. It then switches the scale on, loads
 * settings and the status bar, and loads the passed sales bill if there is one. Closing switches
 * the scale off, which pairs with the switch-on done during loading.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using ZalneNex;
using ZalneNex.Utility;
using eldaVex.Basic;
using eldaVex.Data;
using eldaVex.Data.Model;
using eldaVex.POS.Print;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace eldaVex.POS
{
    #region dlgPosReturn
    public partial class dlgPosReturn : XtraForm
    {
        #region Member
        decimal m_dbRChargeBear;
        decimal m_dbPayTotal;
        decimal m_dbDiscount;
        decimal m_dbGoodsTotal;
        decimal m_dbReturnTotal;
        decimal m_dbChange;
        decimal m_dbPoint;
        decimal m_dbCardPay;
        public decimal m_dbTotalPoint;
        public decimal m_dbExchangePoint;
        public decimal m_dbExchangeMoney;
        public decimal m_dbReturn;
        /// <summary>
        /// These two are static, so every instance of the dialog shares them and their values
        /// persist after one dialog closes.
        /// </summary>
        static string _strCurRefNo;
        static int _nYear;
        string _FilPath = "";
        public decimal m_dbRound;
        public decimal m_dbMaLing;
        public bool m_bFirstMaling = true;
        DataTable m_tbGoodsQuery;
        /// <summary>
        /// Empty means no bill was given. Show sets this before the form is displayed, and the Load
        /// handler reads it.
        /// </summary>
        string m_strFlowNo = "";
        decimal m_dbReCharge;
        public decimal m_dbCash;
        public decimal m_dbStore;
        public decimal m_dbBank;
        public decimal m_dbVoucher;
        /// <summary>
        /// Defaults to card payment until something assigns another type.
        /// </summary>
        public PayType m_ptType = PayType.Card;
        MemberInfo m_CurGoods;
        bool m_bFirst = true;
        DevExpress.XtraEditors.Repository.RepositoryItemComboBox m_cmbOperate;
        decimal m_dbActuallyPay;
        SerialControlScale m_Scale;
        IContainer components;
        PanelControl panelTop;
        LabelControl lblRefNo;
        ButtonEdit edtRefNo;
        LabelControl lblFlowNo;
        ButtonEdit edtFlowNo;
        PanelControl panelGrid;
        GridControl gridGoods;
        GridView gvGoods;
        GridColumn colField01;
        GridColumn colField02;
        GridColumn colField03;
        GridColumn colField04;
        GridColumn colCount;
        GridColumn colField05;
        SimpleButton btnOK;
        SimpleButton btnCancel;
        LabelControl lblTitle;
        BarManager barManager;
        Bar barStatus;
        BarDockControl barDockControlTop;
        BarDockControl barDockControlBottom;
        BarDockControl barDockControlLeft;
        BarDockControl barDockControlRight;
        BarCheckItem bciOption;
        ContextMenuStrip menuColumn;
        ToolStripMenuItem menuItem1;
        ToolStripMenuItem menuItem2;
        ToolStripMenuItem menuItem3;
        ToolStripMenuItem menuItem4;
        ToolStripSeparator menuSeparator1;
        ToolStripMenuItem menuItem5;
        ToolStripMenuItem menuItem6;
        ToolStripMenuItem menuItem7;
        ToolStripSeparator menuSeparator2;
        ToolStripMenuItem menuHelp;
        ToolStripMenuItem menuItem8;
        BarStaticItem bsiStatus;
        LabelControl lblHelp;
        PanelControl panelBottom;
        CalcEdit calcMoney;
        LabelControl lblMoney;
        ButtonEdit edtMember;
        LabelControl lblMember;
        LabelControl lblInfo1;
        LabelControl lblInfo2;
        GridColumn colField06;
        CheckEdit chkOption1;
        CheckEdit chkOption2;
        LabelControl lblInfo3;
        LabelControl lblType;
        ComboBoxEdit cmbType;
        SimpleButton btnQuery;
        GridControl gridDetail;
        GridView gvDetail;
        GridColumn colField07;
        GridColumn colField08;
        GridColumn colField09;
        GridColumn colField10;
        GridColumn colField11;
        GridColumn colField12;
        GridColumn colField13;
        GridColumn colField14;
        GridColumn colReturnCount;
        GridColumn colField15;
        GridColumn colField16;
        GridColumn colField17;
        GridColumn colField18;
        GridColumn colField19;
        ContextMenuStrip menuGrid;
        ToolStripMenuItem menuDelete;
        GridColumn colField20;
        GridColumn colField21;
        GridColumn colField22;
        GridColumn colField23;
        GridColumn colField24;
        GridColumn colField25;
        GridColumn colField26;
        GridColumn colAmount;
        GridColumn colField27;
        GridColumn colCustom1;
        GridColumn colCustom2;
        GridColumn colCustom3;
        GridColumn colCustom4;
        GridColumn colDetailCustom1;
        GridColumn colDetailCustom2;
        GridColumn colDetailCustom3;
        GridColumn colDetailCustom4;
        GridColumn colField28;
        GridColumn colField29;
        GridColumn colPrice;
        #endregion

        /// <summary>
        /// Only builds the designer controls; all event wiring and data setup happens later in the
        /// Load handler.
        /// </summary>
        public dlgPosReturn()
        {
            InitializeComponent();
        }

        #region 方法
        /// <summary>
        /// Passes an empty flow number, so the Load handler skips loading a sales bill.
        /// </summary>
        public static bool Show(bool bNeedRender)
        {
            return Show(bNeedRender, "");
        }

        public static bool Show(bool bNeedRender, string strFlowNo)
        {
            dlgPosReturn frm;
            bool rv;

            if (bNeedRender)
            {
                POSPub.SuspendRender();
            }

            frm = new dlgPosReturn();
            // This must be assigned before ShowDialog, because ShowDialog raises Load and Load
            // checks this value.
            frm.m_strFlowNo = strFlowNo;
            // Returns true only for DialogResult.OK. Cancel, or any other way of closing, gives
            // false.
            rv = frm.ShowDialog() == DialogResult.OK;
            if (bNeedRender)
            {
                // Rendering is resumed only when this call suspended it, so the suspend and resume
                // calls stay balanced.
                POSPub.ResumeRender();
            }
            return rv;
        }
        #endregion

        #region Property
        /// <summary>
        /// The table is created on first access, and that same instance is returned on every later
        /// access.
        /// </summary>
        public DataTable TableGoodsQuery
        {
            get
            {
                if (m_tbGoodsQuery == null)
                {
                    m_tbGoodsQuery = POSPub.CreateTable_Goods();
                }

                return m_tbGoodsQuery;
            }
        }
        #endregion

        private void dlgReturn_Load(object sender, EventArgs e)
        {
            // When POS member use is turned off in the system configuration, the member panel is
            // closed.
            if (!SysCfg.m_bUseMemberInPos)
            {
                this.CloseMemberPanel();
            }
            // This subscription makes closing the form call SwitchScale(false), which undoes the
            // SwitchScale(true) further down.
            this.FormClosing += new FormClosingEventHandler(this.dlgPosReturn_FormClosing);
            // Whether the price and amount columns of the goods grid show depends on the user's
            // out-price permission.
            eldaVex.Data.ThisPublic.InitGridPower_OutPrice(this.gvGoods, new GridColumn[] { this.colPrice, this.colAmount });
            this.cmbType.Text = "";
            // Both the sold quantity and the return quantity columns go through the count
            // permission check together.
            GridColumn[] cols = new GridColumn[2];
            cols[0] = this.colCount;
            cols[1] = this.colReturnCount;
            eldaVex.Data.ThisPublic.InitGridPower_Count(cols);
            // Each grid gets its own four custom-field columns: the detail grid and the goods grid
            // are set up separately.
            eldaVex.Basic.dlgCustomField.InitCustomFieldCols(this.gvDetail, new GridColumn[] { this.colDetailCustom1, this.colDetailCustom2, this.colDetailCustom3, this.colDetailCustom4 });
            eldaVex.Basic.dlgCustomField.InitCustomFieldCols(this.gvGoods, new GridColumn[] { this.colCustom1, this.colCustom2, this.colCustom3, this.colCustom4 });
            this.gvGoods.DoubleClick += new EventHandler(this.gvGoods_DoubleClick);
            this.gvGoods.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvGoods_KeyDown);
            this.InitGridView(this.gvGoods);
            this.edtFlowNo.Enter += new EventHandler(this.edtFlowNo_Enter);
            this.edtFlowNo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtFlowNo_ButtonClick);
            this.edtFlowNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.edtFlowNo_KeyDown);
            this.edtRefNo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtRefNo_ButtonClick);
            this.edtRefNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.edtRefNo_KeyDown);
            // The goods grid is initialized here, before the column configuration and grid setup
            // steps that follow.
            this.gridGoods.ForceInitialize();
            this.chkOption1.Checked = true;
            this.chkOption2.Checked = false;
            // This single permission is passed for both permission arguments of the column
            // configuration, so users without it get neither.
            bool bPowerOnly = eldaVex.Data.DataUser.HasPower(PowerType.Others_ConfigureColumn);
            ZalneNex.Dev.DevColumnConfig.Instance.InitGridColumnConfig(this.gvGoods, this.menuColumn, this.Name, bPowerOnly, bPowerOnly);
            this.InitHelp();
            this.SwitchScale(true);
            this.LoadSetting();
            this.InitStatusBar();
            // The bill is loaded last, only when a flow number was given, after every grid, event
            // and setting is in place.
            if (m_strFlowNo != "")
            {
                this.LoadSalesBill(m_strFlowNo);
            }
        }

        /// <summary>
        /// Switches the scale off whenever the form closes, whatever the dialog result.
        /// </summary>
        private void dlgPosReturn_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.SwitchScale(false);
        }

        /// <summary>
        /// Sets the same return help topic on the form, the help label and the help menu item, and
        /// applies touch style to four controls.
        /// </summary>
        private void InitHelp()
        {
            HelpManager.Instance.SetHelp(this, HelpType.销售退货);
            HelpManager.Instance.SetHelp(this.lblHelp, HelpType.销售退货);
            HelpManager.Instance.SetHelp(this.menuHelp, HelpType.销售退货);
            POSPub.SetTouchStyle(this.lblHelp);
            POSPub.SetTouchStyle(this.edtFlowNo);
            POSPub.SetTouchStyle(this.edtRefNo);
            POSPub.SetTouchStyle(this.btnCancel);
        }
    }
    #endregion
}
