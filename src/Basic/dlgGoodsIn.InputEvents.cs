/*
 * Builds a GoodsInfo record from the goods-in dialog's editors and keeps related inputs consistent
 * while the user types. GetInfo reads each editor, rounds money values with DlMath.Round and
 * quantities to three decimals, and looks up the goods ID, sale cost and multi-code data through
 * DataCRUD. It also loads a newly chosen image file into bytes. The event handlers switch fields
 * read-only to follow their check boxes, clamp shelf-life values, recompute the profit rate from
 * purchase and retail price, and keep production date, shelf life and expiry date in step. The
 * date handler and the goods-number handler share m_bFirstAdd, and both return early while it is
 * false.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalneNex;
using ZalneNex.Dev;
using eldaVex.Data;
using eldaVex.Data.Model;
using eldaVex.Temp;
using DevExpress.XtraEditors.Controls;
using System.IO;

namespace eldaVex.Basic
{
    public partial class dlgGoodsIn : dlgBaseAddEdit
    {
        protected GoodsInfo GetInfo()
        {
            GoodsInfo _Goods = new GoodsInfo();

            // A warehouse must be selected before this runs; the key of the selected pair is used
            // as the warehouse ID.
            _Goods.WarehouseID = (cmbWarehouse.SelectedItem as ItemKeyValue<int, string>).Key;
            // The production and expiry dates below are read the same way and must each hold a
            // DateTime.
            _Goods.OperateDate = (DateTime)dateOperate.EditValue;
            _Goods.GoodsType = ctlGoodsType.ID;

            _Goods.GoodsNo = btnGoodsNo.Text.Trim();
            // The ID is looked up from the trimmed goods number, so GoodsNo has to be set first.
            _Goods.GoodsID = DataCRUD.GetGoodsID(_Goods.GoodsNo);
            _Goods.Name = btnName.Text.Trim();
            _Goods.JP = ZalneNex.Utility.JianPin2.GetJP(_Goods.Name);
            _Goods.Barcode = btnBarcode.Text.Trim();
            _Goods.Unit = cmbUnit.Text.Trim();
            _Goods.Item = txtItem.Text.Trim();
            _Goods.Spec = cmbSpec.Text.Trim();

            // LatestCost and GoodsPrice below both come from the same purchase-price editor.
            _Goods.LatestCost = ZalneNex.Utility.DlMath.Round(calcGoodsPrice.Value);
            // Needs GoodsID, WarehouseID and LatestCost already filled in; in edit mode the result
            // is replaced further down.
            _Goods.SaleCost = DataCRUD.GetGoodsSaleCost(_Goods.GoodsID, _Goods.WarehouseID, _Goods.LatestCost, m_ItemIE);

            _Goods.TagPrice = ZalneNex.Utility.DlMath.Round(calcTagPrice.Value);
            _Goods.RetailPrice = ZalneNex.Utility.DlMath.Round(calcRetailPrice.Value);
            _Goods.ProfitRate = ZalneNex.Utility.DlMath.Round(calcEdit1.Value);
            _Goods.MemberPrice = ZalneNex.Utility.DlMath.Round(calcMemberPrice.Value);
            _Goods.GoodsPrice = ZalneNex.Utility.DlMath.Round(calcGoodsPrice.Value);
            // Quantity keeps three decimals, so a count of 1.2346 becomes 1.235 before it is
            // multiplied by the price.
            _Goods.GoodsInCount = Math.Round(calcGoodsInCount.Value, 3);
            _Goods.GoodsInMoney = ZalneNex.Utility.DlMath.Round(_Goods.GoodsPrice * _Goods.GoodsInCount);
            _Goods.UseIntegral = chkIntegral.Checked ? 1 : 0;
            _Goods.IntegralPrice = ZalneNex.Utility.DlMath.Round(calcIntegralPrice.Value);

            // SupplierID is set only when an item from the list is selected, while SupplierName
            // always takes the typed text. A name typed in by hand therefore leaves SupplierID at
            // its default.
            ItemKeyValue<int, string> keyValueSupplierName = cmbSupplier.SelectedItem as ItemKeyValue<int, string>;
            if (null != keyValueSupplierName)
            {
                _Goods.SupplierID = keyValueSupplierName.Key;
            }
            _Goods.SupplierName = cmbSupplier.Text.Trim();
            _Goods.Brand = cmbBrand.Text.Trim();

            _Goods.ProductionDate = (DateTime)dateProduction.EditValue;
            _Goods.ShelfLife = Convert.ToInt32(calcShelfLife.Value);
            _Goods.UseShelfLife = chkShelfLife.Checked ? 1 : 0;
            _Goods.ExpirationDate = (DateTime)dateExpiration.EditValue;
            _Goods.Productionbatch = txtProductionBatch.Text.Trim();
            _Goods.UseShelfLifeAlarm = chkShelfLifeAlarm.Checked ? 1 : 0;
            _Goods.ShelfLifeAlarm = Convert.ToInt32(calcShelfLifeAlarm.Value);
            _Goods.UseStockAlarm = chkStockAlarm.Checked ? 1 : 0;
            _Goods.StockAlarm = Math.Round(calcStockAlarm.Value, 3);

            _Goods.UseDiscountManual = chkDiscountManual.Checked ? 1 : 0;
            _Goods.UseDiscountAuto = chkDiscountAuto.Checked ? 1 : 0;
            _Goods.Status = chkActive.Checked ? 1 : 0;
            _Goods.Memo = txtMemo.Text.Trim();
            _Goods.CustomField1 = btnAuxCode.Text.Trim();
            _Goods.CustomField2 = txtCustomField2.Text.Trim();
            _Goods.CustomField3 = txtCustomField3.Text.Trim();
            _Goods.CustomField4 = txtCustomField4.Text.Trim();

            // The MultiCode flag is raised only when GetMultiCode returns data; otherwise it keeps
            // its default.
            _Goods.MultiCodeData = DataCRUD.GetMultiCode(m_strMultiCode, _Goods.Barcode);
            _Goods.MultiCodeStr = m_strMultiCode;
            if (null != _Goods.MultiCodeData)
            {
                _Goods.MultiCode = 1;
            }

            //商品图片
            _Goods.ImageModified = dlgGoodsImage.m_bModified;
            // A file is read only when the image was changed and a new path is set. The stored
            // name is the current tick count plus the source file's extension.
            if (dlgGoodsImage.m_bModified && dlgGoodsImage.m_strNewImagePath != "")
            {
                string ext = Path.GetExtension(dlgGoodsImage.m_strNewImagePath);
                _Goods.ImageName = DateTime.Now.Ticks.ToString() + ext;

                FileStream fs = new FileStream(dlgGoodsImage.m_strNewImagePath, FileMode.Open, FileAccess.Read);
                // The buffer is sized from the file length, and the whole file is read into it.
                _Goods.ImageData = new byte[fs.Length];
                fs.Read(_Goods.ImageData, 0, (int)fs.Length);
                fs.Close();
            }

            // When editing, the existing record's ID and sale cost are kept, and the value
            // computed above is dropped.
            if (m_bIsEdit)
            {
                _Goods.ID = m_ItemIE.ID;
                _Goods.SaleCost = m_ItemIE.SaleCost;
            }

            return _Goods;
        }

        private void checkEdit_UseIntegral_CheckedChanged(object sender, EventArgs e)
        {
            calcIntegralPrice.Properties.ReadOnly = !chkIntegral.Checked;
        }

        private void textEdit_ChildPrice_1_TextChanged(object sender, EventArgs e)
        {
            // If the retail value is not yet rounded, only the rounded value is written back. The
            // member price is copied only when the value was already rounded. The profit rate is
            // recomputed in both cases.
            decimal _trade_markup_price = ZalneNex.Utility.DlMath.Round(calcRetailPrice.Value);
            if (_trade_markup_price != calcRetailPrice.Value)
            {
                calcRetailPrice.Value = _trade_markup_price;
            }
            else
            {
                calcMemberPrice.Value = _trade_markup_price;
            }
            calcEdit1.Value = ThisPublic.CalcProfitPercent(calcGoodsPrice.Value, calcRetailPrice.Value);
        }

        /// <summary>
        /// 进价改变时重新计算毛利率
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textEdit_price_2_EditValueChanged(object sender, EventArgs e)
        {
            calcEdit1.Value = ThisPublic.CalcProfitPercent(calcGoodsPrice.Value, calcRetailPrice.Value);
        }

        private void checkEdit_UseShelfLifeAlarm_CheckedChanged(object sender, EventArgs e)
        {
            calcShelfLifeAlarm.Properties.ReadOnly = !chkShelfLifeAlarm.Checked;
        }

        private void spinEdit_ShelfLife_ValueChanged(object sender, EventArgs e)
        {
            // Negative shelf life is raised to 0.
            if (calcShelfLife.Value < 0)
            {
                calcShelfLife.Value = 0;
            }
        }

        private void dateEdit_Production_EditValueChanged(object sender, EventArgs e)
        {
            // m_bFirstAdd acts as a re-entry guard. Setting the expiry date or shelf life below
            // raises this same handler again. Clearing the flag first stops the second call from
            // recalculating the field that was just changed.
            if (!m_bFirstAdd)
            {
                return;
            }
            m_bFirstAdd = false;

            // The field that raised the event sets the direction. A changed production date or
            // shelf life sets expiry to the production day plus the shelf-life days, so 30 days
            // gives an expiry 30 days later. A changed expiry sets the shelf life instead.
            if (sender == dateProduction || sender == calcShelfLife)
            {
                dateExpiration.EditValue = ((DateTime)dateProduction.EditValue).Date.AddDays(Convert.ToInt32(calcShelfLife.Value));
            }
            else if (sender == dateExpiration)
            {
                // Only the date parts are compared, and the whole-day difference is stored.
                calcShelfLife.Value = (long)((DateTime)dateExpiration.EditValue).Date
                    .Subtract(((DateTime)dateProduction.EditValue).Date).TotalDays;
            }

            m_bFirstAdd = true;
        }

        private void checkEdit_UseStockAlarm_CheckedChanged(object sender, EventArgs e)
        {
            calcStockAlarm.Properties.ReadOnly = !chkStockAlarm.Checked;
        }

        private void spinEdit_ShelfLifeAlarm_ValueChanged(object sender, EventArgs e)
        {
            // The alarm is held between 0 and the shelf life. With a 30-day shelf life, an alarm
            // of 45 becomes 30.
            if (calcShelfLifeAlarm.Value < 0)
            {
                calcShelfLifeAlarm.Value = 0;
            }
            if (calcShelfLifeAlarm.Value > calcShelfLife.Value)
            {
                calcShelfLifeAlarm.Value = calcShelfLife.Value;
            }
        }

        private void buttonEdit_GoodsID_EditValueChanged(object sender, EventArgs e)
        {
            // The goods number is not looked up while m_bFirstAdd is false or when an existing
            // record is being edited.
            if (!m_bFirstAdd)
            {
                return;
            }
            if (m_bIsEdit)
            {
                return;
            }

            String strGoodsNo = btnGoodsNo.Text.Trim();
            // The name is cleared first, so an empty goods number leaves it blank.
            btnName.EditValue = null;
            if (strGoodsNo == "")
            {
                return;
            }

            GoodsInfo info = DataCRUD.GetGoodsInfo(strGoodsNo);
            ShowGoodsInfo(info, btnGoodsNo);
        }

        private void checkEdit_ClearWhenGoodsIn_CheckedChanged(object sender, EventArgs e)
        {
            // The choice takes effect in SysCfg and is written to the config right away as 1 or 0.
            SysCfg.m_bClearWhenGoodsIn = chkClearWhenGoodsIn.Checked;
            ZalneNex.SysPara.ConfigClass.WriteConfig("ClearWhenGoodsIn", SysCfg.m_bClearWhenGoodsIn ? 1 : 0);
        }

        private void checkEdit_UseShelfLife_CheckedChanged(object sender, EventArgs e)
        {
            // All shelf-life inputs follow the one check box. Turning it off also unchecks the
            // shelf-life alarm, so no alarm stays active without a shelf life.
            dateProduction.Properties.ReadOnly = !chkShelfLife.Checked;
            calcShelfLife.Properties.ReadOnly = !chkShelfLife.Checked;
            dateExpiration.Properties.ReadOnly = !chkShelfLife.Checked;
            chkShelfLifeAlarm.Properties.ReadOnly = !chkShelfLife.Checked;
            if (chkShelfLifeAlarm.Properties.ReadOnly)
            {
                chkShelfLifeAlarm.Checked = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit dispose; then the base class
            // finishes cleanup.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
