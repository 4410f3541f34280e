using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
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
			// Stays 0 when info is null, so the stock grid is loaded for goods ID 0 and the
			// supplier combo gets an empty name.
			int goodsId=0;
			string supplierName="";
			// With info null and SysCfg.m_bClearWhenGoodsIn off, every field keeps its current
			// value.
			if(info!=null)
			{
				goodsId=info.GoodsID;
				cmbGoodsType.SelectedIndex=info.GoodsType;
				txtGoodsNo.Text=info.GoodsNo;
				txtBarcode.Text=info.Barcode;
				txtName.Text=info.Name;
				txtName.Tag=info.GoodsID;
				txtItem.Text=info.Item;
				txtSpec.Text=info.Spec;
				txtUnit.Text=info.Unit;
				spinSaleCost.Value=info.SaleCost;
				spinTagPrice.Value=info.TagPrice;
				spinRetailPrice.Value=info.RetailPrice;
				supplierName=info.SupplierName;
				spinMemberPrice.Value=info.MemberPrice;
				chkUseIntegral.Checked=(info.UseIntegral>0);
				spinIntegralPrice.Value=info.IntegralPrice;
				txtBrand.Text=info.Brand;
				dateProduction.EditValue=info.ProductionDate;
				spinShelfLife.Value=Convert.ToDecimal(info.ShelfLife);
				dateExpiration.EditValue=info.ExpirationDate;
				chkUseShelfLifeAlarm.Checked=(info.UseShelfLifeAlarm>0);
				spinShelfLifeAlarm.Value=Convert.ToDecimal(info.ShelfLifeAlarm);
				chkUseShelfLife.Checked=(info.UseShelfLife>0);
				txtProductionBatch.Text=info.Productionbatch;
				chkUseStockAlarm.Checked=(info.UseStockAlarm>0);
				spinStockAlarm.Value=info.StockAlarm;
				chkUseDiscountManual.Checked=(info.UseDiscountManual>0);
				chkUseDiscountAuto.Checked=(info.UseDiscountAuto>0);
				// Any status other than 1 shows as disabled, so exactly one of the two boxes is
				// checked.
				chkStatusNormal.Checked=info.Status==1;
				chkStatusDisabled.Checked=!(info.Status==1);
				txtCustomField1.Text=info.CustomField1;
				txtCustomField2.Text=info.CustomField2;
				txtCustomField3.Text=info.CustomField3;
				txtCustomField4.Text=info.CustomField4;
				txtMemo.Text=info.Memo;
				// Extra barcodes are derived from the stored data together with the main barcode.
				m_strMultiCode=GetMultiCode(info.MultiCodeData, info.Barcode);
				// Manual discount is forced off and locked for special goods numbers; the reset
				// branch has to re-enable it, or the lock would carry over to the next entry.
				if(IsSpecialGoodsNo(info.GoodsNo))
				{
					chkUseDiscountManual.Checked=false;
					chkUseDiscountManual.Enabled=false;
				}
			}
			else if(SysCfg.m_bClearWhenGoodsIn)
			{
				txtBarcode.Text="";
				txtName.Text="";
				txtItem.Text="";
				txtSpec.Text="";
				txtUnit.Text="";
				spinSaleCost.Value=new decimal(0);
				spinTagPrice.Value=new decimal(0);
				spinRetailPrice.Value=new decimal(0);
				spinMemberPrice.Value=new decimal(0);
				// A cleared entry defaults to earning points at an integral price of 1.
				chkUseIntegral.Checked=true;
				spinIntegralPrice.Value=new decimal(1);
				txtBrand.Text="";
				dateProduction.EditValue=System.DateTime.Today;
				spinShelfLife.Value=new decimal(0);
				dateExpiration.EditValue=System.DateTime.Today;
				chkUseShelfLifeAlarm.Checked=false;
				spinShelfLifeAlarm.Value=new decimal(0);
				chkUseShelfLife.Checked=false;
				txtProductionBatch.Text="";
				chkUseStockAlarm.Checked=false;
				spinStockAlarm.Value=new decimal(0);
				chkUseDiscountManual.Checked=true;
				chkUseDiscountAuto.Checked=true;
				picGoods.Image=null;
				chkStatusNormal.Checked=true;
				chkStatusDisabled.Checked=false;
				txtCustomField1.Text="";
				txtCustomField2.Text="";
				txtCustomField3.Text="";
				txtCustomField4.Text="";
				txtMemo.Text="";
				m_strMultiCode="";
				chkUseDiscountManual.Checked=true;
				chkUseDiscountManual.Enabled=true;
			}
			int storeId=0;
			// With no store selected, stock is queried for store ID 0.
			ZalneNex.ItemKeyValue<int,string> store=cmbStore.SelectedItem as ZalneNex.ItemKeyValue<int,string>;
			if(store!=null)
			{
				storeId=store.Key;
			}
			ShowGoodsStock(gridStock, goodsId, storeId);
			SelectComboText(cmbSupplier, 0, supplierName, true);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		void btnSelect_ButtonClick(
object sender,
DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e
)
		{
			if(e.Button.Index==1)
			{
				ShowSelectDialog(0);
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
			// cancelling keeps the current picture.
			if(dlgGoodsImage.Show() && dlgGoodsImage.m_bModified)
			{
				picGoods.Image=dlgGoodsImage.m_ImageSave;
			}
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		void btnCustomField_ButtonClick(
object sender,
DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e
)
		{
			if(ShowCustomFieldDialog())
			{
				// Labels are refreshed from the settings already in memory, so no reload is
				// requested.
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
				LoadCustomFieldConfig();
			}
			// Unused custom fields are read-only but still show their stored text.
			txtCustomField1.Properties.ReadOnly=!SysCfg.m_bUseField1;
			txtCustomField2.Properties.ReadOnly=!SysCfg.m_bUseField2;
			txtCustomField3.Properties.ReadOnly=!SysCfg.m_bUseField3;
			txtCustomField4.Properties.ReadOnly=!SysCfg.m_bUseField4;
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
			// Button 0 generates a goods number here instead of opening the extra barcode editor.
			if(e.Button.Index==0)
			{
				CreateGoodsNo();
				return;
			}
			if(dlgMultiCode.Show(txtName.Text.Trim(), txtBarcode.Text.Trim(), m_strMultiCode))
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
				OnBarcodeExtraButton();
				return;
			}
			// The generated barcode is kept in m_strNewBarcode as well as shown, and
			// RefreshCodeState runs after the text changes.
			m_strNewBarcode=CreateBarcode(GetBarcodePrefix(), GetNextBarcodeNo());
			txtBarcode.Text=m_strNewBarcode;
			RefreshCodeState();
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		void txtGoodsNo_ButtonClick(
object sender,
DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e
)
		{
			if(e.Button.Index!=0)
			{
				OnGoodsNoExtraButton();
				return;
			}
			// An existing goods record keeps its number; a new one is generated only for a new
			// entry.
			if(!m_bIsEdit)
			{
				CreateGoodsNo();
			}
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		void CreateGoodsNo()
		{
			m_strNewGoodsNo=GetNextGoodsNo().ToString();
			txtGoodsNo.Text=m_strNewGoodsNo;
			RefreshCodeState();
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		void txtBarcode_Leave(
object sender,
System.EventArgs e
)
		{
			// Barcode lookup only applies to a new entry with an empty goods number and querying
			// enabled; otherwise the typed data is kept.
			if(txtGoodsNo.Text.Trim()!="")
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
			string barcode=txtBarcode.Text.Trim();
			// Drop any goods ID from an earlier lookup so a failed lookup does not leave the form
			// tied to the old record.
			txtName.Tag=null;
			if(barcode=="")
			{
				return;
			}
			eldaVex.Data.Model.GoodsInfo info=GetGoods("", barcode);
			// Fall back to the goods query only when the exact barcode lookup finds nothing; the
			// query is keyed by barcode and may return the goods number of an existing record.
			if(info==null && HasGoodsQueryResult(barcode))
			{
				string goodsNo=QueryGoodsNo(barcode);
				string selectedBarcode=eldaVex.POS.dlgGoodsQuery.m_strSelectedBarcode;
				if(goodsNo!="")
				{
					info=GetGoodsByNo(goodsNo);
					// The record came back by goods number, so its main barcode can differ from
					// the barcode picked in the query; the goods are then flagged as found through
					// an extra barcode.
					if(info.Barcode!=selectedBarcode)
					{
						info.IsMainBarcode=false;
					}
				}
			}
			// Runs for a null result too, which clears the form when SysCfg.m_bClearWhenGoodsIn is
			// set.
			ShowGoodsInfo(info, txtBarcode);
		}
	}
}
