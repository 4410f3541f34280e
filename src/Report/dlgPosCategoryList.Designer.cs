namespace eldaVex.Report
{
    partial class dlgPosCategoryList
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置請設為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 設計工具產生的程式碼

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgPosCategoryList));
            this.gbCondition = new System.Windows.Forms.GroupBox();
            this.btQuery = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl1 = new System.Windows.Forms.TableLayoutPanel();
            this.controlGoodsType1 = new ZalneNex.Dev.Temp.ControlGoodsType();
            this.btReload = new DevExpress.XtraEditors.SimpleButton();
            this.cbGoodsGroup = new DevExpress.XtraEditors.CheckEdit();
            this.btDesgin = new DevExpress.XtraEditors.SimpleButton();
            this.btDelExcel = new DevExpress.XtraEditors.SimpleButton();
            this.btExportExcel = new DevExpress.XtraEditors.SimpleButton();
            this.btPrint = new DevExpress.XtraEditors.SimpleButton();
            this.dgReport = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gbCondition.SuspendLayout();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbGoodsGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            this.gbCondition.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbCondition.Controls.Add(this.layoutControl1);
            this.gbCondition.Size = new System.Drawing.Size(1284, 130);
            this.btQuery.Location = new System.Drawing.Point(1063, 54);
            this.btQuery.Name = "btQuery";
            this.btQuery.TabIndex = 4;
            this.layoutControl1.ColumnCount = 1;
            this.layoutControl1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.layoutControl1.Controls.Add(this.controlGoodsType1, 0, 0);
            this.layoutControl1.Controls.Add(this.btReload, 0, 2);
            this.layoutControl1.Controls.Add(this.cbGoodsGroup, 0, 3);
            this.layoutControl1.Controls.Add(this.btDesgin, 0, 4);
            this.layoutControl1.Controls.Add(this.btDelExcel, 0, 6);
            this.layoutControl1.Controls.Add(this.btExportExcel, 0, 7);
            this.layoutControl1.Controls.Add(this.btPrint, 0, 8);
            this.layoutControl1.Controls.Add(this.btQuery, 0, 9);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(3, 18);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.RowCount = 11;
            this.layoutControl1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 2F));
            this.layoutControl1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.layoutControl1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 4F));
            this.layoutControl1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.layoutControl1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.layoutControl1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.layoutControl1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 4F));
            this.layoutControl1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.layoutControl1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.layoutControl1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.layoutControl1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.layoutControl1.Size = new System.Drawing.Size(1278, 109);
            this.controlGoodsType1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.controlGoodsType1.ID = -1;
            this.controlGoodsType1.Location = new System.Drawing.Point(3, 5);
            this.btReload.Location = new System.Drawing.Point(1063, 33);
            this.cbGoodsGroup.Location = new System.Drawing.Point(3, 53);
            this.btDesgin.Location = new System.Drawing.Point(1063, 75);
            this.btDelExcel.Location = new System.Drawing.Point(1063, 96);
            this.btExportExcel.Location = new System.Drawing.Point(1063, 117);
            this.btPrint.Location = new System.Drawing.Point(1063, 138);
            this.btPrint.Name = "btPrint";
            this.btPrint.TabIndex = 5;
            this.dgReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgReport.Location = new System.Drawing.Point(0, 130);
            this.dgReport.MainView = this.gridView1;
            this.dgReport.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridView1.GridControl = this.dgReport;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.ClientSize = new System.Drawing.Size(1284, 1105);
            this.Controls.Add(this.dgReport);
            this.Controls.Add(this.gbCondition);
            this.Name = "dlgPosCategoryList";
            this.Text = "澄信POS分類統計表";
            this.Load += new System.EventHandler(this.dlgPosCategoryList_Load);
            this.gbCondition.ResumeLayout(false);
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbGoodsGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox gbCondition;
        private DevExpress.XtraEditors.CheckEdit cbGoodsGroup;
        private DevExpress.XtraEditors.SimpleButton btDesgin;
        private DevExpress.XtraEditors.SimpleButton btQuery;
        private DevExpress.XtraEditors.SimpleButton btDelExcel;
        private DevExpress.XtraEditors.SimpleButton btExportExcel;
        private DevExpress.XtraEditors.SimpleButton btReload;
        private System.Windows.Forms.TableLayoutPanel layoutControl1;
        private ZalneNex.Dev.Temp.ControlGoodsType controlGoodsType1;
        private DevExpress.XtraEditors.SimpleButton btPrint;
        private DevExpress.XtraGrid.GridControl dgReport;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    }
}
