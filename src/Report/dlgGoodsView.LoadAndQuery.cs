/*
 * Serves the store goods-browse form: a category tree loaded from SQL filters the goods grid, and
 * search boxes restrict the grid's server-side source to the current location. The m_bLoaded flag
 * gates the refresh, focus and draw handlers so that nothing runs before loading ends. Grid data
 * comes from DataXPO.InitPos, which runs only when the grid has no data source yet. The unbound
 * picture and alarm columns and the yellow cell background share one low-stock rule that applies
 * only when SysCfg.m_bUseLibAlarm is set. The SQL builders fill query templates with the unified
 * tax settings and add the matching SqlParameters to the caller's list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Xpo.Metadata;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTreeList.Nodes;
using ZalneNex.Interface;
using ZalneNex.Utility;
using eldaVex.Data;

namespace eldaVex.Report
{
    /// <summary>
    /// 商品浏览-门店
    /// </summary>
    public partial class dlgGoodsView : DevExpress.XtraEditors.XtraForm, IRefresh, IPrint,IExport
    {
        #region 方法

        #region 界面设置
        /// <summary>
        /// 刷新
        /// </summary>
        void ZalneNex.Interface.IRefresh.OnRefresh(object sender, System.EventArgs e) { RefreshTheData(sender, e); }

        /// <summary>
        /// Rebuilds the grid's fixed filter from the search boxes on every call and then calls
        /// RefreshData. For example, with location 3, txtName holding " a'b " and every other box
        /// empty, the filter becomes "warehouse_id_=3 and Name like '%a''b%'".
        /// </summary>
        public void RefreshTheData(object sender, EventArgs e)
        {
            if (!m_bLoaded)
                return;
            // 门店商品（当前仓库），按查询栏的条件过滤
            if (gridControl.DataSource == null)
                DataXPO.InitPos(gridControl, SysCfg.m_nCurrLocationID);
            // The cast assumes that the grid's data source is an XPServerCollectionSource; any
            // other type throws InvalidCastException here.
            DevExpress.Xpo.XPServerCollectionSource src = (DevExpress.Xpo.XPServerCollectionSource)gridControl.DataSource;
            string strFilter = string.Format("warehouse_id_={0}", SysCfg.m_nCurrLocationID);
            // Each non-empty box adds one AND clause that matches a substring of its field. Text
            // is trimmed, and single quotes are doubled so that they stay inside the string
            // literal. Empty boxes add nothing.
            foreach (KeyValuePair<DevExpress.XtraEditors.BaseEdit, string> c in new Dictionary<DevExpress.XtraEditors.BaseEdit, string> { { txtGoodsNo, "GoodsNo" }, { txtBarcode, "Barcode" }, { txtName, "Name" }, { txtSpec, "Spec" }, { txtBrand, "Brand" }, { txtSupplier, "SupplierName" }, { cboUnit, "Unit" } })
                if (c.Key.Text.Trim() != "")
                    strFilter += string.Format(" and {0} like '%{1}%'", c.Value, c.Key.Text.Trim().Replace("'", "''"));
            // Assigning the whole string replaces the previous filter, so clearing a box drops its
            // condition on the next refresh.
            src.FixedFilterString = strFilter;
            RefreshData();
        }

        /// <summary>
        /// 加载分类树
        /// </summary>
        private void LoadTreeData()
        {
            DataTable dt;
            // The query text comes from DxGCM4awJtG(95938), and its result table is bound to the
            // tree. FilterTreeData then reapplies any search text already typed.
            string strSql = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(95938);
            dt = DataMgrSql.Instance.ExecuteForTable(strSql);
            tlData.DataSource = dt;
            FilterTreeData();
        }

        /// <summary>
        /// 按输入内容过滤分类树
        /// </summary>
        private void FilterTreeData()
        {
            // This reads the table that LoadTreeData bound. An empty search leaves strFilter as
            // "", which clears the row filter so that every category shows.
            DataTable dt = tlData.DataSource as DataTable;
            string strFilter = "";
            if (txtCategorySearch.EditValue != null && txtCategorySearch.Text.Trim() != "")
            {
                strFilter = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(96412) + txtCategorySearch.Text.Trim();
            }
            // An exception from the filter expression is logged together with the filter text and
            // does not propagate, so the tree still expands below.
            try
            {
                dt.DefaultView.RowFilter = strFilter;
            }
            catch (Exception ex)
            {
                ZalneNex.PublicFunc.ShowLog(ex, MethodBase.GetCurrentMethod(), new string[] { strFilter });
            }
            // The tree is fully expanded after every filter change, so matching rows at any depth
            // are visible.
            tlData.ExpandAll();
        }

        private void tlData_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            // This handler does nothing while m_bLoaded is false.
            if (!m_bLoaded)
                return;
            TreeListNode node = (TreeListNode)(tlData.FocusedNode);
            if (node != null)
            {
                // The cast requires the node value to be a boxed int. A null node or an ID of 0
                // falls through and clears the category filter, so the grid shows every category.
                int nID = (int)node.GetValue(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9980));
                if (nID != 0)
                {
                    string strFilter = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(95874) + nID.ToString();
                    // The column filter is built from one looked-up string with the ID appended.
                    // Its display text is a second looked-up string.
                    gridView.Columns[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(91600)].FilterInfo =
                        new ColumnFilterInfo(strFilter, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(95914));
                    return;
                }
            }
            gridView.Columns[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(91600)].ClearFilter();
        }

        /// <summary>
        /// Returns the node's ID followed by the IDs of all its descendants in pre-order, joined by
        /// '#'. For example, node 1 with children 2 (which has child 4) and 3 gives "1#2#4#3".
        /// </summary>
        public string GetChildIDs(TreeListNode node)
        {
            string s = node.GetValue(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9980)).ToString();
            foreach (TreeListNode i in node.Nodes)
            {
                s += "#" + GetChildIDs(i);
            }
            return s;
        }
        #endregion

        #region 界面设置
        /// <summary>
        /// 图片列、报警列的取值
        /// </summary>
        private void GoodsView_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.o05CMDfjjOW(696))
                return;
            // A negative list-source index has no data row behind it, so the cell is left empty.
            if (e.ListSourceRowIndex < 0)
                return;
            if (e.Column.FieldName == TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(94128) && e.IsGetData)
            {
                // The list index is converted to a row handle before the row is fetched. Rows that
                // are not XPDataTableObject leave the cell empty.
                XPDataTableObject row = gridView.GetRow(gridView.GetRowHandle(e.ListSourceRowIndex)) as XPDataTableObject;
                if (row == null)
                    return;
                string strPicture = row.GetMemberValue(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(95798)) as string;
                if (string.IsNullOrEmpty(strPicture))
                    return;
                // The picture icon is set only when the picture member is a non-empty string.
                // Otherwise e.Value stays unset and the cell shows nothing.
                e.Value = Properties.Resources.picture;
                return;
            }
            if (e.Column.FieldName == TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(92716) && e.IsGetData)
            {
                // When library alarms are off, the alarm column stays empty for every row.
                if (!SysCfg.m_bUseLibAlarm)
                    return;
                XPDataTableObject row = gridView.GetRow(gridView.GetRowHandle(e.ListSourceRowIndex)) as XPDataTableObject;
                if (row == null)
                    return;
                int nAlarm = DataConvert.ToInt(row.GetMemberValue(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(95820)), 0);
                decimal dcStock = DataConvert.ToDecimal(row.GetMemberValue(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(57264)), 0);
                decimal dcAlarmStock = DataConvert.ToDecimal(row.GetMemberValue(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(95850)), 0);
                // A goods row is marked only when its alarm flag is positive, its alarm stock is
                // non-zero and its stock is at or below the alarm stock. Missing values convert to
                // 0, so they never mark. For example, stock 5 or 4 with alarm stock 5 marks the row,
                // but stock 6 does not.
                if (nAlarm > 0 && dcAlarmStock != 0 && dcStock <= dcAlarmStock)
                {
                    e.Value = Properties.Resources.alarm;
                }
            }
        }

        /// <summary>
        /// 查看商品图片
        /// </summary>
        private void GoodsView_DoubleClick(object sender, EventArgs e)
        {
            // Any active cell editor is closed first, before the focused row is read.
            gridView.CloseEditor();
            XPDataTableObject row = gridView.GetRow(gridView.FocusedRowHandle) as XPDataTableObject;
            if (row == null)
                return;
            // The cast requires the ID member to be a boxed int. The ID and the picture string,
            // possibly null, are passed together to ViewAttatchFile.
            int nID = (int)row.GetMemberValue(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(60174));
            string strPicture = row.GetMemberValue(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(95798)) as string;
            eldaVex.Administraton.dlgProductAdd.ViewAttatchFile(nID, strPicture);
        }

        /// <summary>
        /// 给数据表加上图片列
        /// </summary>
        private void AddPictureColumn(DataTable dt)
        {
            // Adds an Image column to a DataTable and sets the picture icon on rows that have a
            // non-empty picture value; other rows keep DBNull. Adding the same column name twice
            // throws, so call this once per table.
            if (dt == null)
                return;
            dt.Columns.Add(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(94128), typeof(Image));
            foreach (DataRow dr in dt.Rows)
            {
                string strPicture = dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(95798)] as string;
                if (string.IsNullOrEmpty(strPicture))
                    continue;
                dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(94128)] = Properties.Resources.picture;
            }
        }
        #endregion

        #region 打印、导出

        /// <summary>
        /// 帮助
        /// </summary>
        private void ShowHelp()
        {
            HelpManager.Instance.ShowHelp(this, ZalneNex.Utility.HelpType.商品浏览);
        }

        /// <summary>
        /// Paints the background yellow on data cells of rows that meet the same low-stock rule as
        /// the alarm column. Negative row handles, such as group rows, are skipped, as is
        /// everything before loading ends or while alarms are off.
        /// </summary>
        private void GoodsView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.o05CMDfjjOW(700))
                return;
            if (!m_bLoaded)
                return;
            if (e.RowHandle < 0)
                return;
            if (!SysCfg.m_bUseLibAlarm)
                return;
            XPDataTableObject row = gridView.GetRow(e.RowHandle) as XPDataTableObject;
            if (row == null)
                return;
            int nAlarm = DataConvert.ToInt(row.GetMemberValue(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(95820)), 0);
            decimal dcStock = DataConvert.ToDecimal(row.GetMemberValue(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(57264)), 0);
            decimal dcAlarmStock = DataConvert.ToDecimal(row.GetMemberValue(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(95850)), 0);
            if (nAlarm > 0 && dcAlarmStock != 0 && dcStock <= dcAlarmStock)
            {
                e.Appearance.BackColor = Color.Yellow;
            }
        }

        #endregion

        #endregion

        #region 函数定义区
        /// <summary>
        /// Passes the current location to DataXPO.SetFuncArgs, with DataConst.INVALID_DATETIME_ARG
        /// for both the start and end dates.
        /// </summary>
        public void SetFuncArgs()
        {
            int nCompID = SysCfg.m_nCurrLocationID;
            DateTime dtSdt = eldaVex.Data.DataConst.INVALID_DATETIME_ARG;
            DateTime dtEdt = eldaVex.Data.DataConst.INVALID_DATETIME_ARG;
            DataXPO.SetFuncArgs(nCompID, dtSdt, dtEdt);
        }

        #endregion

        #region sql语句定义区

        /// <summary>
        /// 获取门店商品浏览表
        /// </summary>
        /// <returns></returns>
        protected string GetSqlAll()
        {
            // Formatting with no arguments requires the template to hold no {n} placeholders;
            // otherwise string.Format throws FormatException.
            string strSql = string.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(96490), new object[0]);
            return strSql;
        }

        /// <summary>
        /// 门店商品浏览,有开始结束日期
        /// </summary>
        /// <param name="dt1">开始日期</param>
        /// <param name="dt2">结束日期</param>
        /// <param name="paras"></param>
        /// <returns></returns>
        protected string GetSqlAll(DateTime dt1, DateTime dt2, List<SqlParameter> paras)
        {
            // Adds @sdt and @edt to the caller's list, so the caller must run the returned SQL
            // with that same list. Placeholders {0} to {2} receive the unified tax type, the tax
            // data type as an int and the tax rate.
            paras.Add(new SqlParameter("@sdt", dt1));
            paras.Add(new SqlParameter("@edt", dt2));
            string strSql = string.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(99644),
                SysCfg.m_tssUnifiedTaxType,
                (int)SysCfg.m_dtUnifiedTaxType,
                SysCfg.m_dcUnifiedTaxRate);
            return strSql;
        }

        /// <summary>
        /// 门店中指定特定仓库商品浏览
        /// </summary>
        /// <param name="nWarehouseID">仓库</param>
        /// <param name="paras"></param>
        /// <returns></returns>
        protected string GetSqlWarehouse(int nWarehouseID, List<SqlParameter> paras)
        {
            // Only @warehouseID is added here. The template is filled with the same three tax
            // settings as the dated query.
            paras.Add(new System.Data.SqlClient.SqlParameter("@warehouseID", nWarehouseID));
            string strSql = string.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(108420),
                SysCfg.m_tssUnifiedTaxType,
                (int)SysCfg.m_dtUnifiedTaxType,
                SysCfg.m_dcUnifiedTaxRate);
            return strSql;
        }

        /// <summary>
        /// 门店中指定特定仓库商品浏览,有开始结束日期
        /// </summary>
        /// <param name="nWarehouseID">仓库</param>
        /// <param name="dt1">开始日期</param>
        /// <param name="dt2">结束日期</param>
        /// <param name="paras"></param>
        /// <returns></returns>
        protected string GetSqlWarehouse(int nWarehouseID, DateTime dt1, DateTime dt2, List<SqlParameter> paras)
        {
            // This combines the warehouse and date variants, adding @warehouseID, @sdt and @edt in
            // that order to the caller's list.
            paras.Add(new System.Data.SqlClient.SqlParameter("@warehouseID", nWarehouseID));
            paras.Add(new System.Data.SqlClient.SqlParameter("@sdt", dt1));
            paras.Add(new System.Data.SqlClient.SqlParameter("@edt", dt2));
            string strSql = string.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(113106),
                SysCfg.m_tssUnifiedTaxType,
                (int)SysCfg.m_dtUnifiedTaxType,
                SysCfg.m_dcUnifiedTaxRate);
            return strSql;
        }

        #endregion
    }
}
