namespace eldaVex.Administraton
{
    partial class dlgSalePayments
    {
        /// <summary>
        /// 设计器所需的变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.nbgChart = new DevExpress.XtraNavBar.NavBarGroup();
            this.caption_nbiToday = new DevExpress.XtraNavBar.NavBarItem();
            this.caption_nbiYesterday = new DevExpress.XtraNavBar.NavBarItem();
            this.caption_nbiByWeek = new DevExpress.XtraNavBar.NavBarItem();
            this.caption_nbiDateTime = new DevExpress.XtraNavBar.NavBarItem();
            this.caption_nbiThisMonth = new DevExpress.XtraNavBar.NavBarItem();
            this.caption_nbiByMonth = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarControl = new DevExpress.XtraNavBar.NavBarControl();
            this.nbgcChart = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl
            // 
            this.gridControl.BackgroundImage = global::eldaVex.Properties.Resources.GGjPE2MsT6();
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(197, 0);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(715, 382);
            this.gridControl.TabIndex = 8;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Name = "gridView";
            // 
            // nbgChart
            // 
            this.nbgChart.Caption = "图表";
            this.nbgChart.ControlContainer = this.nbgcChart;
            this.nbgChart.Expanded = true;
            this.nbgChart.GroupClientHeight = 158;
            this.nbgChart.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.nbgChart.Name = "nbgChart";
            // 
            // caption_nbiToday
            // 
            this.caption_nbiToday.Caption = "Caption";
            this.caption_nbiToday.LargeImage = global::eldaVex.Properties.Resources.S7wASwfBxw();
            this.caption_nbiToday.Name = "caption_nbiToday";
            // 
            // caption_nbiYesterday
            // 
            this.caption_nbiYesterday.Caption = "Caption";
            this.caption_nbiYesterday.LargeImage = global::eldaVex.Properties.Resources.GGjPE2MsT6();
            this.caption_nbiYesterday.Name = "caption_nbiYesterday";
            // 
            // caption_nbiByWeek
            // 
            this.caption_nbiByWeek.Caption = "Caption";
            this.caption_nbiByWeek.LargeImage = global::eldaVex.Properties.Resources.CdWP4nhNAP();
            this.caption_nbiByWeek.Name = "caption_nbiByWeek";
            // 
            // caption_nbiDateTime
            // 
            this.caption_nbiDateTime.Caption = "Caption";
            this.caption_nbiDateTime.LargeImage = global::eldaVex.Properties.Resources.elVvHaYJ7N();
            this.caption_nbiDateTime.Name = "caption_nbiDateTime";
            // 
            // caption_nbiThisMonth
            // 
            this.caption_nbiThisMonth.Caption = "Caption";
            this.caption_nbiThisMonth.LargeImage = global::eldaVex.Properties.Resources.CdWP4nhNAP();
            this.caption_nbiThisMonth.Name = "caption_nbiThisMonth";
            // 
            // caption_nbiByMonth
            // 
            this.caption_nbiByMonth.Caption = "Caption";
            this.caption_nbiByMonth.LargeImage = global::eldaVex.Properties.Resources.wZEPxjUQNi();
            this.caption_nbiByMonth.Name = "caption_nbiByMonth";
            // 
            // navBarControl
            // 
            this.navBarControl.ActiveGroup = this.nbgChart;
            this.navBarControl.ContentButtonHint = null;
            this.navBarControl.Controls.Add(this.nbgcChart);
            this.navBarControl.Dock = System.Windows.Forms.DockStyle.Left;
            this.navBarControl.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.nbgChart});
            this.navBarControl.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.caption_nbiToday,
            this.caption_nbiYesterday,
            this.caption_nbiByWeek,
            this.caption_nbiDateTime,
            this.caption_nbiThisMonth,
            this.caption_nbiByMonth});
            this.navBarControl.Location = new System.Drawing.Point(0, 0);
            this.navBarControl.Name = "navBarControl";
            this.navBarControl.OptionsNavPane.ExpandedWidth = 197;
            this.navBarControl.Size = new System.Drawing.Size(197, 382);
            this.navBarControl.TabIndex = 10;
            // 
            // nbgcChart
            // 
            this.nbgcChart.Location = new System.Drawing.Point(2, 25);
            this.nbgcChart.Name = "nbgcChart";
            this.nbgcChart.Size = new System.Drawing.Size(193, 152);
            this.nbgcChart.TabIndex = 0;
            // 
            // dlgSalePayments
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(912, 382);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.navBarControl);
            this.Name = "dlgSalePayments";
            this.Text = "销售划卡统计";
            this.Load += new System.EventHandler(this.dlgPaymentSale_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraNavBar.NavBarGroup nbgChart;
        private DevExpress.XtraNavBar.NavBarItem caption_nbiToday;
        private DevExpress.XtraNavBar.NavBarItem caption_nbiYesterday;
        private DevExpress.XtraNavBar.NavBarItem caption_nbiByWeek;
        private DevExpress.XtraNavBar.NavBarItem caption_nbiDateTime;
        private DevExpress.XtraNavBar.NavBarItem caption_nbiThisMonth;
        private DevExpress.XtraNavBar.NavBarItem caption_nbiByMonth;
        private DevExpress.XtraNavBar.NavBarControl navBarControl;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer nbgcChart;
    }
}
