/*
 * Shows one member's sales history in a grid and lets the user print a receipt for a chosen sale.
 * RefreshInfo runs ExecSql, which builds a query whose date-and-time column is written in the SQL
 * dialect picked by Config.ServerType. That query runs against SQLite or the server database, and
 * its table becomes the grid's data source. A double-click or Print passes the focused row handle
 * to PrintReceipt. Member must be set before RefreshInfo, because the query filters on its RFID.
 */
using System;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using ZalneNex.DtDev;

using ZalneNex.Interface;
using eldaVex.Objects;
using eldaVex.Properties;
using System.Data.SQLite;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Utils;
using eldaVex.Displays;

namespace eldaVex.Member
{
    public partial class dlgMemberHistory : DevExpress.XtraEditors.XtraForm, IRefresh , IPrint , IExport
    {
        public dlgMemberHistory()
        {
            InitializeComponent();
        }




        #region IRefresh Members

        public void RefreshInfo()
        {
            this.ExecSql();
        }

        #endregion

        #region IPrint Members

        public void DoPrint()
        {
        }

        #endregion


        private void ExecSql()
        {
            string szTimeFieldName = "SaleTime";
            string szDateFiledName = "SaleDate";
            // This || concatenation is the fallback used when ServerType is none of 0, 1 or 2.
            string szTimeStr = string.Format("{0}||' '||{1}", szDateFiledName, szTimeFieldName);
            if (Config.ServerType == 1)
            {
                // Style 120 gives the date as yyyy-mm-dd, so the result is that date, a space,
                // then the stored time text.
                szTimeStr = string.Format("convert(varchar(10), {0}, 120) +' '+{1}", szDateFiledName, szTimeFieldName);
            }
            else if (Config.ServerType == 2)
            {
                szTimeStr = string.Format("TO_CHAR({0},'YYYY-MM-DD')||' '||{1}", szDateFiledName, szTimeFieldName);
            }
            else if (Config.ServerType == 0)
            {
                // Type 0 is SQLite, so date() is used here, matching the SQLite branch below.
                szTimeStr = string.Format(" date({0}) || ' ' || SaleTime", szDateFiledName);
            }

            // Sorting is by date only, newest first, so sales on the same day have no set order by
            // time.
            string szSql = "SELECT   SaleNo, " + szTimeStr + " AS SaleTime, MachineID, TableNo, CreditTotal, FGift,BeforeFGift, FinalTotal,PayTotal, OpenCashier, "
                + "CloseCashier, SalesPerson,DrawerNo,IsCashierClose FROM SaleMainFile where MemberNo=" + this.Member.RFID.QString() + " ORDER BY " + szDateFiledName + " Desc";
            DataTable dt = null;
            try
            {
                // Only type 0 reads from SQLite; every other type goes through SystemInfo.
                if (Config.ServerType  != 0)
                {
                    dt = SystemInfo.GetDataSet(szSql).Tables[0];
                }
                else
                {
                    dt = DataSqlite.GetDataTable(szSql);
                }
               
                gridControl1.DataSource = dt;
                gridControl1.RefreshDataSource();
            }
            catch (Exception E)
            {
                // After a failure dt stays null, so the field-name step below is skipped.
                System.Windows.Forms.MessageBox.Show(E.Message); 
            }
            if (dt != null && dt.Rows.Count > 0)
            {
                colSALENO.FieldName = "SaleNo";
            }

            ZalneNex.LanguageHelper.LanguageCommon.MLTControl(gridControl1);
        }

        /// <summary>
        /// The getter is private, so only this form reads the member; it is used when the query is
        /// built.
        /// </summary>
        public Member Member { set; private get; }


        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            DataRow dr = this.gridView1.GetFocusedDataRow();
            // A double-click with no focused data row, such as on an empty grid, does nothing.
            if (dr == null)
                return;

            this.PrintReceipt(this.gridView1.FocusedRowHandle);
        }

        public void Print()
        {
            // Unlike the double-click handler, this does not check for a focused data row first.
            this.PrintReceipt(this.gridView1.FocusedRowHandle);
        }

        public void Export()
        {
        }
    }
}
