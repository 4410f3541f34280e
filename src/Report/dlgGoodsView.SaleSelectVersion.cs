/*
 * Partial form code for picking goods into a sale and for building the goods query filter. The two
 * grid handlers read the goods id from the focused row and pass it to SaleBusiness; the select
 * button first checks stock at the current location. The query button calls gQTGnHNsFo, while
 * BuildCondition joins fragments from the class tree, text boxes, unit, barcode and status checks
 * into one condition string. Reset clears those inputs and the grid column filters, holding
 * m_bLoaded false while it does so.
 */
using System;
using System.Windows.Forms;
using System.Data;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Data.Helpers;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList;

using eldaVex.Report;
using eldaVex.Common;
using eldaVex.Data;
using eldaVex.Data.Business;
using eldaVex.Data.Model;
using eldaVex.Dialog;
using eldaVex.Print;

using ZalneNex;
using ZalneNex.Db;
using ZalneNex.Interface;

using DeclareDefine;


namespace eldaVex.Report
{
    public partial class dlgGoodsView : DevExpress.XtraEditors.XtraForm, IRefresh, IPrint, IExport
    {
    	private void GoodsView_DoubleClick(object sender, System.EventArgs e) {
    		// Stays 0 when the focused cell is not an int, for example when no row is focused, and
    		// AddGoods is still called with that 0.
    		int goodsId = 0;
    		object value = gridView.GetRowCellValue(gridView.FocusedRowHandle, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(60174));
    		
    		if (value is int)
    		{
    			goodsId = (int)value;
    		}
    		
    		// Unlike SelectGoods_Click, no warehouse check happens here and a second argument of 0
    		// is passed.
    		SaleBusiness.Instance.AddGoods(goodsId, 0);
    	}
    	
    	private void SelectGoods_Click(object sender, System.EventArgs e) {
    		int goodsId = 0;
    		object value = gridView.GetRowCellValue(gridView.FocusedRowHandle, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(60174));
    		
    		if (value is int)
    		{
    			goodsId = (int)value;
    			
    			// The stock check runs only when a real int id was read; a non-int cell skips it
    			// and falls through to AddGoods(0).
    			if (!eldaVex.Data.WarehouseManage.IsGoodsInWarehouse(goodsId, SysCfg.m_nCurrLocationID))
    			{
    				string goodsName = gridView.GetRowCellValue(gridView.FocusedRowHandle, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26998)) as string;
    				
    				// Looks up the current location's warehouse by SysCfg.m_nCurrLocationID, the
    				// same key used in the stock check, so the message names the warehouse that
    				// was checked.
    				eldaVex.Data.Model.WarehouseInfo warehouseInfo = (eldaVex.Data.Model.WarehouseInfo)(eldaVex.Data.WarehouseManage.m_WarehouseListHash[SysCfg.m_nCurrLocationID]);
    				
    				string message = string.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(123926), goodsName, warehouseInfo.Name);
    				eldaVex.Data.WarehouseManage.ExecuteWarehouse(message);
    				// Returning here keeps goods that are not in this warehouse out of the sale.
    				return;
    			}
    		}
    		
    		SaleBusiness.Instance.AddGoods(goodsId);
    	}
    	
    	private void QueryButton_Click(object sender, System.EventArgs e)
    	{
    		// Both arguments are passed as zero.
    		gQTGnHNsFo(0, 0);
    	}
    	
    	private void ResetButton_Click(object sender, System.EventArgs e)
    	{
    		// Nothing is cleared unless this check returns true.
    		if (!TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.o05CMDfjjOW(712))
    		{
    			return;
    		}
    		
    		m_bLoaded = false;
    		
    		// Focusing the first tree node requires the tree to have at least one node, or
    		// indexing Nodes[0] throws.
    		tlData.SetFocusedNode(tlData.Nodes[0]);
    		
    		txtGoodsNo.Text = null;
    		txtSupplier.Text = null;
    		txtSpec.Text = null;
    		txtBrand.Text = null;
    		txtMemo.Text = null;
    		txtName.Text = null;
    		cboUnit.Text = null;
    		txtBarcode.Text = null;
    		
    		cboStatus.Text = "";
    		
    		// Clears every grid column filter, including the barcode filter set by
    		// QuickFilter_EditValueChanged.
    		gridView.ClearColumnsFilter();
    		
    		m_bLoaded = true;
    	}
    	
    	private void QuickFilter_EditValueChanged(object sender, System.EventArgs e) {
    		// Always reads txtBarcode, whatever control raised the event.
    		string text = txtBarcode.Text.Trim();
    		
    		if (!string.IsNullOrEmpty(text))
    		{
    			// Filters only the rows already loaded into the grid, without a new query; a blank
    			// or all-space entry clears that column's filter instead.
    			gridView.Columns[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(19464)].FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo(string.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(123026), text));
    			return;
    		}
    		
    		gridView.Columns[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(19464)].ClearFilter();
    	}
    	
    	private string BuildCondition() {
    		string condition = default;
    		DevExpress.XtraTreeList.Nodes.TreeListNode classNode = default;
    		int classId = default;
    		
    		// When this check returns true, the class-tree, special-goods and text-box clauses are
    		// all skipped and only the unit, barcode and status clauses can be added.
    		if (!TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.o05CMDfjjOW(708))
    		{
    			condition = "";
    			
    			if (!SysCfg.m_bShowSpecialGoods)
    			{
    				condition += string.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(123064), 1);
    			}
    			
    			classNode = tlData.FocusedNode;
    			if (classNode != null)
    			{
    				classId = (int)classNode.GetValue(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9980));
    				// Class id 0 adds no class clause; any other id expands through GetClassIdList
    				// into the list formatted into the clause.
    				if (classId != 0)
    				{
    					string classIds = GoodsClassBusiness.GetClassIdList(classId);
    					condition += string.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(123104), classIds);
    				}
    			}
    			
    			// Each text clause is added only when its editor has a value and its trimmed text
    			// is not empty; the trimmed text is what gets formatted in.
    			if (txtGoodsNo.EditValue != null && txtGoodsNo.Text.Trim() != "")
    				condition += string.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(55942), txtGoodsNo.Text.Trim());
    			
    			if (txtSupplier.EditValue != null && txtSupplier.Text.Trim() != "")
    				condition += string.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(123152), txtSupplier.Text.Trim());
    			
    			if (txtMemo.EditValue != null && txtMemo.Text.Trim() != "")
    				condition += string.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(123268), txtMemo.Text.Trim());
    			
    			if (txtSpec.EditValue != null && txtSpec.Text.Trim() != "")
    				condition += string.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(123316), txtSpec.Text.Trim());
    			
    			if (txtName.EditValue != null && txtName.Text.Trim() != "")
    				condition += string.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(123406), txtName.Text.Trim());
    			
    			if (txtBrand.EditValue != null && txtBrand.Text.Trim() != "")
    				condition += string.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(123454), txtBrand.Text.Trim());
    		}
    		
    		if (cboUnit.EditValue != null && cboUnit.Text.Trim() != "")
    			condition += string.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(123504), cboUnit.Text.Trim());
    		
    		if (txtBarcode.EditValue != null && txtBarcode.Text.Trim() != "")
    			condition += string.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9800), txtBarcode.Text.Trim());
    		
    		string checkedItems = cboStatus.EditValue as string;
    		
    		if (!string.IsNullOrEmpty(checkedItems))
    		{
    			if (checkedItems.Contains(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(36710)))
    				condition += string.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(123568));
    			
    			if (checkedItems.Contains(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(36790)))
    				condition += string.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(123620));
    			
    			if (checkedItems.Contains(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(43706)))
    				condition += string.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(123668));
    			
    			if (checkedItems.Contains(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(43712)))
    				condition += string.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(123768));
    			
    			if (checkedItems.Contains(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(36808)))
    				condition += string.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(123812));
    			
    			// The XOR adds a clause only when exactly one of the two options is checked: only
    			// the first gives the fragment with 1, only the second gives it with 0, and both
    			// or neither add nothing for this field.
    			if (checkedItems.Contains(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(43718)) ^ checkedItems.Contains(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(43724)))
    			{
    				if (checkedItems.Contains(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(43718)))
    				{
    					condition += string.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(20252), 1);
    				}
    				else if (checkedItems.Contains(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(43724)))
    				{
    					condition += string.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(20252), 0);
    				}
    			}
    		}
    		
    		if (condition.Length > 0)
    		{
    			// Drops as many leading characters as the string for 3880 has from the joined
    			// condition, so only the first fragment loses its start; an empty condition is
    			// returned unchanged.
    			condition = condition.Remove(0, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(3880).Length);
    		}
    		
    		return condition;
    	}
    }
}
