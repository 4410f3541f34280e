/*
 * Gives the dialog's setup code a set of static one-line helpers that take bars, bar items,
 * editors, grids, tool strips and appearance objects as plain object, cast each to its DevExpress
 * or Windows Forms type, and then set one property, return a nested settings object, append an
 * array of children or subscribe an event handler. The getters hand back sub-objects such as bar
 * options, appearances, text options or format info, and the caller passes those into the matching
 * setters, so most settings take two calls. No state is kept, and each call acts only on the
 * objects passed in. Every helper is marked NoInlining, so the JIT keeps each one as a separate
 * call.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
namespace eldaVex.POS
{
    using System.Runtime.CompilerServices;
    using System.Linq.Expressions;
    public partial class dlgPos : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// If e is not a BarManager or f is not a Bar, the cast throws InvalidCastException. A null
        /// e passes the cast and then throws NullReferenceException on the assignment. A null f is
        /// assigned as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetBarManagerStatusBar(object e,object f) {((DevExpress.XtraBars.BarManager)e).StatusBar=(DevExpress.XtraBars.Bar)f;}
        /// <summary>
        /// The (string) cast converts nothing: a non-string f throws InvalidCastException rather
        /// than being turned into text with ToString, and a null f goes through as null. The same
        /// holds for every string setter below.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetBarName(object e,object f) {((DevExpress.XtraBars.Bar)e).BarName=(string)f;}
        /// <summary>
        /// Enum values come in already typed, so only the target object is cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetBarCanDockStyle(object e,DevExpress.XtraBars.BarCanDockStyle f) {((DevExpress.XtraBars.Bar)e).CanDockStyle=f;}
        /// <summary>
        /// DockCol and DockRow are written unchanged, with no range check here. Together with
        /// DockStyle they decide where the bar sits.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetBarDockCol(object e,int f) {((DevExpress.XtraBars.Bar)e).DockCol=f;}
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetBarDockRow(object e,int f) {((DevExpress.XtraBars.Bar)e).DockRow=f;}
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetBarDockStyle(object e,DevExpress.XtraBars.BarDockStyle f) {((DevExpress.XtraBars.Bar)e).DockStyle=f;}
        /// <summary>
        /// Returns the bar's LinksPersistInfo collection as object, for use as the first argument
        /// of AddLinksInfoRange.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static object GetBarLinksPersistInfo(object e) {return ((DevExpress.XtraBars.Bar)e).LinksPersistInfo;}
        /// <summary>
        /// f must be an array that casts to LinkPersistInfo[]. A List or other sequence throws
        /// InvalidCastException. The entries are appended in array order after any already present.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void AddLinksInfoRange(object e,object f) {((DevExpress.XtraBars.LinksInfo)e).AddRange((DevExpress.XtraBars.LinkPersistInfo[])f);}
        /// <summary>
        /// Returns the bar's OptionsBar. The three setters that follow cast their first argument to
        /// BarOptions, so they take this result; passing the Bar itself throws
        /// InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static object GetBarOptions(object e) {return ((DevExpress.XtraBars.Bar)e).OptionsBar;}
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetBarAllowQuickCustomization(object e,bool f) {((DevExpress.XtraBars.BarOptions)e).AllowQuickCustomization=f;}
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetBarDrawDragBorder(object e,bool f) {((DevExpress.XtraBars.BarOptions)e).DrawDragBorder=f;}
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetBarUseWholeRow(object e,bool f) {((DevExpress.XtraBars.BarOptions)e).UseWholeRow=f;}
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetBarText(object e,object f) {((DevExpress.XtraBars.Bar)e).Text=(string)f;}
        /// <summary>
        /// The border style enum comes from the editors' Controls namespace, even though it is
        /// applied to a bar item.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetBarItemBorder(object e,DevExpress.XtraEditors.Controls.BorderStyles f) {((DevExpress.XtraBars.BarItem)e).Border=f;}
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetBarItemCaption(object e,object f) {((DevExpress.XtraBars.BarItem)e).Caption=(string)f;}
        /// <summary>
        /// Returns whatever Resources.sm2PCt7kMx produces, typed only as object. Nothing checks it
        /// here; a wrong type shows up only when SetBarItemGlyph casts it to Image.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static object GetBarItemGlyphImage() {return eldaVex.Properties.Resources.sm2PCt7kMx();}
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetBarItemGlyph(object e,object f) {((DevExpress.XtraBars.BarItem)e).Glyph=(System.Drawing.Image)f;}
        /// <summary>
        /// The Id is written as given, and no uniqueness check is made here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetBarItemId(object e,int f) {((DevExpress.XtraBars.BarItem)e).Id=f;}
        /// <summary>
        /// f must already be a BarShortcut instance; a Keys value or a string fails the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetBarItemShortcut(object e,object f) {((DevExpress.XtraBars.BarItem)e).ItemShortcut=(DevExpress.XtraBars.BarShortcut)f;}
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetBarItemName(object e,object f) {((DevExpress.XtraBars.BarItem)e).Name=(string)f;}
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetBarItemPaintStyle(object e,DevExpress.XtraBars.BarItemPaintStyle f) {((DevExpress.XtraBars.BarItem)e).PaintStyle=f;}
        /// <summary>
        /// The tooltip text is set on the item before it is added through GetSuperToolTipItems and
        /// AddToolTipItem. The finished SuperToolTip is then attached with SetBarItemSuperTip or
        /// SetBaseControlSuperTip.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetToolTipItemText(object e,object f) {((DevExpress.Utils.ToolTipItem)e).Text=(string)f;}
        [MethodImpl(MethodImplOptions.NoInlining)] internal static object GetSuperToolTipItems(object e) {return ((DevExpress.Utils.SuperToolTip)e).Items;}
        /// <summary>
        /// Returns the int that the collection's Add returns. Callers may ignore it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static int AddToolTipItem(object e,object f) {return ((DevExpress.Utils.ToolTipItemCollection)e).Add((DevExpress.Utils.BaseToolTipItem)f);}
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetBarItemSuperTip(object e,object f) {((DevExpress.XtraBars.BarItem)e).SuperTip=(DevExpress.Utils.SuperToolTip)f;}
        /// <summary>
        /// Uses += so each call adds one more subscription: calling it twice with the same handler
        /// runs that handler twice per change. f must be an ItemClickEventHandler, which is the
        /// delegate type CheckedChanged uses here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void AddBarCheckItemCheckedChanged(object e,object f) {((DevExpress.XtraBars.BarCheckItem)e).CheckedChanged+=(DevExpress.XtraBars.ItemClickEventHandler)f;}
        /// <summary>
        /// Sets the text alignment of a static bar item using the GDI+ StringAlignment enum.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetBarStaticItemTextAlignment(object e,System.Drawing.StringAlignment f) {((DevExpress.XtraBars.BarStaticItem)e).TextAlignment=f;}
        /// <summary>
        /// Like the CheckedChanged helper, repeated calls stack ItemClick subscriptions rather than
        /// replacing them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void AddBarItemClick(object e,object f) {((DevExpress.XtraBars.BarItem)e).ItemClick+=(DevExpress.XtraBars.ItemClickEventHandler)f;}
        /// <summary>
        /// The autosize mode is set separately from SetBarItemWidth, which writes a fixed width on
        /// the base BarItem.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetBarStaticItemAutoSize(object e,DevExpress.XtraBars.BarStaticItemSize f) {((DevExpress.XtraBars.BarStaticItem)e).AutoSize=f;}
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetBarItemWidth(object e,int f) {((DevExpress.XtraBars.BarItem)e).Width=f;}
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetBarItemHint(object e,object f) {((DevExpress.XtraBars.BarItem)e).Hint=(string)f;}
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetBarItemShortcutKeyDisplayString(object e,object f) {((DevExpress.XtraBars.BarItem)e).ShortcutKeyDisplayString=(string)f;}
        /// <summary>
        /// Acts on the shared RepositoryItem base, so it works for any repository editor type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetRepositoryItemAutoHeight(object e,bool f) {((DevExpress.XtraEditors.Repository.RepositoryItem)e).AutoHeight=f;}
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetRepositoryItemName(object e,object f) {((DevExpress.XtraEditors.Repository.RepositoryItem)e).Name=(string)f;}
        /// <summary>
        /// Returns the scrollable control's Appearance, which is then passed to the
        /// AppearanceObject setters and to GetAppearanceOptions.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static object GetScrollableControlAppearance(object e) {return ((DevExpress.XtraEditors.XtraScrollableControl)e).Appearance;}
        /// <summary>
        /// Color.FromArgb with three arguments gives an opaque colour, and each component must be 0
        /// to 255 or it throws ArgumentException. For example, ColorFromRgb(255, 0, 0) yields red
        /// with alpha 255.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static System.Drawing.Color ColorFromRgb(int e,int f,int m) {return System.Drawing.Color.FromArgb(e,f,m);}
        /// <summary>
        /// The caller pairs this with SetOptionsUseBackColor on the object's Options, so the colour
        /// is flagged as used rather than left to the default.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetAppearanceBackColor(object e,System.Drawing.Color f) {((DevExpress.Utils.AppearanceObject)e).BackColor=f;}
        [MethodImpl(MethodImplOptions.NoInlining)] internal static object GetAppearanceOptions(object e) {return ((DevExpress.Utils.AppearanceObject)e).Options;}
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetOptionsUseBackColor(object e,bool f) {((DevExpress.Utils.AppearanceOptions)e).UseBackColor=f;}
        /// <summary>
        /// Returns the control's child collection for AddControl, which expects a
        /// Control.ControlCollection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static object GetControls(object e) {return ((System.Windows.Forms.Control)e).Controls;}
        /// <summary>
        /// Adding a control to the collection makes e's owner its parent. The child is placed at
        /// the end of the collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void AddControl(object e,object f) {((System.Windows.Forms.Control.ControlCollection)e).Add((System.Windows.Forms.Control)f);}
        /// <summary>
        /// Dock is set separately from Location and Size, which are written by the helpers below.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetControlDock(object e,System.Windows.Forms.DockStyle f) {((System.Windows.Forms.Control)e).Dock=f;}
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetControlLocation(object e,System.Drawing.Point f) {((System.Windows.Forms.Control)e).Location=f;}
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetControlName(object e,object f) {((System.Windows.Forms.Control)e).Name=(string)f;}
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetControlSize(object e,System.Drawing.Size f) {((System.Windows.Forms.Control)e).Size=f;}
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetControlTabIndex(object e,int f) {((System.Windows.Forms.Control)e).TabIndex=f;}
        /// <summary>
        /// Anchor is written as a combined AnchorStyles flag value supplied by the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetControlAnchor(object e,System.Windows.Forms.AnchorStyles f) {((System.Windows.Forms.Control)e).Anchor=f;}
        /// <summary>
        /// Sets whether pressing Enter in the text editor moves focus to the next control.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetTextEditEnterMoveNextControl(object e,bool f) {((DevExpress.XtraEditors.TextEdit)e).EnterMoveNextControl=f;}
        /// <summary>
        /// Returns a repository item's Appearance. Font, image and text option setters below accept
        /// it because they cast to AppearanceObject.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static object GetRepositoryItemAppearance(object e) {return ((DevExpress.XtraEditors.Repository.RepositoryItem)e).Appearance;}
        /// <summary>
        /// f must be a Font instance. The font is only flagged as used once SetOptionsUseFont is
        /// called on the same appearance's Options.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetAppearanceFont(object e,object f) {((DevExpress.Utils.AppearanceObject)e).Font=(System.Drawing.Font)f;}
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetOptionsUseFont(object e,bool f) {((DevExpress.Utils.AppearanceOptions)e).UseFont=f;}
        /// <summary>
        /// Returns the Buttons collection of a button-edit repository item for
        /// AddEditorButtonRange. Casting a plain RepositoryItem that is not a button edit fails
        /// here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static object GetButtonEditButtons(object e) {return ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)e).Buttons;}
        /// <summary>
        /// f must be an EditorButton[]; the buttons are appended in array order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void AddEditorButtonRange(object e,object f) {((DevExpress.XtraEditors.Controls.EditorButtonCollection)e).AddRange((DevExpress.XtraEditors.Controls.EditorButton[])f);}
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetBaseControlSuperTip(object e,object f) {((DevExpress.XtraEditors.BaseControl)e).SuperTip=(DevExpress.Utils.SuperToolTip)f;}
        /// <summary>
        /// Returns a LabelControl's Appearance. It is typically combined with GetLabelImage,
        /// SetAppearanceImage, SetOptionsUseImage and SetLabelImageAlignToText.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static object GetLabelAppearance(object e) {return ((DevExpress.XtraEditors.LabelControl)e).Appearance;}
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetControlText(object e,object f) {((System.Windows.Forms.Control)e).Text=(string)f;}
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetAllowHtmlTextInToolTip(object e,DevExpress.Utils.DefaultBoolean f) {((DevExpress.XtraEditors.BaseControl)e).AllowHtmlTextInToolTip=f;}
        /// <summary>
        /// Like GetBarItemGlyphImage, this returns Resources.RPsApnQsaE's result as object. Its
        /// type is checked only when SetAppearanceImage casts it to Image.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static object GetLabelImage() {return eldaVex.Properties.Resources.RPsApnQsaE();}
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetAppearanceImage(object e,object f) {((DevExpress.Utils.AppearanceObject)e).Image=(System.Drawing.Image)f;}
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetOptionsUseImage(object e,bool f) {((DevExpress.Utils.AppearanceOptions)e).UseImage=f;}
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetLabelImageAlignToText(object e,DevExpress.XtraEditors.ImageAlignToText f) {((DevExpress.XtraEditors.LabelControl)e).ImageAlignToText=f;}
        /// <summary>
        /// f must implement IDXMenuManager or the cast throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetEditMenuManager(object e,object f) {((DevExpress.XtraEditors.BaseEdit)e).MenuManager=(DevExpress.Utils.Menu.IDXMenuManager)f;}
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetOptionsUseTextOptions(object e,bool f) {((DevExpress.Utils.AppearanceOptions)e).UseTextOptions=f;}
        /// <summary>
        /// Returns the appearance's TextOptions for SetTextHAlignment. That alignment takes effect
        /// together with SetOptionsUseTextOptions.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static object GetAppearanceTextOptions(object e) {return ((DevExpress.Utils.AppearanceObject)e).TextOptions;}
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetTextHAlignment(object e,DevExpress.Utils.HorzAlignment f) {((DevExpress.Utils.TextOptions)e).HAlignment=f;}
        /// <summary>
        /// DefaultBoolean has a Default value besides True and False, so the tooltip's HTML setting
        /// can also be left to the inherited value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetSuperToolTipAllowHtmlText(object e,DevExpress.Utils.DefaultBoolean f) {((DevExpress.Utils.SuperToolTip)e).AllowHtmlText=f;}
        /// <summary>
        /// Subscribes with +=, so repeated calls add duplicate KeyDown handlers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void AddControlKeyDown(object e,object f) {((System.Windows.Forms.Control)e).KeyDown+=(System.Windows.Forms.KeyEventHandler)f;}
        /// <summary>
        /// Writes the second back colour kept alongside BackColor on the same appearance.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetAppearanceBackColor2(object e,System.Drawing.Color f) {((DevExpress.Utils.AppearanceObject)e).BackColor2=f;}
        /// <summary>
        /// Fixed named colours are returned through calls rather than written inline at the call
        /// site.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static System.Drawing.Color GetSilverColor() {return System.Drawing.Color.Silver;}
        [MethodImpl(MethodImplOptions.NoInlining)] internal static System.Drawing.Color GetNavyColor() {return System.Drawing.Color.Navy;}
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetAppearanceForeColor(object e,System.Drawing.Color f) {((DevExpress.Utils.AppearanceObject)e).ForeColor=f;}
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetOptionsUseForeColor(object e,bool f) {((DevExpress.Utils.AppearanceOptions)e).UseForeColor=f;}
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetLabelAutoSizeMode(object e,DevExpress.XtraEditors.LabelAutoSizeMode f) {((DevExpress.XtraEditors.LabelControl)e).AutoSizeMode=f;}
        /// <summary>
        /// f is stored with no cast, so any value, including null or a boxed number, reaches the
        /// editor as is.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetEditValue(object e,object f) {((DevExpress.XtraEditors.BaseEdit)e).EditValue=f;}
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetControlImeMode(object e,System.Windows.Forms.ImeMode f) {((System.Windows.Forms.Control)e).ImeMode=f;}
        /// <summary>
        /// Returns the repository item's DisplayFormat as a FormatInfo. SetFormatString and
        /// SetFormatType then act on it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static object GetRepositoryItemDisplayFormat(object e) {return ((DevExpress.XtraEditors.Repository.RepositoryItem)e).DisplayFormat;}
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetFormatString(object e,object f) {((DevExpress.Utils.FormatInfo)e).FormatString=(string)f;}
        /// <summary>
        /// The format type tells the editor how to read FormatString, for example a numeric type
        /// with a numeric format string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetFormatType(object e,DevExpress.Utils.FormatType f) {((DevExpress.Utils.FormatInfo)e).FormatType=f;}
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetRepositoryItemReadOnly(object e,bool f) {((DevExpress.XtraEditors.Repository.RepositoryItem)e).ReadOnly=f;}
        /// <summary>
        /// Returns the Appearance of a BaseStyleControl, such as a styled button.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static object GetStyleControlAppearance(object e) {return ((DevExpress.XtraEditors.BaseStyleControl)e).Appearance;}
        /// <summary>
        /// A plain EventHandler is added with +=, so duplicate calls give duplicate Click handling.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void AddControlClick(object e,object f) {((System.Windows.Forms.Control)e).Click+=(System.EventHandler)f;}
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetControlContextMenuStrip(object e,object f) {((System.Windows.Forms.Control)e).ContextMenuStrip=(System.Windows.Forms.ContextMenuStrip)f;}
        /// <summary>
        /// f must be a BaseView. The same view is normally also placed in the grid's ViewCollection
        /// through GetGridViewCollection and AddGridViewRange.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetGridMainView(object e,object f) {((DevExpress.XtraGrid.GridControl)e).MainView=(DevExpress.XtraGrid.Views.Base.BaseView)f;}
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetEditorContainerMenuManager(object e,object f) {((DevExpress.XtraEditors.Container.EditorContainer)e).MenuManager=(DevExpress.Utils.Menu.IDXMenuManager)f;}
        [MethodImpl(MethodImplOptions.NoInlining)] internal static object GetGridViewCollection(object e) {return ((DevExpress.XtraGrid.GridControl)e).ViewCollection;}
        /// <summary>
        /// f must be a BaseView[]; the views are appended in array order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void AddGridViewRange(object e,object f) {((DevExpress.XtraGrid.Repository.ViewRepositoryCollection)e).AddRange((DevExpress.XtraGrid.Views.Base.BaseView[])f);}
        /// <summary>
        /// Returns a ToolStrip's Items. AddToolStripItemRange expects exactly this
        /// ToolStripItemCollection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static object GetToolStripItems(object e) {return ((System.Windows.Forms.ToolStrip)e).Items;}
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void AddToolStripItemRange(object e,object f) {((System.Windows.Forms.ToolStripItemCollection)e).AddRange((System.Windows.Forms.ToolStripItem[])f);}
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetToolStripItemName(object e,object f) {((System.Windows.Forms.ToolStripItem)e).Name=(string)f;}
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetToolStripItemSize(object e,System.Drawing.Size f) {((System.Windows.Forms.ToolStripItem)e).Size=f;}
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetToolStripItemText(object e,object f) {((System.Windows.Forms.ToolStripItem)e).Text=(string)f;}
        /// <summary>
        /// Like the other event helpers, repeated calls stack Click handlers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void AddToolStripItemClick(object e,object f) {((System.Windows.Forms.ToolStripItem)e).Click+=(System.EventHandler)f;}
        /// <summary>
        /// Returns the GridView's appearances container. GetHeaderPanelAppearance and
        /// GetRowAppearance must receive this result, not the view itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static object GetGridViewAppearance(object e) {return ((DevExpress.XtraGrid.Views.Grid.GridView)e).Appearance;}
        [MethodImpl(MethodImplOptions.NoInlining)] internal static object GetHeaderPanelAppearance(object e) {return ((DevExpress.XtraGrid.Views.Grid.GridViewAppearances)e).HeaderPanel;}
        [MethodImpl(MethodImplOptions.NoInlining)] internal static object GetRowAppearance(object e) {return ((DevExpress.XtraGrid.Views.Grid.GridViewAppearances)e).Row;}
        /// <summary>
        /// Returns the view's column collection. The cast is to ColumnView, so any column-based
        /// view is accepted, not just a GridView.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static object GetGridColumns(object e) {return ((DevExpress.XtraGrid.Views.Base.ColumnView)e).Columns;}
        /// <summary>
        /// f must be a GridColumn[]; the columns are appended in array order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void AddGridColumnRange(object e,object f) {((DevExpress.XtraGrid.Columns.GridColumnCollection)e).AddRange((DevExpress.XtraGrid.Columns.GridColumn[])f);}
        /// <summary>
        /// Links the view to its grid control from the view's side, in addition to the grid's
        /// MainView and ViewCollection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetViewGridControl(object e,object f) {((DevExpress.XtraGrid.Views.Base.BaseView)e).GridControl=(DevExpress.XtraGrid.GridControl)f;}
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetViewName(object e,object f) {((DevExpress.XtraGrid.Views.Base.BaseView)e).Name=(string)f;}
        /// <summary>
        /// Returns the view's OptionsView for SetColumnAutoWidth and SetShowGroupPanel, which cast
        /// to GridOptionsView.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static object GetGridOptionsView(object e) {return ((DevExpress.XtraGrid.Views.Grid.GridView)e).OptionsView;}
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetColumnAutoWidth(object e,bool f) {((DevExpress.XtraGrid.Views.Grid.GridOptionsView)e).ColumnAutoWidth=f;}
        /// <summary>
        /// This is set on the same OptionsView object that SetColumnAutoWidth uses, so both helpers
        /// take the result of GetGridOptionsView.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetShowGroupPanel(object e,bool f) {((DevExpress.XtraGrid.Views.Grid.GridOptionsView)e).ShowGroupPanel=f;}
    }
}
