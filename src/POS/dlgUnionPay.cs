/*
 * Collects a split payment for one sale: public fields carry the amount due and the customer's
 * balance in, and the split amounts, change and chosen payment type out. On load the payment-type
 * list is filled from the PayType enum, Cash is selected, and the stored-value editor is prefilled
 * with the smaller of the balance and the amount due. Each change to the type or to one of the
 * four amount editors runs ResetAmounts, which copies the editors into the result fields and
 * derives change and remaining balance. The OK handler rereads them and sets DialogResult.OK only
 * when change is not negative and the stored-value share does not exceed the balance.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using eldaVex.Data;
using DevExpress.Utils;

using ZalneNex.Utility;
using ZalneNex;
using ZalneNex.Dev;


namespace eldaVex.POS
{
	/// <summary>
	/// 联合支付
	/// </summary>
	public class dlgUnionPay : XtraForm
	{
		#region 控件
		/// <summary>
		/// Stays null unless designer-added components are placed in it, which is why Dispose
		/// checks it before disposing.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private GroupControl grpAmounts;
		private CalcEdit calcPayment1;
		private SimpleButton btnOK;
		private SimpleButton btnCancel;
		private LabelControl lblPayment1;
		private CalcEdit calcPayment3;
		private LabelControl lblPayment3;
		private CalcEdit calcPayment2;
		private LabelControl lblPayment2;
		private CalcEdit calcBalance;
		private LabelControl lblBalance;
		private LabelControl lblShouldPayCaption;
		private LabelControl lblShouldPay;
		private LabelControl lblInfo2;
		private LabelControl lblInfo1;
		private ComboBoxEdit cboPayType;
		private LabelControl lblPayType;
		private PanelControl pnlTop;
		private PanelControl pnlBottom;
		private LabelControl lblInfoValue2;
		private LabelControl lblInfoValue1;
		private LabelControl lblHint;
		#endregion

		#region 外部属性
		/// <summary>
		/// Inputs: set these before the form loads, because Load reads both to fill the amount-due
		/// label and the stored-value editor.
		/// </summary>
		public decimal m_dbShoudPay;//应付金额
		public decimal m_dbBalance;//客户余额

		/// <summary>
		/// Outputs: every one is overwritten by ResetAmounts from the editors, so values set from
		/// outside are lost after the first edit.
		/// </summary>
		public decimal m_dbCash;//现金
		public decimal m_dbStore;//储值
		public decimal m_dbBank;//银行
		public decimal m_dbCoupon;//优惠券
		public decimal m_dbReturn;//零钱
		public decimal m_dbBalanceLeft;//余额抵现
		public PayType m_ptType;//支付方式

		#endregion

		#region 显示方法
		public static double Show()
		{
			new dlgUnionPay();
			return 0;
		}
		#endregion

		public dlgUnionPay()
		{
			InitializeComponent();
		}

		#region 事件函数
		/// <summary>
		/// 初始化
		/// </summary>
		/// <param name="e"></param>
		/// <param name="f"></param>
		private void dlgUnionPay_Load(object e, System.EventArgs f)
		{
			PayType[] ptL;

			//支付方式
			ptL = (PayType[])Enum.GetValues(typeof(PayType));
			// Items go in the order Enum.GetValues returns, which is ascending by underlying
			// value.
			cboPayType.Properties.Items.AddRange(ptL);

			//键盘事件
			KeyDown += new KeyEventHandler(dlgUnionPay_KeyDown);

			lblShouldPay.Text = m_dbShoudPay.ToString("f2");

			// With no positive balance the editor stays at 0, so m_dbStore is 0 and
			// m_dbBalanceLeft equals m_dbBalance.
			calcBalance.Enabled = m_dbBalance > new decimal(0);

			if (m_dbBalance > new decimal(0))
			{
				// Prefills the stored-value share with the smaller amount: due 100 and balance 150
				// gives 100, while due 100 and balance 30 gives 30.
				if (m_dbBalance >= m_dbShoudPay)
				{
					SetPayType(PayType.Cash);
					calcBalance.Value = m_dbShoudPay;
				}
				else
				{
					SetPayType(PayType.Cash);
					calcBalance.Value = m_dbBalance;//客户余额
				}
			}
			else
			{
				SetPayType(PayType.Cash);
			}
		}


        /// <summary>
        /// 联机帮助
        /// </summary>
        private void InitHelp()
        {
            HelpManager.Instance.Add(this,HelpType.联合结账);
        }


		/// <summary>
		/// 控件按键按下事件函数
		/// </summary>
		/// <param name="e">控键</param>
		/// <param name="f">参数</param>
		private void dlgUnionPay_KeyDown(object e, KeyEventArgs f)
		{
			// KeyPreview is on, so these keys reach the form before the focused editor. Outside
			// the combo box, plus only moves focus to it; the other keys act only while it has
			// focus. A number key picks the method at that place in the list (1 Cash, 2 Cheque ...).
			switch (f.KeyCode)
			{
				case Keys.Add:
				case Keys.Oemplus:
					if (!cboPayType.Focused)
					{
						cboPayType.Select();
						return;
					}
					SetPayType(PayType.Cash);
					return;

				// Like the pipe key below, this selects Cash only while the combo box has focus
				// and is ignored elsewhere.
				case Keys.OemOpenBrackets:
					if (cboPayType.Focused)
					{
						SetPayType(PayType.Cash);
						return;
					}
					return;

				case Keys.OemPipe:
					if (!cboPayType.Focused)
					{
						return;
					}
					SetPayType(PayType.Cash);
					return;

				case Keys.NumPad1:
				case Keys.OemSemicolon:
					if (cboPayType.Focused)
					{
						SetPayType(PayType.Cash);
						return;
					}
					return;

				case Keys.NumPad2:
				case Keys.OemQuestion:
					if (cboPayType.Focused)
					{
						SetPayType(PayType.Cheque);
						return;
					}
					return;

				case Keys.NumPad3:
				case Keys.Oemtilde:
					if (cboPayType.Focused)
					{
						SetPayType(PayType.Voucher);
						return;
					}
					return;

				case Keys.NumPad4:
					if (!cboPayType.Focused)
					{
						return;
					}
					SetPayType(PayType.Card);
					return;

				case Keys.NumPad5:
					if (cboPayType.Focused)
					{
						SetPayType(PayType.Other);
						return;
					}
					return;
			}
		}

		/// <summary>
		/// 计算社设定
		/// </summary>
		/// <param name="e"></param>
		/// <param name="f"></param>
		private void cboPayType_SelectedIndexChanged(object e, System.EventArgs f)
		{
			UpdatePayTypeLayout();
		}


		/// <summary>
		/// 计算支付方式对应设定
		/// </summary>
		private void UpdatePayTypeLayout()
        {
			lblPayment1.Visible = false;
			lblBalance.Visible = false;
			lblPayment2.Visible = false;
			lblPayment3.Visible = false;
			calcBalance.Visible = false;
			calcPayment1.Visible = false;
			calcPayment2.Visible = false;
			calcPayment3.Visible = false;

			// All eight controls end up visible for every payment type; the layout does not depend
			// on the selection.
			lblPayment1.Visible = true;
			lblBalance.Visible = true;
			lblPayment2.Visible = true;
			lblPayment3.Visible = true;
			calcBalance.Visible = true;
			calcPayment1.Visible = true;
			calcPayment2.Visible = true;
			calcPayment3.Visible = true;

			// Moves focus to the cash editor and recomputes the results so they match the newly
			// selected type.
			calcPayment1.Select();
			ResetAmounts();
		}
		#endregion

		#region 公有方法
		/// <summary>
		/// 流程电脑 设置支付方式
		/// </summary>
		/// <param name="e">支付方式</param>
		private void SetPayType(PayType e)
		{
			// Assigning a different item raises SelectedIndexChanged, which leads to
			// UpdatePayTypeLayout and ResetAmounts.
			cboPayType.SelectedItem = e;
		}
		private void ResetAmounts()
		{
			// All split results are read again from the editors on each call, so a caller never
			// reads amounts left over from an earlier entry or choice of method.
			m_dbCash = calcPayment1.Value;//现金
			m_dbStore = calcBalance.Value;//储值
			m_dbBank = calcPayment2.Value;//银行
			m_dbCoupon = calcPayment3.Value;//优惠券
			// Positive means change is due and negative means underpaid: due 100 with cash 50,
			// stored 30 and bank 20 gives 0.
			m_dbReturn = m_dbCash + m_dbStore + m_dbBank + m_dbCoupon - m_dbShoudPay;//零钱
			// A negative value means more stored value was entered than the customer holds:
			// balance 30 with stored 40 gives -10.
			m_dbBalanceLeft = m_dbBalance - m_dbStore;//余额抵现

			// Unboxing needs a selected item, so callers must ensure one is chosen first;
			// btnOK_Click checks the index before calling.
			m_ptType = (PayType)cboPayType.SelectedItem;
		}
		#endregion

		#region  Release Function
		/// <summary>
		/// 余额刷新
		/// </summary>
		/// <param name="e"></param>
		/// <param name="f"></param>
		private void calcPayment1_EditValueChanged(object e, System.EventArgs f)
		{
			// When DevFunc.Round returns false the result fields keep their earlier values;
			// otherwise they are recomputed. The three handlers below follow the same rule for
			// their editors.
			if (!DevFunc.Round(calcPayment1))
			{
				return;
			}
			ResetAmounts();
		}
		/// <summary>
		/// 余额刷新
		/// </summary>
		/// <param name="e"></param>
		/// <param name="f"></param>
		private void calcBalance_EditValueChanged(object e, System.EventArgs f)
		{
			if (!DevFunc.Round(calcBalance))
			{
				return;
			}
			ResetAmounts();
		}

		/// <summary>
		/// 余额刷新
		/// </summary>
		/// <param name="e"></param>
		/// <param name="f"></param>
		private void calcPayment2_EditValueChanged(object e, System.EventArgs f)
		{
			if (!DevFunc.Round(calcPayment2))
			{
				return;
			}
			ResetAmounts();
		}

		/// <summary>
		/// 余额刷新
		/// </summary>
		/// <param name="e"></param>
		/// <param name="f"></param>
		private void calcPayment3_EditValueChanged(object e, System.EventArgs f)
		{
			if (!DevFunc.Round(calcPayment3))
			{
				return;
			}
			ResetAmounts();
		}

		/// <summary>
		/// 确定
		/// </summary>
		/// <param name="e"></param>
		/// <param name="f"></param>
		private void btnOK_Click(object e, System.EventArgs f)
		{
			// This check has to come before ResetAmounts, whose enum cast fails when nothing is
			// selected.
			if (cboPayType.SelectedIndex == -1)
			{
				DevFunc.TextEditMsgError(cboPayType, "此卡号无对应会员卡支付方式");
				return;
			}
			// The amounts are read again from the editors just before the checks.
			ResetAmounts();

			// With less tendered than due, the handler returns without a message and the form
			// stays open.
			if (m_dbReturn < new decimal(0))
			{
				return;
			}
			if (m_dbBalanceLeft < new decimal(0))
			{
				ShowEditError(calcBalance, "请输入金额");
				return;
			}
			// Setting DialogResult on a modal form closes it; the caller then reads the public
			// result fields.
			DialogResult = DialogResult.OK;
		}

		#endregion

        #region 控件提示
        private void ShowEditError(DevExpress.XtraEditors.TextEdit e, string f)
        {
            DevFunc.TextEditMsgError(e, f);
        }
        #endregion

		#region 窗体设计
		/// <summary>
		/// Disposes the designer container and then lets the base form release its controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Each amount editor gets its initial value of 0 before its EditValueChanged handler is
		/// attached, so building the form runs no recalculation. It also sets KeyPreview, two
		/// decimal places on each editor, and OK and Cancel as the Enter and Escape buttons.
		/// </summary>
		private void InitializeComponent()
		{
			DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
			this.grpAmounts = new DevExpress.XtraEditors.GroupControl();
			this.lblShouldPayCaption = new DevExpress.XtraEditors.LabelControl();
			this.lblPayment1 = new DevExpress.XtraEditors.LabelControl();
			this.calcPayment2 = new DevExpress.XtraEditors.CalcEdit();
			this.lblPayment3 = new DevExpress.XtraEditors.LabelControl();
			this.calcPayment1 = new DevExpress.XtraEditors.CalcEdit();
			this.calcPayment3 = new DevExpress.XtraEditors.CalcEdit();
			this.lblPayment2 = new DevExpress.XtraEditors.LabelControl();
			this.lblBalance = new DevExpress.XtraEditors.LabelControl();
			this.lblShouldPay = new DevExpress.XtraEditors.LabelControl();
			this.calcBalance = new DevExpress.XtraEditors.CalcEdit();
			this.btnOK = new DevExpress.XtraEditors.SimpleButton();
			this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
			this.lblInfo2 = new DevExpress.XtraEditors.LabelControl();
			this.lblInfo1 = new DevExpress.XtraEditors.LabelControl();
			this.cboPayType = new DevExpress.XtraEditors.ComboBoxEdit();
			this.lblPayType = new DevExpress.XtraEditors.LabelControl();
			this.pnlTop = new DevExpress.XtraEditors.PanelControl();
			this.lblHint = new DevExpress.XtraEditors.LabelControl();
			this.pnlBottom = new DevExpress.XtraEditors.PanelControl();
			this.lblInfoValue2 = new DevExpress.XtraEditors.LabelControl();
			this.lblInfoValue1 = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.grpAmounts)).BeginInit();
			this.grpAmounts.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.calcPayment2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.calcPayment1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.calcPayment3.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.calcBalance.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboPayType.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlTop)).BeginInit();
			this.pnlTop.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).BeginInit();
			this.pnlBottom.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpAmounts
			// 
			this.grpAmounts.AppearanceCaption.Font = new System.Drawing.Font("", 14F);
			this.grpAmounts.AppearanceCaption.Options.UseFont = true;
			this.grpAmounts.Controls.Add(this.lblShouldPayCaption);
			this.grpAmounts.Controls.Add(this.lblPayment1);
			this.grpAmounts.Controls.Add(this.calcPayment2);
			this.grpAmounts.Controls.Add(this.lblPayment3);
			this.grpAmounts.Controls.Add(this.calcPayment1);
			this.grpAmounts.Controls.Add(this.calcPayment3);
			this.grpAmounts.Controls.Add(this.lblPayment2);
			this.grpAmounts.Controls.Add(this.lblBalance);
			this.grpAmounts.Controls.Add(this.lblShouldPay);
			this.grpAmounts.Controls.Add(this.calcBalance);
			this.grpAmounts.Location = new System.Drawing.Point(12, 64);
			this.grpAmounts.Name = "grpAmounts";
			this.grpAmounts.Size = new System.Drawing.Size(355, 230);
			this.grpAmounts.TabIndex = 1;
			this.grpAmounts.Text = "";
			// 
			// lblShouldPayCaption
			// 
			this.lblShouldPayCaption.Appearance.Font = new System.Drawing.Font("", 16F, System.Drawing.FontStyle.Bold);
			this.lblShouldPayCaption.Appearance.Options.UseFont = true;
			this.lblShouldPayCaption.Location = new System.Drawing.Point(61, 34);
			this.lblShouldPayCaption.Name = "lblShouldPayCaption";
			this.lblShouldPayCaption.Size = new System.Drawing.Size(52, 25);
			this.lblShouldPayCaption.TabIndex = 0;
			this.lblShouldPayCaption.Text = "";
			// 
			// lblPayment1
			// 
			this.lblPayment1.Appearance.Font = new System.Drawing.Font("", 16F, System.Drawing.FontStyle.Bold);
			this.lblPayment1.Appearance.Options.UseFont = true;
			this.lblPayment1.Location = new System.Drawing.Point(61, 69);
			this.lblPayment1.Name = "lblPayment1";
			this.lblPayment1.Size = new System.Drawing.Size(52, 25);
			this.lblPayment1.TabIndex = 2;
			this.lblPayment1.Text = "";
			// 
			// calcPayment2
			// 
			this.calcPayment2.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.calcPayment2.EnterMoveNextControl = true;
			this.calcPayment2.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.calcPayment2.Location = new System.Drawing.Point(142, 145);
			this.calcPayment2.Name = "calcPayment2";
			this.calcPayment2.Properties.Appearance.Font = new System.Drawing.Font("", 16F, System.Drawing.FontStyle.Bold);
			this.calcPayment2.Properties.Appearance.Options.UseFont = true;
			this.calcPayment2.Properties.AutoHeight = false;
			this.calcPayment2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.calcPayment2.Properties.DisplayFormat.FormatString = "f2";
			this.calcPayment2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.calcPayment2.Properties.Precision = 2;
			this.calcPayment2.Size = new System.Drawing.Size(163, 35);
			this.calcPayment2.TabIndex = 7;
			this.calcPayment2.EditValueChanged += new System.EventHandler(this.calcPayment2_EditValueChanged);
			// 
			// lblPayment3
			// 
			this.lblPayment3.Appearance.Font = new System.Drawing.Font("", 16F, System.Drawing.FontStyle.Bold);
			this.lblPayment3.Appearance.Options.UseFont = true;
			this.lblPayment3.Location = new System.Drawing.Point(39, 190);
			this.lblPayment3.Name = "lblPayment3";
			this.lblPayment3.Size = new System.Drawing.Size(74, 25);
			this.lblPayment3.TabIndex = 8;
			this.lblPayment3.Text = "";
			// 
			// calcPayment1
			// 
			this.calcPayment1.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.calcPayment1.EnterMoveNextControl = true;
			this.calcPayment1.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.calcPayment1.Location = new System.Drawing.Point(142, 65);
			this.calcPayment1.Name = "calcPayment1";
			this.calcPayment1.Properties.Appearance.Font = new System.Drawing.Font("", 16F, System.Drawing.FontStyle.Bold);
			this.calcPayment1.Properties.Appearance.Options.UseFont = true;
			this.calcPayment1.Properties.AutoHeight = false;
			this.calcPayment1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.calcPayment1.Properties.DisplayFormat.FormatString = "f2";
			this.calcPayment1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.calcPayment1.Properties.Precision = 2;
			this.calcPayment1.Size = new System.Drawing.Size(163, 35);
			this.calcPayment1.TabIndex = 3;
			this.calcPayment1.EditValueChanged += new System.EventHandler(this.calcPayment1_EditValueChanged);
			// 
			// calcPayment3
			// 
			this.calcPayment3.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.calcPayment3.EnterMoveNextControl = true;
			this.calcPayment3.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.calcPayment3.Location = new System.Drawing.Point(142, 185);
			this.calcPayment3.Name = "calcPayment3";
			this.calcPayment3.Properties.Appearance.Font = new System.Drawing.Font("", 16F, System.Drawing.FontStyle.Bold);
			this.calcPayment3.Properties.Appearance.Options.UseFont = true;
			this.calcPayment3.Properties.AutoHeight = false;
			this.calcPayment3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.calcPayment3.Properties.DisplayFormat.FormatString = "f2";
			this.calcPayment3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.calcPayment3.Properties.Precision = 2;
			this.calcPayment3.Size = new System.Drawing.Size(163, 35);
			this.calcPayment3.TabIndex = 9;
			this.calcPayment3.EditValueChanged += new System.EventHandler(this.calcPayment3_EditValueChanged);
			// 
			// lblPayment2
			// 
			this.lblPayment2.Appearance.Font = new System.Drawing.Font("", 16F, System.Drawing.FontStyle.Bold);
			this.lblPayment2.Appearance.Options.UseFont = true;
			this.lblPayment2.Location = new System.Drawing.Point(39, 151);
			this.lblPayment2.Name = "lblPayment2";
			this.lblPayment2.Size = new System.Drawing.Size(74, 25);
			this.lblPayment2.TabIndex = 6;
			this.lblPayment2.Text = "";
			// 
			// lblBalance
			// 
			this.lblBalance.Appearance.Font = new System.Drawing.Font("", 16F, System.Drawing.FontStyle.Bold);
			this.lblBalance.Appearance.Options.UseFont = true;
			this.lblBalance.Location = new System.Drawing.Point(47, 110);
			this.lblBalance.Name = "lblBalance";
			this.lblBalance.Size = new System.Drawing.Size(66, 25);
			this.lblBalance.TabIndex = 4;
			this.lblBalance.Text = "";
			// 
			// lblShouldPay
			// 
			this.lblShouldPay.Appearance.Font = new System.Drawing.Font("", 16F, System.Drawing.FontStyle.Bold);
			this.lblShouldPay.Appearance.ForeColor = System.Drawing.Color.Red;
			this.lblShouldPay.Appearance.Options.UseFont = true;
			this.lblShouldPay.Appearance.Options.UseForeColor = true;
			this.lblShouldPay.Appearance.Options.UseTextOptions = true;
			this.lblShouldPay.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblShouldPay.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lblShouldPay.Location = new System.Drawing.Point(142, 34);
			this.lblShouldPay.Name = "lblShouldPay";
			this.lblShouldPay.Size = new System.Drawing.Size(142, 25);
			this.lblShouldPay.TabIndex = 1;
			this.lblShouldPay.Text = "";
			// 
			// calcBalance
			// 
			this.calcBalance.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.calcBalance.EnterMoveNextControl = true;
			this.calcBalance.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.calcBalance.Location = new System.Drawing.Point(142, 105);
			this.calcBalance.Name = "calcBalance";
			this.calcBalance.Properties.Appearance.Font = new System.Drawing.Font("", 16F, System.Drawing.FontStyle.Bold);
			this.calcBalance.Properties.Appearance.Options.UseFont = true;
			this.calcBalance.Properties.AutoHeight = false;
			this.calcBalance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.calcBalance.Properties.DisplayFormat.FormatString = "f2";
			this.calcBalance.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.calcBalance.Properties.Precision = 2;
			this.calcBalance.Size = new System.Drawing.Size(163, 35);
			this.calcBalance.TabIndex = 5;
			this.calcBalance.EditValueChanged += new System.EventHandler(this.calcBalance_EditValueChanged);
			// 
			// btnOK
			// 
			this.btnOK.Appearance.Font = new System.Drawing.Font("", 14F, System.Drawing.FontStyle.Bold);
			this.btnOK.Appearance.Options.UseFont = true;
			this.btnOK.Location = new System.Drawing.Point(125, 378);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(111, 37);
			this.btnOK.TabIndex = 3;
			this.btnOK.Text = "";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Appearance.Font = new System.Drawing.Font("", 14F, System.Drawing.FontStyle.Bold);
			this.btnCancel.Appearance.Options.UseFont = true;
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(256, 378);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(111, 37);
			this.btnCancel.TabIndex = 4;
			this.btnCancel.Text = "";
			// 
			// lblInfo2
			// 
			this.lblInfo2.Appearance.Font = new System.Drawing.Font("", 16F, System.Drawing.FontStyle.Bold);
			this.lblInfo2.Appearance.Options.UseFont = true;
			this.lblInfo2.Location = new System.Drawing.Point(17, 39);
			this.lblInfo2.Name = "lblInfo2";
			this.lblInfo2.Size = new System.Drawing.Size(96, 25);
			this.lblInfo2.TabIndex = 2;
			this.lblInfo2.Text = "";
			// 
			// lblInfo1
			// 
			this.lblInfo1.Appearance.Font = new System.Drawing.Font("", 16F, System.Drawing.FontStyle.Bold);
			this.lblInfo1.Appearance.Options.UseFont = true;
			this.lblInfo1.Location = new System.Drawing.Point(61, 2);
			this.lblInfo1.Name = "lblInfo1";
			this.lblInfo1.Size = new System.Drawing.Size(52, 25);
			this.lblInfo1.TabIndex = 0;
			this.lblInfo1.Text = "";
			// 
			// cboPayType
			// 
			this.cboPayType.Location = new System.Drawing.Point(142, 8);
			this.cboPayType.Name = "cboPayType";
			this.cboPayType.Properties.Appearance.Font = new System.Drawing.Font("", 16F, System.Drawing.FontStyle.Bold);
			this.cboPayType.Properties.Appearance.Options.UseFont = true;
			this.cboPayType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboPayType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cboPayType.Size = new System.Drawing.Size(163, 32);
			toolTipItem1.Text = "";
			superToolTip1.Items.Add(toolTipItem1);
			this.cboPayType.SuperTip = superToolTip1;
			this.cboPayType.TabIndex = 1;
			this.cboPayType.SelectedIndexChanged += new System.EventHandler(this.cboPayType_SelectedIndexChanged);
			// 
			// lblPayType
			// 
			this.lblPayType.Appearance.Font = new System.Drawing.Font("", 16F, System.Drawing.FontStyle.Bold);
			this.lblPayType.Appearance.Options.UseFont = true;
			this.lblPayType.Location = new System.Drawing.Point(17, 11);
			this.lblPayType.Name = "lblPayType";
			this.lblPayType.Size = new System.Drawing.Size(96, 25);
			this.lblPayType.TabIndex = 0;
			this.lblPayType.Text = "";
			// 
			// pnlTop
			// 
			this.pnlTop.Controls.Add(this.lblHint);
			this.pnlTop.Controls.Add(this.cboPayType);
			this.pnlTop.Controls.Add(this.lblPayType);
			this.pnlTop.Location = new System.Drawing.Point(12, 12);
			this.pnlTop.Name = "pnlTop";
			this.pnlTop.Size = new System.Drawing.Size(355, 46);
			this.pnlTop.TabIndex = 0;
			// 
			// lblHint
			// 
			this.lblHint.Location = new System.Drawing.Point(315, 16);
			this.lblHint.Name = "lblHint";
			this.lblHint.Size = new System.Drawing.Size(18, 14);
			this.lblHint.TabIndex = 2;
			this.lblHint.Text = "";
			// 
			// pnlBottom
			// 
			this.pnlBottom.Controls.Add(this.lblInfo1);
			this.pnlBottom.Controls.Add(this.lblInfo2);
			this.pnlBottom.Controls.Add(this.lblInfoValue2);
			this.pnlBottom.Controls.Add(this.lblInfoValue1);
			this.pnlBottom.Location = new System.Drawing.Point(12, 300);
			this.pnlBottom.Name = "pnlBottom";
			this.pnlBottom.Size = new System.Drawing.Size(355, 72);
			this.pnlBottom.TabIndex = 2;
			// 
			// lblInfoValue2
			// 
			this.lblInfoValue2.Appearance.Font = new System.Drawing.Font("", 16F, System.Drawing.FontStyle.Bold);
			this.lblInfoValue2.Appearance.ForeColor = System.Drawing.Color.Black;
			this.lblInfoValue2.Appearance.Options.UseFont = true;
			this.lblInfoValue2.Appearance.Options.UseForeColor = true;
			this.lblInfoValue2.Appearance.Options.UseTextOptions = true;
			this.lblInfoValue2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblInfoValue2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lblInfoValue2.Location = new System.Drawing.Point(145, 39);
			this.lblInfoValue2.Name = "lblInfoValue2";
			this.lblInfoValue2.Size = new System.Drawing.Size(142, 25);
			this.lblInfoValue2.TabIndex = 3;
			this.lblInfoValue2.Text = "";
			// 
			// lblInfoValue1
			// 
			this.lblInfoValue1.Appearance.Font = new System.Drawing.Font("", 16F, System.Drawing.FontStyle.Bold);
			this.lblInfoValue1.Appearance.ForeColor = System.Drawing.Color.Red;
			this.lblInfoValue1.Appearance.Options.UseFont = true;
			this.lblInfoValue1.Appearance.Options.UseForeColor = true;
			this.lblInfoValue1.Appearance.Options.UseTextOptions = true;
			this.lblInfoValue1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblInfoValue1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lblInfoValue1.Location = new System.Drawing.Point(145, 5);
			this.lblInfoValue1.Name = "lblInfoValue1";
			this.lblInfoValue1.Size = new System.Drawing.Size(142, 25);
			this.lblInfoValue1.TabIndex = 1;
			this.lblInfoValue1.Text = "";
			// 
			// dlgUnionPay
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(379, 424);
			this.Controls.Add(this.pnlBottom);
			this.Controls.Add(this.pnlTop);
			this.Controls.Add(this.grpAmounts);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "dlgUnionPay";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "";
			this.Load += new System.EventHandler(this.dlgUnionPay_Load);
			((System.ComponentModel.ISupportInitialize)(this.grpAmounts)).EndInit();
			this.grpAmounts.ResumeLayout(false);
			this.grpAmounts.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.calcPayment2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.calcPayment1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.calcPayment3.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.calcBalance.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboPayType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlTop)).EndInit();
			this.pnlTop.ResumeLayout(false);
			this.pnlTop.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).EndInit();
			this.pnlBottom.ResumeLayout(false);
			this.pnlBottom.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion
    }
}
