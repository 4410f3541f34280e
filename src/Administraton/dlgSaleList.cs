namespace eldaVex.Administraton
{
    using DevExpress.XtraEditors;
    using ZalneNex.Interface;

    public partial class dlgSaleList : XtraForm, IRefresh, IPrint, IExport
    {
    }
}
