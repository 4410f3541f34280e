using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using System;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.DXErrorProvider;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Grid;
using eldaVex.Properties;
using DevExpress.XtraEditors.Controls;
using eldaVex.Data;
using ZalneNex.Interface;
using ZalneNex.Dev;


namespace eldaVex.Report
{
    public partial class dlgGoodsOutDetail : XtraForm, IRefresh, IPrint, IExport
    {
		private void OnFilterBySaleID(object sender, EventArgs e)
		{
			// Each handler does nothing until P5ZWgslqXHR is true. OnFilterByType has no such
			// check.
			if (!P5ZWgslqXHR)
				return;
			// A goods type ID of zero clears the column filter. Any other ID sets a filter built
			// from the prefix string and GetGoodsTypeFilter.
			if (GYIWpS9YatD.ID != 0)
				MrAWTY3BN8h.Columns[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(91600)].FilterInfo = new ColumnFilterInfo(string.Concat(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(220744), GYIWpS9YatD.GetChildIDs()));
			else
				MrAWTY3BN8h.Columns[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(91600)].ClearFilter();
		}

		private void OnFilterByBarcode(object sender, EventArgs e)
		{
			if (!P5ZWgslqXHR)
				return;
			string field = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26998);
			DevGrid.SetFilterInfo(MrAWTY3BN8h, l4bWpPPcEAS, field, new string[] { TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26998) });
		}

		private void OnFilterByGoodsName(object sender, EventArgs e)
		{
			if (!P5ZWgslqXHR)
				return;
			string field = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26378);
			DevGrid.SetFilterInfo(MrAWTY3BN8h, OpoWpWI7p05, field, new string[] { TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26378) });
		}

		private void OnFilterByUnitName(object sender, EventArgs e)
		{
			if (!P5ZWgslqXHR)
				return;
			string field = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(57424);
			DevGrid.SetFilterInfo(MrAWTY3BN8h, GAeWTzLlwIb, field, new string[] { TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(57424) });
		}

		private void OnFilterByType(object sender, EventArgs e)
		{
			// The number of InOutType values is the count that means every movement type is
			// selected.
			int num = ((InOutType[])Enum.GetValues(typeof(InOutType))).Length;
			string text = yQjWp4Cdcsg.EditValue as string;
			// No selection clears the movement-type filter rather than filtering on an empty
			// value.
			if (string.IsNullOrEmpty(text))
			{
				MrAWTY3BN8h.Columns[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(240272)].ClearFilter();
				return;
			}
			string[] array = text.Split(',');
			// Only the number of comma-separated items is compared, not which items they are. With
			// three InOutType values, "a,b" sets a filter from the prefix plus the raw text, and
			// "a,b,c" clears it.
			if (num != array.Length)
				MrAWTY3BN8h.Columns[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(240272)].FilterInfo = new ColumnFilterInfo(string.Concat(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(243474), text));
			else
				MrAWTY3BN8h.Columns[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(240272)].ClearFilter();
		}

		private void OnFilterByVipCard(object sender, EventArgs e)
		{
			if (!P5ZWgslqXHR)
				return;
			string field = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(27016);
			DevGrid.SetFilterInfo(MrAWTY3BN8h, gcmWpnJyXxt, field, new string[] { TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(27016) });
		}

		private void OnFilterByDescribe(object sender, EventArgs e)
		{
			if (!P5ZWgslqXHR)
				return;
			string field = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(18240);
			// Two field names are passed here, while every other handler passes only its own
			// field.
			DevGrid.SetFilterInfo(MrAWTY3BN8h, TcKWp6EXGnD, field, new string[] { TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(18240), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(168912) });
		}

		private void OnFilterByPrice(object sender, EventArgs e)
		{
			if (!P5ZWgslqXHR)
				return;
			string field = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26284);
			DevGrid.SetFilterInfo(MrAWTY3BN8h, mvgWpOnXfen, field, new string[] { TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26284) });
		}

		private void OnFilterByEnable(object sender, EventArgs e)
		{
			if (!P5ZWgslqXHR)
				return;
			string field = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(19464);
			DevGrid.SetFilterInfo(MrAWTY3BN8h, EY9WppgZBhj, field, new string[] { TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(19464) });
		}

		private void OnFilterByUsedID(object sender, EventArgs e)
		{
			if (!P5ZWgslqXHR)
				return;
			string field = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(12162);
			DevGrid.SetFilterInfo(MrAWTY3BN8h, uH4Wp8wtuPy, field, new string[] { TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(12162) });
		}

    }
}
