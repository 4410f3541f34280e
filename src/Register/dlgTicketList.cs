/*
 * Shows a modal list of today's tickets for the logged-in location and terminal and returns the
 * picked ticket number. Show blocks on ShowDialog; Load queries and binds the grid; double-click
 * forwards to the select button, whose handler stores tic_no and closes with OK.
 */
using System;
using System.Windows.Forms;
using System.Data;

using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using eldaVex.Data;

using ZalneNex.Db;
using ZalneNex.Dev;

namespace eldaVex.Register
{
    public partial class dlgTicketList : DevExpress.XtraEditors.XtraForm
    {
        public static int Show()
        {
            dlgTicketList dlg = new dlgTicketList();
            dlg.ShowDialog();
            return dlg.mSlectTic;
        }
        /// <summary>
        /// Stays 0 unless a selection succeeds, so Show returns 0 when the dialog is cancelled or
        /// closed.
        /// </summary>
        int mSlectTic = 0;

        public dlgTicketList()
        {
            InitializeComponent();
        }

        void dlgTicketList_Load(object sender, System.EventArgs e)
        {
            string sql;

            DataTable tics;

            DevFunc.InitGrid(gridViewTics, new DevExpress.XtraGrid.Columns.GridColumn[0]);
            gridViewTics.DoubleClick += new EventHandler(gridViewTics_DoubleClick);

            // Placeholders are {0} today's date as yyyy-MM-dd, {1} the login location and {2} the
            // terminal number; rows with a nonzero new_cu_num are dropped.
            sql = String.Format(@"SELECT x.tic_no   , dt_oper
        , x.amt_tot  , am_card_recept, am_card, coupon_point_restore, am_cash, coupon_point_use       , x.tic_first
        , x.amt_sale , am_tax        , am_svc , svc_type            , 0       , am_deposit
        , x.amt_dc   , pay_type      , ''     , amt_tot
        , ''         , pos_no        , t_index
  FROM tic_summary  AS  x
    INNER JOIN dly_sale_rate_summary AS  c
           ON x.tic_no = c.tic_no
 WHERE x.dt_oper ='{0}'
   AND x.shop_cd ='{1}'
   AND x.pos_no ='{2}'
   and  x.tic_no NOT IN ( SELECT v.tic_no
         FROM mov_sum_v AS v
    INNER JOIN tic_summary      AS s
            ON v.shop_cd  = s.shop_cd
           AND v.dt_oper  = s.dt_oper
           AND v.pos_no   = s.pos_no
           AND v.tic_no   = s.tic_no
        WHERE  v.tic_no IS NULL
          AND v.shop_cd ='{1}'  
          and v.dt_oper ='{0}')                 
   and  new_cu_num=0 ", DateTime.Today.ToString("yyyy-MM-dd"), SysCfg.m_nLoginLocationID, SysCfg.m_strTerminalNo);

            tics = DataMgrSql.Instance.ExecuteForTable(sql);
            gridTics.DataSource = tics;
        }

        void gridViewTics_DoubleClick(object sender, System.EventArgs e)
        {

            // Sharing the button's handler keeps double-click and the select button behaving the
            // same.
            mbtnSlct.PerformClick();
        }


        void mbtnSlct_Click(object sender, System.EventArgs e)
        {
            Object qty = gridViewTics.GetFocusedRowCellValue("tic_no");
            // A null or non-Int32 value, such as when no row is focused, does nothing and the
            // dialog stays open.
            if (qty is Int32)
            {
                this.mSlectTic = (int)qty;
                // Setting DialogResult ends ShowDialog, letting Show read mSlectTic.
                DialogResult = DialogResult.OK;
            }
        }

    }


}
