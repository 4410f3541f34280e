/*
 * A WinForms dialog adds or edits one customer record. On load, edit mode fetches the stored
 * customer, fills the controls, and writes any stored picture to a temp file so it can be shown;
 * add mode leaves the fields blank. Add and Edit both validate the name, build a CustomerInfo from
 * the controls through GetInfo, save it, log it and refresh the main transaction view. The two
 * image-path fields link loading, drag-and-drop and saving: comparing them decides whether picture
 * bytes are re-read and sent with the save.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using eldaVex.Data;
using eldaVex.Data.Model;
using ZalneNex.Dev;
using ZalneNex.Utility;

namespace eldaVex.Administraton
{
    /// <summary>
    ///  客户增加界面
    /// </summary>
    public partial class dlgCustomerAdd : eldaVex.Temp.dlgBaseAddEdit
    {
        /// <summary>
        /// Static, so it is shared by every instance; each load resets it to 0 and only a
        /// successful save sets it to the returned ID.
        /// </summary>
        public static int SucceedID;
        /// <summary>
        /// Stays null in add mode; GetInfo uses it to carry the stored image name forward, and Edit
        /// uses it for the log text.
        /// </summary>
        private CustomerInfo m_oldCustomer;           // 修改前的客户
        private bool m_bLoaded;                   // 界面已初始化
        /// <summary>
        /// Set only on load, and equal to the new path when a stored picture was extracted; it
        /// stays empty otherwise.
        /// </summary>
        private string m_strImagePath = "";         // 打开时的图片文件
        /// <summary>
        /// Replaced by a dropped file; GetInfo treats any difference from the load-time path as a
        /// changed picture.
        /// </summary>
        private string m_strNewImagePath = "";      // 新选的图片文件

        public dlgCustomerAdd()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A non-positive ID leaves EditID unset; returns true only when the dialog closes with OK.
        /// </summary>
        static public bool Show(int nID)
        {
            dlgCustomerAdd dlg = new dlgCustomerAdd();
            if (nID > 0)
            {
                dlg.EditID = nID;
            }

            return dlg.ShowDialog() == DialogResult.OK;
        }

        /// <summary>
        /// Items go into the combos before their selection is set, and m_bLoaded is set last, after
        /// every control holds its value.
        /// </summary>
        private void dlgCustomerAdd_Load(object sender, System.EventArgs e)
        {
            int nTax = 0;
            int nGender = 0;
            string strFile = "";

            this.AllowDrop = true;
            this.DragEnter += new DragEventHandler(this.dlgCustomerAdd_DragEnter);
            this.DragDrop += new DragEventHandler(this.dlgCustomerAdd_DragDrop);

            // The blank entry sits at index 0, so the stored Gender is the list index: 0 none, 1
            // male, 2 female.
            this.cmbSex.Properties.Items.AddRange(new string[] {
            "",
            Properties.Resources.Gender_Male,
            Properties.Resources.Gender_Female});

            this.calcCurrentDebt.Properties.ReadOnly = true;
            this.dateDebt.Properties.ReadOnly = true;
            SucceedID = 0;

            if (m_bIsEdit)
            {
                this.btnOK.Text = Properties.Resources.Btn_OK;
                m_oldCustomer = DataCRUD.GetCustomerInfo(m_nEditID);
                // A missing record closes the dialog at once, and the rest of the setup is
                // skipped.
                if (m_oldCustomer == null)
                {
                    XtraMessageBox.Show("客户不存在");
                    this.Close();
                    return;
                }

                this.txtName.Text = m_oldCustomer.Name;
                this.txtLastName.Text = m_oldCustomer.LastName;
                this.txtCard.Text = m_oldCustomer.Card;
                this.txtInnerCode.Text = m_oldCustomer.InnerCode;
                this.txtReference.Text = m_oldCustomer.Reference;

                nTax = m_oldCustomer.TaxID;
                this.txtCity.Text = m_oldCustomer.City;
                this.calcCreditLimit.Value = m_oldCustomer.CreditLimit;
                this.calcCurrentDebt.Value = m_oldCustomer.CurrentDebt;

                this.txtAddress2.Text = m_oldCustomer.Address2;
                this.spinOrderNo.Value = m_oldCustomer.OrderNo;
                this.txtMemo.Text = m_oldCustomer.Memo;
                this.txtCountry.Text = m_oldCustomer.Country;
                // Any positive Visible value counts as checked; GetInfo writes it back as 1 or 0.
                this.chkVisible.Checked = m_oldCustomer.Visible > 0;
                this.txtEmail.Text = m_oldCustomer.Email;
                this.txtFirstName.Text = m_oldCustomer.FirstName;
                this.txtZipcode.Text = m_oldCustomer.Zipcode;
                this.txtAddress1.Text = m_oldCustomer.Address1;
                this.txtPhone.Text = m_oldCustomer.Phone;
                nGender = m_oldCustomer.Gender;
                this.dateDebt.EditValue = m_oldCustomer.DebtDate;

                if (!string.IsNullOrEmpty(m_oldCustomer.ImageName))
                {
                    // The record's own bytes are passed; if they are null, GetAttatchFile loads
                    // them by ID.
                    strFile = dlgCustomerAdd.GetAttatchFile(m_oldCustomer.ID, m_oldCustomer.ImageName, m_oldCustomer.ImageData);
                    if (strFile != "")
                    {
                        this.picImage.Image = System.Drawing.Image.FromFile(strFile);
                        m_strImagePath = m_strNewImagePath = strFile;
                    }
                }
            }

            this.cmbTax.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // nTax is still 0 in add mode, and that is the value passed as the initial tax.
            ThisPublic.InitComboTaxes(this.cmbTax, nTax, true);
            this.cmbSex.SelectedIndex = nGender;
            InitHelp();
            m_bLoaded = true;
        }

        /// <summary>
        /// Uses the given bytes, or else fetches them by customer ID, and returns "" when neither
        /// gives data. The path is the temp folder string, then the current ticks, then the name,
        /// joined directly: ticks 123 and name "a.png" give temp + "123a.png".
        /// </summary>
        static public string GetAttatchFile(int nID,string strFile,Byte[] oData)
        {
            string s = "";

            if (oData == null)
            {
                oData = DataCRUD.GetCustomerImageData(nID);
            }

            if (oData == null)
            {
                return s;
            }

            string strFolder = Path.GetTempPath() + DateTime.Now.Ticks.ToString();

            s = strFolder + strFile;
            FileStream fs = new FileStream(s, FileMode.Create, FileAccess.Write);
            fs.Write(oData, 0, oData.Length);
            fs.Close();

            return s;
        }

        /// <summary>
        /// Rejects a non-positive ID or an empty name. It always passes null bytes, so the image is
        /// read from storage, written to a temp file and opened with ExecFile.
        /// </summary>
        static public bool ViewAttatchFile(int nGoodsID, string strImageName)
        {            
            if (nGoodsID <= 0)
            {
                return false;
            }
            if (string.IsNullOrEmpty(strImageName))
            {                
                return false;
            }


            string strFile = (string)dlgCustomerAdd.GetAttatchFile(nGoodsID, strImageName, null);
            if (strFile != "")
            {
                // Processes pending window messages before the external open call.
                Application.DoEvents();
                ZalneNex.PublicFunc.ExecFile(strFile, false, null);
                return true;
            }
            else
            {
                return false;
            }
        }

        private void InitHelp()
        {
            HelpManager.Instance.SetHelp(this, HelpType.仓库增加);
            HelpManager.Instance.AddClick(this.lblHelp, HelpType.仓库增加);
        }

        /// <summary>
        /// Returns false on failed validation or when the save returns an ID of 0 or less. On
        /// success it sets the dialog result before logging and refreshing.
        /// </summary>
        protected override bool Add()
        {
            if (CheckInput() == false)
            {
                return false;
            }
            CustomerInfo oCustomer = GetInfo();
            int nID = DataCRUD.SaveCustomerInfo(oCustomer);
            if (nID > 0)
            {                
                SucceedID = nID;
                Application.DoEvents();
                DialogResult = DialogResult.OK;
                DataCRUD.SaveLog(LogType.AddLocation, oCustomer.Name);
                dlg_trans_main.Instance.RefreshProducts(2);
            }
            else
            {
                ZalneNex.PublicFunc.MsgError("添加失败");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Same flow as Add. The log joins the old name, a resource separator and the new name;
        /// m_oldCustomer is set here, because a failed load closes the dialog.
        /// </summary>
        protected override bool Edit()
        {
            if (CheckInput() == false)
            {
                return false;
            }
            CustomerInfo oCustomer = GetInfo();
            int nID = DataCRUD.SaveCustomerInfo(oCustomer);
            if (nID > 0)
            {
                SucceedID = nID;
                Application.DoEvents();
                DialogResult = DialogResult.OK;
                DataCRUD.SaveLog(LogType.EditLocation, this.m_oldCustomer.Name + Properties.Resources.Msg_EditTo + oCustomer.Name);
                dlg_trans_main.Instance.RefreshProducts(2);
            }
            else
            {
                ZalneNex.PublicFunc.MsgError("添加失败");
                return false;
            }
            return true;
        }

        /// <summary>
        /// ID comes from m_nEditID. Card, Name, Memo, InnerCode and Reference are trimmed, and the
        /// other text fields are copied as typed. TaxID is set only when the selected item is an
        /// int/string key-value pair. CurrentDebt and DebtDate are not copied.
        /// </summary>
        public CustomerInfo GetInfo()
        {
            CustomerInfo oCustomer = new CustomerInfo();

            oCustomer.ID = m_nEditID;
            oCustomer.Card = this.txtCard.Text.Trim();
            oCustomer.LastName = this.txtLastName.Text;
            ZalneNex.ItemKeyValue<int, string> oTax = this.cmbTax.SelectedItem as ZalneNex.ItemKeyValue<int, string>;
            if (oTax != null)
            {
                oCustomer.TaxID = oTax.Key;
            }
            oCustomer.City = this.txtCity.Text;
            oCustomer.CreditLimit = this.calcCreditLimit.Value;
            oCustomer.Visible = this.chkVisible.Checked ? 1 : 0;
            oCustomer.Name = this.txtName.Text.Trim();

            oCustomer.Memo = this.txtMemo.Text.Trim();

            oCustomer.FirstName = this.txtFirstName.Text;
            oCustomer.InnerCode = this.txtInnerCode.Text.Trim();

            oCustomer.Reference = this.txtReference.Text.Trim();

            oCustomer.Address2 = this.txtAddress2.Text;
            oCustomer.Address1 = this.txtAddress1.Text;
            oCustomer.Zipcode = this.txtZipcode.Text;

            oCustomer.Phone = this.txtPhone.Text;

            oCustomer.Email = this.txtEmail.Text;
            oCustomer.Gender = this.cmbSex.SelectedIndex;
            

            oCustomer.Country = this.txtCountry.Text;

            oCustomer.OrderNo = (int)this.spinOrderNo.Value;

            // The paths differ only after a drop, since on load both are set to the same value.
            oCustomer.ImageModified = m_strImagePath != m_strNewImagePath;
            // The save writes ImageName with the other fields, so an unchanged picture keeps its stored name.
            if (!oCustomer.ImageModified && m_oldCustomer != null)
                oCustomer.ImageName = m_oldCustomer.ImageName;

            // A changed picture gets a name from the ticks plus the original extension, for
            // example "639000.jpg", and the whole file is read into ImageData.
            if (oCustomer.ImageModified && m_strNewImagePath != "")
            {
                string strExt = System.IO.Path.GetExtension(m_strNewImagePath);
                oCustomer.ImageName = DateTime.Now.Ticks.ToString() + strExt;

                System.IO.FileStream fs = new System.IO.FileStream(m_strNewImagePath, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                oCustomer.ImageData = new byte[fs.Length];
                fs.Read(oCustomer.ImageData, 0, (int)fs.Length);
                fs.Close();
            }

            return oCustomer;
        }

        /// <summary>
        /// The name is the only required field, and the message is shown through the helper when it
        /// is empty.
        /// </summary>
        protected bool CheckInput()
        {
            return !DevFunc.TextEditMsgEmpty(this.txtName, Properties.Resources.Msg_NameNotEmpty);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Exec();
        }

        // 拖入图片文件作为客户图片
        private void dlgCustomerAdd_DragEnter(object sender, DragEventArgs e)
        {
            // Any drag carrying a file list is accepted as a copy, whatever the file type.
            e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.Copy : DragDropEffects.None;
        }

        private void dlgCustomerAdd_DragDrop(object sender, DragEventArgs e)
        {
            string[] files = e.Data.GetData(DataFormats.FileDrop) as string[];
            // An empty drop is ignored, and only the first file of a multi-file drop is used.
            if (files == null || files.Length == 0)
                return;
            m_strNewImagePath = files[0];
            this.picImage.Image = System.Drawing.Image.FromFile(m_strNewImagePath);
        }
    }
}
