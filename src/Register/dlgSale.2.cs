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
		[MethodImpl(MethodImplOptions.NoInlining)]
		private TaxInfo GetSelectedTax()
		{
			TaxInfo taxInfo = new TaxInfo();
			ItemKeyValue<int, string> itemKeyValue = r1yKIsWJfTVHmeq0RCjy(BSPW4MkjCd7) as ItemKeyValue<int, string>;
			if (itemKeyValue == null)
			{
				// No tax selected gives an empty TaxInfo rather than null, so callers can read ID
				// and Rate without a null check.
				return taxInfo;
			}
			if (!(lIUAgrWJ8EZ0j9bVr872(itemKeyValue) is DataRow))
			{
				return taxInfo;
			}
			taxInfo.ID = itemKeyValue.Key;
			taxInfo.Rate = (decimal)kGNDVGWJ9fhIlFHeAF74(lIUAgrWJ8EZ0j9bVr872(itemKeyValue) as DataRow, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(49328));
			return taxInfo;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SetButtonImage()
		{
			Image image = (Image)qU3229WJcQB9qh3ig1Bg(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(227958));
			// Each scale is the image size divided by the button size less a margin (10
			// horizontally, 18 vertically); the larger ratio is used so the thumbnail fits both
			// ways. For example, a 200x100 image on a 110x68 button gives 2 and 2, so the
			// thumbnail is 100x50.
			decimal widthScale = WHXxCLWJJgmuINyvrl39(QtuQHrWJRSCE3tyluQXv(V0bMSnWJKKYYo4DVZ3Fb(aNsJMxWJb2UCVj3QWxxK(image)), new decimal(1)), V0bMSnWJKKYYo4DVZ3Fb(P8KqylWJU2Mv9T85GZq5(cMjWaoK7anm) - 10));
			decimal heightScale = WHXxCLWJJgmuINyvrl39(QtuQHrWJRSCE3tyluQXv(V0bMSnWJKKYYo4DVZ3Fb(RNFbGLWJdBRFGB49xNjA(image)), new decimal(1)), V0bMSnWJKKYYo4DVZ3Fb(nZmakHWJQSEKOvQqotdv(cMjWaoK7anm) - 18));
			decimal scale = gAMf7gWJCP0ETywYVQbn(widthScale, heightScale);
			// The sizes are divided by the same scale, which keeps the aspect ratio.
			Image thumbnail = (Image)FWopkSWJgQaL6riQ0Gh4(image, rM9mQhWJP1vtoq5Xixjq(WHXxCLWJJgmuINyvrl39(V0bMSnWJKKYYo4DVZ3Fb(aNsJMxWJb2UCVj3QWxxK(image)), scale)), rM9mQhWJP1vtoq5Xixjq(WHXxCLWJJgmuINyvrl39(V0bMSnWJKKYYo4DVZ3Fb(RNFbGLWJdBRFGB49xNjA(image)), scale)), new Image.GetThumbnailImageAbort(ThumbnailCallback), IntPtr.Zero);
			c1O0ruWjvgpwmYUnPwCI(cMjWaoK7anm, thumbnail);
			SWdh2cWxvATFmKv6IRRg(cMjWaoK7anm, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(439398));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool ThumbnailCallback()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void CategoryPrevious_Click(object sender, EventArgs e)
		{
			HwD3oHWJrNvfgOnaD9AM(xIQW4U29dxC);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void CategoryNext_Click(object sender, EventArgs e)
		{
			kMePQNWJsBToWZhwLSOv(xIQW4U29dxC);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void CategoryFirst_Click(object sender, EventArgs e)
		{
			YaZfwrWJX0E86vjpQZAd(xIQW4U29dxC);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void CategoryLast_Click(object sender, EventArgs e)
		{
			skvaeEWJVtqf9khBCnqB(xIQW4U29dxC);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void GridMovePrevious_Click(object sender, EventArgs e)
		{
			MKHaNDWJy94cP22Fd0LR(FGZW4OR8KRg);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void GridMoveNext_Click(object sender, EventArgs e)
		{
			NQ5cTqWJ359P3N0VpIaJ(FGZW4OR8KRg);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void EditItem_Click(object sender, EventArgs e)
		{
			DataRow dataRow = (DataRow)TCCL8XWJ7SufLSi5CPox(FGZW4OR8KRg);
			kn3WasuYZcN(dataRow);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void PickProduct_Click(object sender, EventArgs e)
		{
			int productId = NhMKkBWJTnYVASufpJ7i(SysCfg.m_nLoginLocationID);
			// A zero or negative ID means nothing was picked.
			if (productId <= 0)
			{
				return;
			}
			ProductInfo productInfo = (ProductInfo)C9CpXyWJEE9yjxNL9sfT(productId);
			if (productInfo != null)
			{
				zkNWaWlyum9(productInfo);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DeleteItem_Click(object sender, EventArgs e)
		{
			DataRow dataRow = (DataRow)TCCL8XWJ7SufLSi5CPox(FGZW4OR8KRg);
			if (dataRow == null)
			{
				return;
			}
			int id = (int)kGNDVGWJ9fhIlFHeAF74(dataRow, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9980));
			// The line is removed only if the check on the row returns true.
			if (!g2k7AIWJhFCOZmRykfC1(dataRow))
			{
				return;
			}
			uUeWaCD5fi0(dataRow);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Tax_SelectedIndexChanged(object sender, EventArgs e)
		{
			decimal rate = 0m;
			ItemKeyValue<int, string> itemKeyValue = r1yKIsWJfTVHmeq0RCjy(BSPW4MkjCd7) as ItemKeyValue<int, string>;
			if (itemKeyValue != null)
			{
				DataRow dataRow = lIUAgrWJ8EZ0j9bVr872(itemKeyValue) as DataRow;
				if (dataRow != null)
				{
					rate = (decimal)kGNDVGWJ9fhIlFHeAF74(dataRow, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(49328));
				}
			}
			// With no tax selected, the rate shows as zero.
			SWdh2cWxvATFmKv6IRRg(i2IW4GlZktB, rate.ToString(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(93332)));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ProductCode_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			AddProductByCode();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ProductCode_KeyDown(object sender, KeyEventArgs e)
		{
			Keys left = IxTxpPWJmd4FuHPSItBn(e);
			if (left == Keys.Return)
			{
				AddProductByCode();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void AddProductByCode()
		{
			string text = (string)gcqqTAWJArN2vVha55UI(E0ZC2tWJvkl0jQKQckjT(g06W4cS2bXj));
			// Empty input is ignored; an unknown code shows a message and clears the box so the
			// next scan starts fresh.
			if (Gt75TYWJI0smAaaB6KfS(text) <= 0)
			{
				return;
			}
			ProductInfo productInfo = (ProductInfo)kXxHUuWJGNJSSfQy8ou3(text);
			if (productInfo == null)
			{
				VjJC24WJBq3xtjm0LWBf(g06W4cS2bXj, KlKIlZWJ4hYRhwLJo1aH(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(439420), text));
				SWdh2cWxvATFmKv6IRRg(g06W4cS2bXj, "");
				return;
			}
			zkNWaWlyum9(productInfo);
			SWdh2cWxvATFmKv6IRRg(g06W4cS2bXj, "");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SelectCustomer_Click(object sender, EventArgs e)
		{
			aynW4mD5751 = (CustomerInfo)Yth37ZWJt4BjaGDc28pB();
			UpdateCaption();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UpdateCaption()
		{
			string str = "";
			if (aynW4mD5751 != null)
			{
				str = aynW4mD5751.Name;
			}
			// An edit takes precedence over a refund in the caption; each caption is built from
			// the ticket and the customer name, which is empty when no customer is set.
			if (m_nEditID > 0)
			{
				SWdh2cWxvATFmKv6IRRg(J4hW4JwwR30, JeL2tPWJYYLbhwki3gh2(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(439498), (object)dPHW4o72E6X, str));
			}
			else if (m_dtRefund != null)
			{
				SWdh2cWxvATFmKv6IRRg(J4hW4JwwR30, JeL2tPWJYYLbhwki3gh2(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(439558), (object)dPHW4o72E6X, str));
			}
			else
			{
				SWdh2cWxvATFmKv6IRRg(J4hW4JwwR30, JeL2tPWJYYLbhwki3gh2(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(439622), (object)dPHW4o72E6X, str));
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ResetSale()
		{
			// The ticket and serial number are reloaded first so that UpdateCaption below shows
			// the new ticket.
			dPHW4o72E6X = Ior0R7WJ1Og5TQJB4UpM();
			K7KW47xvwO1 = (string)AybmPfWJS65T60hlwKI0(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(176088));
			aynW4mD5751 = null;
			// Dropping the refund table makes the next sale a normal sale in both the caption and
			// BuildSaleInfo.
			m_dtRefund = null;
			UpdateCaption();
			DataTable dataTable = lrNtVhWxOsDtXu4ikNlJ(z01W46lWw6y) as DataTable;
			u78F4RWJMNWZycU4JQFv(xfcwocWxzF7cFZC0655K(dataTable));
			ySAWa6CHeD5();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void NewSale_Click(object sender, EventArgs e)
		{
			ResetSale();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ClearSale_Click(object sender, EventArgs e)
		{
			// ResetSale also clears the customer and reloads the line table, so this line and the
			// three after it repeat that work.
			aynW4mD5751 = null;
			ResetSale();
			DataTable dataTable = lrNtVhWxOsDtXu4ikNlJ(z01W46lWw6y) as DataTable;
			u78F4RWJMNWZycU4JQFv(xfcwocWxzF7cFZC0655K(dataTable));
			ySAWa6CHeD5();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Check_Click(object sender, EventArgs e)
		{
			int result = lNVG0vWJwrpawxRfhnD8();
			if (result > 0)
			{
				// Stays set until another save; line 272 treats 0 as "nothing saved yet", so
				// reprint does nothing before the first save on this screen.
				ahdW4STW3DQ = true;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Save_Click(object sender, EventArgs e)
		{
			// A sale with no product lines is refused with a message and never reaches the save
			// call.
			if (FOcdWZWJ6s6UxRBYX5jR(xfcwocWxzF7cFZC0655K(lrNtVhWxOsDtXu4ikNlJ(z01W46lWw6y) as DataTable)) == 0)
			{
				VQYZl0WxhZNgL4Bt36AJ(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(439670));
				return;
			}
			SaleInfo saleInfo = BuildSaleInfo();
			// If the save call returns false, the screen keeps its lines, ticket and customer so
			// staff can retry.
			if (!BPLCEuWJOvdH2vsIB2VQ(saleInfo, m_info))
			{
				return;
			}
			// The saved ID is captured before ResetSale so that ReprintLast can still reach this
			// sale after the screen is cleared.
			jrBW4g5rwLo = saleInfo.ID;
			RvpW4NjUIjJ = true;
			ResetSale();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ReprintLast_Click(object sender, EventArgs e)
		{
			if (jrBW4g5rwLo == 0)
			{
				return;
			}
			RTLQ45WJzn7jAIgn8JHE(jrBW4g5rwLo);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Tools_Click(object sender, EventArgs e)
		{
			coCGU7WopZnyZLntdH0X();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private SaleInfo BuildSaleInfo()
		{
			SaleInfo saleInfo = new SaleInfo();
			saleInfo.Ticket = dPHW4o72E6X;
			saleInfo.SerialNo = K7KW47xvwO1;
			saleInfo.SubTotal = DtYW45Frmit;
			saleInfo.Taxes = ddMW4wP6nKi;
			saleInfo.Total = FDBW4uZkxuP;
			saleInfo.LocationID = SysCfg.m_nLoginLocationID;
			saleInfo.Operator = DataUser.CurrentUser.Name;
			if (m_dtRefund != null)
			{
				// Refunds are marked with Type 1; otherwise Type is left at its default.
				saleInfo.Type = 1;
			}
			saleInfo.ProductDetail = lrNtVhWxOsDtXu4ikNlJ(z01W46lWw6y) as DataTable;
			IEnumerator enumerator = (IEnumerator)HcyiZAWJpYm07gSXJUbA(xfcwocWxzF7cFZC0655K(saleInfo.ProductDetail));
			try
			{
				while (r4BRAsWJ0eGSRgmDUQxT(enumerator))
				{
					DataRow dataRow = (DataRow)G95B8VWJlm4MxEb9WG7w(enumerator);
					saleInfo.SaleCount = apqWP1WJHx624u06HHk4(saleInfo.SaleCount, (decimal)kGNDVGWJ9fhIlFHeAF74(dataRow, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(44108)));
				}
			}
			finally
			{
				IDisposable disposable = enumerator as IDisposable;
				if (disposable != null)
				{
					DisposeObject(disposable);
				}
			}
			saleInfo.Customer = aynW4mD5751;
			if (aynW4mD5751 != null)
			{
				saleInfo.CustomerID = aynW4mD5751.ID;
			}
			if (m_nEditID > 0)
			{
				saleInfo.ID = m_info.ID;
				saleInfo.OperateDate = m_info.OperateDate;
				saleInfo.Type = m_info.Type;
			}
			return saleInfo;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void DisposeObject(object e)
		{
			((IDisposable)e).Dispose();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void DisposeForm(object e, bool f)
		{
			((XtraForm)e).Dispose(f);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void BeginInitObject(object e)
		{
			((ISupportInitialize)e).BeginInit();
		}
	}
}
