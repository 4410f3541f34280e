#region Using Directives

using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraReports.UI;
using DevExpress.Utils;

using Interface.Standard;
using ZalneNex.Db;
using ZalneNex;
using ZalneNex.Dev;

using eldaVex.Utilitie;
using eldaVex.Db;
using eldaVex.Dlg;
using eldaVex.Db.Method;
#endregion

namespace eldaVex.Report
{
    /// <summary>
    /// iSETTLEMENT明細一覧
    /// </summary>
    public partial class dlgSettlementList : DevExpress.XtraEditors.XtraForm, ZalneNex.Interface.IRefresh, ZalneNex.Interface.IPrint, ZalneNex.Interface.IExport
    {
    }
}
