/*
 * Builds and runs the POS sales summary for this form and shows the result in the grid. QueryData
 * assembles a WHERE clause from the date range and the category, group and subcategory chosen in
 * controlGoodsType1, runs the grouped query for the current enterprise, binds the returned table
 * to dgReport and then calls InitGrid to set up the columns. The Load handler attaches a category
 * editor to controlGoodsType1 before any selection is made.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using ZalneNex.Db;
using ZalneNex.Dev;
using ZalneNex.Dev.Help;
using ZalneNex.Utility;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Utils;
using eldaVex.Data;

namespace eldaVex.Report
{
    public partial class dlgPosCategoryList : XtraForm, ZalneNex.Interface.IRefresh
        , ZalneNex.Interface.IPrint, ZalneNex.Interface.IExport
    {
        #region 異動欄位
        public void QueryData()
        {
            string strsql;
            string strwhere = "";
            string sqlWhereSlipCategory = "";
            DevDateEdit CurrentDate = AStart.ADateTE;
            DevDateEdit ToDate = BEnd.BDateTE;

            strwhere = DbFunc.StrcatWhere(strwhere);
            strwhere = strwhere + " AND " +
            DevDateEdit.FormatBetweenDate3(CurrentDate, ToDate);
            // An ID of -1 leaves that level out of the filter.
            if (!controlGoodsType1.CategoryID.Equals(-1))
            {
                strwhere = DbFunc.StrcatWhere(strwhere);
                strwhere = strwhere +
                    string.Format(" SG.类型ID = '{0}' ", controlGoodsType1.CategoryID);
                // Each selected level overwrites sqlWhereSlipCategory, so only the deepest one
                // counts: with category 3 and group 7 set and the box checked, it ends as " AND
                // SLIPC.分类ID = '7' ".
                if (cbGoodsGroup.Checked)
                    sqlWhereSlipCategory = string.Format(
                        " AND SLIPC.类型ID = '{0}' ", controlGoodsType1.CategoryID);
            }
            if (!controlGoodsType1.GroupID.Equals(-1))
            {
                strwhere = DbFunc.StrcatWhere(strwhere);
                strwhere = strwhere +
                    string.Format(" SG.分类ID = '{0}' ", controlGoodsType1.GroupID);
                if (cbGoodsGroup.Checked)
                    sqlWhereSlipCategory = string.Format(
                        " AND SLIPC.分类ID = '{0}' ", controlGoodsType1.GroupID);
            }
            if (!controlGoodsType1.SubID.Equals(-1))
            {
                strwhere = DbFunc.StrcatWhere(strwhere);
                strwhere = strwhere +
                    string.Format(" SG.子分类ID = '{0}' ", controlGoodsType1.SubID);
                if (cbGoodsGroup.Checked)
                    sqlWhereSlipCategory = string.Format(
                        " AND SLIPC.子分类ID = '{0}' ", controlGoodsType1.SubID);
            }

            // {0} takes the goods filter plus the SLIPC condition, and {1} takes the enterprise ID
            // used in every join. Only rows with C_VOID = 0 and 管理类型 '0' are kept, and quantity,
            // sales and discount are summed per group key.
            strsql = string.Format(@"
SELECT seqNo AS 序, printcd AS 打印机编号,
convert(varchar(100),SG.类型ID) as 类型编号,
convert(varchar(100),SG.分类ID) as 分类编号,
convert(varchar(100),SG.子分类ID) as 子分类编号,
gory as 类型, grpname as 分类, subgrpname as 子分类,
good_id AS 商品编号, good_name AS 商品名称, CAST(SUM(salecnt) AS money) AS 数量, CAST(SUM(sales) AS money) AS 金额,
CAST(SUM(disc) AS money) AS 折扣
FROM POS_DETAIL_S (NOLOCK)
LEFT JOIN GOODS g on g.EntID = {1} and POS_DETAIL_S.good_id = g.代码
LEFT JOIN vwGOODS_SORT SG ON SG.EntID = {1} AND SG.代码 = g.代码
LEFT JOIN vwGOODS_SORT SLIPC ON SLIPC.类型ID = g.类型ID AND SLIPC.分类ID = g.第二分类ID AND SLIPC.子分类ID = g.第三分类ID
LEFT JOIN GOODS_BASE GB ON GB.EntID = {1} AND GB.ID = SG.基本档ID
WHERE POS_DETAIL_S.EntID = {1} AND C_VOID = 0 AND g.管理类型 = '0' {0}
GROUP BY seqNo, printcd, good_id, good_name, phase, 
SLIPC.类型ID, SLIPC.分类ID, SLIPC.子分类ID,
SG.类型ID, SG.分类ID, SG.子分类ID,
SG.类型, SG.分类, SG.子分类
", strwhere + sqlWhereSlipCategory, UserInfo.Current.Enterprise.EnterpriseID);
            // InitGrid runs after binding because it edits the columns the new data source
            // creates.
            dgReport.DataSource = DataMgrSql.Instance.ExecuteForTable(strsql);
            InitGrid();
        }
        #endregion

        #region Override函式
        protected void PreExport()
        {
            BeginCombinColumnsByInfoHead();
        }
        #endregion

        #region 使用者功能實作

        #region 建構函式
        public dlgPosCategoryList(Form mdiParent)
        {
            InitializeComponent();
            this.MdiParent = mdiParent;
        }
        #endregion

        private void InitGrid()
        {
            DevFunc.InitGrid(gridView1, gridView1.Columns);
            gridView1.OptionsView.ShowAutoFilterRow = true;
            // Removing the handler before adding it keeps Choose attached once, even when the
            // query runs many times.
            gridView1.DoubleClick -= new EventHandler(Choose);
            gridView1.DoubleClick += new EventHandler(Choose);
            // The sequence and name columns are dropped from the view, while the ID columns stay
            // visible.
            gridView1.Columns.Remove(gridView1.Columns["序"]);
            gridView1.Columns.Remove(gridView1.Columns["类型"]);
            gridView1.Columns.Remove(gridView1.Columns["分类"]);
            gridView1.Columns.Remove(gridView1.Columns["子分类"]);
            // Column settings are keyed by this form's Name.
            DevColumnConfig.Instance.InitGridColumnConfig(gridView1
                            , CmSet, this.Name, false, false);
        }

        void dlgPosCategoryList_Load(object sender, EventArgs e)
        {
            this.Text = "澄信POS分類統計表";
            // The category editor reads its choices from Category.xml in the BaseFile folder under
            // AppDataPath.
            this.controlGoodsType1.CategoryEdit = new comboCategory(controlGoodsType1, AppDataPath + @"\BaseFile\Category.xml");
            bool showCategory = true;
            bool showGroup = true;
            this.controlGoodsType1.CategoryEdit.InitConfig(showCategory, showGroup);
            TipManager.SetTipInfo(this);
        }

        #endregion

    }
}
