using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.Data.Helpers;
using DevExpress.LookAndFeel;
using DevExpress.LookAndFeel.Helpers;
using DevExpress.Skins;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using eldaVex.Properties;
using eldaVex.Report;
using DevExpress.XtraGrid.Views.Layout;
using ZalneNex;
using ZalneNex.Dev.Temp;
using eldaVex.Data;
using ZalneNex.Utility;
using DevExpress.Data.Filtering;

namespace eldaVex.Report
{
    public partial class dlgGoodsDiscountSetup : XtraForm
    {
        private void ReadSetting()
        {
            int value = ZalneNex.XmlUtil.GetSetting(SysCfg.SetupFile, ConstSettingTypes.GoodsDecimalCountTypeSetting, (int)m_dcCountType);
            // Only values 0 to 2 are taken from the file. Anything else keeps the current rounding
            // count type.
            if (value >= 0 && value <= 2)
                m_dcCountType = (DecimalCountType)value;

            value = ZalneNex.XmlUtil.GetSetting(SysCfg.SetupFile, ConstSettingTypes.GoodsDecimalHandleTypeSetting, (int)m_dcHandleType);
            // The same 0 to 2 range check applies to the rounding handle type.
            if (value >= 0 && value <= 2)
                m_dcHandleType = (DecimalHandleType)value;
        }

        private void SetSetting()
        {
            ZalneNex.XmlUtil.SetSetting(SysCfg.SetupFile, ConstSettingTypes.GoodsDecimalCountTypeSetting, (int)m_dcCountType);
            ZalneNex.XmlUtil.SetSetting(SysCfg.SetupFile, ConstSettingTypes.GoodsDecimalHandleTypeSetting, (int)m_dcHandleType);
        }

        public dlgGoodsDiscountSetup()
        {
            InitializeComponent();
        }

        private void dlgGoodsDiscountSetup_Load(object sender, EventArgs e)
        {
            x6GWj27fTLu.InitGridView();
            x6GWj27fTLu.OptionsSelection.MultiSelect = true;
            e8aWekbLwK9.InitGridView();
            e8aWekbLwK9.OptionsSelection.MultiSelect = true;
            V25Weug8prZ.LoadData(0);
            YdTWe7NtlBw.LoadData(0);

            ReadSetting();
            InitHelp();

            // Filtering stays off until the grids, type lists and settings are ready. Editor
            // events fired during load hit the flag check and return early.
            iOuWeabKuLh = true;
            RefreshTheData(null, EventArgs.Empty);
        }

        private void InitHelp()
        {
            ZalneNex.Utility.HelpBase.ShowHelpTips(this.helpProvider1, this, HelpType.商品折扣设置);
            ZalneNex.Utility.HelpBase.ShowHelpTips(this.helpProvider1, this.x2ZWe6tuiQi, HelpType.商品折扣设置);
            ZalneNex.Utility.HelpBase.ShowHelpTips(this.helpProvider1, this.luAWj4Liunr, HelpType.商品折扣设置);
        }

        public void RefreshTheData(object sender, EventArgs e)
        {
            // Returns early while loading, before the flag is set in Load.
            if (!iOuWeabKuLh)
                return;

            DataTable dt;
            string sql = "";
            // A nonzero current location means a store, which loads store discounts for the login
            // location. Zero loads the head-office list.
            if (SysCfg.m_nCurrLocationID != 0) //门店
            {
                sql = string.Format(ConstGoodsDiscountSetupSqlstr.GetShopGoodsDiscount, 1, SysCfg.m_nLoginLocationID);
            }
            else
            {
                sql = string.Format(ConstGoodsDiscountSetupSqlstr.GetGoodsDiscount, 1);
            }
            dt = sqlHelper.GetDataTable(sql);
            X5EWjmnbBBZ.DataSource = dt;
            // The right grid gets its own copy so that each grid's DefaultView.RowFilter can
            // filter its side without touching the other.
            l4EWed7onj2.DataSource = dt.Copy();

            Filter();
        }

        protected void Filter()
        {
            if (!iOuWeabKuLh)
                return;

            string filter = "";
            if (V25Weug8prZ.SelectedCount > 0)
            {
                filter = filter + string.Format(" and GoodsTypeID in ({0})", V25Weug8prZ.SelectedIDsString);
            }
            if (GewWjYkH1gp.EditValue != null && GewWjYkH1gp.Text.Trim() != "")
            {
                // Quotes are doubled so that the search text stays inside the like literal and
                // cannot end it early. Code, CodeID, txm and Name are joined, so a match may run
                // across the join of two fields.
                filter = filter + string.Format(" and Code + CodeID + txm + Name like '%{0}%'", GewWjYkH1gp.Text.Trim().Replace("'", "''"));
            }
            if (filter.Length > 0)
            {
                // Each clause above was built with a leading " and ", so cutting that length off
                // the front leaves a valid expression. For example, " and GoodsTypeID in (3,5)"
                // becomes "GoodsTypeID in (3,5)".
                filter = filter.Remove(0, " and ".Length);
            }
            // A row filter the DataView cannot parse is reported to the user and not thrown, so
            // the grid keeps its previous filter.
            try
            {
                (X5EWjmnbBBZ.DataSource as DataTable).DefaultView.RowFilter = filter;
            }
            catch (Exception ee)
            {
                ZalneNex.ExceptionUtil.ShowForDevUsers(ee, System.Reflection.MethodBase.GetCurrentMethod(), filter);
            }
        }

        /// <summary>
        /// This works like Filter, but for the right grid and its own goods type list and search
        /// box.
        /// </summary>
        protected void FilterRight()
        {
            if (!iOuWeabKuLh)
                return;

            string filter = "";
            if (YdTWe7NtlBw.SelectedCount > 0)
            {
                filter = filter + string.Format(" and GoodsTypeID in ({0})", YdTWe7NtlBw.SelectedIDsString);
            }
            if (IfCWevqmxHE.EditValue != null && IfCWevqmxHE.Text.Trim() != "")
            {
                filter = filter + string.Format(" and Code + CodeID + txm + Name like '%{0}%'", IfCWevqmxHE.Text.Trim().Replace("'", "''"));
            }
            if (filter.Length > 0)
            {
                // This drops the leading " and " in the same way as Filter.
                filter = filter.Remove(0, " and ".Length);
            }
            try
            {
                (l4EWed7onj2.DataSource as DataTable).DefaultView.RowFilter = filter;
            }
            catch (Exception ee)
            {
                ZalneNex.ExceptionUtil.ShowForDevUsers(ee, System.Reflection.MethodBase.GetCurrentMethod(), filter);
            }
        }

        private void bt_Search_Click(object sender, EventArgs e)
        {
            Filter();
        }

        private void bt_Clear_Click(object sender, EventArgs e)
        {
            // Only the search box is cleared here. The grid is filtered again on the next search
            // or goods type change.
            GewWjYkH1gp.EditValue = null;
        }

        private void bt_SearchRight_Click(object sender, EventArgs e)
        {
            FilterRight();
        }

        private void bt_ClearRight_Click(object sender, EventArgs e)
        {
            IfCWevqmxHE.EditValue = null;
        }

        private void goodsType_Changed(object sender, EventArgs e)
        {
            Filter();
        }

        private void goodsTypeRight_Changed(object sender, EventArgs e)
        {
            FilterRight();
        }
    }
}
