using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Management;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using eldaVex.Register;
using eldaVex.Data.Model;

using eldaVex.Report;


namespace eldaVex.Register
{
    public partial class dlgSale : DevExpress.XtraEditors.XtraForm
    {
		//////////////////////////////////////////////////////////////////////////
        public static bool Show(int nEditID)
        {
            dlgSale f = new dlgSale();
            f.m_nEditID = nEditID;
            f.ShowDialog();
            return f.RvpW4NjUIjJ;
        }

        /// <summary>
        /// Opens the form in refund mode; the given rows are shown and new lines get negated
        /// quantities.
        /// </summary>
        public static bool Show(DataTable dtRefund, int nCustomerID)
        {
            dlgSale f = new dlgSale();
            f.m_dtRefund = dtRefund;
            f.gNAW426eTHA = nCustomerID;
            f.ShowDialog();
            return f.RvpW4NjUIjJ;
        }
		//////////////////////////////////////////////////////////////////////////

        public dlgSale()
        {
            InitializeComponent();
        }

        private void dlgSale_Load(object sender, EventArgs e)
        {
            xIQW4U29dxC = new CategoryControl();
            xIQW4U29dxC.LoadButtonList(FQYWaaum6ZQ, OcIWarcLtUM, V7kWaxlOJHa, new System.EventHandler(CustomButtonClick));

            g06W4cS2bXj.KeyDown += new KeyEventHandler(PriceEdit_KeyDown);
            g06W4cS2bXj.ButtonClick += new ButtonPressedEventHandler(PriceEdit_ButtonClick);
            FunctionButtonList.Instance().LoadFunctionButtons(gbnWazyirfm, new System.EventHandler(FunctionButtonClick));

            iwvW4A5eqql.BorderStyle = BorderStyles.NoBorder;
            jB4W4PiMWTL.BorderStyle = BorderStyles.NoBorder;
            vk1W4hbtRnS.BorderStyle = BorderStyles.NoBorder;

            TableHelper.SetCmbItems(BSPW4MkjCd7, 0, true);

            initGridStyle();

            if (m_nEditID > 0)
            {
                m_info = (SaleInfo)Sale.GetRecord(m_nEditID);
                if (m_info != null)
                {
                    dPHW4o72E6X = m_info.Ticket;
                    K7KW47xvwO1 = m_info.SerialNo;
                    aynW4mD5751 = m_info.Customer;
                    z01W46lWw6y.DataSource = m_info.ProductDetail;
                    AddCase();
                    RefreshPrices();
                    UpdateTotals();
                }
                else
                {
                    XtraMessageBox.Show(StringDefine.SaleNotFound);
                    // Resetting to 0 makes the form fall through to the empty new-sale state
                    // below.
                    m_nEditID = 0;
                }
            }

            // A refund table replaces any sale loaded above. The customer is read only when the
            // given ID is above zero, and totals are worked out after it is set.
            if (m_dtRefund != null)
            {
                z01W46lWw6y.DataSource = m_dtRefund;
                AddCase();
                RefreshPrices();
                if (gNAW426eTHA > 0)
                {
                    aynW4mD5751 = (CustomerInfo)Customer.GetRecord(gNAW426eTHA);
                }
                UpdateTotals();
            }
            else if (m_nEditID == 0)
            {
                ResetEditItemsDefault();
            }

            UpdateControlState();
        }

        private void initGridStyle()
        {
            GridHelper.XGridBar(FGZW4OR8KRg);
            FGZW4OR8KRg.OptionsBehavior.Editable = false;
            FGZW4OR8KRg.OptionsView.ShowFooter = true;

            // Empty line table for a new sale; the typed columns fix the cell types later rows
            // must match.
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn(StringDefine.ProductName, System.Type.GetType("System.String")));
            dt.Columns.Add(new DataColumn(StringDefine.SellPrice, System.Type.GetType("System.Decimal")));
            dt.Columns.Add(new DataColumn(StringDefine.Quantity, System.Type.GetType("System.Decimal")));
            dt.Columns.Add(new DataColumn(StringDefine.TaxRate, System.Type.GetType("System.Decimal")));
            dt.Columns.Add(new DataColumn(StringDefine.Amount, System.Type.GetType("System.Decimal")));
            dt.Columns.Add(new DataColumn(StringDefine.ProductID, System.Type.GetType("System.Int32")));
            dt.Columns.Add(new DataColumn(StringDefine.Reference, System.Type.GetType("System.String")));
            dt.Columns.Add(new DataColumn(StringDefine.BuyPrice, System.Type.GetType("System.Decimal")));
            dt.Columns.Add(new DataColumn(StringDefine.ChargePrice, System.Type.GetType("System.Decimal")));
            dt.Columns.Add(new DataColumn(StringDefine.TaxID, System.Type.GetType("System.Decimal")));
            dt.Columns.Add(new DataColumn(StringDefine.Total, System.Type.GetType("System.Decimal")));
            dt.Columns.Add(new DataColumn(StringDefine.Product, typeof(ProductInfo)));

            z01W46lWw6y.DataSource = dt;
        }

        private void CustomButtonClick(object sender, EventArgs e)
        {
            decimal quantity = new decimal(1);
            decimal price = 0;
            // A failed parse leaves price at 0, so non-numeric input behaves like empty input.
            decimal.TryParse((string)g06W4cS2bXj.EditValue, out price);

            ButtonInfo info = sender as ButtonInfo;
            VoiceAssistant.Speak(((ProductInfo)info.Tag).Name);
            ProductInfo prod = (ProductInfo)info.Tag;

            // A product with VariablePrice above zero takes the typed number as its tax-inclusive
            // price; any other product takes it as the quantity. With no typed number the
            // variable-price product is not added, while a fixed-price product is added with
            // quantity 1.
            if (prod.VariablePrice > 0)
            {
                if (price == 0) return;

                // These assignments change the ProductInfo held in the button's Tag, so the prices
                // stay on that object after this click.
                prod.SellTaxPrice = price;
                // The net price is the typed price divided by TaxRate and rounded to a whole
                // number, so TaxRate is used as a multiplier such as 1.21, not a percentage; typed
                // 12.10 at 1.21 gives 10. Because the result has no decimals, typed 10 at 1.21
                // gives 8, not 8.26.
                prod.SellPrice = Math.Round(price / Convert.ToDecimal(prod.TaxRate));
            }
            else if (price != 0)
            {
                quantity = price;
            }

            // The entry is cleared only after a product is accepted; the early return above keeps
            // the text when no price was typed.
            g06W4cS2bXj.Text = "";
            AddProduct(prod, quantity);
        }

        private void AddProduct(ProductInfo prod, decimal d)
        {
            // In refund mode every added line gets a negated quantity, so refund lines carry
            // negative amounts.
            if (m_dtRefund != null)
            {
                d = d * new decimal(-1);
            }

            DataTable dtChild = z01W46lWw6y.DataSource as DataTable;
            DataRow newRow = dtChild.NewRow();

            newRow[StringDefine.ProductID] = prod.ID;
            newRow[StringDefine.ProductName] = prod.Name;
            newRow[StringDefine.SellPrice] = prod.SellPrice;
            newRow[StringDefine.Quantity] = d;
            newRow[StringDefine.TaxRate] = prod.TaxRate;
            newRow[StringDefine.Product] = prod;
            newRow[StringDefine.BuyPrice] = prod.BuyPrice;
			newRow[StringDefine.Reference] = prod.Reference;
            newRow[StringDefine.TaxID] = prod.TaxID;

            dtChild.Rows.Add(newRow);
            // The row is added before its amount is calculated.
            CalcRowAmount(newRow);
            // Focuses the last grid row so the line just added is the selected one.
            FGZW4OR8KRg.FocusedRowHandle = FGZW4OR8KRg.DataRowCount - 1;
        }

        private void AddCase()
        {
			DataTable dt = z01W46lWw6y.DataSource as DataTable;
            // Loaded sale and refund tables do not have the Product column that initGridStyle
            // builds, so it is added here. Calling this on a table that already has the column
            // would throw.
            dt.Columns.Add(new DataColumn(StringDefine.Product, typeof(ProductInfo)));
            Dictionary<int, ProductInfo> dict = null;

            dict = new Dictionary<int, ProductInfo>();
            foreach (DataRow drPro in dt.Rows)
            {
                int productID = (int)drPro[StringDefine.ProductID];
                // Each product ID is read once and shared by all its rows, which saves repeated
                // record reads for duplicate lines.
                if (!dict.ContainsKey(productID))
                {
                    ProductInfo pi = (ProductInfo)Product.GetRecord((int)drPro[StringDefine.ProductID]);
                    dict.Add(productID, pi);
                }
                drPro[StringDefine.Product] = dict[productID];
            }
        }

        //////////////////////////////////////////////////////////////////////////
        private void AddSingleProduct(ProductInfo prod)
        {
            AddProduct(prod, new decimal(1));
        }
        //////////////////////////////////////////////////////////////////////////
    }
}
