/*
 * Static helpers that each do one WinForms or DevExpress step: setting a property, subscribing an
 * event, reading a collection, or finishing initialisation and layout. Each is marked NoInlining,
 * so the JIT keeps it as a separate call with its own stack frame. They hold no state of their
 * own, so any required order, such as ending initialisation before resuming layout, is up to the
 * caller.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraGrid.Views.Base;
using ZalneNex.Interface;
using ZalneNex.Dev.Temp;

namespace eldaVex.Report  {
    public partial class dlgStocktaking : DevExpress.XtraEditors.XtraForm, IRefresh,
                                                    IPrint, IExport {
        #region Control helpers
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormatType(FormatInfo formatInfo, FormatType formatType) {
            formatInfo.FormatType = formatType;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetUseFont(AppearanceOptions options, bool useFont) {
            options.UseFont = useFont;
        }

        /// <summary>
        /// Takes no input and returns the same fixed colour on every call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetBlueColor() {
            return Color.Blue;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetContextMenuStrip(Control control, ContextMenuStrip menu) {
            control.ContextMenuStrip = menu;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMainView(GridControl grid, BaseView view) {
            grid.MainView = view;
        }

        /// <summary>
        /// Returns the grid's live view collection, so views added to it belong to that grid.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static ViewRepositoryCollection GetViewCollection(GridControl grid) {
            return grid.ViewCollection;
        }

        /// <summary>
        /// AddRange appends the whole array in array order; each view must be assigned to a grid
        /// before it can become its MainView.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddViews(ViewRepositoryCollection collection, BaseView[] views) {
            collection.AddRange(views);
        }

        /// <summary>
        /// When true, pressing Enter in the editor moves focus to the next control in tab order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEnterMoveNextControl(TextEdit edit, bool value) {
            edit.EnterMoveNextControl = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGoodsTypeId(ControlGoodsType control, int value) {
            control.ID = value;
        }

        /// <summary>
        /// Uses +=, so each call adds one more subscription; wiring the same handler twice makes it
        /// run twice per change, and the same holds for the other Add helpers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddEditValueChanged(BaseEdit edit, EventHandler handler) {
            edit.EditValueChanged += handler;
        }

        /// <summary>
        /// The repository item shows this text whenever the editor's value is null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNullText(RepositoryItem item, string text) {
            item.NullText = text;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddDoubleClick(Control control, EventHandler handler) {
            control.DoubleClick += handler;
        }

        /// <summary>
        /// These dimensions only take effect together with the AutoScaleMode set below, which
        /// decides whether they are compared against font or DPI at run time.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoScaleDimensions(ContainerControl control, SizeF dimensions) {
            control.AutoScaleDimensions = dimensions;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoScaleMode(ContainerControl control, AutoScaleMode mode) {
            control.AutoScaleMode = mode;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetClientSize(Form form, Size size) {
            form.ClientSize = size;
        }

        /// <summary>
        /// Returns the live collection, so adding a control to it makes this control its parent.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Control.ControlCollection GetControls(Control control) {
            return control.Controls;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetName(Control control, string name) {
            control.Name = name;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddLoad(Form form, EventHandler handler) {
            form.Load += handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddFormClosing(Form form, FormClosingEventHandler handler) {
            form.FormClosing += handler;
        }

        /// <summary>
        /// Passing true lays out pending changes at once; false only re-enables layout without
        /// running it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(Control control, bool performLayout) {
            control.ResumeLayout(performLayout);
        }

        /// <summary>
        /// Ends a batch of property changes begun by a matching BeginInit; the component applies
        /// them here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EndInit(System.ComponentModel.ISupportInitialize component) {
            component.EndInit();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(Control control) {
            control.PerformLayout();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeFormLayout(XtraForm form, bool performLayout) {
            // A separate overload for XtraForm that otherwise behaves like ResumeControlLayout.
            form.ResumeLayout(performLayout);
        }
        #endregion
    }
}
