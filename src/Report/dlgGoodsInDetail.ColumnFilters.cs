/*
 * Narrows the report grid's rows by column values taken from the dialog's editors. btnFilter_Click
 * reads a comma-separated list of in/out type ids from cboInOutType and sets an "in" criteria on
 * the InOutTypeId column. It clears that filter when the list is empty or holds as many ids as
 * InOutType has members. Each EditValueChanged handler passes its editor, a column name and an
 * array of column names to DevGrid.SetFilterInfo, but only once m_bLoaded is true.
 */
namespace eldaVex.Report
{
    #region Using Directives

    using eldaVex.Data;
    using System;

    #endregion Using Directives

    /// <summary>
    /// 进销存详细表对话框。
    /// </summary>
    public partial class dlgGoodsInDetail : DevExpress.XtraEditors.XtraForm, ZalneNex.Interface.IRefresh, ZalneNex.Interface.IPrint, ZalneNex.Interface.IExport
    {
        #region 内部函数

        /// <summary>
        /// 过滤记录。
        /// </summary>
        /// <param name="sender">Event source.</param>
        /// <param name="e">Event arguments.</param>
        private void btnFilter_Click(object sender, EventArgs e)
        {
            // Number of InOutType members; a selection with this many ids counts as "all types".
            int cCount = Enum.GetValues(typeof(InOutType)).Length;
            string s = this.cboInOutType.EditValue as string;
            // The "as" cast also yields null when EditValue is not a string, so that case clears
            // the filter too.
            if (string.IsNullOrEmpty(s))
            {
                this.gridView.Columns["InOutTypeId"].ClearFilter();
                return;
            }
            // Example: with four InOutType members and s = "1,3", ids has 2 entries, 2 != 4, so
            // the criteria becomes "[InOutTypeId] in (1,3)"; with "1,2,3,4" the counts match and
            // the filter is cleared.
            string[] ids = s.Split(new char[] { ',' });
            if (cCount != ids.Length)
            {
                // s is placed into the criteria text as it stands, so it must already be a
                // comma-separated list of values the grid's criteria syntax accepts.
                this.gridView.Columns["InOutTypeId"].FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo(string.Format("[InOutTypeId] in ({0})", s));
            }
            else
            {
                this.gridView.Columns["InOutTypeId"].ClearFilter();
            }
        }
        #endregion 内部函数

        /// <summary>出入库类型记录条件改变。</summary>
        /// <param name="e">Event source.</param>
        /// <param name="f">Event arguments.</param>
        private void cboType_EditValueChanged(object e, EventArgs f)
        {
            // Each of these handlers returns without merging while m_bLoaded is false.
            if (!this.m_bLoaded) return;
            // Targets the same InOutTypeId column that btnFilter_Click sets or clears.
            ZalneNex.Dev.DevGrid.SetFilterInfo(this.gridView, this.cboType, "InOutTypeId", new string[] { "InOutTypeId" });
        }

        /// <summary>部门记录条件改变。</summary>
        /// <param name="e">Event source.</param>
        /// <param name="f">Event arguments.</param>
        private void cboSupplier_EditValueChanged(object e, EventArgs f)
        {
            if (!this.m_bLoaded) return;
            // The supplier editor drives the OrgId column.
            ZalneNex.Dev.DevGrid.SetFilterInfo(this.gridView, this.cboSupplier, "OrgId", new string[] { "OrgId" });
        }

        /// <summary>商品名称记录条件改变。</summary>
        /// <param name="e">Event source.</param>
        /// <param name="f">Event arguments.</param>
        private void txtGoodsName_EditValueChanged(object e, EventArgs f)
        {
            if (!this.m_bLoaded) return;
            ZalneNex.Dev.DevGrid.SetFilterInfo(this.gridView, this.txtGoodsName, "GoodsName", new string[] { "GoodsName" });
        }

        /// <summary>商品编码记录条件改变。</summary>
        /// <param name="e">Event source.</param>
        /// <param name="f">Event arguments.</param>
        private void txtGoodsNo_EditValueChanged(object e, EventArgs f)
        {
            if (!this.m_bLoaded) return;
            ZalneNex.Dev.DevGrid.SetFilterInfo(this.gridView, this.txtGoodsNo, "GoodsCode", new string[] { "GoodsCode" });
        }

        /// <summary>商品全名记录条件改变。</summary>
        /// <param name="e">Event source.</param>
        /// <param name="f">Event arguments.</param>
        private void txtFullName_EditValueChanged(object e, EventArgs f)
        {
            if (!this.m_bLoaded) return;
            // Unlike the other handlers, this one passes two column names, GoodsFullName and
            // UserName.
            ZalneNex.Dev.DevGrid.SetFilterInfo(this.gridView, this.txtFullName, "GoodsFullName", new string[] { "GoodsFullName", "UserName" });
        }

        /// <summary>价格记录条件改变。</summary>
        /// <param name="e">Event source.</param>
        /// <param name="f">Event arguments.</param>
        private void txtPrice_EditValueChanged(object e, EventArgs f)
        {
            if (!this.m_bLoaded) return;
            ZalneNex.Dev.DevGrid.SetFilterInfo(this.gridView, this.txtPrice, "Price", new string[] { "Price" });
        }

        /// <summary>商品类别记录条件改变。</summary>
        /// <param name="e">Event source.</param>
        /// <param name="f">Event arguments.</param>
        private void cboCategory_EditValueChanged(object e, EventArgs f)
        {
            if (!this.m_bLoaded) return;
            // The category editor drives the GoodsClass column.
            ZalneNex.Dev.DevGrid.SetFilterInfo(this.gridView, this.cboCategory, "GoodsClass", new string[] { "GoodsClass" });
        }
    }
}
