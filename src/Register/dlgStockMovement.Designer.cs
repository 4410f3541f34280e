namespace eldaVex.Register
{
    partial class dlgStockMovement
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grpHeader = new DevExpress.XtraEditors.GroupControl();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblDate = new DevExpress.XtraEditors.LabelControl();
            this.dteOperateDate = new DevExpress.XtraEditors.DateEdit();
            this.lblType = new DevExpress.XtraEditors.LabelControl();
            this.cmbMovementType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblLocation = new DevExpress.XtraEditors.LabelControl();
            this.cmbLocation1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbLocation2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblMemo = new DevExpress.XtraEditors.LabelControl();
            this.memMemo = new DevExpress.XtraEditors.MemoEdit();
            this.grpDetail = new DevExpress.XtraEditors.GroupControl();
            this.pnlButtons = new DevExpress.XtraEditors.PanelControl();
            this.lblQueryType = new DevExpress.XtraEditors.LabelControl();
            this.cmbQueryType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.edtCode = new DevExpress.XtraEditors.ButtonEdit();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.lblStatus = new DevExpress.XtraEditors.LabelControl();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.gridDetail = new DevExpress.XtraGrid.GridControl();
            this.viewDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colProductID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            // 
            // grpHeader
            // 
            this.grpHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpHeader.Name = "grpHeader";
            this.grpHeader.Size = new System.Drawing.Size(700, 130);
            this.grpHeader.Text = "库存变动单";
            this.lblTitle.Location = new System.Drawing.Point(10, 28);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Text = "库存变动单";
            this.grpHeader.Controls.Add(this.lblTitle);
            this.lblDate.Location = new System.Drawing.Point(10, 55);
            this.lblDate.Name = "lblDate";
            this.lblDate.Text = "日期";
            this.grpHeader.Controls.Add(this.lblDate);
            this.dteOperateDate.Location = new System.Drawing.Point(70, 52);
            this.dteOperateDate.Name = "dteOperateDate";
            this.dteOperateDate.Size = new System.Drawing.Size(150, 21);
            this.grpHeader.Controls.Add(this.dteOperateDate);
            this.lblType.Location = new System.Drawing.Point(240, 55);
            this.lblType.Name = "lblType";
            this.lblType.Text = "类型";
            this.grpHeader.Controls.Add(this.lblType);
            this.cmbMovementType.Location = new System.Drawing.Point(300, 52);
            this.cmbMovementType.Name = "cmbMovementType";
            this.cmbMovementType.Size = new System.Drawing.Size(150, 21);
            this.grpHeader.Controls.Add(this.cmbMovementType);
            this.lblLocation.Location = new System.Drawing.Point(10, 82);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Text = "仓库";
            this.grpHeader.Controls.Add(this.lblLocation);
            this.cmbLocation1.Location = new System.Drawing.Point(70, 79);
            this.cmbLocation1.Name = "cmbLocation1";
            this.cmbLocation1.Size = new System.Drawing.Size(150, 21);
            this.grpHeader.Controls.Add(this.cmbLocation1);
            this.cmbLocation2.Location = new System.Drawing.Point(300, 79);
            this.cmbLocation2.Name = "cmbLocation2";
            this.cmbLocation2.Size = new System.Drawing.Size(150, 21);
            this.grpHeader.Controls.Add(this.cmbLocation2);
            this.lblMemo.Location = new System.Drawing.Point(470, 55);
            this.lblMemo.Name = "lblMemo";
            this.lblMemo.Text = "备注";
            this.grpHeader.Controls.Add(this.lblMemo);
            this.memMemo.Location = new System.Drawing.Point(520, 52);
            this.memMemo.Name = "memMemo";
            this.memMemo.Size = new System.Drawing.Size(170, 48);
            this.grpHeader.Controls.Add(this.memMemo);
            // 
            // pnlButtons
            // 
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(700, 36);
            this.lblQueryType.Location = new System.Drawing.Point(8, 11);
            this.lblQueryType.Name = "lblQueryType";
            this.lblQueryType.Text = "查询";
            this.pnlButtons.Controls.Add(this.lblQueryType);
            this.cmbQueryType.Location = new System.Drawing.Point(50, 8);
            this.cmbQueryType.Name = "cmbQueryType";
            this.cmbQueryType.Size = new System.Drawing.Size(100, 21);
            this.pnlButtons.Controls.Add(this.cmbQueryType);
            this.edtCode.Location = new System.Drawing.Point(158, 8);
            this.edtCode.Name = "edtCode";
            this.edtCode.Size = new System.Drawing.Size(150, 21);
            this.pnlButtons.Controls.Add(this.edtCode);
            this.edtCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.btnSearch.Location = new System.Drawing.Point(316, 7);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(70, 23);
            this.btnSearch.Text = "选择";
            this.pnlButtons.Controls.Add(this.btnSearch);
            this.btnAdd.Location = new System.Drawing.Point(392, 7);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(70, 23);
            this.btnAdd.Text = "添加";
            this.pnlButtons.Controls.Add(this.btnAdd);
            this.btnDelete.Location = new System.Drawing.Point(468, 7);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(70, 23);
            this.btnDelete.Text = "删除";
            this.pnlButtons.Controls.Add(this.btnDelete);
            this.btnClear.Location = new System.Drawing.Point(544, 7);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(70, 23);
            this.btnClear.Text = "清空";
            this.pnlButtons.Controls.Add(this.btnClear);
            this.lblStatus.Location = new System.Drawing.Point(620, 11);
            this.lblStatus.Name = "lblStatus";
            this.pnlButtons.Controls.Add(this.lblStatus);
            // 
            // grpDetail
            // 
            this.grpDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpDetail.Name = "grpDetail";
            this.grpDetail.Text = "明细";
            this.grpDetail.Controls.Add(this.gridDetail);
            this.grpDetail.Controls.Add(this.pnlButtons);
            this.gridDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridDetail.MainView = this.viewDetail;
            this.gridDetail.Name = "gridDetail";
            this.gridDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.viewDetail });
            this.viewDetail.GridControl = this.gridDetail;
            this.viewDetail.Name = "viewDetail";
            this.viewDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colProductID, this.colProductCode, this.colProductName, this.colCount });
            this.colProductID.Caption = "商品编号";
            this.colProductID.Name = "colProductID";
            this.colProductID.Visible = true;
            this.colProductID.VisibleIndex = 0;
            this.colProductCode.Caption = "条码";
            this.colProductCode.Name = "colProductCode";
            this.colProductCode.Visible = true;
            this.colProductCode.VisibleIndex = 1;
            this.colProductName.Caption = "商品名称";
            this.colProductName.Name = "colProductName";
            this.colProductName.Visible = true;
            this.colProductName.VisibleIndex = 2;
            this.colCount.Caption = "数量";
            this.colCount.Name = "colCount";
            this.colCount.Visible = true;
            this.colCount.VisibleIndex = 3;
            // 
            // btnOk, btnCancel
            // 
            this.btnOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnOk.Location = new System.Drawing.Point(530, 525);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.Text = "确定";
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(612, 525);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Text = "取消";
            this.btnOk.Click += new System.EventHandler(this.buttonHandler);
            this.btnAdd.Click += new System.EventHandler(this.dlgStockMovement_Click);
            this.btnDelete.Click += new System.EventHandler(this.btnRemove_Click);
            this.edtCode.EditValueChanged += new System.EventHandler(this.edtCode_EditValueChanged);
            // 
            // dlgStockMovement
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(700, 560);
            this.Controls.Add(this.grpDetail);
            this.Controls.Add(this.grpHeader);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.grpDetail.Padding = new System.Windows.Forms.Padding(0, 0, 0, 40);
            this.Name = "dlgStockMovement";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "库存变动单";
            this.Load += new System.EventHandler(this.OnFormShow);
            this.ResumeLayout(false);
        }
    }
}
