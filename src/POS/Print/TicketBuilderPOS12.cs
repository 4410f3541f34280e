/*
 * Builds the item section of a POS ticket as four columns (name, price, quantity, amount).
 * GetContent writes a localized header, a light separator, one padded line per detail row followed
 * by that row's config text, then another separator and the totals. The top and member sections
 * come from the base class unchanged.
 */
using System.Data;
using System.Management;
using System.Text;

using ZalneNex;


namespace eldaVex.POS.Print
{
	/// <summary>
	/// 1.2 格式
	/// </summary>
	public class TicketBuilderPOS12:TicketBuilderPOS
	{
		public TicketBuilderPOS12(eldaVex.Data.Model.PosInfo info)
			: base(info)
		{
		}

		protected override string GetContent()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append(AddBlankChar(LangManage.Instance.FindValue("Name"), m_nColCharWidth[0], false));
			sb.Append(AddBlankChar(LangManage.Instance.FindValue("Price"), m_nColCharWidth[1], 0));
			sb.Append(AddBlankChar(LangManage.Instance.FindValue("Qty"), m_nColCharWidth[2], 0));
			sb.Append(AddBlankChar(LangManage.Instance.FindValue("Amount"), m_nColCharWidth[3], true));
			sb.Append("\r\n");
			sb.Append(CreateLineLight());

			for (int i = 0; i < m_info.DataPosDetail.Rows.Count; i++)
			{
				DataRow row = m_info.DataPosDetail.Rows[i];
				string line = AddBlankChar(row["GoodsName"].ToString(), m_nColCharWidth[0], false);
				// Each cell is unboxed straight to decimal and printed with two decimals, so 3.5
				// prints as "3.50".
				line = line + AddBlankChar(((decimal)row["Price"]).ToString("0.00"), m_nColCharWidth[1], 0);
				line = line + AddBlankChar(((decimal)row["Count"]).ToString("0.00"), m_nColCharWidth[2], 0);
				line = line + AddBlankChar(((decimal)row["Money"]).ToString("0.00"), m_nColCharWidth[3], true);
				line = SplitOneLine(line);
				sb.Append(line);
				sb.Append("\r\n");
				sb.Append(GetContentConfig(row));
			}

			sb.Append(CreateLineLight());
			sb.Append(GetTotal());
			return sb.ToString();
		}

		protected override string GetTop()
		{
			return base.GetTop();
		}

		protected override string GetBottom()
		{
			// The footer comes from the base GetBottom2 rather than GetBottom.
			return base.GetBottom2();
		}

		protected override string GetMember()
		{
			return base.GetMember();
		}
	}
}
