/*
 * Shows goods discount rows in two grids: the left grid holds the queried rows, and the right grid
 * starts with the same columns but no rows. Each grid has its own goods-type tree combo and search
 * box, and these build a DataView RowFilter for that grid only. The m_bLoaded flag stops
 * refreshing and filtering until Load has set up both grids. Two decimal-handling settings are
 * read from and written to the "Setup" section of an ini file.
 */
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
        /// <summary>
        /// Each read falls back to the field's current value. A stored value outside 0 to 2 is
        /// ignored, so a stored 5 leaves the field as it was.
        /// </summary>
        private void ReadSetting()
        {
            int value = new Ini().ReadInt("Setup", "GoodsDecimalCountTypeSetting", (int)m_dcCountType);
            if (value >= 0 && value <= 2)
                m_dcCountType = (DecimalCountType)value;

            value = new Ini().ReadInt("Setup", "GoodsDecimalHandleTypeSetting", (int)m_dcHandleType);
            if (value >= 0 && value <= 2)
                m_dcHandleType = (DecimalHandleType)value;
        }

        /// <summary>
        /// Writes both fields under the same keys that ReadSetting reads, so a later ReadSetting
        /// gets them back.
        /// </summary>
        private void SetSetting()
        {
            new Ini().WriteInt("Setup", "GoodsDecimalCountTypeSetting", (int)m_dcCountType);
            new Ini().WriteInt("Setup", "GoodsDecimalHandleTypeSetting", (int)m_dcHandleType);
        }

        public dlgGoodsDiscountSetup()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order matters: grids, combos and settings are set up before m_bLoaded turns true,
        /// because RefreshTheData and both filters return early while it is false.
        /// </summary>
        private void dlgGoodsDiscountSetup_Load(object sender, EventArgs e)
        {
            ThisPublic.InitGridView(viewGoods);
            viewGoods.OptionsSelection.MultiSelect = true;
            ThisPublic.InitGridView(viewSetup);
            viewSetup.OptionsSelection.MultiSelect = true;
            comboGoodsType.InitTreeListData();
            comboSetupType.InitTreeListData();

            ReadSetting();
            InitHelp();

            m_bLoaded = true;
            RefreshTheData(null, EventArgs.Empty);
        }

        private void InitHelp()
        {
            HelpManager.Instance.SetHelp(this, HelpType.商品折扣设置);
            HelpManager.Instance.SetHelp(this.groupGoods, HelpType.商品折扣设置);
            HelpManager.Instance.SetHelp(this.groupSetup, HelpType.商品折扣设置);
        }

        /// <summary>
        /// Uses the shop query when the current location is non-zero and the general query
        /// otherwise; 1 is always the first format argument. Both grids get new tables, so any rows
        /// on the right grid are discarded.
        /// </summary>
        public void RefreshTheData(object sender, EventArgs e)
        {
            if (!m_bLoaded)
                return;

            DataTable dt;
            string sql = "";
            if (SysCfg.m_nCurrLocationID != 0) //门店
            {
                sql = string.Format(ConstGoodsDiscountSetupSqlstr.GetShopGoodsDiscount, 1, SysCfg.m_nLoginLocationID);
            }
            else
            {
                sql = string.Format(ConstGoodsDiscountSetupSqlstr.GetGoodsDiscount, 1);
            }
            dt = DataMgrSql.Instance.ExecuteForTable(sql);
            gridGoods.DataSource = dt;
            // The right grid gets the same columns but no rows, so ImportRow can move rows both
            // ways and each grid's DefaultView.RowFilter filters its side only.
            gridSetup.DataSource = dt.Clone();

            Filter();
        }

        /// <summary>
        /// Each condition is added with a leading " and ", and the first one is cut off afterwards.
        /// With a type chosen and the text ab, the result is "GoodsTypeID in (ids) and Code +
        /// CodeID + txm + Name like '%ab%'". With no conditions the filter is an empty string, so
        /// every row shows.
        /// </summary>
        protected void Filter()
        {
            if (!m_bLoaded)
                return;

            string filter = "";
            if (comboGoodsType.ID > 0)
            {
                filter = filter + string.Format(" and GoodsTypeID in ({0})", comboGoodsType.GetChildIDs());
            }
            if (textGoodsFind.EditValue != null && textGoodsFind.Text.Trim() != "")
            {
                // Single quotes are doubled so that search text containing them stays inside the
                // quoted pattern.
                filter = filter + string.Format(" and Code + CodeID + txm + Name like '%{0}%'", textGoodsFind.Text.Trim().Replace("'", "''"));
            }
            if (filter.Length > 0)
            {
                filter = filter.Remove(0, " and ".Length);
            }
            try
            {
                (gridGoods.DataSource as DataTable).DefaultView.RowFilter = filter;
            }
            catch (Exception ee)
            {
                // If the expression is rejected, the error is logged and the view keeps its
                // previous filter.
                ZalneNex.PublicFunc.ShowLog(ee, System.Reflection.MethodBase.GetCurrentMethod(), filter);
            }
        }

        /// <summary>
        /// Builds the same kind of expression as Filter, but from the right-side combo and search
        /// box, and applies it to the right grid's table.
        /// </summary>
        protected void FilterRight()
        {
            if (!m_bLoaded)
                return;

            string filter = "";
            if (comboSetupType.ID > 0)
            {
                filter = filter + string.Format(" and GoodsTypeID in ({0})", comboSetupType.GetChildIDs());
            }
            if (textSetupFind.EditValue != null && textSetupFind.Text.Trim() != "")
            {
                filter = filter + string.Format(" and Code + CodeID + txm + Name like '%{0}%'", textSetupFind.Text.Trim().Replace("'", "''"));
            }
            if (filter.Length > 0)
            {
                filter = filter.Remove(0, " and ".Length);
            }
            try
            {
                (gridSetup.DataSource as DataTable).DefaultView.RowFilter = filter;
            }
            catch (Exception ee)
            {
                ZalneNex.PublicFunc.ShowLog(ee, System.Reflection.MethodBase.GetCurrentMethod(), filter);
            }
        }

        private void bt_Search_Click(object sender, EventArgs e)
        {
            Filter();
        }

        private void bt_Clear_Click(object sender, EventArgs e)
        {
            // Only the text box is emptied; the grid stays filtered until a search or type change
            // runs Filter again.
            textGoodsFind.EditValue = null;
        }

        private void bt_SearchRight_Click(object sender, EventArgs e)
        {
            FilterRight();
        }

        private void bt_ClearRight_Click(object sender, EventArgs e)
        {
            textSetupFind.EditValue = null;
        }

        /// <summary>
        /// Fires on a change of the left type combo, so the left grid's filter is rebuilt right
        /// away.
        /// </summary>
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
