/*
 * Static helpers for dlg_trans_main that each apply one DevExpress ribbon, bar, editor, WinForms
 * tray or tool-strip setting, or attach one event handler, through a non-inlined call that takes
 * object arguments. Each method casts its object parameters to a concrete type and performs a
 * single member access, so a mismatched argument throws InvalidCastException inside the helper.
 * Collection work is split into pairs: a getter such as GetRibbonItems, GetRibbonPages,
 * GetPageGroups or GetToolStripItems returns the live collection, and the matching Add method
 * takes that result as its target together with an array. Resource getters return values from
 * Properties.Resources or a ResourceManager as object, and the callers cast them for the setters.
 * No fields are kept, so the only required order is to fetch a collection before adding to it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.LookAndFeel;
namespace eldaVex
{
    public partial class dlg_trans_main : RibbonForm
    {
        /// <summary>
        /// Both arguments are cast before assignment: target must be a BarItem or a subclass and
        /// value a DevExpress SuperToolTip. A null value passes the cast and is assigned as null,
        /// while a null target fails at the member access.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSuperTip(object target, object value)
        {
            ((BarItem)target).SuperTip = (DevExpress.Utils.SuperToolTip)value;
        }
        /// <summary>
        /// Adds a subscription rather than replacing one, so calling this twice with the same
        /// delegate attaches it twice. The handler must be an actual ListItemClickEventHandler
        /// instance. A delegate of another type with the same signature fails the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddListItemClick(object target, object handler)
        {
            ((BarListItem)target).ListItemClick += (ListItemClickEventHandler)handler;
        }
        /// <summary>
        /// Follows the same += rule as AddListItemClick, but it works on the base
        /// BarItem.ItemClick, so it accepts any bar item type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddItemClick(object target, object handler)
        {
            ((BarItem)target).ItemClick += (ItemClickEventHandler)handler;
        }
        /// <summary>
        /// Returns the result of a Properties.Resources method typed as object. Nothing here checks
        /// the result's type, so the cast happens in whichever setter receives it, such as
        /// SetLargeGlyph or SetApplicationIcon.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceImage1()
        {
            return Properties.Resources.PhAPoFCV1Y();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceImage2()
        {
            return Properties.Resources.RVGAmpfkeV();
        }
        /// <summary>
        /// Value parameters like this bool, and the enum, Size and int parameters further down, are
        /// typed directly, so only the target is cast. Here the target must be a BarListItem.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetShowChecks(object target, bool value)
        {
            ((BarListItem)target).ShowChecks = value;
        }
        /// <summary>
        /// Casts to BarCustomContainerItem, which is narrower than BarItem, so a plain button item
        /// passed here throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetShowMenuCaption(object target, bool value)
        {
            ((BarCustomContainerItem)target).ShowMenuCaption = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceImage3()
        {
            return Properties.Resources.FOtd28HUgf();
        }
        /// <summary>
        /// Only BarStaticItem has this TextAlignment. StringAlignment is the System.Drawing enum
        /// for text inside the item. It is separate from the link placement that SetLinkAlignment
        /// sets.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextAlignment(object target, StringAlignment value)
        {
            ((BarStaticItem)target).TextAlignment = value;
        }
        /// <summary>
        /// Sets BarItem.Alignment, the BarItemLinkAlignment of the item's links, which is a
        /// different property from a static item's text alignment.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLinkAlignment(object target, BarItemLinkAlignment value)
        {
            ((BarItem)target).Alignment = value;
        }
        /// <summary>
        /// Uses the same ItemClickEventHandler type as AddItemClick, so one handler object can be
        /// passed to both. Each call adds one more subscription.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddItemDoubleClick(object target, object handler)
        {
            ((BarItem)target).ItemDoubleClick += (ItemClickEventHandler)handler;
        }
        /// <summary>
        /// The value is cast to the base type PopupControl, so any derived popup is accepted. A
        /// null value passes the cast and is assigned as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetApplicationButtonDropDownControl(object target, object value)
        {
            ((RibbonControl)target).ApplicationButtonDropDownControl = (PopupControl)value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceImage4()
        {
            return Properties.Resources.S7wASwfBxw();
        }
        /// <summary>
        /// The cast is to Bitmap, not Image. An Image of another kind, such as a Metafile,
        /// therefore throws here, although SetLargeGlyph and SetPageImage would accept it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetApplicationIcon(object target, object value)
        {
            ((RibbonControl)target).ApplicationIcon = (Bitmap)value;
        }
        /// <summary>
        /// Returns the ribbon's live item collection, which serves as the target for AddBarItems.
        /// AddBarItems casts that target to BarItems.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRibbonItems(object target)
        {
            return ((RibbonControl)target).Items;
        }
        /// <summary>
        /// The items argument must be an array. A subclass-typed array such as BarButtonItem[] also
        /// passes the BarItem[] cast through array covariance, but a List of items fails.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddBarItems(object target, object items)
        {
            ((BarItems)target).AddRange((BarItem[])items);
        }
        /// <summary>
        /// The int is assigned unchanged. No comparison with the Ids of items already added is made
        /// here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMaxItemId(object target, int value)
        {
            ((RibbonControl)target).MaxItemId = value;
        }
        /// <summary>
        /// Returns the page-header link collection as object, so the caller must cast it before
        /// adding links.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetPageHeaderItemLinks(object target)
        {
            return ((RibbonControl)target).PageHeaderItemLinks;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRibbonPages(object target)
        {
            return ((RibbonControl)target).Pages;
        }
        /// <summary>
        /// Expects the collection returned by GetRibbonPages as target and a RibbonPage[] as pages,
        /// which AddRange appends in array order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddRibbonPages(object target, object pages)
        {
            ((RibbonPageCollection)target).AddRange((RibbonPage[])pages);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRepositoryItems(object target)
        {
            return ((RibbonControl)target).RepositoryItems;
        }
        /// <summary>
        /// Pairs with GetRepositoryItems. The array must be typed as RepositoryItem[] or a subclass
        /// array.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddRepositoryItems(object target, object items)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItemCollection)target).AddRange((DevExpress.XtraEditors.Repository.RepositoryItem[])items);
        }
        /// <summary>
        /// The page is only cast to RibbonPage. Nothing here checks that it is already in the
        /// ribbon's Pages collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectedPage(object target, object value)
        {
            ((RibbonControl)target).SelectedPage = (RibbonPage)value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStatusBar(object target, object value)
        {
            ((RibbonControl)target).StatusBar = (RibbonStatusBar)value;
        }
        /// <summary>
        /// Quick access toolbar links take two steps: GetToolbar returns the
        /// RibbonQuickAccessToolbar, and that result is the target that GetToolbarItemLinks casts.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetToolbar(object target)
        {
            return ((RibbonControl)target).Toolbar;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetToolbarItemLinks(object target)
        {
            return ((RibbonQuickAccessToolbar)target).ItemLinks;
        }
        /// <summary>
        /// The bottom and right pane helpers both cast the target to ApplicationMenu, so a plain
        /// PopupMenu fails here, although it passes the PopupMenu helpers below.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBottomPaneControlContainer(object target, object value)
        {
            ((ApplicationMenu)target).BottomPaneControlContainer = (PopupControlContainer)value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetPopupMenuItemLinks(object target)
        {
            return ((PopupMenu)target).ItemLinks;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMenuDrawMode(object target, MenuDrawMode value)
        {
            ((PopupMenu)target).MenuDrawMode = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPopupMenuName(object target, object value)
        {
            ((PopupMenu)target).Name = (string)value;
        }
        /// <summary>
        /// The value must be the RibbonControl itself. Passing the form that hosts it fails the
        /// cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPopupMenuRibbon(object target, object value)
        {
            ((PopupMenu)target).Ribbon = (RibbonControl)value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRightPaneControlContainer(object target, object value)
        {
            ((ApplicationMenu)target).RightPaneControlContainer = (PopupControlContainer)value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceImage5()
        {
            return Properties.Resources.tcsv9DVhly();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceImage6()
        {
            return Properties.Resources.o3ZvrkE0P3();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceImage7()
        {
            return Properties.Resources.p5UAIVUU9r();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceImage8()
        {
            return Properties.Resources.d1PP076StK();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceImage9()
        {
            return Properties.Resources.aOqAUrTjgh();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceImage10()
        {
            return Properties.Resources.JEVdiEiJf8();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceImage11()
        {
            return Properties.Resources.kTIv71mNN2();
        }
        /// <summary>
        /// The value must be a BarShortcut object. A boxed System.Windows.Forms.Keys value fails
        /// this cast, because a cast from object does not apply conversion operators.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemShortcut(object target, object value)
        {
            ((BarItem)target).ItemShortcut = (BarShortcut)value;
        }
        /// <summary>
        /// Looks up a resource by name at run time, unlike the fixed getters.
        /// ResourceManager.GetObject returns null when neither the current UI culture nor its
        /// fallbacks have an entry, and the name must be a string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceObject(object manager, object name)
        {
            return ((System.Resources.ResourceManager)manager).GetObject((string)name);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceImage12()
        {
            return Properties.Resources.hMavVanIjS();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceImage13()
        {
            return Properties.Resources.yVWPLv9ukm();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceImage14()
        {
            return Properties.Resources.oWMhiOKpw9();
        }
        /// <summary>
        /// Casts the value to Image, so any Image subclass is accepted, including the Bitmap values
        /// from the resource getters.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLargeGlyph(object target, object value)
        {
            ((BarItem)target).LargeGlyph = (Image)value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPaintStyle(object target, BarItemPaintStyle value)
        {
            ((BarItem)target).PaintStyle = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDescription(object target, object value)
        {
            ((BarItem)target).Description = (string)value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceImage15()
        {
            return Properties.Resources.wvWdbsCweV();
        }
        /// <summary>
        /// Sets only the displayed shortcut text. This is a separate property from the BarShortcut
        /// that SetItemShortcut assigns, so changing one leaves the other as it was.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetShortcutKeyDisplayString(object target, object value)
        {
            ((BarItem)target).ShortcutKeyDisplayString = (string)value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceImage16()
        {
            return Properties.Resources.yJddgIwIFG();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceImage17()
        {
            return Properties.Resources.qd0AosXUXZ();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceImage18()
        {
            return Properties.Resources.SerAcxENcx();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceImage19()
        {
            return Properties.Resources.qHeduFcR6E();
        }
        /// <summary>
        /// Reads a property of Properties.Resources instead of calling a method. The three named
        /// getters further down read properties in the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetAboutImage()
        {
            return Properties.Resources.About;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceImage20()
        {
            return Properties.Resources.WTide5o6mN();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceImage21()
        {
            return Properties.Resources.jGwARvgChw();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceImage22()
        {
            return Properties.Resources.mNnvPoaeDo();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceImage23()
        {
            return Properties.Resources.niOvWsCTdl();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceImage24()
        {
            return Properties.Resources.Errv5bGSqE();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceImage25()
        {
            return Properties.Resources.ryePm2odG7();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetShiftSettlementImage()
        {
            return Properties.Resources.交班结算;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStockTakingImage()
        {
            return Properties.Resources.库存盘点;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetProductPointsSettingImage()
        {
            return Properties.Resources.商品积分设置;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceImage26()
        {
            return Properties.Resources.pB4Ph9W7hZ();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceImage27()
        {
            return Properties.Resources.vbhAG9uXVW();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceImage28()
        {
            return Properties.Resources.adlAHIc3tn();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceImage29()
        {
            return Properties.Resources.j1DdDC7lub();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceImage30()
        {
            return Properties.Resources.jxoAlGXJrg();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceImage31()
        {
            return Properties.Resources.QjMd6qJKX8();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceImage32()
        {
            return Properties.Resources.kf4AwyDdvn();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceImage33()
        {
            return Properties.Resources.xX0va2c6kR();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceImage34()
        {
            return Properties.Resources.vV5PjeSo3O();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceImage35()
        {
            return Properties.Resources.xsIAAeW38t();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceImage36()
        {
            return Properties.Resources.RGtvey3s97();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceImage37()
        {
            return Properties.Resources.FXUvnCYd5H();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceImage38()
        {
            return Properties.Resources.GN9PFefGN2();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetPageGroups(object target)
        {
            return ((RibbonPage)target).Groups;
        }
        /// <summary>
        /// Pairs with GetPageGroups called on a RibbonPage. The groups argument must be a
        /// RibbonPageGroup[] or a subclass array.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddPageGroups(object target, object groups)
        {
            ((RibbonPageGroupCollection)target).AddRange((RibbonPageGroup[])groups);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPageImage(object target, object value)
        {
            ((RibbonPage)target).Image = (Image)value;
        }
        /// <summary>
        /// Name and Text are set by separate helpers. Name identifies the page object, and Text is
        /// the caption shown on its tab. Page groups below follow the same split.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPageName(object target, object value)
        {
            ((RibbonPage)target).Name = (string)value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPageText(object target, object value)
        {
            ((RibbonPage)target).Text = (string)value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetPageGroupItemLinks(object target)
        {
            return ((RibbonPageGroup)target).ItemLinks;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPageGroupName(object target, object value)
        {
            ((RibbonPageGroup)target).Name = (string)value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPageGroupText(object target, object value)
        {
            ((RibbonPageGroup)target).Text = (string)value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceImage39()
        {
            return Properties.Resources.LFEPRBZeVm();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceImage40()
        {
            return Properties.Resources.nPndvUnJVW();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceImage41()
        {
            return Properties.Resources.VL5dtJbX2o();
        }
        /// <summary>
        /// Applies to any RepositoryItem, the base type, whereas GetEditorButtons requires a
        /// RepositoryItemButtonEdit.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoHeight(object target, bool value)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItem)target).AutoHeight = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetEditorButtons(object target)
        {
            return ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)target).Buttons;
        }
        /// <summary>
        /// Takes the collection returned by GetEditorButtons as target. The buttons argument must
        /// be an EditorButton[] array.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddEditorButtons(object target, object buttons)
        {
            ((DevExpress.XtraEditors.Controls.EditorButtonCollection)target).AddRange((DevExpress.XtraEditors.Controls.EditorButton[])buttons);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRepositoryItemName(object target, object value)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItem)target).Name = (string)value;
        }
        /// <summary>
        /// The target must be the ZalneNex.Dev.Utility.TabbedMdiManager type. A plain
        /// XtraTabbedMdiManager fails this cast, even though SetMdiParent accepts it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBackImage(object target, object value)
        {
            ((ZalneNex.Dev.Utility.TabbedMdiManager)target).BackImage = (Image)value;
        }
        /// <summary>
        /// Assigns the parent as a Form. The dlg_trans_main instance qualifies, since RibbonForm
        /// derives from Form.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMdiParent(object target, object value)
        {
            ((DevExpress.XtraTabbedMdi.XtraTabbedMdiManager)target).MdiParent = (Form)value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNotifyContextMenuStrip(object target, object value)
        {
            ((NotifyIcon)target).ContextMenuStrip = (ContextMenuStrip)value;
        }
        /// <summary>
        /// Requires a System.Drawing.Icon. A Bitmap from one of the resource getters fails this
        /// cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNotifyIcon(object target, object value)
        {
            ((NotifyIcon)target).Icon = (Icon)value;
        }
        /// <summary>
        /// The NotifyIcon Text setter throws ArgumentOutOfRangeException when the string is longer
        /// than its limit, so overly long tray text fails at this call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNotifyText(object target, object value)
        {
            ((NotifyIcon)target).Text = (string)value;
        }
        /// <summary>
        /// Casts to ToolStrip, so a ContextMenuStrip, which derives from it, is accepted. Its Items
        /// collection then becomes the target for AddToolStripItems.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetToolStripItems(object target)
        {
            return ((ToolStrip)target).Items;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddToolStripItems(object target, object items)
        {
            ((ToolStripItemCollection)target).AddRange((ToolStripItem[])items);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemName(object target, object value)
        {
            ((ToolStripItem)target).Name = (string)value;
        }
        /// <summary>
        /// Size is a struct parameter, so it is assigned by value without an unboxing cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemSize(object target, Size value)
        {
            ((ToolStripItem)target).Size = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemText(object target, object value)
        {
            ((ToolStripItem)target).Text = (string)value;
        }
        /// <summary>
        /// Click uses the plain EventHandler type, not ItemClickEventHandler, so handlers written
        /// for the bar items cannot be passed here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddToolStripItemClick(object target, object handler)
        {
            ((ToolStripItem)target).Click += (EventHandler)handler;
        }
        /// <summary>
        /// Reads the UserLookAndFeel held by a DefaultLookAndFeel component. That result is the
        /// target that SetSkinName casts.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetLookAndFeel(object target)
        {
            return ((DefaultLookAndFeel)target).LookAndFeel;
        }
        /// <summary>
        /// The skin name is a plain string. Nothing here checks that a skin with that name is
        /// registered.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSkinName(object target, object value)
        {
            ((UserLookAndFeel)target).SkinName = (string)value;
        }
    }
}
