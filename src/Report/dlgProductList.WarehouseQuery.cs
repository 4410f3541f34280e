/*
 * Builds the SQL and its parameters for a per-warehouse product summary and handles the product
 * list dialog's filter, lookup, delete, print and export actions. GetSqlWarehouse adds its three
 * parameters to the caller's list and returns the text, so the caller must run that text with the
 * same list. The filter handlers all pass the shared flag nIEW9QZaxS8 and the view RF2W9ObHouZ to
 * one helper, and btnClear_Click sets that flag to false while it resets the filter controls. The
 * context-menu items are wired only when InitPopMenu passes its check, and several of them lead to
 * the open, delete, print and export methods further down.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Resources;

using DevExpress.XtraEditors; 
using DevExpress.Data.Filtering;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.Data.Filtering;

using ZalneNex;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraGrid.Views.BandedGrid;
using ZalneNex.Interface;
using DevExpress.XtraTreeList;
using eldaVex.Data.Model;
using ZalneNex.Dev;
using DevExpress.XtraEditors.Repository;
using eldaVex.Data;

namespace eldaVex.Report
{
	public partial class dlgProductList : XtraForm,IRefresh,IPrint,IExport
	{
		#region Initialize
		protected string GetSqlWarehouse(int nWarehouseID, DateTime dt1, DateTime dt2, List<SqlParameter> paras)
		{
			paras.Add(new SqlParameter(
									"@WarehouseID",
									nWarehouseID
				));
			paras.Add(new SqlParameter(
									  "@Time1",
									  dt1
				));
			paras.Add(new SqlParameter(
									  "@Time2",
									  dt2
				));
			// Price is sum(Consignment)/sum(Weight), and it is 0 when the weight sum is 0, so a
			// product with no invoice rows does not divide by zero. For example, a consignment sum
			// of 120 over a weight sum of 40 gives 30. F1 is the integer part of
			// sum(Num*Quantity)/12, so 30 gives 2. InventorySum is
			// Stock-ConsumeCount-PendingProductCount plus the invoiced quantity. The invoice
			// subquery unions two branches. One takes types 1 or 3 with Status=1, maps each item
			// to the base unit with ProductScale=1 by ScanCode and scales by ProductScale. The
			// other takes type 1 with no status test and uses Quantity*Standard as the weight.
			string sSql = string.Format(@"

select (case when sum(wsd.Weight)=0 then 0 else sum(wsd.Consignment)/sum(wsd.Weight) end) Price,sum(wsd.Quantity#)Standard,isnull(sum(fd.Num*wsd.Quantity),0)F12,convert(integer,isnull(sum(fd.Num*wsd.Quantity)/12,0))F1,sum(convert(float,wsd.Quantity)%ProductScale)F,(case when convert(integer,isnull(sum(fd.Num*wsd.Quantity)/12,0))=0 or sum(fd.Num*wsd.Quantity)=0 then 0 else ((sum(ProductStock.Stock-ProductStock.ConsumeCount-ProductStock.PendingProductCount)+sum(wsd.Quantity))*Numerator-Denominator)/Denominator end)TotalInventory,(ProductStock.Stock-ProductStock.ConsumeCount-ProductStock.PendingProductCount+sum(wsd.Quantity))InventorySum,(case when sum(fd.Num*wsd.Quantity)=0 then 0 else ((sum(ProductStock.Stock-ProductStock.ConsumeCount-ProductStock.PendingProductCount)+sum(wsd.Quantity))*Numerator-Denominator)/Denominator end)/s.BoxUnitNum BoxKC,(select Coefficient from ProductConfig where PriceIndex=0) as UnifiedTaxType,(select CoefficientData from ProductConfig where PriceIndex=0) as UnifiedTaxRate,(select Coefficient from ProductConfig where PriceIndex=2) as TobaccoTaxType,(select CoefficientData from ProductConfig where PriceIndex=2) as TobaccoTaxRate,{0} as UnifiedType,{1} as UnifiedRate from  {2}..ProductUnit s left join {2}..ProductSign ps on s.SignID=ps.ID inner join {2}..ProductBaseInfo pbi on s.ID=pbi.SerialNo left join {2}..ProductStock ProductStock on s.ID=ProductStock.ProductID and ProductStock.LocationID=@WarehouseID left join (select wsd.Quantity,wsd.Consignment*s.ProductScale as Consignment,wsd.Quantity*s.ProductScale as Weight,s.ProductScale Quantity#,si.ID ProductID,wsd.UnitPrice Price from {2}..WarehouseInvoice wsi inner join {2}..WarehouseInvoiceDetail wsd on wsi.ID=wsd.WarehouseInvoiceID and (wsi.InvoiceType=1 or wsi.InvoiceType=3) inner join {2}..ProductUnit si on si.ID=wsd.ProductID inner join {2}..ProductUnit s on s.ScanCode=si.ScanCode and s.ProductScale=1 left join {2}..ProductSign ps on s.SignID=ps.ID inner join {2}..ProductBaseInfo pbi on s.ID=pbi.SerialNo where wsi.LocationID=@WarehouseID and wsi.Status=1 and wsi.Time>=@Time1 and wsi.Time<=@Time2 union all select wsd.Quantity,wsd.Consignment,wsd.Quantity*wsd.Standard Weight,wsd.Standard Quantity#,wsd.ProductID ProductID,wsd.UnitPrice Price from {2}..WarehouseInvoice wsi inner join {2}..WarehouseInvoiceDetail wsd on wsi.ID=wsd.WarehouseInvoiceID and wsi.InvoiceType=1 inner join {2}..ProductUnit s on s.ID=wsd.ProductID left join {2}..ProductSign ps on s.SignID=ps.ID inner join {2}..ProductBaseInfo pbi on s.ID=pbi.SerialNo where wsi.LocationID=@WarehouseID and wsi.[Time]>=@Time1 and wsi.[Time]<=@Time2) wsd on s.ID=wsd.ProductID left join (select fd.Num,fd.ProductID from {2}..Food fd where fd.ProductID is not null union all select fd.Num,fdt.ProductID from {2}..FoodDetail fdt inner join {2}..Food fd on fdt.FoodID=fd.ID where fdt.ProductID is not null) fd on s.ID=fd.ProductID where 1=1 and (case when isnull(pbi.LocationID,0)=0 then 1 else pbi.LocationID end)&@WarehouseID={1176938618668096931}0 group by ProductStock.Stock,ProductStock.ConsumeCount,ProductStock.PendingProductCount,s.ProductScale,Numerator,Denominator,s.BoxUnitNum
				",
					SysCfg.m_tssUnifiedTaxType,
					(int)SysCfg.m_dtUnifiedTaxType,
					SysCfg.m_dcUnifiedTaxRate
					);
			// The text still holds the @ placeholders, so running it without the parameters added
			// above fails.
			return sSql;
		}
		#endregion
		#region 局部私有函数

		// 具体执行动作的函数
		void mcbDistinct_CheckedChanged(object sender, EventArgs e)
		{
			// Passes the shared flag, the grid view, the control and the "Name" column to the
			// common filter helper. The next three handlers follow the same pattern with their own
			// control and column.
			x4w5BxW4YkuQJOqxccVF(nIEW9QZaxS8, RF2W9ObHouZ, YYBW9q8TvVg, "Name", new string[] { "Name" });
		}
		// 具体执行动作的函数
		void mcbClass_CheckedChanged(object sender, EventArgs e)
		{
			x4w5BxW4YkuQJOqxccVF(nIEW9QZaxS8, RF2W9ObHouZ, tZrW9Kk3nTo, "SortName", new string[] { "SortName" });
		}
		// 具体执行动作的函数
		void tbVendor_TextChanged(object sender, EventArgs e)
		{
			x4w5BxW4YkuQJOqxccVF(nIEW9QZaxS8, RF2W9ObHouZ, LPLWiAyAG6A, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(27016), new string[] { TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(27016) });
		}
		// 具体执行动作的函数
		void tbIndex_TextChanged(object sender, EventArgs e)
		{
			x4w5BxW4YkuQJOqxccVF(nIEW9QZaxS8, RF2W9ObHouZ, qUSWijub1VM, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(72936), new string[] { TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(72936) });
		}
		// 具体执行动作的函数
		void tbBarcode_TextChanged(object sender, EventArgs e)
		{
			x4w5BxW4YkuQJOqxccVF(nIEW9QZaxS8, RF2W9ObHouZ, wm0W9m7i3Pn, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(19464), new string[] { TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(19464) });
		}
		// 具体执行动作的函数
		void mcbCurr_CheckedChanged(object sender, EventArgs e)
		{
			// The column is looked up by name, so if the view has no such column, the filter calls
			// below receive null.
			GridColumn column = RF2W9ObHouZ.Columns[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(448008)];
			// The XOR is true only when exactly one of the two checks holds. The filter value is 1
			// when it is ExtWiZyiDWE and 0 when it is N4SWiJjgcAu. When both or neither hold, the
			// column filter is cleared instead.
			if (Uls2NwW418jqLvFOCAKM(ExtWiZyiDWE) ^ Uls2NwW418jqLvFOCAKM(N4SWiJjgcAu))
			{
				PacyDkW4A2TrJAGTimAE(column, new ColumnFilterInfo((string)i2UtE7W4ac2aCujMtgQW(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(448036), Uls2NwW418jqLvFOCAKM(ExtWiZyiDWE) ? 1 : 0)));
			}
			else
			{
				uNkIhIW4I00gxYNFvSoT(column);
			}
		}

		/// <summary>
		/// Returns an empty string unless one of the two steps below sets a value.
		/// </summary>
		private string GetClassFilter()
		{
			string sClassID = "";
			// When special goods are hidden, a formatted clause is appended to the empty string.
			if (!SysCfg.m_bShowSpecialGoods)
				sClassID = (string)UWEr98W4uE6sXMjM7HsA(sClassID, i2UtE7W4ac2aCujMtgQW(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(123064), 1));
			// A focused tree node with a non-zero ID replaces, rather than extends, the clause
			// built just above. ID 0 keeps that clause.
			TreeListNode node = (TreeListNode)gBMGxvW4kCUbV2BYULDh(KWUW9F4MaD0);
			if (node != null)
			{
				int iID = (int)node.GetValue("ID");
				if (iID != 0)
				{
					string sPath = (string)UldJZIW4Zhcy56xnh4yw(iID);
					sClassID = (string)i2UtE7W4ac2aCujMtgQW(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(123104), sPath);
				}
			}
			// This is applied only to a non-empty result and uses the length of a separate fixed
			// string as its third argument.
			if (iQe9UhW4Sg1s0cJ0SnCO(sClassID) > 0)
			{
				sClassID = (string)jYjtqNW4MEe9a6n8BDkv(sClassID, 0, iQe9UhW4Sg1s0cJ0SnCO(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(3880)));
			}

			return sClassID;
		}
		#endregion
		#region event call back

		void btnClear_Click(object sender, EventArgs e)
		{
			// The flag stays false while the tree focus and the four controls are reset, so any
			// change handlers this triggers pass false to the filter helper. It is set back to
			// true only after the view call at the end.
			nIEW9QZaxS8 = false;
			Ekkn5SW46guWIJIkPNcg(KWUW9F4MaD0, dThlqAW4winxDUQhxuq3(KWUW9F4MaD0, 0));
			HvEytrW4OIotTKNb2q2A(YYBW9q8TvVg, null);
			HvEytrW4OIotTKNb2q2A(LPLWiAyAG6A, null);
			HvEytrW4OIotTKNb2q2A(tZrW9Kk3nTo, null);
			HvEytrW4OIotTKNb2q2A(wm0W9m7i3Pn, null);
			aDx3NPW4zhhJk8XJDObI(RF2W9ObHouZ);
			nIEW9QZaxS8 = true;
		}

		void gridView_DoubleClick(object sender, EventArgs e)
		{
			// iID stays 0 when no row is focused or the cell is not an int, and the call below
			// still runs with 0.
			int iID = 0;
			object obj = RF2W9ObHouZ.GetRowCellValue(RF2W9ObHouZ.FocusedRowHandle, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(60174));
			if (obj is int)
				iID = (int)obj;
			JD2ebeW7EIfQnaW9DVZv(uAYU2DW79rCyLEoOBMYS(), iID, 0);
		}

		void btnLocate_Click(object sender, EventArgs e)
		{
			// A non-int cell skips the location check and continues with iID 0.
			int iID = 0;
			object obj = RF2W9ObHouZ.GetRowCellValue(RF2W9ObHouZ.FocusedRowHandle, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(60174));
			if (obj is int)
			{
				iID = (int)obj;
				// When the check fails for the current location, the row's location name and the
				// current warehouse's name fill the message, and the method returns without the
				// final call.
				if (!C81BiuW7W49VVOC7NB52(iID, SysCfg.m_nCurrLocationID))
				{
					string sLocationName = RF2W9ObHouZ.GetRowCellValue(RF2W9ObHouZ.FocusedRowHandle, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26998)) as string;
					eldaVex.Data.Model.WarehouseInfo warehouse = DataContants.GetWarehouseByID(SysCfg.m_nCurrLocationID);
					string s = eldaVex.Data.Info.MessageInfo.Add("jrxx1208", sLocationName, warehouse.Name);
					FqVcE2W7n452xlN67kkv(s);
					return;
				}
			}
			wdkSj1W72KLgF5ymLSb1(uAYU2DW79rCyLEoOBMYS(), iID);
		}

		#endregion

		#region 右键菜单

		/// <summary>
		/// The early return leaves every menu item without a handler. Each call adds another
		/// subscription, so calling this twice makes one click run its handler twice.
		/// </summary>
		public void InitPopMenu()
		{
			if (!TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.o05CMDfjjOW(2752))
				return;

			this.tHEW9VyZTaZ.Click += new System.EventHandler(this.l3bWEm8EY94);
			this.OvOW9jLbqV3.Click += new System.EventHandler(this.OrOWE7aHGgp);
			this.XCMW9JefTXx.Click += new System.EventHandler(this.miModify_Click);
			this.z6WW9XLAVeB.Click += new System.EventHandler(this.miRemove_Click);
			this.DCfW9gY48bj.Click += new System.EventHandler(this.miExcel_Click);
			this.SILW9UBJ02P.Click += new System.EventHandler(this.miDelete_Click);
			this.zkHWi0da19p.Click += new System.EventHandler(this.vfnWEwDrpyM);
			this.kb1W9oIJ3Ui.Click += new System.EventHandler(this.miQuery_Click);
			this.CVQWibsTEIT.Click += new System.EventHandler(this.miExport_Click);
			this.JlhWidl50py.Click += new System.EventHandler(this.LPlWEAMUg3C);
			this.ghiWiLta5LW.Click += new System.EventHandler(this.miPrint_Click);
			this.xGjW9ZnprM8.Click += new System.EventHandler(this.miCenter_Click);
			this.makWik0vcqd.Click += new System.EventHandler(this.MqAWEoYNQ4P);
		}

		private void miQuery_Click(object sender, System.EventArgs e)
		{
			ru6WE29Aq88();
		}
		private void miCenter_Click(object sender, System.EventArgs e)
		{
			sHuWEuVsI49();
		}
		private void miExcel_Click(object sender, System.EventArgs e)
		{
			kleWEfsAUy4();
		}
		private void miModify_Click(object sender, System.EventArgs e)
		{
			OpenProduct(0);
		}
		private void miDelete_Click(object sender, System.EventArgs e)
		{
			XYlWEDgsnpm();
		}
		private void miRemove_Click(object sender, System.EventArgs e)
		{
			DeleteSelectedProducts();
		}

		#endregion

		#region // 打开
		/// <summary>
		/// The data is refreshed only when the helper reports true. Index is passed through
		/// unchanged, and the modify menu item passes 0.
		/// </summary>
		private void OpenProduct(int Index)
		{
			if (h8uWIYW7p3YZIwBvOcp6(0, Index))
			{
				RefreshTheData(null, EventArgs.Empty);
			}
		}
		#endregion


		#region // 删除
		/// <summary>
		/// 删除选中的商品
		/// </summary>
		private void DeleteSelectedProducts()
		{
			// Each guard below ends the delete silently, except the empty-selection guard, which
			// shows a message first.
			if (!TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.o05CMDfjjOW(2748))
			{
				return;
			}
			if (!NOHu3fW7jDy1P5on2kFZ(eldaVex.Data.PowerType.Sales_Delete))
			{
				return;
			}
			if (VAMywiW7xtwDarFoqL42(RF2W9ObHouZ) == 0)
			{
				FqVcE2W7n452xlN67kkv(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(448060));
				return;
			}
			if (!dD8Zk9W7JkrNSYl5Rdui(uAYU2DW79rCyLEoOBMYS()))
			{
				return;
			}
			LNDjVVW7oRbjBbyKObNA();
			if (!FUH3StW7RBKpi3eURG4I(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(448138)))
			{
				return;
			}

			// Rows whose ID cell is not an int are skipped. When a product fails the
			// Lku795W7FYmoTtdC5i5H test, a message names it and the loop stops, but IDs collected
			// before it are still passed on below.
			int[] iaRows = (int[])XBQNL5W7qhBZOj23jH6N(RF2W9ObHouZ);
			List<int> iaDelIDs = new List<int>();
			// sNames is rebuilt from itself, a fixed string and each collected product name, and
			// it ends up in the delete log entry.
			string sNames = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(448734);
			foreach (int i in iaRows)
			{
				object objj = RF2W9ObHouZ.GetRowCellValue(i, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(70288));
				if (!(objj is int))
					continue;
				int iIndex = (int)objj;
				string productName = RF2W9ObHouZ.GetRowCellValue(i, "Name") as string;
				if (Lku795W7FYmoTtdC5i5H(iIndex))
				{
					FqVcE2W7n452xlN67kkv(i2UtE7W4ac2aCujMtgQW(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(448766), productName));
					break;
				}
				iaDelIDs.Add(iIndex);
				sNames = (string)QjHg42W7N8SCRK0XLhCs(sNames, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(17348), productName);
			}

			// The same object from nATB6wW4e6cSAf349vE7 goes to one call before the delete, to
			// another on failure and to a third on success. In both outcomes exactly one of the
			// closing calls runs.
			GSZxQXW7kKnZh74S3WpP(nATB6wW4e6cSAf349vE7());
			if (!ER42t6W7ZIDVQPoOk2v5(QAWYZDW7H7nNrqJWyubG(iaDelIDs), SysCfg.m_nCurrLocationID))
			{
				pqS4i5W7ITGTw0dyjkuy(nATB6wW4e6cSAf349vE7());
				FqVcE2W7n452xlN67kkv(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(448878));
				return;
			}
			AZonpeW7aWC0lXEQsJIx(nATB6wW4e6cSAf349vE7());
			// The refresh call, the message and the log entry run only after a successful delete.
			MCPhE0W74bVpJH29Rovp(uAYU2DW79rCyLEoOBMYS());
			as8k0YW775tmfcqSuOVg(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(235290));
			GMbUVyW7A9vARDX99GLN(eldaVex.Data.LogType.DeleteProduct, sNames);
		}

		#endregion

		#region // 打印
		/// <summary>
		/// 打印
		/// </summary>
		/// <param name="bPreview"></param>
		public void Print(bool bPreview)
		{
			// Print and Export pass the same two arguments to different helpers. bPreview is not
			// read, so the menu item's true has no effect here.
			V8jNyaW75ey5aqgJqT7B(ON6W96jNHB3, LGx5fBW4KmfUrai9wKyX(this));
		}
		#endregion

		#region Execl
		/// <summary>
		/// 执行导出
		/// </summary>
		public void Export()
		{
			gumaISW7DFMIgvn1wb9f(ON6W96jNHB3, LGx5fBW4KmfUrai9wKyX(this));
		}
		#endregion

		#region 右键菜单点击
		/// <summary>
		///  打印
		/// </summary>
		private void miPrint_Click(object sender, EventArgs e)
		{
			Print(true);
		}
		/// <summary>
		/// 执行导出
		/// </summary>
		private void miExport_Click(object sender, EventArgs e)
		{
			Export();
		}
		#endregion
	}
}
