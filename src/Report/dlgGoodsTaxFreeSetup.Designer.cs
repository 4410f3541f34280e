namespace eldaVex.Report {
    partial class dlgGoodsTaxFreeSetup {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

	#region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.gridView_Tax_Free = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrintOrderColumns = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMessage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShowReceipt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDailyReport = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrintAuto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShowDutyFree = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colISALE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrintDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAuditNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRowIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColumnSelect = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRowSelect = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParLevel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCountRow = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCountColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrintCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSearchLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.repositoryItemSearchLookUpEdit1LookUpView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.btnEdit_Delete = new DevExpress.XtraEditors.SimpleButton();
            this.SimpleButton_Delete = new DevExpress.XtraEditors.SimpleButton();
            this.table_Layout_Tax_Free = new System.Windows.Forms.TableLayoutPanel();
            this.splitContainerControl_Temp = new DevExpress.XtraEditors.SplitContainerControl();
            this.tableLayoutPanel_TaxFree_Detail = new System.Windows.Forms.TableLayoutPanel();
            this.line5_QtyMain = new System.Windows.Forms.TableLayoutPanel();
            this.txtPrintCount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel_Grid_RowColGoodsItem = new System.Windows.Forms.TableLayoutPanel();
            this.label_Grid_Unselect_GoodsList = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.grid_SM_Item = new DevExpress.XtraGrid.GridControl();
            this.gridView_SM_Item = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn128 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn129 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn130 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn131 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn132 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Tax_Free)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1LookUpView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            this.table_Layout_Tax_Free.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl_Temp)).BeginInit();
            this.splitContainerControl_Temp.Panel1.SuspendLayout();
            this.splitContainerControl_Temp.Panel2.SuspendLayout();
            this.splitContainerControl_Temp.SuspendLayout();
            this.tableLayoutPanel_TaxFree_Detail.SuspendLayout();
            this.line5_QtyMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrintCount.Properties)).BeginInit();
            this.tableLayoutPanel_Grid_RowColGoodsItem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_SM_Item)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_SM_Item)).BeginInit();
            this.SuspendLayout();
            // 
            // gridView_Tax_Free
            // 
            this.gridView_Tax_Free.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colPrintOrderColumns,
            this.colMessage,
            this.colShowReceipt,
            this.colPrintCount,
            this.colDailyReport,
            this.colPrintAuto,
            this.colShowDutyFree,
            this.colISALE,
            this.colPrintDate,
            this.colAuditNumber,
            this.colID,
            this.colRowIndex,
            this.colColIndex,
            this.colColumnSelect,
            this.colRowSelect,
            this.colCountRow,
            this.colParLevel,
            this.colCountColumn});
            this.gridView_Tax_Free.GridControl = this.grid_SM_Item;
            this.gridView_Tax_Free.Name = "gridView_Tax_Free";
            this.gridView_Tax_Free.OptionsSelection.MultiSelect = true;
            this.gridView_Tax_Free.OptionsView.ColumnAutoWidth = false;
            this.gridView_Tax_Free.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView_Tax_Free.OptionsView.ShowAutoFilterRow = true;
            this.gridView_Tax_Free.OptionsView.ShowFooter = true;
            this.gridView_Tax_Free.OptionsView.ShowGroupPanel = false;
            this.gridView_Tax_Free.DoubleClick += new System.EventHandler(this.gridView_Tax_Free_DoubleClick);
            // 
            // colID
            // 
            this.colID.AppearanceCell.Options.UseTextOptions = true;
            this.colID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colID.AppearanceHeader.Options.UseTextOptions = true;
            this.colID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colID.Caption = "รหัส";
            this.colID.FieldName = "TAX_Free_ID";
            this.colID.Name = "colID";
            this.colID.OptionsColumn.AllowEdit = false;
            this.colID.Visible = true;
            this.colID.VisibleIndex = 0;
            this.colID.Width = 50;
            // 
            // colName
            // 
            this.colName.AppearanceCell.Options.UseTextOptions = true;
            this.colName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colName.AppearanceHeader.Options.UseTextOptions = true;
            this.colName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colName.Caption = "ชื่อกลุ่มสินค้า";
            this.colName.FieldName = "NAME";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            this.colName.Width = 200;
            // 
            // colOrderColumn
            // 
            this.colOrderColumn.AppearanceCell.Options.UseTextOptions = true;
            this.colOrderColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colOrderColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.colOrderColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOrderColumn.Caption = "ลำดับการแสดงผล";
            this.colOrderColumn.FieldName = "ORDER_COLUMN";
            this.colOrderColumn.Name = "colOrderColumn";
            this.colOrderColumn.OptionsColumn.AllowEdit = false;
            this.colOrderColumn.Visible = true;
            this.colOrderColumn.VisibleIndex = 4;
            this.colOrderColumn.Width = 50;
            // 
            // colPrintOrderColumns
            // 
            this.colPrintOrderColumns.AppearanceCell.Options.UseTextOptions = true;
            this.colPrintOrderColumns.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colPrintOrderColumns.AppearanceHeader.Options.UseTextOptions = true;
            this.colPrintOrderColumns.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPrintOrderColumns.Caption = "ลำดับการพิมพ์";
            this.colPrintOrderColumns.FieldName = "PRINT_ORDER_COLUMN";
            this.colPrintOrderColumns.Name = "colPrintOrderColumns";
            this.colPrintOrderColumns.OptionsColumn.AllowEdit = false;
            this.colPrintOrderColumns.Visible = true;
            this.colPrintOrderColumns.VisibleIndex = 2;
            this.colPrintOrderColumns.Width = 50;
            // 
            // colMessage
            // 
            this.colMessage.AppearanceCell.Options.UseTextOptions = true;
            this.colMessage.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colMessage.AppearanceHeader.Options.UseTextOptions = true;
            this.colMessage.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMessage.Caption = "ข้อความท้ายใบเสร็จ";
            this.colMessage.FieldName = "MESSAGE";
            this.colMessage.Name = "colMessage";
            this.colMessage.OptionsColumn.AllowEdit = false;
            this.colMessage.Visible = true;
            this.colMessage.VisibleIndex = 5;
            this.colMessage.Width = 100;
            // 
            // colShowReceipt
            // 
            this.colShowReceipt.AppearanceCell.Options.UseTextOptions = true;
            this.colShowReceipt.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colShowReceipt.AppearanceHeader.Options.UseTextOptions = true;
            this.colShowReceipt.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colShowReceipt.Caption = "แสดงใบเสร็จ";
            this.colShowReceipt.FieldName = "SHOW_RECEIPT";
            this.colShowReceipt.Name = "colShowReceipt";
            this.colShowReceipt.OptionsColumn.AllowEdit = false;
            this.colShowReceipt.Visible = true;
            this.colShowReceipt.VisibleIndex = 6;
            this.colShowReceipt.Width = 50;
            // 
            // colDailyReport
            // 
            this.colDailyReport.AppearanceCell.Options.UseTextOptions = true;
            this.colDailyReport.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDailyReport.AppearanceHeader.Options.UseTextOptions = true;
            this.colDailyReport.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDailyReport.Caption = "แสดงยอดรายวัน/รายงาน";
            this.colDailyReport.FieldName = "SHOW_DAILY_REPORT";
            this.colDailyReport.Name = "colDailyReport";
            this.colDailyReport.OptionsColumn.AllowEdit = false;
            this.colDailyReport.Visible = true;
            this.colDailyReport.VisibleIndex = 7;
            this.colDailyReport.Width = 50;
            // 
            // colPrintAuto
            // 
            this.colPrintAuto.AppearanceCell.Options.UseTextOptions = true;
            this.colPrintAuto.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPrintAuto.AppearanceHeader.Options.UseTextOptions = true;
            this.colPrintAuto.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPrintAuto.Caption = "พิมพ์ใบเสร็จอัจฉริยะ";
            this.colPrintAuto.FieldName = "PRINT_AUTO";
            this.colPrintAuto.Name = "colPrintAuto";
            this.colPrintAuto.OptionsColumn.AllowEdit = false;
            this.colPrintAuto.Visible = true;
            this.colPrintAuto.VisibleIndex = 8;
            this.colPrintAuto.Width = 55;
            // 
            // colShowDutyFree
            // 
            this.colShowDutyFree.AppearanceCell.Options.UseTextOptions = true;
            this.colShowDutyFree.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colShowDutyFree.AppearanceHeader.Options.UseTextOptions = true;
            this.colShowDutyFree.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colShowDutyFree.Caption = "สถานะภพ";
            this.colShowDutyFree.FieldName = "SHOW_DUTY_FREE";
            this.colShowDutyFree.Name = "colShowDutyFree";
            this.colShowDutyFree.OptionsColumn.AllowEdit = false;
            this.colShowDutyFree.Visible = true;
            this.colShowDutyFree.VisibleIndex = 9;
            this.colShowDutyFree.Width = 50;
            // 
            // colISALE
            // 
            this.colISALE.AppearanceCell.Options.UseTextOptions = true;
            this.colISALE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colISALE.AppearanceHeader.Options.UseTextOptions = true;
            this.colISALE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colISALE.Caption = "พนักงานขาย";
            this.colISALE.FieldName = "I_SALE";
            this.colISALE.Name = "colISALE";
            this.colISALE.OptionsColumn.AllowEdit = false;
            this.colISALE.Visible = true;
            this.colISALE.VisibleIndex = 10;
            this.colISALE.Width = 50;
            // 
            // colPrintDate
            // 
            this.colPrintDate.AppearanceCell.Options.UseTextOptions = true;
            this.colPrintDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPrintDate.AppearanceHeader.Options.UseTextOptions = true;
            this.colPrintDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPrintDate.Caption = "วันที่พิมพ์";
            this.colPrintDate.FieldName = "PRINT_DATE";
            this.colPrintDate.Name = "colPrintDate";
            this.colPrintDate.OptionsColumn.AllowEdit = false;
            this.colPrintDate.Visible = true;
            this.colPrintDate.VisibleIndex = 11;
            this.colPrintDate.Width = 50;
            // 
            // colAuditNumber
            // 
            this.colAuditNumber.AppearanceCell.Options.UseTextOptions = true;
            this.colAuditNumber.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAuditNumber.AppearanceHeader.Options.UseTextOptions = true;
            this.colAuditNumber.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAuditNumber.Caption = "ตรวจสอบ";
            this.colAuditNumber.FieldName = "AUDIT_NUMBER";
            this.colAuditNumber.Name = "colAuditNumber";
            this.colAuditNumber.OptionsColumn.AllowEdit = false;
            this.colAuditNumber.Visible = true;
            this.colAuditNumber.VisibleIndex = 12;
            this.colAuditNumber.Width = 50;
            // 
            // colRowIndex
            // 
            this.colRowIndex.Caption = "แถว";
            this.colRowIndex.FieldName = "ROW_INDEX";
            this.colRowIndex.Name = "colRowIndex";
            this.colRowIndex.OptionsColumn.AllowEdit = false;
            this.colRowIndex.Visible = true;
            this.colRowIndex.VisibleIndex = 13;
            this.colRowIndex.Width = 50;
            // 
            // colColIndex
            // 
            this.colColIndex.Caption = "คอลัมน์";
            this.colColIndex.FieldName = "COLUMN_INDEX";
            this.colColIndex.Name = "colColIndex";
            this.colColIndex.OptionsColumn.AllowEdit = false;
            this.colColIndex.Visible = true;
            this.colColIndex.VisibleIndex = 14;
            this.colColIndex.Width = 50;
            // 
            // colColumnSelect
            // 
            this.colColumnSelect.Caption = "คอลัมน์";
            this.colColumnSelect.FieldName = "COL_SELECT";
            this.colColumnSelect.Name = "colColumnSelect";
            this.colColumnSelect.OptionsColumn.AllowEdit = false;
            // 
            // colRowSelect
            // 
            this.colRowSelect.Caption = "แถว";
            this.colRowSelect.FieldName = "ROW_SELECT";
            this.colRowSelect.Name = "colRowSelect";
            this.colRowSelect.OptionsColumn.AllowEdit = false;
            // 
            // colParLevel
            // 
            this.colParLevel.Caption = "colParLevel";
            this.colParLevel.FieldName = "PAR_LEVEL";
            this.colParLevel.Name = "colParLevel";
            // 
            // colCountRow
            // 
            this.colCountRow.Caption = "จำนวนแถว";
            this.colCountRow.FieldName = "COUNT_ROW";
            this.colCountRow.Name = "colCountRow";
            // 
            // colCountColumn
            // 
            this.colCountColumn.Caption = "จำนวนคอลัมน์";
            this.colCountColumn.FieldName = "COUNT_COLUMN";
            this.colCountColumn.Name = "colCountColumn";
            // 
            // repositoryItemSearchLookUpEdit1
            // 
            this.repositoryItemSearchLookUpEdit1.AutoHeight = false;
            this.repositoryItemSearchLookUpEdit1.DisplayMember = "NAME";
            this.repositoryItemSearchLookUpEdit1.DropDownRows = 10;
            this.repositoryItemSearchLookUpEdit1.Name = "repositoryItemSearchLookUpEdit1";
            this.repositoryItemSearchLookUpEdit1.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.repositoryItemSearchLookUpEdit1.ValueMember = "ID";
            this.repositoryItemSearchLookUpEdit1.View = this.repositoryItemSearchLookUpEdit1LookUpView;
            // 
            // repositoryItemSearchLookUpEdit1LookUpView
            // 
            this.repositoryItemSearchLookUpEdit1LookUpView.Name = "repositoryItemSearchLookUpEdit1LookUpView";
            this.repositoryItemSearchLookUpEdit1LookUpView.OptionsBehavior.AutoExpandAllGroups = true;
            this.repositoryItemSearchLookUpEdit1LookUpView.OptionsSelection.MultiSelect = true;
            this.repositoryItemSearchLookUpEdit1LookUpView.OptionsView.ShowGroupedColumns = true;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.RadioGroupIndex = 1;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::eldaVex.Properties.Resources.delete16)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // btnEdit_Delete
            // 
            this.btnEdit_Delete.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnEdit_Delete.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnEdit_Delete.Location = new System.Drawing.Point(502, 168);
            this.btnEdit_Delete.Name = "btnEdit_Delete";
            this.btnEdit_Delete.Size = new System.Drawing.Size(94, 38);
            this.btnEdit_Delete.TabIndex = 42;
            this.btnEdit_Delete.Text = "ลบ";
            this.btnEdit_Delete.Click += new System.EventHandler(this.btnEdit_Delete_Click);
            // 
            // SimpleButton_Delete
            // 
            this.SimpleButton_Delete.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SimpleButton_Delete.Location = new System.Drawing.Point(3, 188);
            this.SimpleButton_Delete.Name = "SimpleButton_Delete";
            this.SimpleButton_Delete.Size = new System.Drawing.Size(93, 42);
            this.SimpleButton_Delete.TabIndex = 8;
            this.SimpleButton_Delete.Text = "ลบผังสินค้า";
            this.SimpleButton_Delete.Click += new System.EventHandler(this.SimpleButton_Delete_Click);
            // 
            // table_Layout_Tax_Free
            // 
            this.table_Layout_Tax_Free.ColumnCount = 1;
            this.table_Layout_Tax_Free.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.table_Layout_Tax_Free.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.table_Layout_Tax_Free.Controls.Add(this.splitContainerControl_Temp, 0, 1);
            this.table_Layout_Tax_Free.Controls.Add(this.tableLayoutPanel_Grid_RowColGoodsItem, 0, 0);
            this.table_Layout_Tax_Free.Dock = System.Windows.Forms.DockStyle.Fill;
            this.table_Layout_Tax_Free.Location = new System.Drawing.Point(3, 3);
            this.table_Layout_Tax_Free.Name = "table_Layout_Tax_Free";
            this.table_Layout_Tax_Free.RowCount = 2;
            this.table_Layout_Tax_Free.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 45.69565F));
            this.table_Layout_Tax_Free.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 54.30435F));
            this.table_Layout_Tax_Free.Size = new System.Drawing.Size(599, 470);
            this.table_Layout_Tax_Free.TabIndex = 5;
            // 
            // splitContainerControl_Temp
            // 
            this.splitContainerControl_Temp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl_Temp.Location = new System.Drawing.Point(3, 217);
            this.splitContainerControl_Temp.Name = "splitContainerControl_Temp";
            // 
            // splitContainerControl_Temp.Panel1
            // 
            this.splitContainerControl_Temp.Panel1.Controls.Add(this.tableLayoutPanel_TaxFree_Detail);
            this.splitContainerControl_Temp.Panel1.Text = "Panel1";
            // 
            // splitContainerControl_Temp.Panel2
            // 
            this.splitContainerControl_Temp.Panel2.Controls.Add(this.btnEdit_Delete);
            this.splitContainerControl_Temp.Panel2.Controls.Add(this.SimpleButton_Delete);
            this.splitContainerControl_Temp.Panel2.Controls.Add(this.labelControl9);
            this.splitContainerControl_Temp.Panel2.Text = "Panel2";
            this.splitContainerControl_Temp.Size = new System.Drawing.Size(593, 249);
            this.splitContainerControl_Temp.SplitterPosition = 496;
            this.splitContainerControl_Temp.TabIndex = 4;
            this.splitContainerControl_Temp.Text = "splitContainerControl2";
            // 
            // tableLayoutPanel_TaxFree_Detail
            // 
            this.tableLayoutPanel_TaxFree_Detail.ColumnCount = 1;
            this.tableLayoutPanel_TaxFree_Detail.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel_TaxFree_Detail.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel_TaxFree_Detail.Controls.Add(this.line5_QtyMain, 0, 0);
            this.tableLayoutPanel_TaxFree_Detail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_TaxFree_Detail.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel_TaxFree_Detail.Name = "tableLayoutPanel_TaxFree_Detail";
            this.tableLayoutPanel_TaxFree_Detail.RowCount = 1;
            this.tableLayoutPanel_TaxFree_Detail.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel_TaxFree_Detail.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel_TaxFree_Detail.Size = new System.Drawing.Size(496, 249);
            this.tableLayoutPanel_TaxFree_Detail.TabIndex = 0;
            // 
            // line5_QtyMain
            // 
            this.line5_QtyMain.ColumnCount = 4;
            this.line5_QtyMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.line5_QtyMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.line5_QtyMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.line5_QtyMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.line5_QtyMain.Controls.Add(this.txtPrintCount, 1, 0);
            this.line5_QtyMain.Controls.Add(this.labelControl1, 0, 0);
            this.line5_QtyMain.Location = new System.Drawing.Point(3, 3);
            this.line5_QtyMain.Name = "line5_QtyMain";
            this.line5_QtyMain.RowCount = 1;
            this.line5_QtyMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.line5_QtyMain.Size = new System.Drawing.Size(240, 32);
            this.line5_QtyMain.TabIndex = 0;
            // 
            // txtPrintCount
            // 
            this.txtPrintCount.EnterMoveNextControl = true;
            this.txtPrintCount.Location = new System.Drawing.Point(60, 3);
            this.txtPrintCount.Name = "txtPrintCount";
            this.txtPrintCount.Size = new System.Drawing.Size(114, 20);
            this.txtPrintCount.TabIndex = 21;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(3, 6);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(51, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "จำนวนเงิน";
            // 
            // tableLayoutPanel_Grid_RowColGoodsItem
            // 
            this.tableLayoutPanel_Grid_RowColGoodsItem.ColumnCount = 1;
            this.tableLayoutPanel_Grid_RowColGoodsItem.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel_Grid_RowColGoodsItem.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel_Grid_RowColGoodsItem.Controls.Add(this.label_Grid_Unselect_GoodsList, 0, 0);
            this.tableLayoutPanel_Grid_RowColGoodsItem.Controls.Add(this.label3, 0, 2);
            this.tableLayoutPanel_Grid_RowColGoodsItem.Controls.Add(this.grid_SM_Item, 0, 1);
            this.tableLayoutPanel_Grid_RowColGoodsItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_Grid_RowColGoodsItem.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel_Grid_RowColGoodsItem.Name = "tableLayoutPanel_Grid_RowColGoodsItem";
            this.tableLayoutPanel_Grid_RowColGoodsItem.RowCount = 3;
            this.tableLayoutPanel_Grid_RowColGoodsItem.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel_Grid_RowColGoodsItem.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 162F));
            this.tableLayoutPanel_Grid_RowColGoodsItem.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_Grid_RowColGoodsItem.Size = new System.Drawing.Size(593, 208);
            this.tableLayoutPanel_Grid_RowColGoodsItem.TabIndex = 5;
            // 
            // label_Grid_Unselect_GoodsList
            // 
            this.label_Grid_Unselect_GoodsList.AutoSize = true;
            this.label_Grid_Unselect_GoodsList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Grid_Unselect_GoodsList.Image = global::eldaVex.Properties.Resources.down32;
            this.label_Grid_Unselect_GoodsList.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_Grid_Unselect_GoodsList.Location = new System.Drawing.Point(3, 0);
            this.label_Grid_Unselect_GoodsList.Name = "label_Grid_Unselect_GoodsList";
            this.label_Grid_Unselect_GoodsList.Size = new System.Drawing.Size(290, 23);
            this.label_Grid_Unselect_GoodsList.TabIndex = 6;
            this.label_Grid_Unselect_GoodsList.Text = "รายการ แทนที่ สินค้าที่ยกเลิก";
            this.label_Grid_Unselect_GoodsList.Click += new System.EventHandler(this.label_Grid_Unselect_GoodsList_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.tableLayoutPanel_Grid_RowColGoodsItem.SetColumnSpan(this.label3, 2);
            this.label3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Image = global::eldaVex.Properties.Resources.up32;
            this.label3.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label3.Location = new System.Drawing.Point(3, 185);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(587, 23);
            this.label3.TabIndex = 4;
            this.label3.Text = "รายการสินค้าที่เลือกแสดงในสัญลักษณ์ ";
            this.label3.Click += new System.EventHandler(this.label_Grid_Unselect_GoodsList_Click);
            // 
            // grid_SM_Item
            // 
            this.tableLayoutPanel_Grid_RowColGoodsItem.SetColumnSpan(this.grid_SM_Item, 2);
            this.grid_SM_Item.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_SM_Item.Location = new System.Drawing.Point(3, 26);
            this.grid_SM_Item.LookAndFeel.SkinName = "Dark Side";
            this.grid_SM_Item.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grid_SM_Item.MainView = this.gridView_SM_Item;
            this.grid_SM_Item.Name = "grid_SM_Item";
            this.grid_SM_Item.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1});
            this.grid_SM_Item.Size = new System.Drawing.Size(587, 156);
            this.grid_SM_Item.TabIndex = 3;
            this.grid_SM_Item.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_SM_Item});
            this.grid_SM_Item.UseEmbeddedNavigator = true;
            // 
            // gridView_SM_Item
            // 
            this.gridView_SM_Item.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn128,
            this.gridColumn129,
            this.gridColumn130,
            this.gridColumn131,
            this.gridColumn132});
            this.gridView_SM_Item.GridControl = this.grid_SM_Item;
            this.gridView_SM_Item.Name = "gridView_SM_Item";
            this.gridView_SM_Item.OptionsSelection.MultiSelect = true;
            this.gridView_SM_Item.OptionsView.ColumnAutoWidth = false;
            this.gridView_SM_Item.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView_SM_Item.OptionsView.ShowAutoFilterRow = true;
            this.gridView_SM_Item.OptionsView.ShowGroupPanel = false;
            this.gridView_SM_Item.DoubleClick += new System.EventHandler(this.gridView_Tax_Free_DoubleClick);
            // 
            // gridColumn128
            // 
            this.gridColumn128.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn128.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn128.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn128.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn128.Caption = "รหัสสินค้า";
            this.gridColumn128.FieldName = "GROUP_CODE";
            this.gridColumn128.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridColumn128.Name = "gridColumn128";
            this.gridColumn128.OptionsColumn.AllowEdit = false;
            this.gridColumn128.Visible = true;
            this.gridColumn128.VisibleIndex = 0;
            this.gridColumn128.Width = 100;
            // 
            // gridColumn129
            // 
            this.gridColumn129.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn129.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn129.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn129.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn129.Caption = "สินค้า";
            this.gridColumn129.FieldName = "NAME";
            this.gridColumn129.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridColumn129.Name = "gridColumn129";
            this.gridColumn129.Visible = true;
            this.gridColumn129.VisibleIndex = 1;
            this.gridColumn129.Width = 200;
            // 
            // gridColumn130
            // 
            this.gridColumn130.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn130.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn130.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn130.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn130.Caption = "จำนวน";
            this.gridColumn130.DisplayFormat.FormatString = "{0:n0}";
            this.gridColumn130.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn130.FieldName = "QTY";
            this.gridColumn130.Name = "gridColumn130";
            this.gridColumn130.OptionsColumn.AllowEdit = false;
            this.gridColumn130.Visible = true;
            this.gridColumn130.VisibleIndex = 3;
            this.gridColumn130.Width = 50;
            // 
            // gridColumn131
            // 
            this.gridColumn131.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn131.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn131.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn131.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn131.Caption = "ราคา";
            this.gridColumn131.DisplayFormat.FormatString = "{0:n2}";
            this.gridColumn131.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn131.FieldName = "AMOUNT";
            this.gridColumn131.Name = "gridColumn131";
            this.gridColumn131.OptionsColumn.AllowEdit = false;
            this.gridColumn131.Visible = true;
            this.gridColumn131.VisibleIndex = 2;
            this.gridColumn131.Width = 50;
            // 
            // gridColumn132
            // 
            this.gridColumn132.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn132.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn132.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn132.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn132.Caption = "ยอดรวม";
            this.gridColumn132.FieldName = "TOTAL_AMOUNT";
            this.gridColumn132.Name = "gridColumn132";
            this.gridColumn132.OptionsColumn.AllowEdit = false;
            this.gridColumn132.Visible = true;
            this.gridColumn132.VisibleIndex = 4;
            this.gridColumn132.Width = 50;
            // 
            // labelControl9
            // 
            superToolTip1.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem1.LeftIndent = 1;
            toolTipItem1.Text = "<color=255, 192, 128>เลือก จัดกลุ่มสินค้า</color>" +
    " </br>จัดกลุ่มสินค้า ตามตัวเลือก เช่น ถาดไข่</br>กำหนดกลุ่มสินค้าที่ต้องการ จัดเันน" +
    " เช่น กลุ่มอาหาร";
            superToolTip1.Items.Add(toolTipItem1);
            this.labelControl9.SuperTip = superToolTip1;
            this.labelControl9.TabStop = false;
            // 
            // dlgGoodsTaxFreeSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(605, 476);
            this.Controls.Add(this.table_Layout_Tax_Free);
            this.Name = "dlgGoodsTaxFreeSetup";
            this.Load += new System.EventHandler(this.dlgDiscountSetup_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Tax_Free)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1LookUpView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            this.table_Layout_Tax_Free.ResumeLayout(false);
            this.splitContainerControl_Temp.Panel1.ResumeLayout(false);
            this.splitContainerControl_Temp.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl_Temp)).EndInit();
            this.splitContainerControl_Temp.ResumeLayout(false);
            this.tableLayoutPanel_TaxFree_Detail.ResumeLayout(false);
            this.line5_QtyMain.ResumeLayout(false);
            this.line5_QtyMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrintCount.Properties)).EndInit();
            this.tableLayoutPanel_Grid_RowColGoodsItem.ResumeLayout(false);
            this.tableLayoutPanel_Grid_RowColGoodsItem.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_SM_Item)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_SM_Item)).EndInit();
            this.ResumeLayout(false);
        }

	#endregion

        private System.Windows.Forms.TableLayoutPanel table_Layout_Tax_Free;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Grid_RowColGoodsItem;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraGrid.GridControl grid_SM_Item;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_SM_Item;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn128;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn129;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn130;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn131;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn132;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Tax_Free;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderColumn;
        private DevExpress.XtraGrid.Columns.GridColumn colColumnSelect;
        private DevExpress.XtraGrid.Columns.GridColumn colRowSelect;
        private DevExpress.XtraGrid.Columns.GridColumn colParLevel;
        private DevExpress.XtraGrid.Columns.GridColumn colCountRow;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemSearchLookUpEdit1LookUpView;
        private DevExpress.XtraGrid.Columns.GridColumn colMessage;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colShowReceipt;
        private DevExpress.XtraGrid.Columns.GridColumn colDailyReport;
        private DevExpress.XtraGrid.Columns.GridColumn colPrintAuto;
        private DevExpress.XtraGrid.Columns.GridColumn colCountColumn;
        private DevExpress.XtraGrid.Columns.GridColumn colColIndex;
        private DevExpress.XtraGrid.Columns.GridColumn colShowDutyFree;
        private DevExpress.XtraGrid.Columns.GridColumn colUserCancel;
        private DevExpress.XtraGrid.Columns.GridColumn colDateCancel;
        private DevExpress.XtraGrid.Columns.GridColumn colISALE;
        private DevExpress.XtraGrid.Columns.GridColumn colPrintDate;
        private DevExpress.XtraGrid.Columns.GridColumn colAuditNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colRowIndex;
        private System.Windows.Forms.Label label_Grid_Unselect_GoodsList;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl_Temp;
        private DevExpress.XtraEditors.SimpleButton btnEdit_Delete;
        private DevExpress.XtraEditors.SimpleButton SimpleButton_Delete;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_TaxFree_Detail;
        private System.Windows.Forms.TableLayoutPanel line5_QtyMain;
        private DevExpress.XtraEditors.TextEdit txtPrintCount;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.Columns.GridColumn colPrintOrderColumns;
        private DevExpress.XtraGrid.Columns.GridColumn colPrintCount;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl9;
    }
}
