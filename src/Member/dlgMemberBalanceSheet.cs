#region namespace

using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Repository;
using ZalneNex;
using ZalneNex.Interface;

#endregion

namespace eldaVex.Member
{
	public partial class dlgMemberBalanceSheet : DevExpress.XtraEditors.XtraForm, IRefresh, IPrint, IExport
		{
	}
}
