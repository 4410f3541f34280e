/*
 * Gathers the product form's control values into a ProductInfo record, checks the reference and
 * name before saving, and handles the product picture. A picture chosen through the file dialog or
 * dropped onto the picture box goes through LoadImage, which sets m_strNewImagePath. GetInfo later
 * compares that path with m_strImagePath to decide whether to read the file's bytes. The tax combo
 * fills in a tax-inclusive price. The buy-price editor recalculates markup and gross margin, and
 * it clears the shared m_bSetParam flag while it writes those values and restores it afterwards.
 */
using System;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace eldaVex.Administraton
{
    public partial class dlgProductAdd : eldaVex.Temp.dlgBaseAddEdit
    {
        /// <summary>
        /// Builds a new ProductInfo from the current control values. Text fields are trimmed, check
        /// boxes become 1 or 0, and the minimum and maximum are rounded to three places, so 2.34567
        /// is stored as 2.346.
        /// </summary>
        public eldaVex.Data.Model.ProductInfo GetInfo()
        {
            eldaVex.Data.Model.ProductInfo info = new eldaVex.Data.Model.ProductInfo();

            info.ID = m_nEditID;

            //------------------------
            ZalneNex.ItemKeyValue<int, string> tax = cboTaxType.SelectedItem as ZalneNex.ItemKeyValue<int, string>;
            // If no item is selected, or the item is not an ItemKeyValue<int, string>, TaxID keeps
            // its default.
            if (tax != null)
            {
                info.TaxID = tax.Key;
            }

            info.CategoryID = ctlGoodsType.ID;
            info.Name = txtName.Text.Trim();
            info.Reference = txtRefer.Text.Trim();
            info.Barcode = txt_AutoAddBarcode.Text.Trim();
            info.InnerCode = txtInnerCode.Text.Trim();
            info.Memo = textMemo.Text.Trim();
            info.BuyPrice = speBuyPrice.Value;
            info.SellPrice = speSellPrice.Value;
            info.SellTaxPrice = calcPriceWithTax.Value;
            info.IncludeCagegory = CheckPrice.Checked ? 1 : 0;
            info.OrderNo = Convert.ToInt32(txtOrderNumber2.Value);
            info.Minimum = Math.Round(speMini.Value, 3);
            info.Maximum = Math.Round(speMax.Value, 3);
            info.VariablePrice = chkVariablePrice.Checked ? 1 : 0;
            info.ServiceItem = chkDiscount.Checked ? 1 : 0;

            info.OnSale = chkCheap.Checked ? (short)1 : (short)0;

            info.TextTipMessage = txtTipMessage.Text.Trim();

            info.ButtonColor = colorGoods.Color.ToArgb();
            // The button captions are stored without trimming, so leading and trailing spaces are
            // kept.
            info.ButtonText1 = txtButtonText.Text;

            info.ButtonColor2 = colorGoods2.Color.ToArgb();
            info.ButtonText2 = txtButtonText2.Text;

            // ImageModified is also true when the image was cleared (new path ""). In that case no
            // image name or data is set.
            info.ImageModified = m_strImagePath != m_strNewImagePath;
            if (info.ImageModified && m_strNewImagePath != "")
            {
                // The stored name is the current tick count plus the source file's extension, such
                // as ".png".
                info.ImageName = DateTime.Now.Ticks.ToString() + Path.GetExtension(m_strNewImagePath);

                // The whole file is read into memory. LoadImage limits files to 10 MB, so the
                // length fits the int cast.
                Stream ms = new FileStream(m_strNewImagePath, FileMode.Open, FileAccess.Read);
                info.ImageData = new byte[ms.Length];
                ms.Read(info.ImageData, 0, (int)ms.Length);
                ms.Close();
            }


            return info;
        }

        /// <summary>
        /// Checks the reference first and then the name. Each must be non-empty and must not be
        /// reported as existing in pro_product for the value and m_nEditID. The first failure shows
        /// its message on that field and returns false.
        /// </summary>
        protected bool CheckInput()
        {
            string strRef = txtRefer.Text.Trim();

            if (ZalneNex.Dev.DevFunc.TextEditMsgEmpty(txtRefer, Resources.DataFormat.message103))
                return false;

            if (eldaVex.Data.DataMgrSql.Instance.IsExist("pro_product", "Reference", strRef, m_nEditID) > 0)
            {
                ZalneNex.Dev.DevFunc.TextEditMsgError(txtRefer, Resources.DataFormat.message07);
                return false;
            }

            string strName = txtName.Text.Trim();

            if (ZalneNex.Dev.DevFunc.TextEditMsgEmpty(txtName, Resources.DataFormat.message103))
                return false;

            if (eldaVex.Data.DataMgrSql.Instance.IsExist("pro_product", "Name", strName, m_nEditID) > 0)
            {
                ZalneNex.Dev.DevFunc.TextEditMsgError(txtName, Resources.DataFormat.message06);
                return false;
            }
            return true;
        }

        private void btnExec_Click(object sender, EventArgs e)
        {
            Exec();
        }

        private void btnSelectImage_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd;
            ofd = new OpenFileDialog();
            ofd.Title = "Select Image";
            ofd.Filter = Resources.DataFormat.message105;
            if (DialogResult.OK == ofd.ShowDialog())
            {
                string strImage = ofd.FileName;
                LoadImage(strImage);
            }
        }

        private void btnClearImage_Click(object sender, EventArgs e)
        {
            pcbIcon.Image = null;
            // With the path emptied, GetInfo reports the image as modified whenever an original
            // image path existed.
            m_strNewImagePath = "";
        }

        private void LoadImage(string strImage)
        {
            try
            {
                FileInfo fi = new FileInfo(strImage);
                // 10485760 bytes is 10 MB. The message shows the size in megabytes, so a
                // 15728640-byte file is shown as 15.
                if (10485760 < fi.Length)
                {
                    ZalneNex.PublicFunc.MsgError(string.Format(Resources.DataFormat.message104, fi.Length / 1024.0 / 1024.0));
                    return;
                }

                System.Drawing.Image image = Image.FromFile(strImage);
                if (image != null)
                {
                    pcbIcon.Image = image;
                    // The path is recorded only after the image loads, so a failed load keeps the
                    // earlier selection.
                    m_strNewImagePath = strImage;
                }
                else
                    ZalneNex.PublicFunc.MsgError(Resources.DataFormat.message106);
            }
            catch (System.Exception ex)
            {
                // Any failure while reading the file information or decoding the image is logged
                // and reported with the same message.
                ZalneNex.PublicFunc.ShowLog(ex, MethodBase.GetCurrentMethod(), new string[0]);
                ZalneNex.PublicFunc.MsgError(Resources.DataFormat.message106);
            }
        }

        private void btnDeleteImage_Click(object sender, EventArgs e)
        {
            if (pcbIcon.Image == null)
                return;

            try
            {
                // Deletes the file on disk, using the newly chosen path when there is one and
                // otherwise the original path.
                if (m_strNewImagePath != "")
                    File.Delete(m_strNewImagePath);
                else if (m_strImagePath != "")
                    File.Delete(m_strImagePath);
            }
            catch (System.Exception ex)
            {
                ZalneNex.PublicFunc.ShowLog(ex, MethodBase.GetCurrentMethod(), new string[0]);
                ZalneNex.PublicFunc.MsgError(Resources.DataFormat.message108);
            }
        }

        private void picImage_DragEnter(object sender, DragEventArgs e)
        {
            // Only a file drop is accepted, and it is shown as a copy.
            if (!e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.None;
            else
                e.Effect = DragDropEffects.Copy;
        }

        private void picImage_DragDrop(object sender, DragEventArgs e)
        {
            string[] files = e.Data.GetData(DataFormats.FileDrop, false) as string[];
            if (files == null)
            {
                ZalneNex.PublicFunc.MsgError(Resources.DataFormat.message107);
                return;
            }

            if (files.Length == 0)
            {
                ZalneNex.PublicFunc.MsgError(Resources.DataFormat.message107);
                return;
            }

            // Only the first dropped file is loaded, and the others are ignored.
            string file = files[0];
            LoadImage(file);
        }

        private void cmbTax_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The rate stays 0 when no tax item is selected or its Tag is not a DataRow.
            decimal dTax = 0;
            ZalneNex.ItemKeyValue<int, string> tax = cboTaxType.SelectedItem as ZalneNex.ItemKeyValue<int, string>;
            if (tax != null)
            {
                DataRow row = tax.Tag as DataRow;
                if (row != null)
                    dTax = (decimal)row["TaxRate"];
            }

            // "0.##" drops trailing zeros, so 20 is shown as "20" and 7.5 as "7.5".
            txtTaxRate.Text = dTax.ToString("0.##");

            // Parses the displayed text back and blanks out any '%' sign, so "20" gives a rate of
            // 0.20.
            decimal tDis = decimal.Parse(txtTaxRate.Text.Replace('%', ' ')) / 100M;

            decimal tPrice = speSellPrice.Value;

            // Math.Round with no digit count rounds to a whole number, so 9.99 at 20% gives
            // 11.988, which becomes 12.
            calcPriceWithTax.Value = Math.Round(tPrice * tDis + tPrice);
        }

        /// <summary>
        /// Reads the rate the same way as the tax handler: "7.5" returns 0.075.
        /// </summary>
        private decimal GetTaxRate() => decimal.Parse(txtTaxRate.Text.Replace('%', ' ')) / 100M;

        private void calBuyPrice_EditValueChanged(object sender, EventArgs e)
        {
            // Returns at once while the flag is cleared, so values written by this handler do not
            // start it again.
            if (!m_bSetParam)
                return;

            m_bSetParam = false;

            // Margins are recalculated only when the user is editing the buy price itself; the
            // flag is set back first, so a change made elsewhere leaves the other handlers working.
            if (!speBuyPrice.Focused)
            {
                m_bSetParam = true;
                return;
            }

            decimal buy = speBuyPrice.Value;
            decimal sell = speSellPrice.Value;

            // Markup is measured against the buy price and gross margin against the sell price.
            // Buying at 8 and selling at 10 gives a markup of 0.25 and a margin of 0.2. A zero
            // divisor gives 0 instead of throwing.
            if (0 == buy)
            {
                calcMarkup.Value = 0;
            }
            else
            {
                calcMarkup.Value = (sell - buy) / buy;
            }

            if (0 == sell)
            {
                calcGrossMargin.Value = 0;
            }
            else
            {
                calcGrossMargin.Value = (sell - buy) / sell;
            }

            // Restoring the flag here lets the next edit run the handlers again.
            m_bSetParam = true;
        }


    }
}
