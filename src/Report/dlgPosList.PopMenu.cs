/*
 * Builds the sales list form's right-click menu and the grid filters driven by its editors.
 * InitPopMenu attaches handlers that act on gridViewPosList's focused or selected rows: showing
 * detail, reprinting a receipt, saving tags inside an XPO transaction, changing payment, and
 * opening the column chooser. The editor-change handlers turn control values into column filters
 * on the same grid view, and most of them do nothing until m_bLoaded is true. Double-clicking the
 * grid goes through menuDetail, so InitPopMenu must run before it does anything.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.Xpo.Metadata;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Printing;
using ZalneNex.Dev;
using ZalneNex.Interface;
using eldaVex.Data;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace eldaVex.Report
{
    /// <summary>
    /// 銷售報表
    /// </summary>
    public partial class dlgPosList : DevExpress.XtraEditors.XtraForm, IRefresh, IPrint, IExport
    {
        /// <summary>
        /// Each call attaches every handler again, so calling this twice makes each menu click run
        /// its handler twice.
        /// </summary>
        public void InitPopMenu()
        {
            menuDetail.Click += new EventHandler(ShowDetail_Click);
            menuOpenTicket.Click += new EventHandler(PrintTicket_Click);
            menuSettlement.Click += new EventHandler(SaveTag_Click);
            menuModifyPayment.Click += new EventHandler(ChangePayment_Click);
            menuVoid.Click += new EventHandler(mDelete);
            menuPrint.Click += new EventHandler(mPrint);
            menuExport.Click += new EventHandler(mExport);
            menuHelp.Click += new EventHandler(mHelp);
            menuColumns.Click += new EventHandler(ShowCustomization_Click);
        }

        void ShowCustomization_Click(object sender, EventArgs e)
        {
            gridViewPosList.ShowCustomization();
        }

        void ShowDetail_Click(object sender, EventArgs e)
        {
            int iID = 0;
            XPDataTableObject obj =
                    gridViewPosList.GetRow(gridViewPosList.FocusedRowHandle) as XPDataTableObject;
            if (obj == null)
                return;

            // The ID is read under the same DxGCM4awJtG(9980) key used by the print and tag
            // handlers; the cast throws if the member holds a non-int value.
            iID = (int)obj.GetMemberValue(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9980));

            // Both dates stay at DateTime.MinValue; the query is identified by
            // DetailQueryType.Detail and a one-element array holding the row's ID.
            DateTime dtAcc = DateTime.MinValue;
            DateTime dtNew = DateTime.MinValue;
            dlgPosDetail.ShowDetail(dtAcc, 
                                    dtNew,
                                    DetailQueryType.Detail,
                                    new object[] { iID });
        }

        //列印收據
        void PrintTicket_Click(object sender, EventArgs e)
        {
            XPDataTableObject obj =
                    gridViewPosList.GetRow(gridViewPosList.FocusedRowHandle) as XPDataTableObject;
            // Unlike ShowDetail_Click, a missing focused row shows a message here instead of
            // returning silently.
            if (obj == null)
            {
                XtraMessageBox.Show(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(17354));
                return;
            }

            // When CanPrint reports the 无 comm type, the handler returns without logging or
            // printing and shows no message.
            if (eldaVex.POS.Print.PrinterHandler.CanPrint() == eldaVex.POS.Print.PrinterHandler.CommType.无)
                return;

            int iID = (int)obj.GetMemberValue(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9980));
            // The "as string" cast gives null when SellNO is not a string, and that null is what
            // gets logged.
            string sSellNO = obj.GetMemberValue("SellNO") as string;

            // The log entry is written before PrintRetail is called, so it exists even if printing
            // then fails.
            DataCRUD.SaveLog(LogType.PrintTicket, sSellNO);
            eldaVex.POS.Global.PrintRetail(iID);
        }

        void SaveTag_Click(object sender, EventArgs e)
        {
            // The selected handles are kept so the same rows can be reloaded after the commit.
            int[] aSelTag = gridViewPosList.GetSelectedRows();

            if (aSelTag.Length == 0)
                return;

            List<int> lstTag = new List<int>();

            foreach (int iRowH in aSelTag)
            {
                object oID = gridViewPosList.GetRowCellValue(iRowH, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9980));

                // The "is int" test also rejects null, so rows with an empty or non-int ID cell
                // are left out of the save.
                if (oID is int)
                {
                    lstTag.Add((int)oID);
                }
            }

            // If no selected row had an int ID, the method returns before any transaction is
            // opened.
            if (lstTag.Count == 0)
                return;

            // SaveRecordTag runs inside a transaction on XpoDefault.Session, so a false result
            // rolls back everything it changed.
            DevExpress.Xpo.XpoDefault.Session.BeginTransaction();

            if (!Data.DataCRUD.SaveRecordTag(lstTag.ToArray()))
            {
                DevExpress.Xpo.XpoDefault.Session.RollbackTransaction();
                XtraMessageBox.Show("保存失败！");
                return;
            }

            DevExpress.Xpo.XpoDefault.Session.CommitTransaction();

            // After the commit each selected row is reloaded from the data layer and redrawn so
            // the grid shows the saved tags. This loop walks every selected handle, including rows
            // whose ID was not an int and so were not sent to SaveRecordTag; a row that holds no
            // record (a group row) is not reloaded.
            foreach (int iRowH in aSelTag)
            {
                XPDataTableObject obj =
                    gridViewPosList.GetRow(iRowH) as XPDataTableObject;
                if (obj != null)
                    obj.Reload();
                gridViewPosList.RefreshRow(iRowH);
            }

            // The success message appears only after every selected row has been reloaded and
            // redrawn.
            XtraMessageBox.Show("保存成功！");
        }

        void ChangePayment_Click(object sender, EventArgs e)
        {
            //變更付款方式
            XPDataTableObject obj =
                    gridViewPosList.GetRow(gridViewPosList.FocusedRowHandle) as XPDataTableObject;
            if (obj == null)
            {
                XtraMessageBox.Show(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(463604));
                return;
            }

            string sSellNO = obj.GetMemberValue("SellNO") as string;

            // The second and third arguments are fixed at false and an empty string for every call
            // from this menu.
            bool bSucess = fmChangePayment.Update(sSellNO, false, "");

            if (!bSucess)
                return;

            // The record is reloaded only on success. Unlike SaveTag_Click, no RefreshRow call
            // follows.
            obj.Reload();
        }

        void dgvPosList_DoubleClick(object sender, EventArgs e)
        {
            // PerformClick raises menuDetail's Click, which reaches ShowDetail_Click only through
            // the subscription made in InitPopMenu.
            menuDetail.PerformClick();
        }

        private void chkFilter_CheckedChanged(object sender, EventArgs e)
        {
            // XOR makes the method return when the two boxes differ. For example, true and false
            // gives true, so it returns. When both are checked or both are clear, the column
            // filter is cleared.
            if (chkShowCountImage.Checked ^ chkGroup.Checked)
                return;

            gridViewPosList.Columns[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(77206)].ClearFilter();
        }

        private void cboDelType_EditValueChanged(object sender, EventArgs e)
        {
            // m_bLoaded gates the filter handlers, so edit-value changes while it is false do
            // not touch the grid filter.
            if (!m_bLoaded)
                return;

            // The editor txtMachineCode is passed with a column key, and the same key is passed
            // again as the single-entry field list.
            DevGrid.SetFilterInfo(gridViewPosList, txtMachineCode,
                                       TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(12162),
                                       new string[] { TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(12162) });
        }

        private void cboNo_EditValueChanged(object sender, EventArgs e)
        {
            if (!m_bLoaded)
                return;

            // txtUser's value drives the filter on the SellNO column.
            DevGrid.SetFilterInfo(gridViewPosList, txtUser, "SellNO", new string[] { "SellNO" });
        }

        private void cboKind_EditValueChanged(object sender, EventArgs e)
        {
            if (!m_bLoaded)
                return;

            DevGrid.SetFilterInfo(gridViewPosList, cmbPosType,
                                       TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(19264),
                                       new string[] { TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(19264) });
        }

        void cboPayment_EditValueChanged(object sender, EventArgs e)
        {
            //過濾支付方式
            int ayLength = ((PayType[])Enum.GetValues(typeof(PayType))).Length;

            // Unlike the other filter handlers, this one has no m_bLoaded gate and runs on every
            // change.
            string sPayType = cmbPayType.EditValue as string;

            if (string.IsNullOrEmpty(sPayType))
            {
                gridViewPosList.Columns[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(19096)].ClearFilter();
            }
            else
            {
                // EditValue is treated as a comma-separated list of selected pay types.
                string[] arPayment = sPayType.Split(new char[] { ',' });

                // Suppose PayType has 4 values. The string "1,3" splits into 2 parts, so a filter
                // is built from the DxGCM4awJtG(463644) prefix plus "1,3". If all four are
                // selected, the count matches and the filter is cleared instead.
                if (arPayment.Length != ayLength)
                {
                    //過濾資料
                    gridViewPosList.Columns[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(19096)].FilterInfo =
                        new ColumnFilterInfo(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(463644) + sPayType);
                }
                else
                {
                    gridViewPosList.Columns[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(19096)].ClearFilter();
                }
            }
        }

        private void cboName_EditValueChanged(object sender, EventArgs e)
        {
            if (!m_bLoaded)
                return;

            DevGrid.SetFilterInfo(gridViewPosList, cmbSort,
                                       TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(19464),
                                       new string[] { TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(19464) });
        }

        protected override void Dispose(bool disposing)
        {
            // Releases components, when present, before the base form disposes.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base form is always disposed, even when disposing is false.
            base.Dispose(disposing);
        }
    }
}
