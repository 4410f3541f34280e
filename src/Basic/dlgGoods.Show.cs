/*
 * Opens the goods add/edit dialog and fills its controls from stored goods records. Show builds
 * the dialog, passes in the default type, edit ID and copy ID, and reports whether the user closed
 * it with OK. On load, the form wires its editor events. In edit mode it then fills every field
 * from the record for the current location and loads the image. After that it sets up the supplier
 * and type combos, marks itself loaded and, when a copy ID is set, overlays the copied record. In
 * add mode, leaving the goods number field looks that number up and fills the form through the
 * same ShowGoodsInfo path.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using ZalneNex;

using ZalneNex.Dev;

using eldaVex.Temp;
using eldaVex.Data;
using eldaVex.Data.Model;

namespace eldaVex.Basic
{
    public partial class dlgGoods : dlgBaseAddEdit
    {
        /// <summary>
        /// Returns true only when the dialog closes with DialogResult.OK; any other result,
        /// including Cancel, gives false.
        /// </summary>
        public static bool Show(int nDefaultType, int nEditID, int nCopyID)
        {
            dlgGoods dlg = new dlgGoods();
            dlg.m_nDefaultType = nDefaultType;

            // EditID is assigned only for positive IDs, so 0 or a negative value leaves the dialog
            // in its default add state.
            if (nEditID > 0)
            {
                dlg.EditID = nEditID;
            }

            dlg.m_nCopyID = nCopyID;

            return (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK);
        }

        void dlgGoods_Load(object sender, EventArgs e)
        {
            // Button editors and the goods number field get their handlers here on load.
            txtGoodsNo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(txtGoodsNo_ButtonClick);
            txtBarcode.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(txtBarCode_ButtonClick);
            txtName.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(txtMultiCode_ButtonClick);
            txtCustomField1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(btnFieldSet_ButtonClick);
            picGoods.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(btnImage_ButtonClick);
            txtGoodsNo.Leave += new EventHandler(textEdit_GoodsNo_Leave);

            txtUnit.ToolTip = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(70716);
            txtSpec.ToolTip = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26378);
            txtBrand.ToolTip = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(91646);

            // Both dates default to now; edit mode and a copied record overwrite them further
            // down.
            dateProduction.EditValue = DateTime.Now;
            dateExpiration.EditValue = DateTime.Now;

            // With KeyPreview on, the form's KeyDown handler sees keys before the focused control
            // does.
            this.KeyPreview = true;
            this.KeyDown += new KeyEventHandler(Edit_KeyDown);
            calcSaleCost.EditValueChanged += new EventHandler(SalePriceChanged);
            calcRetailPrice.EditValueChanged += new EventHandler(RetailPriceChanged);

            ConfigButton(true);
            InitHelp();

            // These defaults reach the supplier and type combos in add mode: supplier 0, an empty
            // name and type 0.
            int nSuppilerID = 0;
            int nGoodsType = 0;
            string strSupplierName = "";

            if (m_bIsEdit)
            {
                // In edit mode the record is read for the current location; the copy lookup below
                // passes only the ID.
                m_fEditInfo = (GoodsInfo)DataCRUD.GetGoodsInfo(this.m_nEditID, SysCfg.m_nCurrLocationID);

                GoodsInfo _info = m_fEditInfo;
                nGoodsType = _info.GoodsType;

                txtGoodsNo.Text = _info.GoodsNo; 
                txtBarcode.Text = _info.Barcode;
                txtName.Text = _info.Name;
                txtItem.Text = _info.Item;
                txtSpec.Text = _info.Spec;
                txtUnit.Text = _info.Unit;
                calcSaleCost.Value = (decimal)_info.SaleCost;
                calcTagPrice.Value = (decimal)_info.TagPrice;
                calcRetailPrice.Value = (decimal)_info.RetailPrice;
                calcMemberPrice.Value = (decimal)_info.MemberPrice;
                chkUseIntegral.Checked = (_info.UseIntegral > 0);
                calcIntegralPrice.Value = (decimal)_info.IntegralPrice;
                txtBrand.Text = _info.Brand;

                dateProduction.EditValue = _info.ProductionDate;
                calcShelfLife.Value = (decimal)(_info.ShelfLife);
                dateExpiration.EditValue = _info.ExpirationDate;
                chkUseShelfLifeAlarm.Checked = (_info.UseShelfLifeAlarm > 0);
                calcShelfLifeAlarm.Value = (decimal)_info.ShelfLifeAlarm;
                chkUseShelfLife.Checked = (_info.UseShelfLife > 0);
                txtProductionBatch.Text = _info.Productionbatch;

                chkUseStockAlarm.Checked = (_info.UseStockAlarm > 0);
                calcStockAlarm.Value = (decimal)_info.StockAlarm;

                chkUseDiscountManual.Checked = (_info.UseDiscountManual > 0);
                chkUseDiscountAuto.Checked = (_info.UseDiscountAuto > 0);
                // Status and Disable are always set as opposites. Status 1 checks Status; any
                // other value, e.g. 0 or 2, checks Disable.
                chkStatus.Checked = (_info.Status == 1);
                chkDisable.Checked = !(_info.Status == 1);

                txtCustomField1.Text = _info.CustomField1;
                txtCustomField2.Text = _info.CustomField2;
                txtCustomField3.Text = _info.CustomField3;
                txtCustomField4.Text = _info.CustomField4;

                txtMemo.Text = _info.Memo;
                // The multi-code string is rebuilt from the stored multi-code data together with
                // the barcode.
                this.m_strMultiCode = (string)DataCRUD.GetMultiCode(_info.MultiCodeData, _info.Barcode);

                // This block runs after the loaded values, so for special goods it overrides them.
                // The number becomes read-only, both discount options are forced off and locked,
                // and the goods is forced active with Status locked.
                if (ThisPublic.IsSpecialGoods(_info.GoodsID))
                {
                    txtGoodsNo.Properties.ReadOnly = true;

                    chkUseDiscountManual.Checked = false;
                    chkUseDiscountManual.Enabled = false;
                    chkUseDiscountAuto.Checked = false;
                    chkUseDiscountAuto.Enabled = false;

                    chkStatus.Checked = true;
                    chkStatus.Enabled = false;
                    chkDisable.Checked = false;
                    chkDisable.Enabled = false;
                }

                nSuppilerID = _info.SupplierID;
                strSupplierName = _info.SupplierName;

                dlgGoodsImage.m_strImageName = _info.ImageName;
                // An image is looked up only when a name is stored. An empty path returned from
                // GetAttatchFile means no file, and the picture is left unset.
                if (!string.IsNullOrEmpty(dlgGoodsImage.m_strImageName))
                {
                    string strImagePath = (string)dlgGoodsImage.GetAttatchFile(_info.GoodsID, _info.ImageName, _info.ImageData);
                    if (strImagePath != "")
                    {
                        dlgGoodsImage.m_strImagePath = strImagePath;
                        dlgGoodsImage.m_ImageSave = (Image)Image.FromFile(strImagePath);
                        picGoods.Image = dlgGoodsImage.m_ImageSave;
                    }
                }

                // The stock quantity control is filled for the edited goods at the current
                // location.
                ThisPublic.InitComboStockQuantity(ucGoodsStock, m_nEditID, SysCfg.m_nCurrLocationID);
            }

            ThisPublic.InitComboSupplier(cmbSupplier, nSuppilerID, strSupplierName);
            cmbGoodsType.EditID = nGoodsType;
            // The image modified flag is reset after loading, so it starts false whatever the load
            // did to the image.
            dlgGoodsImage.m_bModified = false;
            // m_bLoaded is set only after the fields are filled, so Leave events on the goods
            // number raised during loading are ignored by textEdit_GoodsNo_Leave.
            m_bLoaded = true;

            // DateChanged is called directly, as if the production date had changed, so it runs
            // against the values just loaded.
            DateChanged(dateProduction, EventArgs.Empty);

            // The copy is applied last, so its values replace the defaults or loaded values;
            // ShowGoodsInfo also tags txtName with the copied goods ID.
            if (this.m_nCopyID > 0)
            {
                GoodsInfo _copyInfo = (GoodsInfo)DataCRUD.GetGoodsInfo(this.m_nCopyID);
                if (_copyInfo != null)
                {
                    ShowGoodsInfo(_copyInfo, null);
                }
            }
        }

        /// <summary>
        /// The lookup runs only in add mode after loading. Each time it clears txtName.Tag, so an
        /// ID left from an earlier match is dropped even when the number is blank or not found.
        /// </summary>
        void textEdit_GoodsNo_Leave(object sender, EventArgs e)
        {
            if (!m_bLoaded)
            {
                return;
            }

            if (m_bIsEdit)
            {
                return;
            }

            string strGoodsNo = txtGoodsNo.Text.Trim();
            txtName.Tag = null;

            if (strGoodsNo == "")
            {
                return;
            }

            // A match fills the whole form from the existing goods and tags txtName with its ID.
            GoodsInfo info = (GoodsInfo)DataCRUD.GetGoodsInfo(strGoodsNo);
            if (info != null)
            {
                ShowGoodsInfo(info, txtGoodsNo);
            }
        }

        /// <summary>
        /// Fills the form from a goods record, including the type combo and txtName.Tag. With a
        /// null record no field changes and the stock control is reset for goods ID 0.
        /// </summary>
        private void ShowGoodsInfo(GoodsInfo _info, object sender)
        {
            int nGoodsID = 0;

            if (_info != null)
            {
                nGoodsID = _info.GoodsID;

                cmbGoodsType.EditID = _info.GoodsType;
                txtGoodsNo.Text = _info.GoodsNo;
                txtBarcode.Text = _info.Barcode;
                txtName.Text = _info.Name;
                txtName.Tag = _info.GoodsID;
                txtItem.Text = _info.Item;
                txtSpec.Text = _info.Spec;
                txtUnit.Text = _info.Unit;
                calcSaleCost.Value = (decimal)_info.SaleCost;
                calcTagPrice.Value = (decimal)_info.TagPrice;
                calcRetailPrice.Value = (decimal)_info.RetailPrice;
                calcMemberPrice.Value = (decimal)_info.MemberPrice;
                chkUseIntegral.Checked = (_info.UseIntegral > 0);
                calcIntegralPrice.Value = (decimal)_info.IntegralPrice;
                txtBrand.Text = _info.Brand;

                dateProduction.EditValue = _info.ProductionDate;
                calcShelfLife.Value = (decimal)_info.ShelfLife;
                dateExpiration.EditValue = _info.ExpirationDate;
                chkUseShelfLifeAlarm.Checked = (_info.UseShelfLifeAlarm > 0);
                calcShelfLifeAlarm.Value = (decimal)_info.ShelfLifeAlarm;
                chkUseShelfLife.Checked = (_info.UseShelfLife > 0);
                txtProductionBatch.Text = _info.Productionbatch;

                chkUseStockAlarm.Checked = (_info.UseStockAlarm > 0);
                calcStockAlarm.Value = (decimal)_info.StockAlarm;

                chkUseDiscountManual.Checked = (_info.UseDiscountManual > 0);
                chkUseDiscountAuto.Checked = (_info.UseDiscountAuto > 0);
                chkStatus.Checked = (_info.Status == 1);
                chkDisable.Checked = !(_info.Status == 1);

                txtCustomField1.Text = _info.CustomField1;
                txtCustomField2.Text = _info.CustomField2;
                txtCustomField3.Text = _info.CustomField3;
                txtCustomField4.Text = _info.CustomField4;

                txtMemo.Text = _info.Memo;
                this.m_strMultiCode = (string)DataCRUD.GetMultiCode(_info.MultiCodeData, _info.Barcode);

                // Here special goods are checked by number rather than ID, and only the manual
                // discount option is forced off and locked.
                if (ThisPublic.IsSpecialGoods(_info.GoodsNo))
                {
                    chkUseDiscountManual.Checked = false;
                    chkUseDiscountManual.Enabled = false;
                }
            }

            // Stock quantities are loaded with location 0, whereas edit mode in the load handler
            // passes the current location.
            ThisPublic.InitComboStockQuantity(ucGoodsStock, nGoodsID, 0);
        }
    }
}
