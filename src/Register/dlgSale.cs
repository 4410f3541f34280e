/*
 * Runs a keypad-driven sale screen. The digit, '.' and '*' keys build up text in buttonEditRight,
 * and Enter turns that text into a new open item, a set quantity on the focused grid row, or a
 * one-unit increment. Every row change goes through CalculateRow or RemoveRow, and both end in
 * CalculateTotals. CalculateTotals re-sums all rows of the grid's DataTable into the three total
 * fields, and ShowTotals writes those fields to the labels.
 */
using System;
using System.Data;
using System.Collections.Generic;

namespace eldaVex.Register
{
	public partial class dlgSale : DevExpress.XtraEditors.XtraForm
	{
		private void CalculateRow(DataRow row)
		{
			decimal quantity = (decimal)row[StringDefine.Quantity];
			decimal price = (decimal)row[StringDefine.SellPrice];
			decimal taxRate = (decimal)row[StringDefine.TaxRate];

			// Math.Round with no digits argument rounds to a whole number, sending midpoints to
			// the even neighbour. For example, price 1.25 × quantity 2 = 2.50 becomes 2.
			decimal amount = Math.Round(price * quantity);
			decimal tax = Math.Round(amount * taxRate);
			decimal total = amount + tax;

			row["Amount"] = amount;
			row["TaxAmount"] = tax;
			row["TotalAmount"] = total;

			// Totals are re-summed over all rows, so every row edit refreshes the labels.
			this.CalculateTotals();
		}

		private void CalculateTotals()
		{
			// The fields are reset before summing, so totals reflect only the rows now in the
			// table.
			this.m_dbSubTotal = new decimal(0);
			this.m_dbTaxes = new decimal(0);
			this.m_dbTotal = new decimal(0);

			DataTable table = this.gridItems.DataSource as DataTable;
			foreach (DataRow row in table.Rows)
			{
				this.m_dbSubTotal += (decimal)row["Amount"];
				this.m_dbTaxes += (decimal)row["TaxAmount"];
				this.m_dbTotal += (decimal)row["TotalAmount"];
			}

			this.ShowTotals();
		}

		private void ChangeQuantity(DataRow row, decimal quantity)
		{
			if (this.m_dtRefund != null)
			{
				// In refund mode the delta is negated, so Enter on a row with quantity 2 gives 1
				// instead of 3.
				quantity = quantity * new decimal(-1);
			}

			decimal newQuantity = (decimal)row[StringDefine.Quantity] + quantity;

			// Only an exact zero removes the row; negative quantities stay in the grid.
			if (newQuantity == 0) 
			{
				this.RemoveRow(row);	
			}
			else 			{
				row[StringDefine.Quantity] = newQuantity;
				this.CalculateRow(row);
			}
		}

		private void RemoveRow(DataRow row)
		{
			if (row == null) return ;
			DataTable table = this.gridItems.DataSource as DataTable;
			table.Rows.Remove(row);
			this.CalculateTotals();
		}

		private void ShowTotals()
		{
			this.labelTotalRight.Text = "strTotalUnit" + this.m_dbTotal.ToString("N2");
			this.labelTotalMiddle.Text = "strTotalCount" + this.m_dbTaxes.ToString("N2");
			this.labelTotalLeft.Text = "strTotalPrice" + this.m_dbSubTotal.ToString("N2");

		}

		private void KeyButton_Click(object sender, EventArgs e)
		{
			DevExpress.XtraEditors.SimpleButton button = sender as DevExpress.XtraEditors.SimpleButton;
			System.Diagnostics.Trace.WriteLine(button.Text);

			string key = button.Text;
			if (key == null) return ;

			switch (key)
			{
				case "Refund"://refund item
				{
					DataRow row = this.gridViewItems.GetFocusedDataRow();
					if (row == null) return ;

					this.ChangeQuantity(row, new decimal(-1));
					this.buttonEditRight.Text = "";
					return ;
				}
				case "Enter":
				{
					string text = this.buttonEditRight.Text.Trim();
					if (text.Length > 0)
					{
						if (text.Contains("*"))
						{
							// "price*qty" adds an open item, while "*qty" overwrites the focused
							// row's quantity. A trailing '*', as in "5*", leaves parts[1] empty,
							// so TryParse fails and the text is kept.
							string[] parts = text.Split('*');
							if (parts[0].Length > 0)
							{
								decimal price = 0;
								if (!decimal.TryParse(parts[0], out price)) return ;

								decimal quantity = 0;
								if (!decimal.TryParse(parts[1], out quantity)) return ;

								if (price <= 0) return ;
								if (quantity <= 0) return ;

								this.AddOpenItem(price, quantity);
								this.buttonEditRight.Text = "";
							}
							else 							{
								decimal quantity = 0;
								if (!decimal.TryParse(parts[1], out quantity)) return ;
								if (quantity <= 0) return ;

								DataRow row = this.gridViewItems.GetFocusedDataRow();
								if (row != null)
								{
									row[StringDefine.Quantity] = quantity;
									this.CalculateRow(row);
								}
								this.buttonEditRight.Text = "";
							}
							return ;
						}

						decimal value = 0;
						if (!decimal.TryParse(text, out value))
						{
							this.buttonEditRight.Text = "";
							return ;
						}

						// A non-zero number becomes an open item of quantity 1. A parsed zero
						// clears the text and falls through to the increment below.
						if (value != 0)
						{
							this.AddOpenItem(value, new decimal(1));
							this.buttonEditRight.Text = "";
							return ;
						}

						this.buttonEditRight.Text = "";
					}

					// Empty input, or input that parsed to zero, bumps the focused row by one unit
					// through ChangeQuantity.
					DataRow focusedRow = this.gridViewItems.GetFocusedDataRow();
					if (focusedRow != null)
					{
						this.ChangeQuantity(focusedRow, new decimal(1));
					}
					return ;
				}
				case "00":
				case "0":
				case "1":
				case "2":
				case "3":
				case "4":
				case "5":
				case "6":
				case "7":
				case "8":
				case "9":
				case ".":
				{
					string text = this.buttonEditRight.Text;
					// At most one '.' is accepted. "00" appends two zeros in one press.
					if (text.Contains(".") && key == ".") return ;

					this.buttonEditRight.Text = text + key;
					return ;
				}
				case "*":
				{
					string text = this.buttonEditRight.Text;
					if (text.Contains("*")) return ;

					this.buttonEditRight.Text = text + key;
					return ;
				}
				case "C":// clear
					this.buttonEditRight.Text = "";
					return ;
			}
		}

		private void AddOpenItem(decimal price, decimal quantity)
		{
			eldaVex.Data.Model.ProductInfo product = new eldaVex.Data.Model.ProductInfo();
			eldaVex.Data.Model.TaxInfo tax = GetSelectedTax();

			product.TaxID = tax.ID;
			product.TaxRate = tax.Rate;
			product.Name = "";
			product.SellPrice = price;
			// The tax is rounded to a whole unit before adding. For example, price 10 at rate 0.08
			// gives 0.8, which rounds to 1, so SellTaxPrice is 11.
			product.SellTaxPrice = price + Math.Round(price * Convert.ToDecimal(product.TaxRate));

			AddProduct(product, quantity);
		}
	}
}
