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
    		int goodsId = 0;
    		object value = Qk7UYmPvQ7.GetRowCellValue(Qk7UYmPvQ7.FocusedRowHandle, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(60174));
    		
    		if (value is int)
    		{
    			goodsId = (int)value;
    		}
    		
    		SaleBusiness.Instance.AddGoods(goodsId, 0);
    	}
    	
    	private void SelectGoods_Click(object sender, System.EventArgs e) {
    		int goodsId = 0;
    		object value = Qk7UYmPvQ7.GetRowCellValue(Qk7UYmPvQ7.FocusedRowHandle, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(60174));
    		
    		if (value is int)
    		{
    			goodsId = (int)value;
    			
    			if (!eldaVex.Data.WarehouseManage.IsGoodsInWarehouse(goodsId, SysCfg.m_nCurrLocationID))
    			{
    				string goodsName = Qk7UYmPvQ7.GetRowCellValue(Qk7UYmPvQ7.FocusedRowHandle, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26998)) as string;
    				
    				eldaVex.Data.Model.WarehouseInfo warehouseInfo = (eldaVex.Data.Model.WarehouseInfo)(eldaVex.Data.WarehouseManage.m_WarehouseListHash[SysCfg.m_nCurrLocationID]);
    				
    				string message = string.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(123926), goodsName, warehouseInfo.Name);
    				eldaVex.Data.WarehouseManage.ExecuteWarehouse(message);
    				return;
    			}
    		}
    		
    		SaleBusiness.Instance.AddGoods(goodsId);
    	}
    	
    	private void QueryButton_Click(object sender, System.EventArgs e)
    	{
    		gQTGnHNsFo(0, 0);
    	}
    	
    	private void ResetButton_Click(object sender, System.EventArgs e)
    	{
    		if (!TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.o05CMDfjjOW(712))
    		{
    			return;
    		}
    		
    		wl0w4ouLiL = false;
    		
    		TdEw0moCUS.SetFocusedNode(TdEw0moCUS.Nodes[0]);
    		
    		d0y5qA2oDw.Text = null;
    		EoEwTYE5MS.Text = null;
    		uHc51rHJm6.Text = null;
    		CtMwgtPUgc.Text = null;
    		Rhn5bVAlKB.Text = null;
    		iwM5Ivg5tO.Text = null;
    		YTs5tbrFLY.Text = null;
    		C8B5a6Kqoj.Text = null;
    		
    		gv4wsmFga8.Text = "";
    		
    		Qk7UYmPvQ7.ClearColumnsFilter();
    		
    		wl0w4ouLiL = true;
    	}
    	
    	private void QuickFilter_EditValueChanged(object sender, System.EventArgs e) {
    		string text = C8B5a6Kqoj.Text.Trim();
    		
    		if (!string.IsNullOrEmpty(text))
    		{
    			Qk7UYmPvQ7.Columns[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(19464)].FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo(string.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(123026), text));
    			return;
    		}
    		
    		Qk7UYmPvQ7.Columns[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(19464)].ClearFilter();
    	}
    	
    	private string BuildCondition() {
    		string condition = default;
    		DevExpress.XtraTreeList.Nodes.TreeListNode classNode = default;
    		int classId = default;
    		
    		if (!TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.o05CMDfjjOW(708))
    		{
    			condition = "";
    			
    			if (!SysCfg.m_bShowSpecialGoods)
    			{
    				condition += string.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(123064), 1);
    			}
    			
    			classNode = TdEw0moCUS.FocusedNode;
    			if (classNode != null)
    			{
    				classId = (int)classNode.GetValue(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9980));
    				if (classId != 0)
    				{
    					string classIds = GoodsClassBusiness.GetClassIdList(classId);
    					condition += string.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(123104), classIds);
    				}
    			}
    			
    			if (d0y5qA2oDw.EditValue != null && d0y5qA2oDw.Text.Trim() != "")
    				condition += string.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(55942), d0y5qA2oDw.Text.Trim());
    			
    			if (EoEwTYE5MS.EditValue != null && EoEwTYE5MS.Text.Trim() != "")
    				condition += string.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(123152), EoEwTYE5MS.Text.Trim());
    			
    			if (Rhn5bVAlKB.EditValue != null && Rhn5bVAlKB.Text.Trim() != "")
    				condition += string.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(123268), Rhn5bVAlKB.Text.Trim());
    			
    			if (uHc51rHJm6.EditValue != null && uHc51rHJm6.Text.Trim() != "")
    				condition += string.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(123316), uHc51rHJm6.Text.Trim());
    			
    			if (iwM5Ivg5tO.EditValue != null && iwM5Ivg5tO.Text.Trim() != "")
    				condition += string.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(123406), iwM5Ivg5tO.Text.Trim());
    			
    			if (CtMwgtPUgc.EditValue != null && CtMwgtPUgc.Text.Trim() != "")
    				condition += string.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(123454), CtMwgtPUgc.Text.Trim());
    		}
    		
    		if (YTs5tbrFLY.EditValue != null && YTs5tbrFLY.Text.Trim() != "")
    			condition += string.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(123504), YTs5tbrFLY.Text.Trim());
    		
    		if (C8B5a6Kqoj.EditValue != null && C8B5a6Kqoj.Text.Trim() != "")
    			condition += string.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9800), C8B5a6Kqoj.Text.Trim());
    		
    		string checkedItems = gv4wsmFga8.EditValue as string;
    		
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
    			condition = condition.Remove(0, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(3880).Length);
    		}
    		
    		return condition;
    	}
    }
}
