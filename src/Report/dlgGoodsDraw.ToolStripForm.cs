/*
 * A report form that takes the goods in dvGood and lists each weighed goods item three times, for
 * Permiss values 1 to 3. The constructor subscribes to the parent form's toolbar clicks,
 * initializes the form and builds the table. refreshData keeps the source table in goodSource and
 * points dvGood at the derived table dt, so dt, dvGood and goodSource must stay in step. The
 * delete button removes draws for the selected grid rows in one transaction, then rebuilds the
 * table.
 */
#define cons

using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using System.Collections.Generic;
using eldaVex.Data;
using eldaVex.Data.Model;
using ZalneNex.Db;

#pragma warning disable 436
using ZalneNex.Dev;
#pragma warning restore 436

namespace eldaVex.Report
{
    public partial class dlgGoodsDraw : DevExpress.XtraEditors.XtraForm , ZalneNex.Interface.IRefresh, ZalneNex.Interface.IPrint, ZalneNex.Interface.IExport
    {
        private DataTable goodSource;

        public dlgGoodsDraw(DevExpress.XtraEditors.XtraForm frm)
        {
            ((IToolStrip)frm).ToolStrip.ItemClicked += new ToolStripItemClickedEventHandler(ToolStrip_ItemClicked);
            InitializeComponent();
            init();
            // The table is built at once, so the grid shows data when the form first opens.
            refreshData(true);
        }

        #region 一般性过程函数

        /// <summary>
        /// 初始化
        /// </summary>
        private void init()
        {
            initToolStrip();
            initGrid();
            initForm();
        }

        private void initGrid()
        {
            initColumn();
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        /// <param name="renewData">是否需要加载资料</param>
        public void refreshData(bool renewData)
        {
            if (renewData)
            {
                tmrRefreshHead.Enabled = false;

                // On the first call dt is created. On later calls it is reused and only its rows
                // are cleared.
                if (dt == null)
                { // 表未建立，初始化
                    dt = new DataTable();
                    dt.TableName = "ShowGoods";
                    dt.Columns.AddRange(new DataColumn[] {
                        new DataColumn("Key", typeof(String)),
                        new DataColumn("Code", typeof(String)),
                        new DataColumn("Name", typeof(String)),
                        new DataColumn("Price", typeof(decimal)),
                        new DataColumn("Discount", typeof(Decimal)),
                        new DataColumn("ClassId", typeof(String)),
                        new DataColumn("Weigh",typeof(decimal)),
                        new DataColumn("SubUnit",typeof(String)),
                        new DataColumn("Permiss",typeof(String))
                    });
                    // Key is the primary key so that Rows.Find can look up rows by their "id-k"
                    // value.
                    dt.PrimaryKey = new DataColumn[]{dt.Columns["Key"]};
                    // This keeps dvGood's original goods table before the assignment at the end of
                    // the method replaces it with dt.
                    goodSource = dvGood.Table;
                } else {
                    // dvGood is pointed back at the source goods before the rebuild, so the loop
                    // reads goods rather than the rows derived from them.
                    dvGood.Table = goodSource;
                    dt.Rows.Clear();
                }

                // 开始统计
                DataRow dr = null;
                GoodsInfo good;
                decimal _weigh;
                for (int i = 0; i < dvGood.Count; ++i)
                {
                    dr = dvGood[i].Row;  // 活动为准
                    good = DataCRUD.GetGoodsInfo(dr);
                    // Only goods with Type 1 and a positive weight are listed. All other goods are
                    // skipped.
                    if ((good.Type == 1) && (good.Weigh > 0))
                    {
                        _weigh = good.Weigh;
                        for (int k = 1; k <= 3; k++)
                        {
                            // For a good with Id 15 this makes the keys "15-1", "15-2" and "15-3",
                            // with Permiss set to 1, 2 and 3.
                            string id = "" + good.Id + "-" + k;
                            DataRow exitRow = dt.Rows.Find(id);
                            // If the same Id appears more than once in the view, only its first
                            // row is added. Later duplicates are found by Find and skipped.
                            if (exitRow == null)
                            {
                                exitRow = dt.NewRow();
                                exitRow["Key"] = id;
                                exitRow["Code"] = good.Code;
                                exitRow["Name"] = good.Name;
                                exitRow["Price"] = good.Price;
                                exitRow["Discount"] = good.Discount;
                                exitRow["ClassId"] = good.ClassId;

                                exitRow["Weigh"] = _weigh;
                                exitRow["SubUnit"] = good.SubUnit;
                                exitRow["Permiss"] = k;

                                dt.Rows.Add(exitRow);
                            }
                        }
                    }
                }
                dvGood.Table = dt;  // 将最终数据合并到dataview
            }

            // This runs even when renewData is false, so the grid can be refreshed and its columns
            // refitted without reloading the data.
            gvDraw.BeginInit();
            gvDraw.EndInit();
            gvDraw.BestFitColumns();
        }
        #endregion
        #region 自定义函数

        /// <summary>
        /// 删除销售记录
        /// </summary>
        /// <returns>处理结果</returns>
        private bool delTakeRecord()
        {
            // This holds the total count returned by SaveGoodsDraw for all selected rows.
            int row = 0;
            sqlConn.BeginTrans();
            try
            {
                for (int i = 0; i < gvDraw.DataRowCount; i++)
                {
                    if (gvDraw.IsRowSelected(i))
                    {
                        GoodsDrawInfo draw = new GoodsDrawInfo();
                        // The good Id is the part of Key before '-', so "15-2" gives 15. If a good
                        // has several selected rows, SaveGoodsDraw is called once for each of
                        // them.
                        draw.goodId = decimal.Parse(gvDraw.GetRowCellValue(i, "Key").ToString().Split('-')[0]);
                        row += DataCRUD.SaveGoodsDraw(draw);
                    }
                }
            }
            catch
            {
                // Any exception rolls back every save made so far and is then rethrown to the
                // caller.
                sqlConn.Rollback();
                throw;
            }

            // The transaction is committed only if the total count is greater than zero. Otherwise
            // it is rolled back and false is returned, so the caller neither refreshes nor shows
            // the success message.
            if (row > 0)
            {
                sqlConn.Commit();
            }
            else
            {
                sqlConn.Rollback();
            }

            return row > 0;
        }
#endregion

        #region 数据显示前处理事件

        #endregion

        #region 检查factor和quantity改变事件为了设置单价和支出

        #endregion

        #region 界面及菜单项

        #endregion

        #region 工具栏按钮事件

        private void ToolStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem == tsbConfig)
            {
                // The config button returns immediately and does nothing.
                return;
            }
            if (e.ClickedItem == tsbRefresh)
            {
                refreshData(true);
            }
            else if (e.ClickedItem == tsbDelete)
            {
                // The delete runs only when UserOk returns true.
                if (bc.PublicFunc.UserOk("删除销售记录", StaticConfig.DelTakeLimit))
                {
                    if (delTakeRecord())
                    {
                        refreshData(true);
                        ZalneNex.Dev.PublicFunc.MsgSuccess("删除销售记录成功");
                    }
                }
            }
            else if (e.ClickedItem == tsbPrint)
            {
            }
            else if (e.ClickedItem == tsbTurn)
            {  // 切换方式

            }
            else if (e.ClickedItem == tsbExport)
            {
            }
            else if (e.ClickedItem == tsbExit)
            {  // 退出
                // Disposing closes the form. Nothing after this line in the handler uses it.
                this.Dispose(true);
            }
        }
        #endregion

        #region 全表事件
        #endregion

        #region 来源表事件

        #endregion

        #region 临时控件的事件

        private void tspcOpers_HidePopup(object sender, EventArgs e)
        {
            PopupContainerControl ctl = (PopupContainerControl)tspcOpers.PopupControl;
            foreach (object li in chlbOperator.CheckedItems)
            {
                // Each checked item overwrites the text in turn, so the last checked item wins. If
                // nothing is checked, the text stays as it was.
                ctl.Text = li.ToString();
            }
            refreshData(true);
        }
        #endregion

        private void dlgGoodsDraw_Load(object sender, EventArgs e)
        {

        }

        #region 工具菜单项

        #endregion

        #region 报表导出导入接口
        #endregion

        #region 报表打印接口
        #endregion
    }
}
