/*
 * Validates and collects the goods-editing dialog's inputs, and keeps its dependent fields in step
 * as the user edits them. CheckInput gates saving by returning false at the first failed rule,
 * after showing an error on that control. GetInfo turns the controls into a GoodsInfo record,
 * taking the goods ID and latest cost from m_fEditInfo when m_bIsEdit is set. The change handlers
 * toggle ReadOnly on editors from their check boxes, clamp shelf-life numbers, and recompute the
 * profit rate or dates, with DateChanged using m_bLoaded both as a ready flag and to block
 * re-entry. The static helpers at the end cast object arguments to DevExpress or WinForms types,
 * so a control of another type throws InvalidCastException.
 */
using System;
using System.Data;
using System.IO;
using eldaVex.Data.Model;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using ZalneNex;
using eldaVex;




namespace eldaVex.Basic
{
    public partial class dlgGoods : eldaVex.Temp.dlgBaseAddEdit
    {
        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, so the user sees one error at
        /// a time; the integral price is checked only while chkUseIntegral is ticked.
        /// </summary>
        protected bool CheckInput()
        {
            if (CheckTextEmpty(txtGoodsNo, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(129868)))
                return false;

            if (CheckTextEmpty(txtName, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(129888)))
                return false;

            // A zero or negative integral price fails, e.g. 0 is rejected but 0.01 passes.
            if (IsChecked(chkUseIntegral) && IsLessOrEqual(GetCalcValue(calcIntegralPrice), new decimal(0)))
            {
                ShowTextError(calcIntegralPrice, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(129936));
                return false;
            }

            // The trimmed goods number and m_nEditID go to CheckExists, and any nonzero result
            // rejects the number with the error shown on txtGoodsNo.
            if (CheckExists(GetSqlManager(), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(481626), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26998), TrimString(GetText(txtGoodsNo)), m_nEditID) != 0)
            {
                ShowTextError(txtGoodsNo, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(481640));
                return false;
            }

            // With the alarm unticked, neither shelf-life value is checked and validation passes
            // here.
            if (!IsChecked(chkUseShelfLifeAlarm))
                return true;

            // Both the shelf life and the alarm value must be above zero; ShelfLifeAlarmChanged
            // separately keeps the alarm no larger than the shelf life.
            if (IsLessOrEqual(GetCalcValue(calcShelfLife), new decimal(0)))
            {
                ShowTextError(calcShelfLife, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(129960));
                return false;
            }

            if (IsLessOrEqual(GetCalcValue(calcShelfLifeAlarm), new decimal(0)))
            {
                ShowTextError(calcShelfLifeAlarm, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(129986));
                return false;
            }

            return true;
        }



        /// <summary>
        /// Builds a new record from the current form state. Text fields are trimmed and prices pass
        /// through RoundValue.
        /// </summary>
        protected eldaVex.Data.Model.GoodsInfo GetInfo()
        {
            GoodsInfo info = new GoodsInfo();
            // WarehouseID comes from SysCfg.m_nCurrLocationID, not from any control on this form.
            info.WarehouseID = SysCfg.m_nCurrLocationID;
            info.GoodsType = GetGoodsTypeId(cmbGoodsType);
            info.GoodsNo = (string)TrimString(GetText(txtGoodsNo));
            info.Name = (string)TrimString(GetText(txtName));
            // JP is derived from the already-trimmed name, so leading or trailing spaces never
            // reach it.
            info.JP = (string)GetPinyinInitials(info.Name);
            info.Barcode = (string)TrimString(GetText(txtBarcode));
            info.Unit = (string)TrimString(GetText(txtUnit));
            info.Item = (string)TrimString(GetText(txtItem));
            info.Spec = (string)TrimString(GetText(txtSpec));
            info.SaleCost = RoundValue(GetCalcValue(calcSaleCost));
            // LatestCost starts equal to SaleCost for a new record; in edit mode it is replaced
            // further down by the stored value, so editing the sale cost does not change the
            // latest cost of existing goods.
            info.LatestCost = info.SaleCost;
            info.TagPrice = RoundValue(GetCalcValue(calcTagPrice));
            info.RetailPrice = RoundValue(GetCalcValue(calcRetailPrice));
            info.ProfitRate = RoundValue(GetCalcValue(calcProfitRate));
            info.MemberPrice = RoundValue(GetCalcValue(calcMemberPrice));
            info.UseIntegral = IsChecked(chkUseIntegral) ? 1 : 0;
            info.IntegralPrice = RoundValue(GetCalcValue(calcIntegralPrice));

            // SupplierID is set only when the selected item is an ItemKeyValue<int, string>;
            // otherwise it keeps its default, while SupplierName still takes the combo's text.
            ZalneNex.ItemKeyValue<int, string> supplier = GetComboSelectedItem(cmbSupplier) as ZalneNex.ItemKeyValue<int, string>;
            if (supplier != null)
                info.SupplierID = supplier.Key;
            info.SupplierName = (string)TrimString(GetText(cmbSupplier));
            info.Brand = (string)TrimString(GetText(txtBrand));

            // The unboxing casts need both date editors to hold a DateTime, and a null EditValue
            // throws here.
            info.ProductionDate = (System.DateTime)GetEditValue(dateProduction);
            info.UseShelfLife = IsChecked(chkUseShelfLife) ? 1 : 0;
            // ShelfLife and ShelfLifeAlarm are read even when their check boxes are off, so the
            // Use flags, not the numbers, tell whether they apply.
            info.ShelfLife = ToInt32(GetCalcValue(calcShelfLife));
            info.ExpirationDate = (System.DateTime)GetEditValue(dateExpiration);
            info.Productionbatch = (string)TrimString(GetText(txtProductionBatch));
            info.UseShelfLifeAlarm = IsChecked(chkUseShelfLifeAlarm) ? 1 : 0;
            info.ShelfLifeAlarm = ToInt32(GetCalcValue(calcShelfLifeAlarm));
            info.UseStockAlarm = IsChecked(chkUseStockAlarm) ? 1 : 0;
            // The stock alarm keeps three decimal places instead of going through RoundValue like
            // the prices.
            info.StockAlarm = RoundToDigits(GetCalcValue(calcStockAlarm), 3);
            info.UseDiscountManual = IsChecked(chkUseDiscountManual) ? 1 : 0;
            info.UseDiscountAuto = IsChecked(chkUseDiscountAuto) ? 1 : 0;
            info.Status = IsChecked(chkStatus) ? 1 : 0;
            info.Memo = (string)TrimString(GetText(txtMemo));
            info.CustomField1 = (string)TrimString(GetText(txtCustomField1));
            info.CustomField2 = (string)TrimString(GetText(txtCustomField2));
            info.CustomField3 = (string)TrimString(GetText(txtCustomField3));
            info.CustomField4 = (string)TrimString(GetText(txtCustomField4));

            info.MultiCodeData = (System.Data.DataTable)LoadMultiCode(m_strMultiCode, info.Barcode);
            info.MultiCodeStr = (string)ReplaceText(m_strMultiCode, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26270), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26278));
            // MultiCode is set to 1 only when LoadMultiCode returns a table; otherwise it keeps
            // its default.
            if (info.MultiCodeData != null)
                info.MultiCode = 1;

            info.ImageModified = dlgGoodsImage.m_bModified;
            // ImageModified is copied as is, but image bytes are read only when the image dialog
            // reports a change and gives a non-empty new path.
            if (dlgGoodsImage.m_bModified && StringNotEquals(dlgGoodsImage.m_strNewImagePath, ""))
            {
                string extension = (string)GetFileExtension(dlgGoodsImage.m_strNewImagePath);
                // The stored image name is the current local time in ticks followed by whatever
                // GetFileExtension returns for the source path.
                info.ImageName = (string)ConcatTwo(GetNow().Ticks.ToString(), extension);
                System.IO.FileStream imageStream = new System.IO.FileStream(dlgGoodsImage.m_strNewImagePath, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                // The buffer is sized to the stream length and filled by one read call.
                info.ImageData = new byte[GetStreamLength(imageStream)];
                ReadStream(imageStream, info.ImageData, 0, (int)GetStreamLength(imageStream));
                CloseStream(imageStream);
            }

            // In edit mode the record carries the existing GoodsID and the stored latest cost,
            // replacing the value copied from SaleCost above.
            if (m_bIsEdit)
            {
                info.GoodsID = m_fEditInfo.GoodsID;
                info.LatestCost = m_fEditInfo.LatestCost;
            }

            return info;
        }



        private void BarcodeChanged(object sender, EventArgs e)
        {
        }



        private void UseIntegralCheckedChanged(object sender, EventArgs e)
        {
            // The integral price is editable only while chkUseIntegral is ticked; its value is
            // left as it is when it turns read-only.
            SetReadOnly(GetCalcProperties(calcIntegralPrice), !IsChecked(chkUseIntegral));
        }



        private void RetailPriceChanged(object sender, EventArgs e)
        {
            // If rounding changes the retail price, the rounded value is written back instead; the
            // member price is copied only on a pass where the value is already rounded.
            decimal price = RoundValue(GetCalcValue(calcRetailPrice));
            if (!AreEqual(price, GetCalcValue(calcRetailPrice)))
                SetCalcValue(calcRetailPrice, price);
            else
                SetCalcValue(calcMemberPrice, price);
            // Stores the profit rate of sale cost against retail price in the profit-rate field.
            SetCalcValue(calcProfitRate, CalcProfitRate(GetCalcValue(calcSaleCost), GetCalcValue(calcRetailPrice)));
        }



        private void SalePriceChanged(object sender, EventArgs e)
        {
            // Recomputes the profit rate from sale cost and retail price exactly as
            // RetailPriceChanged does, so changing either input keeps the rate current.
            SetCalcValue(calcProfitRate, CalcProfitRate(GetCalcValue(calcSaleCost), GetCalcValue(calcRetailPrice)));
        }



        private void ShelfLifeAlarmCheckedChanged(object sender, EventArgs e)
        {
            SetReadOnly(GetCalcProperties(calcShelfLifeAlarm), !IsChecked(chkUseShelfLifeAlarm));
        }



        private void ShelfLifeChanged(object sender, EventArgs e)
        {
            // A negative shelf life is reset to 0, and positive values pass untouched.
            if (IsLess(GetCalcValue(calcShelfLife), new decimal(0)))
                SetCalcValue(calcShelfLife, new decimal(0));
        }



        private void DateChanged(object sender, EventArgs e)
        {
            // A false m_bLoaded means the form is not ready or this handler is already updating a
            // field; clearing it before the writes below stops them from running this logic again,
            // and it is set back at the end.
            if (!m_bLoaded)
                return;

            m_bLoaded = false;
            // Production date or shelf life drives the expiration date, with times of day dropped,
            // e.g. production on 1 March with a shelf life of 30 gives 31 March.
            if (sender == (object)dateProduction || sender == (object)calcShelfLife)
            {
                System.DateTime productionDate = ((System.DateTime)GetEditValue(dateProduction)).Date;
                SetEditValue(dateExpiration, (object)productionDate.AddDays((double)ToInt32(GetCalcValue(calcShelfLife))));
            }
            else if (sender == (object)dateExpiration)
            {
                // Editing the expiration date recomputes shelf life as whole days between the two
                // dates, e.g. 1 March to 31 March gives 30, and an expiration before production
                // gives a negative count.
                System.DateTime expirationDate = ((System.DateTime)GetEditValue(dateExpiration)).Date;
                SetCalcValue(calcShelfLife, ToDecimal((long)expirationDate.Subtract(((System.DateTime)GetEditValue(dateProduction)).Date).TotalDays));
            }
            m_bLoaded = true;
        }



        private void StockBoundRadioChanged(object sender, EventArgs e)
        {
            // The stock alarm value is editable only while chkUseStockAlarm is ticked.
            SetReadOnly(GetCalcProperties(calcStockAlarm), !IsChecked(chkUseStockAlarm));
        }



        private void ShelfLifeAlarmChanged(object sender, EventArgs e)
        {
            // Clamps the alarm into the range 0 to the shelf life, e.g. with a shelf life of 30 an
            // entry of 45 becomes 30 and -5 becomes 0.
            if (IsLess(GetCalcValue(calcShelfLifeAlarm), new decimal(0)))
                SetCalcValue(calcShelfLifeAlarm, new decimal(0));
            if (IsGreater(GetCalcValue(calcShelfLifeAlarm), GetCalcValue(calcShelfLife)))
                SetCalcValue(calcShelfLifeAlarm, GetCalcValue(calcShelfLife));
        }



        private void UseShelfLifeCheckedChanged(object sender, EventArgs e)
        {
            // All shelf-life editors, including the alarm check box, become read-only together
            // when chkUseShelfLife is unticked.
            SetReadOnly(GetDateProperties(dateProduction), !IsChecked(chkUseShelfLife));
            SetReadOnly(GetCalcProperties(calcShelfLife), !IsChecked(chkUseShelfLife));
            SetReadOnly(GetDateProperties(dateExpiration), !IsChecked(chkUseShelfLife));
            SetReadOnly(GetCheckProperties(chkUseShelfLifeAlarm), !IsChecked(chkUseShelfLife));
            // When the alarm check box turns read-only it is also unticked, so CheckInput then
            // skips the shelf-life checks.
            if (IsRepositoryReadOnly(GetCheckProperties(chkUseShelfLifeAlarm)))
                SetChecked(chkUseShelfLifeAlarm, false);
        }



        internal static void DisposeObject(object target)
        {
            ((System.IDisposable)target).Dispose();
        }

        internal static object GetCalcProperties(object edit)
        {
            return ((DevExpress.XtraEditors.CalcEdit)edit).Properties;
        }

        internal static void BeginInitObject(object target)
        {
            ((System.ComponentModel.ISupportInitialize)target).BeginInit();
        }

        internal static object GetComboProperties(object edit)
        {
            return ((DevExpress.XtraEditors.ComboBoxEdit)edit).Properties;
        }

        internal static object GetTextProperties(object edit)
        {
            return ((DevExpress.XtraEditors.TextEdit)edit).Properties;
        }

        internal static object GetCheckProperties(object edit)
        {
            return ((DevExpress.XtraEditors.CheckEdit)edit).Properties;
        }

        internal static object GetDateProperties(object edit)
        {
            return ((DevExpress.XtraEditors.DateEdit)edit).Properties;
        }

        internal static object TrimString(object text)
        {
            // A null argument throws here, since Trim is called on the cast string.
            return ((string)text).Trim();
        }

        internal static object GetText(object edit)
        {
            return ((System.Windows.Forms.Control)edit).Text;
        }

        internal static bool StringNotEquals(object a, object b)
        {
            // Uses string value equality, so two nulls count as equal and null differs from "".
            return (string)a != (string)b;
        }

        internal static System.DateTime GetNow()
        {
            // Returns local time, which is what the image name's ticks are taken from.
            return System.DateTime.Now;
        }

        internal static void SetReadOnly(object properties, bool value)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItem)properties).ReadOnly = value;
        }

        internal static void SetCalcValue(object edit, decimal value)
        {
            ((DevExpress.XtraEditors.CalcEdit)edit).Value = value;
        }

        internal static void SetEditValue(object edit, object value)
        {
            ((DevExpress.XtraEditors.BaseEdit)edit).EditValue = value;
        }

        internal static void SetChecked(object edit, bool value)
        {
            ((DevExpress.XtraEditors.CheckEdit)edit).Checked = value;
        }

        internal static object GetVistaTimeProperties(object item)
        {
            return ((DevExpress.XtraEditors.Repository.RepositoryItemDateEdit)item).VistaTimeProperties;
        }
    }
}
