using System;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;


namespace eldaVex.Administraton
{
    public partial class dlgProductAdd : eldaVex.Temp.dlgBaseAddEdit
    {
        /// <summary>
        /// Each setter below raises the other price handlers, so the flag is cleared first and set
        /// back at the end, letting only the edit the user made drive the recalculation. For
        /// example, cost 100 and markup 0.25 give a sale price of 125 and a margin of 25/125 = 0.2.
        /// With a tax rate of 0.2, the price with tax is 150.
        /// </summary>
        private void OnMarkupChanged(object sender, EventArgs e)
        {
            decimal markup, costPrice, salePrice, taxRate;
            if (!kUERhWvWPo)
                return;
            kUERhWvWPo = false;
            if (!UGP7lLl8DttwtEqTKu7Z(BovRXW8216))
                return;
            markup = BovRXW8216.Value;
            costPrice = BeSRpAhYDj.Value;
            // The sale price is rounded to whole currency units before the margin and the price
            // with tax are derived from it.
            salePrice = Math.Round(costPrice * (markup + 1));
            SnDRT0jE6x.Value = salePrice;
            // A zero sale price sets the margin to zero instead of dividing by zero.
            if (salePrice == Decimal.Zero)
                U23RZ7fll0.Value = 0;
            else
                U23RZ7fll0.Value = (salePrice - costPrice) / salePrice;
            taxRate = oHGNy1UqYX();
            zc1RuEGuTJ.Value = Math.Round(salePrice * (taxRate + 1));
            kUERhWvWPo = true;
        }
        private void OnSalePriceChanged(object sender, EventArgs e)
        {
            decimal costPrice, salePrice, taxRate;
            if (!kUERhWvWPo)
                return;
            kUERhWvWPo = false;
            if (!UGP7lLl8DttwtEqTKu7Z(SnDRT0jE6x))
                return;
            costPrice = BeSRpAhYDj.Value;
            salePrice = SnDRT0jE6x.Value;
            // A zero cost sets the markup to zero, since the markup is taken against cost.
            if (costPrice == Decimal.Zero)
                BovRXW8216.Value = 0;
            else
                BovRXW8216.Value = (salePrice - costPrice) / costPrice;
            if (salePrice == Decimal.Zero)
                U23RZ7fll0.Value = 0;
            else
                U23RZ7fll0.Value = (salePrice - costPrice) / salePrice;
            taxRate = oHGNy1UqYX();
            zc1RuEGuTJ.Value = Math.Round(salePrice * (taxRate + 1));
            kUERhWvWPo = true;
        }
        private void OnPriceWithTaxChanged(object sender, EventArgs e)
        {
            decimal taxRate, priceWithTax, costPrice, salePrice;
            if (!kUERhWvWPo)
                return;
            kUERhWvWPo = false;
            if (!UGP7lLl8DttwtEqTKu7Z(zc1RuEGuTJ))
                return;
            taxRate = oHGNy1UqYX();
            priceWithTax = zc1RuEGuTJ.Value;
            costPrice = BeSRpAhYDj.Value;
            // Working back from the price with tax, 150 at a rate of 0.2 gives 125. Rounding can
            // make the sale price differ slightly from the exact quotient.
            salePrice = Math.Round(priceWithTax / (taxRate + 1));
            SnDRT0jE6x.Value = salePrice;
            if (costPrice == Decimal.Zero)
                BovRXW8216.Value = 0;
            else
                BovRXW8216.Value = (salePrice - costPrice) / costPrice;
            if (salePrice == Decimal.Zero)
                U23RZ7fll0.Value = 0;
            else
                U23RZ7fll0.Value = (salePrice - costPrice) / salePrice;
            kUERhWvWPo = true;
        }
        private void OnValueChanged(object sender, EventArgs e)
        {
        }
        private void OnNameChanged(object sender, EventArgs e)
        {
            // While adding a product, the second name and colour follow the first. When editing,
            // they are kept independent.
            if (!m_bIsEdit) 
            {
                rUNRBtVUnl.Text = gjdRvIfrAp.Text;
            } //if
        }
        private void OnColorChanged(object sender, EventArgs e)
        {
            if (!m_bIsEdit)
            {
                nuNRYS05x8.Color = woPR4iPeMh.Color;
            } //if
        }
        private void OnColorButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Both colours are cleared together, even while editing.
            woPR4iPeMh.Color = Color.Empty;
            nuNRYS05x8.Color = Color.Empty; 
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (f6WRPm3nWR != null))
                f6WRPm3nWR.Dispose();
            base.Dispose(disposing);
        }
    }
}
