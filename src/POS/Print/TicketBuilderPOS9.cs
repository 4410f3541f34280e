/*
 * Builds the body text of a POS ticket. The header row of four localized captions is padded to the
 * widths in m_nColCharWidth, followed by a light separator. Each row of m_info.DataPosDetail then
 * adds one full-width line of three fields, four padded column cells and any extra lines from
 * GetContentConfig. A second separator and the text from GetTotal close the body, and the footer
 * comes from the base GetBottom2.
 */
using ZalneNex;
using eldaVex.Data.Model;
using System.Data;
using System.Text;

namespace eldaVex.POS.Print
{
	public class TicketBuilderPOS9 : TicketBuilderPOS
	{
		public TicketBuilderPOS9(PosInfo info)
			: base(info)
		{
		}

		/// <summary>
		/// GetContent reads m_info, so an instance made with this constructor needs m_info set
		/// before content is built.
		/// </summary>
		public TicketBuilderPOS9()
		{
		}

		protected override string GetContent()
		{
			StringBuilder stringBuilder = new StringBuilder();
			// Captions are looked up through LangManage and padded to the same per-column widths
			// as the detail cells below, so each caption sits over its values.
			stringBuilder.Append(AddBlankChar((string)LangManage.Instance.FindValue(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(27350)), m_nColCharWidth[0], false));
			stringBuilder.Append(AddBlankChar((string)LangManage.Instance.FindValue(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(140688)), m_nColCharWidth[1], true));
			stringBuilder.Append(AddBlankChar((string)LangManage.Instance.FindValue(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(18366)), m_nColCharWidth[2], 0));
			stringBuilder.Append(AddBlankChar((string)LangManage.Instance.FindValue(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(27358)), m_nColCharWidth[3], true));
			stringBuilder.Append(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26270));
			stringBuilder.Append(CreateLineLight());
			// If DataPosDetail has no rows, the result is just the header, two separators and the
			// total.
			for (int i = 0; i < m_info.DataPosDetail.Rows.Count; i++)
			{
				DataRow row = m_info.DataPosDetail.Rows[i];
				// Three row fields are merged into one line laid out across the full TicketWidth,
				// above that item's four column cells.
				string text = string.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(263374), row[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(18240)].ToString(), row[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26378)].ToString(), row[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(27034)].ToString());
				stringBuilder.Append(SetArgPosition(text, TicketWidth, false));
				stringBuilder.Append(AddBlankChar(row[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26998)].ToString(), m_nColCharWidth[0], false));
				// These unboxing casts throw InvalidCastException when a column holds DBNull or
				// any type other than decimal, so these columns must always carry decimal values.
				stringBuilder.Append(AddBlankChar(((decimal)row[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(4244)]).ToString(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(12696)), m_nColCharWidth[1], true));
				stringBuilder.Append(AddBlankChar(((decimal)row[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(3992)]).ToString(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26470)), m_nColCharWidth[2], 0));
				stringBuilder.Append(AddBlankChar(((decimal)row[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(4640)]).ToString(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(12696)), m_nColCharWidth[3], true));
				stringBuilder.Append(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26270));
				// Extra lines from GetContentConfig come after each item's cells, before the next
				// item starts.
				stringBuilder.Append(GetContentConfig(row));
			}
			stringBuilder.Append(CreateLineLight());
			stringBuilder.Append(GetTotal());
			return stringBuilder.ToString();
		}

		protected override string GetBottom()
		{
			return GetBottom2();
		}
	}
}
