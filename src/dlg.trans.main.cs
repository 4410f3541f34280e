/*
 * Declares a delegate type, nested in the ribbon form, for void methods taking one bool that says
 * whether a connection is up.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using ZalneNex;
using ZalneNex.Utility;
using ZalneNex.Dev;
using ZalneNex.Dev.Property;
using ZalneNex.Dev.Utility;
using eldaVex.Translate;
using eldaVex.Data.Model;
using eldaVex.Data;

namespace eldaVex 
{
    public partial class dlg_trans_main : RibbonForm
    {
        /// <summary>
        /// A method of this shape can be passed to Control.Invoke, so a state change raised on
        /// another thread runs on the form's UI thread.
        /// </summary>
        public delegate void DelegateSetConnectState(bool bConnect);
    }
}
