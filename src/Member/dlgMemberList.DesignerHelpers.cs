/*
 * Gives the member list dialog a set of static one-line setters, getters and event wirers for
 * WinForms and DevExpress controls and repository items. Each helper takes its target as object,
 * casts it to one concrete type and touches a single property, collection or event. A target of
 * the wrong type throws InvalidCastException at the cast, and a null target throws
 * NullReferenceException at the member access. Getters return nested objects, such as a column's
 * appearance, summary item or a collection, so callers can feed them into the matching setter, for
 * example GetAppearanceCell, then GetAppearanceExOptions, then SetUseTextOptions. The helpers keep
 * no state of their own.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using ZalneNex;
using ZalneNex.Interface;
using eldaVex.Member;
namespace eldaVex.Member {
    public partial class dlgMemberList : XtraForm, IRefresh, IPrint, IExport {
         /// <summary>
         /// NoInlining, on this and every helper below, stops the JIT from folding the body into
         /// its caller, so each helper stays a separate call. Sets the Tab order position of any
         /// Control; with SetEnterMoveNextControl, this order also decides where Enter sends focus.
         /// </summary>
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
         internal static void SetTabIndex(object e, int f) {
            ((System.Windows.Forms.Control)e).TabIndex = f;
        }
         /// <summary>
         /// Only TextEdit and its subclasses pass the cast. With true, pressing Enter in the editor
         /// moves focus to the next control in tab order, as set through SetTabIndex.
         /// </summary>
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
         internal static void SetEnterMoveNextControl(object e, bool f) {
            ((DevExpress.XtraEditors.TextEdit)e).EnterMoveNextControl = f;
        }
         /// <summary>
         /// Returns the button collection of a button-edit repository item, which is the object
         /// AddEditorButtons expects as its first argument.
         /// </summary>
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
         internal static object GetButtonEditButtons(object e) {
            return ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)e).Buttons;
        }
         /// <summary>
         /// The second argument must be an array whose runtime type casts to EditorButton[]. Array
         /// covariance means a more derived button array also passes; a List or single button
         /// throws InvalidCastException.
         /// </summary>
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
         internal static void AddEditorButtons(object e, object f) {
            ((DevExpress.XtraEditors.Controls.EditorButtonCollection)e).AddRange((DevExpress.XtraEditors.Controls.EditorButton[])f);
        }
         /// <summary>
         /// Precision is the number of digits shown after the decimal point by calculator editors
         /// built from this item; with 2, a value of 3.14159 is shown as 3.14.
         /// </summary>
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
         internal static void SetCalcPrecision(object e, int f) {
            ((DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit)e).Precision = f;
        }
         /// <summary>
         /// A null f casts to a null string and is assigned as is; any non-string object throws
         /// InvalidCastException instead of being converted with ToString.
         /// </summary>
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
         internal static void SetCheckEditCaption(object e, object f) {
            ((DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit)e).Caption = (string)f;
        }
         /// <summary>
         /// Sets the body text of one tooltip item. Fill in the text, then add the item to a
         /// SuperToolTip through GetSuperToolTipItems and AddToolTipItem.
         /// </summary>
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
         internal static void SetToolTipItemText(object e, object f) {
            ((DevExpress.Utils.ToolTipItem)e).Text = (string)f;
        }
         /// <summary>
         /// Returns the item collection of a SuperToolTip, which is the object AddToolTipItem
         /// expects as its first argument.
         /// </summary>
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
         internal static object GetSuperToolTipItems(object e) {
            return ((DevExpress.Utils.SuperToolTip)e).Items;
        }
         /// <summary>
         /// Takes any BaseToolTipItem, so title, separator and plain items all pass the cast. The
         /// int is whatever the collection's Add returns and is handed back unchanged.
         /// </summary>
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
         internal static int AddToolTipItem(object e, object f) {
            return ((DevExpress.Utils.ToolTipItemCollection)e).Add((DevExpress.Utils.BaseToolTipItem)f);
        }
         /// <summary>
         /// Attaches a fully built SuperToolTip to any DevExpress BaseControl. Build the tooltip
         /// and its items before this call so the control gets the finished object.
         /// </summary>
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
         internal static void SetSuperTip(object e, object f) {
            ((DevExpress.XtraEditors.BaseControl)e).SuperTip = (DevExpress.Utils.SuperToolTip)f;
        }
         /// <summary>
         /// Adds a handler and never removes one, so calling it twice with the same delegate makes
         /// the handler run twice for each change of the Checked state.
         /// </summary>
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
         internal static void AddCheckedChangedHandler(object e, object f) {
            ((DevExpress.XtraEditors.CheckEdit)e).CheckedChanged += (System.EventHandler)f;
        }
         /// <summary>
         /// Takes BaseEdit, not Control, so only DevExpress editors pass the cast. With false, Tab
         /// skips the editor, although SetTabIndex still gives it a position.
         /// </summary>
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
         internal static void SetEditTabStop(object e, bool f) {
            ((DevExpress.XtraEditors.BaseEdit)e).TabStop = f;
        }
         /// <summary>
         /// Works on any Control. Like the other Add*Handler helpers it only adds, so repeated
         /// calls stack the same handler.
         /// </summary>
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
         internal static void AddClickHandler(object e, object f) {
            ((System.Windows.Forms.Control)e).Click += (System.EventHandler)f;
        }
         /// <summary>
         /// Forwards to the resource accessor and returns its result typed as object, ready to be
         /// passed straight to SetButtonImage.
         /// </summary>
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
         internal static object GetButtonImage() {
            return eldaVex.Properties.Resources.GetButtonImage();
        }
         /// <summary>
         /// The second argument must be a System.Drawing.Image or null, which clears the picture;
         /// the value from GetButtonImage is meant to go here.
         /// </summary>
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
         internal static void SetButtonImage(object e, object f) {
            ((DevExpress.XtraEditors.SimpleButton)e).Image = (System.Drawing.Image)f;
        }
         /// <summary>
         /// DefaultBoolean has three states: True, False and Default, which leaves the choice to
         /// the library-wide setting. True makes the tooltip read its text as HTML-style markup.
         /// </summary>
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
         internal static void SetAllowHtmlText(object e, DevExpress.Utils.DefaultBoolean f) {
            ((DevExpress.Utils.SuperToolTip)e).AllowHtmlText = f;
        }
         /// <summary>
         /// Sets how many rows the combo box drop-down shows before it scrolls; with 7 and 20
         /// entries, 7 are visible at once.
         /// </summary>
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
         internal static void SetDropDownRows(object e, int f) {
            ((DevExpress.XtraEditors.Repository.RepositoryItemComboBox)e).DropDownRows = f;
        }
         /// <summary>
         /// Takes the base RepositoryItem, so any editor repository item passes. The text is shown
         /// when the edited value is null.
         /// </summary>
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
         internal static void SetNullText(object e, object f) {
            ((DevExpress.XtraEditors.Repository.RepositoryItem)e).NullText = (string)f;
        }
         /// <summary>
         /// Returns the column collection of any ColumnView. It goes into AddGridColumns as the
         /// first argument.
         /// </summary>
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
         internal static object GetViewColumns(object e) {
            return ((DevExpress.XtraGrid.Views.Base.ColumnView)e).Columns;
        }
         /// <summary>
         /// The array must cast to GridColumn[]. Columns added here belong to the view whose
         /// collection came from GetViewColumns.
         /// </summary>
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
         internal static void AddGridColumns(object e, object f) {
            ((DevExpress.XtraGrid.Columns.GridColumnCollection)e).AddRange((DevExpress.XtraGrid.Columns.GridColumn[])f);
        }
         /// <summary>
         /// Links a view to its grid control. Use it with SetMainView and AddViews so the view both
         /// knows its grid and is listed in that grid's views.
         /// </summary>
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
         internal static void SetViewGridControl(object e, object f) {
            ((DevExpress.XtraGrid.Views.Base.BaseView)e).GridControl = (DevExpress.XtraGrid.GridControl)f;
        }
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
         internal static void SetViewName(object e, object f) {
            ((DevExpress.XtraGrid.Views.Base.BaseView)e).Name = (string)f;
        }
         /// <summary>
         /// Only a GridView has this property, so a plain ColumnView throws here. The result is the
         /// object SetMultiSelect expects.
         /// </summary>
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
         internal static object GetOptionsSelection(object e) {
            return ((DevExpress.XtraGrid.Views.Grid.GridView)e).OptionsSelection;
        }
         /// <summary>
         /// With true, the view lets more than one row be selected at once.
         /// </summary>
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
         internal static void SetMultiSelect(object e, bool f) {
            ((DevExpress.XtraGrid.Views.Base.ColumnViewOptionsSelection)e).MultiSelect = f;
        }
         /// <summary>
         /// The argument must be a GridOptionsView; no getter for it appears in this helper set.
         /// With true, columns stretch or shrink to fill the view's width, and the widths from
         /// SetColumnWidth act as proportions.
         /// </summary>
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
         internal static void SetColumnAutoWidth(object e, bool f) {
            ((DevExpress.XtraGrid.Views.Grid.GridOptionsView)e).ColumnAutoWidth = f;
        }
         /// <summary>
         /// Turns on the footer row, where values set through the SetSummary* helpers appear.
         /// </summary>
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
         internal static void SetShowFooter(object e, bool f) {
            ((DevExpress.XtraGrid.Views.Grid.GridOptionsView)e).ShowFooter = f;
        }
         /// <summary>
         /// Shows or hides the panel at the top of the grid where users drag column headers to
         /// group rows.
         /// </summary>
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
         internal static void SetShowGroupPanel(object e, bool f) {
            ((DevExpress.XtraGrid.Views.Grid.GridOptionsView)e).ShowGroupPanel = f;
        }
         /// <summary>
         /// Hooks the view's own DoubleClick, not the grid control's, so the handler gets the view
         /// as sender.
         /// </summary>
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
         internal static void AddViewDoubleClickHandler(object e, object f) {
            ((DevExpress.XtraGrid.Views.Base.BaseView)e).DoubleClick += (System.EventHandler)f;
        }
         /// <summary>
         /// Returns the cell appearance of a column, typed as object. It is an AppearanceObjectEx,
         /// so it passes both GetAppearanceExOptions and GetTextOptions.
         /// </summary>
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
         internal static object GetAppearanceCell(object e) {
            return ((DevExpress.XtraGrid.Columns.GridColumn)e).AppearanceCell;
        }
         /// <summary>
         /// The cast needs the Ex appearance type, so a plain AppearanceObject throws here;
         /// GetAppearanceOptions accepts both kinds.
         /// </summary>
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
         internal static object GetAppearanceExOptions(object e) {
            return ((DevExpress.Utils.AppearanceObjectEx)e).Options;
        }
         /// <summary>
         /// Must be true for the HAlignment set through GetTextOptions and SetHAlignment to take
         /// effect over the default appearance.
         /// </summary>
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
         internal static void SetUseTextOptions(object e, bool f) {
            ((DevExpress.Utils.AppearanceOptions)e).UseTextOptions = f;
        }
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
         internal static object GetTextOptions(object e) {
            return ((DevExpress.Utils.AppearanceObject)e).TextOptions;
        }
         /// <summary>
         /// For example HorzAlignment.Far right-aligns numbers in a cell or header; it applies only
         /// once SetUseTextOptions has been set to true on the same appearance.
         /// </summary>
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
         internal static void SetHAlignment(object e, DevExpress.Utils.HorzAlignment f) {
            ((DevExpress.Utils.TextOptions)e).HAlignment = f;
        }
         /// <summary>
         /// Returns the header appearance of a column; it is chained like GetAppearanceCell, but
         /// styles the caption rather than the cells.
         /// </summary>
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
         internal static object GetAppearanceHeader(object e) {
            return ((DevExpress.XtraGrid.Columns.GridColumn)e).AppearanceHeader;
        }
         /// <summary>
         /// Casts to the base AppearanceObject, so it works on both header and cell appearances;
         /// its result feeds SetUseTextOptions or SetUseFont.
         /// </summary>
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
         internal static object GetAppearanceOptions(object e) {
            return ((DevExpress.Utils.AppearanceObject)e).Options;
        }
         /// <summary>
         /// Sets only the header text. The bound data comes from SetColumnFieldName, so the caption
         /// and the field can differ.
         /// </summary>
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
         internal static void SetColumnCaption(object e, object f) {
            ((DevExpress.XtraGrid.Columns.GridColumn)e).Caption = (string)f;
        }
         /// <summary>
         /// The field name must match a property or column of the bound data, or the column shows
         /// empty cells.
         /// </summary>
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
         internal static void SetColumnFieldName(object e, object f) {
            ((DevExpress.XtraGrid.Columns.GridColumn)e).FieldName = (string)f;
        }
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
         internal static void SetColumnName(object e, object f) {
            ((DevExpress.XtraGrid.Columns.GridColumn)e).Name = (string)f;
        }
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
         internal static void SetColumnVisible(object e, bool f) {
            ((DevExpress.XtraGrid.Columns.GridColumn)e).Visible = f;
        }
         /// <summary>
         /// Sets the column's place among the visible columns, counted from 0 on the left; a column
         /// at index 2 shows third.
         /// </summary>
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
         internal static void SetColumnVisibleIndex(object e, int f) {
            ((DevExpress.XtraGrid.Columns.GridColumn)e).VisibleIndex = f;
        }
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
         internal static void SetColumnWidth(object e, int f) {
            ((DevExpress.XtraGrid.Columns.GridColumn)e).Width = f;
        }
         /// <summary>
         /// Returns the column's footer summary item, the object the three SetSummary* helpers
         /// expect as their first argument.
         /// </summary>
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
         internal static object GetSummaryItem(object e) {
            return ((DevExpress.XtraGrid.Columns.GridColumn)e).SummaryItem;
        }
         /// <summary>
         /// A .NET composite format: "{0:n2}" turns a sum of 1234.5 into 1,234.50 under an English
         /// culture.
         /// </summary>
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
         internal static void SetSummaryDisplayFormat(object e, object f) {
            ((DevExpress.XtraGrid.GridSummaryItem)e).DisplayFormat = (string)f;
        }
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
         internal static void SetSummaryFieldName(object e, object f) {
            ((DevExpress.XtraGrid.GridSummaryItem)e).FieldName = (string)f;
        }
         /// <summary>
         /// Chooses the function, for example Sum or Count, that is applied over the field set by
         /// SetSummaryFieldName; the result shows in the footer enabled by SetShowFooter.
         /// </summary>
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
         internal static void SetSummaryType(object e, DevExpress.Data.SummaryItemType f) {
            ((DevExpress.XtraGrid.GridSummaryItem)e).SummaryType = f;
        }
         /// <summary>
         /// Returns the column's cell FormatInfo; set its FormatType and its FormatString with the
         /// two helpers that follow.
         /// </summary>
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
         internal static object GetColumnDisplayFormat(object e) {
            return ((DevExpress.XtraGrid.Columns.GridColumn)e).DisplayFormat;
        }
         /// <summary>
         /// The string is read in the light of FormatType: with Numeric and "n2", a cell value of
         /// 1234.5 is shown as 1,234.50.
         /// </summary>
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
         internal static void SetFormatString(object e, object f) {
            ((DevExpress.Utils.FormatInfo)e).FormatString = (string)f;
        }
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
         internal static void SetFormatType(object e, DevExpress.Utils.FormatType f) {
            ((DevExpress.Utils.FormatInfo)e).FormatType = f;
        }
         /// <summary>
         /// The font takes effect only when SetUseFont is true on the Options of the same
         /// appearance.
         /// </summary>
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
         internal static void SetAppearanceFont(object e, object f) {
            ((DevExpress.Utils.AppearanceObject)e).Font = (System.Drawing.Font)f;
        }
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
         internal static void SetUseFont(object e, bool f) {
            ((DevExpress.Utils.AppearanceOptions)e).UseFont = f;
        }
         /// <summary>
         /// Attaches the right-click menu to any Control; null removes the current one.
         /// </summary>
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
         internal static void SetContextMenuStrip(object e, object f) {
            ((System.Windows.Forms.Control)e).ContextMenuStrip = (System.Windows.Forms.ContextMenuStrip)f;
        }
         /// <summary>
         /// MainView is the view the grid shows; it should also be added through GetViewCollection
         /// and AddViews.
         /// </summary>
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
         internal static void SetMainView(object e, object f) {
            ((DevExpress.XtraGrid.GridControl)e).MainView = (DevExpress.XtraGrid.Views.Base.BaseView)f;
        }
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
         internal static object GetViewCollection(object e) {
            return ((DevExpress.XtraGrid.GridControl)e).ViewCollection;
        }
         /// <summary>
         /// The array must cast to BaseView[]; each view added here should point back at the grid
         /// via SetViewGridControl.
         /// </summary>
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
         internal static void AddViews(object e, object f) {
            ((DevExpress.XtraGrid.Repository.ViewRepositoryCollection)e).AddRange((DevExpress.XtraGrid.Views.Base.BaseView[])f);
        }
         /// <summary>
         /// Sets the design-time scaling base. With AutoScaleMode.Font and 6F by 13F, a system font
         /// twice that size doubles the control sizes.
         /// </summary>
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
         internal static void SetAutoScaleDimensions(object e, System.Drawing.SizeF f) {
            ((System.Windows.Forms.ContainerControl)e).AutoScaleDimensions = f;
        }
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
         internal static void SetAutoScaleMode(object e, System.Windows.Forms.AutoScaleMode f) {
            ((System.Windows.Forms.ContainerControl)e).AutoScaleMode = f;
        }
         /// <summary>
         /// ClientSize excludes the title bar and borders, so the outer window ends up larger than
         /// the given size.
         /// </summary>
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
         internal static void SetClientSize(object e, System.Drawing.Size f) {
            ((System.Windows.Forms.Form)e).ClientSize = f;
        }
         /// <summary>
         /// Returns the child control collection of any Control, for the caller to add children to.
         /// </summary>
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
         internal static object GetControls(object e) {
            return ((System.Windows.Forms.Control)e).Controls;
        }
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
         internal static void SetControlName(object e, object f) {
            ((System.Windows.Forms.Control)e).Name = (string)f;
        }
         /// <summary>
         /// Adds a Form Load handler; like the other Add*Handler helpers it stacks when called
         /// again with the same delegate.
         /// </summary>
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
         internal static void AddLoadHandler(object e, object f) {
            ((System.Windows.Forms.Form)e).Load += (System.EventHandler)f;
        }
         /// <summary>
         /// With true, layout pending since the matching SuspendLayout is done at once; with false
         /// it waits for a later layout, such as PerformControlLayout.
         /// </summary>
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
         internal static void ResumeControlLayout(object e, bool f) {
            ((System.Windows.Forms.Control)e).ResumeLayout(f);
        }
         /// <summary>
         /// EndInit closes a BeginInit on the same component and applies the properties set in
         /// between.
         /// </summary>
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
         internal static void EndInitialize(object e) {
            ((System.ComponentModel.ISupportInitialize)e).EndInit();
        }
         /// <summary>
         /// Forces an immediate layout pass, used after ResumeControlLayout with false.
         /// </summary>
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
         internal static void PerformControlLayout(object e) {
            ((System.Windows.Forms.Control)e).PerformLayout();
        }
         /// <summary>
         /// Same call as ResumeControlLayout, but the cast accepts only an XtraForm, so it is meant
         /// for the dialog itself and not its child controls.
         /// </summary>
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
         internal static void ResumeFormLayout(object e, bool f) {
            ((DevExpress.XtraEditors.XtraForm)e).ResumeLayout(f);
        }
    }
}
