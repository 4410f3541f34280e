/*
 * Static helpers that take forms, controls and components typed as object, cast each to the
 * WinForms or DevExpress type an operation needs, and then set one property, add one event
 * handler, or end initialization or layout. Each helper does one cast and one call, so an argument
 * of the wrong type throws InvalidCastException at the cast. None of them keep state.
 */
namespace eldaVex.Report
{
    using DevExpress.XtraEditors;
    using ZalneNex.Interface;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class dlgGoodsDraw : XtraForm, IRefresh, IPrint, IExport
    {
        /// <summary>
        /// NoInlining keeps each helper as its own call rather than letting the JIT merge it into
        /// the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object LoadButtonImage()
        {
            // The resource comes back as object, and SetButtonImage casts its second argument to
            // Image.
            return eldaVex.Properties.Resources.RPsApnQsaE();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonImage(object e, object f)
        {
            ((SimpleButton) e).Image = (Image) f;
        }

        /// <summary>
        /// WinForms compares these design-time dimensions with the current ones to get the scale
        /// factor, so 6x13 against 12x26 doubles control sizes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoScaleDimensions(object e, SizeF f)
        {
            ((ContainerControl) e).AutoScaleDimensions = f;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoScaleMode(object e, AutoScaleMode f)
        {
            ((ContainerControl) e).AutoScaleMode = f;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetClientSize(object e, Size f)
        {
            ((Form) e).ClientSize = f;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControls(object e)
        {
            // This is the live collection, so adding to it changes the control's children.
            return ((Control) e).Controls;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetName(object e, object f)
        {
            ((Control) e).Name = (string) f;
        }

        /// <summary>
        /// Because this uses +=, calling it twice with the same handler makes that handler run
        /// twice on each Load.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddLoadHandler(object e, object f)
        {
            ((Form) e).Load += (EventHandler) f;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddFormClosingHandler(object e, object f)
        {
            ((Form) e).FormClosing += (FormClosingEventHandler) f;
        }

        /// <summary>
        /// If f is true, pending layout requests run now. If f is false, only the suspension is
        /// lifted.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object e, bool f)
        {
            ((Control) e).ResumeLayout(f);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EndInit(object e)
        {
            ((ISupportInitialize) e).EndInit();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object e)
        {
            ((Control) e).PerformLayout();
        }

        /// <summary>
        /// This casts to XtraForm rather than Control, so a plain Form throws here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeFormLayout(object e, bool f)
        {
            ((XtraForm) e).ResumeLayout(f);
        }
    }
}
