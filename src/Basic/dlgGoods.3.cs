using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using ZalneNex;
using ZalneNex.Log;
using ZalneNex.Data;
using ZalneNex.Data.Code;
using ZalneNex.Func;
using ZalneNex.Define;

using ZalneNex.Dev;

using eldaVex.BaseForm;
using eldaVex.Temp;
using eldaVex.Data;
using eldaVex.Data.Model;

namespace eldaVex.Basic
{
    public partial class dlgGoods : dlgBaseAddEdit
    {
        /// <summary>
        /// Opens the dialog modally and returns true only when it closes with OK. An nEditID of 0
        /// or less opens it for adding; an nCopyID above 0 pre-fills it from that product.
        /// </summary>
        public static bool Show(int nDefaultType, int nEditID, int nCopyID)
        {
            dlgGoods dlg = new dlgGoods();
            dlg.m_nDefaultType = nDefaultType;

            if (nEditID > 0)
            {
                dlg.SetEditID(nEditID);
            }

            // The copy source is applied only at the end of loading, so it overrides the defaults
            // set there.
            dlg.m_nCopyID = nCopyID;

            return (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK);
        }

        void dlgGoods_Load(object sender, EventArgs e)
        {
            textEdit_GoodsNo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(textEdit_GoodsNo_ButtonClick);
            textEdit_Barcode.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(textEdit_Barcode_ButtonClick);
            textEdit_Name.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(textEdit_Name_ButtonClick);
            textEdit_CustomField1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(textEdit_CustomField1_ButtonClick);
            picEdit_Image.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(picEdit_Image_ButtonClick);
            // Leaving the number box may fill the whole form from an existing product with that
            // number (see textEdit_GoodsNo_Leave).
            textEdit_GoodsNo.Leave += new EventHandler(textEdit_GoodsNo_Leave);

            textEdit_Unit.ToolTip = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(70716);
            textEdit_Spec.ToolTip = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26378);
            textEdit_Brand.ToolTip = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(91646);

            // These defaults apply when adding; editing replaces them with the stored dates.
            dateEdit_ProductionDate.EditValue = DateTime.Now;
            dateEdit_Expir.EditValue = DateTime.Now;

            this.KeyPreview = true;
            this.KeyDown += new KeyEventHandler(dlgGoods_KeyDown);
            spinEdit_SaleCost.EditValueChanged += new EventHandler(spinEdit_SaleCost_EditValueChanged);
            spinEdit_RetailPrice.EditValueChanged += new EventHandler(spinEdit_RetailPrice_EditValueChanged);

            ShowCustomFields(true);
            InitControls();

            int nSuppilerID = 0;
            int nGoodsType = 0;
            string strSupplierName = "";

            if (m_bIsEdit)
            {
                // Reads the product for the current location, so the stock shown further down
                // matches that location.
                m_fEditInfo = (GoodsInfo)GoodsFunc.GetInfo(this.m_nEditID, SysCfg.m_nCurrLocationID);

                GoodsInfo _info = m_fEditInfo;
                nGoodsType = _info.GoodsType;

                textEdit_GoodsNo.Text = _info.GoodsNo; 
                textEdit_Barcode.Text = _info.Barcode;
                textEdit_Name.Text = _info.Name;
                textEdit_Item.Text = _info.Item;
                textEdit_Spec.Text = _info.Spec;
                textEdit_Unit.Text = _info.Unit;
                spinEdit_SaleCost.Value = (decimal)_info.SaleCost;
                spinEdit_TagPrice.Value = (decimal)_info.TagPrice;
                spinEdit_RetailPrice.Value = (decimal)_info.RetailPrice;
                spinEdit_MemberPrice.Value = (decimal)_info.MemberPrice;
                checkEdit_useIntegral.Checked = (_info.UseIntegral > 0);
                spinEdit_IntegralPrice.Value = (decimal)_info.IntegralPrice;
                textEdit_Brand.Text = _info.Brand;

                dateEdit_ProductionDate.EditValue = _info.ProductionDate;
                spinEdit_ShelfLife.Value = (decimal)(_info.ShelfLife);
                dateEdit_Expir.EditValue = _info.ExpirationDate;
                checkEdit_useDiscountDirect.Checked = (_info.UseShelfLifeAlarm > 0);
                spinEdit_ShelfLifeAlarm.Value = (decimal)_info.ShelfLifeAlarm;
                checkEdit_useShelfLife.Checked = (_info.UseShelfLife > 0);
                textEdit_Productionbatch.Text = _info.Productionbatch;

                checkEdit_useStockAlarm.Checked = (_info.UseStockAlarm > 0);
                spinEdit_StockAlarm.Value = (decimal)_info.StockAlarm;

                checkEdit_useDiscountManual.Checked = (_info.UseDiscountManual > 0);
                checkEdit_useDiscountAuto.Checked = (_info.UseDiscountAuto > 0);
                // Only a Status of 1 counts as enabled; any other value checks Disable.
                checkEdit_Enable.Checked = (_info.Status == 1);
                checkEdit_Disable.Checked = !(_info.Status == 1);

                textEdit_CustomField1.Text = _info.CustomField1;
                textEdit_CustomField2.Text = _info.CustomField2;
                textEdit_CustomField3.Text = _info.CustomField3;
                textEdit_CustomField4.Text = _info.CustomField4;

                memoEdit_Memo.Text = _info.Memo;
                this.m_strMultiCode = (string)GoodsFunc.GetMultiCode(_info.MultiCodeData, _info.Barcode);

                // Reserved products keep their number, cannot use discounts and always stay
                // enabled. These values override what was just loaded.
                if (GoodsFunc.IsReserved(_info.GoodsID))
                {
                    textEdit_GoodsNo.Properties.ReadOnly = true;

                    checkEdit_useDiscountManual.Checked = false;
                    checkEdit_useDiscountManual.Enabled = false;
                    checkEdit_useDiscountAuto.Checked = false;
                    checkEdit_useDiscountAuto.Enabled = false;

                    checkEdit_Enable.Checked = true;
                    checkEdit_Enable.Enabled = false;
                    checkEdit_Disable.Checked = false;
                    checkEdit_Disable.Enabled = false;
                }

                nSuppilerID = _info.SupplierID;
                strSupplierName = _info.SupplierName;

                dlgGoodsImage.m_strImageName = _info.ImageName;
                if (!string.IsNullOrEmpty(dlgGoodsImage.m_strImageName))
                {
                    string strImagePath = (string)GoodsFunc.GetImagePath(_info.GoodsID, _info.ImageName, _info.ImageData);
                    // An empty path means no image file could be produced, so the picture box
                    // stays empty.
                    if (strImagePath != "")
                    {
                        dlgGoodsImage.m_strImagePath = strImagePath;
                        dlgGoodsImage.m_ImageSave = (Image)Func.LoadImage(strImagePath);
                        picEdit_Image.Image = dlgGoodsImage.m_ImageSave;
                    }
                }

                // Without this call, the stock grid would stay empty in edit mode.
                ucGoodsStock.LoadData(m_nEditID, SysCfg.m_nCurrLocationID);
            }

            ucSuppiler.SetValue(nSuppilerID, strSupplierName);
            // The goods type is used directly as the combo index, so the combo items must follow
            // the type values in order.
            comboBoxEdit_GoodsType.SelectedIndex = nGoodsType;
            // Loading an image above must not count as a user change, so the flag is reset after
            // all filling is done.
            dlgGoodsImage.m_bModified = false;
            // From here on, leaving the number box triggers a product lookup.
            m_bLoaded = true;

            // Runs the production-date handler once by hand, now that the form holds its final
            // dates. Setting EditValue earlier may have raised it before loading was complete.
            dateEdit_ProductionDate_EditValueChanged(dateEdit_ProductionDate, EventArgs.Empty);

            if (this.m_nCopyID > 0)
            {
                // Unlike the edit path, this lookup passes no location.
                GoodsInfo _copyInfo = (GoodsInfo)GoodsFunc.GetInfo(this.m_nCopyID);
                if (_copyInfo != null)
                {
                    ShowGoodsInfo(_copyInfo, null);
                }
            }
        }

        void textEdit_GoodsNo_Leave(object sender, EventArgs e)
        {
            // Focus can leave the box while the form is still being filled; no lookup is done
            // then.
            if (!m_bLoaded)
            {
                return;
            }

            // In edit mode the number belongs to the product being edited, so it is never looked
            // up.
            if (m_bIsEdit)
            {
                return;
            }

            string strGoodsNo = textEdit_GoodsNo.Text.Trim();
            // Cleared before the lookup, so a GoodsID from an earlier match does not remain when
            // the new number matches nothing.
            textEdit_Name.Tag = null;

            // A blank or whitespace-only number leaves the form as it is.
            if (strGoodsNo == "")
            {
                return;
            }

            GoodsInfo info = (GoodsInfo)GoodsFunc.GetInfoByGoodsNo(strGoodsNo);
            if (info != null)
            {
                ShowGoodsInfo(info, textEdit_GoodsNo);
            }
        }

        /// <summary>
        /// Fills the form from _info without touching supplier or image. A null _info leaves the
        /// fields as they are, but the stock grid is still reloaded with ID 0.
        /// </summary>
        private void ShowGoodsInfo(GoodsInfo _info, object sender)
        {
            int nGoodsID = 0;

            if (_info != null)
            {
                nGoodsID = _info.GoodsID;

                comboBoxEdit_GoodsType.SelectedIndex = _info.GoodsType;
                textEdit_GoodsNo.Text = _info.GoodsNo;
                textEdit_Barcode.Text = _info.Barcode;
                textEdit_Name.Text = _info.Name;
                // Tag keeps the GoodsID of the product the form was filled from.
                textEdit_Name.Tag = _info.GoodsID;
                textEdit_Item.Text = _info.Item;
                textEdit_Spec.Text = _info.Spec;
                textEdit_Unit.Text = _info.Unit;
                spinEdit_SaleCost.Value = (decimal)_info.SaleCost;
                spinEdit_TagPrice.Value = (decimal)_info.TagPrice;
                spinEdit_RetailPrice.Value = (decimal)_info.RetailPrice;
                spinEdit_MemberPrice.Value = (decimal)_info.MemberPrice;
                checkEdit_useIntegral.Checked = (_info.UseIntegral > 0);
                spinEdit_IntegralPrice.Value = (decimal)_info.IntegralPrice;
                textEdit_Brand.Text = _info.Brand;

                dateEdit_ProductionDate.EditValue = _info.ProductionDate;
                spinEdit_ShelfLife.Value = (decimal)_info.ShelfLife;
                dateEdit_Expir.EditValue = _info.ExpirationDate;
                checkEdit_useDiscountDirect.Checked = (_info.UseShelfLifeAlarm > 0);
                spinEdit_ShelfLifeAlarm.Value = (decimal)_info.ShelfLifeAlarm;
                checkEdit_useShelfLife.Checked = (_info.UseShelfLife > 0);
                textEdit_Productionbatch.Text = _info.Productionbatch;

                checkEdit_useStockAlarm.Checked = (_info.UseStockAlarm > 0);
                spinEdit_StockAlarm.Value = (decimal)_info.StockAlarm;

                checkEdit_useDiscountManual.Checked = (_info.UseDiscountManual > 0);
                checkEdit_useDiscountAuto.Checked = (_info.UseDiscountAuto > 0);
                checkEdit_Enable.Checked = (_info.Status == 1);
                checkEdit_Disable.Checked = !(_info.Status == 1);

                textEdit_CustomField1.Text = _info.CustomField1;
                textEdit_CustomField2.Text = _info.CustomField2;
                textEdit_CustomField3.Text = _info.CustomField3;
                textEdit_CustomField4.Text = _info.CustomField4;

                memoEdit_Memo.Text = _info.Memo;
                this.m_strMultiCode = (string)GoodsFunc.GetMultiCode(_info.MultiCodeData, _info.Barcode);

                // The reserved check here uses the number, not the ID, and only the manual
                // discount is locked.
                if (GoodsFunc.IsReservedGoodsNo(_info.GoodsNo))
                {
                    checkEdit_useDiscountManual.Checked = false;
                    checkEdit_useDiscountManual.Enabled = false;
                }
            }

            // Passes location 0 rather than the current location that the edit path uses.
            ucGoodsStock.LoadData(nGoodsID, 0);
        }
    }
}
