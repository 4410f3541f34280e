/*
 * Sets up the ribbon form's skin picker, clock and command handlers. InitSkins registers the bonus
 * skins, fills barListSkin with every installed skin name plus an extra "Office 2010 Silver"
 * entry, then restores the skin index saved in the ini file; picking a skin applies it and saves
 * the new index, so the stored value is a list position rather than a name. StartClock ticks once
 * a second to write the date and time into barClock, and may show a web notice. The remaining
 * handlers route ribbon buttons and list items to the form's feature methods, and move between MDI
 * child windows.
 */
using System;
using System.Runtime.CompilerServices;

namespace eldaVex
{
	public partial class dlg_trans_main : DevExpress.XtraBars.Ribbon.RibbonForm
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitSkins()
		{
			DevExpress.UserSkins.BonusSkins.Register();
			DevExpress.Skins.SkinManager.EnableFormSkins();
			DevExpress.Skins.SkinManager.EnableMdiFormSkins();
			// The click handler is attached before the list is filled, and LoadSavedSkin runs only
			// after filling, because it checks the saved index against the final item count.
			this.barListSkin.ListItemClick += new DevExpress.XtraBars.ListItemClickEventHandler(this.SkinList_ListItemClick);
			foreach (DevExpress.Skins.SkinContainer current in DevExpress.Skins.SkinManager.Default.Skins)
			{
				this.barListSkin.Strings.Add(current.SkinName);
			}
			// This extra entry is always last and is the fallback skin; ApplySkin maps it to the
			// "Office 2007 Silver" skin name.
			this.barListSkin.Strings.Add("Office 2010 Silver");
			this.LoadSavedSkin();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void LoadSavedSkin()
		{
			ZalneNex.Utility.Ini ini = new ZalneNex.Utility.Ini();
			// If the key is missing, ReadInt returns -1, which then selects the fallback.
			int index = ini.ReadInt("Style", "SkinIndex", -1);
			// For example, with 30 list entries a saved index of 30 or more is out of range, as is
			// -1, and both resolve to the position of "Office 2010 Silver". IndexOf returns the
			// first match, so an installed skin of the same name would win.
			if (index == -1 || index >= this.barListSkin.Strings.Count)
			{
				index = this.barListSkin.Strings.IndexOf("Office 2010 Silver");
			}
			// Setting ItemIndex only marks the entry in the list; ApplySkin is what changes the
			// look of the form.
			this.barListSkin.ItemIndex = index;
			this.ApplySkin(index);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SkinList_ListItemClick(object sender, DevExpress.XtraBars.ListItemClickEventArgs e)
		{
			this.ApplySkin(e.Index);
			ZalneNex.Utility.Ini ini = new ZalneNex.Utility.Ini();
			// The skin is applied before the index is saved. Adding or removing installed skins
			// shifts the positions, so a saved index can later point at a different skin.
			ini.WriteInt("Style", "SkinIndex", e.Index);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ApplySkin(int index)
		{
			// The list holds objects, so the entry is cast back to the string that InitSkins
			// added.
			string skinName = (string)this.barListSkin.Strings[index];
			if (skinName == "Office 2010 Silver")
			{
				skinName = "Office 2007 Silver";
			}
			// Assigning the name to the default look-and-feel component restyles every skinned
			// form together.
			this.defaultLookAndFeel1.LookAndFeel.SkinName = skinName;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void StartClock()
		{
			// A 1000 ms interval means the caption changes once a second.
			this.clockTimer.Interval = 1000;
			this.clockTimer.Tick += new EventHandler(this.ClockTimer_Tick);
			this.clockTimer.Start();
			// The notice is shown only when SysCfg.EnableTimerWeb is set. Its query string carries
			// the host id, the registered user, the registration id and the local IP, in that
			// order.
			if (SysCfg.EnableTimerWeb)
			{
				string url = string.Format("http://www.mtouchpos.example/notice.aspx?v={0}&u={1}&r={2}&ip={3}", new object[]
				{
					mtouchpos.HostId,
					SysCfg.m_strRegUser,
					SysCfg.m_strRegID,
					mtouchpos.LocalIp
				});
				mtouchpos.ShowWebNotice(40000, url);
			}
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ClockTimer_Tick(object sender, EventArgs e)
		{
			DateTime now = DateTime.Now;
			// The date and time parts follow the current culture. DayOfWeek prints its enum name,
			// such as Monday, whatever the culture.
			string text = string.Format("{0} {1} {2}", now.ToLongDateString(), now.DayOfWeek, now.ToLongTimeString());
			this.barClock.Caption = text;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void StopClock()
		{
			// Only the timer is stopped; the Tick handler stays attached, so calling StartClock
			// again adds a second one.
			this.clockTimer.Stop();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnBrowseProducts_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			商品浏览(new bool[0]);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnStockIn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			商品入库(0, 0);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnCheckOutStockList_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Open forms are refreshed only when the dialog returns true. When it returns false,
			// their data is left as it was.
			if (Register.dlgStockMovement.Show(0))
			{
				RefreshAllForm();
			}
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnCheckOutStockAlter_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if (Basic.dlgAdjustInventory3.Show(0))
			{
				RefreshAllForm();
			}
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnSaleStats_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			销售统计();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnSaleDetail_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			销售明细();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnSaleAnalysis_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			销售分析();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void lstSaleReports_ListItemClick(object sender, DevExpress.XtraBars.ListItemClickEventArgs e)
		{
			int num = e.Index;
			// Positions 0 to 4 each open one report, and position 0 does the same as the
			// sale-analysis button. Any other index does nothing.
			switch (num)
			{
			case 0:
				销售分析();
				break;
			case 1:
				销售分类统计();
				break;
			case 2:
				销售日月统计();
				break;
			case 3:
				导购销售统计();
				break;
			case 4:
				商品销售统计();
				break;
			}
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnStockInStats_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			入库统计();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnStockOut_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			商品出库(0);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnStockOutStats_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			出库统计();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void lstReplenish_ListItemClick(object sender, DevExpress.XtraBars.ListItemClickEventArgs e)
		{
			int num = e.Index;
			// Only the first entry has an action; the other positions are ignored.
			if (num == 0)
			{
				商品补货();
			}
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnShopConfig_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			店铺配置();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnChangePassword_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			修改密码();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnUsers_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Users();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			RefreshActiveForm();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnPreviousWindow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// With no MDI children there is nothing to switch to.
			if (this.MdiChildren.Length == 0)
			{
				return;
			}
			int current = 0;
			// The loop finds the active child's position in MdiChildren. If no child matches,
			// current stays 0.
			for (int i = 0; i < this.MdiChildren.Length; i++)
			{
				if (this.MdiChildren[i] == this.ActiveMdiChild)
				{
					current = i;
				}
			}
			// There is no wraparound. For example, with three children and the active one at 2,
			// child 1 is activated; at position 0, or with no match, nothing happens.
			if (current <= 0)
			{
				return;
			}
			this.MdiChildren[current - 1].Activate();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnNextWindow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if (this.MdiChildren.Length == 0)
			{
				return;
			}
			int current = 0;
			for (int i = 0; i < this.MdiChildren.Length; i++)
			{
				if (this.MdiChildren[i] == this.ActiveMdiChild)
				{
					current = i;
				}
			}
			// There is no wraparound: with three children and the active one at 2, 3 >= 3 returns.
			// If no active child was matched, current is 0, so child 1 is activated when it
			// exists.
			if (current + 1 >= this.MdiChildren.Length)
			{
				return;
			}
			this.MdiChildren[current + 1].Activate();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnProducts_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			商品浏览(new bool[0]);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnAction1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// The child window is chosen by type, and ShowMdiChild does the lookup or creation.
			this.ShowMdiChild(typeof(Register.dlgRefundList));
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnAction2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.ShowMdiChild(typeof(Register.dlgStockMovementDetail));
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// The ribbon exit button and Exit_Click run the same exit routine.
			退出();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Exit_Click(object sender, EventArgs e)
		{
			退出();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void lstImport_ListItemClick(object sender, DevExpress.XtraBars.ListItemClickEventArgs e)
		{
			// Index 0 imports products; every other index imports members, not only index 1.
			if (e.Index == 0)
			{
				导入商品信息();
				return;
			}
			导入会员信息();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void lstInit_ListItemClick(object sender, DevExpress.XtraBars.ListItemClickEventArgs e)
		{
			// Only the first entry starts Init, so clicks on later entries are ignored.
			if (e.Index == 0)
			{
				Init();
			}
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnBackupRestore_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			备份还原();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnOperationLog_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			OperationLog();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnShiftStats_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			交班统计();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnStocktaking_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			库存盘点();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnStocktakingStats_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			盘点统计();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnProductPointSet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			商品积分设置();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnProductSplit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			商品拆装();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void lstProductSettings_ListItemClick(object sender, DevExpress.XtraBars.ListItemClickEventArgs e)
		{
			// Index 0 opens the same point setting as btnProductPointSet; every other index opens
			// the discount setting.
			if (e.Index != 0)
			{
				商品折扣设置();
				return;
			}
			商品积分设置();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnAddMember_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			增加会员();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnCustomers_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Customers();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnMemberConfig_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			会员配置();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnPointHistory_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			积分历史();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnConsumeDetail_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			消费明细();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnInOutDetail_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			收支明细();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnDiscountSet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			折扣设置();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnMemberCharge_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			会员充值();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnChargeStats_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			充值统计();
		}
	}
}
