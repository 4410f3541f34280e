/*
 * Runs a SQL query, shows its table in a grid and narrows the rows locally. The constructor fills
 * the period list and date editors, whose change events call RefreshTheData; that call returns
 * early until the load handler sets isLoaded, and then the load handler runs the first query.
 * RefreshTheData builds date and location conditions into one of two query texts chosen by the
 * check boxes, binds the result table to the grid and calls Filter. Filter applies goods-type and
 * keyword conditions through the table's default view without querying again.
 */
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

        /// <summary>
        /// Every SQL fragment, filter fragment and period item used here is looked up by numeric id
        /// through this call.
        /// </summary>
        static string GetText(int id)
        {
            return TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(id);
        }

        void dlgPosCategoryList_Load(object sender, EventArgs e)
        {
            eldaVex.Data.ThisPublic.InitGridView(this.gridView);
            this.gridView.OptionsView.ShowFooter = true;

            GridColumn[] gcols = new GridColumn[1];
            gcols[0] = this.colCount;
            eldaVex.Data.ThisPublic.InitGridPower_Count(gcols);

            this.gridView.DoubleClick += this.gridView_DoubleClick;
            this.ctlGoodsType.SelectedIndex = 0;

            InitPopMenu();
            InitHelp();

            this.colCode.Visible = false;
            this.colMemo.Visible = false;
            ZalneNex.Dev.DevColumnConfig.Instance.InitGridColumnConfig(this.gridView, this.contextMenu, this.Name, eldaVex.Data.DataUser.HasPower(eldaVex.Data.PowerType.Others_ConfigureColumn), eldaVex.Data.DataUser.HasPower(eldaVex.Data.PowerType.Others_ConfigureColumn));

            // This is set only after the grid and controls are configured. Earlier date or period
            // events reach RefreshTheData while it is false and return at once, so the call below
            // runs the first query.
            this.isLoaded = true;
            RefreshTheData(null, EventArgs.Empty);
        }

        void gridView_DoubleClick(object sender, EventArgs e)
        {
            this.btnDetail.PerformClick();
        }

        void InitHelp()
        {
            HelpManager.Instance.SetHelp(this, HelpType.销售分类统计);
            eldaVex.Data.ThisPublic.InitComboBox(this.cmbPeriod);
        }

        void ZalneNex.Interface.IRefresh.OnRefresh(object sender, System.EventArgs e) { RefreshTheData(sender, e); }

        public void RefreshTheData(object sender, EventArgs e)
        {
            if (!this.isLoaded)
            {
                return;
            }

            // The salesman columns are shown only when the query chosen below is the salesman one.
            this.colSalesman.Visible = ckSalesman.Checked;
            this.colSalesmanNo.Visible = ckSalesman.Checked;
            this.colCommission.Visible = ckSalesman.Checked;

            string sql = "";
            string cal = "";
            string other = GetText(57922);

            // The item for 9646 is the seventh one added (index 6); when it is chosen, no date
            // range condition is added.
            if (cmbPeriod.Text != GetText(9646))
            {
                cal = cal.Trim() + string.Format(GetText(9654), ZalneNex.Dev.DevDateEdit.FormatBetweenDateTime(this.dateStart, this.dateEnd));
            }
            // Text 57982 is put in front only when a date condition exists; the location condition
            // added next is appended after it without that prefix.
            if (cal != "")
            {
                cal = GetText(57982) + cal;
            }
            // A positive location id adds a location condition and also switches the second format
            // argument from text 57922 to text 58048.
            if (SysCfg.m_nCurrLocationID > 0)
            {
                cal = cal.Trim() + string.Format(GetText(16684), SysCfg.m_nCurrLocationID);
                other = GetText(58048);
            }

            // Salesman mode takes precedence if both boxes are checked; each format receives the
            // conditions as {0} and the other text as {1}.
            if (ckSalesman.Checked)
            {
                sql = string.Format(GetText(58136), cal, other);
            }
            else if (ckInputer.Checked)
            {
                sql = string.Format(GetText(59160), cal, other);
            }

            DataTable dt = eldaVex.Data.DataMgrSql.Instance.ExecuteForTable(sql);
            this.gridControl.DataSource = dt;

            Filter();
        }

        //检索本地表
        protected void Filter()
        {
            if (!this.isLoaded)
            {
                return;
            }

            string sql = "";

            // Index 0 of the type selector adds no type condition; the load handler selects it.
            if (this.ctlGoodsType.SelectedIndex > 0)
            {
                sql += string.Format(GetText(55894), this.ctlGoodsType.ID);
            }

            if (this.txtKeyword.EditValue != null && this.txtKeyword.Text.Trim() != "")
            {
                // Single quotes are doubled, the escape DataView filter syntax uses inside a
                // quoted literal, so a keyword with an apostrophe stays inside its literal.
                sql += string.Format(GetText(60086), this.txtKeyword.Text.Trim().Replace("'", "''"));
            }

            if (sql.Length > 0)
            {
                // Each condition begins with a connector. Dropping as many leading characters as
                // text 3880 holds leaves the first condition bare, so with two conditions only the
                // connector between them remains.
                sql = sql.Remove(0, GetText(3880).Length);
            }

            //Filter
            try
            {
                (this.gridControl.DataSource as DataTable).DefaultView.RowFilter = sql;
            }
            catch (Exception ex)
            {
                // A filter expression the view rejects is logged together with that expression
                // instead of being raised.
                ZalneNex.PublicFunc.ShowLog(ex, MethodBase.GetCurrentMethod(), sql);
            }
        }

        void InitDateType()
        {
            // Both editors start at the current date and time; the handlers attached next fire on
            // later edits.
            this.dateStart.EditValue = DateTime.Now;
            this.dateEnd.EditValue = DateTime.Now;
            this.dateStart.EditValueChanged += RefreshTheData;
            this.dateEnd.EditValueChanged += RefreshTheData;

            cmbPeriod.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            cmbPeriod.Properties.Items.Add(GetText(9848));
            cmbPeriod.Properties.Items.Add(GetText(9856));
            cmbPeriod.Properties.Items.Add(GetText(9868));
            cmbPeriod.Properties.Items.Add(GetText(9876));
            cmbPeriod.Properties.Items.Add(GetText(9884));
            cmbPeriod.Properties.Items.Add(GetText(9892));
            cmbPeriod.Properties.Items.Add(GetText(9646));
            cmbPeriod.SelectedIndexChanged += RefreshTheDateModeChanged;
            // Index 1, the second period item, is the default selection.
            cmbPeriod.SelectedIndex = 1;
        }

        void SetDateRange(DateTime start, DateTime end)
        {
            // DateTime.MinValue as start means no range: the period list is switched to its
            // seventh item and the date editors are left unchanged.
            if (start == DateTime.MinValue)
            {
                cmbPeriod.SelectedIndex = 6;
                return;
            }
            this.dateStart.EditValue = start;
            this.dateEnd.EditValue = end;
        }
    }
}
