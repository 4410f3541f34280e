using eldaVex.Temp;

namespace eldaVex.Basic {
    public partial class dlgGoodsIn : dlgBaseAddEdit {
    }
}
