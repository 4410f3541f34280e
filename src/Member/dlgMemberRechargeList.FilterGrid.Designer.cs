using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

namespace eldaVex.Member
{
    // The controls that dlgMemberRechargeList.cs, .FilterMenu and .Detail use, under their names there: filters above, the recharge grid below.
    public partial class dlgMemberRechargeList
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupControl1 = new GroupControl();
            this.cmbPeriod = new ComboBoxEdit(); this.dateStart = new DateEdit(); this.dateEnd = new DateEdit();
            this.cmbRechargeType = new ComboBoxEdit(); this.txtCardNo = new TextEdit(); this.txtName = new TextEdit();
            this.txtOperator = new TextEdit(); this.cmbAgent = new ComboBoxEdit(); this.cmbOperationType = new ComboBoxEdit(); this.calcAmount = new CalcEdit();
            this.simpleButton1 = new SimpleButton(); this.simpleButton2 = new SimpleButton(); this.simpleButton3 = new SimpleButton();
            this.simpleButton4 = new SimpleButton(); this.simpleButton5 = new SimpleButton(); this.simpleButton6 = new SimpleButton(); this.btnHelp = new SimpleButton();
            this.contextMenu = new ContextMenuStrip(this.components);
            this.menuItem1 = new ToolStripMenuItem(); this.menuItem2 = new ToolStripMenuItem(); this.menuItem3 = new ToolStripMenuItem();
            this.menuItem4 = new ToolStripMenuItem(); this.menuItem5 = new ToolStripMenuItem(); this.menuItem6 = new ToolStripMenuItem();
            this.menuItem7 = new ToolStripMenuItem(); this.menuHelp = new ToolStripMenuItem();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new GridColumn(); this.gridColumn2 = new GridColumn(); this.gridColumn3 = new GridColumn();
            this.gridColumn4 = new GridColumn(); this.gridColumn5 = new GridColumn(); this.gridColumn6 = new GridColumn();
            this.gridColumn7 = new GridColumn(); this.gridColumn8 = new GridColumn(); this.gridColumn9 = new GridColumn();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();

            this.groupControl1.Text = "查询条件";
            this.groupControl1.Dock = DockStyle.Top;
            this.groupControl1.Height = 116;
            this.AddFilter("日期", this.cmbPeriod, 8, 26, false);
            this.AddFilter("从", this.dateStart, 180, 26, false);
            this.AddFilter("至", this.dateEnd, 352, 26, false);
            this.AddFilter("充值类型", this.cmbRechargeType, 8, 56, true);
            this.AddFilter("会员卡号", this.txtCardNo, 180, 56, true);
            this.AddFilter("姓名", this.txtName, 352, 56, true);
            this.AddFilter("门店", this.cmbAgent, 8, 86, true);
            this.AddFilter("操作员", this.txtOperator, 180, 86, true);
            this.AddFilter("金额", this.cmbOperationType, 352, 86, true);
            this.calcAmount.Location = new Point(520, 86); this.calcAmount.Size = new Size(80, 20);
            this.calcAmount.EditValueChanged += new System.EventHandler(this.lstGroup_SelectedIndexChanged);
            this.groupControl1.Controls.Add(this.calcAmount);
            this.AddButton(this.simpleButton1, "增加", 0, this.poptoolStripMenuAdd);
            this.AddButton(this.simpleButton2, "修改", 1, this.poptoolStripMenuEdit);
            this.AddButton(this.simpleButton3, "删除", 2, this.poptoolStrip_Delete);
            this.AddButton(this.simpleButton4, "清空条件", 3, this.groupSelectChange);
            this.AddButton(this.simpleButton5, "消费明细", 4, this.poptoolStripConsumeDetail);
            this.AddButton(this.simpleButton6, "积分历史", 5, this.ShowRechargeDetail);
            this.AddButton(this.btnHelp, "帮助", 6, null);

            this.menuItem1.Text = "增加"; this.menuItem2.Text = "修改"; this.menuItem3.Text = "删除"; this.menuItem4.Text = "打印";
            this.menuItem5.Text = "导出"; this.menuItem6.Text = "列设置"; this.menuItem7.Text = "详情"; this.menuHelp.Text = "帮助";
            this.contextMenu.Items.AddRange(new ToolStripItem[] { this.menuItem1, this.menuItem2, this.menuItem3, new ToolStripSeparator(),
                this.menuItem7, this.menuItem4, this.menuItem5, this.menuItem6, new ToolStripSeparator(), this.menuHelp });

            this.gridControl.Dock = DockStyle.Fill;
            this.gridControl.MainView = this.gridView;
            this.gridControl.ContextMenuStrip = this.contextMenu;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView });
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.Columns.AddRange(new GridColumn[] { this.gridColumn1, this.gridColumn2, this.gridColumn3, this.gridColumn4,
                this.gridColumn5, this.gridColumn6, this.gridColumn7, this.gridColumn8, this.gridColumn9 });
            this.SetColumn(this.gridColumn1, "流水号", 0);
            this.SetColumn(this.gridColumn2, "会员卡号", 1);
            this.SetColumn(this.gridColumn3, "姓名", 2);
            this.SetColumn(this.gridColumn4, "充值类型", 3);
            this.SetColumn(this.gridColumn5, "操作金额", 4);
            this.SetColumn(this.gridColumn6, "实付金额", 5);
            this.SetColumn(this.gridColumn7, "代理商", 6);
            this.SetColumn(this.gridColumn8, "操作员", 7);
            this.SetColumn(this.gridColumn9, "操作时间", 8);
            this.gridView.DoubleClick += new System.EventHandler(this.detailsToolStripMenuItem_Click);

            this.ClientSize = new Size(860, 520);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.groupControl1);
            this.Name = "dlgMemberRechargeList";
            this.Text = "会员充值统计";
            this.Load += new System.EventHandler(this.dlgMemberRechargeList_Load);
            this.groupControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void AddFilter(string strCaption, BaseEdit edit, int x, int y, bool bFilter)
        {
            LabelControl label = new LabelControl();
            label.Text = strCaption;
            label.Location = new Point(x, y + 3);
            edit.Location = new Point(x + 54, y);
            edit.Size = new Size(110, 20);
            if (bFilter) edit.EditValueChanged += new System.EventHandler(this.lstGroup_SelectedIndexChanged);
            this.groupControl1.Controls.Add(label);
            this.groupControl1.Controls.Add(edit);
        }

        private void AddButton(SimpleButton button, string strText, int nIndex, System.EventHandler handler)
        {
            button.Text = strText;
            button.Location = new Point(640 + (nIndex % 2) * 100, 26 + (nIndex / 2) * 22);
            button.Size = new Size(96, 20);
            if (handler != null) button.Click += handler;
            this.groupControl1.Controls.Add(button);
        }

        private void SetColumn(GridColumn column, string strField, int nIndex)
        {
            column.FieldName = strField;
            column.Caption = strField;
            column.Visible = true;
            column.VisibleIndex = nIndex;
        }
    }
}
