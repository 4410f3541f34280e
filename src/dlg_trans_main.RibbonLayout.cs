/*
 * Builds the main window's ribbon pages, groups and buttons, its status bar, and its tray icon and
 * menu in code, then wires up the load and closing handlers. InitializeComponent creates
 * everything through AddPage, AddGroup, AddButton and AddList, which all go through AddItem to set
 * the caption and id and to wire clicks. Pages and groups appear in the order they are added. The
 * skin and language lists start empty and are filled later by InitRibbon. Everything created with
 * the components container is released in Dispose.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;

namespace eldaVex
{
    /// <summary>
    /// 主窗口的设计器部分：功能区（每个菜单处理函数一项）、状态栏、托盘图标、选项卡式 MDI
    /// </summary>
    public partial class dlg_trans_main : RibbonForm
    {
        private IContainer components;
        private RibbonControl ribbonControl;
        private RibbonStatusBar ribbonStatusBar;
        private ContextMenuStrip trayMenu;

        private BarStaticItem barConnectState;      //连接状态
        private BarStaticItem barOperator;          //操作员
        private BarStaticItem barClock;             //时钟
        private BarListItem barListWarehouse;       //仓库切换
        private BarListItem barListLanguage;        //语言
        private BarListItem barListSkin;            //皮肤
        private BarButtonItem btnReLogin;           //重新登录
        private NotifyIcon notifyIcon;              //托盘
        private ZalneNex.Dev.Utility.TabbedMdiManager tabbedMdiManager;
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
        private System.Windows.Forms.Timer clockTimer;  //时钟定时器

        private static dlg_trans_main m_instance;
        private static NetConnect.Net.NetClient m_netClient;
        private DateTime EoRWn9nOX1r;               //上次试用检查时间
        private int Bo0WniZgLBo;                    //试用剩余天数缓存
        private bool m_bLoaded;                     //已载入
        private DelegateSetConnectState m_setConnectState;
        private bool m_bConnectLost;                //连接丢失
        private Thread m_connectThread;             //连接监控线程
        private int m_nLanguageIndex;               //当前语言序号

        private void InitializeComponent()
        {
            this.components = new Container();
            this.ribbonControl = new RibbonControl();
            this.ribbonStatusBar = new RibbonStatusBar();
            this.defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.ribbonControl.BeginInit();
            this.SuspendLayout();

            // 系统
            RibbonPage page = AddPage("系统");
            RibbonPageGroup group = AddGroup(page, "系统");
            AddButton(group, "修改密码", btnChangePassword_ItemClick);
            AddButton(group, "用户管理", btnUsers_ItemClick);
            AddButton(group, "店铺配置", btnShopConfig_ItemClick);
            this.btnReLogin = AddButton(group, "重新登录", ReLogin_ItemClick);
            AddButton(group, "退出", btnExit_ItemClick);
            group = AddGroup(page, "窗口");
            AddButton(group, "刷新", btnRefresh_ItemClick);
            AddButton(group, "上一窗口", btnPreviousWindow_ItemClick);
            AddButton(group, "下一窗口", btnNextWindow_ItemClick);
            group = AddGroup(page, "数据");
            AddList(group, "初始化", new string[] { "初始化" }, lstInit_ListItemClick);
            AddList(group, "数据处理", new string[] { "数据检查", "初始化" }, DataProcess_ItemClick);
            AddButton(group, "备份还原", btnBackupRestore_ItemClick);
            AddList(group, "导入", new string[] { "导入商品信息", "导入会员信息" }, lstImport_ListItemClick);
            AddButton(group, "操作日志", btnOperationLog_ItemClick);
            AddList(group, "权限", new string[] { "操作日志", "编辑信息" }, barListItemPower_ListItemClick);
            group = AddGroup(page, "设置");
            AddButton(group, "数据库设置", ConfigDatabase_ItemClick);
            AddButton(group, "打印机设置", SetupPrinter_ItemClick);
            AddButton(group, "小票设置", SetupReceipt_ItemClick);
            AddButton(group, "钱箱设置", SetupCashDrawer_ItemClick);
            AddButton(group, "顾客显示屏", SetupDisplay_ItemClick);
            AddButton(group, "常规设置", SetupGeneral_ItemClick);
            AddList(group, "其他设置", new string[] { "新增税率", "客户收款", "销售划卡统计" }, ConfigList_ItemClick);
            AddList(group, "日期格式", new string[] { "yyyy-MM-dd", "yyyy-M-d", "yyyy/MM/dd" }, DateFormatList_ItemClick);
            group = AddGroup(page, "界面");
            this.barListSkin = AddList(group, "皮肤", new string[0], null);
            this.barListLanguage = AddList(group, "语言", new string[0], LanguageList_ItemClick);
            AddButton(group, "翻译", Translate_ItemClick);

            // 商品
            page = AddPage("商品");
            group = AddGroup(page, "商品");
            AddButton(group, "商品浏览", btnBrowseProducts_ItemClick);
            AddButton(group, "商品", btnProducts_ItemClick);
            AddButton(group, "商品列表", GoodsBrowse_ItemClick);
            AddButton(group, "商品分类", Categories_ItemClick);
            AddButton(group, "商品类型管理", btnGoodsTypeManage_ItemClick);
            AddButton(group, "商品查看", TaxList_ItemClick);
            group = AddGroup(page, "基础资料");
            AddButton(group, "品牌设置", btnBrandSetting_ItemClick);
            AddButton(group, "单位设置", btnUnitSetting_ItemClick);
            AddButton(group, "规格设置", btnSpecSetting_ItemClick);
            AddButton(group, "导购员管理", btnGuideManage_ItemClick);
            AddButton(group, "供应商管理", btnSupplierManage_ItemClick);
            AddButton(group, "仓库管理", btnWarehouseManage_ItemClick);
            group = AddGroup(page, "商品设置");
            AddButton(group, "商品积分设置", btnProductPointSet_ItemClick);
            AddList(group, "积分与折扣", new string[] { "商品积分设置", "商品折扣设置" }, lstProductSettings_ListItemClick);
            AddButton(group, "商品折扣设置", btnGoodsDiscount_ItemClick);
            AddButton(group, "商品税率设置", btnGoodsTaxRate_ItemClick);
            AddButton(group, "保质期提醒", btnProductExpire_ItemClick);
            AddButton(group, "商品拆装", btnProductSplit_ItemClick);
            AddButton(group, "条码打印", BarcodePrint_ItemClick);

            // 库存
            page = AddPage("库存");
            group = AddGroup(page, "入库");
            AddButton(group, "商品入库", btnStockIn_ItemClick);
            AddButton(group, "入库", btnGoodsIn_ItemClick);
            AddList(group, "进货", new string[] { "商品入库", "入库统计", "补货入库", "导入商品信息" }, barListItemGoodsIn_ListItemClick);
            AddButton(group, "入库统计", btnStockInStats_ItemClick);
            AddList(group, "补货", new string[] { "商品补货" }, lstReplenish_ListItemClick);
            group = AddGroup(page, "出库");
            AddButton(group, "商品出库", btnStockOut_ItemClick);
            AddButton(group, "出库", btnGoodsOut_ItemClick);
            AddList(group, "零售出库", new string[] { "商品出库", "出库统计" }, barListItemGoodsOut_ListItemClick);
            AddButton(group, "出库统计", btnStockOutStats_ItemClick);
            group = AddGroup(page, "调拔");
            AddButton(group, "商品调拔", GoodsTransfer_ItemClick);
            AddList(group, "调拔", new string[] { "商品调拔", "调拔统计" }, GoodsTransferList_ItemClick);
            group = AddGroup(page, "盘点");
            AddButton(group, "库存盘点", btnStocktaking_ItemClick);
            AddButton(group, "盘点统计", btnStocktakingStats_ItemClick);
            AddButton(group, "库存变动单", btnCheckOutStockList_ItemClick);
            AddButton(group, "库存调整", btnCheckOutStockAlter_ItemClick);

            // 销售
            page = AddPage("销售");
            group = AddGroup(page, "销售");
            AddButton(group, "销售统计", btnSaleStats_ItemClick);
            AddButton(group, "销售明细", btnSaleDetail_ItemClick);
            AddButton(group, "销售分析", btnSaleAnalysis_ItemClick);
            AddList(group, "销售报表", new string[] { "销售分析", "销售分类统计", "销售日月统计", "导购销售统计", "商品销售统计" }, lstSaleReports_ListItemClick);
            AddButton(group, "交班统计", btnShiftStats_ItemClick);
            AddButton(group, "收银台", delegate { 收银台(); });
            AddButton(group, "退货", delegate { 退货(""); });
            // cash in and out of the drawer, and their list (which opens both too)
            AddButton(group, "收银记录", delegate { SysManage.dlgCashierList.ShowDetail(DateTime.MinValue, DateTime.MinValue, eldaVex.Data.DetailQueryType.dqtNone); });
            AddButton(group, "现金存入", delegate { SysManage.dlgCashierIn.Show(0); });
            AddButton(group, "现金取出", delegate { SysManage.dlgCashierOut.ShowWindow(); });
            group = AddGroup(page, "报表");
            AddList(group, "商品与销售", new string[] { "商品查询", "商品销售报表", "销售明细单" }, FormList1_ItemClick);
            AddList(group, "收款与销售", new string[] { "收款", "商品销售报表", "销售明细单" }, FormList2_ItemClick);
            AddButton(group, "库存报表", OpenChildForm1_ItemClick);
            AddButton(group, "当前库存", OpenChildForm2_ItemClick);
            AddButton(group, "商品报表", OpenChildForm3_ItemClick);
            AddButton(group, "客户列表", OpenChildForm4_ItemClick);
            AddButton(group, "销售单", OpenChildForm5_ItemClick);
            AddButton(group, "库存变动", OpenChildForm6_ItemClick);
            AddButton(group, "收款列表", OpenChildForm7_ItemClick);
            AddButton(group, "新增供应商", RunCommandA_ItemClick);
            AddButton(group, "新增客户", RunCommandB_ItemClick);
            AddButton(group, "新增产品", RunCommandC_ItemClick);
            AddButton(group, "新增税率", RunCommandD_ItemClick);
            AddButton(group, "退款列表", btnAction1_ItemClick);
            AddButton(group, "库存变动明细", btnAction2_ItemClick);

            // 会员
            page = AddPage("会员");
            group = AddGroup(page, "会员");
            AddButton(group, "增加会员", btnAddMember_ItemClick);
            AddButton(group, "新会员", AddMember_ItemClick);
            AddList(group, "自助服务", new string[] { "增加会员", "导入会员信息" }, barListItemSelfService_ListItemClick);
            AddButton(group, "会员浏览", btnCustomers_ItemClick);
            AddButton(group, "会员配置", btnMemberConfig_ItemClick);
            AddButton(group, "折扣设置", btnDiscountSet_ItemClick);
            AddButton(group, "生日提醒", BirthdayInform_ItemClick);
            group = AddGroup(page, "账户");
            AddButton(group, "会员充值", btnMemberCharge_ItemClick);
            AddButton(group, "充值统计", btnChargeStats_ItemClick);
            AddButton(group, "积分历史", btnPointHistory_ItemClick);
            AddButton(group, "消费明细", btnConsumeDetail_ItemClick);
            // member consumption by day: nothing else opens it; it joins the window as a tab by itself
            AddButton(group, "会员消费", delegate { new Member.dlgMemberConsume(); });
            AddButton(group, "收支明细", btnInOutDetail_ItemClick);

            // 帮助
            page = AddPage("帮助");
            group = AddGroup(page, "帮助");
            AddButton(group, "欢迎使用", delegate { Welcome(); });
            AddButton(group, "帮助", Help_ItemClick);
            AddButton(group, "关于", About_ItemClick);
            AddButton(group, "版本信息", VersionInfo_ItemClick);
            AddButton(group, "注册认证", ItemClick35);
            AddButton(group, "客户服务", CustomerService_ItemClick);
            AddButton(group, "官方网站", Website_ItemClick);
            AddButton(group, "留言反馈", Feedback_ItemClick);
            AddButton(group, "检查更新", CheckUpdate_ItemClick);

            AddItemLink(this.ribbonControl.Toolbar.ItemLinks, AddItem(new BarButtonItem(), "退出系统", Exit_ItemClick));

            // 状态栏：连接状态、操作员、当前仓库、时钟
            this.barConnectState = (BarStaticItem)AddItem(new BarStaticItem(), "已经连接", null);
            DevExpress.Utils.SuperToolTip superTip = new DevExpress.Utils.SuperToolTip();
            AddToolTipItem(GetSuperToolTipItems(superTip), new DevExpress.Utils.ToolTipItem());
            SetSuperTip(this.barConnectState, superTip);
            this.barOperator = (BarStaticItem)AddItem(new BarStaticItem(), "", null);
            this.barListWarehouse = (BarListItem)AddItem(new BarListItem(), "当前仓库：", null);
            AddListItemClick(this.barListWarehouse, new ListItemClickEventHandler(barListItemWarehouist_ListItemClick));
            SetShowChecks(this.barListWarehouse, true);
            this.barClock = (BarStaticItem)AddItem(new BarStaticItem(), "", null);
            SetLinkAlignment(this.barClock, BarItemLinkAlignment.Right);
            foreach (BarItem item in new BarItem[] { this.barConnectState, this.barOperator, this.barListWarehouse, this.barClock })
                AddItemLink(GetStatusBarItemLinks(this.ribbonStatusBar), item);
            SetStatusBarRibbon(this.ribbonStatusBar, this.ribbonControl);
            SetStatusBar(this.ribbonControl, this.ribbonStatusBar);

            // 托盘图标与菜单
            this.trayMenu = new ContextMenuStrip(this.components);
            this.trayMenu.Items.Add("帮助", null, new EventHandler(TrayHelp_Click));
            this.trayMenu.Items.Add("关于", null, new EventHandler(TrayAbout_Click));
            this.trayMenu.Items.Add("退出", null, new EventHandler(Exit_Click));
            this.notifyIcon = new NotifyIcon(this.components);
            this.notifyIcon.ContextMenuStrip = this.trayMenu;

            this.ClientSize = new Size(1024, 700);
            this.Controls.Add(this.ribbonControl);
            this.Controls.Add(this.ribbonStatusBar);
            this.IsMdiContainer = true;
            this.Ribbon = this.ribbonControl;
            this.StatusBar = this.ribbonStatusBar;
            this.Name = "dlg_trans_main";
            this.Load += new EventHandler(dlg_trans_main_Load);
            this.FormClosing += new FormClosingEventHandler(dlg_trans_main_FormClosing);
            this.ribbonControl.EndInit();
            this.ResumeLayout(false);
        }

        private RibbonPage AddPage(string strText)
        {
            RibbonPage page = new RibbonPage();
            SetPageText(page, strText);
            AddRibbonPages(GetRibbonPages(this.ribbonControl), new RibbonPage[] { page });
            return page;
        }

        private RibbonPageGroup AddGroup(RibbonPage page, string strText)
        {
            RibbonPageGroup group = new RibbonPageGroup();
            SetPageGroupText(group, strText);
            AddPageGroups(GetPageGroups(page), new RibbonPageGroup[] { group });
            return group;
        }

        private BarItem AddItem(BarItem item, string strCaption, ItemClickEventHandler handler)
        {
            SetItemCaption(item, strCaption);
            // This is a post-increment, so the item takes the current MaxItemId and the counter
            // moves on. With MaxItemId at 5, the item gets 5 and the next item gets 6, which keeps
            // ids unique.
            SetItemId(item, this.ribbonControl.MaxItemId++);
            // A null handler leaves ItemClick unwired, as for the status bar items.
            if (handler != null)
                AddItemClick(item, handler);
            AddBarItems(GetRibbonItems(this.ribbonControl), new BarItem[] { item });
            return item;
        }

        private BarButtonItem AddButton(RibbonPageGroup group, string strCaption, ItemClickEventHandler handler)
        {
            BarButtonItem item = (BarButtonItem)AddItem(new BarButtonItem(), strCaption, handler);
            AddItemLink(GetPageGroupItemLinks(group), item);
            return item;
        }

        private BarListItem AddList(RibbonPageGroup group, string strCaption, string[] items, ListItemClickEventHandler handler)
        {
            // A list gets no ItemClick handler and reports choices through ListItemClick instead.
            // A null handler leaves the list inert, as with the skin list.
            BarListItem item = (BarListItem)AddItem(new BarListItem(), strCaption, null);
            AddStringsRange(GetListItemStrings(item), items);
            if (handler != null)
                AddListItemClick(item, handler);
            AddItemLink(GetPageGroupItemLinks(group), item);
            return item;
        }

        /// <summary>
        /// 主菜单：托盘图标的提示文字
        /// </summary>
        private void InitMainMenu()
        {
            this.notifyIcon.Text = SysCfg.AppCaption;
        }

        /// <summary>
        /// 功能区：皮肤与语言列表
        /// </summary>
        private void InitRibbon()
        {
            InitSkins();
            LoadLanguageList();
        }

        /// <summary>
        /// 模态显示对话框
        /// </summary>
        private void showDialog(Form form)
        {
            // The form is not disposed here, so the caller still owns it after it closes. Passing
            // this makes the main window its owner.
            form.ShowDialog(this);
        }

        protected override void Dispose(bool disposing)
        {
            // The tray menu, the tray icon and the look-and-feel were created with components, so
            // they are disposed here. Disposing the NotifyIcon also removes it from the tray.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
