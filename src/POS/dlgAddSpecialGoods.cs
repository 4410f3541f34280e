/*
 * A modal dialog for editing three decimal values, labelled quantity, amount and points, which
 * travel in and out through static fields. Show writes the caller's values into those fields, and
 * the Load handler copies them into the editors. On confirm, each edited value is passed through
 * DlMath.Round and written back to the same fields. The caller reads them only when Show returns
 * true.
 */
namespace eldaVex.POS
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	/// <summary>
	/// dlgAddSpecialGoods 的摘要描述。
	/// </summary>
	public class dlgAddSpecialGoods : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// These are static, so every instance shares them, and they are both the input and the
		/// output of Show.
		/// </summary>
		public static decimal m_dbCost = 0;
		public static decimal m_dbMoney = 0;
		public static decimal m_dbPoint = 0;

		/// <summary> 
		/// 設計工具所需的變數。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraEditors.GroupControl groupControl2;
		private DevExpress.XtraEditors.CalcEdit edtCost;
		private DevExpress.XtraEditors.LabelControl lblCost;
		private DevExpress.XtraEditors.SimpleButton btnOkNoPrint;
		private DevExpress.XtraEditors.SimpleButton btnCancel_2;
		private DevExpress.XtraEditors.CalcEdit edtPoint;
		private DevExpress.XtraEditors.LabelControl lblVipDiscount;
		private DevExpress.XtraEditors.CalcEdit edtMoney;
		private DevExpress.XtraEditors.LabelControl lblTotalMoney;

		public static bool Show(decimal dbCost, decimal dbMoney, decimal dbPoint)
		{
			dlgAddSpecialGoods frm = new dlgAddSpecialGoods();
			m_dbCost = dbCost;
			m_dbMoney = dbMoney;
			m_dbPoint = dbPoint;

            // The result is true only when the confirm handler sets DialogResult.OK. On cancel,
            // the fields keep the values Show stored.
            return frm.ShowDialog() == DialogResult.OK;
		}

		public dlgAddSpecialGoods()
		{
			
			//
			// Windows 窗體設計工具支援的必要項
			//
			InitializeComponent();
		}

		/// <summary>
		/// 清除任何使用中的資源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗體設計工具產生的程式碼
		/// <summary>
		/// 此為設計工具支援所必須的方法 - 請勿使用程式碼編輯器修改
		/// 這個方法的內容。
		/// </summary>
		private void InitializeComponent()
		{
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.edtPoint = new DevExpress.XtraEditors.CalcEdit();
            this.lblVipDiscount = new DevExpress.XtraEditors.LabelControl();
            this.edtMoney = new DevExpress.XtraEditors.CalcEdit();
            this.lblTotalMoney = new DevExpress.XtraEditors.LabelControl();
            this.edtCost = new DevExpress.XtraEditors.CalcEdit();
            this.lblCost = new DevExpress.XtraEditors.LabelControl();
            this.btnOkNoPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel_2 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtPoint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCost.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl2
            // 
            this.groupControl2.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 14F);
            this.groupControl2.AppearanceCaption.Options.UseFont = true;
            this.groupControl2.Controls.Add(this.edtPoint);
            this.groupControl2.Controls.Add(this.lblVipDiscount);
            this.groupControl2.Controls.Add(this.edtMoney);
            this.groupControl2.Controls.Add(this.lblTotalMoney);
            this.groupControl2.Controls.Add(this.edtCost);
            this.groupControl2.Controls.Add(this.lblCost);
            this.groupControl2.Location = new System.Drawing.Point(14, 14);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(313, 152);
            this.groupControl2.TabIndex = 0;
            this.groupControl2.Text = "銷售明細(&D)";
            // 
            // edtPoint
            // 
            this.edtPoint.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtPoint.EnterMoveNextControl = true;
            this.edtPoint.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.edtPoint.Location = new System.Drawing.Point(77, 111);
            this.edtPoint.Name = "edtPoint";
            this.edtPoint.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.edtPoint.Properties.Appearance.Options.UseFont = true;
            this.edtPoint.Properties.AutoHeight = false;
            this.edtPoint.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtPoint.Properties.DisplayFormat.FormatString = "f0";
            this.edtPoint.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPoint.Properties.Precision = 2;
            this.edtPoint.Size = new System.Drawing.Size(220, 28);
            this.edtPoint.TabIndex = 5;
            // 
            // lblVipDiscount
            // 
            this.lblVipDiscount.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.lblVipDiscount.Appearance.Options.UseFont = true;
            this.lblVipDiscount.Location = new System.Drawing.Point(18, 114);
            this.lblVipDiscount.Name = "lblVipDiscount";
            this.lblVipDiscount.Size = new System.Drawing.Size(47, 23);
            this.lblVipDiscount.TabIndex = 4;
            this.lblVipDiscount.Text = "點數";
            // 
            // edtMoney
            // 
            this.edtMoney.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtMoney.EnterMoveNextControl = true;
            this.edtMoney.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.edtMoney.Location = new System.Drawing.Point(77, 77);
            this.edtMoney.Name = "edtMoney";
            this.edtMoney.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.edtMoney.Properties.Appearance.Options.UseFont = true;
            this.edtMoney.Properties.AutoHeight = false;
            this.edtMoney.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtMoney.Properties.DisplayFormat.FormatString = "f0";
            this.edtMoney.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtMoney.Properties.Precision = 2;
            this.edtMoney.Size = new System.Drawing.Size(220, 28);
            this.edtMoney.TabIndex = 3;
            // 
            // lblTotalMoney
            // 
            this.lblTotalMoney.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.lblTotalMoney.Appearance.Options.UseFont = true;
            this.lblTotalMoney.Location = new System.Drawing.Point(18, 80);
            this.lblTotalMoney.Name = "lblTotalMoney";
            this.lblTotalMoney.Size = new System.Drawing.Size(47, 23);
            this.lblTotalMoney.TabIndex = 2;
            this.lblTotalMoney.Text = "金額";
            // 
            // edtCost
            // 
            this.edtCost.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtCost.EnterMoveNextControl = true;
            this.edtCost.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.edtCost.Location = new System.Drawing.Point(77, 43);
            this.edtCost.Name = "edtCost";
            this.edtCost.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.edtCost.Properties.Appearance.Options.UseFont = true;
            this.edtCost.Properties.AutoHeight = false;
            this.edtCost.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtCost.Properties.DisplayFormat.FormatString = "f0";
            this.edtCost.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtCost.Properties.Precision = 2;
            this.edtCost.Size = new System.Drawing.Size(220, 28);
            this.edtCost.TabIndex = 1;
            // 
            // lblCost
            // 
            this.lblCost.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.lblCost.Appearance.Options.UseFont = true;
            this.lblCost.Location = new System.Drawing.Point(18, 46);
            this.lblCost.Name = "lblCost";
            this.lblCost.Size = new System.Drawing.Size(47, 23);
            this.lblCost.TabIndex = 0;
            this.lblCost.Text = "數量";
            // 
            // btnOkNoPrint
            // 
            this.btnOkNoPrint.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.btnOkNoPrint.Appearance.Options.UseFont = true;
            this.btnOkNoPrint.Location = new System.Drawing.Point(85, 172);
            this.btnOkNoPrint.Name = "btnOkNoPrint";
            this.btnOkNoPrint.Size = new System.Drawing.Size(111, 37);
            this.btnOkNoPrint.TabIndex = 1;
            this.btnOkNoPrint.Text = "確認";
            this.btnOkNoPrint.Click += new System.EventHandler(this.btnOkNoPrint_Click);
            // 
            // btnCancel_2
            // 
            this.btnCancel_2.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.btnCancel_2.Appearance.Options.UseFont = true;
            this.btnCancel_2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel_2.Location = new System.Drawing.Point(216, 172);
            this.btnCancel_2.Name = "btnCancel_2";
            this.btnCancel_2.Size = new System.Drawing.Size(111, 37);
            this.btnCancel_2.TabIndex = 2;
            this.btnCancel_2.Text = "離開";
            // 
            // dlgAddSpecialGoods
            // 
            this.AcceptButton = this.btnOkNoPrint;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel_2;
            this.ClientSize = new System.Drawing.Size(340, 220);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.btnOkNoPrint);
            this.Controls.Add(this.btnCancel_2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgAddSpecialGoods";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "折扣/加價輸入";
            this.Load += new System.EventHandler(this.SFrmOk_Keypad_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtPoint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCost.Properties)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion


		private void SFrmOk_Keypad_Load(object sender, System.EventArgs e)
		{
			TopMost = SysCfg.m_bPosFullScreen;

			// Enter on the points editor confirms the dialog, because it is the last input after
			// the quantity and amount editors.
			this.edtPoint.KeyDown += new KeyEventHandler(this.ForAfterCalcKeyDown);
			this.edtCost.Value = m_dbCost;
			this.edtMoney.Value = m_dbMoney;
			this.edtPoint.Value = m_dbPoint;
			// Selecting the quantity text lets the first keystroke replace it.
			this.edtCost.SelectAll();
		}

		private void ForAfterCalcKeyDown(object sender, KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return)
				this.btnOkNoPrint.PerformClick();
		}



		/// <summary>
		/// The values are stored before DialogResult is set, because setting it closes the modal
		/// dialog.
		/// </summary>
		private void btnOkNoPrint_Click(object sender, System.EventArgs e)
		{
			m_dbCost = ZalneNex.Utility.DlMath.Round(this.edtCost.Value);
			m_dbMoney = ZalneNex.Utility.DlMath.Round(this.edtMoney.Value);
			m_dbPoint = ZalneNex.Utility.DlMath.Round(this.edtPoint.Value);
			this.DialogResult = DialogResult.OK;
		}



	}
}
