using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace eldaVex.POS
{
    public partial class dlgPreferential
    {
        private IContainer components = null;
        private GroupControl grpInfo;
        private CalcEdit txtAmount;
        private LabelControl lblPayTotal;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;
        private LabelControl lblOrderTotal;
        private LabelControl lblOrderTotalName;
        private CalcEdit txtPreferential;
        private LabelControl lblPreferential;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.grpInfo = new GroupControl();
            this.txtAmount = new CalcEdit();
            this.lblPayTotal = new LabelControl();
            this.btnOK = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.lblOrderTotal = new LabelControl();
            this.lblOrderTotalName = new LabelControl();
            this.txtPreferential = new CalcEdit();
            this.lblPreferential = new LabelControl();
            ((ISupportInitialize)(this.grpInfo)).BeginInit();
            this.grpInfo.SuspendLayout();
            ((ISupportInitialize)(this.txtAmount.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtPreferential.Properties)).BeginInit();
            this.SuspendLayout();

            //
            // grpInfo
            //
            this.grpInfo.AppearanceCaption.Font = new Font("宋体", 14F);
            this.grpInfo.AppearanceCaption.Options.UseFont = true;
            this.grpInfo.Controls.Add(this.txtPreferential);
            this.grpInfo.Controls.Add(this.txtAmount);
            this.grpInfo.Controls.Add(this.lblOrderTotal);
            this.grpInfo.Controls.Add(this.lblPreferential);
            this.grpInfo.Controls.Add(this.lblOrderTotalName);
            this.grpInfo.Controls.Add(this.lblPayTotal);
            this.grpInfo.Location = new Point(14, 14);
            this.grpInfo.Name = "grpInfo";
            this.grpInfo.Size = new Size(313, 164);
            this.grpInfo.TabIndex = 0;
            this.grpInfo.Text = "信息";
            //
            // lblPayTotal
            //
            this.lblPayTotal.Appearance.Font = new Font("宋体", 14F, FontStyle.Bold);
            this.lblPayTotal.Appearance.Options.UseFont = true;
            this.lblPayTotal.Location = new Point(8, 83);
            this.lblPayTotal.Name = "lblPayTotal";
            this.lblPayTotal.Size = new Size(87, 23);
            this.lblPayTotal.TabIndex = 2;
            this.lblPayTotal.Text = "付款合计";
            //
            // txtAmount
            //
            this.txtAmount.EditValue = 0M;
            this.txtAmount.EnterMoveNextControl = true;
            this.txtAmount.ImeMode = ImeMode.Disable;
            this.txtAmount.Location = new Point(115, 81);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Properties.Appearance.Font = new Font("宋体", 14F, FontStyle.Bold);
            this.txtAmount.Properties.Appearance.Options.UseFont = true;
            this.txtAmount.Properties.AutoHeight = false;
            this.txtAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtAmount.Properties.DisplayFormat.FormatString = "f2";
            this.txtAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtAmount.Properties.Precision = 3;
            this.txtAmount.Size = new Size(163, 28);
            this.txtAmount.TabIndex = 3;
            //
            // btnOK
            //
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Appearance.Font = new Font("宋体", 14F, FontStyle.Bold);
            this.btnOK.Appearance.Options.UseFont = true;
            this.btnOK.Location = new Point(86, 184);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(111, 37);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "确认";
            //
            // btnCancel
            //
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Appearance.Font = new Font("宋体", 14F, FontStyle.Bold);
            this.btnCancel.Appearance.Options.UseFont = true;
            this.btnCancel.Location = new Point(217, 184);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(111, 37);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            //
            // lblOrderTotal
            //
            this.lblOrderTotal.Appearance.Font = new Font("宋体", 14F, FontStyle.Bold);
            this.lblOrderTotal.Appearance.ForeColor = Color.Red;
            this.lblOrderTotal.Appearance.Options.UseFont = true;
            this.lblOrderTotal.Appearance.Options.UseForeColor = true;
            this.lblOrderTotal.Appearance.Options.UseTextOptions = true;
            this.lblOrderTotal.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.lblOrderTotal.AutoSizeMode = LabelAutoSizeMode.None;
            this.lblOrderTotal.Location = new Point(115, 50);
            this.lblOrderTotal.Name = "lblOrderTotal";
            this.lblOrderTotal.Size = new Size(143, 23);
            this.lblOrderTotal.TabIndex = 1;
            //
            // lblOrderTotalName
            //
            this.lblOrderTotalName.Appearance.Font = new Font("宋体", 14F, FontStyle.Bold);
            this.lblOrderTotalName.Appearance.Options.UseFont = true;
            this.lblOrderTotalName.Location = new Point(28, 50);
            this.lblOrderTotalName.Name = "lblOrderTotalName";
            this.lblOrderTotalName.Size = new Size(67, 23);
            this.lblOrderTotalName.TabIndex = 0;
            this.lblOrderTotalName.Text = "订单合计";
            //
            // txtPreferential
            //
            this.txtPreferential.EditValue = 0M;
            this.txtPreferential.EnterMoveNextControl = true;
            this.txtPreferential.ImeMode = ImeMode.Disable;
            this.txtPreferential.Location = new Point(115, 114);
            this.txtPreferential.Name = "txtPreferential";
            this.txtPreferential.Properties.Appearance.Font = new Font("宋体", 14F, FontStyle.Bold);
            this.txtPreferential.Properties.Appearance.Options.UseFont = true;
            this.txtPreferential.Properties.AutoHeight = false;
            this.txtPreferential.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtPreferential.Properties.DisplayFormat.FormatString = "f2";
            this.txtPreferential.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtPreferential.Properties.Precision = 3;
            this.txtPreferential.Size = new Size(163, 28);
            this.txtPreferential.TabIndex = 5;
            //
            // lblPreferential
            //
            this.lblPreferential.Appearance.Font = new Font("宋体", 14F, FontStyle.Bold);
            this.lblPreferential.Appearance.Options.UseFont = true;
            this.lblPreferential.Location = new Point(28, 116);
            this.lblPreferential.Name = "lblPreferential";
            this.lblPreferential.Size = new Size(67, 23);
            this.lblPreferential.TabIndex = 4;
            this.lblPreferential.Text = "优惠金额";
            //
            // frmDialogPreferential
            //
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(340, 231);
            this.Controls.Add(this.grpInfo);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDialogPreferential";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "付款";
            this.Load += new System.EventHandler(this.frmDialogPrserve_Load);
            ((ISupportInitialize)(this.grpInfo)).EndInit();
            this.grpInfo.ResumeLayout(false);
            this.grpInfo.PerformLayout();
            ((ISupportInitialize)(this.txtAmount.Properties)).EndInit();
            ((ISupportInitialize)(this.txtPreferential.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
