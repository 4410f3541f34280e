/*
 * Provides the dialog's constructor plus static helpers that each cast an object-typed target to
 * one WinForms or DevExpress grid, band, column, appearance, format or summary type. Each helper
 * then does a single property read, property write, range add, event subscription or layout call.
 * Getters such as GetBands, GetOptionsSelection or GetColumnDisplayFormat return a sub-object that
 * a caller passes back to a setter like AddBands, SetMultiSelect or SetFormatString, so nested
 * settings are reached in two steps. No helper keeps state. A wrong target type throws
 * InvalidCastException, and a null target throws NullReferenceException on member access.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using ZalneNex.Interface;
using ZalneNex.Node;
using ZalneNex.Class;
using eldaVex.Data;

namespace eldaVex.Report
{
    public partial class dlgSettlementList : DevExpress.XtraEditors.XtraForm, IRefresh, IPrint, IExport
    {
        public dlgSettlementList()
        {
            // Construction does nothing beyond component setup.
            InitializeComponent();
        }

        /// <summary>
        /// A null value casts to a null string, so the item text is cleared rather than an
        /// exception thrown. A non-string value throws InvalidCastException.
        /// </summary>
        internal static void SetToolStripItemText(object target, object value)
        {
            ((ToolStripItem)target).Text = (string)value;
        }

        /// <summary>
        /// Keys arrives typed, so combined flags such as Control | S come in as one value. The
        /// target must be a ToolStripMenuItem, not just any ToolStripItem.
        /// </summary>
        internal static void SetShortcutKeys(object target, Keys value)
        {
            ((ToolStripMenuItem)target).ShortcutKeys = value;
        }

        /// <summary>
        /// Casting null to ContextMenuStrip yields null, so passing null detaches the control's
        /// current context menu.
        /// </summary>
        internal static void SetContextMenuStrip(object target, object value)
        {
            ((Control)target).ContextMenuStrip = (ContextMenuStrip)value;
        }

        /// <summary>
        /// Chooses which view the grid displays. The value may be any BaseView subclass, such as a
        /// BandedGridView.
        /// </summary>
        internal static void SetGridMainView(object target, object value)
        {
            ((DevExpress.XtraGrid.GridControl)target).MainView = (DevExpress.XtraGrid.Views.Base.BaseView)value;
        }

        internal static object GetGridViewCollection(object target)
        {
            // The result is typed object and is meant to be handed to AddViews, which casts it
            // back to ViewRepositoryCollection.
            return ((DevExpress.XtraGrid.GridControl)target).ViewCollection;
        }

        /// <summary>
        /// AddRange needs a BaseView[]. A BandedGridView[] also passes the cast through array
        /// covariance.
        /// </summary>
        internal static void AddViews(object target, object value)
        {
            ((DevExpress.XtraGrid.Repository.ViewRepositoryCollection)target).AddRange((DevExpress.XtraGrid.Views.Base.BaseView[])value);
        }

        internal static object GetBands(object target)
        {
            // Pairs with AddBands: this returns the view's band collection, and AddBands fills it
            // from a GridBand[] in array order.
            return ((BandedGridView)target).Bands;
        }

        internal static void AddBands(object target, object value)
        {
            ((GridBandCollection)target).AddRange((GridBand[])value);
        }

        internal static object GetBandedColumns(object target)
        {
            // Same two-step pattern as bands: this supplies the view's column collection, and
            // AddBandedColumns adds the whole array. A list or single column fails the array cast.
            return ((BandedGridView)target).Columns;
        }

        internal static void AddBandedColumns(object target, object value)
        {
            ((BandedGridColumnCollection)target).AddRange((BandedGridColumn[])value);
        }

        /// <summary>
        /// Links a view back to the grid control that hosts it.
        /// </summary>
        internal static void SetViewGridControl(object target, object value)
        {
            ((DevExpress.XtraGrid.Views.Base.BaseView)target).GridControl = (DevExpress.XtraGrid.GridControl)value;
        }

        internal static void SetViewName(object target, object value)
        {
            ((DevExpress.XtraGrid.Views.Base.BaseView)target).Name = (string)value;
        }

        internal static object GetOptionsSelection(object target)
        {
            // BandedGridView qualifies as a target because it derives from GridView.
            // SetMultiSelect then takes the returned object by its base ColumnViewOptionsSelection
            // type.
            return ((GridView)target).OptionsSelection;
        }

        internal static void SetMultiSelect(object target, bool value)
        {
            ((DevExpress.XtraGrid.Views.Base.ColumnViewOptionsSelection)target).MultiSelect = value;
        }

        /// <summary>
        /// No helper in this class returns a GridOptionsView, so the caller must supply this
        /// options object directly. The same holds for SetShowFooter and SetShowGroupPanel.
        /// </summary>
        internal static void SetColumnAutoWidth(object target, bool value)
        {
            ((GridOptionsView)target).ColumnAutoWidth = value;
        }

        internal static void SetShowFooter(object target, bool value)
        {
            ((GridOptionsView)target).ShowFooter = value;
        }

        internal static void SetShowGroupPanel(object target, bool value)
        {
            ((GridOptionsView)target).ShowGroupPanel = value;
        }

        internal static object GetBandAppearanceHeader(object target)
        {
            // Header appearance is configured in two chains: header, then GetAppearanceOptions,
            // then SetUseTextOptions; or header, then GetTextOptions, then SetHAlignment.
            // Alignment set through TextOptions generally applies only once UseTextOptions is
            // true.
            return ((GridBand)target).AppearanceHeader;
        }

        internal static object GetAppearanceOptions(object target)
        {
            return ((DevExpress.Utils.AppearanceObject)target).Options;
        }

        internal static void SetUseTextOptions(object target, bool value)
        {
            ((DevExpress.Utils.AppearanceOptions)target).UseTextOptions = value;
        }

        internal static object GetTextOptions(object target)
        {
            return ((DevExpress.Utils.AppearanceObject)target).TextOptions;
        }

        internal static void SetHAlignment(object target, DevExpress.Utils.HorzAlignment value)
        {
            ((DevExpress.Utils.TextOptions)target).HAlignment = value;
        }

        internal static void SetBandCaption(object target, object value)
        {
            ((GridBand)target).Caption = (string)value;
        }

        internal static object GetBandColumns(object target)
        {
            // Together with AddBandColumn this places a single column under one band.
            // AddBandedColumns, by contrast, registers columns with the view itself.
            return ((GridBand)target).Columns;
        }

        internal static void AddBandColumn(object target, object value)
        {
            ((GridBandColumnCollection)target).Add((BandedGridColumn)value);
        }

        internal static void SetBandName(object target, object value)
        {
            ((GridBand)target).Name = (string)value;
        }

        /// <summary>
        /// Band width is an int in pixels, like the width set through SetColumnWidth.
        /// </summary>
        internal static void SetBandWidth(object target, int value)
        {
            ((GridBand)target).Width = value;
        }

        internal static void SetColumnCaption(object target, object value)
        {
            ((GridColumn)target).Caption = (string)value;
        }

        internal static void SetColumnFieldName(object target, object value)
        {
            ((GridColumn)target).FieldName = (string)value;
        }

        internal static void SetColumnName(object target, object value)
        {
            ((GridColumn)target).Name = (string)value;
        }

        internal static void SetColumnVisible(object target, bool value)
        {
            ((GridColumn)target).Visible = value;
        }

        internal static void SetColumnWidth(object target, int value)
        {
            ((GridColumn)target).Width = value;
        }

        internal static object GetColumnDisplayFormat(object target)
        {
            // The returned FormatInfo is filled by SetFormatString and SetFormatType. For example,
            // FormatType Numeric with "n2" shows 1234.5 as 1,234.50 under an en-US culture.
            return ((GridColumn)target).DisplayFormat;
        }

        internal static void SetFormatString(object target, object value)
        {
            ((DevExpress.Utils.FormatInfo)target).FormatString = (string)value;
        }

        internal static void SetFormatType(object target, DevExpress.Utils.FormatType value)
        {
            ((DevExpress.Utils.FormatInfo)target).FormatType = value;
        }

        internal static object GetColumnSummaryItem(object target)
        {
            // The summary item is configured in place: the three following setters write its
            // display format, field name and aggregate type. It is visible only in a footer that
            // SetShowFooter has turned on.
            return ((GridColumn)target).SummaryItem;
        }

        internal static void SetSummaryDisplayFormat(object target, object value)
        {
            ((DevExpress.XtraGrid.GridSummaryItem)target).DisplayFormat = (string)value;
        }

        internal static void SetSummaryFieldName(object target, object value)
        {
            ((DevExpress.XtraGrid.GridSummaryItem)target).FieldName = (string)value;
        }

        /// <summary>
        /// For example, Sum totals the field named through SetSummaryFieldName, and the result is
        /// shaped by SetSummaryDisplayFormat.
        /// </summary>
        internal static void SetSummaryType(object target, DevExpress.Data.SummaryItemType value)
        {
            ((DevExpress.XtraGrid.GridSummaryItem)target).SummaryType = value;
        }

        internal static object GetColumnAppearanceCell(object target)
        {
            return ((GridColumn)target).AppearanceCell;
        }

        internal static object GetAppearanceExOptions(object target)
        {
            // Cell appearances are AppearanceObjectEx, so this reads Options through that type.
            // The result goes to SetUseFont or SetUseTextOptions like any other appearance
            // options.
            return ((DevExpress.Utils.AppearanceObjectEx)target).Options;
        }

        internal static object GetColumnAppearanceHeader(object target)
        {
            return ((GridColumn)target).AppearanceHeader;
        }

        /// <summary>
        /// A null value clears the font. A font set here is usually honoured only after SetUseFont
        /// marks it as used on the matching options object.
        /// </summary>
        internal static void SetAppearanceFont(object target, object value)
        {
            ((DevExpress.Utils.AppearanceObject)target).Font = (Font)value;
        }

        internal static void SetUseFont(object target, bool value)
        {
            ((DevExpress.Utils.AppearanceOptions)target).UseFont = value;
        }

        /// <summary>
        /// Together with SetAutoScaleMode, this tells the container how to rescale its children
        /// when the runtime font or DPI differs from the design-time dimensions.
        /// </summary>
        internal static void SetAutoScaleDimensions(object target, SizeF value)
        {
            ((ContainerControl)target).AutoScaleDimensions = value;
        }

        internal static void SetAutoScaleMode(object target, AutoScaleMode value)
        {
            ((ContainerControl)target).AutoScaleMode = value;
        }

        internal static void SetClientSize(object target, Size value)
        {
            ((Form)target).ClientSize = value;
        }

        internal static object GetControls(object target)
        {
            return ((Control)target).Controls;
        }

        internal static void SetControlName(object target, object value)
        {
            ((Control)target).Name = (string)value;
        }

        internal static void SetStartPosition(object target, FormStartPosition value)
        {
            ((Form)target).StartPosition = value;
        }

        /// <summary>
        /// Adds rather than replaces a Load handler, so passing the same delegate twice makes it
        /// run twice.
        /// </summary>
        internal static void AddLoadHandler(object target, object value)
        {
            ((Form)target).Load += (EventHandler)value;
        }

        /// <summary>
        /// Ends batch initialization on any ISupportInitialize target, such as the grid or a view,
        /// so it applies the settings made since its BeginInit.
        /// </summary>
        internal static void EndInitialize(object target)
        {
            ((ISupportInitialize)target).EndInit();
        }

        /// <summary>
        /// Re-enables layout that was suspended on a control. Passing true performs any pending
        /// layout immediately.
        /// </summary>
        internal static void ResumeControlLayout(object target, bool value)
        {
            ((Control)target).ResumeLayout(value);
        }

        /// <summary>
        /// Forces a layout pass on the control regardless of pending changes.
        /// </summary>
        internal static void PerformControlLayout(object target)
        {
            ((Control)target).PerformLayout();
        }

        /// <summary>
        /// Same resume as ResumeControlLayout, but typed to the XtraForm so the form itself
        /// finishes its suspended layout.
        /// </summary>
        internal static void ResumeFormLayout(object target, bool value)
        {
            ((DevExpress.XtraEditors.XtraForm)target).ResumeLayout(value);
        }
    }
}
