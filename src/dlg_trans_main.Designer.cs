using DevExpress.XtraBars;
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
namespace eldaVex
{

	public partial class dlg_trans_main : DevExpress.XtraBars.Ribbon.RibbonForm
	{

		private void AddMember_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			增加会员();
		}

		private void BarcodePrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			条码打印();
		}

		private void GoodsTransfer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			商品调拔();
		}

		private void GoodsTransferList_ItemClick(object sender, DevExpress.XtraBars.ListItemClickEventArgs e)
		{
			if (e.Index == 0) {
				商品调拔();
			} else if (e.Index == 1) {
				调拔统计();
			}
		}

		private void TaxList_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			TaxList();
		}

		public void TaxList()
		{
			Administraton.dlgCategoryAdd.Show(0, 0);
		}

		private void Categories_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Categories();
		}

		public void Categories()
		{
			Administraton.dlgCategories88.Show();
		}

		private void GoodsBrowse_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			bool[] flags = new bool[1];
			flags[0] = true;
			商品浏览(flags);
		}

		private void Exit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			退出();
		}

		private void OpenChildForm1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			ShowMdiChild(typeof(Report.dlgReportInventory), new object[0]);
		}

		private void OpenChildForm2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			ShowMdiChild(typeof(Report.dlgReportInventoryCurrent), new object[0]);
		}

		private void EmptyItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
		}

		private void RunCommandA_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Basic.dlgSupplier.Show(0);
		}

		private void RunCommandB_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Administraton.dlgCustomerAdd.Show(0);
		}

		private void OpenChildForm3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			ShowMdiChild(typeof(Report.dlgReportProducts), new object[0]);
		}

		private void OpenChildForm4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			ShowMdiChild(typeof(Administraton.dlgCustomerList), new object[0]);
		}

		private void RunCommandC_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Administraton.dlgProductAdd.Show(0, 0);
		}

		private void OpenChildForm5_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			ShowMdiChild(typeof(Administraton.dlgSaleList), new object[0]);
		}

		private void RunCommandD_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Administraton.dlgTaxAdd.Show(0);
		}

		private void ConfigList_ItemClick(object sender, DevExpress.XtraBars.ListItemClickEventArgs e)
		{
			switch (e.Index) {
				case 0:
					Administraton.dlgTaxAdd.Show(0);
					break;
				case 1:
					Register.dlgCustomerPayments.Show(0);
					break;
				default:
					ShowMdiChild(typeof(Administraton.dlgSalePayments), new object[0]);
					break;
			}
		}

		private void OpenChildForm6_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			ShowMdiChild(typeof(Register.dlgStockMovementList), new object[0]);
		}

		private void OpenChildForm7_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			ShowMdiChild(typeof(Register.dlgPaymentList), new object[0]);
		}

		private void SetupPrinter_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			global::eldaVex.Setup.dlgSetupPrinter dialog = new global::eldaVex.Setup.dlgSetupPrinter();
			showDialog(dialog);
		}

		private void FormList1_ItemClick(object sender, DevExpress.XtraBars.ListItemClickEventArgs e)
		{
			switch (e.Index) {
				case 0:
					ShowMdiChild(typeof(Report.dlgGoodsView), new object[0]);
					break;
				case 1:
					ShowMdiChild(typeof(Report.dlgReportSalesProduct), new object[0]);
					break;
				case 2:
					ShowMdiChild(typeof(Administraton.dlgSaleDetail), new object[0]);
					break;
			}
		}

		private void FormList2_ItemClick(object sender, DevExpress.XtraBars.ListItemClickEventArgs e)
		{
			switch (e.Index) {
				case 0:
					Register.dlgSale.Show(0);
					break;
				case 1:
					ShowMdiChild(typeof(Report.dlgReportSalesProduct), new object[0]);
					break;
				case 2:
					ShowMdiChild(typeof(Administraton.dlgSaleDetail), new object[0]);
					break;
			}
		}

		private void SetupReceipt_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			showDialog(new global::eldaVex.Setup.dlgSetupReceipt());
		}

		private void SetupCashDrawer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			showDialog(new global::eldaVex.Setup.dlgSetupCashDrawer());
		}

		private void ConfigDatabase_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			showDialog(new global::eldaVex.SysManage.dlgConfigDatabase());
		}

		private void SetupDisplay_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			SysManage.dlgDisplayTest.Show();
		}

		private void SetupGeneral_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			showDialog(new global::eldaVex.SysManage.dlgConfig());
		}

		private void DataProcess_ItemClick(object sender, DevExpress.XtraBars.ListItemClickEventArgs e)
		{
			switch (e.Index) {
				case 0:
					DataCheck();
					break;
				case 1:
					Init();
					break;
			}
		}

		private void LoadLanguageList()
		{
			if (!TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.o05CMDfjjOW(2308)) {
				return;
			}

			barListLanguage.Strings.Clear();
			barListLanguage.Strings.Add(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(271688));
			int index = 0;
			foreach (ZalneNex.Utility.KeyValuePairEx<string, string> file in global::eldaVex.Translate.TranslateBase.Instance.TranslateFiles) {
				barListLanguage.Strings.Add(file.Value);
				index++;
				if (file.Key == global::eldaVex.Translate.TranslateBase.Instance.DefaultLanguageFile) {
					barListLanguage.ItemIndex = index;
				}
			}

			barListLanguage.Strings.Add(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(271724));
			if (barListLanguage.ItemIndex < 0) {
				barListLanguage.ItemIndex = 0;
			}

			m_nLanguageIndex = barListLanguage.ItemIndex;
		}

		private void LanguageList_ItemClick(object sender, DevExpress.XtraBars.ListItemClickEventArgs e)
		{
			DevExpress.XtraBars.BarListItem listItem = sender as global::DevExpress.XtraBars.BarListItem;
			if (listItem.Strings.Count <= 2) {
				listItem.ItemIndex = 0;
			}

			if (listItem.ItemIndex == -1) {
				listItem.ItemIndex = 0;
			}

			if (e.Index == listItem.Strings.Count - 1) {
				listItem.ItemIndex = m_nLanguageIndex;
				showDialog(new global::eldaVex.Translate.dlg_trans_translate());
			}
		}

		private void Translate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			showDialog(new global::eldaVex.Translate.dlg_trans_translate());
		}

		internal static void DisposeObject(object target)
		{
			((IDisposable)target).Dispose();
		}

		internal static void DisposeForm(object form, bool disposing)
		{
			((dlg_trans_main)form).Dispose(disposing);
		}

		internal static bool AlwaysTrue()
		{
			return true;
		}

		internal static bool AlwaysFalse()
		{
			return false;
		}

		internal static Type GetTypeFromHandle(RuntimeTypeHandle handle)
		{
			return Type.GetTypeFromHandle(handle);
		}

		internal static void BeginInitObject(object target)
		{
			((System.ComponentModel.ISupportInitialize)target).BeginInit();
		}

		internal static void SuspendControlLayout(object control)
		{
			((System.Windows.Forms.Control)control).SuspendLayout();
		}

		internal static void SuspendFormLayout(object form)
		{
			((XtraForm)form).SuspendLayout();
		}

		internal static object GetStatusBarItemLinks(object statusBar)
		{
			return ((DevExpress.XtraBars.Ribbon.RibbonStatusBar)statusBar).ItemLinks;
		}

		internal static object AddItemLinkWithGroup(object links, object item, bool beginGroup)
		{
			return ((DevExpress.XtraBars.BarItemLinkCollection)links).Add((BarItem)item, beginGroup);
		}

		internal static object AddItemLink(object links, object item)
		{
			return ((DevExpress.XtraBars.BarItemLinkCollection)links).Add((BarItem)item);
		}

		internal static void SetControlLocation(object control, Point location)
		{
			((System.Windows.Forms.Control)control).Location = location;
		}

		internal static void SetControlName(object control, object name)
		{
			((System.Windows.Forms.Control)control).Name = (string)name;
		}

		internal static void SetStatusBarRibbon(object statusBar, object ribbon)
		{
			((DevExpress.XtraBars.Ribbon.RibbonStatusBar)statusBar).Ribbon = (DevExpress.XtraBars.Ribbon.RibbonControl)ribbon;
		}

		internal static void SetControlSize(object control, Size size)
		{
			((System.Windows.Forms.Control)control).Size = size;
		}

		internal static void SetItemCaption(object item, object caption)
		{
			((BarItem)item).Caption = (string)caption;
		}

		internal static object GetResourceImage()
		{
			return global::eldaVex.Properties.Resources.RPsApnQsaE();
		}

		internal static void SetItemGlyph(object item, object glyph)
		{
			((BarItem)item).Glyph = (System.Drawing.Image)glyph;
		}

		internal static void SetItemId(object item, int id)
		{
			((BarItem)item).Id = id;
		}

		internal static void SetItemName(object item, object name)
		{
			((BarItem)item).Name = (string)name;
		}

		internal static void SetItemRibbonStyle(object item, DevExpress.XtraBars.Ribbon.RibbonItemStyles style)
		{
			((BarItem)item).RibbonStyle = style;
		}

		internal static object GetListItemStrings(object listItem)
		{
			return ((BarListItem)listItem).Strings;
		}

		internal static void AddStringsRange(object strings, object values)
		{
			((DevExpress.XtraBars.Strings)strings).AddRange((object[])values);
		}

		internal static void SetToolTipText(object toolTipItem, object text)
		{
			((DevExpress.Utils.ToolTipItem)toolTipItem).Text = (string)text;
		}

		internal static object GetSuperToolTipItems(object superToolTip)
		{
			return ((DevExpress.Utils.SuperToolTip)superToolTip).Items;
		}

		internal static int AddToolTipItem(object items, object toolTipItem)
		{
			return ((DevExpress.Utils.ToolTipItemCollection)items).Add((DevExpress.Utils.BaseToolTipItem)toolTipItem);
		}
	}
}
