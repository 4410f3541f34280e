/*
 * A dialog for adding, editing or copying a product record. The static Show method builds the
 * dialog, sets the edit and copy IDs and runs it modally. When it is shown, dlgProductAdd_Shown
 * loads the record to edit or copy through DataCRUD, fills the editors and writes any stored image
 * to a temp file for the picture box. It then selects the category and tax and runs the tax
 * handler once. Add and Edit validate the input, save a ProductInfo built by GetInfo, record the
 * new ID in the static SucceedID, close with OK, write a log entry and refresh the product list.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ZalneNex;
using eldaVex.Data;
using eldaVex.Data.Model;

namespace eldaVex.Administraton
{
    public partial class dlgProductAdd : eldaVex.Temp.dlgBaseAddEdit
    {
        /// <summary>
        /// The record as loaded in edit mode. Edit logs its Name against the saved name, and it is
        /// set only when m_bIsEdit is true.
        /// </summary>
        private ProductInfo m_CompareInfo;
        /// <summary>
        /// ID of the product whose values prefill the editors. A value of 0 or less means nothing
        /// is copied.
        /// </summary>
        private int m_nCopyID;

        #region ----------数据成员----------

        /// <summary>
        /// ID returned by the last successful save. It is reset to 0 each time a dialog is shown,
        /// so it stays 0 if nothing was saved after that.
        /// </summary>
        public static int SucceedID = 0;
        public static bool m_bModified = false;
        public static string m_strImageName = "";
        public static string m_strImagePath = "";
        /// <summary>
        /// Set by the Shown handler to the temp file of the stored image. For a copy, only
        /// m_strNewImagePath keeps the file and m_strImagePath is emptied.
        /// </summary>
        public static string m_strNewImagePath = "";

        #endregion

        /// <summary>
        /// Stays false until the Shown handler has filled every field.
        /// </summary>
        private bool m_bSetParam=false;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.TextEdit textMemo;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtRefer;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtInnerCode;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txt_AutoAddBarcode;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.CheckEdit CheckPrice;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.CheckEdit chkDiscount;
        private DevExpress.XtraEditors.ComboBoxEdit cboTaxType;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.CalcEdit speStock;
        private DevExpress.XtraEditors.CalcEdit calcMarkup;
        private DevExpress.XtraEditors.CalcEdit speSellPrice;
        private DevExpress.XtraEditors.CalcEdit speBuyPrice;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.CalcEdit calcPriceWithTax;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit txtTipMessage;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.CheckEdit chkVariablePrice;
        private DevExpress.XtraEditors.CalcEdit speMini;
        private DevExpress.XtraEditors.CalcEdit speMax;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.CalcEdit txtOrderNumber2;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.PictureEdit pcbIcon;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.ColorEdit colorGoods;
        private DevExpress.XtraEditors.TextEdit txtButtonText2;
        private DevExpress.XtraEditors.TextEdit txtButtonText;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private ZalneNex.Dev.Temp.ControlGoodsType ctlGoodsType;
        private DevExpress.XtraEditors.CheckEdit chkCheap;
        private DevExpress.XtraEditors.ColorEdit colorGoods2;

        #region ----------外部接口----------

        /// <summary>
        /// 显示数据
        /// </summary>
        /// <param name="nEditID">定义为 0 表示新增，否则为修改</param>
        /// <returns></returns>
        public static bool Show(int nEditID, int nCopyID)
        {
            // EditID is set only for a positive nEditID, so a dialog shown with Show(0, 15) is a
            // new record prefilled from product 15, and one shown with Show(7, 0) edits product 7.
            // The result is true only when Add or Edit has set DialogResult.OK after a successful
            // save.
            dlgProductAdd dlg;

            dlg = new dlgProductAdd();

            if (nEditID > 0)
            {
                // 设置属性
                dlg.EditID = nEditID;
            }
            dlg.m_nCopyID = nCopyID;

            return (dlg.ShowDialog() == DialogResult.OK);
        }
        #endregion

        #region ----------方法列表----------

        private void dlgProductAdd_Shown(object sender, EventArgs e)
        {
            ProductInfo info = null;
            int nTaxID = 0;
            int nCategory = 0;
            string strImageFile = "";

            // Drag-and-drop onto any part of the form goes to the picture handlers.
            this.AllowDrop = true;
            this.DragEnter += new DragEventHandler(picImage_DragEnter);
            this.DragDrop += new DragEventHandler(picImage_DragDrop);
            speStock.Properties.ReadOnly = true;
            colorGoods2.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(OnColorButtonClick);
            colorGoods.EditValueChanged += new EventHandler(OnColorChanged);
            // SucceedID and the picture paths are static and shared by all instances, so they are
            // reset every time a dialog is shown. Otherwise they would still hold an earlier dialog's.
            SucceedID = 0;
            m_strImagePath = m_strNewImagePath = "";

            if (m_bIsEdit)
            {
                btnOK.Text = "";
            }

            if (m_bIsEdit)
            { 
                // 修改
                m_CompareInfo = DataCRUD.GetProductInfo(m_nEditID);
                // A missing record shows an error and closes the dialog before any field is
                // filled.
                if (m_CompareInfo == null)
                {
                    ZalneNex.PublicFunc.MsgError("");
                    this.Close();
                    return;
                }
                info = m_CompareInfo;
            }
            // The copied record replaces info. If both IDs are given, the copy's values fill the
            // editors while m_CompareInfo still holds the edited record.
            if (m_nCopyID > 0)
            {
                // 复制
                info = DataCRUD.GetProductInfo(m_nCopyID);
            }

            if (info != null)
            {
                //编号
                txtRefer.Text = info.Reference;
                //名称
                this.txtName.Text = info.Name;
                this.txt_AutoAddBarcode.Text = info.Barcode;
                this.txtInnerCode.Text = info.InnerCode;
                // Integer flags become check states by a greater-than-zero test: 2 checks the box,
                // while 0 or a negative value clears it.
                this.CheckPrice.Checked = (info.IncludeCagegory > 0);
                this.txtOrderNumber2.Value = info.OrderNo;
                speBuyPrice.Value = info.BuyPrice;
                speSellPrice.Value = info.SellPrice;
                chkVariablePrice.Checked = (info.VariablePrice > 0);
                this.chkDiscount.Checked = info.ServiceItem > 0;
                speMax.Value = info.Maximum;
                speMini.Value = info.Minimum;
                txtButtonText.Text = info.ButtonText1;
                this.txtButtonText2.Text = info.ButtonText2;
                // Button colours are stored as ARGB integers, with alpha in the top byte.
                colorGoods.Color = Color.FromArgb(info.ButtonColor);
                colorGoods2.Color = Color.FromArgb(info.ButtonColor2);
                this.txtTipMessage.Text = info.TextTipMessage;
                this.textMemo.Text = info.Memo;
                nTaxID = info.TaxID;
                this.chkCheap.Checked = (info.OnSale > 0);
                nCategory = info.CategoryID;

                //图标
                if (!string.IsNullOrEmpty(info.ImageName))
                {
                    // ImageData is passed when the record already carries it. Otherwise
                    // GetAttatchFile loads the bytes by ID.
                    strImageFile = GetAttatchFile(info.ID, info.ImageName, info.ImageData);
                    if (strImageFile != "")
                    {
                        // Image.FromFile keeps the temp file locked while the image is in use.
                        pcbIcon.Image = Image.FromFile(strImageFile);
                        m_strImagePath = m_strNewImagePath = strImageFile;
                    }
                    if (m_nCopyID > 0)
                    {
                        m_strNewImagePath = m_strImagePath;
                        m_strImagePath = "";
                    }
                }
            }

            // nCategory and nTaxID are still 0 here when no record was loaded.
            ctlGoodsType.SelectNode(nCategory);
            cboTaxType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            ThisPublic.InitComboTaxes(cboTaxType, nTaxID, true);

            //设置帮助文件
            SetHelpFile();
            // m_bSetParam is set only after every field has its value, so cmbTax_SelectedIndexChanged runs once
            // here and not for each field as it is loaded.
            this.m_bSetParam = true;
            cmbTax_SelectedIndexChanged(null, EventArgs.Empty);
        }

        /// <summary>
        /// 设置帮助文件
        /// </summary>
        private void SetHelpFile()
        {
            ZalneNex.Utility.HelpManager.Instance.Add(this, ZalneNex.Utility.HelpType.仓库增加);
            ZalneNex.Utility.HelpManager.Instance.AddClick(this.labelControl15, ZalneNex.Utility.HelpType.仓库增加);
        }

        #region ----------图标相关函数----------

        /// <summary>
        /// Writes the image bytes to the system temp folder and returns the full path, or "" when
        /// neither the argument nor DataCRUD supplies data. The name is the current tick count
        /// followed by strFile, so "icon.png" becomes "&lt;temp folder&gt;&lt;ticks&gt;icon.png".
        /// The tick prefix keeps repeated calls from writing to the same name.
        /// </summary>
        public static string GetAttatchFile(int nID, string strFile, byte[] oData)
        {
            string strFileName="";
            FileStream fileStream=null;

            if (oData == null)
            {
                oData = DataCRUD.GetProductImageData(nID);
            }
            if (oData == null)
            {
                return strFileName;
            }
            // 将图片数据保存到本地
            strFileName = Path.GetTempPath() + DateTime.Now.Ticks.ToString() + strFile;
            // FileMode.Create replaces a file that already has this name.
            fileStream = new FileStream(strFileName, FileMode.Create, FileAccess.Write);
            fileStream.Write(oData, 0, oData.Length);
            fileStream.Close();
            return strFileName;
        }


        /// <summary>
        /// 查看
        /// </summary>
        /// <param name="nGoodsID"></param>
        /// <param name="strImageName"></param>
        /// <returns></returns>
        public static bool ViewAttatchFile(int nGoodsID, string strImageName)
        {
            // Opens the product's image with the program the system associates with its file type.
            // It returns false when the ID is not positive, the name is empty or no image data
            // exists, and true once the process has been started.
            string strMyImageName = "";

            if (nGoodsID <= 0)
            {
                return false;
            }
            if (string.IsNullOrEmpty(strImageName))
            {
                return false;
            }
            strMyImageName = GetAttatchFile(nGoodsID, strImageName, null);
            if (strMyImageName == "")
            {
                return false;
            }
            // Pending UI messages are processed before the external program is launched.
            Application.DoEvents();
            System.Diagnostics.Process.Start(strMyImageName);

            return true;
        }
        #endregion

        #endregion

        #region ----------编辑函数----------

        /// <summary>
        /// Returns false and leaves the dialog open when the input is rejected or the save returns
        /// an ID of 0 or less.
        /// </summary>
        protected override bool Edit()
        {
            ProductInfo oInfo = null;
            int nID = 0;

            if (!CheckInput())
            {
                return false;
            }
            oInfo = GetInfo();
            nID = DataCRUD.SaveProductInfo(oInfo);
            if (nID <= 0)
            {
                ZalneNex.PublicFunc.MsgError("");
                return false;
            }

            // Records the saved product's ID so it can be read after the dialog closes.
            SucceedID = nID;
            Application.DoEvents();
            // Setting DialogResult on the modal dialog closes it, which makes Show return true.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            // The log entry pairs the old and new names, so renaming "Tea" to "Green Tea" logs
            // "Tea->Green Tea".
            DataCRUD.SaveLog(LogType.EditLocation, m_CompareInfo.Name + "->" + oInfo.Name);
            dlg_trans_main.Instance.RefreshProducts(2);
            return true;
        }
        #endregion

        #region ----------增加函数----------

        /// <summary>
        /// Follows the same steps as Edit, but the log entry holds only the new product's name.
        /// </summary>
        protected override bool Add()
        {
            ProductInfo oInfo = null;
            int nID = 0;

            if (!CheckInput())
            {
                return false;
            }
            oInfo = GetInfo();
            nID = DataCRUD.SaveProductInfo(oInfo);
            if (nID <= 0)
            {
                ZalneNex.PublicFunc.MsgError("");
                return false;
            }

            SucceedID = nID;
            Application.DoEvents();
            this.DialogResult = System.Windows.Forms.DialogResult.OK;

            DataCRUD.SaveLog(LogType.AddLocation, oInfo.Name);
            dlg_trans_main.Instance.RefreshProducts(2);

            return true;
        }

        #endregion
    }
}
