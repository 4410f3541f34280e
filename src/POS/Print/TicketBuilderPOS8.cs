/*
 * Lays out the body of a point-of-sale ticket, reusing the base top and member sections but the
 * alternate base bottom. GetContent first writes a header row of looked-up labels padded to four
 * column widths. It then writes each DataPosDetail row as a name line, a numbers line and any
 * per-row extras. It ends with a separator and the totals.
 */
using System;
using System.Text;

namespace eldaVex.POS.Print
{
	public class TicketBuilderPOS8 : TicketBuilderPOS
	{
		public TicketBuilderPOS8(eldaVex.Data.Model.PosInfo info)
			: base(info)
		{
		}

		protected override string GetContent()
		{
			StringBuilder stringBuilder = new StringBuilder();
			// Only this header label passes false as the last argument; the other three labels
			// pass true, as every numeric cell below does.
			stringBuilder.Append(this.AddBlankChar(Convert.ToString(LangManage.Instance.FindValue("数量")), this.m_nColCharWidth[0], false));
			stringBuilder.Append(this.AddBlankChar(Convert.ToString(LangManage.Instance.FindValue("价格")), this.m_nColCharWidth[1], true));
			stringBuilder.Append(this.AddBlankChar(Convert.ToString(LangManage.Instance.FindValue("折扣")), this.m_nColCharWidth[2], true));
			stringBuilder.Append(this.AddBlankChar(Convert.ToString(LangManage.Instance.FindValue("金额")), this.m_nColCharWidth[3], true));
			stringBuilder.Append("\r\n");
			stringBuilder.Append(CreateLineLight());
			for (int i = 0; i < this.m_info.DataPosDetail.Rows.Count; i++)
			{
				// Name and memo are joined with no separator, so item "Tea" with memo "x" prints
				// as "Teax".
				string text = string.Format("{0}{1}", this.m_info.DataPosDetail.Rows[i]["Item_Name"].ToString(), this.m_info.DataPosDetail.Rows[i]["Memo"].ToString());
				// The name is laid out against the whole TicketWidth rather than one column width.
				stringBuilder.Append(this.SetArgPosition(text, TicketWidth, false));
				// Columns are filled with quantity, price, discount and sum, under the header labels
				// above.
				stringBuilder.Append(this.AddBlankChar(((decimal)this.m_info.DataPosDetail.Rows[i]["Item_Qty"]).ToString("#"), this.m_nColCharWidth[0], true));
				// Each cast needs the cell to hold a boxed decimal, so a DBNull or double value
				// throws InvalidCastException. Quantity above uses "#", which prints 2.5 as "3"
				// and 0 as an empty string, while "#0.00" prints 0 as "0.00" and 12.5 as "12.50".
				stringBuilder.Append(this.AddBlankChar(((decimal)this.m_info.DataPosDetail.Rows[i]["Item_Price"]).ToString("#0.00"), this.m_nColCharWidth[1], true));
				stringBuilder.Append(this.AddBlankChar(((decimal)this.m_info.DataPosDetail.Rows[i]["Item_Discount"]).ToString("#0.00"), this.m_nColCharWidth[2], true));
				stringBuilder.Append(this.AddBlankChar(((decimal)this.m_info.DataPosDetail.Rows[i]["Item_Total"]).ToString("#0.00"), this.m_nColCharWidth[3], true));
				stringBuilder.Append("\r\n");
				// Extra lines from GetContentConfig for this row come before the next item's name.
				stringBuilder.Append(this.GetContentConfig(this.m_info.DataPosDetail.Rows[i]));
			}
			// With no detail rows the ticket still gets the header, two separators and the totals.
			stringBuilder.Append(CreateLineLight());
			stringBuilder.Append(GetTotal());
			return stringBuilder.ToString();
		}
		protected override string GetTop()
		{
			return base.GetTop();
		}
		protected override string GetBottom()
		{
			// GetBottom2 is used in place of the base GetBottom; the top and member overrides just
			// return the base results.
			return base.GetBottom2();
		}
		protected override string GetMember()
		{
			return base.GetMember();
		}
	}
}
