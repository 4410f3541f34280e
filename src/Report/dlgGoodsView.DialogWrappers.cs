/*
 * Adds to dlgGoodsView a static helper that shows a passed form modally and returns its
 * DialogResult.
 */
#region

using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using ZalneNex.Interface;
using eldaVex;

#endregion

namespace eldaVex.Report
{
    public partial class dlgGoodsView : XtraForm, IRefresh, IPrint, IExport
    {
        /// <summary>
        /// NoInlining keeps this a separate call; the argument is cast to Form, so a non-Form
        /// throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowDialogProxy(object form){return ((Form)form).ShowDialog();}
    }
}
