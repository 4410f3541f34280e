/*
 * Previews how a sample amount is rounded under a chosen decimal count and rounding method, and on
 * OK stores both choices. FormLoad fills the two combos with every value of their enums,
 * preselects the current SysCfg settings, and only then turns on the preview. After that, any
 * change to the amount or to either combo recomputes the result through ThisPublic.RoundMoney.
 * Show opens the dialog modally and returns true only after EditVal has written the choices to
 * dlgGoodsDiscountSetup's static fields.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using eldaVex.Data;

namespace eldaVex.Report
{
    public class dlgMaLingConfig : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Stays false until FormLoad has filled both combos, and Calculate does nothing while it
        /// is false.
        /// </summary>
        private bool m_LoadCompleted;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.CalcEdit m_txtAmount;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton m_btnCancel;
        private DevExpress.XtraEditors.SimpleButton m_btnSave;
        private DevExpress.XtraEditors.ComboBoxEdit m_comboCountType;
        private DevExpress.XtraEditors.ComboBoxEdit m_comboHandleType;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl m_lblSum;

        /// <summary>
        /// Builds a new dialog on each call; Cancel or closing the window returns false.
        /// </summary>
        public static bool Show()
        {
            dlgMaLingConfig frm = new dlgMaLingConfig();
            return frm.ShowDialog() == DialogResult.OK;
        }

        public dlgMaLingConfig()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Setting SelectedItem below raises SelectedIndexChanged while the other combo may still
        /// be empty, so the flag is set only after both combos are filled.
        /// </summary>
        private void FormLoad(object sender, EventArgs e)
        {
            DecimalHandleType[] array = (DecimalHandleType[])Enum.GetValues(typeof(DecimalHandleType));
            m_comboHandleType.Properties.Items.AddRange(array);
            m_comboHandleType.SelectedItem = SysCfg.m_PosDecimalType;

            DecimalCountType[] array2 = (DecimalCountType[])Enum.GetValues(typeof(DecimalCountType));
            m_comboCountType.Properties.Items.AddRange(array2);
            m_comboCountType.SelectedItem = SysCfg.m_PosDecimalCount;

            m_LoadCompleted = true;
            Calculate();
        }

        private void EditVal(object sender, EventArgs e)
        {
            // The choices go to dlgGoodsDiscountSetup's static fields, not to SysCfg; setting
            // DialogResult afterwards closes the modal dialog.
            dlgGoodsDiscountSetup.m_dcHandleType = (DecimalHandleType)m_comboHandleType.SelectedItem;
            dlgGoodsDiscountSetup.m_dcCountType = (DecimalCountType)m_comboCountType.SelectedItem;
            DialogResult = DialogResult.OK;
        }

        private void m_comboHandleType_SelectedIndexChanged(object sender, EventArgs e)
        {
            Calculate();
        }

        private void m_txtAmount_EditValueChanged(object sender, EventArgs e)
        {
            Calculate();
        }

        private void m_comboCountType_SelectedIndexChanged(object sender, EventArgs e)
        {
            DecimalCountType decimalCountType = (DecimalCountType)m_comboCountType.SelectedItem;
            // Picking 二位 forces the method to 四舍五入 and locks it; any other count unlocks it but
            // keeps the current method.
            m_comboHandleType.Enabled = (decimalCountType != DecimalCountType.二位);
            if (decimalCountType == DecimalCountType.二位)
            {
                m_comboHandleType.SelectedItem = DecimalHandleType.四舍五入;
            }
            Calculate();
        }

        private void Calculate()
        {
            // Unboxing an empty selection to either enum type would throw, so this check must come
            // first.
            if (!m_LoadCompleted)
            {
                return;
            }
            DecimalHandleType dbHandle = (DecimalHandleType)m_comboHandleType.SelectedItem;
            DecimalCountType dbCount = (DecimalCountType)m_comboCountType.SelectedItem;
            decimal num = ThisPublic.RoundMoney(m_txtAmount.Value, dbCount, dbHandle);
            // "C" formats the value as currency in the current culture.
            m_lblSum.Text = num.ToString("C");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            m_comboCountType = new DevExpress.XtraEditors.ComboBoxEdit();
            m_comboHandleType = new DevExpress.XtraEditors.ComboBoxEdit();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            m_txtAmount = new DevExpress.XtraEditors.CalcEdit();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            m_lblSum = new DevExpress.XtraEditors.LabelControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            m_btnSave = new DevExpress.XtraEditors.SimpleButton();
            m_btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)m_comboCountType.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_comboHandleType.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_txtAmount.Properties).BeginInit();
            SuspendLayout();
            groupControl1.Controls.Add(m_comboCountType);
            groupControl1.Controls.Add(m_comboHandleType);
            groupControl1.Controls.Add(labelControl3);
            groupControl1.Controls.Add(labelControl2);
            groupControl1.Controls.Add(m_txtAmount);
            groupControl1.Controls.Add(labelControl4);
            groupControl1.Controls.Add(m_lblSum);
            groupControl1.Controls.Add(labelControl1);
            groupControl1.Location = new System.Drawing.Point(14, 14);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new System.Drawing.Size(230, 136);
            groupControl1.TabIndex = 0;
            groupControl1.Text = "Rounding";
            m_comboCountType.EnterMoveNextControl = true;
            m_comboCountType.Location = new System.Drawing.Point(95, 57);
            m_comboCountType.Name = "m_comboCountType";
            m_comboCountType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            m_comboCountType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            m_comboCountType.Size = new System.Drawing.Size(108, 21);
            m_comboCountType.TabIndex = 1;
            m_comboCountType.SelectedIndexChanged += m_comboCountType_SelectedIndexChanged;
            m_comboHandleType.EnterMoveNextControl = true;
            m_comboHandleType.Location = new System.Drawing.Point(95, 30);
            m_comboHandleType.Name = "m_comboHandleType";
            m_comboHandleType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            m_comboHandleType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            m_comboHandleType.Size = new System.Drawing.Size(108, 21);
            m_comboHandleType.TabIndex = 0;
            m_comboHandleType.SelectedIndexChanged += m_comboHandleType_SelectedIndexChanged;
            labelControl3.Location = new System.Drawing.Point(29, 60);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new System.Drawing.Size(60, 14);
            labelControl3.TabIndex = 10;
            labelControl3.Text = "Decimals:";
            labelControl2.Location = new System.Drawing.Point(29, 33);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(60, 14);
            labelControl2.TabIndex = 8;
            labelControl2.Text = "Method:";
            m_txtAmount.EditValue = new decimal(new int[4]
            {
                137,
                0,
                0,
                131072
            });
            m_txtAmount.EnterMoveNextControl = true;
            m_txtAmount.ImeMode = System.Windows.Forms.ImeMode.Disable;
            m_txtAmount.Location = new System.Drawing.Point(95, 84);
            m_txtAmount.Name = "m_txtAmount";
            m_txtAmount.Properties.AutoHeight = false;
            m_txtAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            m_txtAmount.Properties.DisplayFormat.FormatString = "C";
            m_txtAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            m_txtAmount.Properties.Precision = 2;
            m_txtAmount.Size = new System.Drawing.Size(108, 20);
            m_txtAmount.TabIndex = 2;
            m_txtAmount.EditValueChanged += m_txtAmount_EditValueChanged;
            labelControl4.Location = new System.Drawing.Point(29, 110);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new System.Drawing.Size(60, 14);
            labelControl4.TabIndex = 0;
            labelControl4.Text = "Result:";
            m_lblSum.Appearance.ForeColor = System.Drawing.Color.Red;
            m_lblSum.Appearance.Options.UseForeColor = true;
            m_lblSum.Appearance.Options.UseTextOptions = true;
            m_lblSum.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            m_lblSum.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            m_lblSum.Location = new System.Drawing.Point(95, 110);
            m_lblSum.Name = "m_lblSum";
            m_lblSum.Size = new System.Drawing.Size(88, 14);
            m_lblSum.TabIndex = 3;
            m_lblSum.Text = "0.00";
            labelControl1.Location = new System.Drawing.Point(29, 87);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(60, 14);
            labelControl1.TabIndex = 0;
            labelControl1.Text = "Amount:";
            m_btnSave.Location = new System.Drawing.Point(88, 156);
            m_btnSave.Name = "m_btnSave";
            m_btnSave.Size = new System.Drawing.Size(75, 23);
            m_btnSave.TabIndex = 1;
            m_btnSave.Text = "OK";
            m_btnSave.Click += EditVal;
            m_btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            m_btnCancel.Location = new System.Drawing.Point(169, 156);
            m_btnCancel.Name = "m_btnCancel";
            m_btnCancel.Size = new System.Drawing.Size(75, 23);
            m_btnCancel.TabIndex = 2;
            m_btnCancel.Text = "Cancel";
            AcceptButton = m_btnSave;
            AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = m_btnCancel;
            ClientSize = new System.Drawing.Size(259, 193);
            Controls.Add(groupControl1);
            Controls.Add(m_btnSave);
            Controls.Add(m_btnCancel);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "dlgMaLingConfig";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Rounding Settings";
            Load += FormLoad;
            ((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)m_comboCountType.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_comboHandleType.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_txtAmount.Properties).EndInit();
            ResumeLayout(false);
        }
    }
}
