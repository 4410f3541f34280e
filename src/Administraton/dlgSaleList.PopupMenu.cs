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
            o3ACKQnNfKD.Click += new EventHandler(DetailMenuClick);
            oqOCKgIKKQH.Click += new EventHandler(PaymentsMenuClick);
            rcZCIz3N0WJ.Click += new EventHandler(ReprintMenuClick);
            u5RCKCRnZni.Click += new EventHandler(NewMenuClick);
            FXnCK6mb075.Click += new EventHandler(PrintBarcodeMenuClick);
            kLZCKUHq6YQ.Click += new EventHandler(OpenMenuClick);
            mRUCKO9PIWg.Click += new EventHandler(SettingsMenuClick);
            EIGCKtL8OuU.Click += new EventHandler(DeleteMenuClick);
            nHmCKvpM3wI.Click += new EventHandler(ManageMenuClick);
            atECKhAHSR8.Click += new EventHandler(PrintMenuClick);
            g50CKPFnUaD.Click += new EventHandler(ExportMenuClick);
            LmoCKMMHc63.Click += new EventHandler(GridMenuClick);
            wmoCKV0Gl7h.Click += new EventHandler(MemoMenuClick);
        }
        #endregion

        #region SettingsMenuClick

        private void SettingsMenuClick(object e, EventArgs f)
        {
            SkwCISP5Tjt();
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
            row = LLgCKdhrowT.GetFocusedDataRow();
            if (row == null)
                return;
            saleId = (int)row[Xpos.Name.Ticket.SaleNoId];

            dlgSalePayments.ShowDetail(DateTime.MinValue, DateTime.MinValue, eldaVex.Data.DetailQueryType.dqtPosID, saleId);
        }


        private void GridMenuClick(object e, EventArgs f)
        {
            CopyGridView(LLgCKdhrowT);
        }


        private void DetailMenuClick(object e, EventArgs f)
        {
            DataRow row = null;
            int saleId = 0;
            row = LLgCKdhrowT.GetFocusedDataRow();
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

            row = LLgCKdhrowT.GetFocusedDataRow();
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
            row = LLgCKdhrowT.GetFocusedDataRow();
            if (row == null)
                return;
            id = (int)row[colReceiverCode.FieldName];
            memo = row[Xpos.Name.Ticket.Memo] as string;

            if (eldaVex.Register.dlgSaleMemoSet.Show(id, ref memo))
            {
                LLgCKdhrowT.SetRowCellValue(LLgCKdhrowT.FocusedRowHandle, Xpos.Name.Ticket.Memo, memo);
            }
        }





        private void DeleteMenuClick(object e, EventArgs f)
        {
            int[] selectedRows = null;
            List<int> saleIds = null;
            int index = 0;
            object value = null;
            int rowHandle = 0;

            //获取选中的行
            selectedRows = LLgCKdhrowT.GetSelectedRows();

            if (selectedRows.Length == 0)
                return;

            //获取当前记录的ID
            saleIds = new List<int>();
            for (index = 0; index < selectedRows.Length; index++)
            {
                rowHandle = selectedRows[index];
                value = LLgCKdhrowT.GetRowCellValue(rowHandle, Xpos.Name.Ticket.SaleNoId);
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
        private void ManageMenuClick(object e, EventArgs f)
        {
            fT9CIN79SEL();
        }
        private void DetailButtonClick(object e, EventArgs f)
        {
            PerformItemClick(o3ACKQnNfKD);
        }
        #endregion

        #region SaleTypeCheckedChanged 按销售类型过滤
        private void SaleTypeCheckedChanged(object e, EventArgs f)
        {
            eldaVex.Data.SaleType saleType;

            string filterText = null;
            string displayText = null;

            if (chmCKqdqGyF.Checked)
            {
                saleType = eldaVex.Data.SaleType.Earning;
            }
            else
            {
                saleType = eldaVex.Data.SaleType.Lotto;
            }
            filterText = string.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(179436), (int)saleType);

            if (pkOCKcPvYlo.Checked ^ chmCKqdqGyF.Checked)
            {
                //
                displayText = saleType.ToString();
            }
            else
            {
                LLgCKdhrowT.Columns[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(198078)].ClearFilter();
                return;
            }

            //
            LLgCKdhrowT.Columns[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(198078)].FilterInfo = new ColumnFilterInfo(filterText, displayText);
        }
        #endregion

        #region 按下回车键查询
        private void NumberSearch(object e, EventArgs f)
        {
            if (SZFCKituc9f == false)
                return;
            //
            SetGridFilterInfo(LLgCKdhrowT, FsuCIEcaJka, colNumber.FieldName, new string[] { colNumber.FieldName });
        }

        private void ReceiverCodeSearch(object e, EventArgs f)
        {
            if (SZFCKituc9f == false)
                return;
            //
            SetGridFilterInfo(LLgCKdhrowT, rl4CKui6iUb, colReceiverCode.FieldName, new string[] { colReceiverCode.FieldName });
        }

        private void MemoSearch(object e, EventArgs f)
        {
            if (SZFCKituc9f == false)
                return;
            //
            SetGridFilterInfo(LLgCKdhrowT, YkTCKjVIM6I, Xpos.Name.Ticket.Memo, new string[] { Xpos.Name.Ticket.Memo });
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
            object value = LLgCKdhrowT.GetFocusedRowCellValue(Xpos.Name.Ticket.SaleNoId);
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
            row = LLgCKdhrowT.GetFocusedDataRow();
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
