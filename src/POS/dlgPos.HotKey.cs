/*
 * Defines more of the POS dialog: it installs an empty, column-only table as a grid's data source,
 * and registers a Control-modified hot key whose handler flips the Lock flag. It also prints an
 * order by ID, or shows a message when there is none, and its version item opens a reconnect
 * prompt or diagnostics depending on connection state. The hot key object is shared between
 * RegisterHotKey and UnregisterHotKey.
 */
using System;
using System.Data;
using System.Drawing.Imaging;
using System.IO.Ports;
using System.Management;
using System.Threading;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraNavBar;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;

using ZalneNex;
using ZalneNex.Utility;

namespace eldaVex.POS
{
    public partial class dlgPos : DevExpress.XtraEditors.XtraForm
    {
        #region GridControl
        // gridControl : 공통컨트롤 보유의 gridControl-인수로 받는다.
        public static void Init_Data(GridControl gridControl)
        {
            // Builds the table schema only and adds no rows, so the grid shows its columns with an
            // empty body until data is loaded.
            DataTable m = new DataTable();

            m.Columns.Add("S_Num", typeof(string));
            m.Columns.Add("StartTime", typeof(string));

            m.Columns.Add("TmPayKey", typeof(string));
            m.Columns.Add("TmPayType", typeof(string));

            m.Columns.Add("Name", typeof(string));
            m.Columns.Add("Memo", typeof(string));

            m.Columns.Add("CVisitorCount", typeof(string));

            m.Columns.Add("CRsvTimeS", typeof(string));
            m.Columns.Add("C_TID", typeof(string));

            m.Columns.Add("ST", typeof(string));
            // Columns added without a type get the DataColumn default of string, so SC through SM
            // and Remain hold text like the typed columns.
            m.Columns.Add("SC");

            m.Columns.Add("SW");
            m.Columns.Add("SK");
            m.Columns.Add("SH");
            m.Columns.Add("SY");

            m.Columns.Add("SE");
            m.Columns.Add("SM");

            m.Columns.Add("Remain");
            m.Columns.Add("PayWay", typeof(string));

            m.Columns.Add("Ord_Date", typeof(string));

            // ETC is the only non-string column and stores a single byte per row.
            m.Columns.Add("ETC", typeof(System.Byte));

            // Assigning a new table replaces whatever source the grid had before.
            gridControl.DataSource = m;
        }
        #endregion

        private void RegisterHotKey()
        {
            try
            {
                // Clears any existing registration for the L key before the Control modifier and
                // handler are set, so that key is not left registered from before.
                pttCOXohudd.UnregisterHotKey(Keys.L);

                //control key ctrl, alt, shift
                pttCOXohudd.CustMODKEY(ZalneNex.Utility.RegisterHotKeyClass.MODKEY.MOD_CONTROL);

                // The window handle is set before RegisterHotKey, because the registration is made
                // against this form's handle.
                pttCOXohudd.WindowHandle = Handle;
                pttCOXohudd.HotKeyPressed += new ZalneNex.Utility.RegisterHotKeyClass.HotKeyPass(OrderRegisterHotKeyFunc);
                pttCOXohudd.RegisterHotKey();
            }
            catch (Exception ee)
            {
                Util.ShowErrorBox(ee, GetDlgNm());
            }
        }

        private void OrderRegisterHotKeyFunc()
        {
            // Each hot key press toggles Lock, so two presses restore the original state.
            Lock = !Lock;
        }

        private void UnregisterHotKey()
        {
            try
            {
                // Exceptions are shown in the dialog's error box rather than thrown to the caller.
                pttCOXohudd.UnregisterHotKey();
            }
            catch (Exception ee)
            {
                Util.ShowErrorBox(ee, GetDlgNm());
            }
        }

        //
        // 최근 Order Printing
        //
        public static void Print(int nID)
        {
            // Only positive IDs are printed; zero or a negative ID means no order and shows a
            // message instead.
            if (nID > 0)
            {
                OrderPrint.PrintOut(nID);
            }
            else
            {
                XtraMessageBox.Show("No order to print.");
            }
        }

        private void iMinimize_ItemClick(object e, DevExpress.XtraBars.ItemClickEventArgs f)
        {
        }

        private void lblVersion_Click(object e, DevExpress.XtraBars.ItemClickEventArgs f)
        {
            // While SysCfg reports no connection, the click offers a reconnect instead of running
            // diagnostics.
            if (!SysCfg.m_bConnected)
                ShowReconnect();
            else
                ExecDiag();
        }
	}
}
