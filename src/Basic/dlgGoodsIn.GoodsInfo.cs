/*
 * Fills and reacts to the goods fields of the goods-in dialog. ShowGoodsInfo copies a goods record
 * into the editors, or resets them to defaults when there is no record and the clear setting is
 * on, then rebuilds the stock-quantity and supplier combos. The button handlers generate goods
 * numbers and EAN-13 barcodes and open the image, multi-code and custom-field dialogs, keeping
 * results in the form fields m_strMultiCode, m_strNewBarcode and m_strNewGoodsNo. Leaving the
 * barcode box on a new entry with an empty goods number looks the barcode up and passes the result
 * to ShowGoodsInfo.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using eldaVex.Data;
using eldaVex.Data.Model;
using ZalneNex;
using ZalneNex.Dev;
using ZalneNex.Db;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;
using System.Management;

namespace eldaVex.Basic
{
	public partial class dlgGoodsIn:eldaVex.Temp.dlgBaseAddEdit
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		void ShowGoodsInfo(
eldaVex.Data.Model.GoodsInfo info,
object sender
)
		{
			// goodsId stays 0 and supplierName stays empty when info is null, so the combos at the
			// end are rebuilt for no goods and no supplier.
			int goodsId=0;
			string supplierName="";
			if(info!=null)
			{
				goodsId=info.GoodsID;
				ctlGoodsType.EditID=info.GoodsType;
				btnGoodsNo.Text=info.GoodsNo;
				btnBarcode.Text=info.Barcode;
				btnName.Text=info.Name;
				// The Tag carries the goods id; txtBarcode_Leave clears it to null before each
				// lookup.
				btnName.Tag=info.GoodsID;
				txtItem.Text=info.Item;
				cmbSpec.Text=info.Spec;
				cmbUnit.Text=info.Unit;
				calcGoodsPrice.Value=info.SaleCost;
				calcTagPrice.Value=info.TagPrice;
				calcRetailPrice.Value=info.RetailPrice;
				supplierName=info.SupplierName;
				calcMemberPrice.Value=info.MemberPrice;
				// Integer flags become checkboxes: any value above zero counts as on.
				chkIntegral.Checked=(info.UseIntegral>0);
				calcIntegralPrice.Value=info.IntegralPrice;
				cmbBrand.Text=info.Brand;
				dateProduction.EditValue=info.ProductionDate;
				calcShelfLife.Value=Convert.ToDecimal(info.ShelfLife);
				dateExpiration.EditValue=info.ExpirationDate;
				chkShelfLifeAlarm.Checked=(info.UseShelfLifeAlarm>0);
				calcShelfLifeAlarm.Value=Convert.ToDecimal(info.ShelfLifeAlarm);
				chkShelfLife.Checked=(info.UseShelfLife>0);
				txtProductionBatch.Text=info.Productionbatch;
				chkStockAlarm.Checked=(info.UseStockAlarm>0);
				calcStockAlarm.Value=info.StockAlarm;
				chkDiscountManual.Checked=(info.UseDiscountManual>0);
				chkDiscountAuto.Checked=(info.UseDiscountAuto>0);
				// Only Status 1 counts as active, and both boxes are set so that exactly one of
				// them is checked.
				chkActive.Checked=info.Status==1;
				chkInactive.Checked=!(info.Status==1);
				btnAuxCode.Text=info.CustomField1;
				txtCustomField2.Text=info.CustomField2;
				txtCustomField3.Text=info.CustomField3;
				txtCustomField4.Text=info.CustomField4;
				txtMemo.Text=info.Memo;
				// The combined multi-code text is built from the stored data and the main barcode,
				// and dlgMultiCode later edits it.
				m_strMultiCode=DataCRUD.GetMultiCode(info.MultiCodeData, info.Barcode);
				// For goods the helper marks as special, manual discount is forced off and locked;
				// the clear branch re-enables it, so the lock does not carry over to the next
				// blank entry.
				if(ThisPublic.IsSpecialGoods(info.GoodsNo))
				{
					chkDiscountManual.Checked=false;
					chkDiscountManual.Enabled=false;
				}
			}
			else if(SysCfg.m_bClearWhenGoodsIn)
			{
				btnBarcode.Text="";
				btnName.Text="";
				txtItem.Text="";
				cmbSpec.Text="";
				cmbUnit.Text="";
				calcGoodsPrice.Value=new decimal(0);
				calcTagPrice.Value=new decimal(0);
				calcRetailPrice.Value=new decimal(0);
				calcMemberPrice.Value=new decimal(0);
				// Defaults for a new entry: integral on at price 1, both discounts allowed,
				// active, and both dates set to today.
				chkIntegral.Checked=true;
				calcIntegralPrice.Value=new decimal(1);
				cmbBrand.Text="";
				dateProduction.EditValue=System.DateTime.Today;
				calcShelfLife.Value=new decimal(0);
				dateExpiration.EditValue=System.DateTime.Today;
				chkShelfLifeAlarm.Checked=false;
				calcShelfLifeAlarm.Value=new decimal(0);
				chkShelfLife.Checked=false;
				txtProductionBatch.Text="";
				chkStockAlarm.Checked=false;
				calcStockAlarm.Value=new decimal(0);
				chkDiscountManual.Checked=true;
				chkDiscountAuto.Checked=true;
				imgGoods.Image=null;
				chkActive.Checked=true;
				chkInactive.Checked=false;
				btnAuxCode.Text="";
				txtCustomField2.Text="";
				txtCustomField3.Text="";
				txtCustomField4.Text="";
				txtMemo.Text="";
				m_strMultiCode="";
				chkDiscountManual.Checked=true;
				chkDiscountManual.Enabled=true;
			}
			// storeId is the selected warehouse key, or 0 when nothing is selected or the item is
			// not an ItemKeyValue<int,string>.
			int storeId=0;
			ZalneNex.ItemKeyValue<int,string> store=cmbWarehouse.SelectedItem as ZalneNex.ItemKeyValue<int,string>;
			if(store!=null)
			{
				storeId=store.Key;
			}
			ThisPublic.InitComboStockQuantity(cmbWarehouse, goodsId, storeId);
			ThisPublic.InitComboSupplier(cmbSupplier, 0, supplierName, true);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		void btnSelect_ButtonClick(
object sender,
DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e
)
		{
			// Button index 1 opens the goods query seeded with the barcode text, and the returned
			// goods number replaces btnGoodsNo.
			if(e.Button.Index==1)
			{
				btnGoodsNo.Text=eldaVex.POS.dlgGoodsQuery.SelectBarcode(btnBarcode.Text.Trim());
			}
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		void btnImage_ButtonClick(
object sender,
DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e
)
		{
			if(e.Button.Index!=1)
			{
				return;
			}
			// The image is replaced only when the dialog is confirmed and reports a change;
			// otherwise the current image stays.
			if(dlgGoodsImage.Show() && dlgGoodsImage.m_bModified)
			{
				imgGoods.Image=dlgGoodsImage.m_ImageSave;
			}
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		void btnCustomField_ButtonClick(
object sender,
DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e
)
		{
			if(dlgCustomField.Show())
			{
				// Passing false reapplies the settings without reloading them; with true,
				// DataCRUD.GetCustomField runs first.
				InitCustomFields(false);
			}
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		void InitCustomFields(
bool reload
)
		{
			if(reload)
			{
				DataCRUD.GetCustomField();
			}
			// Disabled custom fields stay visible but read-only.
			btnAuxCode.Properties.ReadOnly=!SysCfg.m_bUseField1;
			txtCustomField2.Properties.ReadOnly=!SysCfg.m_bUseField2;
			txtCustomField3.Properties.ReadOnly=!SysCfg.m_bUseField3;
			txtCustomField4.Properties.ReadOnly=!SysCfg.m_bUseField4;
			// An enabled field's label is its configured name plus a shared suffix; a disabled
			// field gets its own fixed text.
			lblCustomField1.Text=SysCfg.m_bUseField1?SysCfg.m_strField1+TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26888):TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(129708);
			lblCustomField2.Text=SysCfg.m_bUseField2?SysCfg.m_strField2+TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26888):TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(129726);
			lblCustomField3.Text=SysCfg.m_bUseField3?SysCfg.m_strField3+TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26888):TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(129744);
			lblCustomField4.Text=SysCfg.m_bUseField4?SysCfg.m_strField4+TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26888):TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(129762);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		void btnMultiCode_ButtonClick(
object sender,
DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e
)
		{
			// Index 0 on this button generates a goods number instead of editing the extra codes.
			if(e.Button.Index==0)
			{
				CreateGoodsNo();
				return;
			}
			// m_strMultiCode is overwritten only when the dialog is confirmed.
			if(dlgMultiCode.Show(btnName.Text.Trim(), btnBarcode.Text.Trim(), m_strMultiCode))
			{
				m_strMultiCode=dlgMultiCode.m_strMultiCode;
			}
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		void txtBarcode_ButtonClick(
object sender,
DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e
)
		{
			if(e.Button.Index!=0)
			{
				dlgBarCodeNoSetup.Show();
				return;
			}
			// The new barcode is built from the configured prefix and the last used barcode
			// number. DoEvents lets the editor repaint before the handler returns.
			m_strNewBarcode=ThisPublic.GetEAN13Code(DataCRUD.GetBarCodePrifix(), DataCRUD.GetLastBarCodeNo());
			btnBarcode.Text=m_strNewBarcode;
			Application.DoEvents();
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		void txtGoodsNo_ButtonClick(
object sender,
DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e
)
		{
			if(e.Button.Index!=0)
			{
				dlgGoodsNoSetup.Show();
				return;
			}
			// A number is generated only for new goods; in edit mode button 0 does nothing.
			if(!m_bIsEdit)
			{
				CreateGoodsNo();
			}
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		void CreateGoodsNo()
		{
			m_strNewGoodsNo=DataCRUD.GetLastGoodsNo().ToString();
			btnGoodsNo.Text=m_strNewGoodsNo;
			Application.DoEvents();
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		void txtBarcode_Leave(
object sender,
System.EventArgs e
)
		{
			// The lookup runs only when the goods number is empty, query-by-barcode is on and the
			// dialog is not editing.
			if(btnGoodsNo.Text.Trim()!="")
			{
				return;
			}
			if(!m_bQueryByBarcode)
			{
				return;
			}
			if(m_bIsEdit)
			{
				return;
			}
			string barcode=btnBarcode.Text.Trim();
			// The Tag is cleared before the empty check, so blanking the barcode also drops the
			// goods id.
			btnName.Tag=null;
			if(barcode=="")
			{
				return;
			}
			eldaVex.Data.Model.GoodsInfo info=DataCRUD.GetGoodsInfo("", barcode);
			// If there is no exact match but some barcode starts with the typed text, for example
			// "690" when only longer codes begin with 690, the query list lets the user pick one.
			if(info==null && DataCRUD.IsBarcodeExistStartAs(barcode))
			{
				string goodsNo=eldaVex.POS.dlgGoodsQuery.SelectBarcode(barcode);
				string selectedBarcode=eldaVex.POS.dlgGoodsQuery.m_strSelectedBarcode;
				if(goodsNo!="")
				{
					info=DataCRUD.GetGoodsInfo(goodsNo);
					// If the chosen goods' main barcode differs from the picked barcode, the pick
					// was one of its extra codes, so IsMainBarcode is set to false.
					if(info.Barcode!=selectedBarcode)
					{
						info.IsMainBarcode=false;
					}
				}
			}
			// A null info, from no match or an empty pick, takes ShowGoodsInfo's reset-or-keep
			// path.
			ShowGoodsInfo(info, btnBarcode);
		}
	}
}
