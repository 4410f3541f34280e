/*
 * Backs the position add/edit dialog. CheckInput checks that the code and name fields are filled
 * and unused in tblMenuTemplate. The image can come from a file dialog or a drag-drop; both feed
 * UploadPicture, which sets the picture box and m_strNewImagePath. Double-clicking then opens that
 * new path, or else m_strImagePath. Choosing an item in cmbTax writes its DiscountRate into
 * E87Wmc4hIJt, and GetDiscountRate parses that text back as a fraction.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using eldaVex.Properties;
using DevExpress.Data;
using DevExpress.XtraReports.UI;
using DevExpress.Data.PivotGrid;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using ZalneNex;
using eldaVex.Temp;

namespace eldaVex.Administraton
{
    public partial class dlgCustomerAdd : dlgBaseAddEdit
    {
        /// <summary>
        /// These fields are static, so they are shared by every open dialog and set once for the
        /// type, not per instance.
        /// </summary>
        static dlgCustomerAdd()
        {
            SucceedID = 0;
            m_strImageName = "";
            m_strImagePath = "";
            m_strNewImagePath = "";
        }

        /// <summary>
        /// Checks run in a fixed order: reference empty, reference taken, name empty, name taken.
        /// The first failure shows a warning, clears that field and returns false, so later checks
        /// never run.
        /// </summary>
        protected bool CheckInput()
        {
            string strAccountID = "",
                strUsername = "";

            // Text of only spaces counts as empty, and clearing it removes the spaces.
            if (this.txtReference.Text.Trim() == "")
            {
                XtraMessageBox.Show(ParentForm.Text + " " + Resources.CheckInput, Resources.Warning);
                this.txtReference.Text = "";

                return false;
            }
            strAccountID = this.txtReference.Text.Trim();

            // A count above zero means the trimmed code already exists in the PositionCode column.
            // m_nEditID goes into the same lookup.
            if (Database.CheckExists("tblMenuTemplate", "PositionCode", strAccountID, m_nEditID) > 0)
            {
                XtraMessageBox.Show(Resources.ExistsPositionCode, Resources.Warning);
                this.txtReference.Text = "";
                this.txtReference.Focus();

                return false;
            }

            if (this.txtName.Text.Trim() == "")
            {
                XtraMessageBox.Show(ParentForm.Text + " " + Resources.CheckInput, Resources.Warning);
                this.txtName.Text = "";

                return false;
            }
            strUsername = this.txtName.Text.Trim();

            // The same lookup as the code check, run against the PositionName column.
            if (Database.CheckExists("tblMenuTemplate", "PositionName", strUsername, m_nEditID) > 0)
            {
                XtraMessageBox.Show(Resources.ExistsPositionName, Resources.Warning);
                this.txtName.Text = "";
                this.txtName.Focus();

                return false;
            }
            return true;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Exec();
        }

        private void btnClearImage_Click(object sender, EventArgs e)
        {
            this.picImage.Image = null;
            // Only the new path is cleared; m_strImagePath stays as it was.
            m_strNewImagePath = "";
        }
        
        private void btnOpenFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlgOpen = new OpenFileDialog();
            dlgOpen.Title = Resources.OpenFileDesc;

            if (dlgOpen.ShowDialog() == DialogResult.OK)
            {
                string strPath = dlgOpen.FileName.ToString();
                UploadPicture(strPath);
            }
        }

        private void UploadPicture(string strPath)
        {
            try
            {
                FileInfo fileInfo = new FileInfo(strPath);
                // 10 * 1024 * 1024 is 10485760 bytes. A 12582912-byte file fails this check and
                // the message shows 12.
                if (fileInfo.Length > 10 * 1024 * 1024)
                {
                    XtraMessageBox.Show(string.Format(Resources.UploadPhotoMoreThan10Mb, fileInfo.Length / 1024.0 / 1024.0), Resources.Warning);
                    return;
                }

                //然后用Image对象装载图片
                Image imgPhoto = Image.FromFile(strPath);
                if (imgPhoto == null)
                {
                    XtraMessageBox.Show(Resources.FileFail, Resources.Warning);

                    return;
                }

                this.picImage.Image = imgPhoto;
                m_strNewImagePath = strPath;
            }
            catch (Exception ex)
            {
                Database.WriteErrorLog(ex, MethodInfo.GetCurrentMethod().Name);
                XtraMessageBox.Show(Resources.FileFail, Resources.Warning);
            }
        }

        private void picUserImage_DoubleClick(object sender, EventArgs e)
        {
            if (this.picImage.Image == null)
            {
                return;
            }

            try
            {
                // A newly chosen file wins over the stored path. Process.Start hands the path to
                // the shell, which opens the file in its associated program.
                if (m_strNewImagePath != "")
                {
                    Process.Start(m_strNewImagePath);
                }
                else if (m_strImagePath != "")
                {
                    Process.Start(m_strImagePath);
                }
            }
            catch (System.Exception ex)
            {
                Database.WriteErrorLog(ex, MethodInfo.GetCurrentMethod().Name);
                XtraMessageBox.Show(Resources.FileFail, Resources.Warning);
            }
        }

        private void picUserImage_DragEnter(object sender, DragEventArgs e)
        {
            //判断被拖的数据的类型
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void picUserImage_DragDrop(object sender, DragEventArgs e)
        {
            // Explorer drops can carry several paths; only the first is loaded.
            string[] strPath = e.Data.GetData(DataFormats.FileDrop, false) as string[];
            if (strPath == null || strPath.Length == 0)
            {
                XtraMessageBox.Show(Resources.DragFileFail, Resources.Warning);
                return;
            }

            string FilePath = strPath[0];
            UploadPicture(FilePath);
        }

        private void txtUserGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            decimal decDiscount = 0;

            ItemKeyValue<int, string> itmSelect = cmbTax.SelectedItem as ItemKeyValue<int, string>;

            if (itmSelect != null)
            {
                DataRow rowSelect = itmSelect.Tag as DataRow;
                if (rowSelect != null)
                {
                    // The DiscountRate cell must hold a boxed decimal for this cast. With no
                    // selection or no row tag, the field shows 0.0000.
                    decDiscount = (decimal)rowSelect["DiscountRate"];
                }
            }

            this.E87Wmc4hIJt.Text = decDiscount.ToString("0.0000");
        }

        private decimal GetDiscountRate()
        {
            // Each '%' becomes a space, and decimal parsing accepts the leading and trailing
            // space. So "12.5000%" becomes 12.5 / 100 = 0.125. Text that is not a number throws.
            return Convert.ToDecimal(this.E87Wmc4hIJt.Text.Replace('%', ' ')) / 100;
        }
    }
}
