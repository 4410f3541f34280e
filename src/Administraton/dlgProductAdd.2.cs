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
        public eldaVex.Data.Model.ProductInfo GetInfo()
        {
            eldaVex.Data.Model.ProductInfo info = new eldaVex.Data.Model.ProductInfo();

            info.ID = m_nEditID;

            //------------------------
            ZalneNex.ItemKeyValue<int, string> tax = UYjRe2Ye6O.SelectedItem as ZalneNex.ItemKeyValue<int, string>;
            // With no tax selected, TaxID keeps its default value.
            if (tax != null)
            {
                info.TaxID = tax.Key;
            }

            info.CategoryID = xCWRxdpmbA.Value.CategoryID;
            info.Name = gjdRvIfrAp.Text.Trim();
            info.Reference = V5QRI1qLTk.Text.Trim();
            info.Barcode = obERM1IIY9.Text.Trim();
            info.InnerCode = GXLRcHlUcn.Text.Trim();
            info.Memo = OFKR059j7d.Text.Trim();
            info.BuyPrice = BeSRpAhYDj.Value;
            info.SellPrice = SnDRT0jE6x.Value;
            info.SellTaxPrice = zc1RuEGuTJ.Value;
            info.IncludeCagegory = MjtRGCBOXe.Checked ? 1 : 0;
            info.OrderNo = Convert.ToInt32(to9RfGgRIe.Value);
            // Stock limits are kept to three decimals.
            info.Minimum = Math.Round(FZXRSuTN5p.Value, 3);
            info.Maximum = Math.Round(qseRNVK2B6.Value, 3);
            info.VariablePrice = QQrR2au1Y5.Checked ? 1 : 0;
            info.ServiceItem = f7DRj9N5ZE.Checked ? 1 : 0;

            info.OnSale = tMwR30VFAc.Checked ? (short)1 : (short)0;

            info.TextTipMessage = YCGR7E4ihE.Text.Trim();

            info.ButtonColor = woPR4iPeMh.Color.ToArgb();
            info.ButtonText1 = rUNRBtVUnl.Text;

            info.ButtonColor2 = nuNRYS05x8.Color.ToArgb();
            info.ButtonText2 = pnrRroGNXs.Text;

            // A cleared picture sets the new path to "", so it counts as modified but carries no
            // image name or data.
            info.ImageModified = m_strImagePath != m_strNewImagePath;
            if (info.ImageModified && m_strNewImagePath != "")
            {
                // The stored name is the current tick count plus the original extension, e.g.
                // ".png", so two saves don't produce the same name.
                info.ImageName = DateTime.Now.Ticks.ToString() + Path.GetExtension(m_strNewImagePath);

                // The whole file is read into memory; LoadImage only accepts files of up to 10
                // MiB.
                Stream ms = new FileStream(m_strNewImagePath, FileMode.Open, FileAccess.Read);
                info.ImageData = new byte[ms.Length];
                ms.Read(info.ImageData, 0, (int)ms.Length);
                ms.Close();
            }


            return info;
        }

        protected bool CheckInput()
        {
            string strRef = V5QRI1qLTk.Text.Trim();

            // The reference is checked before the name, and the first failure stops validation, so
            // only one error is shown at a time.
            if (IsEmptyInput(V5QRI1qLTk, Resources.DataFormat.message103))
                return false;

            // The record being edited is excluded, so saving it unchanged doesn't count as a
            // duplicate of itself.
            if (GetExistCount(Data.Temp.ZServer.GetConnection(), "pro_product", "Reference", strRef, m_nEditID) > 0)
            {
                ShowInputError(V5QRI1qLTk, Resources.DataFormat.message07);
                return false;
            }

            string strName = gjdRvIfrAp.Text.Trim();

            if (IsEmptyInput(gjdRvIfrAp, Resources.DataFormat.message103))
                return false;

            if (GetExistCount(Data.Temp.ZServer.GetConnection(), "pro_product", "Name", strName, m_nEditID) > 0)
            {
                ShowInputError(gjdRvIfrAp, Resources.DataFormat.message06);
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
            tRZR8IZOdm.Image = null;
            m_strNewImagePath = "";
        }

        private void LoadImage(string strImage)
        {
            try
            {
                FileInfo fi = new FileInfo(strImage);
                // 10485760 bytes is 10 MiB; the message gives the size in MiB, e.g. 12582912 bytes
                // shows as 12.
                if (10485760 < fi.Length)
                {
                    ZalneNex.Utility.UtilityClient.MainData.Reference.ShowMessage(string.Format(Resources.DataFormat.message104, fi.Length / 1024.0 / 1024.0));
                    return;
                }

                System.Drawing.Image image = Image.FromFile(strImage);
                if (image != null)
                {
                    tRZR8IZOdm.Image = image;
                    m_strNewImagePath = strImage;
                }
                else
                    ZalneNex.Utility.UtilityClient.MainData.Reference.ShowMessage(Resources.DataFormat.message106);
            }
            catch (System.Exception ex)
            {
                ZalneNex.Utility.UtilityClient.MainData.Reference.LogError(ex, MethodBase.GetCurrentMethod(), new string[0]);
                ZalneNex.Utility.UtilityClient.MainData.Reference.ShowMessage(Resources.DataFormat.message106);
            }
        }

        private void btnDeleteImage_Click(object sender, EventArgs e)
        {
            if (tRZR8IZOdm.Image == null)
                return;

            try
            {
                if (m_strNewImagePath != "")
                    File.Delete(m_strNewImagePath);
                else if (m_strImagePath != "")
                    File.Delete(m_strImagePath);
            }
            catch (System.Exception ex)
            {
                ZalneNex.Utility.UtilityClient.MainData.Reference.LogError(ex, MethodBase.GetCurrentMethod(), new string[0]);
                ZalneNex.Utility.UtilityClient.MainData.Reference.ShowMessage(Resources.DataFormat.message108);
            }
        }

        private void picImage_DragEnter(object sender, DragEventArgs e)
        {
            // Only file drops are accepted, and they are shown as a copy.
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
                ZalneNex.Utility.UtilityClient.MainData.Reference.ShowMessage(Resources.DataFormat.message107);
                return;
            }

            if (files.Length == 0)
            {
                ZalneNex.Utility.UtilityClient.MainData.Reference.ShowMessage(Resources.DataFormat.message107);
                return;
            }

            // Only the first dropped file is used.
            string file = files[0];
            LoadImage(file);
        }

        private void cmbTax_SelectedIndexChanged(object sender, EventArgs e)
        {
            decimal dTax = 0;
            ZalneNex.ItemKeyValue<int, string> tax = UYjRe2Ye6O.SelectedItem as ZalneNex.ItemKeyValue<int, string>;
            if (tax != null)
            {
                DataRow row = tax.Tag as DataRow;
                if (row != null)
                    dTax = (decimal)row["TaxRate"];
            }

            // "0.##" keeps at most two decimals, so 8.50 shows as "8.5" and no rate shows as "0".
            GrxRHWADQy.Text = dTax.ToString("0.##");

            // The rate is read back from the text just written, so it matches what is shown, e.g.
            // "8.5" gives 0.085; any '%' becomes a space, which the parse accepts as trailing
            // white space.
            decimal tDis = decimal.Parse(GrxRHWADQy.Text.Replace('%', ' ')) / 100M;

            decimal tPrice = SnDRT0jE6x.Value;

            // The tax-inclusive price is sell × (1 + rate), rounded to a whole number with
            // banker's rounding, e.g. 100 at 8% gives 108, and 10.5 gives 10.
            zc1RuEGuTJ.Value = Math.Round(tPrice * tDis + tPrice);
        }

        private decimal GetTaxRate() => decimal.Parse(GrxRHWADQy.Text.Replace('%', ' ')) / 100M;

        private void calBuyPrice_EditValueChanged(object sender, EventArgs e)
        {
            // The flag is cleared while the margin editors are set, so that change events raised
            // by those updates don't run this handler again.
            if (!kUERhWvWPo)
                return;

            kUERhWvWPo = false;

            // Margins are recalculated only when the user is editing the buy price itself.
            if (!BeSRpAhYDj.Focused)
                return;

            decimal buy = BeSRpAhYDj.Value;
            decimal sell = SnDRT0jE6x.Value;

            if (0 == buy)
            {
                BovRXW8216.Value = 0;
            }
            else
            {
                // Markup on cost, e.g. buy 80 and sell 100 give (100 − 80) / 80 = 0.25; zero cost
                // gives 0 to avoid dividing by zero.
                BovRXW8216.Value = (sell - buy) / buy;
            }

            if (0 == sell)
            {
                U23RZ7fll0.Value = 0;
            }
            else
            {
                // Margin on the selling price, e.g. the same prices give 20 / 100 = 0.2; a zero
                // selling price gives 0.
                U23RZ7fll0.Value = (sell - buy) / sell;
            }

            kUERhWvWPo = true;
        }


    }
}
