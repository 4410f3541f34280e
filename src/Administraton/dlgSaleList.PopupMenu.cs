#define VS2008

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using ZalneNex.Interface;
using eldaVex.Data;
using eldaVex.Report;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;


namespace eldaVex.Administraton
{
    public partial class dlgSaleList : DevExpress.XtraEditors.XtraForm, IRefresh, IPrint, IExport
    {

        #region InitPopMenu 右键菜单
        public void InitPopMenu()
        {
            mnuDetail.Click += new EventHandler(DetailMenuClick);
            mnuPayments.Click += new EventHandler(PaymentsMenuClick);
            mnuReprint.Click += new EventHandler(ReprintMenuClick);
            mnuNew.Click += new EventHandler(NewMenuClick);
            mnuPrintBarcode.Click += new EventHandler(PrintBarcodeMenuClick);
            mnuOpen.Click += new EventHandler(OpenMenuClick);
            mnuColumns.Click += new EventHandler(SettingsMenuClick);
            mnuTag.Click += new EventHandler(TagMenuClick);
            mnuRefund.Click += new EventHandler(RefundMenuClick);
            mnuPrint.Click += new EventHandler(PrintMenuClick);
            mnuExport.Click += new EventHandler(ExportMenuClick);
            mnuCopy.Click += new EventHandler(CopyMenuClick);
            mnuMemo.Click += new EventHandler(MemoMenuClick);
        }
        #endregion

        #region SettingsMenuClick

        private void SettingsMenuClick(object e, EventArgs f)
        {
            ShowColumnCustomization();
        }
        #endregion

        #region 菜单事件
        /// <summary>
        /// <para>查看销售付款</para>
        /// </summary>
        private void PaymentsMenuClick(object e, EventArgs f)
        {
            DataRow row = null;
            int saleId = 0;
            row = gridViewSales.GetFocusedDataRow();
            if (row == null)
                return;
            saleId = (int)row[Xpos.Name.Ticket.SaleNoId];

            dlgSalePayments.ShowDetail(DateTime.MinValue, DateTime.MinValue, eldaVex.Data.DetailQueryType.dqtPosID, saleId);
        }


        private void CopyMenuClick(object e, EventArgs f)
        {
            CopyGridView(gridViewSales);
        }


        private void DetailMenuClick(object e, EventArgs f)
        {
            DataRow row = null;
            int saleId = 0;
            row = gridViewSales.GetFocusedDataRow();
            if (row == null)
                return;

            saleId = (int)row[Xpos.Name.Ticket.SaleNoId];

            dlgSaleDetail.ShowDetail(DateTime.MinValue, DateTime.MinValue, eldaVex.Data.DetailQueryType.dqtPosID, saleId);
        }


        /// <summary>

        /// <para>补打小票</para>
        /// </summary>
        /// <param name="e"></param>
        /// <param name="f"></param>
        private void ReprintMenuClick(object e, EventArgs f)
        {
            DataRow row = null;
            int saleId;
            int logId;

            row = gridViewSales.GetFocusedDataRow();
            if (row == null)
            {
                XtraMessageBox.Show("正在打印，请等待");
                return;
            }
            if (!CanUseParent(dlg_trans_main.Instance))
                return;
            //
            //获取销售单ID
            saleId = (int)row[Xpos.Name.Ticket.SaleNoId];
            logId = (int)row[colReceiverCode.FieldName];

#if VS2008
            SaveLog(eldaVex.Data.LogType.PrintTicket, logId.ToString());
            //
            PrintPos(saleId);
#endif


        }




        private void MemoMenuClick(object e, EventArgs f)
        {
            DataRow row = null;
            int id;
            string memo = null;
            row = gridViewSales.GetFocusedDataRow();
            if (row == null)
                return;
            id = (int)row[colReceiverCode.FieldName];
            memo = row[Xpos.Name.Ticket.Memo] as string;

            if (eldaVex.Register.dlgSaleMemoSet.Show(id, ref memo))
            {
                gridViewSales.SetRowCellValue(gridViewSales.FocusedRowHandle, Xpos.Name.Ticket.Memo, memo);
            }
        }





        private void TagMenuClick(object e, EventArgs f)
        {
            int[] selectedRows = null;
            List<int> saleIds = null;
            int index = 0;
            object value = null;
            int rowHandle = 0;

            //获取选中的行
            selectedRows = gridViewSales.GetSelectedRows();

            if (selectedRows.Length == 0)
                return;

            //获取当前记录的ID
            saleIds = new List<int>();
            for (index = 0; index < selectedRows.Length; index++)
            {
                rowHandle = selectedRows[index];
                value = gridViewSales.GetRowCellValue(rowHandle, Xpos.Name.Ticket.SaleNoId);
                if (value is int)
                {
                    saleIds.Add((int)value);
                }
            }
            //
            if (saleIds.Count == 0)
            {
                return;
            }
            //
            BeginTransaction(GetDataManager());
            if (eldaVex.Data.DataCRUD.SaveRecordTag(saleIds.ToArray()))
            {
                CommitTransaction(GetDataManager());
                ShowSucceeded();
                RefreshTheData(null, EventArgs.Empty);
            }
            else
            {
                RollbackTransaction(GetDataManager());
                ShowFailed();
            }
        }
        #endregion

        #region 按钮事件
        private void NewMenuClick(object e, EventArgs f)
        {
            AddNewSale();
        }

        private void PrintBarcodeMenuClick(object e, EventArgs f)
        {
            PrintBarcode();
        }

        private void PrintMenuClick(object e, EventArgs f)
        {
            Print(true);
        }

        private void ExportMenuClick(object e, EventArgs f)
        {
            Export();
        }
        private void RefundMenuClick(object e, EventArgs f)
        {
            RefundFocusedSale();
        }
        private void DetailButtonClick(object e, EventArgs f)
        {
            PerformItemClick(mnuDetail);
        }
        #endregion

        #region SaleTypeCheckedChanged 按销售类型过滤
        private void SaleTypeCheckedChanged(object e, EventArgs f)
        {
            eldaVex.Data.SaleType saleType;

            string filterText = null;
            string displayText = null;

            if (chkSale.Checked)
            {
                saleType = eldaVex.Data.SaleType.Earning;
            }
            else
            {
                saleType = eldaVex.Data.SaleType.Lotto;
            }
            filterText = string.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(179436), (int)saleType);

            if (chkLottery.Checked ^ chkSale.Checked)
            {
                //
                displayText = saleType.ToString();
            }
            else
            {
                gridViewSales.Columns[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(198078)].ClearFilter();
                return;
            }

            //
            gridViewSales.Columns[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(198078)].FilterInfo = new ColumnFilterInfo(filterText, displayText);
        }
        #endregion

        #region 按下回车键查询
        private void NumberSearch(object e, EventArgs f)
        {
            if (refreshEnabled == false)
                return;
            //
            SetGridFilterInfo(gridViewSales, cmbNumber, colNumber.FieldName, new string[] { colNumber.FieldName });
        }

        private void ReceiverCodeSearch(object e, EventArgs f)
        {
            if (refreshEnabled == false)
                return;
            //
            SetGridFilterInfo(gridViewSales, txtReceiverCode, colReceiverCode.FieldName, new string[] { colReceiverCode.FieldName });
        }

        private void MemoSearch(object e, EventArgs f)
        {
            if (refreshEnabled == false)
                return;
            //
            SetGridFilterInfo(gridViewSales, txtMemo, Xpos.Name.Ticket.Memo, new string[] { Xpos.Name.Ticket.Memo });
        }
        #endregion

        #region 打开
        private void OpenMenuClick(object e, EventArgs f)
        {
            OpenFocusedSale();
        }
        #endregion

        #region OpenFocusedSale 打开当前销售单
        private void OpenFocusedSale()
        {
#if VS2008
            object value = gridViewSales.GetFocusedRowCellValue(Xpos.Name.Ticket.SaleNoId);
            if (value is int)
            {
                int saleId = (int)value;
                if (ShowSaleEditor(saleId))
                {
                    RefreshParentForms(dlg_trans_main.Instance);
                }
            }
#endif
        }
        #endregion

        #region 新增与打印条码
        private void AddNewSale()
        {
#if VS2008
            int saleId = 0;
            if (ShowSaleEditor(saleId))
            {
                RefreshParentForms(dlg_trans_main.Instance);
            }
#endif
        }
        private void PrintBarcode()
        {
#if VS2008
            DataRow row = null;
            int billType = 0, saleId = 0;
            DataTable printTable = null;
            int printId = 0;
            row = gridViewSales.GetFocusedDataRow();
            if (row == null)
                return;
            billType = (int)row[eldaVex.Data.Xpos.Name.Ticket.SaleBillType];

            if (billType == 1)
            {
                XtraMessageBox.Show("正在打印，请等待");
                return;
            }
            saleId = (int)row[eldaVex.Data.Xpos.Name.Ticket.SaleNoId];
            printTable = eldaVex.Data.DataQuery.CacheSaleOneLottoPrint(saleId);
            if (printTable != null)
            {
                printId = (int)row[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(80624)];
                if (PrintBarcodeTicket(printTable, printId))
                {
                    RefreshParentForms(dlg_trans_main.Instance);
                }
            }
#endif
        }
        #endregion





    }
}
