/*
 * Shows a goods list from a database connection in a grid, filtered by the goods-type node focused
 * in a tree. OnLoad prepares the grid, tree and editors and wires their events. It then calls
 * InitCheckColumns, which turns the col column into an image column whose value is worked out per
 * row by comparing quantity with the alert value. Query builds the SQL, binds the result table to
 * the grid, and then either applies the quantity filters from SetFilter or clears them, depending
 * on the user's PurchWarehouse power. Refresh simply reruns Query.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Reflection;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;

using ZalneNex;
using ZalneNex.Db;
using ZalneNex.Dev;
using ZalneNex.Utility;

using eldaVex.Administraton;
using eldaVex.Data;
using eldaVex.Properties;

namespace eldaVex.Report
{
    /// <summary>
    /// 商品列表
    /// </summary>
    public partial class dlgProductList : XtraForm, ZalneNex.Interface.IRefresh, ZalneNex.Interface.IPrint, ZalneNex.Interface.IExport
    {
        #region 初始化

        /// <summary>
        /// cstr
        /// </summary>
        public dlgProductList()
        {
            InitializeComponent();
            HelpManager.Instance.Add(this, HelpType.Reports);
        }

        /// <summary>
        /// OnLoad
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            // The wait dialog stays open until base.OnLoad has returned, so it covers all setup
            // steps below.
            DevFunc.WaitDialogShow(this, Messages.Query);
            dockRefine.DockMode = DevExpress.XtraBars.Docking.Helpers.DockMode.VS2005;
            DevFunc.InitGrid(gridView1, false, false, false, new DevExpress.XtraGrid.Columns.GridColumn[] { colCreateTime, colAlertPrice });
            gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(gridView1_CustomDrawCell);
            treeList1.ExpandAll();
            treeList1.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(treeList1_FocusedNodeChanged);
            nudAlertCnt.EditValueChanged += new EventHandler(nud_EditValueChanged);
            nudShopCnt.EditValueChanged += new EventHandler(nud_EditValueChanged);
            BaseEdit[] cl = ZalneNex.Dev.DevFunc.GetControlsByType<DevExpress.XtraEditors.BaseEdit>(panel1);
            DevBaseEdit.DobleClickClear(cl);
            // Whether the user has PurchWarehouse power is passed as the last argument of the
            // column configuration.
            DevColumnConfig.Instance.InitGridColumnConfig(gridView1, mnuGrid, Name, false, DataUser.HasPower(PowerType.PurchWarehouse));
            // Must run after InitGrid, since it reconfigures col and adds another handler to
            // gridView1.
            InitCheckColumns();

            base.OnLoad(e);
            DevFunc.WaitDialogClose(this);
        }

        #endregion

        #region Function Members

        /// <summary>
        /// 标识添加Column
        /// </summary>
        private void InitCheckColumns()
        {
            // Object type lets the cell hold an image; setting Width, MaxWidth and MinWidth all to
            // 36 keeps the column at a fixed size.
            col.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            col.Caption = "M";
            col.ToolTip = "M";
            col.Width = 36;
            col.MaxWidth = 36;
            col.MinWidth = 36;
            col.OptionsFilter.AllowFilter = false;
            col.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            repositoryItemPictureEdit1.NullText = "";
            repositoryItemPictureEdit1.ShowMenu = false;
            repositoryItemPictureEdit1.DoubleClick += new EventHandler(repositoryItemPictureEdit1_DoubleClick);
            col.ColumnEdit = repositoryItemPictureEdit1;
            // Values for col are not stored in the table; the grid asks this handler for them each
            // time it needs one.
            gridView1.CustomUnboundColumnData += new CustomColumnDataEventHandler(gridView1_CustomUnboundColumnData);
        }

        /// <summary>
        /// 库存异常标识
        /// </summary>
        private void gridView1_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // A negative list source index has no DataRow behind it.
            if (e.ListSourceRowIndex < 0) return;
            if (e.Column.FieldName == col.FieldName && e.IsGetData)
            {
                // The list source index is turned into a row handle first, because GetDataRow
                // takes a handle.
                DataRow row = gridView1.GetDataRow(gridView1.GetRowHandle(e.ListSourceRowIndex));
                if (row == null) return;
                decimal d = (decimal)row[colQty.FieldName];
                decimal d2 = (decimal)row[colAlertPrice.FieldName];
                // With Qty 5 and AlertPrice 5 the equal image is shown; with 3 and 5 the low
                // image; with 7 and 5 the value is null, which shows as the empty NullText.
                e.Value = (d == d2) ? Resources.StockEqualImage() : ((d < d2) ? Resources.StockLowImage() : null);
            }
        }

        /// <summary>
        /// 查看附件
        /// </summary>
        private void repositoryItemPictureEdit1_DoubleClick(object sender, EventArgs e)
        {
            // Takes the focused row's goods ID, parses it as an int and opens its attachment with
            // an empty second argument.
            dlgProductAdd.ViewAttatchFile(int.Parse(gridView1.GetFocusedRowCellValue(colGoodsID.FieldName).ToString()), "");
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        public bool Query()
        {
            try
            {
                // Grouping TGoodTreeType by GoodCode gives at most one joined row per goods code,
                // so goods are not repeated. Ifnull yields 0 for goods with no match.
                string sql = @"select TGood.*,Ifnull(TGoodTreeType.ExpireAlert,0) as ExpireAlert from TGood
                               left join (select GoodCode,ExpireAlert from TGoodTreeType group by GoodCode order by ExpireAlert desc) as TGoodTreeType on TGood.GoodCode=TGoodTreeType.GoodCode";
                object nGoodTypeID = treeList1.FocusedNode.GetValue(tcGoodTypeName);
                // A null or negative type ID adds no WHERE clause, so all goods are listed.
                if (nGoodTypeID != null && !((int)nGoodTypeID < 0))
                {
                    string goodIDs = DataCRUD.GetGoodsTypeIDs((int)nGoodTypeID);
                    // goodIDs is inserted after IN as it stands, so it must already be in list
                    // form, such as (1,2,3). An empty result leaves the query unfiltered.
                    if (!string.IsNullOrEmpty(goodIDs))
                        sql += string.Format(" Where TGood.GoodTypeID in {0}", goodIDs);
                }

                DataTable dt = DataMgrSql.Instance.Conn.ExecuteForTable(sql);

                DataSortUtility.OrderDataTable(dt);
                // The data source is swapped between BeginRefresh and EndRefresh.
                DevGrid.BeginRefresh(gridView1);
                gridControl1.DataSource = dt;
                DevGrid.EndRefresh();
                if (DataUser.HasPower(PowerType.PurchWarehouse))
                {
                    SetFilter();
                }
                else
                {
                    // Users without the power get both filter editors unchecked and both quantity
                    // column filters cleared.
                    nudShopCnt.Checked = false;nudAlertCnt.Checked = false;
                    gridView1.Columns[colQtyAlert.FieldName].ClearFilter();
                    gridView1.Columns[colQty.FieldName].ClearFilter();
                }
            }
            catch (Exception exp) { return PublicFunc.ShowLog(exp, MethodInfo.GetCurrentMethod()); }

            return true;
        }

        /// <summary>
        /// 打减查询条件
        /// </summary>
        private void SetFilter()
        {
            // f1 compares the QtyAlert column with the AlertPrice column. ValueIndex 0 makes f2 an
            // equality test, 1 empties it, and any other index leaves it equal to f1.
            string f1 = string.Format("[{0}]<[{1}]", colQtyAlert.FieldName, colAlertPrice.FieldName), f2 = f1;
            switch (nudAlertCnt.ValueIndex)
            {
                case 0:
                    f2 = string.Format("[{0}]={1}", colQtyAlert.FieldName, colAlertPrice.FieldName);
                    break;
                case 1:
                    f2 = string.Empty;
                    break;
            }
            DevGrid.SetFilterInfo(nudAlertCnt.Checked, gridView1, nudAlertCnt, f1, f2);

            // Quantity is compared with FuncParams[2]. With index 0 both filters become equality,
            // for example [Qty]=10 when the parameter is 10. Index 1 makes both less-than, and
            // other indexes keep less-than and equality.
            f1 = string.Format("[{0}]<{1}", colQty.FieldName, DataXPO.Instance.FuncParams[2]);
            f2 = string.Format("[{0}]={1}", colQty.FieldName, DataXPO.Instance.FuncParams[2]);
            switch (nudShopCnt.ValueIndex)
            {
                case 0:
                    f1 = f2;
                    break;
                case 1:
                    f2 = string.Format("[{0}]<{1}", colQty.FieldName, DataXPO.Instance.FuncParams[2]);
                    break;
            }
            DevGrid.SetFilterInfo(nudShopCnt.Checked, gridView1, nudShopCnt, f1, f2);
        }

        #region IRefresh 成员

        /// <summary>
        /// IRefresh.Refresh
        /// </summary>
        /// <returns></returns>
        public bool Refresh()
        {
            // Refresh has no logic of its own and returns Query's result.
            return Query();
        }

        #endregion
        #endregion
    }

}
