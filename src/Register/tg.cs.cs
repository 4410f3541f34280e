/*
 * A modal sale-entry form that starts a new sale, edits a saved sale chosen by ID, or shows refund
 * rows handed to it. On load it builds the category and product buttons and the keypad, then sets
 * an empty item table as the grid source. The edit and refund paths then swap in their own table.
 * Product button clicks read the typed value as a price or a quantity and append a row through
 * AddProduct, which negates quantities in refund mode. The static Show overloads block until the
 * form closes and return the saved flag.
 */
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



namespace eldaVex.Register
{
    public partial class dlgSale : DevExpress.XtraEditors.XtraForm
    {
        private CategoryControl m_categoryControl;        // 分类/商品按钮
        private decimal m_dbSubTotal, m_dbTaxes, m_dbTotal;  // 小计、税额、合计
        private DataTable m_dtRefund;               // 退货明细
        /// <summary>
        /// ID of the sale to edit. Above zero, Load fetches that sale; Load sets it back to 0 when
        /// the sale is not found, so a fresh sale is started instead.
        /// </summary>
        private int m_nEditID;
        private SaleInfo m_info;                    // 编辑的销售单
        private CustomerInfo m_customer;           // 客户
        private int m_nTicket;                    // 单据号
        private string m_strSerialNo;                 // 流水号
        private int m_nLastSaleID;                    // 最后保存的销售单ID
        private bool m_bSaved;                   // 保存过
        private bool m_bTicketChecked;                   // 查过单
        private int m_nRefundCustomerID;                    // 退货的客户ID
		//////////////////////////////////////////////////////////////////////////
        public static bool Show(int nEditID)
        {
            // ShowDialog blocks until the form closes, so the returned flag reflects what happened
            // in the dialog; an ID of 0 starts a new sale.
            dlgSale f = new dlgSale();
            f.m_nEditID = nEditID;
            f.ShowDialog();
            return f.m_bSaved;
        }

        public static bool Show(DataTable dtRefund, int nCustomerID)
        {
            // Refund mode. The given rows become the grid source, and every product added
            // afterwards gets a negated quantity; a customer ID of 0 or less leaves the customer
            // unset.
            dlgSale f = new dlgSale();
            f.m_dtRefund = dtRefund;
            f.m_nRefundCustomerID = nCustomerID;
            f.ShowDialog();
            return f.m_bSaved;
        }
		//////////////////////////////////////////////////////////////////////////

        public dlgSale()
        {
            InitializeComponent();
        }

        private void dlgSale_Load(object sender, EventArgs e)
        {
            m_categoryControl = new CategoryControl();
            InitCategoryControl(m_categoryControl, panelCategories, panelProductList, labelProductHeader, new System.EventHandler(CustomButtonClick));

            buttonEditRight.KeyDown += new KeyEventHandler(ProductCode_KeyDown);
            buttonEditRight.ButtonClick += new ButtonPressedEventHandler(ProductCode_ButtonClick);
            InitKeyboard(GetKeyboard(), panelRight, new System.EventHandler(KeyButton_Click));

            labelTotalLeft.BorderStyle = BorderStyles.NoBorder;
            labelTotalMiddle.BorderStyle = BorderStyles.NoBorder;
            labelTotalRight.BorderStyle = BorderStyles.NoBorder;

            InitTaxCombo(comboCategory, 0, true);

            initGridStyle();

            // Edit path. The loaded sale's detail table replaces the empty table built by
            // initGridStyle, so AddCase must run after the source is set.
            if (m_nEditID > 0)
            {
                m_info = (SaleInfo)LoadSaleInfo(m_nEditID);
                if (m_info != null)
                {
                    m_nTicket = m_info.Ticket;
                    m_strSerialNo = m_info.SerialNo;
                    m_customer = m_info.Customer;
                    gridItems.DataSource = m_info.ProductDetail;
                    AddCase();
                    CalculateTotals();
                    CalculateTotals();
                }
                else
                {
                    XtraMessageBox.Show(StringDefine.SaleNotFound);
                    m_nEditID = 0;
                }
            }

            // Checked after the edit path, so a refund table overrides any loaded sale as the grid
            // source. The customer is loaded between the two totals passes.
            if (m_dtRefund != null)
            {
                gridItems.DataSource = m_dtRefund;
                AddCase();
                CalculateTotals();
                if (m_nRefundCustomerID > 0)
                {
                    m_customer = (CustomerInfo)LoadCustomerInfo(m_nRefundCustomerID);
                }
                CalculateTotals();
            }
            else if (m_nEditID == 0)
            {
                // Also reached when the requested sale was not found, because m_nEditID was reset
                // to 0 above.
                ResetSale();
            }

            UpdateCaption();
        }

        /// <summary>
        /// Builds the empty item table for a new sale. It includes a column holding the ProductInfo
        /// object itself, which AddProduct fills. The grid is read-only and shows a footer.
        /// </summary>
        private void initGridStyle()
        {
            InitGridColumns(gridViewItems, new GridColumn[0]);
            gridViewItems.OptionsBehavior.Editable = false;
            gridViewItems.OptionsView.ShowFooter = true;

            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn(StringDefine.ProductName, System.Type.GetType("System.String")));
            dt.Columns.Add(new DataColumn(StringDefine.SellPrice, System.Type.GetType("System.Decimal")));
            dt.Columns.Add(new DataColumn(StringDefine.Quantity, System.Type.GetType("System.Decimal")));
            dt.Columns.Add(new DataColumn(StringDefine.TaxRate, System.Type.GetType("System.Decimal")));
            dt.Columns.Add(new DataColumn(StringDefine.Amount, System.Type.GetType("System.Decimal")));
            dt.Columns.Add(new DataColumn(StringDefine.TaxAmount, System.Type.GetType("System.Decimal")));
            dt.Columns.Add(new DataColumn(StringDefine.TotalAmount, System.Type.GetType("System.Decimal")));
            dt.Columns.Add(new DataColumn(StringDefine.ProductID, System.Type.GetType("System.Int32")));
            dt.Columns.Add(new DataColumn(StringDefine.Reference, System.Type.GetType("System.String")));
            dt.Columns.Add(new DataColumn(StringDefine.BuyPrice, System.Type.GetType("System.Decimal")));
            dt.Columns.Add(new DataColumn(StringDefine.ChargePrice, System.Type.GetType("System.Decimal")));
            dt.Columns.Add(new DataColumn(StringDefine.TaxID, System.Type.GetType("System.Decimal")));
            dt.Columns.Add(new DataColumn(StringDefine.Total, System.Type.GetType("System.Decimal")));
            dt.Columns.Add(new DataColumn(StringDefine.Product, typeof(ProductInfo)));

            gridItems.DataSource = dt;
        }

        private void CustomButtonClick(object sender, EventArgs e)
        {
            // The typed value defaults to a quantity of 1. If the text does not parse, price stays
            // 0.
            decimal quantity = new decimal(1);
            decimal price = 0;
            decimal.TryParse((string)buttonEditRight.EditValue, out price);

            ButtonInfo info = sender as ButtonInfo;
            WriteLog(((ProductInfo)GetButtonProduct(info)).Name);
            ProductInfo prod = (ProductInfo)GetButtonProduct(info);

            // Variable-price products take the typed number as their tax-inclusive price. Other
            // products take it as a quantity, so typing 3 then pressing a button adds 3 units.
            if (prod.VariablePrice > 0)
            {
                // With no typed price, a variable-price click adds nothing and leaves the entry
                // text as it was.
                if (price == 0) return;

                prod.SellTaxPrice = price;
                // The net price is the typed price divided by TaxRate, so TaxRate is used as a
                // multiplier such as 1.21, not a percentage; typed 12.10 at 1.21 gives 10. The
                // result keeps its decimals, so typed 10 at 1.21 gives about 8.26.
                prod.SellPrice = price / Convert.ToDecimal(prod.TaxRate);
            }
            else if (price != 0)
            {
                quantity = price;
            }

            // Cleared so the next click falls back to a quantity of 1.
            buttonEditRight.Text = "";
            AddProduct(prod, quantity);
        }

        private void AddProduct(ProductInfo prod, decimal d)
        {
            // In refund mode a quantity of 2 is stored as -2, so the row's amounts come out
            // negative.
            if (m_dtRefund != null)
            {
                d = d * new decimal(-1);
            }

            DataTable dtChild = gridItems.DataSource as DataTable;
            // Only the source fields are set here; the amount and tax columns are left for
            // CalculateRow, which runs once the row is in the table.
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
            CalculateRow(newRow);
            // Focuses the newly appended row, which is always last.
            gridViewItems.FocusedRowHandle = gridViewItems.DataRowCount - 1;
        }

        /// <summary>
        /// Adds the ProductInfo object column to a table loaded from storage and fills it for each
        /// row. A dictionary ensures each distinct ProductID is loaded once; three rows of product
        /// 7 and one of product 9 cause two loads. Each row needs a non-null Int32 ProductID for
        /// the cast.
        /// </summary>
        private void AddCase()
        {
			DataTable dt = gridItems.DataSource as DataTable;
            dt.Columns.Add(new DataColumn(StringDefine.Product, typeof(ProductInfo)));
            Dictionary<int, ProductInfo> dict = null;

            dict = new Dictionary<int, ProductInfo>();
            foreach (DataRow drPro in dt.Rows)
            {
                int productID = (int)drPro[StringDefine.ProductID];
                if (!dict.ContainsKey(productID))
                {
                    ProductInfo pi = (ProductInfo)LoadProductInfo((int)drPro[StringDefine.ProductID]);
                    dict.Add(productID, pi);
                }
                drPro[StringDefine.Product] = dict[productID];
            }
        }

        //////////////////////////////////////////////////////////////////////////
        private void AddSingleProduct(ProductInfo prod)
        {
            // Fixed quantity of 1, still negated by AddProduct in refund mode.
            AddProduct(prod, new decimal(1));
        }
        //////////////////////////////////////////////////////////////////////////
    }
}
