/*
 * Gives the dlgBarcodePrint form a set of static helpers. Each one takes untyped object arguments,
 * casts them to a concrete DevExpress or Windows Forms type, and then sets one property, reads one
 * property, attaches one event handler or runs one layout call. Getters return sub-objects such as
 * a view's option sets, a column's appearance or a tooltip's item collection as plain object, so a
 * caller configures a setting in two steps: for example, GetOptionsView and then SetShowFooter on
 * its result. No state is kept between calls, and every effect lands on the objects passed in. A
 * wrong argument type fails with InvalidCastException at the cast, while a null target passes the
 * cast but throws NullReferenceException when its member is used. Each method is marked
 * NoInlining, so the JIT keeps it as a separate call.
 */
#pragma warning disable
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System.Drawing;
using ZalneNex.Dev;

namespace eldaVex.Basic
{
    /// <summary>
    /// 페이지 : 바코드출력 다이얼로그
    /// </summary>
    public partial class dlgBarcodePrint : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Sets the Name of the grid view passed as e; f must be a string or null, because any
        /// other type makes the cast throw.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetViewName(object e, object f)
        {
            ((DevExpress.XtraGrid.Views.Base.BaseView)e).Name = (string)f;
        }
        /// <summary>
        /// Returns the GridView's selection options as object; pass the result to SetMultiSelect,
        /// which casts it back to ColumnViewOptionsSelection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetOptionsSelection(object e)
        {
            return ((DevExpress.XtraGrid.Views.Grid.GridView)e).OptionsSelection;
        }
        /// <summary>
        /// Turns multi-row selection on or off for an options object obtained from
        /// GetOptionsSelection; passing the view itself instead of its options fails at the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMultiSelect(object e, bool f)
        {
            ((DevExpress.XtraGrid.Views.Base.ColumnViewOptionsSelection)e).MultiSelect = f;
        }
        /// <summary>
        /// Returns the GridView's view options, which is the object SetColumnAutoWidth,
        /// SetShowFooter and SetShowGroupPanel expect as their first argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetOptionsView(object e)
        {
            return ((DevExpress.XtraGrid.Views.Grid.GridView)e).OptionsView;
        }
        /// <summary>
        /// When true, the grid stretches or shrinks its columns to fill the view width, so widths
        /// given through SetColumnWidth act as relative shares rather than exact pixels.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnAutoWidth(object e, bool f)
        {
            ((DevExpress.XtraGrid.Views.Grid.GridOptionsView)e).ColumnAutoWidth = f;
        }
        /// <summary>
        /// Shows or hides the footer row, which is where summaries configured through
        /// GetSummaryItem and the SetSummary helpers are displayed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetShowFooter(object e, bool f)
        {
            ((DevExpress.XtraGrid.Views.Grid.GridOptionsView)e).ShowFooter = f;
        }
        /// <summary>
        /// Shows or hides the panel above the column headers that is used for drag-to-group.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetShowGroupPanel(object e, bool f)
        {
            ((DevExpress.XtraGrid.Views.Grid.GridOptionsView)e).ShowGroupPanel = f;
        }
        /// <summary>
        /// Attaches f to the view's DoubleClick event, and f must be an EventHandler. Each call
        /// adds another subscription, so attaching the same handler twice makes it run twice per
        /// double click.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddViewDoubleClick(object e, object f)
        {
            ((DevExpress.XtraGrid.Views.Base.BaseView)e).DoubleClick += (System.EventHandler)f;
        }
        /// <summary>
        /// Returns the column's cell appearance; GetAppearanceExOptions casts this object as
        /// AppearanceObjectEx, and GetTextOptions also accepts it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetAppearanceCell(object e)
        {
            return ((DevExpress.XtraGrid.Columns.GridColumn)e).AppearanceCell;
        }
        /// <summary>
        /// Reads Options from an AppearanceObjectEx; the result goes on to SetUseTextOptions or
        /// SetUseFont, which both cast it to AppearanceOptions.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetAppearanceExOptions(object e)
        {
            return ((DevExpress.Utils.AppearanceObjectEx)e).Options;
        }
        /// <summary>
        /// Text options such as alignment take effect only while this flag is true, so it is set
        /// together with SetHAlignment.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetUseTextOptions(object e, bool f)
        {
            ((DevExpress.Utils.AppearanceOptions)e).UseTextOptions = f;
        }
        /// <summary>
        /// Returns the TextOptions of any appearance object, which is the target SetHAlignment
        /// casts to.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTextOptions(object e)
        {
            return ((DevExpress.Utils.AppearanceObject)e).TextOptions;
        }
        /// <summary>
        /// Sets horizontal text alignment, for example Far to right-align numbers in a cell or
        /// Center for a header.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetHAlignment(object e, DevExpress.Utils.HorzAlignment f)
        {
            ((DevExpress.Utils.TextOptions)e).HAlignment = f;
        }
        /// <summary>
        /// Returns the column header appearance; its options are read through GetAppearanceOptions,
        /// which casts to plain AppearanceObject.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetAppearanceHeader(object e)
        {
            return ((DevExpress.XtraGrid.Columns.GridColumn)e).AppearanceHeader;
        }
        /// <summary>
        /// Reads Options from an AppearanceObject, for appearances handled without the Ex cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetAppearanceOptions(object e)
        {
            return ((DevExpress.Utils.AppearanceObject)e).Options;
        }
        /// <summary>
        /// Caption is the header text the user sees; it is separate from FieldName, which does the
        /// data binding, and from the column's Name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnCaption(object e, object f)
        {
            ((DevExpress.XtraGrid.Columns.GridColumn)e).Caption = (string)f;
        }
        /// <summary>
        /// Binds the column to the data source field with this name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnFieldName(object e, object f)
        {
            ((DevExpress.XtraGrid.Columns.GridColumn)e).FieldName = (string)f;
        }
        /// <summary>
        /// Pins the column to the left or right edge so it stays in view while the grid scrolls
        /// horizontally; FixedStyle.None unpins it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnFixed(object e, DevExpress.XtraGrid.Columns.FixedStyle f)
        {
            ((DevExpress.XtraGrid.Columns.GridColumn)e).Fixed = f;
        }
        /// <summary>
        /// Sets the column's identifying Name, which has no effect on the header text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnName(object e, object f)
        {
            ((DevExpress.XtraGrid.Columns.GridColumn)e).Name = (string)f;
        }
        /// <summary>
        /// Visible and VisibleIndex work together: a column whose VisibleIndex is -1 is hidden, and
        /// setting Visible to true gives it a place among the visible columns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnVisible(object e, bool f)
        {
            ((DevExpress.XtraGrid.Columns.GridColumn)e).Visible = f;
        }
        /// <summary>
        /// Sets the position among visible columns, counting from 0 at the left; for example,
        /// columns given indices 0, 1 and 2 appear in that order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnVisibleIndex(object e, int f)
        {
            ((DevExpress.XtraGrid.Columns.GridColumn)e).VisibleIndex = f;
        }
        /// <summary>
        /// Sets the width in pixels; while ColumnAutoWidth is on, the grid rescales these values to
        /// fit the view.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnWidth(object e, int f)
        {
            ((DevExpress.XtraGrid.Columns.GridColumn)e).Width = f;
        }
        /// <summary>
        /// Returns the column's OptionsColumn, which is the object SetAllowEdit expects.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetOptionsColumn(object e)
        {
            return ((DevExpress.XtraGrid.Columns.GridColumn)e).OptionsColumn;
        }
        /// <summary>
        /// False makes the column's cells read-only while still displaying them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAllowEdit(object e, bool f)
        {
            ((DevExpress.XtraGrid.Columns.OptionsColumn)e).AllowEdit = f;
        }
        /// <summary>
        /// Returns the column's footer summary item, which the three SetSummary helpers below
        /// configure; it shows only while the footer is visible.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetSummaryItem(object e)
        {
            return ((DevExpress.XtraGrid.Columns.GridColumn)e).SummaryItem;
        }
        /// <summary>
        /// Sets the format for the computed summary; for example, "{0:n0}" shows a Sum of 1234.5 as
        /// "1,235" under a culture that groups digits with commas.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSummaryDisplayFormat(object e, object f)
        {
            ((DevExpress.XtraGrid.GridSummaryItem)e).DisplayFormat = (string)f;
        }
        /// <summary>
        /// Names the field the summary aggregates, which need not be the column's own field.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSummaryFieldName(object e, object f)
        {
            ((DevExpress.XtraGrid.GridSummaryItem)e).FieldName = (string)f;
        }
        /// <summary>
        /// Chooses the aggregate, such as Sum, Count or Average; None turns the summary off.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSummaryType(object e, DevExpress.Data.SummaryItemType f)
        {
            ((DevExpress.XtraGrid.GridSummaryItem)e).SummaryType = f;
        }
        /// <summary>
        /// Returns the column's FormatInfo, which is the target of SetFormatString and
        /// SetFormatType.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetColumnDisplayFormat(object e)
        {
            return ((DevExpress.XtraGrid.Columns.GridColumn)e).DisplayFormat;
        }
        /// <summary>
        /// The format string is read according to FormatType; for example, with Numeric and "n0", a
        /// cell value of 5000 displays as "5,000" under a comma-grouping culture.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFormatString(object e, object f)
        {
            ((DevExpress.Utils.FormatInfo)e).FormatString = (string)f;
        }
        /// <summary>
        /// Selects how FormatString is interpreted, for example Numeric or DateTime;
        /// FormatType.None leaves values unformatted.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFormatType(object e, DevExpress.Utils.FormatType f)
        {
            ((DevExpress.Utils.FormatInfo)e).FormatType = f;
        }
        /// <summary>
        /// Assigns a font to an appearance object; f must be a Font or null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAppearanceFont(object e, object f)
        {
            ((DevExpress.Utils.AppearanceObject)e).Font = (System.Drawing.Font)f;
        }
        /// <summary>
        /// UseFont tells the appearance to apply its own font instead of the one it would otherwise
        /// inherit.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetUseFont(object e, bool f)
        {
            ((DevExpress.Utils.AppearanceOptions)e).UseFont = f;
        }
        /// <summary>
        /// Returns the child control collection of any Control, which is the object AddControl
        /// expects.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetControls(object e)
        {
            return ((System.Windows.Forms.Control)e).Controls;
        }
        /// <summary>
        /// Adds f as a child of the collection's owner; f must be a Control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddControl(object e, object f)
        {
            ((System.Windows.Forms.Control.ControlCollection)e).Add((System.Windows.Forms.Control)f);
        }
        /// <summary>
        /// For a form this sets the title bar text; for buttons and labels it sets the visible
        /// caption.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlText(object e, object f)
        {
            ((System.Windows.Forms.Control)e).Text = (string)f;
        }
        /// <summary>
        /// Returns the image produced by the Resources member RPsApnQsaE, typed as object;
        /// SetButtonImage casts it back to Image.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetResourceImage1()
        {
            return eldaVex.Properties.Resources.RPsApnQsaE();
        }
        /// <summary>
        /// Puts an image on a SimpleButton; f must be an Image or null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetButtonImage(object e, object f)
        {
            ((DevExpress.XtraEditors.SimpleButton)e).Image = (System.Drawing.Image)f;
        }
        /// <summary>
        /// Sets the text of one tooltip item. The item reaches a SuperToolTip through
        /// GetSuperTipItems and AddToolTipItem, and the tooltip is attached to a control with
        /// SetSuperTip.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolTipItemText(object e, object f)
        {
            ((DevExpress.Utils.ToolTipItem)e).Text = (string)f;
        }
        /// <summary>
        /// Returns the item collection of a SuperToolTip, which AddToolTipItem expects.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetSuperTipItems(object e)
        {
            return ((DevExpress.Utils.SuperToolTip)e).Items;
        }
        /// <summary>
        /// Adds f to the tooltip item collection and passes back the int that the collection's Add
        /// returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int AddToolTipItem(object e, object f)
        {
            return ((DevExpress.Utils.ToolTipItemCollection)e).Add((DevExpress.Utils.BaseToolTipItem)f);
        }
        /// <summary>
        /// Attaches a SuperToolTip to a DevExpress control so it shows when the pointer rests on
        /// that control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSuperTip(object e, object f)
        {
            ((DevExpress.XtraEditors.BaseControl)e).SuperTip = (DevExpress.Utils.SuperToolTip)f;
        }
        /// <summary>
        /// In a form shown modally, clicking a button whose DialogResult is not None sets the
        /// form's DialogResult to that value and closes the form, with no Click handler needed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDialogResult(object e, System.Windows.Forms.DialogResult f)
        {
            ((DevExpress.XtraEditors.BaseButton)e).DialogResult = f;
        }
        /// <summary>
        /// Subscribes f to Click; as with the other Add helpers, repeated calls stack.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddClick(object e, object f)
        {
            ((System.Windows.Forms.Control)e).Click += (System.EventHandler)f;
        }
        /// <summary>
        /// Returns the first panel of the split container; children are placed in it through
        /// GetControls and AddControl.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetPanel1(object e)
        {
            return ((DevExpress.XtraEditors.SplitContainerControl)e).Panel1;
        }
        /// <summary>
        /// Returns the second panel of the split container, filled the same way as the first.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetPanel2(object e)
        {
            return ((DevExpress.XtraEditors.SplitContainerControl)e).Panel2;
        }
        /// <summary>
        /// Places the splitter, in pixels.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSplitterPosition(object e, int f)
        {
            ((DevExpress.XtraEditors.SplitContainerControl)e).SplitterPosition = f;
        }
        /// <summary>
        /// When true, pressing Enter in the editor moves focus to the next control in tab order,
        /// the same as Tab.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetEnterMoveNextControl(object e, bool f)
        {
            ((DevExpress.XtraEditors.TextEdit)e).EnterMoveNextControl = f;
        }
        /// <summary>
        /// Sets the ID property of a ControlGoodsType; no other member of that control is touched
        /// here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGoodsTypeId(object e, int value)
        {
            ((ZalneNex.Dev.Temp.ControlGoodsType)e).ID = value;
        }
        /// <summary>
        /// Returns the buttons collection of a button-edit repository item, which AddEditorButtons
        /// fills.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetEditorButtons(object e)
        {
            return ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)e).Buttons;
        }
        /// <summary>
        /// Adds each button in f in array order; f must be an EditorButton array, so a List or a
        /// single button fails at the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddEditorButtons(object e, object f)
        {
            ((DevExpress.XtraEditors.Controls.EditorButtonCollection)e).AddRange((DevExpress.XtraEditors.Controls.EditorButton[])f);
        }
        /// <summary>
        /// Subscribes f to EditValueChanged, which fires whenever the editor's value changes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddEditValueChanged(object e, object f)
        {
            ((DevExpress.XtraEditors.BaseEdit)e).EditValueChanged += (System.EventHandler)f;
        }
        /// <summary>
        /// Sets the text the editor shows while its value is null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetNullText(object e, object f)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItem)e).NullText = (string)f;
        }
        /// <summary>
        /// Hooks DoubleClick on a Control; this differs from AddViewDoubleClick, which hooks a grid
        /// view rather than a control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddControlDoubleClick(object e, object f)
        {
            ((System.Windows.Forms.Control)e).DoubleClick += (System.EventHandler)f;
        }
        /// <summary>
        /// Sets the caption drawn next to the check box for editors that use this repository item.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCheckCaption(object e, object f)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit)e).Caption = (string)f;
        }
        /// <summary>
        /// False removes the editor from the Tab key order, although it can still be clicked.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetEditTabStop(object e, bool f)
        {
            ((DevExpress.XtraEditors.BaseEdit)e).TabStop = f;
        }
        /// <summary>
        /// Subscribes f to run when the check editor's checked state changes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddCheckedChanged(object e, object f)
        {
            ((DevExpress.XtraEditors.CheckEdit)e).CheckedChanged += (System.EventHandler)f;
        }
        /// <summary>
        /// Hooks a view's cell value change; f must be a CellValueChangedEventHandler, so a plain
        /// EventHandler fails at the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddCellValueChanged(object e, object f)
        {
            ((DevExpress.XtraGrid.Views.Base.ColumnView)e).CellValueChanged += (DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler)f;
        }
        /// <summary>
        /// Anchored edges keep their distance from the parent's matching edges when the parent
        /// resizes; for example, Top with Right keeps a control in the top-right corner.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAnchor(object e, System.Windows.Forms.AnchorStyles f)
        {
            ((System.Windows.Forms.Control)e).Anchor = f;
        }
        /// <summary>
        /// Returns the label's appearance for use with SetAppearanceImage, SetUseImage and the font
        /// helpers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetLabelAppearance(object e)
        {
            return ((DevExpress.XtraEditors.LabelControl)e).Appearance;
        }
        /// <summary>
        /// Returns the image produced by the Resources member WMNdW5SjO6 as object, for
        /// SetAppearanceImage or SetButtonImage.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetResourceImage2()
        {
            return eldaVex.Properties.Resources.WMNdW5SjO6();
        }
        /// <summary>
        /// Assigns an image to an appearance object; f must be an Image or null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAppearanceImage(object e, object f)
        {
            ((DevExpress.Utils.AppearanceObject)e).Image = (System.Drawing.Image)f;
        }
        /// <summary>
        /// UseImage makes the appearance apply its own image.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetUseImage(object e, bool f)
        {
            ((DevExpress.Utils.AppearanceOptions)e).UseImage = f;
        }
        /// <summary>
        /// Sets how a LabelControl sizes itself to its text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetLabelAutoSizeMode(object e, DevExpress.XtraEditors.LabelAutoSizeMode f)
        {
            ((DevExpress.XtraEditors.LabelControl)e).AutoSizeMode = f;
        }
        /// <summary>
        /// Returns the standard Windows Forms hand cursor for use with SetCursor.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetHandCursor()
        {
            return System.Windows.Forms.Cursors.Hand;
        }
        /// <summary>
        /// Sets the pointer shown over the control; f must be a Cursor or null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCursor(object e, object f)
        {
            ((System.Windows.Forms.Control)e).Cursor = (System.Windows.Forms.Cursor)f;
        }
        /// <summary>
        /// Returns the image produced by the Resources member smDAr1lp07 as object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetResourceImage3()
        {
            return eldaVex.Properties.Resources.smDAr1lp07();
        }
        /// <summary>
        /// Check editors that share the same RadioGroupIndex act as one radio group, so checking
        /// one unchecks the others.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRadioGroupIndex(object e, int f)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit)e).RadioGroupIndex = f;
        }
        /// <summary>
        /// Sets the input method mode the control requests when it receives focus.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetImeMode(object e, System.Windows.Forms.ImeMode f)
        {
            ((System.Windows.Forms.Control)e).ImeMode = f;
        }
        /// <summary>
        /// Caps how many characters can be typed into the editor; 0 means no limit.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMaxLength(object e, int f)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)e).MaxLength = f;
        }
        /// <summary>
        /// Sets the number of digits after the decimal point that the calculator editor keeps; for
        /// example, 2 shows one third as 0.33.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetPrecision(object e, int f)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit)e).Precision = f;
        }
        /// <summary>
        /// Sets the size the layout was designed at; with AutoScaleMode.Font, a design size of 7x14
        /// against a runtime font measuring 8.75x17.5 scales child controls by 1.25.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAutoScaleDimensions(object e, System.Drawing.SizeF f)
        {
            ((System.Windows.Forms.ContainerControl)e).AutoScaleDimensions = f;
        }
        /// <summary>
        /// Chooses whether the container scales by font, by DPI or not at all, using the dimensions
        /// set by SetAutoScaleDimensions.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAutoScaleMode(object e, System.Windows.Forms.AutoScaleMode f)
        {
            ((System.Windows.Forms.ContainerControl)e).AutoScaleMode = f;
        }
        /// <summary>
        /// Sets the form's interior size, which excludes the borders and title bar.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetClientSize(object e, System.Drawing.Size f)
        {
            ((System.Windows.Forms.Form)e).ClientSize = f;
        }
        /// <summary>
        /// Behaves the same as GetControls by returning a Control's child collection, here applied
        /// to the form.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetFormControls(object e)
        {
            return ((System.Windows.Forms.Control)e).Controls;
        }
        /// <summary>
        /// Sets the Name used to identify the control; it is separate from its Text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlName(object e, object f)
        {
            ((System.Windows.Forms.Control)e).Name = (string)f;
        }
        /// <summary>
        /// Sets where the form first appears; for example, CenterParent centers it over its owner.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetStartPosition(object e, System.Windows.Forms.FormStartPosition f)
        {
            ((System.Windows.Forms.Form)e).StartPosition = f;
        }
        /// <summary>
        /// Load fires once, before the form is first shown, so a handler attached after that point
        /// never runs for that form.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddLoad(object e, object f)
        {
            ((System.Windows.Forms.Form)e).Load += (System.EventHandler)f;
        }
        /// <summary>
        /// Ends the initialization phase begun by BeginInit on the same object, at which point the
        /// component applies the settings it deferred.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void EndInit(object e)
        {
            ((System.ComponentModel.ISupportInitialize)e).EndInit();
        }
        /// <summary>
        /// ResumeLayout(false) re-enables layout without running the pending layout, while true
        /// runs it immediately.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object e, bool f)
        {
            ((System.Windows.Forms.Control)e).ResumeLayout(f);
        }
        /// <summary>
        /// Forces an immediate layout pass on the control, for example after ResumeLayout(false).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object e)
        {
            ((System.Windows.Forms.Control)e).PerformLayout();
        }
        /// <summary>
        /// Does the same as ResumeControlLayout but casts to XtraForm, so it accepts only a
        /// DevExpress form.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ResumeFormLayout(object e, bool f)
        {
            ((DevExpress.XtraEditors.XtraForm)e).ResumeLayout(f);
        }
    }
}
