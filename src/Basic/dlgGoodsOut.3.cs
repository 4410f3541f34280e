using System;
using System.Windows.Forms;
using ZalneNex;
using ZalneNex.Db;
using DevExpress.XtraEditors;
using eldaVex.Data.Model;
using eldaVex.DevConvert;
using eldaVex.Data;
using eldaVex.Common;
using eldaVex.Temp;

namespace eldaVex.Basic
{
    /// <summary>
    /// 出库对话框
    /// </summary>
    public partial class dlgGoodsOut : dlgBaseAddEdit
    {
        private void InitUI()
        {
            tbxBarcode.Text = "";
            tbxMainBarcode.Text = "";
            tbxItem.Text = "";
            tbxRepertoryCount.Value = 0;
            tbxRetailPrice.Value = 0;
            tbxGoodsCount.Value = 0;
        }

        public void SaveSupplier(DevExpress.XtraEditors.ComboBoxEdit combo)
        {
            // A supplier picked from the list already exists; only text typed into the combo is
            // added as a new supplier.
            if (combo.SelectedIndex >= 0)
            {
                return;
            }

            if ((string)HelpUtils.GetProperValue(combo.Text) != "")
            {
                // The cache is cleared before adding, so the following FillCombo reloads a list
                // that contains the new supplier.
                SupplierDao.ClearCache();
                int iSupplierID = SupplierDao.Add(HelpUtils.GetProperValue(combo.Text));
                if (iSupplierID > 0)
                {
                    SupplierDao.FillCombo(combo, iSupplierID, "");
                }
            }
        }

        protected override bool Add()
        {
            // Adding a new supplier and saving the record share one transaction, so a failed save
            // also rolls back the supplier insert.
            DbHelper.Instance.BeginTransaction();

            // Runs before GetInfo so that a newly added supplier is selected in the combo and its
            // ID is picked up into the record.
            SaveSupplier(cboSupplier);

            GoodsInfo info = GetInfo();

            //新增
            if (GoodsOutDao.Save(info) <= 0)
            {
                DbHelper.Instance.RollbackTransaction();
                HelpUtils.ShowError("添加出库失败，请检查库存是否足够！");
                return false;
            }

            DbHelper.Instance.CommitTransaction();
            InitUI();
            HelpUtils.ShowInfo("添加出库成功！");
            DataCache.Instance.Refresh();

            return true;
        }

        protected override bool Edit()
        {
            DbHelper.Instance.BeginTransaction();

            SaveSupplier(cboSupplier);

            GoodsInfo info = GetInfo();

            if (GoodsOutDao.Save(info) <= 0)
            {
                DbHelper.Instance.RollbackTransaction();
                HelpUtils.ShowError("修改出库失败，请检查库存是否足够！");
                return false;
            }

            //仓库改变时重新计算原仓库的库存
            if (info.WarehouseID != m_cLastGoodsOut.WarehouseID)
            {
                RepertoryDao.Recount(info.GoodsID, m_cLastGoodsOut.WarehouseID);
            }

            DbHelper.Instance.CommitTransaction();
            HelpUtils.ShowInfo("修改出库成功！");
            DataCache.Instance.Refresh();

            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            return true;
        }

        /// <summary>
        /// 检查输入合法性
        /// </summary>
        /// <returns></returns>
        protected bool CheckInput()
        {
            if (cboWarehouse.SelectedItem == null)
            {
                HelpUtils.ShowError(cboWarehouse, "Error_Warehouse_Null");
                return false;
            }

            if (HelpUtils.IsEmpty(tbxBarcode, "Error_Barcode_Null"))
            {
                return false;
            }

            if (HelpUtils.IsEmpty(tbxName, "Error_Supplier_Null"))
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
            if (this.m_bIsEdit)
            {
                info.ID = m_cLastGoodsOut.ID;
            }
            info.WarehouseID = (cboWarehouse.SelectedItem as ItemKeyValue<int, string>).Key;
            // Requires a found item; GetInfo assumes CheckInput passed and that the warehouse, the
            // operate, production and expiry dates are all set.
            info.GoodsID = (int)tbxName.Tag;
            info.OperateDate = (DateTime)dateOperate.EditValue;
            info.GoodsType = HelpUtils.GetSelectedKey(comboBoxItemType);
            info.GoodsNo = (string)HelpUtils.GetProperValue(tbxBarcode.Text);
            info.Barcode = (string)HelpUtils.GetProperValue(tbxMainBarcode.Text);
            info.Name = (string)HelpUtils.GetProperValue(tbxName.Text);
            info.JP = (string)ConvertorZHS.ConverterZHS(info.Name);
            info.Unit = (string)HelpUtils.GetProperValue(tbxUnit.Text);
            info.Item = (string)HelpUtils.GetProperValue(tbxItem.Text);
            info.Spec = (string)HelpUtils.GetProperValue(tbxSpec.Text);
            info.LatestCost = HelpUtils.RoundPrice(tbxRepertoryCount.Value);
            // The sale cost depends on the warehouse stock; the previous record is passed so its
            // own quantity can be taken into account when editing.
            info.SaleCost = RepertoryDao.GetSaleCost(info.GoodsID, info.WarehouseID, info.LatestCost, m_cLastGoodsOut);
            info.TagPrice = HelpUtils.RoundPrice(tbxTag.Value);
            info.RetailPrice = HelpUtils.RoundPrice(tbxRetailPrice.Value);
            info.ProfitRate = HelpUtils.RoundPrice(tbxProfitRate.Value);
            info.GoodsPrice = HelpUtils.RoundPrice(tbxGoodsPrice.Value);
            info.GoodsOutCount = decimal.Round(tbxGoodsCount.Value, 3);
            // Line money is computed from the rounded price and the count rounded to 3 places.
            // Example: 2.50 x 1.234 = 3.085, then rounded with RoundPrice.
            info.GoodsOutMoney = HelpUtils.RoundPrice(info.GoodsPrice * info.GoodsOutCount);
            ItemKeyValue<int, string> item = cboSupplier.SelectedItem as ItemKeyValue<int, string>;
            if (item != null)
            {
                info.SupplierID = item.Key;
            }
            info.SupplierName = (string)HelpUtils.GetProperValue(cboSupplier.Text);
            info.Brand = (string)HelpUtils.GetProperValue(cboBrand.Text);
            info.ProductionDate = (DateTime)dateStartTime.EditValue;
            info.UseShelfLife = chkShelfLifeEdit.Checked ? 1 : 0;
            info.ShelfLife = Convert.ToInt32(tbxShelfLifeDayEdit.Value);
            info.ExpirationDate = (DateTime)dateExpirationTime.EditValue;
            info.Productionbatch = (string)HelpUtils.GetProperValue(Productionbatch.Text);
            info.Memo = (string)HelpUtils.GetProperValue(memoEdit1.Text);
            //自定义字段
            info.CustomField1 = (string)HelpUtils.GetProperValue(Textbox1.Text);
            info.CustomField2 = (string)HelpUtils.GetProperValue(memoEdit2.Text);
            info.CustomField3 = (string)HelpUtils.GetProperValue(Textbox3.Text);
            info.CustomField4 = (string)HelpUtils.GetProperValue(Textbox4.Text);

            return info;
        }

        private void tbxBarcode_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void tbxRetailPrice_EditValueChanged(object sender, EventArgs e)
        {
            decimal dec;
            dec = HelpUtils.RoundPrice(tbxRetailPrice.Value);
            // Entering an unrounded price sets the rounded value back into the box, which fires
            // this handler again; only that second, already rounded pass copies the price into the
            // goods price.
            if (dec != tbxRetailPrice.Value)
            {
                tbxRetailPrice.Value = dec;
            }
            else
            {
                tbxGoodsPrice.Value = dec;
            }

            tbxProfitRate.Value = HelpUtils.CalcProfitRate(tbxRepertoryCount.Value, tbxRetailPrice.Value);//计算货物出入库时的扣率
        }

        private void tbxRepertoryCount_EditValueChanged(object sender, EventArgs e)
        {
            tbxProfitRate.Value = HelpUtils.CalcProfitRate(tbxRepertoryCount.Value, tbxRetailPrice.Value);//计算货物出入库时的扣率
        }

        private void tbxGoodsCount_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void tbxShelfLifeDay_EditValueChanged(object sender, EventArgs e)
        {
            // Shelf life is kept at zero or above.
            if (tbxShelfLifeDayEdit.Value < 0.0M)
            {
                tbxShelfLifeDayEdit.Value = 0.0M;
            }
        }

        private void tbxExpirationDays_EditValueChanged(object sender, EventArgs e)
        {
            // This handler is shared by the start date, shelf-life and expiry editors; the sender
            // decides which value is derived from the others.
            if (!m_bIsDateEditMsg)
            {
                return;
            }

            // The flag is cleared while one date field is set from the other, so the change event
            // raised by that assignment returns at once instead of recomputing back and forth.
            m_bIsDateEditMsg = false;

            if (sender == dateStartTime || sender == tbxShelfLifeDayEdit)
            {
                // Start date is truncated to midnight before adding the shelf-life days, so a time
                // of day never carries into the expiry. Example: start 2:30 PM with 30 days gives
                // midnight thirty days later.
                dateExpirationTime.EditValue = ((DateTime)dateStartTime.EditValue).Date.AddDays((int)tbxShelfLifeDayEdit.Value);
            }
            else if (sender == dateExpirationTime)
            {
                // Inverse of the line above: shelf life becomes the whole-day gap between the two
                // dates. An expiry before the start date gives a negative count, which the
                // shelf-life handler then clamps to 0.
                tbxShelfLifeDayEdit.Value = (long)((DateTime)dateExpirationTime.EditValue).Date.Subtract(((DateTime)dateStartTime.EditValue).Date).TotalDays;
            }

            m_bIsDateEditMsg = true;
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
        private void tbxBarcode_Validating(object sender, EventArgs e)
        {
            // While a date recalculation is running the flag is false, and barcode lookup is
            // skipped.
            if (!m_bIsDateEditMsg)
            {
                return;
            }

            //修改界面不重新查找货物
            if (m_bIsEdit)
            {
                return;
            }

            string barcode = (string)HelpUtils.GetProperValue(tbxBarcode.Text);
            // The item ID is cleared before the lookup, so a failed or empty search leaves no
            // stale item behind.
            tbxName.Tag = null;

            if (barcode == "")
            {
                return;
            }

            int iWareHouseID = (cboWarehouse.SelectedItem as ItemKeyValue<int, string>).Key;

            GoodsInfo goodsInfo = (GoodsInfo)GoodsDao.GetRepertoryByGoodsAndWarehouse(iWareHouseID, 0, barcode);

            //查到多个货物时由用户选择
            if (goodsInfo != null && goodsInfo.ReturnCount > 1)
            {
                goodsInfo = null;
                barcode = (string)eldaVex.POS.dlgGoodsQuery.SelectBarcode(barcode);
                string selectedBarcode = eldaVex.POS.dlgGoodsQuery.m_strSelectedBarcode;

                if (barcode != "")
                {
                    goodsInfo = (GoodsInfo)GoodsDao.GetGoodsByBarcode(barcode);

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
