using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

using ZalneNex;
using ZalneNex.Db;
using ZalneNex.Dev;

using eldaVex.Temp;

namespace eldaVex.Basic
{
	public partial class dlgGoods : dlgBaseAddEdit
	{
	}
}
