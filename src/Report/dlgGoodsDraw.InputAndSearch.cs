/*
 * Validates and collects the goods-draw dialog's input, and keeps its detail grid's quantities and
 * amounts consistent. CheckInput guards the two warehouse combo boxes and requires a non-empty
 * grid. GetInfo reads the same controls and the grid's DataTable into a GoodsDrawInfo without null
 * checks, so it depends on CheckInput having passed first. Both manual quantity edits and bulk
 * additions from the import-selection dialog go through RecalcRow to refresh the sale and retail
 * amounts. When the user closes the form during add or edit with pending grid changes, it offers
 * to save through the save button and stays open unless the status became saved.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using eldaVex.Report;
using DevExpress.XtraEditors;
using ZalneNex;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Repository;
using eldaVex.Data;
using eldaVex.Data.Model;
using ZalneNex.Db;

namespace eldaVex.Report
{
    public partial class dlgGoodsDraw : DevExpress.XtraEditors.XtraForm, ZalneNex.Interface.IRefresh, ZalneNex.Interface.IPrint, ZalneNex.Interface.IExport
    {
        /// <summary>
        /// Stops at the first failure, either setting ErrorText on the offending combo box or
        /// showing an error dialog. It returns true only when both warehouses are chosen, they
        /// differ, and the grid holds at least one row.
        /// </summary>
        public bool CheckInput()
        {
            //检查主仓库
            if (comboBoxEdit_Warehouse1.SelectedItem == null)
            {
                comboBoxEdit_Warehouse1.ErrorText = "请选择主仓库！";
                return false;
            }
            //检查分货仓库
            if (comboBoxEdit_Warehouse2.SelectedItem == null)
            {
                comboBoxEdit_Warehouse2.ErrorText = "请选择分货仓库！";
                return false;
            }
            ItemKeyValue<int, string> item = comboBoxEdit_Warehouse1.SelectedItem as ItemKeyValue<int, string>;
            ItemKeyValue<int, string> item2 = comboBoxEdit_Warehouse2.SelectedItem as ItemKeyValue<int, string>;
            // The warehouses are compared by Key, not by the displayed name.
            if (item.Key == item2.Key)
            {
                comboBoxEdit_Warehouse2.ErrorText = "主仓与分货仓不能为同一个！";
                return false;
            }
            //检查是否有带货商品
            DataTable dtGrid = gridControl_Data.DataSource as DataTable;
            if (dtGrid.Rows.Count == 0)
            {
                ZalneNex.Dev.PublicFunc.MsgError("请添加带货商品！");
                return false;
            }

            return true;
        }

        public GoodsDrawInfo GetInfo()
        {

            ItemKeyValue<int, string> item = comboBoxEdit_Warehouse1.SelectedItem as ItemKeyValue<int, string>;
            ItemKeyValue<int, string> item2 = comboBoxEdit_Warehouse2.SelectedItem as ItemKeyValue<int, string>;
            DataTable dtGrid = gridControl_Data.DataSource as DataTable;
            // DrawCostMoney is the sum of every row's SaleAmount, with DBNull counted as 0. For
            // example, rows holding 4.54, DBNull and 2.00 give 6.54.
            decimal total = 0m;
            foreach (DataRow thisRow in dtGrid.Rows)
            {
                total += Convert.ToDecimal(ZalneNex.PublicFunc.IsNull(thisRow[FieldName_T_StockDrawDetail.SaleAmount], 0m));
            }
            GoodsDrawInfo _DrawInfo = new GoodsDrawInfo()
            {
                WarehouseName1 = item.Value,
                WarehouseName2 = item2.Value,
                DrawCostMoney = total,
                WarehouseID1=item.Key ,
                WarehouseID2 = item2.Key
            };
            // thisData is set only for an existing order. Copying its ID and FlowNo ties this info
            // to that record; a new order keeps the defaults.
            if (thisData != null)
            {//如果是编辑的订单
                _DrawInfo.ID = thisData.ID;
                _DrawInfo.FlowNo = thisData.FlowNo;

            }
            // DrawCount and DrawRetailMoney come from the grid footer summaries, so they reflect
            // the last summary update. If parsing fails, TryParse leaves the field at 0.
            decimal.TryParse(gridColumn_Count.SummaryItem.SummaryValue.ToString(), out _DrawInfo.DrawCount);
            _DrawInfo.dtGrid = dtGrid;
            _DrawInfo.Operator = DataUser.CurrentUser.Name;
            _DrawInfo.TermNo = SysCfg.m_strTerminalNo;
            _DrawInfo.OperateDate = DateTime.Now;
            _DrawInfo.Memo = (string)textEdit_Memo.EditValue;
            decimal.TryParse(gridColumn4.SummaryItem.SummaryValue.ToString(), out _DrawInfo.DrawRetailMoney);

            return _DrawInfo;
        }

        /// <summary>
        /// The search button and both key-down handlers share the same Filter call.
        /// </summary>
        private void OnSearchClick(object sender, EventArgs e)
        {
            Filter();
        }

        private void TxSearchKeyDown(object sender, EventArgs e)
        {
            Filter();
        }

        private void txQuickSearchKeyDown(object sender, EventArgs e)
        {
            Filter();
        }

        private void OnGridRowChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Only edits to the quantity column are normalised; other cell edits pass through
            // untouched.
            if (e.Column.FieldName.CompareTo(FieldName_T_StockDrawDetail.NumberQuantity) == 0)
            {
                DataRow dr = (DataRow)gridView_Data.GetDataRow(e.RowHandle);
                decimal value = (decimal)e.Value;
                // The quantity is rounded to 3 decimals, and any result of zero or less becomes 1.
                // For example, 0.0004 rounds to 0.000 and becomes 1, and -2 also becomes 1.
                decimal newAmount = decimal.Round(value, 3);
                if (newAmount <= 0)
                {
                    newAmount = 1;
                }
                dr[FieldName_T_StockDrawDetail.NumberQuantity] = newAmount;
                RecalcRow(dr);
                // The footer summaries are refreshed here so that GetInfo reads the updated count
                // and retail total.
                gridView_Data.UpdateSummary();
            }
        }

        private void RecalcRow(DataRow dr)
        {
            // Amounts are rounded to cents with banker's rounding, e.g. 1.5 × 3.03 = 4.545
            // becomes 4.54, and 2.535 becomes 2.54.
            decimal amount = (decimal)dr[FieldName_T_StockDrawDetail.NumberQuantity];
            // The quantity and price cells must hold decimals, because a DBNull value would fail
            // the cast.
            dr[FieldName_T_StockDrawDetail.SaleAmount] = decimal.Round(amount * (decimal)dr[FieldName_T_StockDrawDetail.SalePrice], 2);
            dr[FieldName_T_StockDrawDetail.RetailAmount] = decimal.Round(amount * (decimal)dr[FieldName_T_StockDrawDetail.RetailPrice], 2);
        }

        private void OnClearSearchClick(object sender, EventArgs e)
        {
            // Clearing the goods code does not re-run Filter by itself.
            textEdit_GoodsCode.EditValue = null;
        }

        private void dlgGoodsDraw_Closing(object sender, FormClosingEventArgs e)
        {
            // Closes not started by the user, such as a shutdown or a programmatic Close, skip the
            // save prompt.
            if (e.CloseReason != CloseReason.UserClosing)
            {
                return;
            }
            //只有新增和修改时退出才提示确认框
            if (m_status != GoodsDrawStatus.新增 && m_status != GoodsDrawStatus.修改)
            {
                return;
            }
            DataTable _dt = gridControl_Data.DataSource as DataTable;
            // There is no prompt when the grid is empty or has no changes since the last
            // AcceptChanges.
            if (_dt.Rows.Count <= 0 || _dt.GetChanges() == null)
            {
                return;
            }
            // Answering no lets the form close and discards the edits.
            if (!ZalneNex.Dev.PublicFunc.MsgQuestion("是否保存修改？"))
            {
                return;
            }
            // Saving runs through the save button only after validation passes; if validation
            // fails, or the save is declined or fails, the close is cancelled so the changes stay.
            if (CheckInput())
            {
                // PerformClick runs the save handler synchronously. Afterwards, m_status tells
                // whether the save succeeded.
                simpleButton1.PerformClick();
                e.Cancel = m_status != GoodsDrawStatus.保存;//未保存则不关闭
            }
            else
            {
                e.Cancel = true;//否者不关闭
            }
        }

        private void FillGridWithData(object sender, EventArgs e)
        {//将货品列表中的货品自动填入编辑界面的variantGrid中
            // Goods are looked up by the main warehouse, so one must be chosen before the
            // selection dialog opens.
            if (comboBoxEdit_Warehouse1.SelectedItem == null)
            {
                comboBoxEdit_Warehouse1.ErrorText = "请选择主仓库！";
                return;
            }
            int warehouseID = (comboBoxEdit_Warehouse1.SelectedItem as ItemKeyValue<int, string>).Key;
            DataTable SelAlldt = (DataTable)eldaVex.SysManage.Import.frmImportSelect_GoodsDraw.Show();
            if (SelAlldt == null) return;
            if (SelAlldt.Rows.Count == 0) return;

            ZalneNex.PublicFunc.BeginRecordTime();
            //资料表，按主仓库取得货品
            DataTable temp = DataCRUD.GetWarehouseGoodsInfo(warehouseID, false);
            // Keying the lookup table on GoodsNo lets Rows.Find resolve each selected goods
            // number.
            temp.PrimaryKey = new DataColumn[] { temp.Columns[FieldName_T_StockDrawDetail.GoodsNo] };

            DataTable dtGrid = gridControl_Data.DataSource as DataTable;
            // Maps each GoodsNo to its first grid row position. The map is built once and not
            // updated inside the loop, so a GoodsNo listed twice in the selection but absent from
            // the grid goes through InsertNewRow each time.
            Dictionary<string, int> index = new Dictionary<string, int>();
            //对dtGrid进行索引
            for (int i = 0; i < dtGrid.Rows.Count; i++)
            {
                string guid = dtGrid.Rows[i][FieldName_T_StockDrawDetail.GoodsNo] as string;
                if (!index.ContainsKey(guid))
                {
                    index.Add(guid, i);
                }
            }

            int AddCount = 0;
            foreach (DataRow r in SelAlldt.Rows)
            {
                DataRow dr=null;
                GoodsInfo goods;
                string guid = r[FieldName_T_StockDrawDetail.GoodsNo] as string;
                // The selected quantity is parsed from its text form rather than unboxed.
                decimal costAdd = Convert.ToDecimal(r[FieldName_T_StockDrawDetail.NumberQuantity].ToString());
                if (!index.ContainsKey(guid))
                {
                    //尚未存在，新增一行
                    DataRow goodsRow = temp.Rows.Find(guid);
                    // A selection is skipped when the goods is not found in the main warehouse,
                    // has no goods info, or has a ReturnCount above 1. Skipped rows are not
                    // counted.
                    if (goodsRow == null) continue;
                    goods = DataCRUD.GetGoodsInfo(goodsRow);
                    if (goods == null) continue;
                    //缺货不超过一件
                    if (goods.ReturnCount > 1) continue;
                    InsertNewRow(goods, costAdd);
                    AddCount++;
                }
                else
                {
                    //已存在，在原有的行数上叠加数量
                    dr =dtGrid.Rows[index[guid]];
                    // The selected quantity is added to the existing one, with DBNull treated as
                    // 0, so 2 plus 3 gives 5. Unlike a cell edit, no 3-decimal rounding or minimum
                    // of 1 is applied here.
                    decimal cost = Convert.ToDecimal(ZalneNex.PublicFunc.IsNull(dr[FieldName_T_StockDrawDetail.NumberQuantity], 0m));
                    dr[FieldName_T_StockDrawDetail.NumberQuantity] = cost + costAdd;
                    RecalcRow(dr);
                    // AddCount counts both newly inserted rows and merged rows.
                    AddCount++;
                }
            }
            ZalneNex.PublicFunc.EndRecordTimeOutput();
            // The row filter is cleared so the added and updated rows are visible.
            dtGrid.DefaultView.RowFilter = "";
            ZalneNex.Dev.PublicFunc.MsgSuccess(string.Format("共加入 {0} 个货品", AddCount));
        }
    }
}
