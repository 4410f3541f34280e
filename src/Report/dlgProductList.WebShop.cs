/*
 * Handles the product list form's grid and category tree: it fills two unbound grid columns with
 * marks, colours stock cells, filters the grid by the focused tree node or the typed category, and
 * builds SQL for product and stock rows. RefreshList loads KWUW9F4MaD0 from WebRes.ProductStateAll
 * and then reapplies the category filter taken from T3qW9Yx7NNk. RefreshTheData loads ON6W96jNHB3
 * for the current location and then calls RefreshTable. Three handlers do nothing until
 * nIEW9QZaxS8 is set, and the stock marks and colours also need SysCfg.m_bUseLibAlarm. The GetSql
 * methods add their parameters to the caller's list and return text that uses those parameter
 * names.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid.Columns;
using DevExpress.Xpo;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.Xpo.Metadata;

using ZalneNex.Interface;
using ZalneNex.Utility;

using eldaVex.Data;


namespace eldaVex.Report
{
    public partial class dlgProductList : DevExpress.XtraEditors.XtraForm, 
        IRefresh, IPrint, IExport
    {
        private void m_BGVProductList_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // A negative list-source index has no row to read, so the cell keeps its default
            // value.
            if (e.ListSourceRowIndex < 0)
                return;

            // 显示附加信息
            if (e.Column.FieldName == "ProductType" && e.IsGetData)
            {
                // ProductType shows the comment mark only when ProductComment is non-empty;
                // otherwise the cell stays empty.
                string strComment = RF2W9ObHouZ.GetListSourceRowCellValue(e.ListSourceRowIndex, "ProductComment") as string;
                if (string.IsNullOrEmpty(strComment))
                    return;

                e.Value = WebRes.ProductCommentMark();
                return;
            }

            if (e.Column.FieldName != "CategoryName" || !e.IsGetData)
                return;

            if (!SysCfg.m_bUseLibAlarm)
                return;

            // The list-source index is turned into a row handle first because GetDataRow takes a
            // handle.
            DataRow drItem = RF2W9ObHouZ.GetDataRow(RF2W9ObHouZ.GetRowHandle(e.ListSourceRowIndex));
            if (drItem == null)
                return;

            decimal dcMin = (decimal)drItem["MinValue"];
            decimal dcMax = (decimal)drItem["MaxValue"];
            // Equal limits, including both zero, leave no range to compare against, so no mark is
            // set.
            if (dcMin == dcMax)
                return;

            // Example: with a minimum of 10 and a maximum of 50, a balance of 5 gets the minimum
            // mark, 60 gets the maximum mark and 30 gets none.
            decimal dcBalance = (decimal)drItem["dcBalanceNum"];
            // A balance below the minimum gets the minimum-level mark. Any balance above the
            // maximum gets the maximum-level mark, and a balance within the range gets no
            // mark.
            if (dcBalance < dcMin)
            {
                e.Value = WebRes.ProductMinValueToBalance();
            }
            else if (dcBalance > dcMax)
            {
                e.Value = WebRes.ProductMaxValueToBalance();
            }
        }

        private void m_BGVProductList_DoubleClick(object sender, EventArgs e)
        {
            object value = RF2W9ObHouZ.GetFocusedRowCellValue("Id");
            // An empty or DBNull Id cell is not a boxed int, so the handler ends without focusing
            // a product.
            if (!(value is int))
            {
                return;
            }
            int nProductID = (int)value;
            string sFilter = RF2W9ObHouZ.GetFocusedRowCellValue("ProductComment") as string;
            // The product comment is passed as the filter text and may be null.
            PosMng.OnProductFocused(nProductID, sFilter);
        }

        private void AddProductTypeColumn(DataTable dtProduct)
        {
            if (dtProduct == null)
                return;

            // Call this once per table, because adding a column name that already exists throws.
            // Rows with no comment keep DBNull in the new Image column.
            dtProduct.Columns.Add("ProductType", typeof(Image));
            foreach (DataRow drow in dtProduct.Rows)
            {
                string str = drow["ProductComment"] as string;
                if (string.IsNullOrEmpty(str))
                    continue;

                drow["ProductType"] = WebRes.ProductCommentMark();
            }
        }

        private void m_TreeList_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            if (!nIEW9QZaxS8)
                return;

            TreeListNode focusedNode = KWUW9F4MaD0.FocusedNode;
            // With no focused node, or on the node whose Id is 0, the ProductClass filter is
            // cleared and every class is shown.
            if (focusedNode == null)
            {
                RF2W9ObHouZ.Columns.ColumnByFieldName("ProductClass").ClearFilter();
                return;
            }

            int num = (int)focusedNode.GetValue("Id");
            if (num == 0)
            {
                RF2W9ObHouZ.Columns.ColumnByFieldName("ProductClass").ClearFilter();
                return;
            }

            // Example: node 3 with children 5 and 7, and 9 under 7, gives the filter
            // "(ProductClass in (3, 5, 7, 9))".
            string s = GetChildIDs(focusedNode);
            s = "(ProductClass in (" + s + "))";
            RF2W9ObHouZ.Columns.ColumnByFieldName("ProductClass").FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo(s, "所属类别");
        }

        public string GetChildIDs(DevExpress.XtraTreeList.Nodes.TreeListNode node)
        {
            // The list is built depth-first, each node before its children, so the recursion goes
            // as deep as the tree does.
            string text = node.GetValue("Id").ToString();
            foreach (TreeListNode treeListNode in node.Nodes)
            {
                text = text + ", " + GetChildIDs(treeListNode);
            }
            return text;
        }

        private void ShowProductHelp()
        {
            ZalneNex.Utility.HelpProvider.Instance.ShowHelp(this, ZalneNex.Utility.HelpType.商品浏览);
        }

        public void RefreshList()
        {
            string strSQL = WebRes.ProductStateAll();
            DataTable bindDt = DataStore.Instance.GetDataTable(strSQL);
            KWUW9F4MaD0.DataSource = bindDt;
            // The category filter is reapplied only after the new table is bound, because it sets
            // the RowFilter on that table's DefaultView.
            refreshProductTypeAndState();
        }

        private void refreshProductTypeAndState()
        {
            DataTable dtSource = KWUW9F4MaD0.DataSource as DataTable;
            string strCategory = "";
            if (T3qW9Yx7NNk.EditValue != null && T3qW9Yx7NNk.Text.Trim() != "")
            {
                // Single quotes are doubled so a category such as Kid's Wear stays one string
                // literal in the filter expression. An empty box leaves the filter empty, which
                // shows all rows.
                strCategory = "CategoryName = '" + T3qW9Yx7NNk.Text.Trim().Replace("'", "''") + "'";
            }

            try
            {
                dtSource.DefaultView.RowFilter = strCategory;
            }
            catch (Exception ex)
            {
                // A filter expression that cannot be parsed is reported together with its text
                // instead of being thrown, and ExpandAll still runs.
                OnExecSqlException(ex, strCategory);
            }
            KWUW9F4MaD0.ExpandAll();
        }

        private void m_BGVProductList_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (!nIEW9QZaxS8)
                return;

            if (e.RowHandle < 0)
                return;

            if (!SysCfg.m_bUseLibAlarm)
                return;

            DataRowView drvRow = RF2W9ObHouZ.GetRow(e.RowHandle) as DataRowView;
            if (drvRow == null)
                return;

            // Empty cells fall back to zero, which returns early or skips the colouring
            // instead of failing the cast.
            int nControlPrice = (int)ZalneNex.PublicFunc.IsNull(drvRow["IsControlPrice"], 0);
            decimal dcBalance = (decimal)ZalneNex.PublicFunc.IsNull(drvRow["BalanceNum"], decimal.Zero);
            decimal dcMax = (decimal)ZalneNex.PublicFunc.IsNull(drvRow["dcMaxValue"], decimal.Zero);
            if (nControlPrice <= 0)
                return;

            // With no column check, every cell of a matching row turns red. Example:
            // IsControlPrice 1, dcMax 20 and BalanceNum 12 gives red, while dcMax 0 never does.
            if (dcMax > decimal.Zero && dcBalance < dcMax)
            {
                e.Appearance.BackColor = RuleOption.COLOR_STATE_RED;
            }
        }

        public void SetFuncArgs()
        {
            int inputOperator = SysCfg.m_nCurrLocationID;
            DateTime tBeginTime = DataConst.INVALID_DATETIME_ARG;
            DateTime tEndTime = DataConst.INVALID_DATETIME_ARG;
            // The current location ID is passed as the operator argument, with
            // DataConst.INVALID_DATETIME_ARG as both begin and end time.
            ReportQueryArg.PageViewParam.SetMemberByParam(inputOperator, tBeginTime, tEndTime);
        }

        /// <summary>
        /// The explicit IRefresh member forwards to RefreshTheData, so both entry points share its
        /// nIEW9QZaxS8 guard.
        /// </summary>
        void ZalneNex.Interface.IRefresh.OnRefresh(object sender, System.EventArgs e) { RefreshTheData(sender, e); }

        public void RefreshTheData(object sender, EventArgs e)
        {
            if (!nIEW9QZaxS8)
                return;

            RF2W9ObHouZ.ExpandAllGroups();
            string sql = "";
            if (SysCfg.m_nCurrLocationID != 0)
            {
                // Example: location 4 gives "SELECT * FROM ProductStock WHERE LocationID = 4 ORDER
                // BY ProductClass".
                sql = string.Format("SELECT * FROM ProductStock WHERE LocationID = {0}", SysCfg.m_nCurrLocationID);
            }
            else
            {
                // string.Format still parses braces without arguments, so the resource text must
                // hold no unescaped braces. ORDER BY is appended to it as well, so it must end
                // where an ORDER BY clause can follow.
                sql = string.Format(WebRes.ProductAllLocation(), new object[0]);
            }
            sql = sql + " ORDER BY ProductClass";

            DataTable dt = DataStore.Instance.GetDataTable(sql);
            ON6W96jNHB3.DataSource = dt;
            RefreshTable();
        }

        protected string GetSqlAll()
        {
            string sql = string.Format("SELECT * FROM Product", new object[0]);
            return sql;
        }

        protected string GetSqlAll(DateTime dt1, DateTime dt2, List<SqlParameter> paras)
        {
            // The parameters go into the caller's list, which must be attached to the command that
            // runs the returned text. BETWEEN includes both ends, so rows modified exactly at dt1
            // or dt2 are returned.
            paras.Add(new SqlParameter("@dt1", dt1));
            paras.Add(new SqlParameter("@dt2", dt2));
            // The tax settings are written into the text as literal columns: the type is quoted
            // and the discount type is written as its integer value.
            string sql = string.Format(
                "SELECT *, '{0}' AS TaxType, {1} AS TaxDiscountType, {2} AS TaxRate FROM Product WHERE ModifyTime BETWEEN @dt1 AND @dt2",
                SysCfg.m_tssUnifiedTaxType, (int)SysCfg.m_dtUnifiedTaxType, SysCfg.m_dcUnifiedTaxRate);
            return sql;
        }

        protected string GetSqlWarehouse(int nWarehouseID, List<SqlParameter> paras)
        {
            // The query has the same shape as the dated one, filtered on ProductStock by the
            // @WarehouseID parameter added to the caller's list.
            paras.Add(new SqlParameter("@WarehouseID", nWarehouseID));
            string sql = string.Format(
                "SELECT *, '{0}' AS TaxType, {1} AS TaxDiscountType, {2} AS TaxRate FROM ProductStock WHERE WarehouseID = @WarehouseID",
                SysCfg.m_tssUnifiedTaxType, (int)SysCfg.m_dtUnifiedTaxType, SysCfg.m_dcUnifiedTaxRate);
            return sql;
        }
    }
}
