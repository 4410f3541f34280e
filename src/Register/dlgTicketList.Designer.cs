namespace eldaVex.Register
{
    partial class dlgTicketList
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.mAmtColTic = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridViewTics = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.mDateColTic = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mWidthColTic = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mbtnSlct = new DevExpress.XtraEditors.SimpleButton();
            this.gridTics = new DevExpress.XtraGrid.GridControl();
            this.GcTicList = new DevExpress.XtraEditors.GroupControl();
            this.mbtnCls = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTics)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTics)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GcTicList)).BeginInit();
            this.GcTicList.SuspendLayout();
            this.SuspendLayout();
            // 
            // mAmtColTic
            // 
            this.mAmtColTic.Caption = "카드/현금";
            this.mAmtColTic.DisplayFormat.FormatString = "d";
            this.mAmtColTic.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.mAmtColTic.FieldName = "amt_sale";
            this.mAmtColTic.Name = "mAmtColTic";
            this.mAmtColTic.Visible = true;
            this.mAmtColTic.VisibleIndex = 1;
            this.mAmtColTic.Width = 140;
            // 
            // gridViewTics
            // 
            this.gridViewTics.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                        this.mDateColTic,
                        this.mAmtColTic,
                        this.mWidthColTic});
            this.gridViewTics.GridControl = this.gridTics;
            this.gridViewTics.Name = "gridViewTics";
            this.gridViewTics.OptionsSelection.MultiSelect = true;
            this.gridViewTics.OptionsView.ColumnAutoWidth = false;
            this.gridViewTics.OptionsView.ShowFooter = true;
            this.gridViewTics.OptionsView.ShowGroupPanel = false;
            // 
            // mDateColTic
            // 
            this.mDateColTic.Caption = "영업일자";
            this.mDateColTic.FieldName = "dt_oper";
            this.mDateColTic.Name = "mDateColTic";
            this.mDateColTic.SummaryItem.DisplayFormat = "{0:n0}건";
            this.mDateColTic.SummaryItem.FieldName = "total";
            this.mDateColTic.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.mDateColTic.Visible = true;
            this.mDateColTic.VisibleIndex = 0;
            // 
            // mWidthColTic
            // 
            this.mWidthColTic.Caption = "위치";
            this.mWidthColTic.FieldName = "jumin";
            this.mWidthColTic.Name = "mWidthColTic";
            this.mWidthColTic.Visible = true;
            this.mWidthColTic.VisibleIndex = 2;
            // 
            // mbtnSlct
            // 
            this.mbtnSlct.Location = new System.Drawing.Point(173, 257);
            this.mbtnSlct.Name = "mbtnSlct";
            this.mbtnSlct.Size = new System.Drawing.Size(75, 30);
            this.mbtnSlct.TabIndex = 1;
            this.mbtnSlct.Text = "선택(&S)";
            this.mbtnSlct.Click += new System.EventHandler(this.mbtnSlct_Click);
            // 
            // gridTics
            // 
            this.gridTics.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTics.Location = new System.Drawing.Point(2, 23);
            this.gridTics.MainView = this.gridViewTics;
            this.gridTics.Name = "gridTics";
            this.gridTics.Size = new System.Drawing.Size(338, 214);
            this.gridTics.TabIndex = 2;
            this.gridTics.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                        this.gridViewTics});
            // 
            // GcTicList
            // 
            this.GcTicList.Controls.Add(this.gridTics);
            this.GcTicList.Location = new System.Drawing.Point(12, 12);
            this.GcTicList.Name = "GcTicList";
            this.GcTicList.Size = new System.Drawing.Size(342, 239);
            this.GcTicList.TabIndex = 0;
            this.GcTicList.Text = "발행내역";
            // 
            // mbtnCls
            // 
            this.mbtnCls.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mbtnCls.Location = new System.Drawing.Point(279, 257);
            this.mbtnCls.Name = "mbtnCls";
            this.mbtnCls.Size = new System.Drawing.Size(75, 30);
            this.mbtnCls.TabIndex = 2;
            this.mbtnCls.Text = "닫기(&C)";
            // 
            // dlgTicketList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(368, 290);
            this.Controls.Add(this.mbtnCls);
            this.Controls.Add(this.mbtnSlct);
            this.Controls.Add(this.GcTicList);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgTicketList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "발행내역";
            this.Load += new System.EventHandler(this.dlgTicketList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTics)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTics)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GcTicList)).EndInit();
            this.GcTicList.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton mbtnSlct;
        private DevExpress.XtraGrid.GridControl gridTics;
        private DevExpress.XtraEditors.GroupControl GcTicList;
        private DevExpress.XtraGrid.Columns.GridColumn mDateColTic;
        private DevExpress.XtraGrid.Columns.GridColumn mAmtColTic;
        private DevExpress.XtraEditors.SimpleButton mbtnCls;
        private DevExpress.XtraGrid.Columns.GridColumn mWidthColTic;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTics;
    }
}
