namespace eldaVex.Administraton
{
    using System;
    using System.Data;
    using DevExpress.XtraEditors;
    using ZalneNex.Interface;
    using eldaVex.Data;

    public partial class dlgSaleList : XtraForm, IRefresh, IPrint, IExport
    {
        private ZalneNex.Dev.DevDateEdit IdxCKxixsqW;           //日期范围
        private bool SZFCKituc9f;                               //为 false 时不刷新
        private DetailQueryType zSPCKFjaDgG;                    //查询类型
        private object[] a3GCKyg2qrk;                           //查询参数

        //过滤框：单号、编号、备注输入时过滤，销售/彩票勾选时按类型过滤
        private void HIVCIRvPC1p()
        {
            FsuCIEcaJka.EditValueChanged += new EventHandler(NumberSearch);
            rl4CKui6iUb.EditValueChanged += new EventHandler(ReceiverCodeSearch);
            YkTCKjVIM6I.EditValueChanged += new EventHandler(MemoSearch);
            pkOCKcPvYlo.CheckedChanged += new EventHandler(SaleTypeCheckedChanged);
            chmCKqdqGyF.CheckedChanged += new EventHandler(SaleTypeCheckedChanged);
        }

        //设置：选择显示的列
        private void SkwCISP5Tjt()
        {
            LLgCKdhrowT.ShowCustomization();
        }

        //退货：选中销售单的退货明细在收银台打开
        private void fT9CIN79SEL()
        {
            object value = GetFocusedRowCellValue(LLgCKdhrowT, Xpos.Name.Ticket.SaleNoId);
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
