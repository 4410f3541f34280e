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

            // A warehouse must be selected, or this cast yields null and reading Key throws.
            _Goods.WarehouseID = (puANWyXrNB.SelectedItem as ItemKeyValue<int, string>).Key;
            _Goods.OperateDate = (DateTime)lbMSYACE98.EditValue;
            _Goods.GoodsType = lJySgSnQhK.Value;

            _Goods.GoodsNo = ISySFEASO2.Text.Trim();
            _Goods.GoodsID = GetGoodsID(_Goods.GoodsNo);
            _Goods.Name = qbaSfXjnks.Text.Trim();
            _Goods.JP = ZalneNex.Lib.TypeConverter.GetChineseFirstStr(_Goods.Name);
            _Goods.Barcode = x2FS2pWJmk.Text.Trim();
            _Goods.Unit = UxQ29b617W.Text.Trim();
            _Goods.Item = yUs2yjbpA8.Text.Trim();
            _Goods.Spec = sYKSOkSSsA.Text.Trim();

            _Goods.LatestCost = Helper.ToDecimal(atrSWv3FkC.Value);
            // Sale cost is derived from the stored goods, the warehouse and the new purchase
            // price. In edit mode it is overwritten further down.
            _Goods.SaleCost = get_Sale_Cost(_Goods.GoodsID, _Goods.WarehouseID, _Goods.LatestCost, McM27k1S9y);

            _Goods.TagPrice = Helper.ToDecimal(tVvS5db1D9.Value);
            _Goods.RetailPrice = Helper.ToDecimal(BKb2zOUwUB.Value);
            _Goods.ProfitRate = Helper.ToDecimal(liCSyjZti7.Value);
            _Goods.MemberPrice = Helper.ToDecimal(vNu24AHr8m.Value);
            _Goods.GoodsPrice = Helper.ToDecimal(atrSWv3FkC.Value);
            // Quantity is kept to 3 decimals for weighed goods.
            _Goods.GoodsInCount = Math.Round(WmvSzDB1To.Value, 3);
            // Stock-in amount is unit price times quantity, for example 2.5 × 1.234 = 3.085.
            _Goods.GoodsInMoney = Helper.ToDecimal(_Goods.GoodsPrice * _Goods.GoodsInCount);
            _Goods.UseIntegral = iOvSkJyKUN.Checked ? 1 : 0;
            _Goods.IntegralPrice = Helper.ToDecimal(HifSLx17QI.Value);

            ItemKeyValue<int, string> keyValueSupplierName = jVWSeVPRHU.SelectedItem as ItemKeyValue<int, string>;
            if (null != keyValueSupplierName)
            {
                _Goods.SupplierID = keyValueSupplierName.Key;
            }
            _Goods.SupplierName = jVWSeVPRHU.Text.Trim();
            _Goods.Brand = GuASVE4KpC.Text.Trim();

            _Goods.ProductionDate = (DateTime)nUiSccJGW5.EditValue;
            _Goods.ShelfLife = Helper.ToInt32(t7TSqpro9K.Value);
            _Goods.UseShelfLife = IVoNhI7tcS.Checked ? 1 : 0;
            _Goods.ExpirationDate = (DateTime)rPoSKQldy1.EditValue;
            _Goods.Productionbatch = GyFSvjkrsQ.Text.Trim();
            _Goods.UseShelfLifeAlarm = YE2SIhovg3.Checked ? 1 : 0;
            _Goods.ShelfLifeAlarm = Helper.ToInt32(Kx0SucSGHh.Value);
            _Goods.UseStockAlarm = TAVS7erH3A.Checked ? 1 : 0;
            _Goods.StockAlarm = Math.Round(d2ZSharx6r.Value, 3);

            _Goods.UseDiscountManual = kICSd1kPCw.Checked ? 1 : 0;
            _Goods.UseDiscountAuto = HFFSwS2aXE.Checked ? 1 : 0;
            _Goods.Status = JIkSRu3lET.Checked ? 1 : 0;
            _Goods.Memo = yffSaG2gi2.Text.Trim();
            _Goods.CustomField1 = qQAS8st6f7.Text.Trim();
            _Goods.CustomField2 = ReSSldCrLN.Text.Trim();
            _Goods.CustomField3 = PVfSEs0r8i.Text.Trim();
            _Goods.CustomField4 = zAMSri6k7j.Text.Trim();

            _Goods.MultiCodeData = GetMultiCodeData(MR72SckQ7D, _Goods.Barcode);
            _Goods.MultiCodeStr = MR72SckQ7D;
            // The multi-code flag is set only when extra codes were parsed. Otherwise it keeps its
            // default.
            if (null != _Goods.MultiCodeData)
            {
                _Goods.MultiCode = 1;
            }

            //商品图片
            _Goods.ImageModified = dlgGoodsImage.m_bModified;
            // The image bytes are read only when a new file was chosen. A modification with no new
            // path sends no data.
            if (dlgGoodsImage.m_bModified && dlgGoodsImage.m_strNewImagePath != "")
            {
                string ext = Path.GetExtension(dlgGoodsImage.m_strNewImagePath);
                // The stored image name is the current tick count plus the original file
                // extension, so each upload gets a new name.
                _Goods.ImageName = DateTime.Now.Ticks.ToString() + ext;

                FileStream fs = new FileStream(dlgGoodsImage.m_strNewImagePath, FileMode.Open, FileAccess.Read);
                _Goods.ImageData = new byte[fs.Length];
                fs.Read(_Goods.ImageData, 0, (int)fs.Length);
                fs.Close();
            }

            // When editing, keep the existing record ID and sale cost. This replaces the sale cost
            // worked out from the latest cost above.
            if (m_bIsEdit)
            {
                _Goods.ID = McM27k1S9y.ID;
                _Goods.SaleCost = McM27k1S9y.SaleCost;
            }

            return _Goods;
        }

        private void checkEdit_UseIntegral_CheckedChanged(object sender, EventArgs e)
        {
            HifSLx17QI.Properties.ReadOnly = !iOvSkJyKUN.Checked;
        }

        private void textEdit_ChildPrice_1_TextChanged(object sender, EventArgs e)
        {
            decimal _trade_markup_price = Helper.ToDecimal(BKb2zOUwUB.Value);
            // If ToDecimal changes the value, writing it back makes this handler run again with
            // the adjusted value. Only that later call reaches the else branch and copies it into
            // the member price. The profit rate is recalculated on both calls.
            if (_trade_markup_price != BKb2zOUwUB.Value)
            {
                BKb2zOUwUB.Value = _trade_markup_price;
            }
            else
            {
                vNu24AHr8m.Value = _trade_markup_price;
            }
            liCSyjZti7.Value = CalcProfitRate(atrSWv3FkC.Value, BKb2zOUwUB.Value);
        }

        /// <summary>
        /// 进价改变时重新计算毛利率
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textEdit_price_2_EditValueChanged(object sender, EventArgs e)
        {
            liCSyjZti7.Value = CalcProfitRate(atrSWv3FkC.Value, BKb2zOUwUB.Value);
        }

        private void checkEdit_UseShelfLifeAlarm_CheckedChanged(object sender, EventArgs e)
        {
            Kx0SucSGHh.Properties.ReadOnly = !YE2SIhovg3.Checked;
        }

        private void spinEdit_ShelfLife_ValueChanged(object sender, EventArgs e)
        {
            if (t7TSqpro9K.Value < 0)
            {
                t7TSqpro9K.Value = 0;
            }
        }

        private void dateEdit_Production_EditValueChanged(object sender, EventArgs e)
        {
            // Ery22RqwEU acts as a re-entry guard. Setting the expiry date or shelf life below
            // raises this same handler again. Clearing the flag first stops the second call from
            // recalculating the field that was just changed.
            if (!Ery22RqwEU)
            {
                return;
            }
            Ery22RqwEU = false;

            if (sender == nUiSccJGW5 || sender == t7TSqpro9K)
            {
                // Expiry is the production date (time dropped) plus the shelf-life days. For
                // example, a shelf life of 30 gives an expiry date 30 days after production.
                rPoSKQldy1.EditValue = ((DateTime)nUiSccJGW5.EditValue).Date.AddDays(Convert.ToInt32(t7TSqpro9K.Value));
            }
            else if (sender == rPoSKQldy1)
            {
                // Shelf life is the whole-day difference between expiry and production, cut to an
                // integer. An expiry before production gives a negative value, which the
                // shelf-life handler then raises to 0.
                t7TSqpro9K.Value = (long)((DateTime)rPoSKQldy1.EditValue).Date
                    .Subtract(((DateTime)nUiSccJGW5.EditValue).Date).TotalDays;
            }

            // Re-arm the guard so the next user edit is handled.
            Ery22RqwEU = true;
        }

        private void checkEdit_UseStockAlarm_CheckedChanged(object sender, EventArgs e)
        {
            d2ZSharx6r.Properties.ReadOnly = !TAVS7erH3A.Checked;
        }

        private void spinEdit_ShelfLifeAlarm_ValueChanged(object sender, EventArgs e)
        {
            if (Kx0SucSGHh.Value < 0)
            {
                Kx0SucSGHh.Value = 0;
            }
            // The alarm lead time can never exceed the shelf life, so it is capped here as well as
            // kept non-negative.
            if (Kx0SucSGHh.Value > t7TSqpro9K.Value)
            {
                Kx0SucSGHh.Value = t7TSqpro9K.Value;
            }
        }

        private void buttonEdit_GoodsID_EditValueChanged(object sender, EventArgs e)
        {
            if (!Ery22RqwEU)
            {
                return;
            }
            // Looking up goods by number only fills the form when adding. In edit mode the goods
            // number stays tied to the loaded record.
            if (m_bIsEdit)
            {
                return;
            }

            String strGoodsNo = ISySFEASO2.Text.Trim();
            // The name is cleared first, so an empty or unknown number leaves no stale name
            // behind.
            qbaSfXjnks.EditValue = null;
            if (strGoodsNo == "")
            {
                return;
            }

            GoodsInfo info = GoodsBLL.GetGoodsInfoByGoodsNo(strGoodsNo);
            ShowGoodsInfo(info, ISySFEASO2);
        }

        private void checkEdit_ClearWhenGoodsIn_CheckedChanged(object sender, EventArgs e)
        {
            // The option is written to the config file at once, so it survives a restart.
            SysCfg.m_bClearWhenGoodsIn = SQGNsXpxQF.Checked;
            ConfigFile.Open(ConfigFile.GetInstance().FilePath, ConfigFile.GetInstance().Section);
            ConfigFile.GetItem("").IntValue = SysCfg.m_bClearWhenGoodsIn ? 1 : 0;
        }

        private void checkEdit_UseShelfLife_CheckedChanged(object sender, EventArgs e)
        {
            nUiSccJGW5.Properties.ReadOnly = !IVoNhI7tcS.Checked;
            t7TSqpro9K.Properties.ReadOnly = !IVoNhI7tcS.Checked;
            rPoSKQldy1.Properties.ReadOnly = !IVoNhI7tcS.Checked;
            YE2SIhovg3.Properties.ReadOnly = !IVoNhI7tcS.Checked;
            // Turning off shelf life also unchecks and locks the shelf-life alarm, so no alarm is
            // saved without a shelf life.
            if (YE2SIhovg3.Properties.ReadOnly)
            {
                YE2SIhovg3.Checked = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Release the extra disposable field before the base form disposes its own components.
            if (disposing && NPc2fudeF6 != null)
            {
                NPc2fudeF6.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
