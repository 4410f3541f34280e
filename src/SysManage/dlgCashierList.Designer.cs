namespace eldaVex.SysManage
{
    partial class dlgCashierList
    {
    }
}
