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
			if (Brr0d3EwAk0vr8HiTUfF(e) == 0) {
				商品调拔();
			} else if (Brr0d3EwAk0vr8HiTUfF(e) == 1) {
				调拔统计();
			}
		}

		private void TaxList_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			TaxList();
		}

		public void TaxList()
		{
			ShowMdiChild(GetTypeFromHandle(ResolveTypeHandle(33554464)), new object[0]);
		}

		private void Categories_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Categories();
		}

		public void Categories()
		{
			FywbEJEwGsRWavhQDRnC();
		}

		private void GoodsBrowse_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			bool[] flags = new bool[1];
			flags[0] = true;
			商品浏览(flags);
		}

		private void Exit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			kWOTQ7EwPPGjvtHD3wN2(this);
		}

		private void OpenChildForm1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			ShowMdiChild(GetTypeFromHandle(ResolveTypeHandle(33554762)), new object[0]);
		}

		private void OpenChildForm2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			ShowMdiChild(GetTypeFromHandle(ResolveTypeHandle(33554575)), new object[0]);
		}

		private void EmptyItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
		}

		private void RunCommandA_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			OZFxgyE6qGCTUyXOLg6k(0);
		}

		private void RunCommandB_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Y7G7FME6FXOL0S5b1D1d(0);
		}

		private void OpenChildForm3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			ShowMdiChild(GetTypeFromHandle(ResolveTypeHandle(33554512)), new object[0]);
		}

		private void OpenChildForm4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			ShowMdiChild(GetTypeFromHandle(ResolveTypeHandle(33554638)), new object[0]);
		}

		private void RunCommandC_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			m7fTTmE6Ni6CAb59WhRq(0);
		}

		private void OpenChildForm5_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			ShowMdiChild(GetTypeFromHandle(ResolveTypeHandle(33554694)), new object[0]);
		}

		private void RunCommandD_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			C8idyoE6kReyJTgJE7k5(0);
		}

		private void ConfigList_ItemClick(object sender, DevExpress.XtraBars.ListItemClickEventArgs e)
		{
			switch (Brr0d3EwAk0vr8HiTUfF(e)) {
				case 0:
					C8idyoE6kReyJTgJE7k5(0);
					break;
				case 1:
					yFs6SmE6HZEMUq5d1Ob1(0);
					break;
				default:
					ShowMdiChild(GetTypeFromHandle(ResolveTypeHandle(33554535)), new object[0]);
					break;
			}
		}

		private void OpenChildForm6_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			ShowMdiChild(GetTypeFromHandle(ResolveTypeHandle(33554490)), new object[0]);
		}

		private void OpenChildForm7_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			ShowMdiChild(GetTypeFromHandle(ResolveTypeHandle(33554508)), new object[0]);
		}

		private void SetupPrinter_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			global::eldaVex.Setup.dlgSetupPrinter dialog = new global::eldaVex.Setup.dlgSetupPrinter();
			K5YQCbEMrdAo99Nti2Jr(dialog);
		}

		private void FormList1_ItemClick(object sender, DevExpress.XtraBars.ListItemClickEventArgs e)
		{
			switch (Brr0d3EwAk0vr8HiTUfF(e)) {
				case 0:
					ShowMdiChild(GetTypeFromHandle(ResolveTypeHandle(33554459)), new object[0]);
					break;
				case 1:
					ShowMdiChild(GetTypeFromHandle(ResolveTypeHandle(33554734)), new object[0]);
					break;
				case 2:
					ShowMdiChild(GetTypeFromHandle(ResolveTypeHandle(33554538)), new object[0]);
					break;
			}
		}

		private void FormList2_ItemClick(object sender, DevExpress.XtraBars.ListItemClickEventArgs e)
		{
			switch (Brr0d3EwAk0vr8HiTUfF(e)) {
				case 0:
					ShowMdiChild(GetTypeFromHandle(ResolveTypeHandle(33554483)), new object[0]);
					break;
				case 1:
					ShowMdiChild(GetTypeFromHandle(ResolveTypeHandle(33554734)), new object[0]);
					break;
				case 2:
					ShowMdiChild(GetTypeFromHandle(ResolveTypeHandle(33554538)), new object[0]);
					break;
			}
		}

		private void SetupReceipt_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			gTcXYME6ZZ6YTLsZGQvP(new global::eldaVex.Setup.dlgSetupReceipt());
		}

		private void SetupCashDrawer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			gTcXYME6ZZ6YTLsZGQvP(new global::eldaVex.Setup.dlgSetupCashDrawer());
		}

		private void ConfigDatabase_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			gTcXYME6ZZ6YTLsZGQvP(new global::eldaVex.SysManage.dlgConfigDatabase());
		}

		private void SetupDisplay_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			gTcXYME6ZZ6YTLsZGQvP(new global::eldaVex.Setup.dlgSetupDisplay());
		}

		private void SetupGeneral_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			gTcXYME6ZZ6YTLsZGQvP(new global::eldaVex.Setup.dlgGeneral());
		}

		private void DataProcess_ItemClick(object sender, DevExpress.XtraBars.ListItemClickEventArgs e)
		{
			switch (Brr0d3EwAk0vr8HiTUfF(e)) {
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

			PpmG9NE60u9miwAJAnr9(GetListItemStrings(qNbWnBQQrV2));
			tmoyJ7EwktYcXkecm1Zk(GetListItemStrings(qNbWnBQQrV2), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(271688));
			int index = 0;
			foreach (ZalneNex.Utility.KeyValuePairEx<string, string> file in ((global::eldaVex.Translate.TranslateBase)paAMf8ESYjevjvMeIeeg()).TranslateFiles) {
				tmoyJ7EwktYcXkecm1Zk(GetListItemStrings(qNbWnBQQrV2), file.Value);
				index++;
				if (YsMOVjEwDkwaMy0xC7mk(file.Key, UCkio3E6arp1gKaYspqt(paAMf8ESYjevjvMeIeeg()))) {
					G0ZKy3Ew7RF1fPXvuqND(qNbWnBQQrV2, index);
				}
			}

			tmoyJ7EwktYcXkecm1Zk(GetListItemStrings(qNbWnBQQrV2), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(271724));
			if (FdJIFSE6xihXabOIISc9(qNbWnBQQrV2) < 0) {
				G0ZKy3Ew7RF1fPXvuqND(qNbWnBQQrV2, 0);
			}

			GfLWn3dEUwe = FdJIFSE6xihXabOIISc9(qNbWnBQQrV2);
		}

		private void LanguageList_ItemClick(object sender, DevExpress.XtraBars.ListItemClickEventArgs e)
		{
			DevExpress.XtraBars.BarListItem listItem = sender as global::DevExpress.XtraBars.BarListItem;
			if (aJVkhhEwanpuOnmXw0Ms(GetListItemStrings(listItem)) <= 2) {
				G0ZKy3Ew7RF1fPXvuqND(listItem, 0);
			}

			if (FdJIFSE6xihXabOIISc9(listItem) == -1) {
				G0ZKy3Ew7RF1fPXvuqND(listItem, 0);
			}

			if (Brr0d3EwAk0vr8HiTUfF(e) == aJVkhhEwanpuOnmXw0Ms(GetListItemStrings(listItem)) - 1) {
				G0ZKy3Ew7RF1fPXvuqND(listItem, GfLWn3dEUwe);
				gTcXYME6ZZ6YTLsZGQvP(new global::eldaVex.Translate.dlg_trans_translate());
			}
		}

		private void Translate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			gTcXYME6ZZ6YTLsZGQvP(new global::eldaVex.Translate.dlg_trans_translate());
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

		internal static RuntimeTypeHandle ResolveTypeHandle(int token)
		{
			return i8I4HXUTk4kJhifvnp.IPBXDAYF5i2FDmTbrE.adOytOLG4tl2e(token);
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
