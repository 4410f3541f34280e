/*
 * Edits one line item held in a DataRow through a modal dialog. The static Show hands the row to a
 * new form, Load copies the row's values into the editors, and OK writes name, price and quantity
 * back into that same row before closing. Price and sale price are linked through the rate m_Price
 * read from the row: editing either one recomputes the other, and CalcAmount then multiplies each
 * by quantity into two read-only fields. The bChange flag orders all of this: it stays false until
 * Load has filled the editors, and it is cleared while one price handler writes the other, so the
 * handlers do not call each other in a loop.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data;
using ZalneNex;
using ZalneNex.Dev;
using ZalneNex.Utility;
using eldaVex.Data.Model;
using eldaVex.Data;

namespace eldaVex.Register
{
    /// <summary>
    /// Modal form whose fields are built in Initialize and given their values and read-only states
    /// in dlgEditItem_Load.
    /// </summary>
    public class dlgEditItem : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Returns true only when the dialog closes with OK. By then btnOK_Click has already
        /// written into dr, because the row is changed in place rather than copied. Cancel leaves
        /// dr untouched.
        /// </summary>
        public static bool Show(DataRow dr)
        {
            dlgEditItem frm = new dlgEditItem();
            // The row must be set before ShowDialog, since the Load handler reads from it at once.
            frm.m_Editing = dr;
            return (frm.ShowDialog() == DialogResult.OK);
        }
         
        /// <summary>
        /// Only builds the controls; nothing can be read until m_Editing is assigned and Load runs.
        /// </summary>
        public dlgEditItem()
        {
            Initialize();
        }

        private DataRow m_Editing;
        /// <summary>
        /// Taken from the row in Load. Its ID decides whether the name can be edited, and its TaxID
        /// selects the tax name shown.
        /// </summary>
        private ProductInfo m_ProductInfo;
        /// <summary>
        /// Read from the row in Load and never changed after that. Every conversion between price
        /// and sale price multiplies or divides by (m_Price + 1).
        /// </summary>
        private decimal m_Price = 0.0m;//稅%：銷售價 = 未稅價 * (1.0 + 稅%)
        /// <summary>
        /// Guard flag shared by CalcAmount and both price handlers. While it is false, value
        /// changes update nothing else.
        /// </summary>
        private bool bChange = false;

        /// <summary>
        /// Standard disposal of the designer component container when the form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Initialize UI
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl lblName;
        private DevExpress.XtraEditors.CalcEdit edtPrice;
        private DevExpress.XtraEditors.LabelControl lblQuantity;
        private DevExpress.XtraEditors.LabelControl lblPrice;
        private DevExpress.XtraEditors.LabelControl lblSalePrice;
        private DevExpress.XtraEditors.CalcEdit edtSalePrice;
        private DevExpress.XtraEditors.LabelControl lblTax;
        private DevExpress.XtraEditors.CalcEdit edtQuantity;
        private DevExpress.XtraEditors.ComboBoxEdit cbxTax;
        private DevExpress.XtraEditors.LabelControl lblTaxRate;
        private DevExpress.XtraEditors.LabelControl lblAmount;
        private DevExpress.XtraEditors.CalcEdit edtAmount;
        private DevExpress.XtraEditors.LabelControl lblTotal;
        private DevExpress.XtraEditors.CalcEdit edtTotal;
        private DevExpress.XtraEditors.GroupControl gcInfo;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.TextEdit edtName;

        /// <summary>
        /// Creates and lays out every control and wires the event handlers. The BeginInit/EndInit
        /// and SuspendLayout/ResumeLayout pairs must stay matched so that property and layout
        /// updates are applied together at the end.
        /// </summary>
        private void Initialize()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.lblName = new DevExpress.XtraEditors.LabelControl();
            this.edtPrice = new DevExpress.XtraEditors.CalcEdit();
            this.lblQuantity = new DevExpress.XtraEditors.LabelControl();
            this.lblPrice = new DevExpress.XtraEditors.LabelControl();
            this.lblSalePrice = new DevExpress.XtraEditors.LabelControl();
            this.edtSalePrice = new DevExpress.XtraEditors.CalcEdit();
            this.lblTax = new DevExpress.XtraEditors.LabelControl();
            this.edtQuantity = new DevExpress.XtraEditors.CalcEdit();
            this.cbxTax = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTaxRate = new DevExpress.XtraEditors.LabelControl();
            this.lblAmount = new DevExpress.XtraEditors.LabelControl();
            this.edtAmount = new DevExpress.XtraEditors.CalcEdit();
            this.lblTotal = new DevExpress.XtraEditors.LabelControl();
            this.edtTotal = new DevExpress.XtraEditors.CalcEdit();
            this.gcInfo = new DevExpress.XtraEditors.GroupControl();
            this.edtName = new DevExpress.XtraEditors.TextEdit();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.edtPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSalePrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQuantity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcInfo)).BeginInit();
            this.gcInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(67, 32);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(30, 14);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "Code:";
            // 
            // edtPrice
            // 
            this.edtPrice.EnterMoveNextControl = true;
            this.edtPrice.Location = new System.Drawing.Point(126, 87);
            this.edtPrice.Name = "edtPrice";
            this.edtPrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // Price and sale price keep two decimals, while quantity keeps three.
            this.edtPrice.Properties.Precision = 2;
            this.edtPrice.Size = new System.Drawing.Size(145, 21);
            this.edtPrice.TabIndex = 5;
            this.edtPrice.EditValueChanged += new System.EventHandler(this.edtPrice_EditValueChanged);
            // 
            // lblQuantity
            // 
            this.lblQuantity.Location = new System.Drawing.Point(60, 61);
            this.lblQuantity.Name = "lblQuantity";
            this.lblQuantity.Size = new System.Drawing.Size(37, 14);
            this.lblQuantity.TabIndex = 2;
            this.lblQuantity.Text = "Name:";
            // 
            // lblPrice
            // 
            this.lblPrice.Location = new System.Drawing.Point(67, 90);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new System.Drawing.Size(30, 14);
            this.lblPrice.TabIndex = 4;
            this.lblPrice.Text = "Price:";
            // 
            // lblSalePrice
            // 
            this.lblSalePrice.Location = new System.Drawing.Point(19, 119);
            this.lblSalePrice.Name = "lblSalePrice";
            this.lblSalePrice.Size = new System.Drawing.Size(78, 14);
            this.lblSalePrice.TabIndex = 6;
            this.lblSalePrice.Text = "% Discount:";
            // 
            // edtSalePrice
            // 
            this.edtSalePrice.EnterMoveNextControl = true;
            this.edtSalePrice.Location = new System.Drawing.Point(126, 116);
            this.edtSalePrice.Name = "edtSalePrice";
            this.edtSalePrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtSalePrice.Properties.Precision = 2;
            this.edtSalePrice.Size = new System.Drawing.Size(145, 21);
            this.edtSalePrice.TabIndex = 7;
            this.edtSalePrice.EditValueChanged += new System.EventHandler(this.edtSalePrice_EditValueChanged);
            // 
            // lblTax
            // 
            this.lblTax.Location = new System.Drawing.Point(61, 148);
            this.lblTax.Name = "lblTax";
            this.lblTax.Size = new System.Drawing.Size(36, 14);
            this.lblTax.TabIndex = 8;
            this.lblTax.Text = "Group:";
            // 
            // edtQuantity
            // 
            this.edtQuantity.EnterMoveNextControl = true;
            this.edtQuantity.Location = new System.Drawing.Point(126, 58);
            this.edtQuantity.Name = "edtQuantity";
            // Button order matters here: index 0 is Combo, 1 is Down, 2 is a glyph button, and 3
            // is Up. edtQuantity_ButtonClick tests these indexes.
            this.edtQuantity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(81140), -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Up)});
            this.edtQuantity.Properties.Precision = 3;
            this.edtQuantity.Size = new System.Drawing.Size(198, 21);
            this.edtQuantity.TabIndex = 3;
            this.edtQuantity.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtQuantity_ButtonClick);
            this.edtQuantity.EditValueChanged += new System.EventHandler(this.edtQuantity_EditValueChanged);
            // 
            // cbxTax
            // 
            this.cbxTax.Location = new System.Drawing.Point(126, 145);
            this.cbxTax.Name = "cbxTax";
            this.cbxTax.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxTax.Size = new System.Drawing.Size(145, 21);
            this.cbxTax.TabIndex = 9;
            // Tax, amount and total are display-only. They are skipped by Tab here and made
            // ReadOnly in Load.
            this.cbxTax.TabStop = false;
            // 
            // lblTaxRate
            // 
            this.lblTaxRate.Location = new System.Drawing.Point(277, 148);
            this.lblTaxRate.Name = "lblTaxRate";
            this.lblTaxRate.Size = new System.Drawing.Size(44, 14);
            this.lblTaxRate.TabIndex = 10;
            this.lblTaxRate.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(81232);
            // 
            // lblAmount
            // 
            this.lblAmount.Location = new System.Drawing.Point(47, 177);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(50, 14);
            this.lblAmount.TabIndex = 11;
            this.lblAmount.Text = "Discount:";
            // 
            // edtAmount
            // 
            this.edtAmount.Location = new System.Drawing.Point(126, 174);
            this.edtAmount.Name = "edtAmount";
            this.edtAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtAmount.Size = new System.Drawing.Size(145, 21);
            this.edtAmount.TabIndex = 12;
            this.edtAmount.TabStop = false;
            // 
            // lblTotal
            // 
            this.lblTotal.Location = new System.Drawing.Point(65, 206);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(32, 14);
            this.lblTotal.TabIndex = 13;
            this.lblTotal.Text = "Total:";
            // 
            // edtTotal
            // 
            this.edtTotal.Location = new System.Drawing.Point(126, 203);
            this.edtTotal.Name = "edtTotal";
            this.edtTotal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtTotal.Size = new System.Drawing.Size(145, 21);
            this.edtTotal.TabIndex = 14;
            this.edtTotal.TabStop = false;
            // 
            // gcInfo
            // 
            this.gcInfo.Controls.Add(this.edtName);
            this.gcInfo.Controls.Add(this.edtTotal);
            this.gcInfo.Controls.Add(this.lblTaxRate);
            this.gcInfo.Controls.Add(this.lblName);
            this.gcInfo.Controls.Add(this.cbxTax);
            this.gcInfo.Controls.Add(this.lblTax);
            this.gcInfo.Controls.Add(this.lblQuantity);
            this.gcInfo.Controls.Add(this.lblPrice);
            this.gcInfo.Controls.Add(this.lblTotal);
            this.gcInfo.Controls.Add(this.edtPrice);
            this.gcInfo.Controls.Add(this.edtAmount);
            this.gcInfo.Controls.Add(this.edtQuantity);
            this.gcInfo.Controls.Add(this.lblAmount);
            this.gcInfo.Controls.Add(this.lblSalePrice);
            this.gcInfo.Controls.Add(this.edtSalePrice);
            this.gcInfo.Location = new System.Drawing.Point(12, 12);
            this.gcInfo.Name = "gcInfo";
            this.gcInfo.Size = new System.Drawing.Size(342, 239);
            this.gcInfo.TabIndex = 0;
            this.gcInfo.Text = "Product";
            // 
            // edtName
            // 
            this.edtName.EnterMoveNextControl = true;
            this.edtName.Location = new System.Drawing.Point(126, 28);
            this.edtName.Name = "edtName";
            this.edtName.Size = new System.Drawing.Size(145, 21);
            this.edtName.TabIndex = 1;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(279, 257);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 30);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "&Close";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(173, 257);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 30);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "&OK";
            // OK has no DialogResult of its own. btnOK_Click sets it only after validation passes,
            // so a failed check keeps the dialog open.
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // dlgEditItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(368, 290);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.gcInfo);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgEditItem";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(81412);
            // Load fills the controls. It must run after m_Editing has been set, which Show
            // guarantees.
            this.Load += new System.EventHandler(this.dlgEditItem_Load);
            ((System.ComponentModel.ISupportInitialize)(this.edtPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSalePrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQuantity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcInfo)).EndInit();
            this.gcInfo.ResumeLayout(false);
            this.gcInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtName.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        #region Initialize UI Characteristic
        private void dlgEditItem_Load(object e, EventArgs f)
        {
            cbxTax.Properties.ReadOnly = true;
            edtAmount.Properties.ReadOnly = true;
            edtTotal.Properties.ReadOnly = true;

            // The casts need these columns to hold decimals; a DBNull or another type would throw
            // here.
            m_Price = (decimal)m_Editing[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(72416)];
            edtName.Text = m_Editing[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26284)] as string;
            // While bChange is still false, setting these editors fires their change handlers
            // without recalculating or relinking anything.
            edtQuantity.Value = (decimal)m_Editing[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(44108)];
            edtPrice.Value = (decimal)m_Editing[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26296)];
            // The initial sale price is computed without DlMath.Round, unlike the handlers. For
            // example, price 100 with rate 0.05 gives 105.
            edtSalePrice.Value = edtPrice.Value * (m_Price + 1);

            m_ProductInfo = m_Editing[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(81434)] as ProductInfo;
            // If no tax record matches TaxID, the tax combo keeps its empty text.
            TaxInfo taxInfo = DataCRUD.GetTaxInfo(m_ProductInfo.TaxID);
            if (taxInfo != null)
                cbxTax.Text = taxInfo.Name;
            // Shows the rate with at most five decimals and thousands separators. For example,
            // 0.05 shows as "0.05" and 1234.5 as "1,234.5".
            lblTaxRate.Text = m_Price.ToString("#,###,##0.#####");

            // When the product ID is above 1, the name is locked and focus starts on quantity.
            // Otherwise the name field gets focus and stays editable.
            if (m_ProductInfo.ID > 1)
            {
                edtName.TabStop = false;
                edtName.Properties.ReadOnly = true;
                edtQuantity.Select();
            }
            else
                edtName.Select();

            // Turning the flag on only after all editors are filled makes this the first
            // recalculation that actually runs.
            bChange = true;
            CalcAmount();
        }

        /// <summary>
        /// Amount is quantity times price, and total is quantity times sale price, each passed
        /// through DlMath.Round. For example, quantity 2, price 100 and rate 0.05 give 200 and 2 ×
        /// 105 = 210 before rounding.
        /// </summary>
        private void CalcAmount()
        {
            // Returns early during Load and while a price handler is writing the other price
            // field.
            if (!bChange)
                return;

            edtAmount.Value = DlMath.Round(edtQuantity.Value * edtPrice.Value);
            edtTotal.Value = DlMath.Round(edtQuantity.Value * edtSalePrice.Value);
        }

        /// <summary>
        /// Recalculates only when DevFunc.Round, called with three decimals to match the editor
        /// precision, returns true.
        /// </summary>
        private void edtQuantity_EditValueChanged(object e, EventArgs f)
        {
            if (DevFunc.Round(edtQuantity, 3))
                CalcAmount();
        }

        /// <summary>
        /// Sale price follows price. With rate 0.05, typing 100 sets the sale price to 105, then
        /// amounts are recalculated.
        /// </summary>
        private void edtPrice_EditValueChanged(object e, EventArgs f)
        {
            if (!bChange)
                return;
            if (!DevFunc.Round(edtPrice))
                return;

            // Clearing the flag makes edtSalePrice_EditValueChanged return at once when the next
            // line changes the sale price, so it does not convert back and overwrite the price the
            // user typed.
            bChange = false;
            edtSalePrice.Value = DlMath.Round(edtPrice.Value * (m_Price + 1));
            // The flag is restored before CalcAmount, which would otherwise return without
            // updating anything.
            bChange = true;
            CalcAmount();
        }

        /// <summary>
        /// Reverse of the price handler. With rate 0.05, typing 210 sets the price to 210 / 1.05 =
        /// 200.
        /// </summary>
        private void edtSalePrice_EditValueChanged(object e, EventArgs f)
        {
            if (!bChange)
                return;
            if (!DevFunc.Round(edtSalePrice))
                return;

            // Suppresses edtPrice_EditValueChanged during the write below, for the same reason as
            // in the price handler.
            bChange = false;
            edtPrice.Value = DlMath.Round(edtSalePrice.Value / (m_Price + 1));
            bChange = true;
            CalcAmount();
        }

        /// <summary>
        /// Validates the quantity, then writes the edited fields into the row and closes with OK.
        /// </summary>
        private void btnOK_Click(object e, EventArgs f)
        {
            // A zero quantity shows an error on the editor and keeps the dialog open, with nothing
            // written to the row.
            if (edtQuantity.Value == 0m)
            {
                DevFunc.TextEditMsgError(edtQuantity, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(81446));
                return;
            }
            // The name is written back only when the product ID is exactly 1. For other IDs the
            // row keeps its original name.
            if (m_ProductInfo.ID == 1)
                m_Editing[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26284)] = edtName.Text.Trim();

            // Only price and quantity go back to the row. Sale price, amount and total are derived
            // values and are not stored.
            m_Editing[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26296)] = edtPrice.Value;
            m_Editing[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(44108)] = edtQuantity.Value;

            // Setting DialogResult closes the modal form, and Show returns true.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Buttons 1 (Down) and 3 (Up) step the quantity by one. The change handler then rounds it
        /// and recalculates the totals. Buttons 0 and 2 do nothing here.
        /// </summary>
        private void edtQuantity_ButtonClick(object e, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs f)
        {
            if (f.Button.Index == 1)
            {
                edtQuantity.Value = edtQuantity.Value - 1;
            }
            else if (f.Button.Index == 3)
            {
                // For example, quantity 2.5 pressed Up becomes 3.5. The step is a whole unit, so
                // the fraction is kept.
                edtQuantity.Value = edtQuantity.Value + 1;
            }
        }
        #endregion
    }
}
