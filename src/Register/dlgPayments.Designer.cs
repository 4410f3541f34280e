namespace eldaVex.Register
{
    public partial class dlgPayments : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.TextEdit txtReference2;

        private void InitializeComponent()
        {
            this.panelTotal = new DevExpress.XtraEditors.PanelControl();
            this.panelPayTypes = new DevExpress.XtraEditors.PanelControl();
            this.panelKeyboard = new DevExpress.XtraEditors.PanelControl();
            this.panelButtons = new DevExpress.XtraEditors.PanelControl();
            this.tabPayTypes = new DevExpress.XtraTab.XtraTabControl();
            this.pageCash = new DevExpress.XtraTab.XtraTabPage();
            this.EnterMoney = new DevExpress.XtraEditors.TextEdit();
            this.lblEnterMoney = new DevExpress.XtraEditors.LabelControl();
            this.txtCashNote = new DevExpress.XtraEditors.TextEdit();
            this.lblCashNote = new DevExpress.XtraEditors.LabelControl();
            this.pageInput = new DevExpress.XtraTab.XtraTabPage();
            this.txtMoney2 = new DevExpress.XtraEditors.TextEdit();
            this.lblMoney2 = new DevExpress.XtraEditors.LabelControl();
            this.txtReference2 = new DevExpress.XtraEditors.TextEdit();
            this.pagePayType3 = new DevExpress.XtraTab.XtraTabPage();
            this.txtMoney3 = new DevExpress.XtraEditors.TextEdit();
            this.lblMoney3 = new DevExpress.XtraEditors.LabelControl();
            this.txtReference3 = new DevExpress.XtraEditors.TextEdit();
            this.lblReference3 = new DevExpress.XtraEditors.LabelControl();
            this.pagePayType4 = new DevExpress.XtraTab.XtraTabPage();
            this.txtMoney7 = new DevExpress.XtraEditors.TextEdit();
            this.lblMoney7 = new DevExpress.XtraEditors.LabelControl();
            this.txtReference7 = new DevExpress.XtraEditors.TextEdit();
            this.lblReference7 = new DevExpress.XtraEditors.LabelControl();
            this.pagePayType5 = new DevExpress.XtraTab.XtraTabPage();
            this.txtMoney5 = new DevExpress.XtraEditors.TextEdit();
            this.lblMoney5 = new DevExpress.XtraEditors.LabelControl();
            this.txtReference5 = new DevExpress.XtraEditors.TextEdit();
            this.lblReference5 = new DevExpress.XtraEditors.LabelControl();
            this.pagePayType6 = new DevExpress.XtraTab.XtraTabPage();
            this.txtMoney6 = new DevExpress.XtraEditors.TextEdit();
            this.lblMoney6 = new DevExpress.XtraEditors.LabelControl();
            this.txtReference6 = new DevExpress.XtraEditors.TextEdit();
            this.lblReference6 = new DevExpress.XtraEditors.LabelControl();
            this.pageCustomer = new DevExpress.XtraTab.XtraTabPage();
            this.CUST_NAME = new DevExpress.XtraEditors.TextEdit();
            this.lblCustName = new DevExpress.XtraEditors.LabelControl();
            this.CUST_DEBT = new DevExpress.XtraEditors.TextEdit();
            this.lblCustDebt = new DevExpress.XtraEditors.LabelControl();
            this.CreditLimitBalance = new DevExpress.XtraEditors.TextEdit();
            this.lblCreditLimitBalance = new DevExpress.XtraEditors.LabelControl();
            this.txtCustomerMoney = new DevExpress.XtraEditors.TextEdit();
            this.lblCustomerMoney = new DevExpress.XtraEditors.LabelControl();
            this.SALE_TOTAL = new DevExpress.XtraEditors.TextEdit();
            this.lblSaleTotal = new DevExpress.XtraEditors.LabelControl();
            this.AllMoney1 = new DevExpress.XtraEditors.ButtonEdit();
            this.lblAllMoney = new DevExpress.XtraEditors.LabelControl();
            this.CHANGE_SUM = new DevExpress.XtraEditors.TextEdit();
            this.lblChange = new DevExpress.XtraEditors.LabelControl();
            this.btnPayType1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnPayType2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnPayType3 = new DevExpress.XtraEditors.SimpleButton();
            this.btnPayType4 = new DevExpress.XtraEditors.SimpleButton();
            this.btnPayType5 = new DevExpress.XtraEditors.SimpleButton();
            this.btnPayType6 = new DevExpress.XtraEditors.SimpleButton();
            this.btnPayType7 = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // panelTotal
            // 
            this.lblSaleTotal.Location = new System.Drawing.Point(10, 14);
            this.lblSaleTotal.Text = "应收";
            this.SALE_TOTAL.Location = new System.Drawing.Point(70, 10);
            this.SALE_TOTAL.Size = new System.Drawing.Size(180, 21);
            this.SALE_TOTAL.Name = "SALE_TOTAL";
            this.panelTotal.Controls.Add(this.lblSaleTotal);
            this.panelTotal.Controls.Add(this.SALE_TOTAL);
            this.lblAllMoney.Location = new System.Drawing.Point(270, 14);
            this.lblAllMoney.Text = "未付";
            this.AllMoney1.Location = new System.Drawing.Point(330, 10);
            this.AllMoney1.Size = new System.Drawing.Size(180, 21);
            this.AllMoney1.Name = "AllMoney1";
            this.panelTotal.Controls.Add(this.lblAllMoney);
            this.panelTotal.Controls.Add(this.AllMoney1);
            this.lblChange.Location = new System.Drawing.Point(530, 14);
            this.lblChange.Text = "找零";
            this.CHANGE_SUM.Location = new System.Drawing.Point(590, 10);
            this.CHANGE_SUM.Size = new System.Drawing.Size(180, 21);
            this.CHANGE_SUM.Name = "CHANGE_SUM";
            this.panelTotal.Controls.Add(this.lblChange);
            this.panelTotal.Controls.Add(this.CHANGE_SUM);
            this.AllMoney1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus)});
            this.panelTotal.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTotal.Name = "panelTotal";
            this.panelTotal.Size = new System.Drawing.Size(800, 44);
            // 
            // panelPayTypes
            // 
            this.btnPayType1.Location = new System.Drawing.Point(5, 5);
            this.btnPayType1.Size = new System.Drawing.Size(110, 45);
            this.btnPayType1.Name = "btnPayType1";
            this.btnPayType1.Click += new System.EventHandler(this.EvenClickBtnPayType);
            this.panelPayTypes.Controls.Add(this.btnPayType1);
            this.btnPayType2.Location = new System.Drawing.Point(5, 55);
            this.btnPayType2.Size = new System.Drawing.Size(110, 45);
            this.btnPayType2.Name = "btnPayType2";
            this.btnPayType2.Click += new System.EventHandler(this.EvenResetBtnPayType);
            this.panelPayTypes.Controls.Add(this.btnPayType2);
            this.btnPayType3.Location = new System.Drawing.Point(5, 105);
            this.btnPayType3.Size = new System.Drawing.Size(110, 45);
            this.btnPayType3.Name = "btnPayType3";
            this.btnPayType3.Click += new System.EventHandler(this.EvenReceiveTotalBtnPayType);
            this.panelPayTypes.Controls.Add(this.btnPayType3);
            this.btnPayType4.Location = new System.Drawing.Point(5, 155);
            this.btnPayType4.Size = new System.Drawing.Size(110, 45);
            this.btnPayType4.Name = "btnPayType4";
            this.btnPayType4.Click += new System.EventHandler(this.EvenGetCreditCard);
            this.panelPayTypes.Controls.Add(this.btnPayType4);
            this.btnPayType5.Location = new System.Drawing.Point(5, 205);
            this.btnPayType5.Size = new System.Drawing.Size(110, 45);
            this.btnPayType5.Name = "btnPayType5";
            this.btnPayType5.Click += new System.EventHandler(this.EvenGetCurrency);
            this.panelPayTypes.Controls.Add(this.btnPayType5);
            this.btnPayType6.Location = new System.Drawing.Point(5, 255);
            this.btnPayType6.Size = new System.Drawing.Size(110, 45);
            this.btnPayType6.Name = "btnPayType6";
            this.btnPayType6.Click += new System.EventHandler(this.EvenResetTotalBtnPayType);
            this.panelPayTypes.Controls.Add(this.btnPayType6);
            this.btnPayType7.Location = new System.Drawing.Point(5, 305);
            this.btnPayType7.Size = new System.Drawing.Size(110, 45);
            this.btnPayType7.Name = "btnPayType7";
            this.btnPayType7.Click += new System.EventHandler(this.EvenPayTransfer);
            this.panelPayTypes.Controls.Add(this.btnPayType7);
            this.panelPayTypes.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelPayTypes.Name = "panelPayTypes";
            this.panelPayTypes.Size = new System.Drawing.Size(120, 400);
            // 
            // panelKeyboard
            // 
            this.panelKeyboard.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelKeyboard.Name = "panelKeyboard";
            this.panelKeyboard.Size = new System.Drawing.Size(250, 400);
            // 
            // tabPayTypes
            // 
            this.lblEnterMoney.Location = new System.Drawing.Point(10, 18);
            this.lblEnterMoney.Text = "金额";
            this.pageCash.Controls.Add(this.lblEnterMoney);
            this.EnterMoney.Location = new System.Drawing.Point(90, 15);
            this.EnterMoney.Size = new System.Drawing.Size(150, 21);
            this.EnterMoney.Name = "EnterMoney";
            this.pageCash.Controls.Add(this.EnterMoney);
            this.lblCashNote.Location = new System.Drawing.Point(10, 48);
            this.lblCashNote.Text = "附加";
            this.pageCash.Controls.Add(this.lblCashNote);
            this.txtCashNote.Location = new System.Drawing.Point(90, 45);
            this.txtCashNote.Size = new System.Drawing.Size(150, 21);
            this.txtCashNote.Name = "txtCashNote";
            this.pageCash.Controls.Add(this.txtCashNote);
            this.pageCash.Name = "pageCash";
            this.pageCash.Text = "现金";
            this.lblMoney2.Location = new System.Drawing.Point(10, 18);
            this.lblMoney2.Text = "金额";
            this.pageInput.Controls.Add(this.lblMoney2);
            this.txtMoney2.Location = new System.Drawing.Point(90, 15);
            this.txtMoney2.Size = new System.Drawing.Size(150, 21);
            this.txtMoney2.Name = "txtMoney2";
            this.pageInput.Controls.Add(this.txtMoney2);
            this.txtReference2.Location = new System.Drawing.Point(90, 45);
            this.txtReference2.Size = new System.Drawing.Size(150, 21);
            this.txtReference2.Name = "XBOKQL5Hpq";
            this.pageInput.Controls.Add(this.txtReference2);
            this.pageInput.Name = "pageInput";
            this.pageInput.Text = "支票";
            this.lblMoney3.Location = new System.Drawing.Point(10, 18);
            this.lblMoney3.Text = "金额";
            this.pagePayType3.Controls.Add(this.lblMoney3);
            this.txtMoney3.Location = new System.Drawing.Point(90, 15);
            this.txtMoney3.Size = new System.Drawing.Size(150, 21);
            this.txtMoney3.Name = "txtMoney3";
            this.pagePayType3.Controls.Add(this.txtMoney3);
            this.lblReference3.Location = new System.Drawing.Point(10, 48);
            this.lblReference3.Text = "号码";
            this.pagePayType3.Controls.Add(this.lblReference3);
            this.txtReference3.Location = new System.Drawing.Point(90, 45);
            this.txtReference3.Size = new System.Drawing.Size(150, 21);
            this.txtReference3.Name = "txtReference3";
            this.pagePayType3.Controls.Add(this.txtReference3);
            this.pagePayType3.Name = "pagePayType3";
            this.pagePayType3.Text = "代金券";
            this.lblMoney7.Location = new System.Drawing.Point(10, 18);
            this.lblMoney7.Text = "金额";
            this.pagePayType4.Controls.Add(this.lblMoney7);
            this.txtMoney7.Location = new System.Drawing.Point(90, 15);
            this.txtMoney7.Size = new System.Drawing.Size(150, 21);
            this.txtMoney7.Name = "txtMoney7";
            this.pagePayType4.Controls.Add(this.txtMoney7);
            this.lblReference7.Location = new System.Drawing.Point(10, 48);
            this.lblReference7.Text = "号码";
            this.pagePayType4.Controls.Add(this.lblReference7);
            this.txtReference7.Location = new System.Drawing.Point(90, 45);
            this.txtReference7.Size = new System.Drawing.Size(150, 21);
            this.txtReference7.Name = "txtReference7";
            this.pagePayType4.Controls.Add(this.txtReference7);
            this.pagePayType4.Name = "pagePayType4";
            this.pagePayType4.Text = "免单";
            this.lblMoney5.Location = new System.Drawing.Point(10, 18);
            this.lblMoney5.Text = "金额";
            this.pagePayType5.Controls.Add(this.lblMoney5);
            this.txtMoney5.Location = new System.Drawing.Point(90, 15);
            this.txtMoney5.Size = new System.Drawing.Size(150, 21);
            this.txtMoney5.Name = "txtMoney5";
            this.pagePayType5.Controls.Add(this.txtMoney5);
            this.lblReference5.Location = new System.Drawing.Point(10, 48);
            this.lblReference5.Text = "号码";
            this.pagePayType5.Controls.Add(this.lblReference5);
            this.txtReference5.Location = new System.Drawing.Point(90, 45);
            this.txtReference5.Size = new System.Drawing.Size(150, 21);
            this.txtReference5.Name = "txtReference5";
            this.pagePayType5.Controls.Add(this.txtReference5);
            this.pagePayType5.Name = "pagePayType5";
            this.pagePayType5.Text = "刷卡";
            this.lblMoney6.Location = new System.Drawing.Point(10, 18);
            this.lblMoney6.Text = "金额";
            this.pagePayType6.Controls.Add(this.lblMoney6);
            this.txtMoney6.Location = new System.Drawing.Point(90, 15);
            this.txtMoney6.Size = new System.Drawing.Size(150, 21);
            this.txtMoney6.Name = "txtMoney6";
            this.pagePayType6.Controls.Add(this.txtMoney6);
            this.lblReference6.Location = new System.Drawing.Point(10, 48);
            this.lblReference6.Text = "号码";
            this.pagePayType6.Controls.Add(this.lblReference6);
            this.txtReference6.Location = new System.Drawing.Point(90, 45);
            this.txtReference6.Size = new System.Drawing.Size(150, 21);
            this.txtReference6.Name = "txtReference6";
            this.pagePayType6.Controls.Add(this.txtReference6);
            this.pagePayType6.Name = "pagePayType6";
            this.pagePayType6.Text = "其他";
            this.lblCustName.Location = new System.Drawing.Point(10, 18);
            this.lblCustName.Text = "客户";
            this.pageCustomer.Controls.Add(this.lblCustName);
            this.CUST_NAME.Location = new System.Drawing.Point(90, 15);
            this.CUST_NAME.Size = new System.Drawing.Size(150, 21);
            this.CUST_NAME.Name = "CUST_NAME";
            this.pageCustomer.Controls.Add(this.CUST_NAME);
            this.lblCustDebt.Location = new System.Drawing.Point(10, 48);
            this.lblCustDebt.Text = "欠款";
            this.pageCustomer.Controls.Add(this.lblCustDebt);
            this.CUST_DEBT.Location = new System.Drawing.Point(90, 45);
            this.CUST_DEBT.Size = new System.Drawing.Size(150, 21);
            this.CUST_DEBT.Name = "CUST_DEBT";
            this.pageCustomer.Controls.Add(this.CUST_DEBT);
            this.lblCreditLimitBalance.Location = new System.Drawing.Point(10, 78);
            this.lblCreditLimitBalance.Text = "信用额度";
            this.pageCustomer.Controls.Add(this.lblCreditLimitBalance);
            this.CreditLimitBalance.Location = new System.Drawing.Point(90, 75);
            this.CreditLimitBalance.Size = new System.Drawing.Size(150, 21);
            this.CreditLimitBalance.Name = "CreditLimitBalance";
            this.pageCustomer.Controls.Add(this.CreditLimitBalance);
            this.lblCustomerMoney.Location = new System.Drawing.Point(10, 108);
            this.lblCustomerMoney.Text = "金额";
            this.pageCustomer.Controls.Add(this.lblCustomerMoney);
            this.txtCustomerMoney.Location = new System.Drawing.Point(90, 105);
            this.txtCustomerMoney.Size = new System.Drawing.Size(150, 21);
            this.txtCustomerMoney.Name = "txtCustomerMoney";
            this.pageCustomer.Controls.Add(this.txtCustomerMoney);
            this.pageCustomer.Name = "pageCustomer";
            this.pageCustomer.Text = "挂账";
            this.tabPayTypes.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pageCash, this.pageInput, this.pagePayType3, this.pagePayType4, this.pagePayType5, this.pagePayType6, this.pageCustomer});
            this.tabPayTypes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPayTypes.Name = "tabPayTypes";
            // 
            // panelButtons
            // 
            this.btnOK.Location = new System.Drawing.Point(540, 8);
            this.btnOK.Size = new System.Drawing.Size(120, 36);
            this.btnOK.Name = "btnOK";
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.PayButtonClick);
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(670, 8);
            this.btnCancel.Size = new System.Drawing.Size(120, 36);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "取消";
            this.panelButtons.Controls.Add(this.btnOK);
            this.panelButtons.Controls.Add(this.btnCancel);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(800, 52);
            // 
            // dlgPayments
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.tabPayTypes);
            this.Controls.Add(this.panelKeyboard);
            this.Controls.Add(this.panelPayTypes);
            this.Controls.Add(this.panelTotal);
            this.Controls.Add(this.panelButtons);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgPayments";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "收款";
            this.Load += new System.EventHandler(this.dlgPayments_Load);
            this.ResumeLayout(false);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetEnterMoveNextControl(object e, bool f)
        {
            ((DevExpress.XtraEditors.TextEdit)e).EnterMoveNextControl = f;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDock(object e, System.Windows.Forms.DockStyle f)
        {
            ((System.Windows.Forms.Control)e).Dock = f;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetHeaderAutoFill(object e, DevExpress.Utils.DefaultBoolean f)
        {
            ((DevExpress.XtraTab.XtraTabControl)e).HeaderAutoFill = f;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetHeaderButtons(object e, DevExpress.XtraTab.TabButtons f)
        {
            ((DevExpress.XtraTab.XtraTabControl)e).HeaderButtons = f;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetHeaderOrientation(object e, DevExpress.XtraTab.TabOrientation f)
        {
            ((DevExpress.XtraTab.XtraTabControl)e).HeaderOrientation = f;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetShowTabHeader(object e, DevExpress.Utils.DefaultBoolean f)
        {
            ((DevExpress.XtraTab.XtraTabControl)e).ShowTabHeader = f;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTabPages(object e)
        {
            return ((DevExpress.XtraTab.XtraTabControl)e).TabPages;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddTabPages(object e, object f)
        {
            ((DevExpress.XtraTab.XtraTabPageCollection)e).AddRange((DevExpress.XtraTab.XtraTabPage[])f);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabPageSize(object e, System.Drawing.Size f)
        {
            ((DevExpress.XtraTab.XtraTabPage)e).Size = f;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetMask(object e)
        {
            return ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)e).Mask;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMaskType(object e, DevExpress.XtraEditors.Mask.MaskType f)
        {
            ((DevExpress.XtraEditors.Mask.MaskProperties)e).MaskType = f;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetLabelAutoSizeMode(object e, DevExpress.XtraEditors.LabelAutoSizeMode f)
        {
            ((DevExpress.XtraEditors.LabelControl)e).AutoSizeMode = f;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAutoScaleMode(object e, System.Windows.Forms.AutoScaleMode f)
        {
            ((System.Windows.Forms.ContainerControl)e).AutoScaleMode = f;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetClientSize(object e, System.Drawing.Size f)
        {
            ((System.Windows.Forms.Form)e).ClientSize = f;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetControls(object e)
        {
            return ((System.Windows.Forms.Control)e).Controls;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMaximizeBox(object e, bool f)
        {
            ((System.Windows.Forms.Form)e).MaximizeBox = f;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMinimizeBox(object e, bool f)
        {
            ((System.Windows.Forms.Form)e).MinimizeBox = f;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetName(object e, object f)
        {
            ((System.Windows.Forms.Control)e).Name = (string)f;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetStartPosition(object e, System.Windows.Forms.FormStartPosition f)
        {
            ((System.Windows.Forms.Form)e).StartPosition = f;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddLoadHandler(object e, object f)
        {
            ((System.Windows.Forms.Form)e).Load += (System.EventHandler)f;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void EndInit(object e)
        {
            ((System.ComponentModel.ISupportInitialize)e).EndInit();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object e, bool f)
        {
            ((System.Windows.Forms.Control)e).ResumeLayout(f);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object e)
        {
            ((System.Windows.Forms.Control)e).PerformLayout();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ResumeFormLayout(object e, bool f)
        {
            ((DevExpress.XtraEditors.XtraForm)e).ResumeLayout(f);
        }
    }
}
