/*
 * Shows the stock batches at the login location whose expiration date has passed, and lets the
 * user narrow that list in memory. The static NeedToShow counts matching batches in the database
 * so a caller can decide whether to open the form at all. On load the form wires up the grid, the
 * menu, help and column configuration, and copies the alarm settings into its controls. It then
 * sets m_bFilterInitEnd and queries once into a DataTable bound to the grid. Later filter edits
 * only rewrite that table's DefaultView.RowFilter through Filter, without querying again, and
 * closing saves the alarm checkbox back into the system config.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using ZalneNex.Db;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Control;
using DevExpress.XtraPrintingLinks;  
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;   
using DevExpress.XtraGrid.Views.Card.ViewInfo;
using DevExpress.XtraGrid.Views.BandedGrid.ViewInfo;  
using DevExpress.XtraGrid.Views.Layout;

using eldaVex.Data;
using ZalneNex.Dev;
using ZalneNex.Interface;  
using ZalneNex.Utility;
using ZalneNex;
using ZalneNex.Dev.Temp;

namespace eldaVex.Report
{
    /// <summary>
    /// 保质期提醒窗口
    /// </summary>
    public class dlgGoodsExpiration : DevExpress.XtraEditors.XtraForm, IRefresh, IPrint, IExport
    {
        /// <summary>
        /// 窗口加载完成后才允许过滤和刷新
        /// </summary>
        private bool m_bFilterInitEnd;

        /// <summary>
        /// 判断是否需要弹出保质期提醒界面
        /// </summary>
        public static bool NeedToShow()
        {
            // 当前配置为不启用保质期提醒时直接返回假
            if (!SysCfg.m_bUseExpirationAlarm)
                return false;

            // The placeholder {1} takes the login location ID. Batches are counted when they still
            // hold stock and expire both before now and before now plus ExpirationDaysAlarm days.
            // With ExpirationDaysAlarm = 5, a batch expiring in 3 days passes the second test but
            // fails the first, so it is not counted.
            string sql = string.Format(
                @"SELECT COUNT(*) FROM GoodsBatchs 
                    WHERE LocationID = {1}
                        AND Quantity > 0 AND ExpirationDate < GETDATE()
                        AND Quantity > 0
                        AND ExpirationDate < DATEADD(DAY, 
                                            (SELECT ExpirationDaysAlarm 
                                            FROM SCSysConfigs (NOLOCK)),
                                            GETDATE())", 1, SysCfg.m_nLoginLocationID);
            object obj = DataMgrSql.Instance.ExecuteScale(sql);
            // A result that is not an int, such as null, is treated as nothing to show.
            if (!(obj is int))
                return false;
            return (int)obj > 0;
        }

        public dlgGoodsExpiration()
        {
            InitializeComponent();
        }  

        /// <summary>
        /// 窗口加载事件
        /// </summary>
        private void dlgGoodsExpiration_Load(object sender, EventArgs e)
        {
            // Hooked here rather than in the designer, so the settings are saved only for a form
            // that has been loaded.
            FormClosing += new FormClosingEventHandler(
                dlgGoodsExpiration_FormClosing);

            ZalneNex.Dev.DevFunc.InitGrid(gridView, new GridColumn[0]);

            // Colours the LevelTypeName cells; see gridView_CustomDrawCell.
            gridView.CustomDrawCell += new RowCellCustomDrawEventHandler(
                gridView_CustomDrawCell);

            eldaVex.Data.ThisPublic.InitGridPower_Count(new GridColumn[] { colQuantity });

            DevBaseEdit.DobleClickClear(new BaseEdit[] { txtGoodsName, txtCateName, txtSupplier });

            // 构建右键菜单
            InitPopMenu();

            InitHelp();

            ctlGoodsType.EditID = 0;

            // 配置列
            DevColumnConfig.Instance.InitGridColumnConfig(gridView, contextMenu,
                Name,
                DataUser.HasPower(PowerType.Others_ConfigureColumn),
                DataUser.HasPower(PowerType.Others_ConfigureColumn));

            // These assignments run before m_bFilterInitEnd is set, so the change events they
            // raise return early in chkUseAlarm_CheckedChanged and Filter.
            chkUseAlarm.Checked = SysCfg.m_bUseExpirationAlarm;
            calcDays.Value = SysCfg.m_nExpirationDaysAlarm;

            // From here on, RefreshTheData, Filter and the alarm checkbox handler take effect.
            m_bFilterInitEnd = true;

            RefreshTheData(null, EventArgs.Empty);
        }  

        /// <summary>
        /// 窗口关闭事件
        /// </summary> 
        void dlgGoodsExpiration_FormClosing(object sender,
            FormClosingEventArgs e)
        {
            // Only the alarm flag is written back; the day count in calcDays is not stored.
            SysCfg.m_bUseExpirationAlarm = chkUseAlarm.Checked;

            SysCfg.SaveWarehouseConfig();
        }

        /// <summary>
        /// 值不大于0的单元格以红色显示
        /// </summary>
        void gridView_CustomDrawCell(object sender,
            RowCellCustomDrawEventArgs e)
        {
            // Only int values in the LevelTypeName column are recoloured: 0 or -3 turn red, 4
            // keeps the default colour, and null or text values are left alone.
            if (e.Column.FieldName != "LevelTypeName")
                return;
            if (!(e.CellValue is int))
                return;
            if ((int)e.CellValue > 0)
                return;
            e.Appearance.ForeColor = Color.Red;
        }

        /// <summary>
        /// 注册帮助
        /// </summary>
        private void InitHelp()
        {
            // The form, the help button and the help menu item all point to the same help topic.
            HelpManager.Instance.Add(this, ZalneNex.Utility.HelpType.保质期提醒);

            HelpManager.Instance.AddClick(btnHelp, ZalneNex.Utility.HelpType.保质期提醒);

            HelpManager.Instance.AddClick(toolHelp, ZalneNex.Utility.HelpType.保质期提醒);
        }

        #region  IPreview  成员

        /// <summary>
        /// 刷新报表数据
        /// </summary>
        void IRefresh.OnRefresh(object sender, EventArgs e) { RefreshTheData(sender, e); }

        public void RefreshTheData(object sender, EventArgs e)
        {
            // Before Load finishes this does nothing, so an early IRefresh call cannot query or
            // bind.
            if (!this.m_bFilterInitEnd)
                return;

            // Selects in-stock batches at the login location whose expiration date is already
            // past. CONVERT(INT, Quantity) drops the fraction, so 2.7 shows as 2.
            string strSql = string.Format(
                @"SELECT 
                        1 TheType,      -- 保质期提醒
                        SPCateID,
                        SPCateName,
                        GoodsName,
                        SupplierID,
                        SupplierName,
                        CONVERT(INT, Quantity) Quantity,
                        UnitName,
                        ExpirationDate,                        
                        LevelTypeName  
                    FROM [view_GoodsBatchs]
                        WHERE LocationID = {1}
                            AND Quantity > 0
                            AND ExpirationDate < GETDATE()
                            ",
                            1, SysCfg.m_nLoginLocationID);

            DataTable dt = DataMgrSql.Instance.ExecuteForTable(strSql);

            // Filter depends on DataSource being this DataTable, because it sets
            // DefaultView.RowFilter on it.
            gridControl.DataSource = dt;

            // A new table's view starts with no RowFilter, so the current filter controls are
            // applied again.
            Filter();                               
        }

        /// <summary>
        /// Builds a DataView RowFilter expression, not SQL. Each condition is appended with a
        /// leading " AND ", and the first one is cut off at the end.
        /// </summary>
        protected void Filter()
        {
            if (!this.m_bFilterInitEnd)
                return;

            string strFilter = "";

            // An ID of 0 means all categories, so no category condition is added.
            if (ctlGoodsType.ID > 0)
            {
                strFilter += string.Format(
                    " AND SPCateID IN ({0}) ",
                    ctlGoodsType.GetChildIDs());
            }
            if (txtGoodsName.Text.Trim() != "")
            {
                // Quotes are doubled so the text stays inside the LIKE literal; '%x%' matches
                // names containing x.
                strFilter += string.Format(
                    " AND GoodsName LIKE '%{0}%' ", txtGoodsName.Text.Trim().Replace("'", "''"));
            }
            if (txtCateName.Text.Trim() != "")
            {
                strFilter += string.Format(
                    " AND SPCateName LIKE '%{0}%' ", txtCateName.Text.Trim().Replace("'", "''"));
            }
            // The supplier condition needs both a non-null EditValue and non-blank text.
            if (txtSupplier.EditValue != null)
            {
                if (txtSupplier.Text.Trim() != "")
                {
                    strFilter += string.Format(
                        " AND SupplierName LIKE '%{0}%' ", txtSupplier.Text.Trim().Replace("'", "''"));
                }
            }

            // Neither box checked, or only Expired checked, both yield "Quantity > 0". With Near
            // expiry checked and calcDays = 5, rows expiring on or before today plus 5 days are
            // kept.
            if (chkExpired.Checked || chkNearExpiry.Checked)
            {
                if (chkExpired.Checked)
                {
                    strFilter += " AND Quantity > 0 ";
                }
                if (chkNearExpiry.Checked)
                {
                    strFilter += string.Format(
                        " AND ExpirationDate <= #{0:MM/dd/yyyy}# ",
                        DateTime.Today.AddDays((int)(calcDays.Value)));
                }
            }
            else
            {
                strFilter += " AND Quantity > 0 ";
            }

            if (strFilter.Length > 0)
            {
                // " AND Quantity > 0 " becomes "Quantity > 0 ".
                strFilter = strFilter.Remove(0, " AND ".Length);
            }

            // A malformed expression or a null DataSource throws here; the error is logged with
            // the filter text instead of being raised.
            try
            {
                (gridControl.DataSource as DataTable).
                    DefaultView.RowFilter = strFilter;
            }
            catch (Exception exp)
            {
                ZalneNex.PublicFunc.ShowLog(exp, MethodInfo.GetCurrentMethod(),
                    strFilter);
            }
        }

        /// <summary>
        /// Shared handler for every filter editor; see InitializeComponent for the wiring.
        /// </summary>
        private void Edit_EditValueChanged(object sender, EventArgs e)
        {
            Filter();
        }

        #endregion

        #region  IExportable  成员

        public void Print(bool bPreview)
        {
            // bPreview is not passed on; printing goes through ThisPublic with the form title.
            eldaVex.Data.ThisPublic.Print((DevExpress.XtraGrid.GridControl)this.gridControl, this.Text);
        }

        public void Export()
        {
            eldaVex.Data.ThisPublic.Export((DevExpress.XtraGrid.GridControl)this.gridControl, this.Text);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            Print(true);
        }

        private void btnOutput_Click(object sender, EventArgs e)
        {
            Export();
        }

        #endregion

        #region 右键菜单

        /// <summary>
        /// 构造右键菜单的点击项
        /// </summary>
        public void InitPopMenu()
        {
            // The menu items reuse the button handlers, so the menu and the buttons behave the
            // same.
            toolPrint.Click += 
                new EventHandler(btnPrint_Click);
            toolExport.Click += new EventHandler(btnOutput_Click);
            toolCopy.Click += new EventHandler(Copy_Click);
        }

        /// <summary>
        /// 点击复制的一些操作
        /// </summary>
        private void Copy_Click(object sender, EventArgs e)
        {
            ThisPublic.Copy(gridView);
        }

        #endregion

        #region  启用提醒切换

        /// <summary>
        /// 取消启用保质期提醒时给出提示
        /// </summary>
        private void chkUseAlarm_CheckedChanged(object sender, System.EventArgs e)
        {
            // A message appears only when the user unchecks the box after load; checking it shows
            // nothing.
            if (!m_bFilterInitEnd)
                return;
            if (chkUseAlarm.Checked)
                return;

            ZalneNex.Dev.PublicFunc.MsgSuccess("刷新出货单数据成功");
        }

        #endregion

        #region  即将过期切换 

        /// <summary>
        /// 切换即将过期的过滤
        /// </summary>
        private void chkNearExpiry_CheckedChanged(object sender, System.EventArgs e)
        {
            // The day count matters only for the near-expiry condition, so it is editable only
            // while that box is checked.
            calcDays.Enabled = chkNearExpiry.Checked; 

            // Toggling changes which condition Filter adds, so the filter is rebuilt at once.
            Edit_EditValueChanged(null, System.EventArgs.Empty);
        }

        #endregion

        #region  资源释放

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion 

        #region 窗体设计器生成的代码

        /// <summary>
        /// Wires ctlGoodsType, the three text boxes, calcDays and chkExpired to
        /// Edit_EditValueChanged, and chkNearExpiry to its own handler. Load is hooked here too,
        /// which is where the runtime setup starts.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProduceDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemainDays = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl = new DevExpress.XtraEditors.GroupControl();
            this.ctlGoodsType = new ZalneNex.Dev.Temp.ControlGoodsType();
            this.chkNearExpiry = new DevExpress.XtraEditors.CheckEdit();
            this.chkExpired = new DevExpress.XtraEditors.CheckEdit();
            this.chkUseAlarm = new DevExpress.XtraEditors.CheckEdit();
            this.calcDays = new DevExpress.XtraEditors.CalcEdit();
            this.btnOutput = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
            this.lblGoodsType = new DevExpress.XtraEditors.LabelControl();
            this.txtSupplier = new DevExpress.XtraEditors.TextEdit();
            this.lblSupplier = new DevExpress.XtraEditors.LabelControl();
            this.txtCateName = new DevExpress.XtraEditors.TextEdit();
            this.txtGoodsName = new DevExpress.XtraEditors.TextEdit();
            this.lblCateName = new DevExpress.XtraEditors.LabelControl();
            this.lblGoodsName = new DevExpress.XtraEditors.LabelControl();
            this.colGoodsCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBatchNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.toolPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.toolExport = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.toolHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSpec = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSupplier = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExpirationDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).BeginInit();
            this.groupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlGoodsType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNearExpiry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExpired.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseAlarm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcDays.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCateName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            this.contextMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // colUnit
            // 
            this.colUnit.Caption = "单位";
            this.colUnit.FieldName = "UnitName";
            this.colUnit.Name = "colUnit";
            this.colUnit.Visible = true;
            this.colUnit.VisibleIndex = 3;
            this.colUnit.Width = 100;
            // 
            // colGoodsName
            // 
            this.colGoodsName.Caption = "商品名称";
            this.colGoodsName.FieldName = "GoodsName";
            this.colGoodsName.Name = "colGoodsName";
            this.colGoodsName.SummaryItem.DisplayFormat = "共{0}条";
            this.colGoodsName.SummaryItem.FieldName = "商品名称";
            this.colGoodsName.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colGoodsName.Visible = true;
            this.colGoodsName.VisibleIndex = 1;
            this.colGoodsName.Width = 100;
            // 
            // colProduceDate
            // 
            this.colProduceDate.AppearanceCell.Options.UseTextOptions = true;
            this.colProduceDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colProduceDate.AppearanceHeader.Options.UseTextOptions = true;
            this.colProduceDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colProduceDate.Caption = "生产日期";
            this.colProduceDate.FieldName = "ProduceDate";
            this.colProduceDate.Name = "colProduceDate";
            this.colProduceDate.Visible = true;
            this.colProduceDate.VisibleIndex = 8;
            // 
            // colCategory
            // 
            this.colCategory.Caption = "类别";
            this.colCategory.FieldName = "SPCateName";
            this.colCategory.Name = "colCategory";
            this.colCategory.Visible = true;
            this.colCategory.VisibleIndex = 4;
            // 
            // colRemainDays
            // 
            this.colRemainDays.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.colRemainDays.AppearanceCell.Options.UseFont = true;
            this.colRemainDays.AppearanceCell.Options.UseTextOptions = true;
            this.colRemainDays.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRemainDays.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.colRemainDays.AppearanceHeader.Options.UseFont = true;
            this.colRemainDays.AppearanceHeader.Options.UseTextOptions = true;
            this.colRemainDays.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRemainDays.Caption = "LevelTypeName";
            this.colRemainDays.FieldName = "LevelTypeName";
            this.colRemainDays.Name = "colRemainDays";
            this.colRemainDays.Visible = true;
            this.colRemainDays.VisibleIndex = 10;
            // 
            // groupControl
            // 
            this.groupControl.Controls.Add(this.ctlGoodsType);
            this.groupControl.Controls.Add(this.chkNearExpiry);
            this.groupControl.Controls.Add(this.chkExpired);
            this.groupControl.Controls.Add(this.chkUseAlarm);
            this.groupControl.Controls.Add(this.calcDays);
            this.groupControl.Controls.Add(this.btnOutput);
            this.groupControl.Controls.Add(this.btnPrint);
            this.groupControl.Controls.Add(this.btnHelp);
            this.groupControl.Controls.Add(this.lblGoodsType);
            this.groupControl.Controls.Add(this.txtSupplier);
            this.groupControl.Controls.Add(this.lblSupplier);
            this.groupControl.Controls.Add(this.txtCateName);
            this.groupControl.Controls.Add(this.txtGoodsName);
            this.groupControl.Controls.Add(this.lblCateName);
            this.groupControl.Controls.Add(this.lblGoodsName);
            this.groupControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupControl.Location = new System.Drawing.Point(0, 350);
            this.groupControl.Name = "groupControl";
            this.groupControl.Size = new System.Drawing.Size(984, 82);
            this.groupControl.TabIndex = 1;
            this.groupControl.Text = "查询条件";
            // 
            // ctlGoodsType
            // 
            this.ctlGoodsType.EditID = 0;
            this.ctlGoodsType.EditValue = "全部";
            this.ctlGoodsType.EnterMoveNextControl = true;
            this.ctlGoodsType.ID = 0;
            this.ctlGoodsType.Location = new System.Drawing.Point(53, 29);
            this.ctlGoodsType.Name = "ctlGoodsType";
            this.ctlGoodsType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctlGoodsType.Size = new System.Drawing.Size(111, 21);
            this.ctlGoodsType.TabIndex = 1;
            this.ctlGoodsType.EditValueChanged += new System.EventHandler(this.Edit_EditValueChanged);
            // 
            // chkNearExpiry
            // 
            this.chkNearExpiry.Location = new System.Drawing.Point(300, 58);
            this.chkNearExpiry.Name = "chkNearExpiry";
            this.chkNearExpiry.Properties.Caption = "即将过期";
            this.chkNearExpiry.Size = new System.Drawing.Size(75, 19);
            toolTipItem1.Text = "显示在指定天数内将要过期的商品";
            superToolTip1.Items.Add(toolTipItem1);
            this.chkNearExpiry.SuperTip = superToolTip1;
            this.chkNearExpiry.TabIndex = 10;
            this.chkNearExpiry.CheckedChanged += new System.EventHandler(this.chkNearExpiry_CheckedChanged);
            // 
            // chkExpired
            // 
            this.chkExpired.Location = new System.Drawing.Point(210, 58);
            this.chkExpired.Name = "chkExpired";
            this.chkExpired.Properties.Caption = "已过期";
            this.chkExpired.Size = new System.Drawing.Size(75, 19);
            toolTipItem2.Text = "显示已经过期的商品";
            superToolTip2.Items.Add(toolTipItem2);
            this.chkExpired.SuperTip = superToolTip2;
            this.chkExpired.TabIndex = 9;
            this.chkExpired.CheckedChanged += new System.EventHandler(this.Edit_EditValueChanged);
            // 
            // chkUseAlarm
            // 
            this.chkUseAlarm.EditValue = true;
            this.chkUseAlarm.Location = new System.Drawing.Point(51, 58);
            this.chkUseAlarm.Name = "chkUseAlarm";
            this.chkUseAlarm.Properties.Caption = "登录时提醒过期商品";
            this.chkUseAlarm.Size = new System.Drawing.Size(129, 19);
            toolTipItem3.Text = "登录时是否弹出保质期提醒";
            superToolTip3.Items.Add(toolTipItem3);
            this.chkUseAlarm.SuperTip = superToolTip3;
            this.chkUseAlarm.TabIndex = 8;
            this.chkUseAlarm.TabStop = false;
            this.chkUseAlarm.CheckedChanged += new System.EventHandler(this.chkUseAlarm_CheckedChanged);
            // 
            // calcDays
            // 
            this.calcDays.EditValue = new decimal(new int[] {
                5,
                0,
                0,
                0});
            this.calcDays.Enabled = false;
            this.calcDays.Location = new System.Drawing.Point(384, 57);
            this.calcDays.Name = "calcDays";
            this.calcDays.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcDays.Properties.Precision = 0;
            this.calcDays.Size = new System.Drawing.Size(112, 21);
            toolTipItem4.Text = "距离过期的天数";
            superToolTip4.Items.Add(toolTipItem4);
            this.calcDays.SuperTip = superToolTip4;
            this.calcDays.TabIndex = 11;
            this.calcDays.EditValueChanged += new System.EventHandler(this.Edit_EditValueChanged);
            // 
            // btnOutput
            // 
            this.btnOutput.Location = new System.Drawing.Point(797, 28);
            this.btnOutput.Name = "btnOutput";
            this.btnOutput.Size = new System.Drawing.Size(75, 23);
            toolTipItem5.Text = "导出当前列表";
            superToolTip5.Items.Add(toolTipItem5);
            this.btnOutput.SuperTip = superToolTip5;
            this.btnOutput.TabIndex = 13;
            this.btnOutput.Text = "导出";
            this.btnOutput.Click += new System.EventHandler(this.btnOutput_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(704, 28);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            toolTipItem6.Text = "打印当前列表";
            superToolTip6.Items.Add(toolTipItem6);
            this.btnPrint.SuperTip = superToolTip6;
            this.btnPrint.TabIndex = 12;
            this.btnPrint.Text = "打印";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.Image = global::eldaVex.Properties.Resources.Help;
            this.btnHelp.Location = new System.Drawing.Point(897, 28);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(75, 23);
            toolTipItem7.Text = "查看帮助";
            superToolTip7.Items.Add(toolTipItem7);
            this.btnHelp.SuperTip = superToolTip7;
            this.btnHelp.TabIndex = 14;
            this.btnHelp.Text = "帮助";
            // 
            // lblGoodsType
            // 
            this.lblGoodsType.Location = new System.Drawing.Point(11, 32);
            this.lblGoodsType.Name = "lblGoodsType";
            this.lblGoodsType.Size = new System.Drawing.Size(36, 14);
            this.lblGoodsType.TabIndex = 0;
            this.lblGoodsType.Text = "类别";
            // 
            // txtSupplier
            // 
            this.txtSupplier.EnterMoveNextControl = true;
            this.txtSupplier.Location = new System.Drawing.Point(547, 28);
            this.txtSupplier.Name = "txtSupplier";
            this.txtSupplier.Properties.NullText = "全部";
            this.txtSupplier.Size = new System.Drawing.Size(111, 21);
            toolTipItem8.Text = "按供应商名称过滤";
            superToolTip8.Items.Add(toolTipItem8);
            this.txtSupplier.SuperTip = superToolTip8;
            this.txtSupplier.TabIndex = 7;
            this.txtSupplier.EditValueChanged += new System.EventHandler(this.Edit_EditValueChanged);
            // 
            // lblSupplier
            // 
            this.lblSupplier.Location = new System.Drawing.Point(505, 31);
            this.lblSupplier.Name = "lblSupplier";
            this.lblSupplier.Size = new System.Drawing.Size(36, 14);
            this.lblSupplier.TabIndex = 6;
            this.lblSupplier.Text = "供应商";
            // 
            // txtCateName
            // 
            this.txtCateName.EnterMoveNextControl = true;
            this.txtCateName.Location = new System.Drawing.Point(384, 28);
            this.txtCateName.Name = "txtCateName";
            this.txtCateName.Size = new System.Drawing.Size(112, 21);
            toolTipItem9.Text = "按类别名称过滤";
            superToolTip9.Items.Add(toolTipItem9);
            this.txtCateName.SuperTip = superToolTip9;
            this.txtCateName.TabIndex = 5;
            this.txtCateName.EditValueChanged += new System.EventHandler(this.Edit_EditValueChanged);
            // 
            // txtGoodsName
            // 
            this.txtGoodsName.EnterMoveNextControl = true;
            this.txtGoodsName.Location = new System.Drawing.Point(212, 29);
            this.txtGoodsName.Name = "txtGoodsName";
            this.txtGoodsName.Size = new System.Drawing.Size(112, 21);
            toolTipItem10.Text = "按商品名称过滤";
            superToolTip10.Items.Add(toolTipItem10);
            this.txtGoodsName.SuperTip = superToolTip10;
            this.txtGoodsName.TabIndex = 3;
            this.txtGoodsName.EditValueChanged += new System.EventHandler(this.Edit_EditValueChanged);
            // 
            // lblCateName
            // 
            this.lblCateName.Location = new System.Drawing.Point(330, 32);
            this.lblCateName.Name = "lblCateName";
            this.lblCateName.Size = new System.Drawing.Size(48, 14);
            this.lblCateName.TabIndex = 4;
            this.lblCateName.Text = "类别名称";
            // 
            // lblGoodsName
            // 
            this.lblGoodsName.Location = new System.Drawing.Point(170, 32);
            this.lblGoodsName.Name = "lblGoodsName";
            this.lblGoodsName.Size = new System.Drawing.Size(36, 14);
            this.lblGoodsName.TabIndex = 2;
            this.lblGoodsName.Text = "商品";
            // 
            // colGoodsCode
            // 
            this.colGoodsCode.Caption = "商品编码";
            this.colGoodsCode.FieldName = "GoodsCode";
            this.colGoodsCode.Name = "colGoodsCode";
            this.colGoodsCode.Visible = true;
            this.colGoodsCode.VisibleIndex = 0;
            // 
            // colBatchNo
            // 
            this.colBatchNo.AppearanceCell.Options.UseTextOptions = true;
            this.colBatchNo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBatchNo.AppearanceHeader.Options.UseTextOptions = true;
            this.colBatchNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBatchNo.Caption = "批号";
            this.colBatchNo.FieldName = "BatchNo";
            this.colBatchNo.Name = "colBatchNo";
            this.colBatchNo.Visible = true;
            this.colBatchNo.VisibleIndex = 7;
            // 
            // gridControl
            // 
            this.gridControl.ContextMenuStrip = this.contextMenu;
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(0, 0);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(984, 350);
            this.gridControl.TabIndex = 0;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.gridView});
            // 
            // contextMenu
            // 
            this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.toolCopy,
                this.toolPrint,
                this.toolExport,
                this.toolSeparator,
                this.toolHelp});
            this.contextMenu.Name = "contextMenu";
            this.contextMenu.Size = new System.Drawing.Size(154, 98);
            // 
            // toolCopy
            // 
            this.toolCopy.Name = "toolCopy";
            this.toolCopy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.toolCopy.Size = new System.Drawing.Size(153, 22);
            this.toolCopy.Text = "复制";
            // 
            // toolPrint
            // 
            this.toolPrint.Name = "toolPrint";
            this.toolPrint.Size = new System.Drawing.Size(153, 22);
            this.toolPrint.Text = "打印";
            // 
            // toolExport
            // 
            this.toolExport.Name = "toolExport";
            this.toolExport.Size = new System.Drawing.Size(153, 22);
            this.toolExport.Text = "导出";
            // 
            // toolSeparator
            // 
            this.toolSeparator.Name = "toolSeparator";
            this.toolSeparator.Size = new System.Drawing.Size(150, 6);
            // 
            // toolHelp
            // 
            this.toolHelp.Name = "toolHelp";
            this.toolHelp.Size = new System.Drawing.Size(153, 22);
            this.toolHelp.Text = "帮助";
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colGoodsCode,
                this.colGoodsName,
                this.colSpec,
                this.colUnit,
                this.colCategory,
                this.colSupplier,
                this.colQuantity,
                this.colBatchNo,
                this.colProduceDate,
                this.colExpirationDate,
                this.colRemainDays,
                this.colLocation,
                this.colRemark});
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsSelection.MultiSelect = true;
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.OptionsView.ShowFooter = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            // 
            // colSpec
            // 
            this.colSpec.Caption = "规格";
            this.colSpec.FieldName = "Spec";
            this.colSpec.Name = "colSpec";
            this.colSpec.Visible = true;
            this.colSpec.VisibleIndex = 2;
            this.colSpec.Width = 100;
            // 
            // colSupplier
            // 
            this.colSupplier.Caption = "供应商";
            this.colSupplier.FieldName = "SupplierName";
            this.colSupplier.Name = "colSupplier";
            this.colSupplier.Visible = true;
            this.colSupplier.VisibleIndex = 5;
            // 
            // colQuantity
            // 
            this.colQuantity.AppearanceCell.Options.UseTextOptions = true;
            this.colQuantity.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colQuantity.AppearanceHeader.Options.UseTextOptions = true;
            this.colQuantity.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colQuantity.Caption = "刷新出货单数据成功";
            this.colQuantity.DisplayFormat.FormatString = "#0";
            this.colQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.SummaryItem.DisplayFormat = "{0:#0}";
            this.colQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 6;
            // 
            // colExpirationDate
            // 
            this.colExpirationDate.AppearanceCell.Options.UseTextOptions = true;
            this.colExpirationDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colExpirationDate.AppearanceHeader.Options.UseTextOptions = true;
            this.colExpirationDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colExpirationDate.Caption = "过期日期";
            this.colExpirationDate.FieldName = "ExpirationDate";
            this.colExpirationDate.Name = "colExpirationDate";
            this.colExpirationDate.Visible = true;
            this.colExpirationDate.VisibleIndex = 9;
            // 
            // colLocation
            // 
            this.colLocation.Caption = "门店";
            this.colLocation.FieldName = "LocationName";
            this.colLocation.Name = "colLocation";
            this.colLocation.Visible = true;
            this.colLocation.VisibleIndex = 11;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 12;
            this.colRemark.Width = 150;
            // 
            // dlgGoodsExpiration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 432);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.groupControl);
            this.Name = "dlgGoodsExpiration";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "保质期提醒";
            this.Load += new System.EventHandler(this.dlgGoodsExpiration_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).EndInit();
            this.groupControl.ResumeLayout(false);
            this.groupControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlGoodsType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNearExpiry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExpired.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseAlarm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcDays.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCateName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            this.contextMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.Columns.GridColumn colUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsName;
        private DevExpress.XtraGrid.Columns.GridColumn colProduceDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCategory;
        private DevExpress.XtraGrid.Columns.GridColumn colRemainDays;
        private DevExpress.XtraEditors.GroupControl groupControl;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsCode;
        private DevExpress.XtraGrid.Columns.GridColumn colBatchNo;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraEditors.LabelControl lblGoodsType;
        private DevExpress.XtraEditors.TextEdit txtSupplier;
        private DevExpress.XtraEditors.LabelControl lblSupplier;
        private DevExpress.XtraEditors.TextEdit txtGoodsName;
        private DevExpress.XtraEditors.LabelControl lblGoodsName;
        private DevExpress.XtraGrid.Columns.GridColumn colLocation;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private DevExpress.XtraEditors.SimpleButton btnHelp;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplier;
        private DevExpress.XtraEditors.SimpleButton btnOutput;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private System.Windows.Forms.ContextMenuStrip contextMenu;
        private System.Windows.Forms.ToolStripMenuItem toolPrint;
        private System.Windows.Forms.ToolStripMenuItem toolExport;
        private System.Windows.Forms.ToolStripSeparator toolSeparator;
        private System.Windows.Forms.ToolStripMenuItem toolHelp;
        private System.Windows.Forms.ToolStripMenuItem toolCopy;
        /// <summary>
        /// Starts at 5 and disabled; Load replaces the value with the configured alarm days.
        /// </summary>
        private DevExpress.XtraEditors.CalcEdit calcDays;
        private DevExpress.XtraEditors.CheckEdit chkUseAlarm;
        private DevExpress.XtraGrid.Columns.GridColumn colExpirationDate;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraEditors.CheckEdit chkExpired;
        private DevExpress.XtraEditors.CheckEdit chkNearExpiry;
        private DevExpress.XtraEditors.TextEdit txtCateName;
        private DevExpress.XtraEditors.LabelControl lblCateName;
        /// <summary>
        /// ID starts at 0 with the text 全部, which Filter treats as no category limit.
        /// </summary>
        private ZalneNex.Dev.Temp.ControlGoodsType ctlGoodsType;
        private DevExpress.XtraGrid.Columns.GridColumn colSpec;
    }
}
