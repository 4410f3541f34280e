/*
 * Event handlers that turn the contents of filter editors into column filters on gridView. Each
 * handler reads one editor, picks a grid column through a looked-up name, and either sets or
 * clears that column's filter. Most hand the work to DevGrid.SetFilterInfo, passing the grid, the
 * editor, a field name and the columns to match. The goods-type and in/out-type handlers build a
 * ColumnFilterInfo themselves by joining a looked-up prefix to the chosen values. Every handler
 * except OnFilterByType needs m_bLoaded to be set before it acts.
 */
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
		private void OnFilterByGoodsType(object sender, EventArgs e)
		{
			// Each handler does nothing until m_bLoaded is true. OnFilterByType has no such
			// check.
			if (!m_bLoaded)
				return;
			// A nonzero goodsType.ID filters the column by the prefix joined to
			// goodsType.GetChildIDs(). An ID of zero clears the filter, so that column no longer
			// restricts rows.
			if (goodsType.ID != 0)
				gridView.Columns[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(91600)].FilterInfo = new ColumnFilterInfo(string.Concat(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(220744), goodsType.GetChildIDs()));
			else
				gridView.Columns[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(91600)].ClearFilter();
		}

		private void OnFilterByBarcode(object sender, EventArgs e)
		{
			if (!m_bLoaded)
				return;
			string field = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26998);
			// The same looked-up name serves as the field and as the only column passed, as in
			// every handler below except OnFilterByDescribe.
			DevGrid.SetFilterInfo(gridView, txtBarcode, field, new string[] { TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26998) });
		}

		private void OnFilterByGoodsName(object sender, EventArgs e)
		{
			if (!m_bLoaded)
				return;
			string field = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26378);
			DevGrid.SetFilterInfo(gridView, txtGoodsName, field, new string[] { TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26378) });
		}

		private void OnFilterByUnitName(object sender, EventArgs e)
		{
			if (!m_bLoaded)
				return;
			string field = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(57424);
			DevGrid.SetFilterInfo(gridView, cboUnit, field, new string[] { TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(57424) });
		}

		private void OnFilterByType(object sender, EventArgs e)
		{
			// num is the count of InOutType members, used to tell whether the user picked every
			// type.
			int num = ((InOutType[])Enum.GetValues(typeof(InOutType))).Length;
			string text = cboInOutType.EditValue as string;
			// A null, non-string or empty EditValue clears the column filter instead of building
			// one.
			if (string.IsNullOrEmpty(text))
			{
				gridView.Columns[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(240272)].ClearFilter();
				return;
			}
			string[] array = text.Split(',');
			// Picking every type works like picking none. If InOutType has three members, a value
			// of "1,2" splits into two entries and sets the filter from the prefix plus the raw
			// text. A value of "1,2,3" splits into three entries and clears the filter.
			if (num != array.Length)
				gridView.Columns[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(240272)].FilterInfo = new ColumnFilterInfo(string.Concat(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(243474), text));
			else
				gridView.Columns[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(240272)].ClearFilter();
		}

		private void OnFilterByVipCard(object sender, EventArgs e)
		{
			if (!m_bLoaded)
				return;
			string field = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(27016);
			DevGrid.SetFilterInfo(gridView, txtVipCard, field, new string[] { TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(27016) });
		}

		private void OnFilterByDescribe(object sender, EventArgs e)
		{
			if (!m_bLoaded)
				return;
			string field = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(18240);
			// Two column names are passed here, where the other handlers pass one.
			DevGrid.SetFilterInfo(gridView, txtDescribe, field, new string[] { TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(18240), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(168912) });
		}

		private void OnFilterByPrice(object sender, EventArgs e)
		{
			if (!m_bLoaded)
				return;
			string field = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26284);
			DevGrid.SetFilterInfo(gridView, txtPrice, field, new string[] { TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26284) });
		}

		private void OnFilterByEnable(object sender, EventArgs e)
		{
			if (!m_bLoaded)
				return;
			string field = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(19464);
			DevGrid.SetFilterInfo(gridView, txtStatus, field, new string[] { TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(19464) });
		}

		private void OnFilterByOperator(object sender, EventArgs e)
		{
			if (!m_bLoaded)
				return;
			string field = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(12162);
			DevGrid.SetFilterInfo(gridView, cboOperator, field, new string[] { TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(12162) });
		}

    }
}
