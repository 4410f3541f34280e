/*
 * Shows the rows of t_sys_log in a read-only grid that allows multiple selection, highest ID
 * first, and lets the user delete the selected rows or clear the whole log. Loading the form and
 * each confirmed delete or clear call OnRefresh, which queries the whole table again and replaces
 * the grid's data source, so the grid shows the table as it is after the change.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using eldaVex.Data;

namespace eldaVex
{
    /// <summary>
    /// 操作日志：DataCRUD.SaveLog 记下的操作，可删除选中的或全部清除
    /// </summary>
    public class frmOperationLog : XtraForm, ZalneNex.Interface.IRefresh
    {
        private GridControl gridLog;
        private GridView gvLog;
        private SimpleButton btnDelete;
        private SimpleButton btnClear;
        private PanelControl pnlTop;

        public frmOperationLog()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.gridLog = new GridControl();
            this.gvLog = new GridView();
            this.pnlTop = new PanelControl();
            this.btnDelete = new SimpleButton();
            this.btnClear = new SimpleButton();
            this.SuspendLayout();
            this.btnDelete.Text = "删除";
            this.btnDelete.SetBounds(8, 6, 80, 26);
            this.btnDelete.Click += new EventHandler(btnDelete_Click);
            this.btnClear.Text = "清除全部";
            this.btnClear.SetBounds(96, 6, 80, 26);
            this.btnClear.Click += new EventHandler(btnClear_Click);
            this.pnlTop.Dock = DockStyle.Top;
            this.pnlTop.Height = 38;
            this.pnlTop.Controls.Add(this.btnDelete);
            this.pnlTop.Controls.Add(this.btnClear);
            this.gridLog.Dock = DockStyle.Fill;
            this.gridLog.MainView = this.gvLog;
            this.gvLog.OptionsBehavior.Editable = false;
            this.gvLog.OptionsSelection.MultiSelect = true;
            this.Controls.Add(this.gridLog);
            this.Controls.Add(this.pnlTop);
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Text = "操作日志";
            this.Load += new EventHandler(frmOperationLog_Load);
            this.ResumeLayout(false);
        }

        private void frmOperationLog_Load(object sender, EventArgs e)
        {
            OnRefresh(null, EventArgs.Empty);
        }

        public void OnRefresh(object sender, EventArgs e)
        {
            gridLog.DataSource = DataMgrSql.Instance.ExecuteForTable("SELECT * FROM t_sys_log ORDER BY ID DESC");
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Row handles from the view are mapped back to their data rows to read the ID column,
            // so the grid's data source must be the table set by OnRefresh.
            int[] ids = gvLog.GetSelectedRows().Select(r => (int)gvLog.GetDataRow(r)["ID"]).ToArray();
            if (ids.Length == 0 || !ZalneNex.Dev.PublicFunc.MsgQuestion("删除选中的日志？"))
                return;
            DataCRUD.DeleteLog(ids);
            OnRefresh(null, EventArgs.Empty);
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            if (!ZalneNex.Dev.PublicFunc.MsgQuestion("清除全部日志？"))
                return;
            DataCRUD.ClearLog();
            OnRefresh(null, EventArgs.Empty);
        }
    }
}
