/*
 * Static helpers that take loosely typed object arguments, cast them to a concrete DevExpress or
 * WinForms type, and then read one property, set one property, attach one event handler or finish
 * one initialization step on the dialog's controls. The getters return inner options, appearance,
 * collection or format objects typed as object. Such a result works only with a setter whose cast
 * matches its runtime type; any other type, or a non-string where a string is cast, throws
 * InvalidCastException. The closing helpers follow the end of InitializeComponent: EndInit on each
 * component, then ResumeLayout, then PerformLayout where the designer uses it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using eldaVex;
using ZalneNex;
using ZalneNex.Dev.Temp;

namespace eldaVex.Report
{
    public partial class dlgGoodsTaxFreeSetup : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Builds the dialog entirely through InitializeComponent, which creates both grid views,
        /// the nested layout tables and the split container, and hooks Load to
        /// dlgDiscountSetup_Load.
        /// </summary>
        public dlgGoodsTaxFreeSetup()
        {
            // Must run before any field is touched, because every control field is null until
            // InitializeComponent assigns it.
            InitializeComponent();
        }

        /// <summary>
        /// Binds a view to the grid control that draws it. The designer binds gridView_Tax_Free and
        /// gridView_SM_Item to the same grid_SM_Item.
        /// </summary>
        internal static void SetViewGridControl(object view, object grid)
        {
            ((DevExpress.XtraGrid.Views.Base.BaseView)view).GridControl = (DevExpress.XtraGrid.GridControl)grid;
        }

        internal static void SetViewName(object view, object name)
        {
            ((DevExpress.XtraGrid.Views.Base.BaseView)view).Name = (string)name;
        }

        internal static object GetGridOptionsSelection(object view)
        {
            // The returned object fits SetMultiSelect, whose cast to ColumnViewOptionsSelection
            // accepts a GridView's selection options.
            return ((DevExpress.XtraGrid.Views.Grid.GridView)view).OptionsSelection;
        }

        /// <summary>
        /// With MultiSelect true, as both designer views use, a user can select several rows at
        /// once instead of only the focused one.
        /// </summary>
        internal static void SetMultiSelect(object options, bool value)
        {
            ((DevExpress.XtraGrid.Views.Base.ColumnViewOptionsSelection)options).MultiSelect = value;
        }

        internal static object GetGridOptionsView(object view)
        {
            // The returned GridOptionsView object is what SetColumnAutoWidth, SetShowFooter and
            // SetShowGroupPanel cast their first argument to.
            return ((DevExpress.XtraGrid.Views.Grid.GridView)view).OptionsView;
        }

        /// <summary>
        /// False keeps each column at its own Width and lets the view scroll sideways. For example,
        /// gridView_SM_Item's widths of 100+200+50+50+50 = 450 fit inside the 587-pixel grid.
        /// </summary>
        internal static void SetColumnAutoWidth(object options, bool value)
        {
            ((DevExpress.XtraGrid.Views.Grid.GridOptionsView)options).ColumnAutoWidth = value;
        }

        internal static void SetShowFooter(object options, bool value)
        {
            ((DevExpress.XtraGrid.Views.Grid.GridOptionsView)options).ShowFooter = value;
        }

        internal static void SetShowGroupPanel(object options, bool value)
        {
            ((DevExpress.XtraGrid.Views.Grid.GridOptionsView)options).ShowGroupPanel = value;
        }

        /// <summary>
        /// A null handler leaves the event unchanged. The designer points the DoubleClick of both
        /// views at the same gridView_Tax_Free_DoubleClick handler.
        /// </summary>
        internal static void AddViewDoubleClick(object view, object handler)
        {
            ((DevExpress.XtraGrid.Views.Base.BaseView)view).DoubleClick += (EventHandler)handler;
        }

        internal static object GetAppearanceCell(object column)
        {
            return ((DevExpress.XtraGrid.Columns.GridColumn)column).AppearanceCell;
        }

        internal static object GetAppearanceExOptions(object appearance)
        {
            // Needs the AppearanceObjectEx type, while GetAppearanceOptions accepts any
            // AppearanceObject.
            return ((DevExpress.Utils.AppearanceObjectEx)appearance).Options;
        }

        /// <summary>
        /// Text options such as HAlignment take effect only while UseTextOptions is true, which is
        /// why the designer sets this flag just before each alignment.
        /// </summary>
        internal static void SetUseTextOptions(object options, bool value)
        {
            ((DevExpress.Utils.AppearanceOptions)options).UseTextOptions = value;
        }

        internal static object GetTextOptions(object appearance)
        {
            return ((DevExpress.Utils.AppearanceObject)appearance).TextOptions;
        }

        /// <summary>
        /// The designer aligns numeric cells Far, text cells Near and headers Center.
        /// </summary>
        internal static void SetHAlignment(object textOptions, DevExpress.Utils.HorzAlignment value)
        {
            ((DevExpress.Utils.TextOptions)textOptions).HAlignment = value;
        }

        internal static object GetAppearanceHeader(object column)
        {
            return ((DevExpress.XtraGrid.Columns.GridColumn)column).AppearanceHeader;
        }

        internal static object GetAppearanceOptions(object appearance)
        {
            return ((DevExpress.Utils.AppearanceObject)appearance).Options;
        }

        internal static void SetColumnCaption(object column, object caption)
        {
            ((DevExpress.XtraGrid.Columns.GridColumn)column).Caption = (string)caption;
        }

        internal static void SetColumnFieldName(object column, object fieldName)
        {
            ((DevExpress.XtraGrid.Columns.GridColumn)column).FieldName = (string)fieldName;
        }

        /// <summary>
        /// A Left-fixed column stays in place during horizontal scrolling. gridColumn128 and
        /// gridColumn129 pin 100+200 = 300 pixels on the left.
        /// </summary>
        internal static void SetColumnFixed(object column, DevExpress.XtraGrid.Columns.FixedStyle value)
        {
            ((DevExpress.XtraGrid.Columns.GridColumn)column).Fixed = value;
        }

        internal static void SetColumnName(object column, object name)
        {
            ((DevExpress.XtraGrid.Columns.GridColumn)column).Name = (string)name;
        }

        internal static void SetColumnVisible(object column, bool value)
        {
            ((DevExpress.XtraGrid.Columns.GridColumn)column).Visible = value;
        }

        /// <summary>
        /// The designer sets Visible to true first and then gives the index. Columns it never makes
        /// visible, such as colParLevel, get no index.
        /// </summary>
        internal static void SetColumnVisibleIndex(object column, int value)
        {
            ((DevExpress.XtraGrid.Columns.GridColumn)column).VisibleIndex = value;
        }

        internal static void SetColumnWidth(object column, int value)
        {
            ((DevExpress.XtraGrid.Columns.GridColumn)column).Width = value;
        }

        internal static object GetOptionsColumn(object column)
        {
            return ((DevExpress.XtraGrid.Columns.GridColumn)column).OptionsColumn;
        }

        /// <summary>
        /// False blocks in-place cell editing, but row selection and double-click still work on
        /// that column.
        /// </summary>
        internal static void SetAllowEdit(object options, bool value)
        {
            ((DevExpress.XtraGrid.Columns.OptionsColumn)options).AllowEdit = value;
        }

        internal static object GetSummaryItem(object column)
        {
            // The returned summary item is the argument that SetSummaryDisplayFormat,
            // SetSummaryFieldName and SetSummaryType cast back to GridSummaryItem.
            return ((DevExpress.XtraGrid.Columns.GridColumn)column).SummaryItem;
        }

        internal static void SetSummaryDisplayFormat(object summaryItem, object format)
        {
            ((DevExpress.XtraGrid.GridSummaryItem)summaryItem).DisplayFormat = (string)format;
        }

        internal static void SetSummaryFieldName(object summaryItem, object fieldName)
        {
            ((DevExpress.XtraGrid.GridSummaryItem)summaryItem).FieldName = (string)fieldName;
        }

        internal static void SetSummaryType(object summaryItem, DevExpress.Data.SummaryItemType value)
        {
            ((DevExpress.XtraGrid.GridSummaryItem)summaryItem).SummaryType = value;
        }

        internal static object GetDisplayFormat(object column)
        {
            return ((DevExpress.XtraGrid.Columns.GridColumn)column).DisplayFormat;
        }

        /// <summary>
        /// Used with the composite format strings seen in the designer. In a culture that groups
        /// with commas, "{0:n2}" shows 1234.5 as 1,234.50 and "{0:n0}" shows it as 1,235.
        /// </summary>
        internal static void SetFormatString(object formatInfo, object format)
        {
            ((DevExpress.Utils.FormatInfo)formatInfo).FormatString = (string)format;
        }

        /// <summary>
        /// FormatString is applied as a numeric pattern only when FormatType is Numeric, as set for
        /// the QTY and AMOUNT columns.
        /// </summary>
        internal static void SetFormatType(object formatInfo, DevExpress.Utils.FormatType value)
        {
            ((DevExpress.Utils.FormatInfo)formatInfo).FormatType = value;
        }

        internal static object GetControls(object control)
        {
            // Same body as GetFormControls. The result is what AddControl casts to
            // Control.ControlCollection.
            return ((Control)control).Controls;
        }

        internal static void AddControl(object controls, object control)
        {
            ((Control.ControlCollection)controls).Add((Control)control);
        }

        internal static void SetText(object control, object text)
        {
            ((Control)control).Text = (string)text;
        }

        internal static void SetCheckEditCaption(object item, object caption)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit)item).Caption = (string)caption;
        }

        internal static void SetToolTipItemText(object item, object text)
        {
            ((DevExpress.Utils.ToolTipItem)item).Text = (string)text;
        }

        internal static object GetSuperToolTipItems(object superToolTip)
        {
            return ((DevExpress.Utils.SuperToolTip)superToolTip).Items;
        }

        internal static int AddToolTipItem(object items, object item)
        {
            // Returns the value reported by the collection's Add unchanged.
            return ((DevExpress.Utils.ToolTipItemCollection)items).Add((DevExpress.Utils.BaseToolTipItem)item);
        }

        internal static void SetSuperTip(object control, object superToolTip)
        {
            ((DevExpress.XtraEditors.BaseControl)control).SuperTip = (DevExpress.Utils.SuperToolTip)superToolTip;
        }

        internal static void SetEditTabStop(object edit, bool value)
        {
            ((DevExpress.XtraEditors.BaseEdit)edit).TabStop = value;
        }

        internal static void AddCheckedChanged(object checkEdit, object handler)
        {
            ((DevExpress.XtraEditors.CheckEdit)checkEdit).CheckedChanged += (EventHandler)handler;
        }

        /// <summary>
        /// Check editors that share the same RadioGroupIndex act as one radio group. The designer
        /// puts repositoryItemCheckEdit1 in group 1.
        /// </summary>
        internal static void SetRadioGroupIndex(object item, int value)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit)item).RadioGroupIndex = value;
        }

        /// <summary>
        /// When true, pressing Enter in the edit moves focus to the next control in tab order, as
        /// txtPrintCount does.
        /// </summary>
        internal static void SetEnterMoveNextControl(object edit, bool value)
        {
            ((DevExpress.XtraEditors.TextEdit)edit).EnterMoveNextControl = value;
        }

        internal static object GetEditorButtons(object item)
        {
            return ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)item).Buttons;
        }

        internal static void AddEditorButtons(object buttons, object range)
        {
            ((DevExpress.XtraEditors.Controls.EditorButtonCollection)buttons).AddRange((DevExpress.XtraEditors.Controls.EditorButton[])range);
        }

        /// <summary>
        /// Precision sets the number of decimal digits the calculator editor keeps.
        /// </summary>
        internal static void SetCalcPrecision(object item, int value)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit)item).Precision = value;
        }

        /// <summary>
        /// A button with a DialogResult sets the form's DialogResult when clicked. btnEdit_Delete
        /// uses Cancel, so a modally shown dialog closes after its Click handler runs.
        /// </summary>
        internal static void SetButtonDialogResult(object button, DialogResult value)
        {
            ((DevExpress.XtraEditors.BaseButton)button).DialogResult = value;
        }

        /// <summary>
        /// The designer gives label3 and label_Grid_Unselect_GoodsList the same click handler.
        /// </summary>
        internal static void AddClick(object control, object handler)
        {
            ((Control)control).Click += (EventHandler)handler;
        }

        internal static object GetSplitPanel1(object splitContainer)
        {
            return ((DevExpress.XtraEditors.SplitContainerControl)splitContainer).Panel1;
        }

        internal static object GetSplitPanel2(object splitContainer)
        {
            return ((DevExpress.XtraEditors.SplitContainerControl)splitContainer).Panel2;
        }

        /// <summary>
        /// The designer uses 496 on a 593-pixel container, matching the 496-pixel detail table in
        /// Panel1 and leaving roughly 97 pixels for Panel2's 94-pixel delete button.
        /// </summary>
        internal static void SetSplitterPosition(object splitContainer, int value)
        {
            ((DevExpress.XtraEditors.SplitContainerControl)splitContainer).SplitterPosition = value;
        }

        /// <summary>
        /// Accepts only a ControlGoodsType instance and writes the given integer to its ID.
        /// </summary>
        internal static void SetGoodsTypeId(object goodsType, int value)
        {
            ((ControlGoodsType)goodsType).ID = value;
        }

        internal static void AddEditValueChanged(object edit, object handler)
        {
            ((DevExpress.XtraEditors.BaseEdit)edit).EditValueChanged += (EventHandler)handler;
        }

        /// <summary>
        /// The NullText is shown while the editor's value is null or DBNull.
        /// </summary>
        internal static void SetNullText(object item, object text)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItem)item).NullText = (string)text;
        }

        internal static void AddControlDoubleClick(object control, object handler)
        {
            ((Control)control).DoubleClick += (EventHandler)handler;
        }

        /// <summary>
        /// Uses the CellValueChangedEventHandler delegate type, not EventHandler, so the handler
        /// must have that signature.
        /// </summary>
        internal static void AddCellValueChanged(object view, object handler)
        {
            ((DevExpress.XtraGrid.Views.Base.ColumnView)view).CellValueChanged += (DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler)handler;
        }

        internal static void SetAppearanceFont(object appearance, object font)
        {
            ((DevExpress.Utils.AppearanceObject)appearance).Font = (Font)font;
        }

        internal static void SetUseFont(object options, bool value)
        {
            ((DevExpress.Utils.AppearanceOptions)options).UseFont = value;
        }

        internal static void SetControlAnchor(object control, AnchorStyles value)
        {
            ((Control)control).Anchor = value;
        }

        internal static object GetLabelAppearance(object label)
        {
            // Returns the label's AppearanceObject. SetAppearanceImage and SetUseImage act on it
            // and its Options.
            return ((DevExpress.XtraEditors.LabelControl)label).Appearance;
        }

        internal static void SetAppearanceImage(object appearance, object image)
        {
            ((DevExpress.Utils.AppearanceObject)appearance).Image = (Image)image;
        }

        /// <summary>
        /// An appearance image is drawn only while UseImage is true, so set it together with
        /// SetAppearanceImage.
        /// </summary>
        internal static void SetUseImage(object options, bool value)
        {
            ((DevExpress.Utils.AppearanceOptions)options).UseImage = value;
        }

        internal static void SetLabelAutoSizeMode(object label, DevExpress.XtraEditors.LabelAutoSizeMode value)
        {
            ((DevExpress.XtraEditors.LabelControl)label).AutoSizeMode = value;
        }

        internal static object GetHandCursor()
        {
            // Returns the shared Cursors.Hand instance, which the designer uses for label3.
            return Cursors.Hand;
        }

        internal static void SetControlCursor(object control, object cursor)
        {
            ((Control)control).Cursor = (Cursor)cursor;
        }

        internal static void SetImageAlignToText(object label, DevExpress.XtraEditors.ImageAlignToText value)
        {
            ((DevExpress.XtraEditors.LabelControl)label).ImageAlignToText = value;
        }

        /// <summary>
        /// Paired with SetAutoScaleMode. The designer records 96 by 96 DPI with Dpi mode, so on a
        /// 144 DPI screen sizes scale by 144/96 = 1.5.
        /// </summary>
        internal static void SetAutoScaleDimensions(object container, SizeF value)
        {
            ((ContainerControl)container).AutoScaleDimensions = value;
        }

        internal static void SetAutoScaleMode(object container, AutoScaleMode value)
        {
            ((ContainerControl)container).AutoScaleMode = value;
        }

        internal static void SetFormClientSize(object form, Size value)
        {
            ((Form)form).ClientSize = value;
        }

        internal static object GetFormControls(object control)
        {
            return ((Control)control).Controls;
        }

        internal static void SetControlName(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        internal static void SetStartPosition(object form, FormStartPosition value)
        {
            ((Form)form).StartPosition = value;
        }

        internal static void AddLoad(object form, object handler)
        {
            ((Form)form).Load += (EventHandler)handler;
        }

        /// <summary>
        /// Closes the BeginInit that InitializeComponent opens on grids, views, repository items,
        /// the split container and editor properties. Call it only after their properties are set.
        /// </summary>
        internal static void EndInitialize(object component)
        {
            ((System.ComponentModel.ISupportInitialize)component).EndInit();
        }

        /// <summary>
        /// The designer passes false and then calls PerformControlLayout for the two tables whose
        /// sizes depend on auto-sized children.
        /// </summary>
        internal static void ResumeControlLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        internal static void PerformControlLayout(object control)
        {
            ((Control)control).PerformLayout();
        }

        /// <summary>
        /// Casts to XtraForm rather than Control. In the designer this form-level call comes last,
        /// after every child layout has resumed.
        /// </summary>
        internal static void ResumeFormLayout(object form, bool performLayout)
        {
            ((DevExpress.XtraEditors.XtraForm)form).ResumeLayout(performLayout);
        }
    }
}
