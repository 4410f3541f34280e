using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using eldaVex.Data.Model;

namespace eldaVex.Administraton
{
    /// <summary>
    ///  客户增加界面
    /// </summary>
    public partial class dlgCustomerAdd : eldaVex.Temp.dlgBaseAddEdit
    {
        static public bool Show(int nID)
        {
            dlgCustomerAdd dlg = new dlgCustomerAdd();
            // Only a positive ID switches the dialog into edit mode; zero or less opens an empty
            // form for a new customer.
            if (nID > 0)
            {
                dlg.SetEditID(nID);
            }

            return dlg.ShowDialog() == DialogResult.OK;
        }

        private void dlgCustomerAdd_Load(object sender, System.EventArgs e)
        {
            int nTax = 0;
            int nGender = 0;
            string strFile = "";

            this.AllowDrop = true;
            this.DragEnter += new DragEventHandler(this.dlgCustomerAdd_DragEnter);
            this.DragDrop += new DragEventHandler(this.dlgCustomerAdd_DragDrop);

            this.v7TWmpsnuhS.Properties.Items.AddRange(new string[] {
            "",
            eldaVex.Data.Model.PosData.GetString("DefineA"),
            eldaVex.Data.Model.PosData.GetString("DefineB")});

            // Current debt and debt date are shown but cannot be changed in this dialog.
            this.pF4Wmdp6p3w.Properties.ReadOnly = true;
            this.OEyWmG5xIPM.Properties.ReadOnly = true;
            SucceedID = 0;

            if (m_bIsEdit)
            {
                this.ONfW7zwGpLW.Text = eldaVex.Data.Model.PosData.GetString("OK");
                WtRWmf3IVWS = (CustomerInfo)PosData.SelectDataByID(m_nEditID);
                // A missing customer closes the dialog before any field or the tax list is filled.
                if (WtRWmf3IVWS == null)
                {
                    XtraMessageBox.Show("客户不存在");
                    this.Close();
                    return;
                }

                this.hG5W7xX0a8D.Text = WtRWmf3IVWS.Name;
                this.OTHWmJabrl5.Text = WtRWmf3IVWS.LastName;
                this.xwPWmh7eCIe.Text = WtRWmf3IVWS.Card;
                this.WYXWmO51E7N.Text = WtRWmf3IVWS.InnerCode;
                this.L2RWmCPfri0.Text = WtRWmf3IVWS.Reference;

                nTax = WtRWmf3IVWS.TaxID;
                this.nXKWmuvIra4.Text = WtRWmf3IVWS.City;
                this.FrnWmkO3Xgq.Value = WtRWmf3IVWS.CreditLimit;
                this.pF4Wmdp6p3w.Value = WtRWmf3IVWS.CurrentDebt;

                this.tVDWmUC4bLB.Text = WtRWmf3IVWS.Address2;
                this.luKWm0qcvYr.Value = WtRWmf3IVWS.OrderNo;
                this.kLCWmQvrngw.Text = WtRWmf3IVWS.Memo;
                this.nuNWm2R9dny.Text = WtRWmf3IVWS.Country;
                this.MopWmtUt96s.Checked = WtRWmf3IVWS.Visible > 0;
                this.aXoWmjZDxvf.Text = WtRWmf3IVWS.Email;
                this.PpEWmXfE6fQ.Text = WtRWmf3IVWS.FirstName;
                this.GbLWm7lduaK.Text = WtRWmf3IVWS.Zipcode;
                this.wiDWm5hxQkS.Text = WtRWmf3IVWS.Address1;
                this.XBOWmN2qIF0.Text = WtRWmf3IVWS.Phone;
                nGender = WtRWmf3IVWS.Gender;
                this.OEyWmG5xIPM.EditValue = WtRWmf3IVWS.DebtDate;

                // The picture is only loaded when the customer has an image name; the file written
                // is kept as the baseline path for change detection in GetInfo.
                if (dlgGoodsAdd.MyIsEmpty(WtRWmf3IVWS.ImageName) != true)
                {
                    strFile = dlgCustomerAdd.GetAttatchFile(WtRWmf3IVWS.ID, WtRWmf3IVWS.ImageName, WtRWmf3IVWS.ImageData);
                    if (strFile != "")
                    {
                        this.wPmWmI0FPP2.Image = System.Drawing.Image.FromFile(strFile);
                        m_strImagePath = strFile;
                    }
                }
            }

            this.sCMWmAotxdS.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            dlgGoodsAdd.InitTaxRate(this.sCMWmAotxdS, nTax, true);
            // Gender is stored as the list index: 0 is the blank entry added above, 1 and 2 the
            // two defined entries.
            this.v7TWmpsnuhS.SelectedIndex = nGender;
            InitHelp();
            // Set last, after every field is filled.
            JIYWmD1r6G4 = true;
        }

        static public string GetAttatchFile(int nID,string strFile,Byte[] oData)
        {
            string s = "";

            // When the caller has no image bytes, they are read from the store by customer ID; if
            // that also yields null, an empty path is returned and no file is written.
            if (oData == null)
            {
                oData =(Byte[]) eldaVex.Data.Model.PosData.SelectCustomerPicByID(nID);
            }

            if (oData == null)
            {
                return s;
            }

            // Each call writes a new file named from the current tick count plus the stored image
            // name, so repeated views never overwrite an earlier copy; files are not removed here.
            string strFolder = eldaVex.Data.GlobalInfo.PictureFolder + DateTime.Now.Ticks.ToString();

            s = strFolder + strFile;
            FileStream fs = new FileStream(s, FileMode.Create, FileAccess.Write);
            fs.Write(oData, 0, oData.Length);
            fs.Close();

            return s;
        }

        /// <summary>
        /// Returns false without touching the store for a non-positive ID or an empty image name;
        /// otherwise writes the picture to a file and opens it.
        /// </summary>
        static public bool ViewAttatchFile(int nGoodsID, string strImageName)
        {            
            if (nGoodsID <= 0)
            {
                return false;
            }
            if (dlgGoodsAdd.MyIsEmpty(strImageName))
            {                
                return false;
            }


            string strFile = (string)dlgCustomerAdd.GetAttatchFile(nGoodsID, strImageName, null);
            if (dlgGoodsAdd.MyStrEqual(strFile, "") != true)
            {
                Application.DoEvents();
                dlgGoodsAdd.MyRun(strFile);
                return true;
            }
            else
            {
                return false;
            }
        }

        private void InitHelp()
        {
            ZalneNex.Utility.Instance.SetHelp(this, ZalneNex.Utility.HelpType.仓库增加);
            ZalneNex.Utility.Instance.SetControlHelp(this.ftDWmnSbhrb, ZalneNex.Utility.HelpType.仓库增加);
        }

        protected override bool Add()
        {
            if (CheckInput() == false)
            {
                return false;
            }
            CustomerInfo oCustomer = GetInfo();
            int nID = PosData.AddCustomer(oCustomer);
            if (nID > 0)
            {                
                SucceedID = nID;
                Application.DoEvents();
                // Setting DialogResult to OK is what makes Show return true once the dialog
                // closes.
                DialogResult = DialogResult.OK;
                eldaVex.Data.Model.PosData.AddLog(eldaVex.Data.LogType.AddLocation, oCustomer.Name);
                // The shared data is refreshed only after a successful save, so a failed save
                // leaves cached data unchanged.
                PosData.Instance.Refresh(2);
            }
            else
            {
                ZalneNex.Utility.MyMsg("添加失败");
                return false;
            }
            return true;
        }

        protected override bool Edit()
        {
            if (CheckInput() == false)
            {
                return false;
            }
            CustomerInfo oCustomer = GetInfo();
            // Editing also goes through AddCustomer; the ID set from m_nEditID in GetInfo is what
            // separates an update from a new entry.
            int nID = PosData.AddCustomer(oCustomer);
            if (nID > 0)
            {
                SucceedID = nID;
                Application.DoEvents();
                DialogResult = DialogResult.OK;
                // The log entry keeps the name as loaded and the name as saved, so a rename can be
                // traced.
                eldaVex.Data.Model.PosData.AddLog(eldaVex.Data.LogType.EditLocation, this.WtRWmf3IVWS.Name + eldaVex.Data.Model.PosData.GetString("EditTo") + oCustomer.Name);
                PosData.Instance.Refresh(2);
            }
            else
            {
                ZalneNex.Utility.MyMsg("添加失败");
                return false;
            }
            return true;
        }

        public CustomerInfo GetInfo()
        {
            CustomerInfo oCustomer = new CustomerInfo();

            oCustomer.ID = m_nEditID;
            oCustomer.Card = dlgGoodsAdd.MyPostStr(this.xwPWmh7eCIe.Text);
            oCustomer.LastName = this.OTHWmJabrl5.Text;
            // TaxID is left at its default when no tax item is selected.
            ZalneNex.ItemKeyValue<int, string> oTax = this.sCMWmAotxdS.SelectedItem as ZalneNex.ItemKeyValue<int, string>;
            if (oTax != null)
            {
                oCustomer.TaxID = oTax.Key;
            }
            oCustomer.City = this.nXKWmuvIra4.Text;
            oCustomer.CreditLimit = this.FrnWmkO3Xgq.Value;
            // Visible is stored as 1 or 0, and load treats any value above zero as checked.
            oCustomer.Visible = this.MopWmtUt96s.Checked ? 1 : 0;
            oCustomer.Name = dlgGoodsAdd.MyPostStr(this.hG5W7xX0a8D.Text);

            oCustomer.Memo = dlgGoodsAdd.MyPostStr(this.kLCWmQvrngw.Text);

            oCustomer.FirstName = this.PpEWmXfE6fQ.Text;
            oCustomer.InnerCode = dlgGoodsAdd.MyPostStr(this.WYXWmO51E7N.Text);

            oCustomer.Reference = dlgGoodsAdd.MyPostStr(this.L2RWmCPfri0.Text);

            oCustomer.Address2 = this.tVDWmUC4bLB.Text;
            oCustomer.Address1 = this.wiDWm5hxQkS.Text;
            oCustomer.Zipcode = this.GbLWm7lduaK.Text;

            oCustomer.Phone = this.XBOWmN2qIF0.Text;

            oCustomer.Email = this.aXoWmjZDxvf.Text;
            oCustomer.Gender = this.v7TWmpsnuhS.SelectedIndex;
            

            oCustomer.Country = this.nuNWm2R9dny.Text;

            oCustomer.OrderNo = (int)this.luKWm0qcvYr.Value;

            // The image counts as modified whenever the path loaded at open differs from the one
            // chosen since, including when the new path is empty.
            oCustomer.ImageModified = m_strImagePath != m_strNewImagePath;

            // Image bytes are only read for a non-empty new path; clearing the picture sets
            // ImageModified without ImageName or ImageData.
            if (oCustomer.ImageModified && m_strNewImagePath != "")
            {
                string strExt = System.IO.Path.GetExtension(m_strNewImagePath);
                // The stored name is the current tick count plus the original extension, so the
                // source file name is not kept.
                oCustomer.ImageName = DateTime.Now.Ticks.ToString() + strExt;

                System.IO.FileStream fs = new System.IO.FileStream(m_strNewImagePath, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                oCustomer.ImageData = new byte[fs.Length];
                // The whole file is read in one call, so files over int.MaxValue bytes cannot be
                // loaded this way.
                fs.Read(oCustomer.ImageData, 0, (int)fs.Length);
                fs.Close();
            }

            return oCustomer;
        }

    }
}
