/*
 * Handles the sale dialog's button, key and selection events: adding products by search or typed
 * code, editing and removing grid lines, choosing a customer, and starting, saving or reprinting a
 * sale. The sale's state lives in form fields shared across the partial class: ticket number,
 * serial number, customer, refund table, edit ID and the computed totals. ResetSale reloads the
 * ticket and serial numbers and clears the other fields and the grid rows. Save_Click needs at
 * least one row, packs the fields and the grid table into a SaleInfo through BuildSaleInfo, and
 * resets only after the payment dialog reports success.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ZalneNex;
using eldaVex.Data;
using eldaVex.Data.Model;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace eldaVex.Register
{
	public partial class dlgSale : XtraForm
	{
		/// <summary>
		/// Returns a default TaxInfo when nothing is selected or the selected item's tag is not a
		/// DataRow. Otherwise the ID comes from the item key and the rate from a column of the tag
		/// row, which must hold a boxed decimal or the cast throws.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private TaxInfo GetSelectedTax()
		{
			TaxInfo taxInfo = new TaxInfo();
			ItemKeyValue<int, string> itemKeyValue = GetSelectedItem(comboCategory) as ItemKeyValue<int, string>;
			if (itemKeyValue == null)
			{
				return taxInfo;
			}
			if (!(GetItemTag(itemKeyValue) is DataRow))
			{
				return taxInfo;
			}
			taxInfo.ID = itemKeyValue.Key;
			taxInfo.Rate = (decimal)GetRowValue(GetItemTag(itemKeyValue) as DataRow, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(49328));
			return taxInfo;
		}

		/// <summary>
		/// Fits the image inside the button, leaving 10 px of width and 18 px of height, and keeps
		/// its aspect ratio. Each image side is raised to at least 1 and divided by the space
		/// available, and the larger ratio scales both sides. Example: a 200×100 image on a 60×68
		/// button gives 200/50 = 4 and 100/50 = 2, so the scale is 4 and the thumbnail is 50×25. A
		/// ratio below 1 enlarges the image.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SetButtonImage()
		{
			Image image = LoadImage(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(227958));
			decimal widthScale = Divide(MaxAmount(ToDecimal(GetImageWidth(image)), new decimal(1)), ToDecimal(GetControlWidth(btnToolbar5) - 10));
			decimal heightScale = Divide(MaxAmount(ToDecimal(GetImageHeight(image)), new decimal(1)), ToDecimal(GetControlHeight(btnToolbar5) - 18));
			decimal scale = MaxAmount(widthScale, heightScale);
			Image thumbnail = GetThumbnail(image, ToInt(Divide(ToDecimal(GetImageWidth(image)), scale)), ToInt(Divide(ToDecimal(GetImageHeight(image)), scale)), new Image.GetThumbnailImageAbort(ThumbnailCallback), IntPtr.Zero);
			btnToolbar5.Image = thumbnail;
			btnToolbar5.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(439398);
		}

		/// <summary>
		/// Supplies the abort delegate that GetThumbnailImage takes as a parameter; it returns true
		/// unconditionally.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool ThumbnailCallback()
		{
			return true;
		}

		/// <summary>
		/// Each navigation handler below forwards to a single helper acting on m_categoryControl or
		/// on gridViewItems.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void CategoryPrevious_Click(object sender, EventArgs e)
		{
			CategoryUp(m_categoryControl);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void CategoryNext_Click(object sender, EventArgs e)
		{
			CategoryDown(m_categoryControl);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void CategoryFirst_Click(object sender, EventArgs e)
		{
			ProductUp(m_categoryControl);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void CategoryLast_Click(object sender, EventArgs e)
		{
			ProductDown(m_categoryControl);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void GridMovePrevious_Click(object sender, EventArgs e)
		{
			MoveToPreviousRow(gridViewItems);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void GridMoveNext_Click(object sender, EventArgs e)
		{
			MoveToNextRow(gridViewItems);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void EditItem_Click(object sender, EventArgs e)
		{
			DataRow dataRow = GetFocusedRow(gridViewItems);
			// The line's amounts are worked out again only when the edit was confirmed.
			if (dataRow != null && ShowEditItem(dataRow))
			{
				CalculateRow(dataRow);
			}
		}

		/// <summary>
		/// The product finder is limited to the login location, and a result of zero or less means
		/// nothing was chosen. A failed product load is ignored without a message.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void PickProduct_Click(object sender, EventArgs e)
		{
			int productId = ShowProductFind(SysCfg.m_nLoginLocationID);
			if (productId <= 0)
			{
				return;
			}
			ProductInfo productInfo = (ProductInfo)LoadProductInfo(productId);
			if (productInfo != null)
			{
				AddSingleProduct(productInfo);
			}
		}

		/// <summary>
		/// Returns before asking for confirmation when no row has focus, and removes the row only
		/// after the user confirms.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DeleteItem_Click(object sender, EventArgs e)
		{
			DataRow dataRow = GetFocusedRow(gridViewItems);
			if (dataRow == null)
			{
				return;
			}
			int id = (int)GetRowValue(dataRow, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9980));
			if (!ZalneNex.Dev.PublicFunc.MsgQuestion(Properties.Resources.Msg_Confirm_Delete))
			{
				return;
			}
			RemoveRow(dataRow);
		}

		/// <summary>
		/// Shows the rate from the same row column that GetSelectedTax reads. When nothing is
		/// selected or the tag is not a DataRow, the rate shown is 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Tax_SelectedIndexChanged(object sender, EventArgs e)
		{
			decimal rate = 0m;
			ItemKeyValue<int, string> itemKeyValue = GetSelectedItem(comboCategory) as ItemKeyValue<int, string>;
			if (itemKeyValue != null)
			{
				DataRow dataRow = GetItemTag(itemKeyValue) as DataRow;
				if (dataRow != null)
				{
					rate = (decimal)GetRowValue(dataRow, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(49328));
				}
			}
			labelCategoryRight.Text = rate.ToString(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(93332));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ProductCode_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			AddProductByCode();
		}

		/// <summary>
		/// Only Enter adds the product; other keys are left to the editor.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ProductCode_KeyDown(object sender, KeyEventArgs e)
		{
			Keys left = GetKeyCode(e);
			if (left == Keys.Return)
			{
				AddProductByCode();
			}
		}

		/// <summary>
		/// Text that is empty after trimming is ignored. For an unknown code, an error naming the
		/// code is shown on the editor. In both the found and unknown cases, the box is emptied so
		/// the next entry starts blank.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void AddProductByCode()
		{
			string text = TrimText(GetControlText(buttonEditRight));
			if (GetLength(text) <= 0)
			{
				return;
			}
			ProductInfo productInfo = (ProductInfo)LoadProductInfo(text);
			if (productInfo == null)
			{
				ShowTextEditError(buttonEditRight, FormatText(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(439420), text));
				buttonEditRight.Text = "";
				return;
			}
			AddSingleProduct(productInfo);
			buttonEditRight.Text = "";
		}

		/// <summary>
		/// The finder's result replaces the current customer outright, and the caption is rebuilt
		/// to show the new name.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SelectCustomer_Click(object sender, EventArgs e)
		{
			m_customer = (CustomerInfo)ShowCustomerFind();
			UpdateCaption();
		}

		/// <summary>
		/// Chooses one of three caption formats by priority: an edit of an existing sale (m_nEditID
		/// &gt; 0) wins over a refund (m_dtRefund set), and otherwise the caption is for a new
		/// sale. Each format gets the ticket number and the customer name, which is empty when
		/// there is no customer.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UpdateCaption()
		{
			string str = "";
			if (m_customer != null)
			{
				str = m_customer.Name;
			}
			if (m_nEditID > 0)
			{
				labelInfo.Text = FormatText(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(439498), m_nTicket, str);
			}
			else if (m_dtRefund != null)
			{
				labelInfo.Text = FormatText(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(439558), m_nTicket, str);
			}
			else
			{
				labelInfo.Text = FormatText(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(439622), m_nTicket, str);
			}
		}

		/// <summary>
		/// The new ticket number is loaded before UpdateCaption runs, so the caption shows it. The
		/// totals are recalculated after the rows are cleared so they match the empty grid.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ResetSale()
		{
			m_nTicket = LoadNewTicketNo();
			m_strSerialNo = (string)LoadNewSerialNo(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(176088));
			m_customer = null;
			m_dtRefund = null;
			m_nEditID = 0;
			UpdateCaption();
			DataTable dataTable = GetGridDataSource(gridItems) as DataTable;
			ClearRows(GetRows(dataTable));
			CalculateTotals();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void NewSale_Click(object sender, EventArgs e)
		{
			ResetSale();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ClearSale_Click(object sender, EventArgs e)
		{
			m_customer = null;
			ResetSale();
			DataTable dataTable = GetGridDataSource(gridItems) as DataTable;
			ClearRows(GetRows(dataTable));
			CalculateTotals();
		}

		/// <summary>
		/// m_bTicketChecked is set only when the ticket list returns a positive result, and it is
		/// never cleared here.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Check_Click(object sender, EventArgs e)
		{
			int result = ShowTicketList();
			if (result > 0)
			{
				m_bTicketChecked = true;
			}
		}

		/// <summary>
		/// If the payment dialog returns false, nothing is reset and the sale stays on screen for
		/// more changes. The ID kept for reprinting is read after the payment step returns, not
		/// when the SaleInfo is built.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Save_Click(object sender, EventArgs e)
		{
			if (GetCount(GetRows(GetGridDataSource(gridItems) as DataTable)) == 0)
			{
				ShowError(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(439670));
				return;
			}
			SaleInfo saleInfo = BuildSaleInfo();
			if (!ShowPayments(saleInfo, m_info))
			{
				return;
			}
			m_nLastSaleID = saleInfo.ID;
			m_bSaved = true;
			ResetSale();
		}

		/// <summary>
		/// Does nothing while m_nLastSaleID is 0, which holds until a save succeeds.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ReprintLast_Click(object sender, EventArgs e)
		{
			if (m_nLastSaleID == 0)
			{
				return;
			}
			PrintTicket(m_nLastSaleID);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Tools_Click(object sender, EventArgs e)
		{
			OpenDrawer();
		}

		/// <summary>
		/// Copies the totals already held in m_dbSubTotal, m_dbTaxes and m_dbTotal rather than
		/// working them out from the rows. Type 1 marks a refund. SaleCount sums a decimal column
		/// over every row, so rows of 2 and 3 give 5. When editing, the ID, date and type come from
		/// m_info, and that type overrides the refund type set earlier.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private SaleInfo BuildSaleInfo()
		{
			SaleInfo saleInfo = new SaleInfo();
			saleInfo.Ticket = m_nTicket;
			saleInfo.SerialNo = m_strSerialNo;
			saleInfo.SubTotal = m_dbSubTotal;
			saleInfo.Taxes = m_dbTaxes;
			saleInfo.Total = m_dbTotal;
			saleInfo.LocationID = SysCfg.m_nLoginLocationID;
			saleInfo.Operator = DataUser.CurrentUser.Name;
			if (m_dtRefund != null)
			{
				saleInfo.Type = 1;
			}
			saleInfo.ProductDetail = GetGridDataSource(gridItems) as DataTable;
			IEnumerator enumerator = GetEnumerator(GetRows(saleInfo.ProductDetail));
			try
			{
				while (MoveToNext(enumerator))
				{
					DataRow dataRow = (DataRow)GetCurrent(enumerator);
					saleInfo.SaleCount = AddAmounts(saleInfo.SaleCount, (decimal)GetRowValue(dataRow, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(44108)));
				}
			}
			finally
			{
				// The enumerator is disposed in finally when it implements IDisposable, which
				// matches what a foreach loop does.
				IDisposable disposable = enumerator as IDisposable;
				if (disposable != null)
				{
					DisposeObject(disposable);
				}
			}
			saleInfo.Customer = m_customer;
			if (m_customer != null)
			{
				saleInfo.CustomerID = m_customer.ID;
			}
			if (m_nEditID > 0)
			{
				saleInfo.ID = m_info.ID;
				saleInfo.OperateDate = m_info.OperateDate;
				saleInfo.Type = m_info.Type;
			}
			return saleInfo;
		}

		/// <summary>
		/// These static helpers cast their argument and forward the call; a cast to a type the
		/// object does not implement throws InvalidCastException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void DisposeObject(object e)
		{
			((IDisposable)e).Dispose();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void DisposeForm(object e, bool f)
		{
			((dlgSale)e).Dispose(f);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void BeginInitObject(object e)
		{
			((ISupportInitialize)e).BeginInit();
		}
	}
}
