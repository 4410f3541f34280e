using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

namespace eldaVex.Member
{
    // The controls that dlgMemberHistory.cs, .Query and .Handlers use, under their names there: filters above, the sales grid below.
    public partial class dlgMemberHistory
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupControlFilter = new GroupControl();
            this.cboDateRange = new ComboBoxEdit(); this.dateBegin = new DateEdit(); this.dateEnd = new DateEdit();
            this.cboFilter = new ComboBoxEdit(); this.txtMemberNo = new TextEdit(); this.txtFilterA = new TextEdit(); this.txtFilterB = new TextEdit();
            this.checkEdit1 = new CheckEdit(); this.checkEdit2 = new CheckEdit();
            this.simpleButton1 = new SimpleButton(); this.btnHelp = new SimpleButton();
            this.contextMenuGrid = new ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new ToolStripMenuItem(); this.toolStripMenuItem2 = new ToolStripMenuItem(); this.toolStripMenuItem3 = new ToolStripMenuItem();
            this.toolStripMenuItem4 = new ToolStripMenuItem(); this.toolStripMenuItem5 = new ToolStripMenuItem(); this.toolStripMenuItem6 = new ToolStripMenuItem();
            this.toolStripMenuItem7 = new ToolStripMenuItem(); this.menuItemHelp = new ToolStripMenuItem();
            this.gridControlHistory = new DevExpress.XtraGrid.GridControl();
            this.gridViewHistory = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new GridColumn(); this.gridColumn2 = new GridColumn(); this.gridColumn3 = new GridColumn();
            this.colCount = new GridColumn(); this.colProfit = new GridColumn(); this.colProfit2 = new GridColumn(); this.colRestricted = new GridColumn();
            this.colTax1 = new GridColumn(); this.colTax2 = new GridColumn();
            this.colUnionPay1 = new GridColumn(); this.colUnionPay2 = new GridColumn(); this.colUnionPay3 = new GridColumn();
            this.groupControlFilter.SuspendLayout();
            this.SuspendLayout();

            this.groupControlFilter.Text = "查询条件";
            this.groupControlFilter.Dock = DockStyle.Top;
            this.groupControlFilter.Height = 90;
            this.AddFilter("日期", this.cboDateRange, 8, 26);
            this.AddFilter("从", this.dateBegin, 180, 26);
            this.AddFilter("至", this.dateEnd, 352, 26);
            this.AddFilter("会员类型", this.cboFilter, 524, 26);
            this.AddFilter("会员卡号", this.txtMemberNo, 8, 56);
            this.AddFilter("单号", this.txtFilterA, 180, 56);
            this.AddFilter("操作员", this.txtFilterB, 352, 56);
            this.cboFilter.EditValueChanged += new System.EventHandler(this.Condition_Changed);
            this.txtMemberNo.EditValueChanged += new System.EventHandler(this.Condition_Changed);
            this.txtFilterA.EditValueChanged += new System.EventHandler(this.Condition_Changed);
            this.txtFilterB.EditValueChanged += new System.EventHandler(this.Condition_Changed);
            this.checkEdit1.Properties.Caption = "销售"; this.checkEdit1.Checked = true;
            this.checkEdit1.Location = new Point(524, 56); this.checkEdit1.Size = new Size(60, 20);
            this.checkEdit1.CheckedChanged += new System.EventHandler(this.checkEdit1_CheckedChanged);
            this.checkEdit2.Properties.Caption = "退货"; this.checkEdit2.Checked = true;
            this.checkEdit2.Location = new Point(590, 56); this.checkEdit2.Size = new Size(60, 20);
            this.checkEdit2.CheckedChanged += new System.EventHandler(this.checkEdit2_CheckedChanged);
            this.simpleButton1.Text = "清空条件"; this.simpleButton1.Location = new Point(700, 26); this.simpleButton1.Size = new Size(72, 22);
            this.simpleButton1.Click += new System.EventHandler(this.Initial);
            this.btnHelp.Text = "帮助"; this.btnHelp.Location = new Point(700, 56); this.btnHelp.Size = new Size(72, 22);
            this.groupControlFilter.Controls.AddRange(new Control[] { this.checkEdit1, this.checkEdit2, this.simpleButton1, this.btnHelp });

            this.toolStripMenuItem1.Text = "明细"; this.toolStripMenuItem2.Text = "重打小票"; this.toolStripMenuItem3.Text = "会员浏览";
            this.toolStripMenuItem4.Text = "删除"; this.toolStripMenuItem5.Text = "打印"; this.toolStripMenuItem6.Text = "导出";
            this.toolStripMenuItem7.Text = "最佳列宽"; this.menuItemHelp.Text = "帮助";
            this.contextMenuGrid.Items.AddRange(new ToolStripItem[] { this.toolStripMenuItem1, this.toolStripMenuItem2, this.toolStripMenuItem3,
                new ToolStripSeparator(), this.toolStripMenuItem4, new ToolStripSeparator(), this.toolStripMenuItem5, this.toolStripMenuItem6,
                this.toolStripMenuItem7, new ToolStripSeparator(), this.menuItemHelp });

            this.gridControlHistory.Dock = DockStyle.Fill;
            this.gridControlHistory.MainView = this.gridViewHistory;
            this.gridControlHistory.ContextMenuStrip = this.contextMenuGrid;
            this.gridControlHistory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewHistory });
            this.gridViewHistory.GridControl = this.gridControlHistory;
            this.gridViewHistory.Name = "gridViewHistory";
            this.gridViewHistory.Columns.AddRange(new GridColumn[] { this.gridColumn1, this.gridColumn2, this.gridColumn3, this.colCount, this.colProfit,
                this.colProfit2, this.colTax1, this.colTax2, this.colUnionPay1, this.colUnionPay2, this.colUnionPay3, this.colRestricted });
            this.SetColumn(this.gridColumn1, "FlowNo", "单号", 0);
            this.SetColumn(this.gridColumn2, "OperateDate", "时间", 1);
            this.SetColumn(this.gridColumn3, "Receivables", "金额", 2);
            this.SetColumn(this.colCount, "RetailCount", "数量", 3);
            this.SetColumn(this.colProfit, "RetailProfit", "毛利", 4);
            this.SetColumn(this.colProfit2, "DetailProfit", "明细毛利", 5);
            this.SetColumn(this.colTax1, "Tax", "税额", 6);
            this.SetColumn(this.colTax2, "WithTax", "含税金额", 7);
            this.SetColumn(this.colUnionPay1, "Bank", "银联", 8);
            this.SetColumn(this.colUnionPay2, "CardMoney", "储值卡", 9);
            this.SetColumn(this.colUnionPay3, "Voucher", "代金券", 10);
            this.SetColumn(this.colRestricted, "Point", "积分", 11);
            this.gridViewHistory.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);

            this.ClientSize = new Size(860, 520);
            this.Controls.Add(this.gridControlHistory);
            this.Controls.Add(this.groupControlFilter);
            this.Name = "dlgMemberHistory";
            this.Text = "会员积分历史";
            this.Load += new System.EventHandler(this.dlgMemberHistory_Load);
            this.groupControlFilter.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void AddFilter(string strCaption, BaseEdit edit, int x, int y)
        {
            LabelControl label = new LabelControl();
            label.Text = strCaption;
            label.Location = new Point(x, y + 3);
            edit.Location = new Point(x + 54, y);
            edit.Size = new Size(110, 20);
            this.groupControlFilter.Controls.Add(label);
            this.groupControlFilter.Controls.Add(edit);
        }

        private void SetColumn(GridColumn column, string strField, string strCaption, int nIndex)
        {
            column.FieldName = strField;
            column.Caption = strCaption;
            column.Visible = true;
            column.VisibleIndex = nIndex;
        }
    }
}
