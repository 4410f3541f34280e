using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

namespace eldaVex.Member
{
    // The controls that dlgMemberList.cs, .PrintExport and .Buttons use, under their names there: filters above, the member grid below.
    public partial class dlgMemberList
    {
        private ToolStripMenuItem menuClearPoint, menuImport, menuSelectAll;
        private SimpleButton sbClear;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupControl1 = new GroupControl();
            this.cmbPeriod = new ComboBoxEdit(); this.dateStart = new DateEdit(); this.dateEnd = new DateEdit();
            this.cmbCategory = new ComboBoxEdit(); this.txtCardNo = new TextEdit(); this.txtKeyword = new TextEdit();
            this.cmbScoreCompare = new ComboBoxEdit(); this.calcScore = new CalcEdit();
            this.chkIsCustomer = new CheckEdit(); this.chkNotCustomer = new CheckEdit();
            this.lblPeriod = new LabelControl(); this.lblTo = new LabelControl(); this.lblCategory = new LabelControl();
            this.lblCardNo = new LabelControl(); this.lblKeyword = new LabelControl(); this.lblScore = new LabelControl();
            this.btnQuery = new SimpleButton(); this.btnAdd = new SimpleButton(); this.btnEdit = new SimpleButton();
            this.btnDelete = new SimpleButton(); this.btnRecharge = new SimpleButton(); this.btnScore = new SimpleButton();
            this.btnHelp = new SimpleButton(); this.sbClear = new SimpleButton();
            this.contextMenu = new ContextMenuStrip(this.components);
            this.menuView = new ToolStripMenuItem(); this.menuScore = new ToolStripMenuItem(); this.menuRecharge = new ToolStripMenuItem();
            this.menuClearPoint = new ToolStripMenuItem(); this.menuAdd = new ToolStripMenuItem(); this.menuEdit = new ToolStripMenuItem();
            this.menuImport = new ToolStripMenuItem(); this.menuRefresh = new ToolStripMenuItem(); this.menuDelete = new ToolStripMenuItem();
            this.menuPrint = new ToolStripMenuItem(); this.menuExport = new ToolStripMenuItem(); this.menuSelectAll = new ToolStripMenuItem();
            this.menuHelp = new ToolStripMenuItem();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new GridColumn(); this.gridColumn2 = new GridColumn(); this.gridColumn3 = new GridColumn();
            this.gridColumn4 = new GridColumn(); this.gridColumn5 = new GridColumn(); this.gridColumn6 = new GridColumn();
            this.gridColumn7 = new GridColumn(); this.gridColumn8 = new GridColumn(); this.gridColumn9 = new GridColumn();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();

            this.groupControl1.Text = "查询条件";
            this.groupControl1.Dock = DockStyle.Top;
            this.groupControl1.Height = 96;
            this.AddFilter(this.lblPeriod, "入会日期", this.cmbPeriod, 8, 26, 100);
            this.AddFilter(this.lblTo, "从", this.dateStart, 200, 26, 100);
            this.AddFilter(null, "至", this.dateEnd, 320, 26, 100);
            this.AddFilter(this.lblCategory, "会员类型", this.cmbCategory, 440, 26, 100);
            this.AddFilter(this.lblCardNo, "卡号", this.txtCardNo, 8, 60, 100);
            this.AddFilter(this.lblKeyword, "关键字", this.txtKeyword, 200, 60, 100);
            this.AddFilter(this.lblScore, "积分", this.cmbScoreCompare, 440, 60, 50);
            this.calcScore.Location = new Point(554, 60); this.calcScore.Size = new Size(60, 20);
            this.groupControl1.Controls.Add(this.calcScore);
            this.chkIsCustomer.Properties.Caption = "正常"; this.chkIsCustomer.Checked = true;
            this.chkIsCustomer.Location = new Point(620, 26); this.chkIsCustomer.Size = new Size(60, 20);
            this.chkIsCustomer.CheckedChanged += new System.EventHandler(this.chkValid_CheckedChanged);
            this.chkNotCustomer.Properties.Caption = "停用"; this.chkNotCustomer.Checked = true;
            this.chkNotCustomer.Location = new Point(620, 60); this.chkNotCustomer.Size = new Size(60, 20);
            this.chkNotCustomer.CheckedChanged += new System.EventHandler(this.chkInvalid_CheckedChanged);
            this.groupControl1.Controls.Add(this.chkIsCustomer);
            this.groupControl1.Controls.Add(this.chkNotCustomer);
            this.AddButton(this.btnQuery, "查询", 0, this.repositoryItemButtonEdit2_ButtonClick);
            this.AddButton(this.btnAdd, "增加", 1, this.mnuAddMember_Click);
            this.AddButton(this.btnEdit, "修改", 2, this.btnUp_Click);
            this.AddButton(this.btnDelete, "删除", 3, this.toolStripMenuItem1_Click);
            this.AddButton(this.btnRecharge, "充值", 4, this.btnQuit_Click);
            this.AddButton(this.btnScore, "清除积分", 5, this.btnClear_Click);
            this.AddButton(this.sbClear, "清空条件", 6, this.sbClear_Click);
            this.AddButton(this.btnHelp, "帮助", 7, null);

            this.menuView.Text = "消费明细"; this.menuScore.Text = "积分历史"; this.menuRecharge.Text = "充值记录";
            this.menuClearPoint.Text = "清除积分"; this.menuAdd.Text = "增加会员"; this.menuEdit.Text = "修改会员";
            this.menuImport.Text = "导入会员信息"; this.menuRefresh.Text = "刷新"; this.menuDelete.Text = "删除";
            this.menuPrint.Text = "打印"; this.menuExport.Text = "导出"; this.menuSelectAll.Text = "全选"; this.menuHelp.Text = "帮助";
            this.contextMenu.Items.AddRange(new ToolStripItem[] { this.menuView, this.menuScore, this.menuRecharge, this.menuClearPoint,
                new ToolStripSeparator(), this.menuAdd, this.menuEdit, this.menuImport, this.menuDelete, new ToolStripSeparator(),
                this.menuRefresh, this.menuPrint, this.menuExport, this.menuSelectAll, new ToolStripSeparator(), this.menuHelp });

            this.gridControl1.Dock = DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.ContextMenuStrip = this.contextMenu;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.Columns.AddRange(new GridColumn[] { this.gridColumn1, this.gridColumn2, this.gridColumn3, this.gridColumn4,
                this.gridColumn5, this.gridColumn6, this.gridColumn7, this.gridColumn8, this.gridColumn9 });
            this.SetColumn(this.gridColumn1, "MemberCode", "卡号", 0);
            this.SetColumn(this.gridColumn2, "NameC", "姓名", 1);
            this.SetColumn(this.gridColumn3, "CategoryName", "会员类型", 2);
            this.SetColumn(this.gridColumn4, "MobilePhone", "电话", 3);
            this.SetColumn(this.gridColumn5, "ScoreBalance", "积分", 4);
            this.SetColumn(this.gridColumn6, "Balance", "余额", 5);
            this.SetColumn(this.gridColumn7, "Birthday", "生日", 6);
            this.SetColumn(this.gridColumn8, "OperateDate", "入会日期", 7);
            this.SetColumn(this.gridColumn9, "IsCustomer", "状态", 8);
            this.gridView1.DoubleClick += new System.EventHandler(this.btnDown_Click);

            this.ClientSize = new Size(860, 520);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.groupControl1);
            this.Name = "dlgMemberList";
            this.Text = "会员浏览";
            this.Load += new System.EventHandler(this.dlgMemberList_Load);
            this.groupControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void AddFilter(LabelControl label, string strCaption, BaseEdit edit, int x, int y, int nWidth)
        {
            if (label == null) label = new LabelControl();
            label.Text = strCaption;
            label.Location = new Point(x, y + 3);
            edit.Location = new Point(x + 54, y);
            edit.Size = new Size(nWidth, 20);
            this.groupControl1.Controls.Add(label);
            this.groupControl1.Controls.Add(edit);
        }

        private void AddButton(SimpleButton button, string strText, int nIndex, System.EventHandler handler)
        {
            button.Text = strText;
            button.Location = new Point(700 + (nIndex % 2) * 76, 22 + (nIndex / 2) * 18);
            button.Size = new Size(72, 17);
            if (handler != null) button.Click += handler;
            this.groupControl1.Controls.Add(button);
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
