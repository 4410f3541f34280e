/*
 * Provides one-line static helpers for the dlgReportProducts form. Each takes its target as
 * object, casts it to a concrete WinForms, DevExpress, project or string type, and reads, sets or
 * calls one member. The cast is the only type check: a wrong type throws InvalidCastException, and
 * a null target passes the cast but throws NullReferenceException once a member of it is used.
 * Every helper carries NoInlining, so the JIT keeps each one as a separate call. Together they
 * cover preview bars, dock panels, editors, event wiring, ending initialization and layout,
 * binding, filtering and rendering the report, and building query text.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalneNex;
using ZalneNex.Db;
using ZalneNex.Dev;
using ZalneNex.Dev.Temp;
using eldaVex.Data;

#endregion

namespace eldaVex.Report
{
  public partial class dlgReportProducts : XtraForm
  {
    /// <summary>
    /// NoInlining keeps this helper and each one below as its own call frame. The target must be a
    /// BarItem or a subclass.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void SetBarItemVisibility(object e, DevExpress.XtraBars.BarItemVisibility f)
    {
      ((DevExpress.XtraBars.BarItem) e).Visibility = f;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void SetBarItemAlignment(object e, DevExpress.XtraBars.BarItemLinkAlignment f)
    {
      ((DevExpress.XtraBars.BarItem) e).Alignment = f;
    }

    /// <summary>
    /// The target is the BarOptions object of a bar, not the bar itself. Passing a Bar here fails
    /// the cast.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void SetBarOptionsMultiLine(object e, bool f)
    {
      ((DevExpress.XtraBars.BarOptions) e).MultiLine = f;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void SetBarVisible(object e, bool f)
    {
      ((DevExpress.XtraBars.Bar) e).Visible = f;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void SetSubItemCommand(object e, DevExpress.XtraPrinting.PrintingSystemCommand f)
    {
      ((DevExpress.XtraPrinting.Preview.PrintPreviewSubItem) e).Command = f;
    }

    /// <summary>
    /// Returns the live collection typed as object. Callers must cast it back before adding
    /// entries, and changes made through it reach the container directly.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private static object GetLinksPersistInfo(object e)
    {
      return ((DevExpress.XtraBars.BarLinkContainerItem) e).LinksPersistInfo;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void SetGroupIndex(object e, int f)
    {
      ((DevExpress.XtraBars.BarBaseButtonItem) e).GroupIndex = f;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void SetBarCheckItemChecked(object e, bool f)
    {
      ((DevExpress.XtraBars.BarCheckItem) e).Checked = f;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void SetCheckItemCommand(object e, DevExpress.XtraPrinting.PrintingSystemCommand f)
    {
      ((DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem) e).Command = f;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void SetPrintControlBackColor(object e, Color f)
    {
      ((DevExpress.XtraPrinting.Control.PrintControl) e).BackColor = f;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void SetControlDock(object e, DockStyle f)
    {
      ((Control) e).Dock = f;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void SetPrintControlForeColor(object e, Color f)
    {
      ((DevExpress.XtraPrinting.Control.PrintControl) e).ForeColor = f;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void SetPrintControlIsMetric(object e, bool f)
    {
      ((DevExpress.XtraPrinting.Control.PrintControl) e).IsMetric = f;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void SetControlLocation(object e, Point f)
    {
      ((Control) e).Location = f;
    }

    /// <summary>
    /// A null name passes the string cast and is assigned as is. Any non-string value throws
    /// InvalidCastException.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void SetControlName(object e, object f)
    {
      ((Control) e).Name = (string) f;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void SetControlSize(object e, Size f)
    {
      ((Control) e).Size = f;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void SetControlTabIndex(object e, int f)
    {
      ((Control) e).TabIndex = f;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void SetPrintControlTooltipFont(object e, object f)
    {
      ((DevExpress.XtraPrinting.Control.PrintControl) e).TooltipFont = (Font) f;
    }

    /// <summary>
    /// The form argument must be a ContainerControl, such as a Form or UserControl, because the
    /// cast is to that type.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void SetDockManagerForm(object e, object f)
    {
      ((DevExpress.XtraBars.Docking.DockManager) e).Form = (ContainerControl) f;
    }

    /// <summary>
    /// Returns the manager's RootPanels collection as object, for use with AddDockPanels.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private static object GetRootPanels(object e)
    {
      return ((DevExpress.XtraBars.Docking.DockManager) e).RootPanels;
    }

    /// <summary>
    /// The argument must be a DockPanel[] array. A List or another sequence fails the cast even if
    /// it holds panels.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void AddDockPanels(object e, object f)
    {
      ((DevExpress.XtraBars.Docking.DockPanelCollection) e).AddRange((DevExpress.XtraBars.Docking.DockPanel[]) f);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static object GetTopZIndexControls(object e)
    {
      return ((DevExpress.XtraBars.Docking.DockManager) e).TopZIndexControls;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void AddUniqueStrings(object e, object f)
    {
      ((DevExpress.XtraBars.Docking.Helpers.StringUniqueCollection) e).AddRange((string[]) f);
    }

    /// <summary>
    /// Returns the control's child collection as object, for use with AddControl, which casts it
    /// back to ControlCollection.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private static object GetControls(object e)
    {
      return ((Control) e).Controls;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void AddControl(object e, object f)
    {
      ((Control.ControlCollection) e).Add((Control) f);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void SetDockPanelDock(object e, DevExpress.XtraBars.Docking.DockingStyle f)
    {
      ((DevExpress.XtraBars.Docking.DockPanel) e).Dock = f;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void SetDockPanelId(object e, Guid f)
    {
      ((DevExpress.XtraBars.Docking.DockPanel) e).ID = f;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void SetDockPanelLocation(object e, Point f)
    {
      ((DevExpress.XtraBars.Docking.DockPanel) e).Location = f;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void SetDockPanelOriginalSize(object e, Size f)
    {
      ((DevExpress.XtraBars.Docking.DockPanel) e).OriginalSize = f;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void SetDockPanelSize(object e, Size f)
    {
      ((DevExpress.XtraBars.Docking.DockPanel) e).Size = f;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void SetControlText(object e, object f)
    {
      ((Control) e).Text = (string) f;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void SetEnterMoveNextControl(object e, bool f)
    {
      ((TextEdit) e).EnterMoveNextControl = f;
    }

    /// <summary>
    /// ControlGoodsType has separate EditID and ID properties, set by this helper and by
    /// SetGoodsTypeId. One does not set the other here.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void SetGoodsTypeEditId(object e, int value)
    {
      ((ControlGoodsType) e).EditID = value;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void SetEditValue(object e, object f)
    {
      ((BaseEdit) e).EditValue = f;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void SetGoodsTypeId(object e, int value)
    {
      ((ControlGoodsType) e).ID = value;
    }

    /// <summary>
    /// The cast must yield an EventHandler delegate. Each call adds another subscription, so
    /// calling it twice with the same handler runs that handler twice per click.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void AddClickHandler(object e, object f)
    {
      ((Control) e).Click += (EventHandler) f;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void SetAutoScaleDimensions(object e, SizeF f)
    {
      ((ContainerControl) e).AutoScaleDimensions = f;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void SetAutoScaleMode(object e, AutoScaleMode f)
    {
      ((ContainerControl) e).AutoScaleMode = f;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void SetClientSize(object e, Size f)
    {
      ((Form) e).ClientSize = f;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static object GetFormControls(object e)
    {
      return ((Control) e).Controls;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void SetFormName(object e, object f)
    {
      ((Control) e).Name = (string) f;
    }

    /// <summary>
    /// Subscribes to the form's Load event with the same rules as AddClickHandler: one extra
    /// invocation per call.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void AddLoadHandler(object e, object f)
    {
      ((Form) e).Load += (EventHandler) f;
    }

    /// <summary>
    /// Calls the ISupportInitialize counterpart of BeginInit. It works on any component that
    /// implements the interface, whatever its concrete type.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void EndInitialization(object e)
    {
      ((ISupportInitialize) e).EndInit();
    }

    /// <summary>
    /// Passing true lays out pending changes at once. Passing false only lifts the suspension and
    /// leaves the layout for later.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void ResumeControlLayout(object e, bool f)
    {
      ((Control) e).ResumeLayout(f);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void PerformControlLayout(object e)
    {
      ((Control) e).PerformLayout();
    }

    /// <summary>
    /// The cast is to XtraForm, so a plain Form throws here even though ResumeLayout exists on
    /// every Control.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void ResumeFormLayout(object e, bool f)
    {
      ((XtraForm) e).ResumeLayout(f);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void SetTextEditStyle(object e, DevExpress.XtraEditors.Controls.TextEditStyles f)
    {
      ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit) e).TextEditStyle = f;
    }

    /// <summary>
    /// Forwards the combo box, nInitID and bAll unchanged to ThisPublic.InitComboTaxes. The result
    /// depends entirely on that method.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void InitTaxesCombo(object e, int nInitID, bool bAll)
    {
      ThisPublic.InitComboTaxes((ComboBoxEdit) e, nInitID, bAll);
    }

    /// <summary>
    /// The argument must be a BaseEdit[] array, passed as is to DevBaseEdit.DobleClickClear. A
    /// single editor fails the cast.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void SetDoubleClickClear(object e)
    {
      DevBaseEdit.DobleClickClear((BaseEdit[]) e);
    }

    /// <summary>
    /// Returns the bool produced by ThisPublic.InitReport for the given report, without checking
    /// it.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private static bool InitReportLayout(object e)
    {
      return ThisPublic.InitReport((DevExpress.XtraReports.UI.XtraReport) e);
    }

    /// <summary>
    /// Returns whatever NldohrgYDC returns, typed as object, with no cast or check.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private static object GetSharedData()
    {
      return NldohrgYDC();
    }

    /// <summary>
    /// The report builds pages from this data source when CreateReportDocument runs, so set it and
    /// the filter before that call.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void SetReportDataSource(object e, object f)
    {
      ((DevExpress.XtraReports.UI.XtraReportBase) e).DataSource = f;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void SetShowPageMargins(object e, bool f)
    {
      ((DevExpress.XtraPrinting.Control.PrintControl) e).ShowPageMargins = f;
    }

    /// <summary>
    /// The value read here is meant for SetPrintingSystem, so the preview control shows this
    /// report's pages.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private static object GetReportPrintingSystem(object e)
    {
      return ((DevExpress.XtraReports.UI.XtraReport) e).PrintingSystem;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void SetPrintingSystem(object e, object f)
    {
      ((DevExpress.XtraPrinting.Control.PrintControl) e).PrintingSystem = (DevExpress.XtraPrinting.PrintingSystem) f;
    }

    /// <summary>
    /// Generates the report's document from the current DataSource and FilterString. Changes made
    /// to either afterwards take effect only after another call.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void CreateReportDocument(object e)
    {
      ((DevExpress.XtraReports.UI.XtraReport) e).CreateDocument();
    }

    /// <summary>
    /// Returns the panel's Options object, the target that the SetAllow and SetShow helpers below
    /// expect.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private static object GetDockPanelOptions(object e)
    {
      return ((DevExpress.XtraBars.Docking.DockPanel) e).Options;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void SetAllowDockBottom(object e, bool f)
    {
      ((DevExpress.XtraBars.Docking.DockPanelOptions) e).AllowDockBottom = f;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void SetAllowDockTop(object e, bool f)
    {
      ((DevExpress.XtraBars.Docking.DockPanelOptions) e).AllowDockTop = f;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void SetAllowDockFill(object e, bool f)
    {
      ((DevExpress.XtraBars.Docking.DockPanelOptions) e).AllowDockFill = f;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void SetAllowFloating(object e, bool f)
    {
      ((DevExpress.XtraBars.Docking.DockPanelOptions) e).AllowFloating = f;
    }

    /// <summary>
    /// Casts to BaseDockOptions, so it accepts any options object of that base type, not only
    /// DockPanelOptions.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void SetShowCloseButton(object e, bool f)
    {
      ((DevExpress.XtraBars.Docking.BaseDockOptions) e).ShowCloseButton = f;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void SetShowMaximizeButton(object e, bool f)
    {
      ((DevExpress.XtraBars.Docking.BaseDockOptions) e).ShowMaximizeButton = f;
    }

    /// <summary>
    /// The second argument must be an object[] whose items fill the placeholders. "{0}-{1}" with {
    /// "a", "b" } gives "a-b". An index past the array's end throws FormatException, and a null
    /// format throws ArgumentNullException.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private static object FormatWithArgs(object e, object f)
    {
      return string.Format((string) e, (object[]) f);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static object GetDataManager()
    {
      return DataMgrSql.Instance;
    }

    /// <summary>
    /// The connection must be a SqlConn and the query a string. The result is returned as object,
    /// uncast.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private static object ExecuteForTable(object e, object f)
    {
      return ((SqlConn) e).ExecuteForTable((string) f);
    }

    /// <summary>
    /// Returns the combo box's selected item as object, without converting or checking it.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private static object GetSelectedItem(object e)
    {
      return ((ComboBoxEdit) e).SelectedItem;
    }

    /// <summary>
    /// f is typed object, so this uses the one-argument Format overload. An array passed here fills
    /// only {0}, formatted as a single value, not spread over placeholders.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private static object FormatWithArg(object e, object f)
    {
      return string.Format((string) e, f);
    }

    /// <summary>
    /// Unlike most helpers, this one does not throw on null: string.Concat treats a null part as
    /// empty, so "a" and null give "a".
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private static object ConcatStrings(object e, object f)
    {
      return string.Concat((string) e, (string) f);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static int GetGoodsTypeEditId(object e)
    {
      return ((ControlGoodsType) e).EditID;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static object GetControlText(object e)
    {
      return ((Control) e).Text;
    }

    /// <summary>
    /// Removes leading and trailing whitespace, so "  12 " becomes "12". A null string throws
    /// NullReferenceException.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private static object TrimString(object e)
    {
      return ((string) e).Trim();
    }

    /// <summary>
    /// Both sides are cast to string, so != compares contents, not references. "ab" and a
    /// separately built "ab" count as equal. Two nulls are equal, and null differs from "".
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private static bool StringsDiffer(object e, object f)
    {
      return (string) e != (string) f;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static int GetStringLength(object e)
    {
      return ((string) e).Length;
    }

    /// <summary>
    /// Returns the text from index f to the end, so "abc" with f = 1 gives "bc". f equal to the
    /// length gives "", and f beyond it or negative throws ArgumentOutOfRangeException.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private static object SubstringFrom(object e, int f)
    {
      return ((string) e).Substring(f);
    }

    /// <summary>
    /// The filter is applied when the document is next created, so call this before
    /// CreateReportDocument.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void SetReportFilterString(object e, object f)
    {
      ((DevExpress.XtraReports.UI.XtraReportBase) e).FilterString = (string) f;
    }
  }
}
