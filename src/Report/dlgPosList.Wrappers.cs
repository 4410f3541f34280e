/*
 * Static helpers on the POS list dialog that take untyped object arguments, cast them to a
 * WinForms or DevExpress type and make one naming, event, layout or initialization call. They
 * share no state, so the caller sets their order; a wrong argument type throws
 * InvalidCastException.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

using DevExpress.XtraPrinting;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars;

using ZalneNex.Dev;
using ZalneNex.Interface;

using eldaVex.Configuration;

namespace eldaVex.Report {
    /// <summary>
    /// POS 목록 Dialog
    /// </summary>
    public partial class dlgPosList : DevExpress.XtraEditors.XtraForm, IRefresh, IPrint, IExport {
        /// <summary>
        /// NoInlining keeps each helper a separate call instead of letting the JIT merge it into
        /// its caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControls(object control) {
            // Returns the control's own ControlCollection typed as object, so callers must cast it
            // back.
            return ((Control)control).Controls;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlName(object control, object name) {
            ((Control)control).Name = (string)name;
        }

        /// <summary>
        /// The handler runs before the form is first displayed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddLoadHandler(object form, object handler) {
            ((Form)form).Load += (EventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object control, bool performLayout) {
            ((Control)control).ResumeLayout(performLayout);
        }

        /// <summary>
        /// Ends the batch initialization that the component's BeginInit started.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EndInitialize(object component) {
            ((ISupportInitialize)component).EndInit();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object control) {
            ((Control)control).PerformLayout();
        }

        /// <summary>
        /// Casts to XtraForm, not Control, so a plain Form argument throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeFormLayout(object form, bool performLayout) {
            ((DevExpress.XtraEditors.XtraForm)form).ResumeLayout(performLayout);
        }
    }
}
