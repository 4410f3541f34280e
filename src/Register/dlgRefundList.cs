/*
 * Shows a modal grid of the line items loaded for one ID and lets the user choose, for each row,
 * how many units to refund, either through a calculator editor or through plus and minus image
 * columns. Show sets nID before ShowDialog, so the Load handler _LoadData can fetch and bind the
 * rows. Clicks and edits change the refund field in the bound table, and both paths keep it
 * between 0 and the row's order count. On OK, the rows with a positive refund are copied into dt
 * with negated, rescaled figures, and Show returns dt or null.
 */
using System;
using System.Data;
using System.Windows.Forms;
using eldaVex.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using ZalneNex.Dev;

namespace eldaVex.Register
{
    public class dlgRefundList : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraGrid.GridControl xgList;
        private DevExpress.XtraGrid.Views.Grid.GridView gvList;
        private GridColumn col_item;
        private GridColumn col_price;
        private GridColumn col_qty;
        private GridColumn col_value;
        private GridColumn col_amount;
        private GridColumn col_refund_qty;
        private RepositoryItemCalcEdit repositoryItemCalcEdit1;
        private GridColumn col_plus;
        private GridColumn col_minus;

        /// <summary>
        /// Read only by _LoadData during Load, so it must be assigned before ShowDialog, as Show
        /// does.
        /// </summary>
        int nID;
        /// <summary>
        /// Assigned only by btnOK_Click when at least one row has a positive refund count; it stays
        /// null otherwise.
        /// </summary>
        DataTable dt;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.xgList = new DevExpress.XtraGrid.GridControl();
            this.gvList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_item = new GridColumn();
            this.col_price = new GridColumn();
            this.col_qty = new GridColumn();
            this.col_value = new GridColumn();
            this.col_amount = new GridColumn();
            this.col_refund_qty = new GridColumn();
            this.repositoryItemCalcEdit1 = new RepositoryItemCalcEdit();
            this.col_plus = new GridColumn();
            this.col_minus = new GridColumn();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xgList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.xgList);
            this.groupControl1.Location = new System.Drawing.Point(12, 12);
            this.groupControl1.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(5096);
            this.groupControl1.Size = new System.Drawing.Size(775, 344);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(72404);
            // 
            // xgList
            // 
            this.xgList.Dock = DockStyle.Fill;
            this.xgList.Location = new System.Drawing.Point(2, 23);
            this.xgList.MainView = this.gvList;
            this.xgList.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(11802);
            this.xgList.RepositoryItems.AddRange(new RepositoryItem[] { this.repositoryItemCalcEdit1 });
            this.xgList.Size = new System.Drawing.Size(771, 319);
            this.xgList.TabIndex = 2;
            this.xgList.ViewCollection.AddRange(new BaseView[] { this.gvList });
            // 
            // gvList
            // 
            this.gvList.Columns.AddRange(new GridColumn[] {
                this.col_item,
                this.col_price,
                this.col_qty,
                this.col_value,
                this.col_amount,
                this.col_refund_qty,
                this.col_plus,
                this.col_minus});
            this.gvList.GridControl = this.xgList;
            this.gvList.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(11830);
            this.gvList.OptionsSelection.MultiSelect = true;
            this.gvList.OptionsView.ColumnAutoWidth = false;
            this.gvList.OptionsView.ShowFooter = true;
            this.gvList.OptionsView.ShowGroupPanel = false;
            this.gvList.RowHeight = 32;
            // 
            // col_item
            // 
            this.col_item.Caption = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26284);
            this.col_item.FieldName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26284);
            this.col_item.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(18288);
            this.col_item.SummaryItem.DisplayFormat = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(49302);
            this.col_item.SummaryItem.FieldName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(50466);
            this.col_item.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.col_item.Visible = true;
            this.col_item.VisibleIndex = 0;
            this.col_item.Width = 150;
            // 
            // col_price
            // 
            this.col_price.AppearanceCell.Options.UseTextOptions = true;
            this.col_price.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_price.AppearanceHeader.Options.UseTextOptions = true;
            this.col_price.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_price.Caption = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26296);
            this.col_price.DisplayFormat.FormatString = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(37176);
            this.col_price.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_price.FieldName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26296);
            this.col_price.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(18314);
            this.col_price.Visible = true;
            this.col_price.VisibleIndex = 1;
            this.col_price.Width = 80;
            // 
            // col_qty
            // 
            this.col_qty.AppearanceCell.Options.UseTextOptions = true;
            this.col_qty.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_qty.AppearanceHeader.Options.UseTextOptions = true;
            this.col_qty.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_qty.Caption = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(44108);
            this.col_qty.DisplayFormat.FormatString = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(12396);
            this.col_qty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_qty.FieldName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(44108);
            this.col_qty.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(18340);
            this.col_qty.Visible = true;
            this.col_qty.VisibleIndex = 2;
            this.col_qty.Width = 80;
            // 
            // col_value
            // 
            this.col_value.AppearanceCell.Options.UseTextOptions = true;
            this.col_value.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_value.AppearanceHeader.Options.UseTextOptions = true;
            this.col_value.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_value.Caption = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(44164);
            this.col_value.DisplayFormat.FormatString = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(37176);
            this.col_value.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_value.FieldName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(72416);
            this.col_value.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(18432);
            this.col_value.Visible = true;
            this.col_value.VisibleIndex = 3;
            this.col_value.Width = 80;
            // 
            // col_amount
            // 
            this.col_amount.AppearanceCell.Options.UseTextOptions = true;
            this.col_amount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_amount.AppearanceHeader.Options.UseTextOptions = true;
            this.col_amount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_amount.Caption = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(50450);
            this.col_amount.DisplayFormat.FormatString = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(37176);
            this.col_amount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_amount.FieldName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(50450);
            this.col_amount.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(19306);
            this.col_amount.Visible = true;
            this.col_amount.VisibleIndex = 4;
            this.col_amount.Width = 80;
            // 
            // col_refund_qty
            // 
            this.col_refund_qty.AppearanceCell.Options.UseTextOptions = true;
            this.col_refund_qty.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_refund_qty.AppearanceHeader.Options.UseTextOptions = true;
            this.col_refund_qty.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_refund_qty.Caption = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(72434);
            this.col_refund_qty.ColumnEdit = this.repositoryItemCalcEdit1;
            this.col_refund_qty.DisplayFormat.FormatString = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(37176);
            this.col_refund_qty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_refund_qty.FieldName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(72434);
            this.col_refund_qty.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(72450);
            this.col_refund_qty.SummaryItem.DisplayFormat = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(57320);
            this.col_refund_qty.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.col_refund_qty.Visible = true;
            this.col_refund_qty.VisibleIndex = 5;
            this.col_refund_qty.Width = 100;
            // 
            // repositoryItemCalcEdit1
            // 
            this.repositoryItemCalcEdit1.AutoHeight = false;
            this.repositoryItemCalcEdit1.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit1.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(72480);
            // 
            // col_plus
            // 
            this.col_plus.Caption = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(49340);
            this.col_plus.FieldName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(72530);
            this.col_plus.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(72542);
            this.col_plus.Visible = true;
            this.col_plus.VisibleIndex = 6;
            // 
            // col_minus
            // 
            this.col_minus.Caption = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(72568);
            this.col_minus.FieldName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(72574);
            this.col_minus.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(72588);
            this.col_minus.Visible = true;
            this.col_minus.VisibleIndex = 7;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(710, 359);
            this.btnCancel.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(46380);
            this.btnCancel.Size = new System.Drawing.Size(75, 30);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(39524);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(604, 359);
            this.btnOK.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(72616);
            this.btnOK.Size = new System.Drawing.Size(75, 30);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(72644);
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // dlgRefundList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(799, 392);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.groupControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(72662);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(72692);
            this.Load += new EventHandler(this._LoadData);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xgList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Returns null on Cancel and also when OK found no row to refund, because btnOK_Click then
        /// sets DialogResult to Cancel.
        /// </summary>
        public static DataTable Show(int nID)
        {
            dlgRefundList dlg = new dlgRefundList();
            dlg.nID = nID;
            if (dlg.ShowDialog() == DialogResult.OK)
                return dlg.dt;
            return null;
        }

        public dlgRefundList()
        {
            InitializeComponent();
        }

        void _LoadData(object sender, EventArgs e)
        {
            //init gridview
            DevFunc.InitGrid(gvList, new GridColumn[] { col_refund_qty, col_plus, col_minus });
            col_refund_qty.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;

            //set column
            InitButtonColumn(col_plus, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(72726));
            InitButtonColumn(col_minus, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(72750));
            gvList.CellValueChanged += new CellValueChangedEventHandler(gvList_CellValueChanged);

            // Binding the table directly means grid edits and SetRowCellValue write into dtItems,
            // which btnOK_Click later copies.
            DataTable dtItems = (DataTable)DataCRUD.GetSaleInfo_Refund(nID);
            xgList.DataSource = dtItems;
        }

        /// <summary>
        /// Turns an unbound column into a fixed 30-pixel image button whose MouseUp runs
        /// ButtonColumn_MouseUp; the image itself comes from gvList_CustomUnboundColumnData.
        /// </summary>
        void InitButtonColumn(GridColumn col, string strToolTip)
        {
            col.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            col.ToolTip = strToolTip;
            col.Width = 30;
            col.MaxWidth = 30;
            col.MinWidth = 30;
            col.OptionsFilter.AllowFilter = false;
            col.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            RepositoryItemPictureEdit pe = new RepositoryItemPictureEdit();
            pe.NullText = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26278);
            pe.ShowMenu = false;
            pe.MouseUp += new MouseEventHandler(ButtonColumn_MouseUp);
            col.ColumnEdit = pe;
            // This subscription is made on every call, so after the two calls in _LoadData the
            // handler is attached once per call.
            gvList.CustomUnboundColumnData += new CustomColumnDataEventHandler(gvList_CustomUnboundColumnData);
        }

        /// <summary>
        /// Uses the focused row and focused column rather than sender, so it acts on whichever cell
        /// the grid has focused when the mouse is released.
        /// </summary>
        void ButtonColumn_MouseUp(object sender, MouseEventArgs e)
        {
            Console.WriteLine(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(72776));
            DataRow dr = gvList.GetDataRow(gvList.FocusedRowHandle);

            if (dr == null)
                return;

            // These casts throw if either field holds DBNull or a non-decimal value.
            decimal nOrderEa = (decimal)dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(44108)];
            decimal nRefundEa = (decimal)dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(72434)];

            // Any focused column other than the plus field is handled as minus.
            if (gvList.FocusedColumn.FieldName == TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(72530))
            {
                if (nRefundEa + 1 <= nOrderEa)
                    nRefundEa++;
            }
            else if (nRefundEa - 1 >= 0)
            {
                nRefundEa--;
            }

            // Catches a value that was already negative: -2 with minus fails the check above and
            // stays -2, and -2 with plus becomes -1; both end as 0 here.
            if (nRefundEa < 0)
                nRefundEa = 0;

            // This write goes through the view and so reaches gvList_CellValueChanged, which
            // applies its own bounds to the new value.
            gvList.SetRowCellValue(gvList.FocusedRowHandle, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(72434), nRefundEa);
        }

        void gvList_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // Negative handles are not data rows, so no image is supplied for them.
            if (e.RowHandle < 0)
                return;

            // Only reads are answered; a set request for these image columns is ignored.
            if (e.Column.FieldName == TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(72530) && e.IsGetData)
            {
                e.Value = eldaVex.Properties.Resources.cdqvgEhIvH();
                return;
            }

            if (e.Column.FieldName == TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(72574) && e.IsGetData)
                e.Value = eldaVex.Properties.Resources.MZAv6E3ndq();
        }

        /// <summary>
        /// Clamps typed refund counts; for an order count of 5, entering 7 stores 5 and entering -1
        /// stores 0.
        /// </summary>
        void gvList_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            DataRow dr = gvList.GetDataRow(e.RowHandle);

            if (dr == null)
                return;

            // A refund quantity of zero or less is written back as 0, so the row stays and can be
            // raised again; OK leaves rows at 0 out. e.Value must be a decimal, or the cast throws.
            if ((decimal)e.Value <= 0)
            {
                dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(72434)] = 0m;
                return;
            }

            decimal nOrderEa = (decimal)dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(44108)];
            if ((decimal)e.Value > nOrderEa)
                dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(72434)] = nOrderEa;
        }

        void btnOK_Click(object sender, EventArgs e)
        {
            DataTable dt1 = xgList.DataSource as DataTable;
            // Works on a copy, so removing and rewriting rows does not change the table bound to
            // the grid.
            DataTable dtRefund = dt1.Copy();

            for (int i = 0; i < dtRefund.Rows.Count; ++i)
            {
                DataRow dr = dtRefund.Rows[i];
                decimal nRefundEa = (decimal)dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(72434)];

                //Delete all 0's Row
                if (nRefundEa <= 0)
                {
                    // Stepping i back after RemoveAt makes the next pass read the row that moved
                    // into slot i.
                    dtRefund.Rows.RemoveAt(i);
                    i--;
                    continue;
                }

                // Read before the field is overwritten, because it is the divisor for the ratio;
                // order 4, refund 1, amount 100 gives a quantity of -1 and an amount of -100*1/4 =
                // -25.
                decimal nOrderEa = (decimal)dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(44108)];
                dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(44108)] = -nRefundEa;
                // These two fields and the amount below are sign-flipped and rescaled to the
                // refund quantity.
                dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(44178)] = -(decimal)dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(44178)] * nRefundEa / nOrderEa;
                dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(44198)] = -(decimal)dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(44198)] * nRefundEa / nOrderEa;
                dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(50450)] = -(decimal)dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(50450)] * nRefundEa / nOrderEa;
            }

            if (dtRefund.Rows.Count <= 0)
            {
                // With no row left, the dialog closes as Cancel and Show returns null.
                DialogResult = DialogResult.Cancel;
                return;
            }

            dt = dtRefund;
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Loads refund data for ID 0 and returns dlgSale.Show's result for that table.
        /// </summary>
        public static bool Refund_New()
        {
            DataTable dt = (DataTable)DataCRUD.GetSaleInfo_Refund(0);
            return dlgSale.Show(dt, 0);
        }
    }
}
