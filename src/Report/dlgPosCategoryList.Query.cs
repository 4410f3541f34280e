using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ZalneNex.Db;
using ZalneNex.Utility;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace eldaVex.Report
{
    public partial class dlgPosCategoryList : DevExpress.XtraEditors.XtraForm, ZalneNex.Interface.IRefresh, ZalneNex.Interface.IPrint, ZalneNex.Interface.IExport
    {
        public dlgPosCategoryList()
        {
            InitializeComponent();
            InitDateType();
        }

        static string GetText(int id)
        {
            return TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(id);
        }

        void dlgPosCategoryList_Load(object sender, EventArgs e)
        {
            eldaVex.Data.ThisPublic.InitGridView(this.suRt0gcRt7);
            this.suRt0gcRt7.OptionsView.ShowFooter = true;

            GridColumn[] gcols = new GridColumn[1];
            gcols[0] = this.p9GtKi6LTE;
            eldaVex.Data.ThisPublic.InitGridPower_Count(gcols);

            this.suRt0gcRt7.DoubleClick += this.suRt0gcRt7_DoubleClick;
            this.XBJtimbm1h.SelectedIndex = 0;

            InitPopMenu();
            InitHelp();

            this.wExtX4aZsb.Visible = false;
            this.dVTtT3VNqi.Visible = false;
            ZalneNex.Dev.DevColumnConfig.Instance.InitGridColumnConfig(this.suRt0gcRt7, this.KC0tgOl5Ra, this.Name, eldaVex.Data.DataUser.HasPower(eldaVex.Data.PowerType.Others_ConfigureColumn), eldaVex.Data.DataUser.HasPower(eldaVex.Data.PowerType.Others_ConfigureColumn));

            // Set only after all grid setup so the refresh below is the first one that runs a
            // query.
            this.nhHtHREYiP = true;
            RefreshTheData(null, EventArgs.Empty);
        }

        void suRt0gcRt7_DoubleClick(object sender, EventArgs e)
        {
            this.vn4tJhUnNv.PerformClick();
        }

        void InitHelp()
        {
            HelpManager.Instance.SetHelp(this, HelpType.销售分类统计);
            eldaVex.Data.ThisPublic.InitComboBox(this.BPWtMNMd14);
        }

        void ZalneNex.Interface.IRefresh.OnRefresh(object sender, System.EventArgs e) { RefreshTheData(sender, e); }

        public void RefreshTheData(object sender, EventArgs e)
        {
            // The date editors and period combo fire this from InitDateType inside the
            // constructor, before the form loads; the flag stops those early calls from querying
            // before the grid is ready.
            if (!this.nhHtHREYiP)
            {
                return;
            }

            this.J7Qtlgk1Tr.Visible = SNat8wFwkn.Checked;
            this.WpRt942qI5.Visible = SNat8wFwkn.Checked;
            this.HKttEYPFCC.Visible = SNat8wFwkn.Checked;

            string sql = "";
            string cal = "";
            string other = GetText(57922);

            if (BPWtMNMd14.Text != GetText(9646))
            {
                cal = cal.Trim() + string.Format(GetText(9654), ZalneNex.Dev.DevDateEdit.FormatBetweenDateTime(this.NMQtGYg7DD, this.MFjttcwRYv));
            }
            // The prefix is added only when a date condition exists; the shop condition below is
            // appended without it.
            if (cal != "")
            {
                cal = GetText(57982) + cal;
            }
            // A positive current location restricts the query to that shop and switches the extra
            // clause used by the query.
            if (SysCfg.m_nCurrLocationID > 0)
            {
                cal = cal.Trim() + string.Format(GetText(16684), SysCfg.m_nCurrLocationID);
                other = GetText(58048);
            }

            // If neither option is checked, sql stays empty and that empty string is what gets
            // queried.
            if (SNat8wFwkn.Checked)
            {
                sql = string.Format(GetText(58136), cal, other);
            }
            else if (eM9taPTpL6.Checked)
            {
                sql = string.Format(GetText(59160), cal, other);
            }

            DataTable dt = eldaVex.Data.DataMgrSql.Instance.ExecuteForTable(sql);
            this.wjvtbNqFi8.DataSource = dt;

            Filter();
        }

        //检索本地表
        protected void Filter()
        {
            // Filter can run before the load handler finishes setting up the grid and data source;
            // the flag keeps it a no-op until then, since the DataSource cast below would
            // otherwise be null.
            if (!this.nhHtHREYiP)
            {
                return;
            }

            string sql = "";

            if (this.XBJtimbm1h.SelectedIndex > 0)
            {
                sql += string.Format(GetText(55894), this.XBJtimbm1h.ID);
            }

            if (this.pVptrP8yuj.EditValue != null && this.pVptrP8yuj.Text.Trim() != "")
            {
                // Single quotes are doubled so a keyword containing one stays a valid RowFilter
                // string literal.
                sql += string.Format(GetText(60086), this.pVptrP8yuj.Text.Trim().Replace("'", "''"));
            }

            if (sql.Length > 0)
            {
                // Each condition is appended with the same leading joiner, so the first one's
                // joiner is cut off here; the filter is left empty when neither category nor
                // keyword is set.
                sql = sql.Remove(0, GetText(3880).Length);
            }

            //Filter
            try
            {
                (this.wjvtbNqFi8.DataSource as DataTable).DefaultView.RowFilter = sql;
            }
            catch (Exception ex)
            {
                ZalneNex.PublicFunc.ShowLog(ex, MethodBase.GetCurrentMethod(), sql);
            }
        }

        void InitDateType()
        {
            this.NMQtGYg7DD.EditValue = DateTime.Now;
            this.MFjttcwRYv.EditValue = DateTime.Now;
            this.NMQtGYg7DD.EditValueChanged += RefreshTheData;
            this.MFjttcwRYv.EditValueChanged += RefreshTheData;

            BPWtMNMd14.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            BPWtMNMd14.Properties.Items.Add(GetText(9848));
            BPWtMNMd14.Properties.Items.Add(GetText(9856));
            BPWtMNMd14.Properties.Items.Add(GetText(9868));
            BPWtMNMd14.Properties.Items.Add(GetText(9876));
            BPWtMNMd14.Properties.Items.Add(GetText(9884));
            BPWtMNMd14.Properties.Items.Add(GetText(9892));
            BPWtMNMd14.Properties.Items.Add(GetText(9646));
            BPWtMNMd14.SelectedIndexChanged += RefreshTheDateModeChanged;
            // Setting the index raises SelectedIndexChanged, so the handler must be attached
            // first.
            BPWtMNMd14.SelectedIndex = 1;
        }

        void SetDateRange(DateTime start, DateTime end)
        {
            if (start == DateTime.MinValue)
            {
                // A MinValue start selects the last period entry, the one the refresh treats as
                // having no date condition.
                BPWtMNMd14.SelectedIndex = 6;
                return;
            }
            this.NMQtGYg7DD.EditValue = start;
            this.MFjttcwRYv.EditValue = end;
        }
    }
}
