/*
 * Shows a list of suppliers in a DevExpress grid and lets the user filter it, open, add, edit and
 * delete suppliers, and print, export or copy the list. The list comes from a SQL query loaded
 * into a DataTable bound to the grid. Filtering does not query again: it sets a RowFilter
 * expression on the table's DefaultView. Every filter editor and both status check boxes call
 * Filter on change, and the bRefreshTheData flag keeps those calls inert until Load has finished
 * setup. Add, Edit and Delete save the focused row and scroll position, reload, then restore both
 * through DevGrid.EndRefresh.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using eldaVex.Basic;
using eldaVex.Data;
using eldaVex.Properties;

using ZalneNex.Db;
using ZalneNex.Dev;
using ZalneNex.Interface;
using ZalneNex.Utility;
using DevExpress.XtraGrid.Views.Base;

namespace eldaVex.Report
{
    /// <summary>
    /// Implements IRefresh, IPrint and IExport so outside code can ask this form to reload, print
    /// or export without knowing its controls.
    /// </summary>
    public class dlgCustomerList4 : DevExpress.XtraEditors.XtraForm, IRefresh, IPrint, IExport
    {
        /// <summary>
        /// Gate checked by RefreshTheData and Filter. It stays false until Load has filled the type
        /// combo and set up the grid, so change events raised during that setup neither query nor
        /// filter. btnReset_Click also turns it off while it clears the editors.
        /// </summary>
        private bool bRefreshTheData = false;

        public dlgCustomerList4()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order matters here. The combo is filled and the menus are wired while the flag is
        /// still false. Only after that is the flag set and the first load run.
        /// </summary>
        private void dlgCustomerList4_Load(object sender, EventArgs e)
        {
            DevFunc.InitGrid(gridView_Supplier, new DevExpress.XtraGrid.Columns.GridColumn[0]);
            ThisPublic.InitCustomerTypeInfo(cbSupplierType);
            AddHelp();
            InitPopMenu();

            DevColumnConfig.Instance.InitGridColumnConfig(gridView_Supplier, contextMenuStrip, Name, DataUser.HasPower(PowerType.Others_ConfigureColumn), DataUser.HasPower(PowerType.Others_ConfigureColumn));
            gridView_Supplier.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(gridView_MemberData_RowCellStyle);

            this.bRefreshTheData = true;
            RefreshTheData(null, EventArgs.Empty);
        }

        /// <summary>
        /// Attached to CustomDrawCell despite its name. It draws every cell of a row in gray when
        /// UseFlag is 0. The query result must have a non-null int UseFlag column for the cast to
        /// work.
        /// </summary>
        private void gridView_MemberData_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            DataRow dr = gridView_Supplier.GetDataRow(e.RowHandle);
            if (dr == null)
                return;

            if ((int)dr["UseFlag"] == 0)
            {
                e.Appearance.ForeColor = Color.Gray;
            }
        }

        /// <summary>
        /// Registers one help topic for the form, the Help button and the Help menu item. menuHelp
        /// gets its click behaviour here, not in InitPopMenu.
        /// </summary>
        private void AddHelp()
        {
            { HelpManager.Instance.Add(this, HelpType.供应商管理); HelpManager.Instance.AddClick(btnHelp, HelpType.供应商管理); }
            { HelpManager.Instance.AddClick(menuHelp, HelpType.供应商管理); }
        }

        /// <summary>
        /// Explicit interface entry point that forwards outside refresh requests to RefreshTheData.
        /// </summary>
        void IRefresh.OnRefresh(object sender, EventArgs e) { RefreshTheData(sender, e); }

        /// <summary>
        /// Runs the query again on every call and binds a new table. A new table's DefaultView
        /// carries no RowFilter, so Filter must run afterwards to reapply the current filter
        /// fields.
        /// </summary>
        public void RefreshTheData(object sender, EventArgs e)
        {
            if (!bRefreshTheData) return;

            string sql = Properties.Resources.SupplierQuery;
            DataTable dt = DataMgrSql.Instance.ExecuteForTable(sql);
            {
                gridControl_Supplier.DataSource = dt;
            }

            Filter();
        }

        /// <summary>
        /// Makes user text safe to place inside a quoted LIKE pattern of a DataColumn expression.
        /// The wildcards * and % and the bracket characters are wrapped in brackets so they match
        /// themselves, and a single quote is doubled. For example, 50%'s becomes 50[%]''s.
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            StringBuilder sb = new StringBuilder(value.Length);
            foreach (char c in value)
            {
                if (c == '*' || c == '%' || c == '[' || c == ']')
                    sb.Append('[').Append(c).Append(']');
                else if (c == '\'')
                    sb.Append("''");
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Builds the RowFilter from every non-empty field as a substring match, for example
        /// '%abc%', with all conditions joined by " and ".
        /// </summary>
        protected void Filter()
        {
            if (!bRefreshTheData) return;

            string strWhere = "";

            if (cbSupplierType.Text.Trim() != "")
                strWhere += string.Format(" and  SupplierType like '%{0}%' ", EscapeLikeValue(cbSupplierType.Text.Trim()));
            // Reset clears this editor by setting EditValue to null, which shows its "(all)" null
            // text, so null is checked as well as blank text.
            if (txtContact.EditValue != null && txtContact.Text.Trim() != "")
                strWhere += string.Format(" and  Contact like '%{0}%' ", EscapeLikeValue(txtContact.Text.Trim()));
            if (txtSupplierNo.Text.Trim() != "")
                strWhere += string.Format(" and  SupplierNo like '%{0}%' ", EscapeLikeValue(txtSupplierNo.Text.Trim()));
            if (txtSupplierName.Text.Trim() != "")
                strWhere += string.Format(" and  SupplierName like '%{0}%' ", EscapeLikeValue(txtSupplierName.Text.Trim()));
            if (txtSupplierAddress.Text.Trim() != "")
                strWhere += string.Format(" and  SupplierAddress like '%{0}%' ", EscapeLikeValue(txtSupplierAddress.Text.Trim()));
            if (txtBusinessScope.Text.Trim() != "")
                strWhere += string.Format(" and  BusinessScope like '%{0}%' ", EscapeLikeValue(txtBusinessScope.Text.Trim()));

            // Exactly one status box checked gives a UseFlag condition. With both checked or both
            // unchecked no condition is added, so all suppliers show in either case.
            if (chkEnabled.Checked && !chkDisabled.Checked)
                strWhere += string.Format(" and  UseFlag = {0} ", 1);
            else if (!chkEnabled.Checked && chkDisabled.Checked)
                strWhere += string.Format(" and  UseFlag = {0} ", 0);

            // Strips the leading " and" (4 characters). For example, " and  SupplierName like
            // '%abc%' " becomes "  SupplierName like '%abc%' ". An empty string clears the filter.
            if (!string.IsNullOrEmpty(strWhere)) strWhere = strWhere.Remove(0, 4);

            // A bad expression or a failure on the DataSource is logged together with the
            // expression, so the exception does not escape the editor's change event.
            try
            {
                ((DataTable)gridControl_Supplier.DataSource).DefaultView.RowFilter = strWhere;
            }
            catch (Exception ex)
            {
                ZalneNex.PublicFunc.ShowLog(ex, System.Reflection.MethodBase.GetCurrentMethod(), strWhere);
            }
        }

        #region 使用textEdit进行筛选
        /// <summary>
        /// Shared EditValueChanged handler for the combo, all text filters and both status check
        /// boxes.
        /// </summary>
        private void edit_EditValueChanged(object sender, EventArgs e)
        {
            Filter();
        }
        #endregion

        /// <summary>
        /// With the flag off, each cleared editor's change event returns early from Filter.
        /// RefreshTheData then reloads and filters once. The Enabled and Disabled boxes are not
        /// touched, so the status filter survives a reset.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            this.bRefreshTheData = false;

            cbSupplierType.Text = "";
            txtContact.EditValue = null;
            txtSupplierNo.Text = "";
            txtSupplierName.Text = "";
            txtSupplierAddress.Text = "";
            txtBusinessScope.Text = "";

            this.bRefreshTheData = true;

            RefreshTheData(null, EventArgs.Empty);
        }

        #region Edit_Click
        /// <summary>
        /// Needs a focused row and a true result from dlg_trans_main.Instance.CanUse(). The grid
        /// position is saved before the dialog opens because the reload rebinds the table. The
        /// reload runs only when dlgSupplier.Show returns true.
        /// </summary>
        private void Edit_Click(object sender, EventArgs e)
        {
            DataRow dr = (DataRow)gridView_Supplier.GetFocusedDataRow();

            if (dr == null)
                return;

            if (!dlg_trans_main.Instance.CanUse())
                return;

            int focusedRowHandle = gridView_Supplier.FocusedRowHandle;
            int topRowIndex = gridView_Supplier.TopRowIndex;

            if (!dlgSupplier.Show((int)dr["SupplierId"]))
                return;

            RefreshTheData(null, EventArgs.Empty);

            DevGrid.EndRefresh(gridView_Supplier, focusedRowHandle, topRowIndex);
        }
        #endregion Edit_Click

        #region Delete_Click
        /// <summary>
        /// Acts on the whole multi-selection: the grid has MultiSelect on, so several suppliers can
        /// be deleted in one call.
        /// </summary>
        private void Delete_Click(object sender, EventArgs e)
        {
            int nCheckedRow = gridView_Supplier.SelectedRowsCount;

            if (nCheckedRow == 0)
            {
                PublicFunc.MsgError("Please select the suppliers to delete.");
                return;
            }

            if (!dlg_trans_main.Instance.CanUse())
                return;

            string sRow = Properties.Resources.Msg_Confirm_Delete;
            if (!PublicFunc.MsgQuestion(sRow))
                return;

            // Row handles are turned into SupplierId values before any database work, while the
            // rows are still bound.
            int[] selectedRows = gridView_Supplier.GetSelectedRows();
            List<int> listSupplierId = new List<int>();

            for (int i = 0; i < selectedRows.Length; i++)
            {
                DataRow dr = (DataRow)gridView_Supplier.GetDataRow(selectedRows[i]);

                listSupplierId.Add((int)dr["SupplierId"]);
            }

            // All ids are deleted inside one transaction. On failure it is rolled back and nothing
            // is committed.
            DataMgrSql.Instance.BeginTrans();

            if (!DataCRUD.DeleteSupplierInfo(listSupplierId.ToArray()))
            {
                DataMgrSql.Instance.Rollback();
                PublicFunc.MsgError("Failed to delete the suppliers.");
                return;
            }

            DataMgrSql.Instance.Commit();

            // selectedRows has at least one element because of the count check above. Its first
            // handle is reused as the focus position after the refresh.
            int focusedRowHandle = selectedRows[0];
            int topRowIndex = gridView_Supplier.TopRowIndex;
            // The refresh runs through RefreshAllForm rather than through a direct call to
            // RefreshTheData.
            dlg_trans_main.Instance.RefreshAllForm();

            DevGrid.EndRefresh(gridView_Supplier, focusedRowHandle, topRowIndex);
            PublicFunc.MsgSuccess(Properties.Resources.Msg_DataDelete_OK);
        }
        #endregion Delete_Click

        #region Add_Click
        /// <summary>
        /// Passes 0 as the supplier id. Unlike Edit, it ignores the dialog's result and always
        /// reloads.
        /// </summary>
        private void Add_Click(object sender, EventArgs e)
        {
            int focusedRowHandle = gridView_Supplier.FocusedRowHandle;
            int topRowIndex = gridView_Supplier.TopRowIndex;

            dlgSupplier.Show(0);

            RefreshTheData(null, EventArgs.Empty);

            DevGrid.EndRefresh(gridView_Supplier, focusedRowHandle, topRowIndex);
        }
        #endregion Add_Click

        /// <summary>
        /// Opens the focused supplier with false as the second argument and does not reload
        /// afterwards.
        /// </summary>
        private void View_Click(object sender, EventArgs e)
        {
            DataRow dr = (DataRow)gridView_Supplier.GetFocusedDataRow();

            if (dr == null)
                return;

            int id = (int)dr["SupplierId"];

            dlgSupplier.Show(id, false);
        }

        private void Copy_Click(object sender, EventArgs e)
        {
            ThisPublic.Copy(gridView_Supplier);
        }

        #region GoodsInDetail_Click
        /// <summary>
        /// Passes DateTime.MinValue for both dates and uses the supplier's name, not its id, as the
        /// query value for DetailQueryType.供应商.
        /// </summary>
        private void GoodsInDetail_Click(object sender, EventArgs e)
        {
            DataRow dr = (DataRow)gridView_Supplier.GetFocusedDataRow();

            if (dr == null)
                return;

            string sSupplierName = dr["SupplierName"].ToString();

            dlgGoodsInDetail.ShowDetail(DateTime.MinValue, DateTime.MinValue, DetailQueryType.供应商, sSupplierName);
        }
        #endregion GoodsInDetail_Click

        #region Print
        /// <summary>
        /// Hands the grid and the form's Name to ThisPublic.Print.
        /// </summary>
        public void Print(bool bPreview)
        {
            ThisPublic.Print(gridControl_Supplier, Name);
        }
        #endregion

        #region Export
        /// <summary>
        /// Hands the grid and the form's Name to ThisPublic.Export.
        /// </summary>
        public void Export()
        {
            ThisPublic.Export(gridControl_Supplier, Name);
        }
        #endregion

        private void Print_Click(object sender, EventArgs e)
        {
            Print(true);
        }

        private void Export_Click(object sender, EventArgs e)
        {
            Export();
        }

        #region InitPopMenu
        /// <summary>
        /// Points the context menu items at the same handlers the buttons use. It is called once
        /// from Load. A second call would attach every handler again, and each click would then run
        /// twice.
        /// </summary>
        public void InitPopMenu()
        {
            menuCopy.Click += new EventHandler(Copy_Click);
            menuDelete.Click += new EventHandler(Delete_Click);
            menuGoodsInDetail.Click += new EventHandler(GoodsInDetail_Click);
            menuEdit.Click += new EventHandler(Edit_Click);
            menuView.Click += new EventHandler(View_Click);
            menuAdd.Click += new EventHandler(Add_Click);
            menuPrint.Click += new EventHandler(Print_Click);
            menuExport.Click += new EventHandler(Export_Click);
        }
        #endregion InitPopMenu

        #region gridView_Supplier_DoubleClick
        /// <summary>
        /// Goes through menuView.PerformClick, so a double-click runs View_Click through the wiring
        /// done in InitPopMenu.
        /// </summary>
        private void gridView_Supplier_DoubleClick(object sender, EventArgs e) { menuView.PerformClick(); }
        #endregion gridView_Supplier_DoubleClick

        #region btnGoodsInDetail_Click
        /// <summary>
        /// Runs the same path as the menu item by triggering menuGoodsInDetail.
        /// </summary>
        private void btnGoodsInDetail_Click(object sender, EventArgs e) { menuGoodsInDetail.PerformClick(); }
        #endregion btnGoodsInDetail_Click

        /// <summary>
        /// components owns contextMenuStrip, so disposing the container also releases the menu.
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
        /// Designer layout. Both status boxes start checked, so no UseFlag condition applies at
        /// first. The EditValueChanged hooks attached here can fire before Load, which is why the
        /// bRefreshTheData flag exists. The grid footer shows a count on the SupplierName column.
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
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
            this.groupControl_Filter = new DevExpress.XtraEditors.GroupControl();
            this.chkDisabled = new DevExpress.XtraEditors.CheckEdit();
            this.chkEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.btnGoodsInDetail = new DevExpress.XtraEditors.SimpleButton();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.cbSupplierType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelSupplierType = new DevExpress.XtraEditors.LabelControl();
            this.txtSupplierNo = new DevExpress.XtraEditors.TextEdit();
            this.labelSupplierNo = new DevExpress.XtraEditors.LabelControl();
            this.txtContact = new DevExpress.XtraEditors.TextEdit();
            this.labelContact = new DevExpress.XtraEditors.LabelControl();
            this.txtSupplierAddress = new DevExpress.XtraEditors.TextEdit();
            this.txtSupplierName = new DevExpress.XtraEditors.TextEdit();
            this.txtBusinessScope = new DevExpress.XtraEditors.TextEdit();
            this.labelSupplierAddress = new DevExpress.XtraEditors.LabelControl();
            this.labelSupplierName = new DevExpress.XtraEditors.LabelControl();
            this.labelBusinessScope = new DevExpress.XtraEditors.LabelControl();
            this.gridControl_Supplier = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuView = new System.Windows.Forms.ToolStripMenuItem();
            this.menuGoodsInDetail = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.menuEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.menuCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.menuExport = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.menuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.gridView_Supplier = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSupplierNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSupplierType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSupplierName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMobile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSupplierAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBusinessScope = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBank = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFirstDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOperator = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Filter)).BeginInit();
            this.groupControl_Filter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkDisabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSupplierType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContact.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBusinessScope.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Supplier)).BeginInit();
            this.contextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Supplier)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl_Filter
            // 
            this.groupControl_Filter.Controls.Add(this.btnAdd);
            this.groupControl_Filter.Controls.Add(this.labelSupplierType);
            this.groupControl_Filter.Controls.Add(this.labelBusinessScope);
            this.groupControl_Filter.Controls.Add(this.txtSupplierNo);
            this.groupControl_Filter.Controls.Add(this.txtBusinessScope);
            this.groupControl_Filter.Controls.Add(this.labelSupplierName);
            this.groupControl_Filter.Controls.Add(this.btnEdit);
            this.groupControl_Filter.Controls.Add(this.labelSupplierNo);
            this.groupControl_Filter.Controls.Add(this.txtContact);
            this.groupControl_Filter.Controls.Add(this.txtSupplierAddress);
            this.groupControl_Filter.Controls.Add(this.txtSupplierName);
            this.groupControl_Filter.Controls.Add(this.labelSupplierAddress);
            this.groupControl_Filter.Controls.Add(this.labelContact);
            this.groupControl_Filter.Controls.Add(this.chkDisabled);
            this.groupControl_Filter.Controls.Add(this.chkEnabled);
            this.groupControl_Filter.Controls.Add(this.btnGoodsInDetail);
            this.groupControl_Filter.Controls.Add(this.btnReset);
            this.groupControl_Filter.Controls.Add(this.btnExport);
            this.groupControl_Filter.Controls.Add(this.btnPrint);
            this.groupControl_Filter.Controls.Add(this.btnHelp);
            this.groupControl_Filter.Controls.Add(this.btnDelete);
            this.groupControl_Filter.Controls.Add(this.cbSupplierType);
            this.groupControl_Filter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupControl_Filter.Location = new System.Drawing.Point(0, 410);
            this.groupControl_Filter.Name = "groupControl_Filter";
            this.groupControl_Filter.Size = new System.Drawing.Size(984, 85);
            this.groupControl_Filter.TabIndex = 2;
            this.groupControl_Filter.Text = "Filter";
            // 
            // chkDisabled
            // 
            this.chkDisabled.EditValue = true;
            this.chkDisabled.Location = new System.Drawing.Point(524, 56);
            this.chkDisabled.Name = "chkDisabled";
            this.chkDisabled.Properties.Caption = "Disabled";
            this.chkDisabled.Size = new System.Drawing.Size(55, 19);
            toolTipItem1.Text = "Show disabled suppliers";
            superToolTip1.Items.Add(toolTipItem1);
            this.chkDisabled.SuperTip = superToolTip1;
            this.chkDisabled.TabIndex = 21;
            this.chkDisabled.EditValueChanged += new System.EventHandler(this.edit_EditValueChanged);
            // 
            // chkEnabled
            // 
            this.chkEnabled.EditValue = true;
            this.chkEnabled.Location = new System.Drawing.Point(524, 28);
            this.chkEnabled.Name = "chkEnabled";
            this.chkEnabled.Properties.Caption = "Enabled";
            this.chkEnabled.Size = new System.Drawing.Size(55, 19);
            toolTipItem2.Text = "Show enabled suppliers";
            superToolTip2.Items.Add(toolTipItem2);
            this.chkEnabled.SuperTip = superToolTip2;
            this.chkEnabled.TabIndex = 20;
            this.chkEnabled.TabStop = false;
            this.chkEnabled.EditValueChanged += new System.EventHandler(this.edit_EditValueChanged);
            // 
            // btnGoodsInDetail
            // 
            this.btnGoodsInDetail.Location = new System.Drawing.Point(606, 26);
            this.btnGoodsInDetail.Name = "btnGoodsInDetail";
            this.btnGoodsInDetail.Size = new System.Drawing.Size(96, 23);
            toolTipItem3.Text = "Show the goods received from the selected supplier";
            superToolTip3.Items.Add(toolTipItem3);
            this.btnGoodsInDetail.SuperTip = superToolTip3;
            this.btnGoodsInDetail.TabIndex = 13;
            this.btnGoodsInDetail.Text = "Goods In Detail";
            this.btnGoodsInDetail.Click += new System.EventHandler(this.btnGoodsInDetail_Click);
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(606, 57);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(96, 23);
            toolTipItem4.Text = "Clear the filters and reload the list";
            superToolTip4.Items.Add(toolTipItem4);
            this.btnReset.SuperTip = superToolTip4;
            this.btnReset.TabIndex = 12;
            this.btnReset.Text = "Show All";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(898, 57);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            toolTipItem5.Text = "Export the list";
            superToolTip5.Items.Add(toolTipItem5);
            this.btnExport.SuperTip = superToolTip5;
            this.btnExport.TabIndex = 19;
            this.btnExport.Text = "Export";
            this.btnExport.Click += new System.EventHandler(this.Export_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(898, 28);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            toolTipItem6.Text = "Print the list";
            superToolTip6.Items.Add(toolTipItem6);
            this.btnPrint.SuperTip = superToolTip6;
            this.btnPrint.TabIndex = 16;
            this.btnPrint.Text = "Print";
            this.btnPrint.Click += new System.EventHandler(this.Print_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.Image = global::eldaVex.Properties.Resources.Help;
            this.btnHelp.Location = new System.Drawing.Point(808, 57);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(75, 23);
            toolTipItem7.Text = "Show help";
            superToolTip7.Items.Add(toolTipItem7);
            this.btnHelp.SuperTip = superToolTip7;
            this.btnHelp.TabIndex = 18;
            this.btnHelp.Text = "Help";
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(718, 57);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            toolTipItem8.Text = "Delete the selected suppliers";
            superToolTip8.Items.Add(toolTipItem8);
            this.btnDelete.SuperTip = superToolTip8;
            this.btnDelete.TabIndex = 17;
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.Delete_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(808, 28);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(75, 23);
            toolTipItem9.Text = "Edit the selected supplier";
            superToolTip9.Items.Add(toolTipItem9);
            this.btnEdit.SuperTip = superToolTip9;
            this.btnEdit.TabIndex = 15;
            this.btnEdit.Text = "Edit";
            this.btnEdit.Click += new System.EventHandler(this.Edit_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(718, 28);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            toolTipItem10.Text = "Add a new supplier";
            superToolTip10.Items.Add(toolTipItem10);
            this.btnAdd.SuperTip = superToolTip10;
            this.btnAdd.TabIndex = 14;
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.Add_Click);
            // 
            // cbSupplierType
            // 
            this.cbSupplierType.EnterMoveNextControl = true;
            this.cbSupplierType.Location = new System.Drawing.Point(51, 28);
            this.cbSupplierType.Name = "cbSupplierType";
            this.cbSupplierType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbSupplierType.Properties.DropDownRows = 20;
            this.cbSupplierType.Size = new System.Drawing.Size(103, 21);
            toolTipItem11.Text = "Filter by supplier type";
            superToolTip11.Items.Add(toolTipItem11);
            this.cbSupplierType.SuperTip = superToolTip11;
            this.cbSupplierType.TabIndex = 1;
            this.cbSupplierType.EditValueChanged += new System.EventHandler(this.edit_EditValueChanged);
            // 
            // labelSupplierType
            // 
            this.labelSupplierType.Location = new System.Drawing.Point(9, 31);
            this.labelSupplierType.Name = "labelSupplierType";
            this.labelSupplierType.Size = new System.Drawing.Size(36, 14);
            this.labelSupplierType.TabIndex = 0;
            this.labelSupplierType.Text = "Type:";
            // 
            // txtSupplierNo
            // 
            this.txtSupplierNo.EditValue = "";
            this.txtSupplierNo.EnterMoveNextControl = true;
            this.txtSupplierNo.Location = new System.Drawing.Point(402, 28);
            this.txtSupplierNo.Name = "txtSupplierNo";
            this.txtSupplierNo.Size = new System.Drawing.Size(103, 21);
            this.txtSupplierNo.TabIndex = 5;
            this.txtSupplierNo.EditValueChanged += new System.EventHandler(this.edit_EditValueChanged);
            // 
            // labelSupplierNo
            // 
            this.labelSupplierNo.Location = new System.Drawing.Point(348, 31);
            this.labelSupplierNo.Name = "labelSupplierNo";
            this.labelSupplierNo.Size = new System.Drawing.Size(48, 14);
            this.labelSupplierNo.TabIndex = 4;
            this.labelSupplierNo.Text = "Code:";
            // 
            // txtContact
            // 
            this.txtContact.EnterMoveNextControl = true;
            this.txtContact.Location = new System.Drawing.Point(228, 28);
            this.txtContact.Name = "txtContact";
            this.txtContact.Properties.NullText = "(all)";
            this.txtContact.Size = new System.Drawing.Size(103, 21);
            this.txtContact.TabIndex = 3;
            this.txtContact.EditValueChanged += new System.EventHandler(this.edit_EditValueChanged);
            // 
            // labelContact
            // 
            this.labelContact.Location = new System.Drawing.Point(174, 31);
            this.labelContact.Name = "labelContact";
            this.labelContact.Size = new System.Drawing.Size(48, 14);
            this.labelContact.TabIndex = 2;
            this.labelContact.Text = "Contact:";
            // 
            // txtSupplierAddress
            // 
            this.txtSupplierAddress.EnterMoveNextControl = true;
            this.txtSupplierAddress.Location = new System.Drawing.Point(228, 55);
            this.txtSupplierAddress.Name = "txtSupplierAddress";
            this.txtSupplierAddress.Size = new System.Drawing.Size(103, 21);
            this.txtSupplierAddress.TabIndex = 9;
            this.txtSupplierAddress.EditValueChanged += new System.EventHandler(this.edit_EditValueChanged);
            // 
            // txtSupplierName
            // 
            this.txtSupplierName.EnterMoveNextControl = true;
            this.txtSupplierName.Location = new System.Drawing.Point(51, 55);
            this.txtSupplierName.Name = "txtSupplierName";
            this.txtSupplierName.Size = new System.Drawing.Size(103, 21);
            this.txtSupplierName.TabIndex = 7;
            this.txtSupplierName.EditValueChanged += new System.EventHandler(this.edit_EditValueChanged);
            // 
            // txtBusinessScope
            // 
            this.txtBusinessScope.EnterMoveNextControl = true;
            this.txtBusinessScope.Location = new System.Drawing.Point(402, 55);
            this.txtBusinessScope.Name = "txtBusinessScope";
            this.txtBusinessScope.Size = new System.Drawing.Size(103, 21);
            this.txtBusinessScope.TabIndex = 11;
            this.txtBusinessScope.EditValueChanged += new System.EventHandler(this.edit_EditValueChanged);
            // 
            // labelSupplierAddress
            // 
            this.labelSupplierAddress.Location = new System.Drawing.Point(186, 58);
            this.labelSupplierAddress.Name = "labelSupplierAddress";
            this.labelSupplierAddress.Size = new System.Drawing.Size(36, 14);
            this.labelSupplierAddress.TabIndex = 8;
            this.labelSupplierAddress.Text = "Address:";
            // 
            // labelSupplierName
            // 
            this.labelSupplierName.Location = new System.Drawing.Point(10, 58);
            this.labelSupplierName.Name = "labelSupplierName";
            this.labelSupplierName.Size = new System.Drawing.Size(36, 14);
            this.labelSupplierName.TabIndex = 6;
            this.labelSupplierName.Text = "Name:";
            // 
            // labelBusinessScope
            // 
            this.labelBusinessScope.Location = new System.Drawing.Point(360, 58);
            this.labelBusinessScope.Name = "labelBusinessScope";
            this.labelBusinessScope.Size = new System.Drawing.Size(36, 14);
            this.labelBusinessScope.TabIndex = 10;
            this.labelBusinessScope.Text = "Scope:";
            // 
            // gridControl_Supplier
            // 
            this.gridControl_Supplier.ContextMenuStrip = this.contextMenuStrip;
            this.gridControl_Supplier.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_Supplier.Location = new System.Drawing.Point(0, 0);
            this.gridControl_Supplier.MainView = this.gridView_Supplier;
            this.gridControl_Supplier.Name = "gridControl_Supplier";
            this.gridControl_Supplier.Size = new System.Drawing.Size(984, 410);
            this.gridControl_Supplier.TabIndex = 0;
            this.gridControl_Supplier.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Supplier});
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuView,
            this.menuGoodsInDetail,
            this.toolStripSeparator1,
            this.menuAdd,
            this.menuEdit,
            this.menuDelete,
            this.toolStripSeparator2,
            this.menuCopy,
            this.menuPrint,
            this.menuExport,
            this.toolStripSeparator3,
            this.menuHelp});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(154, 220);
            // 
            // menuView
            // 
            this.menuView.Name = "menuView";
            this.menuView.Size = new System.Drawing.Size(153, 22);
            this.menuView.Text = "View";
            // 
            // menuGoodsInDetail
            // 
            this.menuGoodsInDetail.Name = "menuGoodsInDetail";
            this.menuGoodsInDetail.Size = new System.Drawing.Size(153, 22);
            this.menuGoodsInDetail.Text = "Goods In Detail";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(150, 6);
            // 
            // menuAdd
            // 
            this.menuAdd.Name = "menuAdd";
            this.menuAdd.Size = new System.Drawing.Size(153, 22);
            this.menuAdd.Text = "Add";
            // 
            // menuEdit
            // 
            this.menuEdit.Name = "menuEdit";
            this.menuEdit.Size = new System.Drawing.Size(153, 22);
            this.menuEdit.Text = "Edit";
            // 
            // menuDelete
            // 
            this.menuDelete.Name = "menuDelete";
            this.menuDelete.Size = new System.Drawing.Size(153, 22);
            this.menuDelete.Text = "Delete";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(150, 6);
            // 
            // menuCopy
            // 
            this.menuCopy.Name = "menuCopy";
            this.menuCopy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.menuCopy.Size = new System.Drawing.Size(153, 22);
            this.menuCopy.Text = "Copy";
            // 
            // menuPrint
            // 
            this.menuPrint.Name = "menuPrint";
            this.menuPrint.Size = new System.Drawing.Size(153, 22);
            this.menuPrint.Text = "Print";
            // 
            // menuExport
            // 
            this.menuExport.Name = "menuExport";
            this.menuExport.Size = new System.Drawing.Size(153, 22);
            this.menuExport.Text = "Export";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(150, 6);
            // 
            // menuHelp
            // 
            this.menuHelp.Name = "menuHelp";
            this.menuHelp.Size = new System.Drawing.Size(153, 22);
            this.menuHelp.Text = "Help";
            // 
            // gridView_Supplier
            // 
            this.gridView_Supplier.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSupplierNo,
            this.colSupplierType,
            this.colSupplierName,
            this.colContact,
            this.colPhone,
            this.colMobile,
            this.colSupplierAddress,
            this.colFax,
            this.colEmail,
            this.colBusinessScope,
            this.colBank,
            this.colAccount,
            this.colFirstDate,
            this.colOperator,
            this.colRemark});
            this.gridView_Supplier.GridControl = this.gridControl_Supplier;
            this.gridView_Supplier.Name = "gridView_Supplier";
            this.gridView_Supplier.OptionsSelection.MultiSelect = true;
            this.gridView_Supplier.OptionsView.ColumnAutoWidth = false;
            this.gridView_Supplier.OptionsView.ShowFooter = true;
            this.gridView_Supplier.OptionsView.ShowGroupPanel = false;
            this.gridView_Supplier.DoubleClick += new System.EventHandler(this.gridView_Supplier_DoubleClick);
            // 
            // colSupplierNo
            // 
            this.colSupplierNo.AppearanceCell.Options.UseTextOptions = true;
            this.colSupplierNo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSupplierNo.AppearanceHeader.Options.UseTextOptions = true;
            this.colSupplierNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSupplierNo.Caption = "No.";
            this.colSupplierNo.FieldName = "SupplierNo";
            this.colSupplierNo.Name = "colSupplierNo";
            this.colSupplierNo.Visible = true;
            this.colSupplierNo.VisibleIndex = 0;
            this.colSupplierNo.Width = 40;
            // 
            // colSupplierType
            // 
            this.colSupplierType.Caption = "Type";
            this.colSupplierType.FieldName = "SupplierType";
            this.colSupplierType.Name = "colSupplierType";
            this.colSupplierType.Visible = true;
            this.colSupplierType.VisibleIndex = 1;
            // 
            // colSupplierName
            // 
            this.colSupplierName.Caption = "Supplier";
            this.colSupplierName.FieldName = "SupplierName";
            this.colSupplierName.Name = "colSupplierName";
            this.colSupplierName.SummaryItem.DisplayFormat = "{0}";
            this.colSupplierName.SummaryItem.FieldName = "SupplierName";
            this.colSupplierName.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colSupplierName.Visible = true;
            this.colSupplierName.VisibleIndex = 2;
            this.colSupplierName.Width = 140;
            // 
            // colContact
            // 
            this.colContact.Caption = "Contact";
            this.colContact.FieldName = "Contact";
            this.colContact.Name = "colContact";
            this.colContact.Visible = true;
            this.colContact.VisibleIndex = 3;
            // 
            // colPhone
            // 
            this.colPhone.Caption = "Phone";
            this.colPhone.FieldName = "Phone";
            this.colPhone.Name = "colPhone";
            this.colPhone.Visible = true;
            this.colPhone.VisibleIndex = 4;
            this.colPhone.Width = 90;
            // 
            // colMobile
            // 
            this.colMobile.Caption = "Mobile";
            this.colMobile.FieldName = "Mobile";
            this.colMobile.Name = "colMobile";
            this.colMobile.Visible = true;
            this.colMobile.VisibleIndex = 5;
            // 
            // colSupplierAddress
            // 
            this.colSupplierAddress.Caption = "Address";
            this.colSupplierAddress.FieldName = "SupplierAddress";
            this.colSupplierAddress.Name = "colSupplierAddress";
            this.colSupplierAddress.Visible = true;
            this.colSupplierAddress.VisibleIndex = 6;
            this.colSupplierAddress.Width = 140;
            // 
            // colFax
            // 
            this.colFax.Caption = "Fax";
            this.colFax.FieldName = "Fax";
            this.colFax.Name = "colFax";
            this.colFax.Visible = true;
            this.colFax.VisibleIndex = 7;
            // 
            // colEmail
            // 
            this.colEmail.Caption = "Email";
            this.colEmail.FieldName = "Email";
            this.colEmail.Name = "colEmail";
            this.colEmail.Visible = true;
            this.colEmail.VisibleIndex = 8;
            // 
            // colBusinessScope
            // 
            this.colBusinessScope.Caption = "Business Scope";
            this.colBusinessScope.FieldName = "BusinessScope";
            this.colBusinessScope.Name = "colBusinessScope";
            this.colBusinessScope.Visible = true;
            this.colBusinessScope.VisibleIndex = 9;
            this.colBusinessScope.Width = 150;
            // 
            // colBank
            // 
            this.colBank.Caption = "Bank";
            this.colBank.FieldName = "Bank";
            this.colBank.Name = "colBank";
            this.colBank.Visible = true;
            this.colBank.VisibleIndex = 10;
            // 
            // colAccount
            // 
            this.colAccount.Caption = "Account";
            this.colAccount.FieldName = "Account";
            this.colAccount.Name = "colAccount";
            this.colAccount.Visible = true;
            this.colAccount.VisibleIndex = 11;
            // 
            // colFirstDate
            // 
            this.colFirstDate.Caption = "First Date";
            this.colFirstDate.FieldName = "FirstDate";
            this.colFirstDate.Name = "colFirstDate";
            this.colFirstDate.Visible = true;
            this.colFirstDate.VisibleIndex = 12;
            // 
            // colOperator
            // 
            this.colOperator.Caption = "Operator";
            this.colOperator.FieldName = "Operator";
            this.colOperator.Name = "colOperator";
            this.colOperator.Visible = true;
            this.colOperator.VisibleIndex = 13;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "Remark";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 14;
            this.colRemark.Width = 150;
            // 
            // dlgCustomerList4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 495);
            this.Controls.Add(this.gridControl_Supplier);
            this.Controls.Add(this.groupControl_Filter);
            this.Name = "dlgCustomerList4";
            this.Text = "Supplier List";
            this.Load += new System.EventHandler(this.dlgCustomerList4_Load);
            this.contextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Filter)).EndInit();
            this.groupControl_Filter.ResumeLayout(false);
            this.groupControl_Filter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkDisabled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnabled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSupplierType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContact.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBusinessScope.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Supplier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Supplier)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Container created in InitializeComponent and disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.GroupControl groupControl_Filter;
        private DevExpress.XtraEditors.ComboBoxEdit cbSupplierType;
        private DevExpress.XtraEditors.LabelControl labelSupplierType;
        private DevExpress.XtraEditors.TextEdit txtBusinessScope;
        private DevExpress.XtraEditors.LabelControl labelBusinessScope;
        private DevExpress.XtraEditors.SimpleButton btnHelp;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnEdit;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem menuGoodsInDetail;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem menuAdd;
        private System.Windows.Forms.ToolStripMenuItem menuEdit;
        private System.Windows.Forms.ToolStripMenuItem menuDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem menuPrint;
        private System.Windows.Forms.ToolStripMenuItem menuExport;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem menuHelp;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Supplier;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplierName;
        private DevExpress.XtraGrid.Columns.GridColumn colContact;
        /// <summary>
        /// Its DataSource is replaced on every RefreshTheData, and Filter casts it back to
        /// DataTable.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl_Supplier;
        private DevExpress.XtraGrid.Columns.GridColumn colPhone;
        private DevExpress.XtraGrid.Columns.GridColumn colMobile;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplierAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplierType;
        private DevExpress.XtraGrid.Columns.GridColumn colBusinessScope;
        private DevExpress.XtraGrid.Columns.GridColumn colFax;
        private DevExpress.XtraGrid.Columns.GridColumn colEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private DevExpress.XtraEditors.TextEdit txtSupplierNo;
        private DevExpress.XtraEditors.LabelControl labelSupplierNo;
        private System.Windows.Forms.ToolStripMenuItem menuCopy;
        private DevExpress.XtraGrid.Columns.GridColumn colBank;
        private DevExpress.XtraGrid.Columns.GridColumn colAccount;
        private DevExpress.XtraEditors.TextEdit txtContact;
        private DevExpress.XtraEditors.LabelControl labelContact;
        private DevExpress.XtraEditors.TextEdit txtSupplierAddress;
        private DevExpress.XtraEditors.TextEdit txtSupplierName;
        private DevExpress.XtraEditors.LabelControl labelSupplierAddress;
        private DevExpress.XtraEditors.SimpleButton btnGoodsInDetail;
        private DevExpress.XtraEditors.LabelControl labelSupplierName;
        private System.Windows.Forms.ToolStripMenuItem menuView;
        private DevExpress.XtraGrid.Columns.GridColumn colFirstDate;
        private DevExpress.XtraGrid.Columns.GridColumn colOperator;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplierNo;
        /// <summary>
        /// This box and chkEnabled together decide the UseFlag condition built in Filter.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkDisabled;
        private DevExpress.XtraEditors.CheckEdit chkEnabled;
    }
}
