/*
 * Handles the save side of a goods-out dialog. It collects the form into a GoodsInfo, writes it as
 * a stock-out inside a database transaction, and keeps linked fields such as profit rate, expiry
 * date and shelf life in step while the user edits. Add and Edit follow the same sequence: open
 * the transaction, store a typed-in supplier, build the record with GetInfo and call SaveGoodsOut,
 * then roll back on failure or commit and refresh the open forms. The m_bLoad flag gates two
 * change handlers. InitGoods_Changed looks up goods by the typed number in the selected warehouse,
 * and only for new entries.
 */
using System;
using System.Windows.Forms;
using ZalneNex;
using ZalneNex.Db;
using DevExpress.XtraEditors;
using eldaVex.Data.Model;
using ZalneNex.Utility;
using eldaVex.Data;
using eldaVex.Temp;

namespace eldaVex.Basic
{
    /// <summary>
    /// 出库对话框
    /// </summary>
    public partial class dlgGoodsOut : dlgBaseAddEdit
    {
        /// <summary>
        /// Clears only the per-item fields after a successful Add so the next item can be entered;
        /// warehouse, supplier, name and dates keep their values.
        /// </summary>
        private void InitUI()
        {
            txtGoodsNo.Text = "";
            txtBarcode.Text = "";
            txtItem.Text = "";
            txtSaleCost.Value = 0;
            txtRetailPrice.Value = 0;
            txtGoodsOutCount.Value = 0;
        }

        /// <summary>
        /// Acts only when the combo holds free text that is not a list entry (SelectedIndex below
        /// zero). Empty text saves nothing. If SaveSupplierInfo returns a positive ID, the combo is
        /// reloaded with that supplier selected, so GetInfo can read its key.
        /// </summary>
        public void SaveSupplier(DevExpress.XtraEditors.ComboBoxEdit combo)
        {
            if (combo.SelectedIndex >= 0)
            {
                return;
            }

            if (combo.Text.Trim() != "")
            {
                Application.DoEvents();
                int iSupplierID = DataCRUD.SaveSupplierInfo(combo.Text.Trim());
                if (iSupplierID > 0)
                {
                    ThisPublic.InitComboSupplier(combo, iSupplierID, "");
                }
            }
        }

        protected override bool Add()
        {
            // The transaction is opened before both the supplier save and the goods-out save. A
            // SaveGoodsOut result of zero or less rolls it back; any other result commits.
            DataMgrSql.Instance.BeginTrans();

            SaveSupplier(cboSupplier);

            GoodsInfo info = GetInfo();

            //新增
            if (DataCRUD.SaveGoodsOut(info) <= 0)
            {
                DataMgrSql.Instance.Rollback();
                ZalneNex.Dev.PublicFunc.MsgError("添加出库失败，请检查库存是否足够！");
                return false;
            }

            DataMgrSql.Instance.Commit();
            // Add leaves the dialog open for further entries, so only item fields are reset; Edit
            // sets DialogResult instead.
            InitUI();
            ZalneNex.Dev.PublicFunc.MsgSuccess("添加出库成功！");
            dlg_trans_main.Instance.RefreshAllForm();

            return true;
        }

        protected override bool Edit()
        {
            DataMgrSql.Instance.BeginTrans();

            SaveSupplier(cboSupplier);

            GoodsInfo info = GetInfo();

            if (DataCRUD.SaveGoodsOut(info) <= 0)
            {
                DataMgrSql.Instance.Rollback();
                ZalneNex.Dev.PublicFunc.MsgError("修改出库失败，请检查库存是否足够！");
                return false;
            }

            //仓库改变时重新计算原仓库的库存
            if (info.WarehouseID != m_info.WarehouseID)
            {
                // m_info is the record as loaded. When the edit moves the row to another
                // warehouse, the old warehouse's stock for this goods is recalculated before the
                // commit.
                DataCRUD.RecalcGoodsAccount(info.GoodsID, m_info.WarehouseID);
            }

            DataMgrSql.Instance.Commit();
            ZalneNex.Dev.PublicFunc.MsgSuccess("修改出库成功！");
            dlg_trans_main.Instance.RefreshAllForm();

            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            return true;
        }

        /// <summary>
        /// 检查输入合法性
        /// </summary>
        /// <returns></returns>
        protected bool CheckInput()
        {
            // Checks run in order and stop at the first failure: a warehouse must be selected,
            // then the goods number and the name must be non-empty.
            if (cboWarehouse.SelectedItem == null)
            {
                ZalneNex.Dev.DevFunc.TextEditMsgError(cboWarehouse, "Error_Warehouse_Null");
                return false;
            }

            if (ZalneNex.Dev.DevFunc.TextEditMsgEmpty(txtGoodsNo, "Error_Barcode_Null"))
            {
                return false;
            }

            if (ZalneNex.Dev.DevFunc.TextEditMsgEmpty(txtName, "Error_Supplier_Null"))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 获取货物编辑信息
        /// </summary>
        /// <returns></returns>
        protected GoodsInfo GetInfo()
        {
            GoodsInfo info = new GoodsInfo();
            // The ID is copied only in edit mode, so a new record keeps its default ID.
            if (this.m_bIsEdit)
            {
                info.ID = m_info.ID;
            }
            // This cast relies on a selected warehouse, which CheckInput requires.
            info.WarehouseID = (cboWarehouse.SelectedItem as ItemKeyValue<int, string>).Key;
            // txtName.Tag carries the goods ID set when goods are filled into the form;
            // InitGoods_Changed resets it to null before each lookup.
            info.GoodsID = (int)txtName.Tag;
            info.OperateDate = (DateTime)dateOperate.EditValue;
            info.GoodsType = ctlGoodsType.ID;
            info.GoodsNo = txtGoodsNo.Text.Trim();
            info.Barcode = txtBarcode.Text.Trim();
            info.Name = txtName.Text.Trim();
            info.JP = ZalneNex.PublicFunc.Get拼音简码(info.Name);
            info.Unit = cboUnit.Text.Trim();
            info.Item = txtItem.Text.Trim();
            info.Spec = cboSpec.Text.Trim();
            info.LatestCost = DlMath.Round(txtSaleCost.Value);
            // The sale cost is not read from the form; DataCRUD derives it from the goods, the
            // warehouse, the entered cost and the original record.
            info.SaleCost = DataCRUD.GetGoodsSaleCost(info.GoodsID, info.WarehouseID, info.LatestCost, m_info);
            info.TagPrice = DlMath.Round(txtTagPrice.Value);
            info.RetailPrice = DlMath.Round(txtRetailPrice.Value);
            info.ProfitRate = DlMath.Round(tbxProfitRate.Value);
            info.GoodsPrice = DlMath.Round(txtGoodsPrice.Value);
            // The count is kept to three decimals, and the money is price times count passed
            // through DlMath.Round. For example, 2.5 × 1.234 gives 3.085 before rounding.
            info.GoodsOutCount = decimal.Round(txtGoodsOutCount.Value, 3);
            info.GoodsOutMoney = DlMath.Round(info.GoodsPrice * info.GoodsOutCount);
            // SupplierID is set only when a list item is selected, but the supplier text is always
            // copied.
            ItemKeyValue<int, string> item = cboSupplier.SelectedItem as ItemKeyValue<int, string>;
            if (item != null)
            {
                info.SupplierID = item.Key;
            }
            info.SupplierName = cboSupplier.Text.Trim();
            info.Brand = cboBrand.Text.Trim();
            info.ProductionDate = (DateTime)dateProduction.EditValue;
            info.UseShelfLife = chkUseShelfLife.Checked ? 1 : 0;
            info.ShelfLife = Convert.ToInt32(txtShelfLife.Value);
            info.ExpirationDate = (DateTime)dateExpiration.EditValue;
            info.Productionbatch = txtProductionBatch.Text.Trim();
            info.Memo = txtMemo.Text.Trim();
            //自定义字段
            info.CustomField1 = txtCustomField1.Text.Trim();
            info.CustomField2 = txtCustomField2.Text.Trim();
            info.CustomField3 = txtCustomField3.Text.Trim();
            info.CustomField4 = txtCustomField4.Text.Trim();

            return info;
        }

        private void tbxBarcode_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// If rounding changed the retail price, only the rounded value is written back; the goods
        /// price is copied only once the value is already rounded. The profit rate is recomputed in
        /// both cases.
        /// </summary>
        private void txtRetailPrice_MoveNext(object sender, EventArgs e)
        {
            decimal dec;
            dec = DlMath.Round(txtRetailPrice.Value);
            if (dec != txtRetailPrice.Value)
            {
                txtRetailPrice.Value = dec;
            }
            else
            {
                txtGoodsPrice.Value = dec;
            }

            tbxProfitRate.Value = ThisPublic.CalcProfitPercent(txtSaleCost.Value, txtRetailPrice.Value);//计算货物出入库时的扣率
        }

        private void tbxRepertoryCount_EditValueChanged(object sender, EventArgs e)
        {
            tbxProfitRate.Value = ThisPublic.CalcProfitPercent(txtSaleCost.Value, txtRetailPrice.Value);//计算货物出入库时的扣率
        }

        private void tbxGoodsCount_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void tbxShelfLifeDay_EditValueChanged(object sender, EventArgs e)
        {
            // Shelf life is clamped so it never goes below zero.
            if (txtShelfLife.Value < 0.0M)
            {
                txtShelfLife.Value = 0.0M;
            }
        }

        private void dateExpiration_Changed(object sender, EventArgs e)
        {
            // m_bLoad is cleared while this handler writes to the linked controls, so any change
            // event those writes raise returns here at once instead of recursing.
            if (!m_bLoad)
            {
                return;
            }

            m_bLoad = false;

            if (sender == dateProduction || sender == txtShelfLife)
            {
                // Expiry is the production day plus the shelf-life days, with the time of day
                // dropped. For example, a production on day D with 30 days of shelf life gives an
                // expiry of D+30.
                dateExpiration.EditValue = ((DateTime)dateProduction.EditValue).Date.AddDays((int)txtShelfLife.Value);
            }
            else if (sender == dateExpiration)
            {
                // Shelf life is the whole number of days from production to expiry; it is negative
                // when expiry is earlier.
                txtShelfLife.Value = (long)((DateTime)dateExpiration.EditValue).Date.Subtract(((DateTime)dateProduction.EditValue).Date).TotalDays;
            }

            m_bLoad = true;
        }

        private void tbxExpirationDate_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void ProductionDate_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 根据条码找到货物 然后将其填充到窗体上
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void InitGoods_Changed(object sender, EventArgs e)
        {
            if (!m_bLoad)
            {
                return;
            }

            //修改界面不重新查找货物
            if (m_bIsEdit)
            {
                // Edit mode keeps the loaded goods and never searches again.
                return;
            }

            string barcode = txtGoodsNo.Text.Trim();
            // The goods ID is cleared first, so an empty number or a missing warehouse returns
            // with no stale goods attached.
            txtName.Tag = null;

            if (barcode == "")
            {
                return;
            }

            ItemKeyValue<int, string> warehouse = cboWarehouse.SelectedItem as ItemKeyValue<int, string>;
            if (warehouse == null)
            {
                return;
            }
            int iWareHouseID = warehouse.Key;

            GoodsInfo goodsInfo = DataCRUD.GetGoodsInfo(iWareHouseID, 1, barcode);

            //查到多个货物时由用户选择
            if (goodsInfo != null && goodsInfo.ReturnCount > 1)
            {
                goodsInfo = null;
                barcode = (string)eldaVex.POS.dlgGoodsQuery.SelectBarcode(barcode);
                string selectedBarcode = eldaVex.POS.dlgGoodsQuery.m_strSelectedBarcode;

                if (barcode != "")
                {
                    goodsInfo = DataCRUD.GetGoodsInfo(barcode);

                    //如果选择的条码和查询出来的条码不相等，说明此条码不是主条码，而是从条码
                    if (goodsInfo.Barcode != selectedBarcode)
                    {
                        goodsInfo.Barcode = selectedBarcode;
                        goodsInfo.IsMainBarcode = false;
                    }
                }
            }

            FillUIByGoodsInfo(goodsInfo);
        }
    }
}
