/*
 * Lets the user add or edit one supplier record in a modal dialog. Show builds the dialog,
 * optionally setting an edit ID and a flag that hides the OK button. The Load handler fills the
 * type list and, in edit mode, copies a stored SupplierInfo into the editors. Clicking OK runs
 * CheckInput and then the base class's Exec. The overridden Add and Edit each build a new
 * SupplierInfo from the editors with GetInfo and save it inside a transaction.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZalneNex.Dev;
using ZalneNex.Utility;
using eldaVex.Data.Model;
using eldaVex.Data;

namespace eldaVex.Basic
{
    /// <summary>
    /// 供应商增加或修改
    /// </summary>
    public partial class dlgSupplier : Temp.dlgBaseAddEdit
    {

        /// <summary>
        /// Filled only in edit mode by the Load handler, and only read there; saving always builds
        /// a new object in GetInfo.
        /// </summary>
        private SupplierInfo m_supplierInfo;
        /// <summary>
        /// When true in edit mode, Load hides OK and puts the supplier name in the title, so the
        /// dialog can then only be cancelled.
        /// </summary>
        private bool m_bChangeCustomer=false;

        public dlgSupplier()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 菜品供应商修改
        /// </summary>
        public static bool Show(int nEditID, params bool[] bShow)
        {
            dlgSupplier dlg = new dlgSupplier();
            // An ID of 0 or less leaves EditID unset; only the first element of bShow is read and
            // any others are ignored.
            if (nEditID > 0)
            {
                dlg.EditID = nEditID;
            }
            if (bShow.Length > 0)
            {
                dlg.m_bChangeCustomer = bShow[0];
            }
            // True only when the dialog closes with OK, which Edit sets after a successful save.
            return (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK);
        }

        private void dlgSupplier_Load(object sender, EventArgs e)
        {
            InitHelp();
            ThisPublic.InitCustomerTypeInfo(cboType);
            if (m_bIsEdit)
            {
                m_supplierInfo = DataCRUD.GetSupplierInfo(m_nEditID);
                cboType.Text = m_supplierInfo.Type;
                txtName.Text = m_supplierInfo.Name;
                txtContact.Text = m_supplierInfo.Contact;
                txtTel.Text = m_supplierInfo.Tel;
                txtPhone.Text = m_supplierInfo.Phone;
                txtEmail.Text = m_supplierInfo.Email;
                txtQQ.Text =  m_supplierInfo.QQ;
                txtAddress.Text =  m_supplierInfo.Address;
                txtBank.Text = m_supplierInfo.Bank;
                txtUserName.Text =  m_supplierInfo.UserName;
                txtAccountNo.Text = m_supplierInfo.AccountNo;
                txtCardNo.Text = m_supplierInfo.CardNo;
                txtMemo.Text =  m_supplierInfo.Memo;
                txtIDNumber.Text =  m_supplierInfo.IDNumber;
                // Both editors share radio group 0; a status other than 0 or 1 leaves neither
                // checked, and GetInfo would then save 0.
                chkStatus1.Checked = (1 == m_supplierInfo.Status);
                chkStatus0.Checked = (0 == m_supplierInfo.Status);
                if (m_bChangeCustomer)
                {
                    btnOK.Visible = false;
                    this.Text = string.Format(LangMgr.GetText(LangMgr.enumText.TEXT修改XX),m_supplierInfo.Name);
                }
            }
        }

        private void InitHelp()
        {
            HelpManager.Instance.Add(this, ZalneNex.Utility.HelpType.供应商增加);
            HelpManager.Instance.AddClick(lblHelp, ZalneNex.Utility.HelpType.供应商增加);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!CheckInput())
            {
                return;
            }
            base.Exec();       
        }

        private void ClearInput()
        {
            txtName.Text = "";
            txtContact.Text = "";
            txtTel.Text = "";
            txtPhone.Text = "";
            txtEmail.Text = "";
            txtQQ.Text = "";
            txtAddress.Text = "";
            txtMemo.Text = "";
            txtBank.Text = "";
            txtUserName.Text = "";
            txtAccountNo.Text = "";
            txtCardNo.Text = "";
            txtIDNumber.Text = "";
        }

        protected override bool Add()
        {
            SupplierInfo info = GetInfo();
            // A positive result from SaveSupplierInfo commits; anything else rolls back and
            // reports the failure.
            DataMgrSql.Instance.BeginTrans();
            if (DataCRUD.SaveSupplierInfo(info) > 0)
            {
                DataMgrSql.Instance.Commit();
                // The dialog stays open after an add: the text fields are cleared and focus
                // returns to the name so another supplier can be entered. The type and status are
                // not reset.
                ClearInput();
                dlg_trans_main.Instance.RefreshAllForm();
                PublicFunc.MsgSuccess(LangMgr.GetText(LangMgr.enumText.TEXT添加成功));

                txtName.Select();
                return true;
            }
            DataMgrSql.Instance.Rollback();
            PublicFunc.MsgError("保存失败");
            return false;
        }

        protected override bool Edit()
        {
            SupplierInfo info = GetInfo();
            DataMgrSql.Instance.BeginTrans();
            if (DataCRUD.SaveSupplierInfo(info) > 0)
            {
                DataMgrSql.Instance.Commit();
                PublicFunc.MsgSuccess(LangMgr.GetText(LangMgr.enumText.TEXT添加成功));
                // Unlike Add, a successful edit closes the dialog with OK.
                this.DialogResult = DialogResult.OK;
                dlg_trans_main.Instance.RefreshAllForm();
                return true;
            }
            DataMgrSql.Instance.Rollback();
            PublicFunc.MsgError("保存失败");
            return false;
        }

        protected bool CheckInput()
        {
            //检查是否为空
            if (DevFunc.TextEditMsgEmpty(txtName, LangMgr.GetText(LangMgr.enumText.TEXT供应商名称)))
            {
                return false;
            }

            //检查重复
            if (DataMgrSql.Instance.IsExist("Supplier", "Name", txtName.Text.Trim(), m_nEditID) > 0)
            {
                DevFunc.TextEditMsgError(txtName, LangMgr.GetText(LangMgr.enumText.TEXT不能重复));
                return false;
            }
            
            return true;
        }

        protected SupplierInfo GetInfo()
        {
            SupplierInfo info = new SupplierInfo();
            if (m_bIsEdit)
            {
                info.ID = m_nEditID;
            }
            info.Type = cboType.Text.Trim();
            info.Name = txtName.Text.Trim();
            info.QQ = txtQQ.Text.Trim();
            // Only the memo has ASCII apostrophes swapped for the full-width form; the other
            // fields are just trimmed.
            info.Memo = txtMemo.Text.Trim().Replace('\'', '＇');
            info.CardNo = txtCardNo.Text.Trim();
            // Status comes from chkStatus1 alone: checked gives 1, otherwise 0.
            info.Status = chkStatus1.Checked ? 1 : 0;
            // Derived from the trimmed name, so it follows any rename on each save.
            info.JP = ZalneNex.PublicFunc.Get拼音简码(info.Name);
            info.Tel = txtTel.Text.Trim();
            info.Phone = txtPhone.Text.Trim();
            info.Email = txtEmail.Text.Trim();
            info.IDNumber = txtIDNumber.Text.Trim();
            info.Address = txtAddress.Text.Trim();
            info.Bank = txtBank.Text.Trim();
            info.AccountNo = txtAccountNo.Text.Trim();
            info.Contact = txtContact.Text.Trim();
            info.UserName = txtUserName.Text.Trim();
            return info;
        }
    }
}
