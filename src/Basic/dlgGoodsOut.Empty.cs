using System.Windows.Forms;
using System.Xml.Serialization;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.Xpo;
using ZalneNex.Dev;
using ZalneNex.Dev.Temp;
using eldaVex.Temp;
using DevExpress.XtraEditors.Controls;
using ZalneNex;

namespace eldaVex.Basic
{
    /// <summary>
    /// 出库订单
    /// </summary>
    public partial class dlgGoodsOut : dlgBaseAddEdit
    { }
}
