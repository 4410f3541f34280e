/*
 * Keeps a product's cost, markup, sale price, gross margin and price with tax consistent while the
 * user edits any one of them, and mirrors name and colour into the button fields for new products.
 * Each price handler recomputes the other price fields from the edited one. All three share the
 * m_bSetParam flag, which blocks the handlers from triggering each other through the values they
 * write. Markup and margin are fractions, and prices are rounded to whole numbers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;


namespace eldaVex.Administraton
{
    public partial class dlgProductAdd : eldaVex.Temp.dlgBaseAddEdit
    {
        private void OnMarkupChanged(object sender, EventArgs e)
        {
            decimal markup, costPrice, salePrice, taxRate;
            // When a handler writes other price controls, their change events arrive here with the
            // flag cleared and exit, so only the field the user edited drives the update.
            if (!m_bSetParam)
                return;
            if (!ZalneNex.Dev.DevFunc.Round(calcMarkup))
                return;
            // The flag must be cleared before any control is written, or each write would start
            // another handler.
            m_bSetParam = false;
            markup = calcMarkup.Value;
            costPrice = speBuyPrice.Value;
            // Example: a cost of 100 and a markup of 0.25 give Math.Round(125) = 125. With a tax
            // rate of 0.2, the margin is 25 / 125 = 0.2 and the price with tax is 150.
            salePrice = Math.Round(costPrice * (markup + 1));
            speSellPrice.Value = salePrice;
            if (salePrice == Decimal.Zero)
                calcGrossMargin.Value = 0;
            else
                calcGrossMargin.Value = (salePrice - costPrice) / salePrice;
            taxRate = GetTaxRate();
            calcPriceWithTax.Value = Math.Round(salePrice * (taxRate + 1));
            // The flag is set again only after every dependent field has been written.
            m_bSetParam = true;
        }
        private void OnSalePriceChanged(object sender, EventArgs e)
        {
            decimal costPrice, salePrice, taxRate;
            if (!m_bSetParam)
                return;
            if (!ZalneNex.Dev.DevFunc.Round(speSellPrice))
                return;
            m_bSetParam = false;
            costPrice = speBuyPrice.Value;
            salePrice = speSellPrice.Value;
            // A zero cost makes markup undefined, so it is shown as 0 rather than dividing by
            // zero.
            if (costPrice == Decimal.Zero)
                calcMarkup.Value = 0;
            else
                calcMarkup.Value = (salePrice - costPrice) / costPrice;
            if (salePrice == Decimal.Zero)
                calcGrossMargin.Value = 0;
            else
                calcGrossMargin.Value = (salePrice - costPrice) / salePrice;
            taxRate = GetTaxRate();
            calcPriceWithTax.Value = Math.Round(salePrice * (taxRate + 1));
            m_bSetParam = true;
        }
        private void OnPriceWithTaxChanged(object sender, EventArgs e)
        {
            decimal taxRate, priceWithTax, costPrice, salePrice;
            if (!m_bSetParam)
                return;
            if (!ZalneNex.Dev.DevFunc.Round(calcPriceWithTax))
                return;
            m_bSetParam = false;
            taxRate = GetTaxRate();
            priceWithTax = calcPriceWithTax.Value;
            costPrice = speBuyPrice.Value;
            // This reverses the tax step: 150 / 1.2 = 125. Markup and margin then follow from the
            // new sale price.
            salePrice = Math.Round(priceWithTax / (taxRate + 1));
            speSellPrice.Value = salePrice;
            if (costPrice == Decimal.Zero)
                calcMarkup.Value = 0;
            else
                calcMarkup.Value = (salePrice - costPrice) / costPrice;
            if (salePrice == Decimal.Zero)
                calcGrossMargin.Value = 0;
            else
                calcGrossMargin.Value = (salePrice - costPrice) / salePrice;
            m_bSetParam = true;
        }
        private void OnValueChanged(object sender, EventArgs e)
        {
        }
        private void OnNameChanged(object sender, EventArgs e)
        {
            // The button text copies the name only when adding a product, so an existing product's
            // button text is kept.
            if (!m_bIsEdit) 
            {
                txtButtonText.Text = txtName.Text;
            } //if
        }
        private void OnColorChanged(object sender, EventArgs e)
        {
            if (!m_bIsEdit)
            {
                colorGoods2.Color = colorGoods.Color;
            } //if
        }
        private void OnColorButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Clearing the main colour also clears the second colour, because the two are kept
            // paired.
            colorGoods.Color = Color.Empty;
            colorGoods2.Color = Color.Empty; 
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
