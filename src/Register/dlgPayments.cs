/*
 * Runs the payment dialog for one sale. Show creates the form, gives it the sale and reports
 * whether it closed with OK. On load the form sets up an on-screen keyboard and shows the sale
 * total read-only. It puts that total in the cash entry and wires every money editor to one input
 * check and one change handler. The input check rejects text that is not a decimal or has too many
 * fractional digits. The change handler turns the add-payment buttons on or off and shows the
 * change owed. Payments become rows of an in-memory table, and the total field's buttons add or
 * remove them.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using eldaVex.Data.Model;
using eldaVex.Data;

namespace eldaVex.Register
{
    public partial class dlgPayments : DevExpress.XtraEditors.XtraForm
    {
        public static bool Show(SaleInfo info, SaleInfo m_editInfo)
        {
            dlgPayments dlg = new dlgPayments();
            // This must be set before ShowDialog, because the Load handler reads m_Info.Total and
            // m_Info.Customer straight away.
            dlg.m_Info = info;
            return dlg.ShowDialog() == DialogResult.OK;
        }

        private SaleInfo m_Info;
        private SaleInfo m_editInfo;   
        
        /// <summary>
        /// This is the total captured at load. Money_EditValueChanged measures entered amounts and
        /// change against it, not against m_total.
        /// </summary>
        private decimal m_initTotal;
        private decimal m_total;
        /// <summary>
        /// This is null until InitDataSource runs at the very end of Load, so FillPayTable can only
        /// be used after that.
        /// </summary>
        private System.Data.DataTable m_paytable;
        private PayType m_PayType;
        bool isCredit = false;
        /// <summary>
        /// While this is false, Money_EditValueChanged returns at once and neither the buttons nor
        /// the change field are touched.
        /// </summary>
        private bool sumOk = false;
        private Control m_activeControl;
        private System.ComponentModel.IContainer components;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;
        private PanelControl panelButtons;
        private DevExpress.XtraTab.XtraTabControl tabPayTypes;
        private DevExpress.XtraTab.XtraTabPage pageCash;
        private DevExpress.XtraTab.XtraTabPage pageInput;
        private PanelControl panelKeyboard;
        private PanelControl panelTotal;
        private PanelControl panelPayTypes;
        private TextEdit SALE_TOTAL;
        private LabelControl lblSaleTotal;
        private LabelControl lblAllMoney;
        private ButtonEdit AllMoney1;
        private SimpleButton btnPayType1;
        private SimpleButton btnPayType2;
        private SimpleButton btnPayType3;
        private SimpleButton btnPayType4;
        private SimpleButton btnPayType5;
        private SimpleButton btnPayType6;
        private SimpleButton btnPayType7;
        private TextEdit CHANGE_SUM;
        private LabelControl lblChange;
        private TextEdit EnterMoney;
        private LabelControl lblEnterMoney;
        private TextEdit txtCashNote;
        private LabelControl lblCashNote;
        private TextEdit txtMoney2;
        private LabelControl lblMoney2;
        private DevExpress.XtraTab.XtraTabPage pageCustomer;
        private TextEdit CreditLimitBalance;
        private LabelControl lblCreditLimitBalance;
        private TextEdit txtCustomerMoney;
        private LabelControl lblCustomerMoney;
        private TextEdit CUST_DEBT;
        private LabelControl lblCustDebt;
        private TextEdit CUST_NAME;
        private LabelControl lblCustName;
        private DevExpress.XtraTab.XtraTabPage pagePayType3;
        private TextEdit txtReference3;
        private LabelControl lblReference3;
        private TextEdit txtMoney3;
        private LabelControl lblMoney3;
        private DevExpress.XtraTab.XtraTabPage pagePayType4;
        private DevExpress.XtraTab.XtraTabPage pagePayType5;
        private TextEdit txtReference5;
        private LabelControl lblReference5;
        private TextEdit txtMoney5;
        private LabelControl lblMoney5;
        private DevExpress.XtraTab.XtraTabPage pagePayType6;
        private TextEdit txtReference6;
        private LabelControl lblReference6;
        private TextEdit txtMoney6;
        private LabelControl lblMoney6;
        private TextEdit txtReference7;
        private LabelControl lblReference7;
        private TextEdit txtMoney7;
        private LabelControl lblMoney7;

        /// <summary>
        /// The constructor only builds the controls. Everything that depends on the sale waits for
        /// Load, which runs after Show has set m_Info.
        /// </summary>
        public dlgPayments()
        {
            InitializeComponent();
        }
      

        #region Events
        private void dlgPayments_Load(object sender, EventArgs e)
        {      
            // HandleBtn is passed as the click handler for the on-screen keyboard placed in
            // panelKeyboard.
            InitKeyboard(GetKeyboardInstance(), panelKeyboard, new EventHandler(HandleBtn));
            ((mTouchKeyboard)GetKeyboardInstance()).DictButtons[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(43774)].Visible = false;
            InitMoney(pageCash);
            SALE_TOTAL.Properties.ReadOnly = true;
            AllMoney1.Properties.ReadOnly = true;

            // m_total and m_initTotal start equal, and both are formatted from the sale's Total.
            m_total = m_Info.Total;
            m_initTotal = m_total;                      
            SALE_TOTAL.EditValue = m_total.ToString(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(43780));
            // AllMoney1 holds the same formatted text as SALE_TOTAL, and its buttons drive
            // AddPayment and RemoveLastPayment.
            AllMoney1.EditValue = SALE_TOTAL.EditValue;
            AllMoney1.ButtonClick += new ButtonPressedEventHandler(AllMoney1_ButtonClick);
            evenBtnCash(btnPayType1);
            // Both button pairs start hidden, so no payment can be added or removed until a valid
            // amount is typed.
            SetKeypadVisibility(false);
            SetCardKeypadVisibility(false);
            sumOk = true;
            // The cash entry is filled with the full total. The change handlers are attached only
            // below, so this fill does not trigger them.
            EnterMoney.EditValue = SALE_TOTAL.EditValue;

            // The seven money editors share one input check, so they all follow the same decimal
            // rules.
            EnterMoney.EditValueChanging += new ChangingEventHandler(Money_EditValueChanging);
            txtMoney3.EditValueChanging += new ChangingEventHandler(Money_EditValueChanging);
            txtMoney7.EditValueChanging += new ChangingEventHandler(Money_EditValueChanging);
            txtMoney5.EditValueChanging += new ChangingEventHandler(Money_EditValueChanging);
            txtMoney2.EditValueChanging += new ChangingEventHandler(Money_EditValueChanging);
            txtMoney6.EditValueChanging += new ChangingEventHandler(Money_EditValueChanging);
            txtCustomerMoney.EditValueChanging += new ChangingEventHandler(Money_EditValueChanging);

            EnterMoney.EditValueChanged += new EventHandler(Money_EditValueChanged);
            txtMoney3.EditValueChanged += new EventHandler(Money_EditValueChanged);
            txtMoney7.EditValueChanged += new EventHandler(Money_EditValueChanged);
            txtMoney5.EditValueChanged += new EventHandler(Money_EditValueChanged);
            txtMoney2.EditValueChanged += new EventHandler(Money_EditValueChanged);
            txtMoney6.EditValueChanged += new EventHandler(Money_EditValueChanged);
            txtCustomerMoney.EditValueChanged += new EventHandler(Money_EditValueChanged);
            isCredit = true;
          
            // The customer fields are filled only when the sale has a customer. Without one,
            // btnPayType5 is hidden.
            if (m_Info.Customer != null)
            {
                CUST_NAME.EditValue = m_Info.Customer.Name;
                CreditLimitBalance.EditValue = m_Info.Customer.CreditLimit.ToString();           
                CUST_DEBT.EditValue = m_Info.Customer.CurrentDebt.ToString();
            }
            else
                btnPayType5.Visible = false;
            // The table is built last, after every handler is in place.
            InitDataSource();
        }

        /// <summary>
        /// Empty text passes so a field can be cleared. A value that is not a string gives null,
        /// which fails TryParse and is rejected. Fractional digits are limited by the length of the
        /// fraction's text. For 12.34 the fraction is 0.34, which is four characters, so it is
        /// accepted. For 12.345 it is 0.345, which is five characters, so it is cancelled. Decimal
        /// keeps trailing zeros, so 12.300 gives 0.300 and is cancelled as well.
        /// </summary>
        private void Money_EditValueChanging(object sender, ChangingEventArgs e)
        {
            string v = e.NewValue as string;
            decimal caption;

            if (v != "")
            {
                if (decimal.TryParse(v, out caption))
                {
                    decimal a = caption - decimal.Truncate(caption);
                    if (a.ToString().Length > 4)
                        e.Cancel = true;
                }
                else
                    e.Cancel = true;
            }
        }
        

        /// <summary>
        /// This reads the editor returned by GetSDCollectEditTextBoxCtr, not the sender. TryParse
        /// leaves val at 0 when parsing fails.
        /// </summary>
        private void Money_EditValueChanged(object sender, System.EventArgs e)
        {
            if (!sumOk)
                return;

            DevExpress.XtraEditors.TextEdit edit = GetSDCollectEditTextBoxCtr();
            string num = (string)edit.EditValue;
            decimal val = 0;
            // An amount above zero and up to the initial total shows the add-payment button and
            // clears the change field.
            if (decimal.TryParse(num, out val) && val > 0 && val <= m_initTotal)
            {
                SetKeypadVisibility(true);
                CHANGE_SUM.EditValue = "";
                return;
            }

            SetKeypadVisibility(false);
            // An amount over the total shows the change. With a total of 100 and an entry of 120,
            // CHANGE_SUM reads 20. An entry of zero or one that does not parse leaves the field
            // blank.
            if (val > m_initTotal)
                CHANGE_SUM.EditValue = (val - m_initTotal).ToString();
            else
                CHANGE_SUM.EditValue = "";
        }

        // Видимость кнопок
        private void SetKeypadVisibility(bool visible)
        {
            // Button 0 of AllMoney1 and the matching keyboard button are shown or hidden together.
            // AllMoney1_ButtonClick sends index 0 to AddPayment.
            AllMoney1.Properties.Buttons[0].Visible = visible;
            ((mTouchKeyboard)GetKeyboardInstance()).DictButtons[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(43792)].Visible = visible;          
        }

        /// <summary>
        /// Load calls this with false, so the removal button and its keyboard key start hidden.
        /// </summary>
        private void SetCardKeypadVisibility(bool visible)
        {
            // Button 1 is the card counterpart. Every index other than 0 goes to
            // RemoveLastPayment.
            AllMoney1.Properties.Buttons[1].Visible = visible;
            ((mTouchKeyboard)GetKeyboardInstance()).DictButtons[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(29380)].Visible = visible;
        }

        // Новая таблица для записи платежей
        private void InitDataSource()
        {
            // Each call makes a new table, dropping any rows already recorded. There are five
            // columns: an int pay type, three decimals and a string reference. They are in the
            // same order as FillPayTable's parameters.
            m_paytable = new System.Data.DataTable();
            m_paytable.Columns.Add(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(43798), typeof(int));
            m_paytable.Columns.Add(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(43816), typeof(decimal));
            m_paytable.Columns.Add(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(43826), typeof(decimal));
            m_paytable.Columns.Add(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(19210), typeof(decimal));
            m_paytable.Columns.Add(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(43840), typeof(string));
        }

        /// <summary>
        /// This adds one row per call under the column keys from InitDataSource, storing the pay
        /// type as its int value. Nothing stops two rows having the same pay type.
        /// </summary>
        private void FillPayTable(PayType payType, decimal money, decimal entry, decimal number, string refno)
        {
            System.Data.DataRow row = m_paytable.NewRow();
            row[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(43798)] = (int)payType;
            row[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(43816)] = money;
            row[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(43826)] = entry;
            row[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(19210)] = number;
            row[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(43840)] = refno;
            m_paytable.Rows.Add(row);
        }

        private void LayoutPayment()
        {

        }

        /// <summary>
        /// Index 0 is the button SetKeypadVisibility controls, and every other index is treated as
        /// removal.
        /// </summary>
        private void AllMoney1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 0)
                AddPayment();
            else
                RemoveLastPayment();
        }

        #endregion
    }
}
