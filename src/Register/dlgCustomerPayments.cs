/*
 * A modal dialog that records a customer payment. Show opens it on an existing payment id and
 * ShowPay on a preselected customer. Load fills the pay-type list and then loads either the saved
 * payment with its customer or only the customer into the read-only fields. The customer can be
 * swapped through the finder button. Add and Edit both validate with CheckInput, build a
 * PaymentInfo with GetInfo, and save it inside a transaction that is committed on success or
 * rolled back on failure. m_Customer is the state shared by loading, picking, validation and
 * GetInfo.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;

using eldaVex.Data;
using eldaVex.Data.Model;
using eldaVex.Properties;
using eldaVex.Temp;

using ZalneNex;
using ZalneNex.Dev;
using ZalneNex.Utility;

namespace eldaVex.Register
{
    public class dlgCustomerPayments : dlgBaseAddEdit
    {
        /// <summary>
        /// Stays null until Load or the finder supplies a customer. CheckInput rejects null, and
        /// GetInfo reads m_Customer.ID, so GetInfo must run only after validation.
        /// </summary>
        CustomerInfo m_Customer = null;//客户

        /// <summary>
        /// Only set and read in Load when an existing payment is being edited.
        /// </summary>
        PaymentInfo m_PaymentInfo = null;
        /// <summary>
        /// Preselected customer from ShowPay; 0 means none. It is ignored when an edit id is set,
        /// because the edit branch in Load takes priority.
        /// </summary>
        int m_onCustomerID = 0;

        public dlgCustomerPayments()
        {
            InitializeComponent();
        }

        /// <summary>
        /// An id of 0 or less leaves EditID unset, so the dialog opens with no payment and no
        /// customer. The method returns true only when the dialog closes with OK.
        /// </summary>
        public static bool Show(int nEditID)
        {
            dlgCustomerPayments dlg = new dlgCustomerPayments();
            if (nEditID > 0)
            {
                dlg.EditID = nEditID;
            }

            return dlg.ShowDialog() == DialogResult.OK;
        }
        /// <summary>
        /// Sets the field before ShowDialog so that Load can see it; EditID is never set on this
        /// path.
        /// </summary>
        public static bool ShowPay(int nCustomerID)
        {
            dlgCustomerPayments dlg = new dlgCustomerPayments();
            dlg.m_onCustomerID = nCustomerID;
            return dlg.ShowDialog() == DialogResult.OK;

        }
        private void dlgPayment_Load(object sender, EventArgs e)
        {
            DevDateEdit.InitDateTime(this.dateOperate);

            // Items are PayType values themselves, so the casts in Load and GetInfo round-trip
            // between the stored int and the list item.
            foreach (PayType t in Enum.GetValues(typeof(PayType)))
            {
                this.comboPayType.Properties.Items.Add(t);
            }
            // Cash is the default selection; when editing, it is overwritten by the saved type
            // below.
            this.comboPayType.SelectedItem = PayType.Cash;

            if (m_nEditID > 0)
            { 
                m_PaymentInfo = DataCRUD.GetPaymentsInfo(m_nEditID);
                this.dateOperate.EditValue = m_PaymentInfo.OperateDate;
                this.calcAmount.Value = m_PaymentInfo.Amount;

                m_Customer = DataCRUD.GetCustomerInfo(m_PaymentInfo.CustomerID);
                LoadCustomerInfo();

                this.memoEdit.Text = m_PaymentInfo.Memo;
                this.comboPayType.SelectedItem = (PayType)m_PaymentInfo.PayType;                
            }
            else
            {
                if (m_onCustomerID > 0)
                {
                    m_Customer = DataCRUD.GetCustomerInfo(m_onCustomerID);
                    LoadCustomerInfo();
                }
            }
            HelpManager.Instance.Add(this, HelpType.CustomerPayment);
            HelpManager.Instance.AddClick(this.labelHelp, HelpType.CustomerPayment);
        }
        /// <summary>
        /// Validation comes first because GetInfo dereferences m_Customer and unboxes the date. A
        /// save result of 0 or less rolls back and returns false, which leaves the dialog open.
        /// Success commits before the dialog result is set.
        /// </summary>
        protected override bool Add()
        {
            if (!CheckInput())
            {
                return false;
            }

            PaymentInfo info = this.GetInfo();

            DataMgrSql.Instance.BeginTrans();

            if (DataCRUD.SavePayment(info) <= 0)
            {
                DataMgrSql.Instance.Rollback();
                ZalneNex.PublicFunc.MsgError("");
                return false;
            }
            else
            {
                DataMgrSql.Instance.Commit();
            }

            this.DialogResult = DialogResult.OK;
            ZalneNex.PublicFunc.PlayOKSound();
            dlg_trans_main.Instance.RefreshProducts(2);

            return true;
        }
        /// <summary>
        /// Follows the same path as Add. The saved info differs only by the ID that GetInfo copies
        /// from m_nEditID.
        /// </summary>
        protected override bool Edit()
        {
            if (!CheckInput())
            {
                return false;
            }

            PaymentInfo info = GetInfo();

            DataMgrSql.Instance.BeginTrans();

            if (DataCRUD.SavePayment(info) <= 0)
            {
                DataMgrSql.Instance.Rollback();
                ZalneNex.PublicFunc.MsgError("");
                return false;
            }
            else
            {
                DataMgrSql.Instance.Commit();
            }

            this.DialogResult = DialogResult.OK;
            ZalneNex.PublicFunc.PlayOKSound();
            dlg_trans_main.Instance.RefreshProducts(2);

            return true;
        }
        /// <summary>
        /// The do/while(false) runs once. Checks go in order: customer, date, amount. The first
        /// failure flags its editor and returns false. Any non-zero amount passes, so -5 passes and
        /// 0 fails.
        /// </summary>
        protected bool CheckInput()
        {
            do
            {
                if (m_Customer == null)
                {
                    DevFunc.TextEditMsgError(this.btnEditReference, "");
                    return false;
                }

                if (!(this.dateOperate.EditValue is DateTime))
                {
                    DevFunc.TextEditMsgError(this.dateOperate, "");
                    return false;
                }

                if (this.calcAmount.Value != 0)
                {
                    break;
                }
                else
                {
                    DevFunc.TextEditMsgError(this.calcAmount, "");
                    return false;
                }

            } while (false);

            return true;
        }
        /// <summary>
        /// Type is fixed to BackCustomer, the amount is rounded with DlMath.Round, the memo is
        /// trimmed, and the operator is the current user's name.
        /// </summary>
        public PaymentInfo GetInfo()
        {
            PaymentInfo info = new PaymentInfo();

            info.ID = m_nEditID;
            info.LocationID = SysCfg.m_nLoginLocationID;
                       
            info.Type = (int)PayTransType.BackCustomer;

            info.CustomerID = m_Customer.ID;

            // The combo disables text entry, so SelectedItem is always one of the PayType items
            // added in Load.
            info.PayType = (int)((PayType)this.comboPayType.SelectedItem);

            // Relies on the date editor holding a DateTime, which CheckInput verifies before
            // saving.
            info.OperateDate = (DateTime)this.dateOperate.EditValue;
            info.Amount = DlMath.Round(this.calcAmount.Value);

            info.Memo = memoEdit.Text.Trim();
            info.Operator = DataUser.CurrentUser.Name;

            return info;
        }

        private void btnEditReference_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // When the finder returns null, the previously chosen customer is kept.
            CustomerInfo customer = dlgCustomerFind.Show();
            if (customer != null)
            {
                m_Customer = customer;
                LoadCustomerInfo();
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Exec();
        }

        private void calcAmount_EditValueChanged(object sender, EventArgs e)
        {
            // Rounds the amount again on every edit.
            DevFunc.Round(this.calcAmount);
        }
       
        /// <summary>
        /// Requires m_Customer to be non-null. A DebtDate equal to INVALID_DATETIME_ARG shows as an
        /// empty date. Debt and limit are shown with two decimals, so 12.5 becomes "12.50".
        /// </summary>
        private void LoadCustomerInfo()
        {
            this.txtName.Text = m_Customer.Name;
            this.btnEditReference.Text = m_Customer.Reference;
            this.txtCard.Text = m_Customer.Card;
            if (m_Customer.DebtDate == DataConst.INVALID_DATETIME_ARG)
            {
                this.dateDebt.EditValue = null;
            }
            else
            {
                this.dateDebt.EditValue = m_Customer.DebtDate;
            }
            this.txtCurrentDebt.Text = m_Customer.CurrentDebt.ToString("0.00");
            this.txtCreditLimit.Text = m_Customer.CreditLimit.ToString("0.00");

        }

        /// <summary>
        /// The components container is disposed only on an explicit dispose, never from a
        /// finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The customer fields are read-only and skipped by Tab. The reference editor is read-only
        /// too, so its glyph button is the only way to choose a customer. btnCancel closes with
        /// Cancel without saving.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgCustomerPayments));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            this.labelMemo = new DevExpress.XtraEditors.LabelControl();
            this.calcAmount = new DevExpress.XtraEditors.CalcEdit();
            this.labelAmount = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.comboPayType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtCurrentDebt = new DevExpress.XtraEditors.TextEdit();
            this.txtCreditLimit = new DevExpress.XtraEditors.TextEdit();
            this.txtCard = new DevExpress.XtraEditors.TextEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.btnEditReference = new DevExpress.XtraEditors.ButtonEdit();
            this.labelCurrentDebt = new DevExpress.XtraEditors.LabelControl();
            this.dateDebt = new DevExpress.XtraEditors.DateEdit();
            this.dateOperate = new DevExpress.XtraEditors.DateEdit();
            this.labelCreditLimit = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.labelCard = new DevExpress.XtraEditors.LabelControl();
            this.labelName = new DevExpress.XtraEditors.LabelControl();
            this.labelPayType = new DevExpress.XtraEditors.LabelControl();
            this.labelDebtDate = new DevExpress.XtraEditors.LabelControl();
            this.labelReference = new DevExpress.XtraEditors.LabelControl();
            this.labelOperateDate = new DevExpress.XtraEditors.LabelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.labelHelp = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.calcAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboPayType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentDebt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreditLimit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditReference.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDebt.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDebt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOperate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOperate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelMemo
            // 
            this.labelMemo.Location = new System.Drawing.Point(50, 274);
            this.labelMemo.Name = "labelMemo";
            this.labelMemo.Size = new System.Drawing.Size(37, 14);
            this.labelMemo.TabIndex = 18;
            this.labelMemo.Text = "";
            // 
            // calcAmount
            // 
            this.calcAmount.EnterMoveNextControl = true;
            this.calcAmount.Location = new System.Drawing.Point(98, 243);
            this.calcAmount.Name = "calcAmount";
            this.calcAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcAmount.Properties.Precision = 2;
            this.calcAmount.Size = new System.Drawing.Size(176, 21);
            this.calcAmount.TabIndex = 17;
            this.calcAmount.EditValueChanged += new System.EventHandler(this.calcAmount_EditValueChanged);
            // 
            // labelAmount
            // 
            this.labelAmount.Location = new System.Drawing.Point(39, 246);
            this.labelAmount.Name = "labelAmount";
            this.labelAmount.Size = new System.Drawing.Size(48, 14);
            this.labelAmount.TabIndex = 16;
            this.labelAmount.Text = "";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelHelp);
            this.groupControl1.Controls.Add(this.comboPayType);
            this.groupControl1.Controls.Add(this.txtCurrentDebt);
            this.groupControl1.Controls.Add(this.txtCreditLimit);
            this.groupControl1.Controls.Add(this.txtCard);
            this.groupControl1.Controls.Add(this.txtName);
            this.groupControl1.Controls.Add(this.btnEditReference);
            this.groupControl1.Controls.Add(this.labelCurrentDebt);
            this.groupControl1.Controls.Add(this.dateDebt);
            this.groupControl1.Controls.Add(this.dateOperate);
            this.groupControl1.Controls.Add(this.labelCreditLimit);
            this.groupControl1.Controls.Add(this.memoEdit);
            this.groupControl1.Controls.Add(this.labelCard);
            this.groupControl1.Controls.Add(this.labelMemo);
            this.groupControl1.Controls.Add(this.labelName);
            this.groupControl1.Controls.Add(this.labelPayType);
            this.groupControl1.Controls.Add(this.labelDebtDate);
            this.groupControl1.Controls.Add(this.labelReference);
            this.groupControl1.Controls.Add(this.labelOperateDate);
            this.groupControl1.Controls.Add(this.labelAmount);
            this.groupControl1.Controls.Add(this.calcAmount);
            this.groupControl1.Location = new System.Drawing.Point(12, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(296, 393);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "";
            // 
            // comboPayType
            // 
            this.comboPayType.Location = new System.Drawing.Point(98, 216);
            this.comboPayType.Name = "comboPayType";
            this.comboPayType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboPayType.Properties.DropDownRows = 20;
            this.comboPayType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboPayType.Size = new System.Drawing.Size(176, 21);
            this.comboPayType.TabIndex = 15;
            // 
            // txtCurrentDebt
            // 
            this.txtCurrentDebt.Location = new System.Drawing.Point(98, 162);
            this.txtCurrentDebt.Name = "txtCurrentDebt";
            this.txtCurrentDebt.Properties.ReadOnly = true;
            this.txtCurrentDebt.Size = new System.Drawing.Size(176, 21);
            toolTipItem1.Text = "";
            superToolTip1.Items.Add(toolTipItem1);
            this.txtCurrentDebt.SuperTip = superToolTip1;
            this.txtCurrentDebt.TabIndex = 11;
            this.txtCurrentDebt.TabStop = false;
            // 
            // txtCreditLimit
            // 
            this.txtCreditLimit.Location = new System.Drawing.Point(98, 135);
            this.txtCreditLimit.Name = "txtCreditLimit";
            this.txtCreditLimit.Properties.ReadOnly = true;
            this.txtCreditLimit.Size = new System.Drawing.Size(176, 21);
            toolTipItem2.Text = "";
            superToolTip2.Items.Add(toolTipItem2);
            this.txtCreditLimit.SuperTip = superToolTip2;
            this.txtCreditLimit.TabIndex = 9;
            this.txtCreditLimit.TabStop = false;
            // 
            // txtCard
            // 
            this.txtCard.Location = new System.Drawing.Point(98, 108);
            this.txtCard.Name = "txtCard";
            this.txtCard.Properties.ReadOnly = true;
            this.txtCard.Size = new System.Drawing.Size(176, 21);
            toolTipItem3.Text = "";
            superToolTip3.Items.Add(toolTipItem3);
            this.txtCard.SuperTip = superToolTip3;
            this.txtCard.TabIndex = 7;
            this.txtCard.TabStop = false;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(98, 81);
            this.txtName.Name = "txtName";
            this.txtName.Properties.ReadOnly = true;
            this.txtName.Size = new System.Drawing.Size(176, 21);
            toolTipItem4.Text = "";
            superToolTip4.Items.Add(toolTipItem4);
            this.txtName.SuperTip = superToolTip4;
            this.txtName.TabIndex = 5;
            this.txtName.TabStop = false;
            // 
            // btnEditReference
            // 
            this.btnEditReference.Location = new System.Drawing.Point(98, 53);
            this.btnEditReference.Name = "btnEditReference";
            this.btnEditReference.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("btnEditReference.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.btnEditReference.Properties.ReadOnly = true;
            this.btnEditReference.Size = new System.Drawing.Size(176, 22);
            toolTipItem5.Text = "";
            superToolTip5.Items.Add(toolTipItem5);
            this.btnEditReference.SuperTip = superToolTip5;
            this.btnEditReference.TabIndex = 3;
            this.btnEditReference.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEditReference_ButtonClick);
            // 
            // labelCurrentDebt
            // 
            this.labelCurrentDebt.Location = new System.Drawing.Point(11, 165);
            this.labelCurrentDebt.Name = "labelCurrentDebt";
            this.labelCurrentDebt.Size = new System.Drawing.Size(76, 14);
            this.labelCurrentDebt.TabIndex = 10;
            this.labelCurrentDebt.Text = "";
            // 
            // dateDebt
            // 
            this.dateDebt.EditValue = null;
            this.dateDebt.Location = new System.Drawing.Point(98, 189);
            this.dateDebt.Name = "dateDebt";
            this.dateDebt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateDebt.Properties.ReadOnly = true;
            this.dateDebt.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateDebt.Size = new System.Drawing.Size(176, 21);
            toolTipItem6.Text = "";
            superToolTip6.Items.Add(toolTipItem6);
            this.dateDebt.SuperTip = superToolTip6;
            this.dateDebt.TabIndex = 13;
            this.dateDebt.TabStop = false;
            // 
            // dateOperate
            // 
            this.dateOperate.EditValue = null;
            this.dateOperate.Location = new System.Drawing.Point(98, 26);
            this.dateOperate.Name = "dateOperate";
            this.dateOperate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateOperate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateOperate.Size = new System.Drawing.Size(176, 21);
            toolTipItem7.Text = "";
            superToolTip7.Items.Add(toolTipItem7);
            this.dateOperate.SuperTip = superToolTip7;
            this.dateOperate.TabIndex = 1;
            // 
            // labelCreditLimit
            // 
            this.labelCreditLimit.Location = new System.Drawing.Point(22, 138);
            this.labelCreditLimit.Name = "labelCreditLimit";
            this.labelCreditLimit.Size = new System.Drawing.Size(65, 14);
            this.labelCreditLimit.TabIndex = 8;
            this.labelCreditLimit.Text = "";
            // 
            // memoEdit
            // 
            this.memoEdit.Location = new System.Drawing.Point(98, 272);
            this.memoEdit.Name = "memoEdit";
            this.memoEdit.Size = new System.Drawing.Size(176, 106);
            this.memoEdit.TabIndex = 19;
            // 
            // labelCard
            // 
            this.labelCard.Location = new System.Drawing.Point(59, 111);
            this.labelCard.Name = "labelCard";
            this.labelCard.Size = new System.Drawing.Size(28, 14);
            this.labelCard.TabIndex = 6;
            this.labelCard.Text = "";
            // 
            // labelName
            // 
            this.labelName.Location = new System.Drawing.Point(52, 84);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(35, 14);
            this.labelName.TabIndex = 4;
            this.labelName.Text = "";
            // 
            // labelPayType
            // 
            this.labelPayType.Location = new System.Drawing.Point(32, 219);
            this.labelPayType.Name = "labelPayType";
            this.labelPayType.Size = new System.Drawing.Size(55, 14);
            this.labelPayType.TabIndex = 14;
            this.labelPayType.Text = "";
            // 
            // labelDebtDate
            // 
            this.labelDebtDate.Location = new System.Drawing.Point(26, 192);
            this.labelDebtDate.Name = "labelDebtDate";
            this.labelDebtDate.Size = new System.Drawing.Size(61, 14);
            this.labelDebtDate.TabIndex = 12;
            this.labelDebtDate.Text = "";
            // 
            // labelReference
            // 
            this.labelReference.Location = new System.Drawing.Point(29, 56);
            this.labelReference.Name = "labelReference";
            this.labelReference.Size = new System.Drawing.Size(60, 14);
            this.labelReference.TabIndex = 2;
            this.labelReference.Text = "";
            // 
            // labelOperateDate
            // 
            this.labelOperateDate.Location = new System.Drawing.Point(57, 29);
            this.labelOperateDate.Name = "labelOperateDate";
            this.labelOperateDate.Size = new System.Drawing.Size(30, 14);
            this.labelOperateDate.TabIndex = 0;
            this.labelOperateDate.Text = "";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(211, 411);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 30);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(105, 411);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 30);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // labelHelp
            // 
            this.labelHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelHelp.Appearance.Image = global::eldaVex.Properties.Resources.Help;
            this.labelHelp.Appearance.Options.UseImage = true;
            this.labelHelp.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelHelp.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelHelp.Location = new System.Drawing.Point(247, 0);
            this.labelHelp.Name = "labelHelp";
            this.labelHelp.Size = new System.Drawing.Size(49, 22);
            toolTipItem8.Text = "";
            superToolTip8.Items.Add(toolTipItem8);
            this.labelHelp.SuperTip = superToolTip8;
            this.labelHelp.TabIndex = 20;
            this.labelHelp.Text = "";
            // 
            // dlgCustomerPayments
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(325, 447);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgCustomerPayments";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "";
            this.Load += new System.EventHandler(this.dlgPayment_Load);
            ((System.ComponentModel.ISupportInitialize)(this.calcAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboPayType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentDebt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreditLimit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditReference.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDebt.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDebt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOperate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOperate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// calcAmount, dateOperate, comboPayType and memoEdit feed GetInfo. The text and date
        /// fields are filled only by LoadCustomerInfo.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl labelMemo;
        private DevExpress.XtraEditors.CalcEdit calcAmount;
        private DevExpress.XtraEditors.LabelControl labelAmount;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.MemoEdit memoEdit;
        private DevExpress.XtraEditors.DateEdit dateOperate;
        private DevExpress.XtraEditors.LabelControl labelOperateDate;
        private DevExpress.XtraEditors.ButtonEdit btnEditReference;
        private DevExpress.XtraEditors.LabelControl labelReference;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.TextEdit txtCurrentDebt;
        private DevExpress.XtraEditors.TextEdit txtCreditLimit;
        private DevExpress.XtraEditors.TextEdit txtCard;
        private DevExpress.XtraEditors.LabelControl labelCurrentDebt;
        private DevExpress.XtraEditors.LabelControl labelCreditLimit;
        private DevExpress.XtraEditors.LabelControl labelCard;
        private DevExpress.XtraEditors.LabelControl labelName;
        private DevExpress.XtraEditors.DateEdit dateDebt;
        private DevExpress.XtraEditors.LabelControl labelDebtDate;
        private DevExpress.XtraEditors.ComboBoxEdit comboPayType;
        private DevExpress.XtraEditors.LabelControl labelPayType;
        private DevExpress.XtraEditors.LabelControl labelHelp;
    }
}
