using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Management;
using DevExpress.XtraGrid.Columns;
using eldaVex.Data;
using PosComm;
using eldaVex.SysManage;
using DevExpress.XtraPrinting;

namespace eldaVex.SysManage
{
	public partial class dlgConfig : DevExpress.XtraEditors.XtraForm
	{
	}
}
