/*
 * Maps each HelpType value to a page inside the compiled help file, and opens that page for forms,
 * controls and menu items. A single shared instance, built on first use of Instance, fills the
 * HelpType table in its constructor. SetHelp, Add or AddClick then record an object against its
 * page in a second table and hook its F1 HelpRequested or Click event. The matching handler later
 * looks up the sender in that table and calls Help.ShowHelp. ShowHelp skips registration and opens
 * a page straight from the HelpType table.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZalneNex.Utility
{
    public class HelpManager
    {
        /// <summary>
        /// Single instance, created lazily; every caller of Instance shares this object and
        /// therefore both tables.
        /// </summary>
        private static HelpManager mInstance;
        /// <summary>
        /// Help file name, used both as the file to open and as the prefix of every topic string.
        /// </summary>
        private string mfilename;
        /// <summary>
        /// HelpType to page path inside the help file; filled once in the constructor and only read
        /// afterwards.
        /// </summary>
        private Dictionary<HelpType, string> mDicHelp;
        /// <summary>
        /// Registered object to page path, copied from mDicHelp at registration. The handlers find
        /// the page by looking up the sender here, so an object that was never registered opens
        /// nothing.
        /// </summary>
        private Dictionary<object, string> mDic;
        private string mHelpText;

        public static HelpManager Instance
        {
            get
            {
                // The instance is built on the first access; every later read returns that same
                // object.
                if (mInstance == null)
                {
                    mInstance = new HelpManager();
                }
                return mInstance;
            }
        }

        /// <summary>
        /// Protected, so outside code reaches the object only through Instance or from a subclass.
        /// </summary>
        protected HelpManager()
        {
            #region 帮助文档
            mfilename = "eldavex.chm";
            mDicHelp = new Dictionary<HelpType, string>();
            mDic = new Dictionary<object, string>();
            mHelpText = "";
            // Each HelpType may appear only once, because Dictionary.Add throws ArgumentException
            // on a repeated key. Several types share one page: 仓库管理 and 仓库增加 both go to
            // warehouse/warehouse.html, and a #fragment such as #s01 selects a section of a page.
            mDicHelp.Add(HelpType.用户管理, "user/user.html");
            mDicHelp.Add(HelpType.库存盘点, "InventoryCounts/InventoryCounts.html");
            mDicHelp.Add(HelpType.会员折扣设置, "memberdiscsetup/memberdiscsetup.html");
            mDicHelp.Add(HelpType.商品积分设置, "productintsetup/productintsetup.html");
            mDicHelp.Add(HelpType.调拔统计, "productchangereport/productchangereport.html");
            mDicHelp.Add(HelpType.单位设置, "unitset/unitset.html");
            mDicHelp.Add(HelpType.品牌设置,"brandsetup/brandsetup.html");
            mDicHelp.Add(HelpType.仓库管理, "warehouse/warehouse.html");
            mDicHelp.Add(HelpType.仓库增加, "warehouse/warehouse.html");
            mDicHelp.Add(HelpType.供应商管理, "provider/provider.html");
            mDicHelp.Add(HelpType.供应商增加, "provider/provider.html");
            mDicHelp.Add(HelpType.会员增加, "member/memberinfo.html");
            mDicHelp.Add(HelpType.会员查询, "member/member.html");
            mDicHelp.Add(HelpType.导入会员信息, "member/memberfileimport.html");
            mDicHelp.Add(HelpType.会员信息, "member/memberinfo.html#s01");
            mDicHelp.Add(HelpType.会员积分历史, "member/memberinfo.html#s08");
            mDicHelp.Add(HelpType.会员收支明细, "member/memberinfo.html#s09");
            mDicHelp.Add(HelpType.会员充值, "member/memberinfo.html#s02");
            mDicHelp.Add(HelpType.会员消费明细, "member/memberinfo.html#s10");
            mDicHelp.Add(HelpType.会员充值统计, "membership_recharge_statistics/membership_recharge_statistics.html");
            mDicHelp.Add(HelpType.会员配置, "memberconfig/memberconfig.html");
            mDicHelp.Add(HelpType.会员生日提醒, "memberbirthday/memberbirthday.html");
            mDicHelp.Add(HelpType.技术支持, "technical_support/technical_support.html");
            mDicHelp.Add(HelpType.检测更新, "checkupdate/checkupdate.html");
            mDicHelp.Add(HelpType.备份还原_备份, "database/database.html#s03");
            mDicHelp.Add(HelpType.备份还原_还原, "database/database.html#s04");
            mDicHelp.Add(HelpType.备份还原_升级, "database/database.html#s02");
            mDicHelp.Add(HelpType.数据库初始化, "database/database.html#s01");
            mDicHelp.Add(HelpType.销售明细, "salelist/salelist.html");
            // An empty path leaves the topic string as the bare file name, so these types open the
            // help file without naming a page.
            mDicHelp.Add(HelpType.销售明细查询, "");
            mDicHelp.Add(HelpType.销售分析, "salelist/salelist.html");
            mDicHelp.Add(HelpType.SetupPrinter, "setup/setup.html#s02");
            mDicHelp.Add(HelpType.SetupCashDrawer, "setup/setup.html#s03");
            mDicHelp.Add(HelpType.SetupDisplay, "setup/setup.html#s04");
            mDicHelp.Add(HelpType.SetupReceipt, "setup/setup.html#s05");
            mDicHelp.Add(HelpType.PaymentList, "setup/setup.html#s06");
            mDicHelp.Add(HelpType.收银台, "cashier/cashier.html");
            mDicHelp.Add(HelpType.前台设置, "");
            mDicHelp.Add(HelpType.注册认证, "registration/registration.html");
            mDicHelp.Add(HelpType.商品浏览查询, "productinfo/productinfo.html");
            mDicHelp.Add(HelpType.商品浏览, "productinfo/productinfo.html");
            mDicHelp.Add(HelpType.商品增加, "productinfo/productinfo.html");
            mDicHelp.Add(HelpType.商品类型, "producttype/producttype.html");
            mDicHelp.Add(HelpType.商品条码设置, "barcodesize/barcodesize.html");
            mDicHelp.Add(HelpType.条码打印, "");
            mDicHelp.Add(HelpType.规格设置, "norms/norms.html");
            mDicHelp.Add(HelpType.添加商品图片, "productimage/productimage.html");
            mDicHelp.Add(HelpType.导入商品信息, "productimport/productimport.html");
            mDicHelp.Add(HelpType.商品拆装, "");
            mDicHelp.Add(HelpType.商品编号设置, "productcode/productcode.html");
            mDicHelp.Add(HelpType.税率设置, "cess/cess.html");
            mDicHelp.Add(HelpType.参数配置, "config/config.html");
            mDicHelp.Add(HelpType.自定义字段, "custom_fields/custom_fields.html");
            mDicHelp.Add(HelpType.商品折扣设置, "productdiscsetup/productdiscsetup.html");
            mDicHelp.Add(HelpType.销售统计, "salestatistics/salestatistics.html");
            mDicHelp.Add(HelpType.销售日月统计, "ByDayMonth/ByDayMonth.html");
            mDicHelp.Add(HelpType.商品销售统计, "productsalestatistics/productsalestatistics.html");
            mDicHelp.Add(HelpType.保质期提醒, "expirationdate/expirationdate.html#s01");
            mDicHelp.Add(HelpType.商品入库, "storagemovement/storagemovement.html");
            mDicHelp.Add(HelpType.商品出库, "storagemovement/storagemovement.html");
            mDicHelp.Add(HelpType.商品补货, "stockmovement/stockmovement.html");
            mDicHelp.Add(HelpType.商品调拔, "goods_movement/goods_movement.html");
            mDicHelp.Add(HelpType.销售退货, "salereturn/salereturn.html");
            mDicHelp.Add(HelpType.调整库存, "stockadjust/stockadjust.html");
            mDicHelp.Add(HelpType.入库统计, "outingstatistics/outingstatistics.html#form3");
            mDicHelp.Add(HelpType.出库统计, "outingstatistics/outingstatistics.html#form4");
            mDicHelp.Add(HelpType.销售分类统计, "salesclassificationstatistics/salesclassificationstatistics.html");
            mDicHelp.Add(HelpType.联合结账, "jointcheckout/jointcheckout.html");
            mDicHelp.Add(HelpType.交班统计, "upgrade/upgrade.html");
            mDicHelp.Add(HelpType.交班结算, "Settlement_finance/Settlement_finance.html");
            mDicHelp.Add(HelpType.导购销售统计, "guide_sales_statistics/guide_sales_statistics.html");
            mDicHelp.Add(HelpType.盘点统计, "inventorystatistics/inventorystatistics.html");
            mDicHelp.Add(HelpType.密码保护, "password_protection/password_protection.html");
            mDicHelp.Add(HelpType.找回密码, "password_protection/password_protection.html#s01");
            mDicHelp.Add(HelpType.修改密码, "password_protection/password_protection.html#s02");
            mDicHelp.Add(HelpType.功能简介, "introduce/front.html");
            mDicHelp.Add(HelpType.欢迎使用, "welcome/welcome.html");
            mDicHelp.Add(HelpType.登录, "welcome/welcome.html#login");
            mDicHelp.Add(HelpType.如何购买, "HowToBuy/HowToBuy.html");
            mDicHelp.Add(HelpType.CashPayment, "setup/cashpayment.html");
            mDicHelp.Add(HelpType.CustomerPayment, "setup/customerpayment.html");
            mDicHelp.Add(HelpType.StockMovement, "stockmovement/stockmovement.html");
            mDicHelp.Add(HelpType.参数配置_自定义语言, "language/language.html");
            mDicHelp.Add(HelpType.导购员管理, "guider/guider.html");
            mDicHelp.Add(HelpType.其他功能, "");
            mDicHelp.Add(HelpType.快捷键, "hotkeys/hotkeys.html");
            #endregion 帮助文档
        }

        /// <summary>
        /// Registers a control for F1 help. A second call for the same object does nothing, so the
        /// first HelpType given wins and the handler is never attached twice. The mDicHelp lookup
        /// throws KeyNotFoundException for a HelpType missing from the table, before anything is
        /// recorded.
        /// </summary>
        public void Add(object obj, HelpType htType)
        {
            if (mDic.ContainsKey(obj))
            {
            }
            else
            {
                // The object is recorded before the handler is hooked. The handler is attached
                // through a cast to Control, so callers pass a Control here.
                mDic.Add(obj, mDicHelp[htType]);
                (obj as Control).HelpRequested += OnHelpRequested;
            }
        }
        /// <summary>
        /// Registers an object so that clicking it opens its page. It follows the same
        /// first-registration-wins rule and the same KeyNotFoundException behaviour as Add.
        /// </summary>
        public void AddClick(object obj, HelpType htType)
        {
            if (mDic.ContainsKey(obj))
            {
            }
            else
            {
                mDic.Add(obj, mDicHelp[htType]);

                // Controls and ToolStripItems have separate Click events, so each is hooked
                // through its own type. Any other object is still recorded in mDic but gets no
                // handler.
                if (obj is Control)
                {
                    (obj as Control).Click += OnHelpClick;
                }
                else if (obj is ToolStripItem)
                {
                    (obj as ToolStripItem).Click += OnHelpClick;
                }
            }
        }
        /// <summary>
        /// 窗体按 F1 打开帮助页（同 Add），按钮、菜单等点击时打开（同 AddClick）。
        /// </summary>
        public void SetHelp(object obj, HelpType htType)
        {
            // A Form is also a Control, so without this check AddClick would hook its Click event
            // instead of F1 handling.
            if (obj is Form)
                Add(obj, htType);
            else
                AddClick(obj, htType);
        }

        /// <summary>
        /// Click handler shared by every object registered through AddClick. Here e is the clicked
        /// object and serves as the key into mDic.
        /// </summary>
        private void OnHelpClick(object e, EventArgs f)
        {
            if (mDic.ContainsKey(e))
            {
                // Topic string is the file name followed by the page, e.g. "eldavex.chm" +
                // "user/user.html" gives "eldavex.chmuser/user.html".
                string szPath = String.Format("{0}{1}", mfilename, mDic[e]);
                // A Control is passed as the parent of the help window. A ToolStripItem is not a
                // Control, so it gets a null parent.
                if (e is Control)
                {
                    Help.ShowHelp(e as Control, mfilename, szPath);
                }
                else
                {
                    Help.ShowHelp(null, mfilename, szPath);
                }
            }
        }

        /// <summary>
        /// Opens a page straight from the HelpType table, with no registration needed. For example,
        /// HelpType.会员信息 gives the topic eldavex.chmmember/memberinfo.html#s01. A HelpType missing
        /// from the table throws KeyNotFoundException.
        /// </summary>
        public void ShowHelp(Control sender, HelpType htType)
        {
            string szPath = String.Format("{0}{1}", mfilename, mDicHelp[htType]);
            Help.ShowHelp(sender, mfilename, szPath);
        }

        /// <summary>
        /// F1 handler hooked by Add. It builds the topic the same way as OnHelpClick and always
        /// passes the sender as the parent.
        /// </summary>
        private void OnHelpRequested(object e, HelpEventArgs f)
        {
            if (mDic.ContainsKey(e))
            {
                string szPath = String.Format("{0}{1}", mfilename, mDic[e]);
                Help.ShowHelp(e as Control, mfilename, szPath);
            }
        }
    }
}
