namespace eldaVex.Report
{
    partial class dlgStocktaking
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    if (components != null)
                    {
                        components.Dispose();
                    }
                }
            }
            catch (System.Exception x) { ZalneNex.PublicFunc.ShowLog(x, System.Reflection.MethodInfo.GetCurrentMethod()); }
            finally { base.Dispose(disposing); }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(dlgStocktaking));
            this.frmGrid = new DevExpress.XtraGrid.GridControl();
            this.cmsControlGridStatus = new System.Windows.Forms.ContextMenuStrip();
            this.TsiSplit1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsiRepair = new System.Windows.Forms.ToolStripMenuItem();
            this.TsiSplit2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsi铁码套号ID抛磚引玉查套号 = new System.Windows.Forms.ToolStripMenuItem();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGoodsID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFolderName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContents = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRealQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDifference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colErrorRatio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDynamicValue4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDynamicValue3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDynamicValue8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDynamicValue7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDynamicValue5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDynamicValue9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDynamicValue6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDynamicValue1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDynamicValue2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPostion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbPositionID = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemMemoExEdit = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colGoodsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TLCServic = new System.ComponentModel.BackgroundWorker();
            this.MsgTimer = new System.Windows.Forms.Timer(this.components);
            this.frmGrid.BeginInit();
            this.cmsControlGridStatus.SuspendLayout();
            this.gridView.BeginInit();
            this.cmbPositionID.BeginInit();
            this.repositoryItemMemoExEdit.BeginInit();
            this.SuspendLayout();
            // 
            // frmGrid
            // 
            this.frmGrid.ContextMenuStrip = this.cmsControlGridStatus;
            this.frmGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = this.gridView;
            this.frmGrid.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.frmGrid.Location = new System.Drawing.Point(1, 1);
            this.frmGrid.MainView = this.gridView;
            this.frmGrid.Name = "frmGrid";
            this.frmGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cmbPositionID,
            this.repositoryItemMemoExEdit});
            this.frmGrid.Size = new System.Drawing.Size(996, 340);
            this.frmGrid.TabIndex = 9;
            this.frmGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // cmsControlGridStatus
            // 
            this.cmsControlGridStatus.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmsControlGridStatus.BackgroundImage")));
            this.cmsControlGridStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsiSplit1,
            this.tsiRepair,
            this.TsiSplit2,
            this.tsi铁码套号ID抛磚引玉查套号});
            this.cmsControlGridStatus.Name = "cmsControlGridStatus";
            this.cmsControlGridStatus.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.cmsControlGridStatus.Size = new System.Drawing.Size(225, 74);
            this.cmsControlGridStatus.Opening += new System.ComponentModel.CancelEventHandler(this.cmsControlGridStatus_Opening);
            // 
            // TsiSplit1
            // 
            this.TsiSplit1.Name = "TsiSplit1";
            this.TsiSplit1.Size = new System.Drawing.Size(221, 6);
            // 
            // tsiRepair
            // 
            this.tsiRepair.Name = "tsiRepair";
            this.tsiRepair.Size = new System.Drawing.Size(224, 30);
            this.tsiRepair.Text = "自动调整盘点量(&P)";
            this.tsiRepair.Click += new System.EventHandler(this.cmiAutoFix_Click);
            // 
            // TsiSplit2
            // 
            this.TsiSplit2.Name = "TsiSplit2";
            this.TsiSplit2.Size = new System.Drawing.Size(221, 6);
            // 
            // tsi铁码套号ID抛磚引玉查套号
            // 
            this.tsi铁码套号ID抛磚引玉查套号.Name = "tsi铁码套号ID抛磚引玉查套号";
            this.tsi铁码套号ID抛磚引玉查套号.Size = new System.Drawing.Size(224, 30);
            this.tsi铁码套号ID抛磚引玉查套号.Text = "差异货品咨询(&S)";
            this.tsi铁码套号ID抛磚引玉查套号.Click += new System.EventHandler(this.tsi铁码套号ID抛磚引玉查套号_Click);
            // 
            // gridView
            // 
            this.gridView.Appearance.Empty.BackColor = System.Drawing.Color.White;
            this.gridView.Appearance.Empty.Options.UseBackColor = true;
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGoodsID,
            this.colFolderName,
            this.colGoodsCode,
            this.colContents,
            this.colQty,
            this.colRealQty,
            this.colDifference,
            this.colTotalCost,
            this.colErrorRatio,
            this.colDynamicValue4,
            this.colDynamicValue3,
            this.colDynamicValue8,
            this.colDynamicValue7,
            this.colDynamicValue5,
            this.colDynamicValue9,
            this.colDynamicValue6,
            this.colDynamicValue1,
            this.colDynamicValue2,
            this.colPostion});
            this.gridView.GridControl = this.frmGrid;
            this.gridView.Name = "gridView";
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.OptionsView.ShowAutoFilterRow = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.OptionsView.ShowIndicator = false;
            // 
            // colGoodsID
            // 
            this.colGoodsID.Caption = "货号ID";
            this.colGoodsID.FieldName = "FDScalaID";
            this.colGoodsID.Name = "colGoodsID";
            // 
            // colFolderName
            // 
            this.colFolderName.Caption = "类别";
            this.colFolderName.FieldName = "Folder_Name";
            this.colFolderName.Name = "colFolderName";
            // 
            // colGoodsCode
            // 
            this.colGoodsCode.Caption = "条码";
            this.colGoodsCode.FieldName = "FDBarcode";
            this.colGoodsCode.Name = "colGoodsCode";
            // 
            // colContents
            // 
            this.colContents.Caption = "品名";
            this.colContents.ColumnEdit = this.repositoryItemMemoExEdit;
            this.colContents.FieldName = "IDDescription";
            this.colContents.Name = "colContents";
            // 
            // colQty
            // 
            this.colQty.Caption = "账面量";
            this.colQty.FieldName = "FDAvailableQty";
            this.colQty.Name = "colQty";
            // 
            // colRealQty
            // 
            this.colRealQty.AppearanceCell.ForeColor = System.Drawing.Color.Blue;
            this.colRealQty.AppearanceCell.Options.UseForeColor = true;
            this.colRealQty.Caption = "实盘量";
            this.colRealQty.FieldName = "Quantity";
            this.colRealQty.Name = "colRealQty";
            // 
            // colDifference
            // 
            this.colDifference.Caption = "差异量";
            this.colDifference.FieldName = "Difference";
            this.colDifference.Name = "colDifference";
            // 
            // colTotalCost
            // 
            this.colTotalCost.Caption = "总成本";
            this.colTotalCost.FieldName = "TotalCost";
            this.colTotalCost.Name = "colTotalCost";
            // 
            // colErrorRatio
            // 
            this.colErrorRatio.Caption = "误差比";
            this.colErrorRatio.FieldName = "ErrorRatio";
            this.colErrorRatio.Name = "colErrorRatio";
            this.colErrorRatio.OptionsColumn.AllowEdit = false;
            // 
            // colDynamicValue4
            // 
            this.colDynamicValue4.Caption = "库存状态";
            this.colDynamicValue4.FieldName = "State";
            this.colDynamicValue4.Name = "colDynamicValue4";
            // 
            // colDynamicValue3
            // 
            this.colDynamicValue3.Caption = "重量转换值";
            this.colDynamicValue3.FieldName = "Weight";
            this.colDynamicValue3.Name = "colDynamicValue3";
            // 
            // colDynamicValue8
            // 
            this.colDynamicValue8.Caption = "体积转换值";
            this.colDynamicValue8.FieldName = "Volume";
            this.colDynamicValue8.Name = "colDynamicValue8";
            // 
            // colDynamicValue7
            // 
            this.colDynamicValue7.Caption = "零售价";
            this.colDynamicValue7.FieldName = "RetailPrice";
            this.colDynamicValue7.Name = "colDynamicValue7";
            // 
            // colDynamicValue5
            // 
            this.colDynamicValue5.Caption = "批发价";
            this.colDynamicValue5.FieldName = "WholesellPrice";
            this.colDynamicValue5.Name = "colDynamicValue5";
            // 
            // colDynamicValue9
            // 
            this.colDynamicValue9.Caption = "会员价";
            this.colDynamicValue9.FieldName = "MemberPrice";
            this.colDynamicValue9.Name = "colDynamicValue9";
            // 
            // colDynamicValue6
            // 
            this.colDynamicValue6.Caption = "建议售价";
            this.colDynamicValue6.FieldName = "SuggestPrice";
            this.colDynamicValue6.Name = "colDynamicValue6";
            // 
            // colDynamicValue1
            // 
            this.colDynamicValue1.Caption = "尺码保顺";
            this.colDynamicValue1.FieldName = "Remark";
            this.colDynamicValue1.Name = "colDynamicValue1";
            // 
            // colDynamicValue2
            // 
            this.colDynamicValue2.Caption = "尚未盤點數";
            this.colDynamicValue2.FieldName = "Shengyu";
            this.colDynamicValue2.Name = "colDynamicValue2";
            // 
            // colPostion
            // 
            this.colPostion.Caption = "盘点器库位";
            this.colPostion.ColumnEdit = this.cmbPositionID;
            this.colPostion.FieldName = "PositionID";
            this.colPostion.Name = "colPostion";
            // 
            // cmbPositionID
            // 
            this.cmbPositionID.AutoHeight = false;
            this.cmbPositionID.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPositionID.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PositionName", "Name1", 50, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.cmbPositionID.DisplayMember = "PositionName";
            this.cmbPositionID.HideSelection = false;
            this.cmbPositionID.Name = "cmbPositionID";
            this.cmbPositionID.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            this.cmbPositionID.ValueMember = "ID";
            // 
            // repositoryItemMemoExEdit
            // 
            this.repositoryItemMemoExEdit.AutoHeight = false;
            this.repositoryItemMemoExEdit.MaxLength = 100;
            this.repositoryItemMemoExEdit.Name = "repositoryItemMemoExEdit";
            this.repositoryItemMemoExEdit.NullText = "null";
            this.repositoryItemMemoExEdit.WordWrap = false;
            // 
            // colGoodsName
            // 
            this.colGoodsName.Caption = "货品名称";
            this.colGoodsName.FieldName = "CFName";
            this.colGoodsName.Name = "colGoodsName";
            // 
            // TLCServic
            // 
            this.TLCServic.WorkerReportsProgress = true;
            this.TLCServic.DoWork += new System.ComponentModel.DoWorkEventHandler(this.TLCServic_DoWork);
            this.TLCServic.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.TLCServic_RunWorkerCompleted);
            // 
            // MsgTimer
            // 
            this.MsgTimer.Interval = 5000;
            this.MsgTimer.Tick += new System.EventHandler(this.MsgTimer_Tick);
            // 
            // dlgStocktaking
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(7, 16);
            this.ClientSize = new System.Drawing.Size(998, 342);
            this.Controls.Add(this.frmGrid);
            this.Font = new System.Drawing.Font("宋体", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgStocktaking";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.frmGrid.EndInit();
            this.cmsControlGridStatus.ResumeLayout(false);
            this.gridView.EndInit();
            this.cmbPositionID.EndInit();
            this.repositoryItemMemoExEdit.EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl frmGrid;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsID;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsName;
        private System.ComponentModel.BackgroundWorker TLCServic;
        private System.Windows.Forms.Timer MsgTimer;
        private System.Windows.Forms.ContextMenuStrip cmsControlGridStatus;
        private System.Windows.Forms.ToolStripSeparator TsiSplit1;
        private System.Windows.Forms.ToolStripMenuItem tsiRepair;
        private System.Windows.Forms.ToolStripSeparator TsiSplit2;
        private System.Windows.Forms.ToolStripMenuItem tsi铁码套号ID抛磚引玉查套号;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsCode;
        private DevExpress.XtraGrid.Columns.GridColumn colContents;
        private DevExpress.XtraGrid.Columns.GridColumn colFolderName;
        private DevExpress.XtraGrid.Columns.GridColumn colQty;
        private DevExpress.XtraGrid.Columns.GridColumn colRealQty;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalCost;
        private DevExpress.XtraGrid.Columns.GridColumn colDifference;
        private DevExpress.XtraGrid.Columns.GridColumn colPostion;
        private DevExpress.XtraGrid.Columns.GridColumn colDynamicValue1;
        private DevExpress.XtraGrid.Columns.GridColumn colDynamicValue2;
        private DevExpress.XtraGrid.Columns.GridColumn colErrorRatio;
        private DevExpress.XtraGrid.Columns.GridColumn colDynamicValue4;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cmbPositionID;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoExEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colDynamicValue3;
        private DevExpress.XtraGrid.Columns.GridColumn colDynamicValue8;
        private DevExpress.XtraGrid.Columns.GridColumn colDynamicValue7;
        private DevExpress.XtraGrid.Columns.GridColumn colDynamicValue5;
        private DevExpress.XtraGrid.Columns.GridColumn colDynamicValue6;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn colDynamicValue9;
    }
}
