/*
 * Implements the commands behind the form's navigation bar links. InitNavBarEvents subscribes one
 * handler per link, and each handler calls a single method. Most of these methods are defined
 * elsewhere in the form. The delete command gathers the selected grid rows and checks the user's
 * right. It confirms with the user, then deletes the rows inside a local database transaction. It
 * commits or rolls back depending on the result, and after a commit refreshes the main form and
 * starts an upload.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using eldaVex.Data;

namespace eldaVex.Administraton
{
    public partial class dlgSalePayments : DevExpress.XtraEditors.XtraForm, ZalneNex.Interface.IRefresh, ZalneNex.Interface.IPrint, ZalneNex.Interface.IExport
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DeleteSelectedSales()
        {
            // With an empty grid nothing is deleted, and only a tip is shown.
            if (gridViewPayments.RowCount > 0)
            {
                if (!PosClientHelper.CheckDeleteRight(PosClientHelper.MainForm))
                {
                    return;
                }
                if (!MessageDxUtil.ShowYesNoAndTips("取消当前单据?"))
                {
                    return;
                }
                // row keeps the handle of the first selected row, so focus can be moved near it
                // after the delete.
                int[] views = gridViewPayments.GetSelectedRows();
                int row = views[0];
                string para = "";
                string messageKey = "";
                // Builds two strings. For selected rows with SalesUID 12 and 15 and OrderSerial A1
                // and B2, para becomes ",12,15" and messageKey becomes "A1,B2,".
                foreach (int view in views)
                {
                    object sale = gridViewPayments.GetRowCellValue(view, "SalesUID");
                    // Rows whose SalesUID is not an int add nothing to either string.
                    if (!(sale is int))
                    {
                        continue;
                    }
                    int closeNo = (int)sale;
                    string orderSerial = gridViewPayments.GetRowCellValue(view, "OrderSerial") as string;
                    para = para + "," + closeNo.ToString();
                    messageKey = messageKey + orderSerial + ",";
                }
                // If no selected row had an int SalesUID, the method returns before any
                // transaction is opened.
                if (para.Length == 0)
                {
                    return;
                }
                // Drops the leading comma, so ",12,15" becomes "12,15" for DeleteSales.
                para = para.Remove(0, 1);
                // The delete and the log entry both run before the commit. Either branch below
                // ends the transaction, so none is left open.
                LocalPosDBContext.CurrentContext.BeginTransaction();
                if (View_Order_Payment.DeleteSales(para))
                {
                    LoginLogHelper.InsertLog(eldaVex.Data.LogType.DeleteSale, messageKey);
                    LocalPosDBContext.CurrentContext.CommitTransaction();
                    PosClientHelper.RefreshMain(PosClientHelper.MainForm);
                    // Moves focus to the row just above the first deleted one.
                    gridViewPayments.FocusedRowHandle = row - 1;
                    UploadTaskManager.UploadData();
                }
                else
                {
                    // On failure nothing is logged, refreshed or uploaded, and the stored error is
                    // shown.
                    LocalPosDBContext.CurrentContext.RollbackTransaction();
                    PosClientHelper.ShowLastError();
                }
            }
            else
            {
                MessageDxUtil.ShowTips("");
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowHelp()
        {
            UdpHelper.ShowHelp(Form.ActiveForm, this, ZalneNex.Utility.HelpType.销售统计);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitNavBarEvents()
        {
            navDispose.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(MyDisposeItem_LinkClicked);
            navMakeExport.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(MakeExportItem_LinkClicked);
            navMakePrint.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(MakePrintItem_LinkClicked);
            navDelete.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(DeleteItem_LinkClicked);
            navPrint.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(PrintItem_LinkClicked);
            navExport.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(ExportItem_LinkClicked);
            navHelp.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(HelpItem_LinkClicked);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MyDisposeItem_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            MyDispose();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MakeExportItem_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            MakeExport();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MakePrintItem_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            MakePrint();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DeleteItem_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DeleteSelectedSales();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PrintItem_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // The Print button calls Print with true, while MakePrint is a separate command.
            Print(true);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ExportItem_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            Export();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void HelpItem_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            ShowHelp();
        }
    }
}
