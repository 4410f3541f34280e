namespace eldaVex.Administraton
{
    using System;
    using System.Data;
    using DevExpress.XtraEditors;
    using ZalneNex.Interface;
    using eldaVex.Data;

    public partial class dlgSaleList : XtraForm, IRefresh, IPrint, IExport
    {
        private ZalneNex.Dev.DevDateEdit devDateEdit;           //日期范围
        private bool refreshEnabled;                               //为 false 时不刷新
        private DetailQueryType queryType;                    //查询类型
        private object[] queryArgs;                           //查询参数

        //过滤框：单号、编号、备注输入时过滤，销售/彩票勾选时按类型过滤
        private void InitFilterEvents()
        {
            cmbNumber.EditValueChanged += new EventHandler(NumberSearch);
            txtReceiverCode.EditValueChanged += new EventHandler(ReceiverCodeSearch);
            txtMemo.EditValueChanged += new EventHandler(MemoSearch);
            chkLottery.CheckedChanged += new EventHandler(SaleTypeCheckedChanged);
            chkSale.CheckedChanged += new EventHandler(SaleTypeCheckedChanged);
        }

        //设置：选择显示的列
        private void ShowColumnCustomization()
        {
            gridViewSales.ShowCustomization();
        }

        //退货：选中销售单的退货明细在收银台打开
        private void RefundFocusedSale()
        {
            object value = GetFocusedRowCellValue(gridViewSales, Xpos.Name.Ticket.SaleNoId);
            if (!(value is int))
                return;
            DataTable dtRefund = (DataTable)ShowRefundList((int)value);
            if (dtRefund != null && ShowSaleForCustomer(dtRefund, 0))
                RefreshParentForms(dlg_trans_main.Instance);
        }

        //打印条码小票
        private bool PrintBarcodeTicket(DataTable printTable, int printId)
        {
            if (printTable.Rows.Count == 0)
                return false;
            PrintPos(printId);
            return true;
        }
    }
}
