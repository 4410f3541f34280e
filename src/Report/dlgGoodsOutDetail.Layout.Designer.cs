namespace eldaVex.Report
{
    partial class dlgGoodsOutDetail
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelFilter = new DevExpress.XtraEditors.PanelControl();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.colCheck = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOutDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsClass = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRetailPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustom1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustom2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustom3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustom4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOperator = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMemo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboDateRange = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblDateRange = new DevExpress.XtraEditors.LabelControl();
            this.dateFrom = new DevExpress.XtraEditors.DateEdit();
            this.lblDateFrom = new DevExpress.XtraEditors.LabelControl();
            this.dateTo = new DevExpress.XtraEditors.DateEdit();
            this.lblDateTo = new DevExpress.XtraEditors.LabelControl();
            this.goodsType = new ZalneNex.Dev.Temp.ControlGoodsType();
            this.lblGoodsType = new DevExpress.XtraEditors.LabelControl();
            this.cboInOutType = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.lblInOutType = new DevExpress.XtraEditors.LabelControl();
            this.txtBarcode = new DevExpress.XtraEditors.TextEdit();
            this.lblBarcode = new DevExpress.XtraEditors.LabelControl();
            this.txtGoodsName = new DevExpress.XtraEditors.TextEdit();
            this.lblGoodsName = new DevExpress.XtraEditors.LabelControl();
            this.cboUnit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblUnit = new DevExpress.XtraEditors.LabelControl();
            this.txtVipCard = new DevExpress.XtraEditors.TextEdit();
            this.lblVipCard = new DevExpress.XtraEditors.LabelControl();
            this.txtDescribe = new DevExpress.XtraEditors.TextEdit();
            this.lblDescribe = new DevExpress.XtraEditors.LabelControl();
            this.txtPrice = new DevExpress.XtraEditors.TextEdit();
            this.lblPrice = new DevExpress.XtraEditors.LabelControl();
            this.cboOperator = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblOperator = new DevExpress.XtraEditors.LabelControl();
            this.txtStatus = new DevExpress.XtraEditors.TextEdit();
            this.lblStatus = new DevExpress.XtraEditors.LabelControl();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrintSelected = new DevExpress.XtraEditors.SimpleButton();
            this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
            this.menuNew = new System.Windows.Forms.ToolStripMenuItem();
            this.menuView = new System.Windows.Forms.ToolStripMenuItem();
            this.menuEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.menuExport = new System.Windows.Forms.ToolStripMenuItem();
            this.menuColumns = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.panelFilter.SuspendLayout();
            this.contextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelFilter
            // 
            this.panelFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFilter.Name = "panelFilter";
            this.panelFilter.Size = new System.Drawing.Size(984, 124);
            this.lblDateRange.Location = new System.Drawing.Point(6, 11);
            this.lblDateRange.Text = "日期范围";
            this.cboDateRange.Location = new System.Drawing.Point(66, 8);
            this.cboDateRange.Name = "PxFWpwQtSVr";
            this.cboDateRange.Size = new System.Drawing.Size(100, 20);
            this.panelFilter.Controls.Add(this.lblDateRange);
            this.panelFilter.Controls.Add(this.cboDateRange);
            this.lblDateFrom.Location = new System.Drawing.Point(176, 11);
            this.lblDateFrom.Text = "从";
            this.dateFrom.Location = new System.Drawing.Point(236, 8);
            this.dateFrom.Name = "dPwWpoRuIVc";
            this.dateFrom.Size = new System.Drawing.Size(100, 20);
            this.panelFilter.Controls.Add(this.lblDateFrom);
            this.panelFilter.Controls.Add(this.dateFrom);
            this.lblDateTo.Location = new System.Drawing.Point(346, 11);
            this.lblDateTo.Text = "到";
            this.dateTo.Location = new System.Drawing.Point(406, 8);
            this.dateTo.Name = "FZiWpu4Dovt";
            this.dateTo.Size = new System.Drawing.Size(100, 20);
            this.panelFilter.Controls.Add(this.lblDateTo);
            this.panelFilter.Controls.Add(this.dateTo);
            this.lblGoodsType.Location = new System.Drawing.Point(516, 11);
            this.lblGoodsType.Text = "商品类别";
            this.goodsType.Location = new System.Drawing.Point(576, 8);
            this.goodsType.Name = "GYIWpS9YatD";
            this.goodsType.Size = new System.Drawing.Size(100, 20);
            this.goodsType.EditValueChanged += new System.EventHandler(this.OnFilterByGoodsType);
            this.panelFilter.Controls.Add(this.lblGoodsType);
            this.panelFilter.Controls.Add(this.goodsType);
            this.lblInOutType.Location = new System.Drawing.Point(686, 11);
            this.lblInOutType.Text = "出入库类型";
            this.cboInOutType.Location = new System.Drawing.Point(746, 8);
            this.cboInOutType.Name = "yQjWp4Cdcsg";
            this.cboInOutType.Size = new System.Drawing.Size(100, 20);
            this.cboInOutType.EditValueChanged += new System.EventHandler(this.OnFilterByType);
            this.panelFilter.Controls.Add(this.lblInOutType);
            this.panelFilter.Controls.Add(this.cboInOutType);
            this.lblBarcode.Location = new System.Drawing.Point(6, 39);
            this.lblBarcode.Text = "条码";
            this.txtBarcode.Location = new System.Drawing.Point(66, 36);
            this.txtBarcode.Name = "l4bWpPPcEAS";
            this.txtBarcode.Size = new System.Drawing.Size(100, 20);
            this.txtBarcode.EditValueChanged += new System.EventHandler(this.OnFilterByBarcode);
            this.panelFilter.Controls.Add(this.lblBarcode);
            this.panelFilter.Controls.Add(this.txtBarcode);
            this.lblGoodsName.Location = new System.Drawing.Point(176, 39);
            this.lblGoodsName.Text = "商品名称";
            this.txtGoodsName.Location = new System.Drawing.Point(236, 36);
            this.txtGoodsName.Name = "OpoWpWI7p05";
            this.txtGoodsName.Size = new System.Drawing.Size(100, 20);
            this.txtGoodsName.EditValueChanged += new System.EventHandler(this.OnFilterByGoodsName);
            this.panelFilter.Controls.Add(this.lblGoodsName);
            this.panelFilter.Controls.Add(this.txtGoodsName);
            this.lblUnit.Location = new System.Drawing.Point(346, 39);
            this.lblUnit.Text = "单位";
            this.cboUnit.Location = new System.Drawing.Point(406, 36);
            this.cboUnit.Name = "GAeWTzLlwIb";
            this.cboUnit.Size = new System.Drawing.Size(100, 20);
            this.cboUnit.EditValueChanged += new System.EventHandler(this.OnFilterByUnitName);
            this.panelFilter.Controls.Add(this.lblUnit);
            this.panelFilter.Controls.Add(this.cboUnit);
            this.lblVipCard.Location = new System.Drawing.Point(516, 39);
            this.lblVipCard.Text = "会员卡";
            this.txtVipCard.Location = new System.Drawing.Point(576, 36);
            this.txtVipCard.Name = "gcmWpnJyXxt";
            this.txtVipCard.Size = new System.Drawing.Size(100, 20);
            this.txtVipCard.EditValueChanged += new System.EventHandler(this.OnFilterByVipCard);
            this.panelFilter.Controls.Add(this.lblVipCard);
            this.panelFilter.Controls.Add(this.txtVipCard);
            this.lblDescribe.Location = new System.Drawing.Point(686, 39);
            this.lblDescribe.Text = "说明";
            this.txtDescribe.Location = new System.Drawing.Point(746, 36);
            this.txtDescribe.Name = "TcKWp6EXGnD";
            this.txtDescribe.Size = new System.Drawing.Size(100, 20);
            this.txtDescribe.EditValueChanged += new System.EventHandler(this.OnFilterByDescribe);
            this.panelFilter.Controls.Add(this.lblDescribe);
            this.panelFilter.Controls.Add(this.txtDescribe);
            this.lblPrice.Location = new System.Drawing.Point(6, 67);
            this.lblPrice.Text = "价格";
            this.txtPrice.Location = new System.Drawing.Point(66, 64);
            this.txtPrice.Name = "mvgWpOnXfen";
            this.txtPrice.Size = new System.Drawing.Size(100, 20);
            this.txtPrice.EditValueChanged += new System.EventHandler(this.OnFilterByPrice);
            this.panelFilter.Controls.Add(this.lblPrice);
            this.panelFilter.Controls.Add(this.txtPrice);
            this.lblOperator.Location = new System.Drawing.Point(176, 67);
            this.lblOperator.Text = "操作员";
            this.cboOperator.Location = new System.Drawing.Point(236, 64);
            this.cboOperator.Name = "uH4Wp8wtuPy";
            this.cboOperator.Size = new System.Drawing.Size(100, 20);
            this.cboOperator.EditValueChanged += new System.EventHandler(this.OnFilterByOperator);
            this.panelFilter.Controls.Add(this.lblOperator);
            this.panelFilter.Controls.Add(this.cboOperator);
            this.lblStatus.Location = new System.Drawing.Point(346, 67);
            this.lblStatus.Text = "状态";
            this.txtStatus.Location = new System.Drawing.Point(406, 64);
            this.txtStatus.Name = "EY9WppgZBhj";
            this.txtStatus.Size = new System.Drawing.Size(100, 20);
            this.txtStatus.EditValueChanged += new System.EventHandler(this.OnFilterByEnable);
            this.panelFilter.Controls.Add(this.lblStatus);
            this.panelFilter.Controls.Add(this.txtStatus);
            this.btnQuery.Location = new System.Drawing.Point(6, 94);
            this.btnQuery.Name = "zIhWpJKidFw";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.RefreshTheData);
            this.panelFilter.Controls.Add(this.btnQuery);
            this.btnReset.Location = new System.Drawing.Point(91, 94);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.Text = "清除条件";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            this.panelFilter.Controls.Add(this.btnReset);
            this.btnPrintSelected.Location = new System.Drawing.Point(176, 94);
            this.btnPrintSelected.Name = "btnPrintSelected";
            this.btnPrintSelected.Size = new System.Drawing.Size(75, 23);
            this.btnPrintSelected.Text = "打印选中";
            this.btnPrintSelected.Click += new System.EventHandler(this.btnPrintSelected_Click);
            this.panelFilter.Controls.Add(this.btnPrintSelected);
            this.btnHelp.Location = new System.Drawing.Point(261, 94);
            this.btnHelp.Name = "J76Wp0YmR8N";
            this.btnHelp.Size = new System.Drawing.Size(75, 23);
            this.btnHelp.Text = "帮助";
            this.panelFilter.Controls.Add(this.btnHelp);
            // 
            // contextMenu
            // 
            this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuNew,
            this.menuView,
            this.menuEdit,
            this.menuDelete,
            this.menuPrint,
            this.menuExport,
            this.menuColumns,
            this.menuHelp});
            this.contextMenu.Name = "kAxWpKb7UIH";
            this.menuNew.Name = "T34WpcSjJsv";
            this.menuNew.Text = "新增";
            this.menuView.Name = "OIsWpqJWElp";
            this.menuView.Text = "查看";
            this.menuEdit.Name = "rvgWpZtbbRs";
            this.menuEdit.Text = "修改";
            this.menuDelete.Name = "ueHWpM5FT5u";
            this.menuDelete.Text = "删除";
            this.menuPrint.Name = "AZLWpGVGLls";
            this.menuPrint.Text = "打印";
            this.menuExport.Name = "RioWpVFOwPH";
            this.menuExport.Text = "导出";
            this.menuColumns.Name = "vxmWpTCASTi";
            this.menuColumns.Text = "列设置";
            this.menuHelp.Name = "o4gWpeGXfKn";
            this.menuHelp.Text = "帮助";
            // 
            // gridControl
            // 
            this.gridControl.ContextMenuStrip = this.contextMenu;
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "PklWT3cG6No";
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView });
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCheck,
            this.colOutDate,
            this.colGoodsNo,
            this.colGoodsName,
            this.colBarcode,
            this.colGoodsClass,
            this.colUnit,
            this.colPrice,
            this.colCount,
            this.colMoney,
            this.colRetailPrice,
            this.colCustom1,
            this.colCustom2,
            this.colCustom3,
            this.colCustom4,
            this.colOperator,
            this.colMemo});
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "MrAWTY3BN8h";
            this.gridView.OptionsSelection.MultiSelect = true;
            this.gridView.OptionsView.ShowFooter = true;
            this.colCheck.Caption = "选择";
            this.colCheck.FieldName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(18088);
            this.colCheck.Name = "sNDWpXYAfRR";
            this.colCheck.Visible = true;
            this.colCheck.VisibleIndex = 0;
            this.colOutDate.Caption = "出库日期";
            this.colOutDate.FieldName = "InDate";
            this.colOutDate.Name = "rn9WTxm2E0M";
            this.colOutDate.Visible = true;
            this.colOutDate.VisibleIndex = 1;
            this.colGoodsNo.Caption = "商品编号";
            this.colGoodsNo.FieldName = "GoodsNo";
            this.colGoodsNo.Name = "colGoodsNo";
            this.colGoodsNo.Visible = true;
            this.colGoodsNo.VisibleIndex = 2;
            this.colGoodsName.Caption = "商品名称";
            this.colGoodsName.FieldName = "GoodsName";
            this.colGoodsName.Name = "colGoodsName";
            this.colGoodsName.Visible = true;
            this.colGoodsName.VisibleIndex = 3;
            this.colBarcode.Caption = "条码";
            this.colBarcode.FieldName = "Barcode";
            this.colBarcode.Name = "colBarcode";
            this.colBarcode.Visible = true;
            this.colBarcode.VisibleIndex = 4;
            this.colGoodsClass.Caption = "类别";
            this.colGoodsClass.FieldName = "GoodsClass";
            this.colGoodsClass.Name = "colGoodsClass";
            this.colGoodsClass.Visible = true;
            this.colGoodsClass.VisibleIndex = 5;
            this.colUnit.Caption = "单位";
            this.colUnit.FieldName = "Unit";
            this.colUnit.Name = "colUnit";
            this.colUnit.Visible = true;
            this.colUnit.VisibleIndex = 6;
            this.colPrice.Caption = "进价";
            this.colPrice.FieldName = "GoodsPrice";
            this.colPrice.Name = "N4eWpYgf37x";
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 7;
            this.colCount.Caption = "数量";
            this.colCount.FieldName = "GoodsOutCount";
            this.colCount.Name = "GKPWTENAVHT";
            this.colCount.Visible = true;
            this.colCount.VisibleIndex = 8;
            this.colCount.SummaryItem.FieldName = "GoodsOutCount";
            this.colCount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colMoney.Caption = "金额";
            this.colMoney.FieldName = "GoodsOutMoney";
            this.colMoney.Name = "OjxWTHt7TT9";
            this.colMoney.Visible = true;
            this.colMoney.VisibleIndex = 9;
            this.colMoney.SummaryItem.FieldName = "GoodsOutMoney";
            this.colMoney.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colRetailPrice.Caption = "零售价";
            this.colRetailPrice.FieldName = "RetailPrice";
            this.colRetailPrice.Name = "ejgWTiImOZ7";
            this.colRetailPrice.Visible = true;
            this.colRetailPrice.VisibleIndex = 10;
            this.colCustom1.Caption = "自定义1";
            this.colCustom1.FieldName = "CustomField1";
            this.colCustom1.Name = "kacWp9ctltj";
            this.colCustom1.Visible = true;
            this.colCustom1.VisibleIndex = 11;
            this.colCustom2.Caption = "自定义2";
            this.colCustom2.FieldName = "CustomField2";
            this.colCustom2.Name = "kBuWpi0WJ6S";
            this.colCustom2.Visible = true;
            this.colCustom2.VisibleIndex = 12;
            this.colCustom3.Caption = "自定义3";
            this.colCustom3.FieldName = "CustomField3";
            this.colCustom3.Name = "ySWWpHeygrY";
            this.colCustom3.Visible = true;
            this.colCustom3.VisibleIndex = 13;
            this.colCustom4.Caption = "自定义4";
            this.colCustom4.FieldName = "CustomField4";
            this.colCustom4.Name = "Ov5WpF4uaH4";
            this.colCustom4.Visible = true;
            this.colCustom4.VisibleIndex = 14;
            this.colOperator.Caption = "操作员";
            this.colOperator.FieldName = "Operator";
            this.colOperator.Name = "colOperator";
            this.colOperator.Visible = true;
            this.colOperator.VisibleIndex = 15;
            this.colMemo.Caption = "备注";
            this.colMemo.FieldName = "Memo";
            this.colMemo.Name = "colMemo";
            this.colMemo.Visible = true;
            this.colMemo.VisibleIndex = 16;
            // 
            // dlgGoodsOutDetail
            // 
            this.ClientSize = new System.Drawing.Size(984, 520);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.panelFilter);
            this.Name = "dlgGoodsOutDetail";
            this.Text = "出库统计";
            this.Load += new System.EventHandler(this.Init_Event);
            this.panelFilter.ResumeLayout(false);
            this.contextMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelFilter;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private System.Windows.Forms.ContextMenuStrip contextMenu;
        private DevExpress.XtraGrid.Columns.GridColumn colCheck;
        private DevExpress.XtraGrid.Columns.GridColumn colOutDate;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsNo;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsName;
        private DevExpress.XtraGrid.Columns.GridColumn colBarcode;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsClass;
        private DevExpress.XtraGrid.Columns.GridColumn colUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colCount;
        private DevExpress.XtraGrid.Columns.GridColumn colMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colRetailPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colCustom1;
        private DevExpress.XtraGrid.Columns.GridColumn colCustom2;
        private DevExpress.XtraGrid.Columns.GridColumn colCustom3;
        private DevExpress.XtraGrid.Columns.GridColumn colCustom4;
        private DevExpress.XtraGrid.Columns.GridColumn colOperator;
        private DevExpress.XtraGrid.Columns.GridColumn colMemo;
        private DevExpress.XtraEditors.ComboBoxEdit cboDateRange;
        private DevExpress.XtraEditors.LabelControl lblDateRange;
        private DevExpress.XtraEditors.DateEdit dateFrom;
        private DevExpress.XtraEditors.LabelControl lblDateFrom;
        private DevExpress.XtraEditors.DateEdit dateTo;
        private DevExpress.XtraEditors.LabelControl lblDateTo;
        private ZalneNex.Dev.Temp.ControlGoodsType goodsType;
        private DevExpress.XtraEditors.LabelControl lblGoodsType;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboInOutType;
        private DevExpress.XtraEditors.LabelControl lblInOutType;
        private DevExpress.XtraEditors.TextEdit txtBarcode;
        private DevExpress.XtraEditors.LabelControl lblBarcode;
        private DevExpress.XtraEditors.TextEdit txtGoodsName;
        private DevExpress.XtraEditors.LabelControl lblGoodsName;
        private DevExpress.XtraEditors.ComboBoxEdit cboUnit;
        private DevExpress.XtraEditors.LabelControl lblUnit;
        private DevExpress.XtraEditors.TextEdit txtVipCard;
        private DevExpress.XtraEditors.LabelControl lblVipCard;
        private DevExpress.XtraEditors.TextEdit txtDescribe;
        private DevExpress.XtraEditors.LabelControl lblDescribe;
        private DevExpress.XtraEditors.TextEdit txtPrice;
        private DevExpress.XtraEditors.LabelControl lblPrice;
        private DevExpress.XtraEditors.ComboBoxEdit cboOperator;
        private DevExpress.XtraEditors.LabelControl lblOperator;
        private DevExpress.XtraEditors.TextEdit txtStatus;
        private DevExpress.XtraEditors.LabelControl lblStatus;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.SimpleButton btnPrintSelected;
        private DevExpress.XtraEditors.SimpleButton btnHelp;
        private System.Windows.Forms.ToolStripMenuItem menuNew;
        private System.Windows.Forms.ToolStripMenuItem menuView;
        private System.Windows.Forms.ToolStripMenuItem menuEdit;
        private System.Windows.Forms.ToolStripMenuItem menuDelete;
        private System.Windows.Forms.ToolStripMenuItem menuPrint;
        private System.Windows.Forms.ToolStripMenuItem menuExport;
        private System.Windows.Forms.ToolStripMenuItem menuColumns;
        private System.Windows.Forms.ToolStripMenuItem menuHelp;
    }
}
