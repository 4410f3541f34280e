namespace eldaVex.Member
{
    partial class dlgMemberConsume
    {
        private System.ComponentModel.IContainer components = null;
        // The saved column layout is keyed by the text of this control of tabPageView (see Load).
        private string _templateType = "tpSales";

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabPageView = new DevExpress.XtraTab.XtraTabControl();
            this.tpMember = new DevExpress.XtraTab.XtraTabPage();
            this.tpSales = new DevExpress.XtraTab.XtraTabPage();
            this.lblMember = new DevExpress.XtraEditors.LabelControl();
            this.lblMemberMemo = new DevExpress.XtraEditors.LabelControl();
            this.seMemberNo = new DevExpress.XtraEditors.TextEdit();
            this.onlystart = new DevExpress.XtraEditors.TextEdit();
            this.keyboard = new DevExpress.XtraEditors.SimpleButton();
            this.keyboard3 = new DevExpress.XtraEditors.SimpleButton();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.deMember = new DevExpress.XtraEditors.DateEdit();
            this.lblDept = new DevExpress.XtraEditors.LabelControl();
            this.cboDept = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblDept1 = new DevExpress.XtraEditors.LabelControl();
            this.deSales = new DevExpress.XtraEditors.DateEdit();
            this.sGridControl = new DevExpress.XtraGrid.GridControl();
            this.sGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTranDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMemberNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMemberName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProfit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBonusGot = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmployee = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            // 
            // tabPageView
            // 
            this.tabPageView.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabPageView.Name = "tabPageView";
            this.tabPageView.Size = new System.Drawing.Size(760, 96);
            this.tabPageView.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { this.tpMember, this.tpSales });
            this.tpMember.Name = "tpMember";
            this.tpMember.Text = "会员";
            this.tpMember.Controls.AddRange(new System.Windows.Forms.Control[] { this.seMemberNo, this.btnClear, this.keyboard, this.keyboard3, this.onlystart, this.lblMember, this.lblMemberMemo, this.deMember });
            this.tpSales.Name = "tpSales";
            this.tpSales.Text = "消费";
            this.tpSales.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblDept, this.cboDept, this.lblDept1, this.deSales });
            // 
            // member page
            // 
            this.seMemberNo.Location = new System.Drawing.Point(8, 10);
            this.seMemberNo.Name = "seMemberNo";
            this.seMemberNo.Size = new System.Drawing.Size(140, 21);
            this.btnClear.Location = new System.Drawing.Point(154, 9);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(40, 23);
            this.btnClear.Text = "←";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            this.keyboard.Location = new System.Drawing.Point(200, 9);
            this.keyboard.Name = "keyboard";
            this.keyboard.Size = new System.Drawing.Size(40, 23);
            this.keyboard3.Location = new System.Drawing.Point(246, 9);
            this.keyboard3.Name = "keyboard3";
            this.keyboard3.Size = new System.Drawing.Size(40, 23);
            this.onlystart.Location = new System.Drawing.Point(292, 10);
            this.onlystart.Name = "onlystart";
            this.onlystart.Size = new System.Drawing.Size(30, 21);
            this.deMember.Location = new System.Drawing.Point(330, 10);
            this.deMember.Name = "deMember";
            this.deMember.Size = new System.Drawing.Size(110, 21);
            this.lblMember.Location = new System.Drawing.Point(8, 40);
            this.lblMember.Name = "lblMember";
            this.lblMemberMemo.Location = new System.Drawing.Point(154, 40);
            this.lblMemberMemo.Name = "lblMemberMemo";
            // 
            // sales page
            // 
            this.lblDept.Location = new System.Drawing.Point(8, 13);
            this.lblDept.Name = "lblDept";
            this.lblDept.Text = "店铺";
            this.cboDept.Location = new System.Drawing.Point(50, 10);
            this.cboDept.Name = "cboDept";
            this.cboDept.Size = new System.Drawing.Size(140, 21);
            this.lblDept1.Location = new System.Drawing.Point(200, 13);
            this.lblDept1.Name = "lblDept1";
            this.lblDept1.Text = "日期";
            this.deSales.Location = new System.Drawing.Point(242, 10);
            this.deSales.Name = "deSales";
            this.deSales.Size = new System.Drawing.Size(110, 21);
            // 
            // sGridControl
            // 
            this.sGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sGridControl.MainView = this.sGridView;
            this.sGridControl.Name = "sGridControl";
            this.sGridControl.ContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.sGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.sGridView });
            this.sGridView.GridControl = this.sGridControl;
            this.sGridView.Name = "sGridView";
            this.sGridView.OptionsView.ShowFooter = true;
            this.sGridView.OptionsView.ShowGroupPanel = false;
            this.sGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colDate, this.colTime, this.colTransType, this.colTranDesc, this.colMemberNo, this.colMemberName, this.colTotal, this.colCost, this.colProfit, this.colBonusGot, this.colEmployee });
            this.sGridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.sGridView_CustomDrawCell);
            this.colDate.Name = "colDate";
            this.colDate.FieldName = "a_date";
            this.colDate.Caption = "日期";
            this.colDate.Visible = true;
            this.colDate.VisibleIndex = 0;
            this.colTime.Name = "colTime";
            this.colTime.FieldName = "time";
            this.colTime.Caption = "时间";
            this.colTime.Visible = true;
            this.colTime.VisibleIndex = 1;
            this.colTransType.Name = "colTransType";
            this.colTransType.FieldName = "trans_type_name";
            this.colTransType.Caption = "类型";
            this.colTransType.Visible = true;
            this.colTransType.VisibleIndex = 2;
            this.colTranDesc.Name = "colTranDesc";
            this.colTranDesc.FieldName = "tran_desc";
            this.colTranDesc.Caption = "单号";
            this.colTranDesc.Visible = true;
            this.colTranDesc.VisibleIndex = 3;
            this.colMemberNo.Name = "colMemberNo";
            this.colMemberNo.FieldName = "member_no";
            this.colMemberNo.Caption = "会员卡号";
            this.colMemberNo.Visible = true;
            this.colMemberNo.VisibleIndex = 4;
            this.colMemberName.Name = "colMemberName";
            this.colMemberName.FieldName = "member_name";
            this.colMemberName.Caption = "会员姓名";
            this.colMemberName.Visible = true;
            this.colMemberName.VisibleIndex = 5;
            this.colTotal.Name = "colTotal";
            this.colTotal.FieldName = "total";
            this.colTotal.Caption = "金额";
            this.colTotal.Visible = true;
            this.colTotal.VisibleIndex = 6;
            this.colTotal.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colCost.Name = "colCost";
            this.colCost.FieldName = "cost";
            this.colCost.Caption = "成本";
            this.colCost.Visible = true;
            this.colCost.VisibleIndex = 7;
            this.colCost.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colProfit.Name = "colProfit";
            this.colProfit.FieldName = "profit";
            this.colProfit.Caption = "毛利";
            this.colProfit.Visible = true;
            this.colProfit.VisibleIndex = 8;
            this.colProfit.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colBonusGot.Name = "colBonusGot";
            this.colBonusGot.FieldName = "bonus_got_disp";
            this.colBonusGot.Caption = "积分";
            this.colBonusGot.Visible = true;
            this.colBonusGot.VisibleIndex = 9;
            this.colBonusGot.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colEmployee.Name = "colEmployee";
            this.colEmployee.FieldName = "employee_name";
            this.colEmployee.Caption = "操作员";
            this.colEmployee.Visible = true;
            this.colEmployee.VisibleIndex = 10;
            // 
            // dlgMemberConsume
            // 
            this.ClientSize = new System.Drawing.Size(760, 480);
            this.Controls.Add(this.sGridControl);
            this.Controls.Add(this.tabPageView);
            this.Name = "dlgMemberConsume";
            this.Text = "会员消费";
            this.Load += new System.EventHandler(this.dlgMemberConsume_Load);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraTab.XtraTabControl tabPageView;
        private DevExpress.XtraTab.XtraTabPage tpMember;
        private DevExpress.XtraTab.XtraTabPage tpSales;
        private DevExpress.XtraEditors.LabelControl lblMember;
        private DevExpress.XtraEditors.LabelControl lblMemberMemo;
        private DevExpress.XtraEditors.TextEdit seMemberNo;
        private DevExpress.XtraEditors.TextEdit onlystart;
        private DevExpress.XtraEditors.SimpleButton keyboard;
        private DevExpress.XtraEditors.SimpleButton keyboard3;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        private DevExpress.XtraEditors.DateEdit deMember;
        private DevExpress.XtraEditors.LabelControl lblDept;
        private DevExpress.XtraEditors.ComboBoxEdit cboDept;
        private DevExpress.XtraEditors.LabelControl lblDept1;
        private DevExpress.XtraEditors.DateEdit deSales;
        private DevExpress.XtraGrid.GridControl sGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView sGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colDate;
        private DevExpress.XtraGrid.Columns.GridColumn colTime;
        private DevExpress.XtraGrid.Columns.GridColumn colTransType;
        private DevExpress.XtraGrid.Columns.GridColumn colTranDesc;
        private DevExpress.XtraGrid.Columns.GridColumn colMemberNo;
        private DevExpress.XtraGrid.Columns.GridColumn colMemberName;
        private DevExpress.XtraGrid.Columns.GridColumn colTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colCost;
        private DevExpress.XtraGrid.Columns.GridColumn colProfit;
        private DevExpress.XtraGrid.Columns.GridColumn colBonusGot;
        private DevExpress.XtraGrid.Columns.GridColumn colEmployee;
    }
}
