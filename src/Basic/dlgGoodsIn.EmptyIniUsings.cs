using System.Windows.Forms;

using DevExpress.XtraEditors;
using ZalneNex.Ini;
using ZalneNex.DevExpress;
using ZalneNex.Dev.Temp;

using ZalneNex;

namespace eldaVex.Basic
{
	public partial class dlgGoodsIn:eldaVex.Temp.dlgBaseAddEdit
	{
	}
}
