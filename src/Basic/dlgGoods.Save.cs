/*
 * A partial form class for the goods add/edit dialog: it handles the editor buttons (image, custom
 * fields, extra codes, barcode and goods number), moves between inputs on Enter, and writes the
 * record. Numbers generated by the barcode and goods-number buttons are kept in m_strNewBarCode
 * and m_strNewGoodsNo, and the save step reads them again later. btnSave_Click validates and then
 * calls Exec. Add and Edit each open a transaction, store a typed-in supplier, save the goods
 * record, and roll back on failure. On success they update the sequence counters through
 * SaveGoodsNoAndBarCode and then commit.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.DXErrorProvider;
using ZalneNex.Utility;
using eldaVex.Temp;
using eldaVex.Data;
using eldaVex.Data.Model;

namespace eldaVex.Basic
{
    public partial class dlgGoods : dlgBaseAddEdit
    {
        /// <summary>
        /// Only the button at index 1 opens the image dialog. The picture box changes only when the
        /// dialog returns true and reports a modification, so cancelling keeps the current image.
        /// </summary>
        void btnImage_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Index != 1)
            {
                return;
            }
            if (dlgGoodsImage.Show() && dlgGoodsImage.m_bModified)
            {
                picGoods.Image = dlgGoodsImage.m_ImageSave;
            }
        }

        /// <summary>
        /// byte 转换为图片
        /// </summary>
        /// <param name="data">byte数据</param>
        /// <returns>返回Image</returns>
        public static Image ByteToImage(byte[] data)
        {
            Image image = null;
            // Null input returns null. A stream that GDI+ cannot decode is logged and also returns
            // null, so callers get the same result in both cases.
            if (data == null)
                return null;
            try
            {
                System.IO.MemoryStream ms = new System.IO.MemoryStream(data);
                // GDI+ images read from a stream need that stream for their whole lifetime, so it stays open.
                image = Image.FromStream(ms);
                return image;
            }
            catch (Exception e)
            {
                ZalneNex.PublicFunc.ShowLog(e, System.Reflection.MethodBase.GetCurrentMethod(), new string[] { });
            }
            return null;
        }
        /// <summary>
        /// 图片转换为byte
        /// </summary>
        /// <param name="img">Image 图片</param>
        /// <returns>返回byte[]</returns>
        public static byte[] ImageToByte(Image img)
        {
            byte[] data = null;
            if (img == null)
                return null;
            try
            {
                System.IO.MemoryStream ms = new System.IO.MemoryStream();
                // Saving in the image's RawFormat keeps the encoding it was loaded with, such as
                // JPEG staying JPEG.
                img.Save(ms, img.RawFormat);
                ms.Close();
                data = ms.GetBuffer();
                return data;
            }
            catch (Exception e)
            {
                ZalneNex.PublicFunc.ShowLog(e, System.Reflection.MethodBase.GetCurrentMethod(), new string[] { });
            }
            return null;
        }

        void btnFieldSet_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // After the field dialog confirms, false skips reloading from DataCRUD and applies the
            // SysCfg values already in memory.
            if (dlgCustomField.Show())
            {
                ConfigButton(false);
            }
        }

        /// <summary>
        /// 配置界面相应文字
        /// </summary>
        void ConfigButton(bool enable)
        {
            // True reloads the custom field settings first. In both cases each of the four text
            // boxes is writable only while its SysCfg flag is set.
            if (enable)
            {
                DataCRUD.GetCustomField();
            }
            txtCustomField1.Properties.ReadOnly = !SysCfg.m_bUseField1;
            txtCustomField2.Properties.ReadOnly = !SysCfg.m_bUseField2;
            txtCustomField3.Properties.ReadOnly = !SysCfg.m_bUseField3;
            txtCustomField4.Properties.ReadOnly = !SysCfg.m_bUseField4;
            // An enabled field's label is its configured name plus a shared suffix string. A
            // disabled field shows its own fixed text instead.
            lblCustomField1.Text = SysCfg.m_bUseField1 ? SysCfg.m_strField1 + TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26888) : TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(129708);
            lblCustomField2.Text = SysCfg.m_bUseField2 ? SysCfg.m_strField2 + TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26888) : TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(129726);
            lblCustomField3.Text = SysCfg.m_bUseField3 ? SysCfg.m_strField3 + TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26888) : TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(129744);
            lblCustomField4.Text = SysCfg.m_bUseField4 ? SysCfg.m_strField4 + TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26888) : TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(129762);
        }

        void txtMultiCode_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The dialog receives the trimmed name and barcode and the current multi-code string;
            // m_strMultiCode is replaced only when the dialog returns true.
            if (dlgMultiCode.Show(txtName.Text.Trim(), txtBarcode.Text.Trim(), m_strMultiCode))
            {
                m_strMultiCode = dlgMultiCode.m_strMultiCode;
            }
        }

        void txtBarCode_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Button 0 generates a barcode; any other button opens the barcode setup dialog and
            // returns without changing the text.
            if (e.Button.Index != 0)
            {
                dlgBarCodeNoSetup.Show();
                return;
            }
            // The generated code is kept so the save step can check whether the saved barcode is
            // still this one before advancing the stored counter. DoEvents lets the box repaint at
            // once.
            m_strNewBarCode = ThisPublic.GetEAN13Code(DataCRUD.GetBarCodePrifix(), DataCRUD.GetLastBarCodeNo());
            txtBarcode.Text = m_strNewBarCode;
            Application.DoEvents();
        }

        void txtGoodsNo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Index != 0)
            {
                dlgGoodsNoSetup.Show();
                return;
            }
            NewGoodsNo();
        }

        void NewGoodsNo()
        {
            // The new number is remembered in m_strNewGoodsNo for the same check in
            // SaveGoodsNoAndBarCode.
            m_strNewGoodsNo = DataCRUD.GetLastGoodsNo().ToString();
            txtGoodsNo.Text = m_strNewGoodsNo;
            Application.DoEvents();
        }

        void InitHelp()
        {
            HelpManager.Instance.Add(this, HelpType.商品增加);
            HelpManager.Instance.AddClick(btnHelp, HelpType.商品增加);
        }

        void Edit_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter is handled; other keys fall through untouched.
            if (e.KeyCode != Keys.Return)
            {
                return;
            }
            Console.WriteLine(chkUseIntegral.EditValue + TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(481596));
            // The parser is created on the first Enter and reused; the array gives it the input
            // controls in a fixed order, so a new control must be added there to take part.
            if (m_keyDownParser == null)
            {
                m_keyDownParser = new DevKeyDownParser(new BaseEdit[] {
                    txtGoodsNo, txtBarcode, txtName, txtItem, txtSpec, txtUnit, calcSaleCost, calcTagPrice,
                    calcRetailPrice, calcMemberPrice, chkUseIntegral, calcIntegralPrice, cmbSupplier, txtBrand, chkUseShelfLife, dateProduction,
                    calcShelfLife, dateExpiration, chkUseShelfLifeAlarm, calcShelfLifeAlarm, txtProductionBatch, chkUseStockAlarm, calcStockAlarm, chkUseDiscountManual,
                    chkUseDiscountAuto, chkStatus, chkDisable, txtCustomField1, txtCustomField2, txtCustomField3, txtCustomField4, txtMemo });
            }
            m_keyDownParser.ParseKeyDown(e);
        }

        void SetEditable(bool bEnable)
        {
            // Only these four inputs switch between read-only and editable.
            txtItem.Properties.ReadOnly = !bEnable;
            cmbSupplier.Properties.ReadOnly = !bEnable;
            txtSpec.Properties.ReadOnly = !bEnable;
            txtUnit.Properties.ReadOnly = !bEnable;
        }

        void btnSave_Click(object sender, EventArgs e)
        {
            // Exec runs only after CheckInput passes. Its result is not checked, so the image
            // modified flag is reset whether or not the save succeeded.
            if (!CheckInput())
            {
                return;
            }
            Exec();
            dlgGoodsImage.m_bModified = false;
        }

        void ResetInput()
        {
            txtItem.Text = "";
            // Only the item and the two price fields are cleared after an add; the other fields
            // keep their values for the next entry.
            calcSaleCost.Value = 0;
            calcRetailPrice.Value = 0;
        }

        public void SaveSupplier(ComboBoxEdit combo)
        {
            // A selected index of 0 or more means an existing supplier was picked, so nothing is
            // saved. Blank text is also skipped.
            if (combo.SelectedIndex >= 0)
            {
                return;
            }
            if (combo.Text.Trim() != "")
            {
                Application.DoEvents();
                int supplierID = DataCRUD.SaveSupplierInfo(combo.Text.Trim());
                // A positive id means the supplier was stored, and the combo is rebuilt with that
                // id.
                if (supplierID > 0)
                {
                    ThisPublic.InitComboSupplier(combo, supplierID, "");
                }
            }
        }

        protected override bool Add()
        {
            // The supplier save, goods save and counter updates share one transaction. A goods
            // save returning 0 or less rolls all of them back, including a supplier just inserted.
            DataMgrSql.Instance.BeginTrans();
            SaveSupplier(cmbSupplier);
            GoodsInfo properties = GetInfo();
            // Add saves under the record's own GoodsNo.
            if (DataCRUD.SaveGoodsInfo(properties, properties.GoodsNo) <= 0)
            {
                DataMgrSql.Instance.Rollback();
                ZalneNex.Dev.PublicFunc.MsgError(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(129794));
                return false;
            }
            SaveGoodsNoAndBarCode(m_strNewGoodsNo, m_strNewBarCode, properties);
            DataMgrSql.Instance.Commit();
            // After a successful add the dialog stays open for the next entry and focus returns to
            // the goods number.
            ResetInput();
            dlg_trans_main.Instance.RefreshAllForm();
            ZalneNex.Dev.PublicFunc.MsgSuccess(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(129780));
            txtGoodsNo.Focus();
            DataCRUD.SaveLog(LogType.AddProduct, properties.GoodsNo);
            return true;
        }

        public static void SaveGoodsNoAndBarCode(string strNewGoodsNo, string strNewBarCode, GoodsInfo info)
        {
            // A counter advances only when a number was generated and the saved record still uses
            // it. For example, with generated 1005 and a saved GoodsNo of 2000, SaveLastGoodsNo is
            // not called.
            if (strNewGoodsNo != "" && string.Equals(strNewGoodsNo, info.GoodsNo))
            {
                DataCRUD.SaveLastGoodsNo();
            }
            if (strNewBarCode != "" && string.Equals(strNewBarCode, info.Barcode))
            {
                DataCRUD.SaveLastBarCodeNo();
            }
        }

        protected override bool Edit()
        {
            DataMgrSql.Instance.BeginTrans();
            SaveSupplier(cmbSupplier);
            GoodsInfo info = GetInfo();
            // Edit passes the original GoodsNo from m_fEditInfo as the key, so the number can be
            // changed in the form.
            if (DataCRUD.SaveGoodsInfo(info, m_fEditInfo.GoodsNo) <= 0)
            {
                DataMgrSql.Instance.Rollback();
                ZalneNex.Dev.PublicFunc.MsgError(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(129830));
                return false;
            }
            SaveGoodsNoAndBarCode(m_strNewGoodsNo, m_strNewBarCode, info);
            DataMgrSql.Instance.Commit();
            ZalneNex.Dev.PublicFunc.MsgSuccess(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(129816));
            // Unlike Add, a successful edit closes the dialog with OK.
            DialogResult = DialogResult.OK;
            // The log entry joins the old and the new goods number with a separator string.
            DataCRUD.SaveLog(LogType.EditProduct,
                m_fEditInfo.GoodsNo + TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(481614) + info.GoodsNo);
            return true;
        }
    }
}
