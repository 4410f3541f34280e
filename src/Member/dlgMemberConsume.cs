/*
 * Shows one member's transactions for a single chosen day at the current location, with the
 * member's name and status note above the grid. On load the form fills the location combo, sets
 * both date editors to the current time, and loads the saved grid layout. refreshSales queries a
 * table function for the day picked in deSales and the member number in seMemberNo, then binds the
 * result to the grid. init_txtMemberName looks up that member's name and note for the labels. init
 * runs the lookup and then the grid reload, and the clear button calls it after trimming the
 * member number.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using ZalneNex;
using ZalneNex.Dev;
using ZalneNex.Db;
using ZalneNex.Interface;

using eldaVex.Data;

namespace eldaVex.Member
{
    public partial class dlgMemberConsume : DevExpress.XtraEditors.XtraForm, IRefresh, IPrint, IExport
    {
        public dlgMemberConsume()
        {
            InitializeComponent();
            // Runs after InitializeComponent because the form is handed to the main window as an
            // MDI child and its controls must already exist.
            dlg_trans_main.Instance.ShowMdiChild(this);
        }

        #region IRefresh
        public void OnRefresh(object sender, EventArgs e)
        {
            // Reloads only the grid; the member name and note labels keep their current text.
            refreshSales();
        }
        #endregion

        #region IPrint
        public void Print(bool bPreview)
        {
            ThisPublic.Print(sGridControl, this.Text);
        }
        #endregion

        #region IExport
        public void Export()
        {
            ThisPublic.Export(sGridControl, this.Text);
        }
        #endregion

        #region EventProc
        private void dlgMemberConsume_Load(object sender, EventArgs e)
        {
            // Init Dept.
            ThisPublic.InitComboLoation(cboDept, SysCfg.m_nCurrLocationID);

            // Init Date
            DevDateEdit.InitDateTime(deMember, ZalneNex.Global.Now);
            DevDateEdit.InitDateTime(deSales, ZalneNex.Global.Now);

            // The layout key is the form name plus the text of the first control under tabPageView
            // whose name matches _templateType. Find must return at least one control, or indexing
            // [0] throws. The same permission check is passed for both flags.
            DevColumnConfig.Instance.InitGridColumnConfig(sGridView, sGridControl.ContextMenuStrip, this.Name + this.tabPageView.Controls.Find(_templateType, true)[0].Text, DataUser.HasPower(PowerType.Others_ConfigureColumn), DataUser.HasPower(PowerType.Others_ConfigureColumn));

            // Show tip
            ZalneNex.Dev.Help.TipManager.SetTipInfo(this);
        }

        void sGridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Only cells of the "type" column with a value are changed: "I" turns red and shows
            // MemberIn, "O" turns royal blue and shows MemberOut, and any other value keeps its
            // stored text and default color.
            if (e.Column.FieldName == "type" && e.CellValue != null)
            {
                switch (e.CellValue.ToString())
                {
                    case "I":
                        e.Column.AppearanceCell.ForeColor = Color.Red;
                        e.DisplayText = PublicConst.MemberIn;
                        break;
                    case "O":
                        e.Column.AppearanceCell.ForeColor = Color.RoyalBlue;
                        e.DisplayText = PublicConst.MemberOut;
                        break;
                }
            }
        }
        #endregion

        #region Normal Function

        #region 資料處理

        /// <summary>
        /// Sets one font on the tab headers, labels, member editor and input controls: size 12 when
        /// bst is true, 15 when false. Both branches center the two tab header captions.
        /// </summary>
        private void condensed_control(Boolean bst)
        {
            if (bst == true)
            {
                Font f = new Font("新細明體", 12);
                tpMember.AppearanceHeader.Font = f;
                tpSales.AppearanceHeader.Font = f;
                lblMemberMemo.Font = f;
                lblMember.Font = f;
                lblDept.Font = f;
                lblDept1.Font = f;
                seMemberNo.Font = f;
                onlystart.Font = f;
                keyboard.Font = f;
                keyboard3.Font = f;

                tpMember.AppearanceHeader.Options.UseTextOptions = true;
                tpSales.AppearanceHeader.Options.UseTextOptions = true;
                tpMember.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                tpSales.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            }
            else if (bst == false)
            {
                Font f = new Font("新細明體", 15);
                tpMember.AppearanceHeader.Font = f;
                tpSales.AppearanceHeader.Font = f;
                lblMemberMemo.Font = f;
                lblMember.Font = f;
                lblDept.Font = f;
                lblDept1.Font = f;
                seMemberNo.Font = f;
                onlystart.Font = f;
                keyboard.Font = f;
                keyboard3.Font = f;

                tpMember.AppearanceHeader.Options.UseTextOptions = true;
                tpSales.AppearanceHeader.Options.UseTextOptions = true;
                tpMember.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                tpSales.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            }
        }

        private void init()
        {
            // Both steps read seMemberNo.Text, so the labels and the grid always show the same
            // member number.
            init_txtMemberName(seMemberNo.Text);
            refreshSales();
        }

        private void refreshSales()
        {
            DevGrid.BeginRefresh(sGridView);
            // The same deSales date fills both date arguments, so the query covers exactly one
            // day. Single quotes in the member number are doubled, so O'Neil is sent as O''Neil,
            // and a null text becomes an empty string.
            sGridControl.DataSource = DataMgrSql.Instance.WDSqlConn.ExecuteForTable(
                String.Format(@"SELECT a_date, time, trans_type_name, org_no, org_name   
                        ,   trans_type, trans_subtype, employee_no, employee_name, tran_desc, member_pos_no, member_no, member_name
                        ,   total, cost, profit, profit_percent, bonus_got_disp, bonus_used_disp
                        ,   initial_time, transaction_bill
                    FROM dbo.sp_rpt_mcard_consume_mc_info(NULL, '{0}', '{1}', '{2}', NULL, NULL, '{3}')",
                    SysCfg.m_nCurrLocationID,
                    deSales.DateTime.ToString(PublicConst.FormatYearMonthDate),
                    deSales.DateTime.ToString(PublicConst.FormatYearMonthDate),
                    (seMemberNo.Text ?? "").Replace("'", "''")));
            DevGrid.EndRefresh();
        }

        private void init_txtMemberName(String member_no)
        {
            DevGrid.BeginRefresh(sGridView);
            ZalneNex.Db.SqlConn sqlconn = DataMgrSql.Instance;
            // Filters on both member number and current location, so a member registered at
            // another location counts as not found here.
            String sqlstr = String.Format("select member_name,m_status,memo as events from q_member_info where member_no='{0}'" +
                                                "  and org_no='{1}'", (member_no ?? "").Replace("'", "''"), SysCfg.m_nCurrLocationID);
            DataTable dt = sqlconn.ExecuteForTable(sqlstr);
            // When no row matches, both labels are cleared instead of keeping the previous
            // member's details.
            if (dt.Rows.Count == 0)
            {
                lblMember.Text = "";//輸入無此會員
                lblMemberMemo.Text = "";
            }
            else
            {
                DataRow dr = dt.Rows[0];
                lblMember.Text = dr["member_name"].ToString().Trim();
                // Only the first matching row is read. A status that trims to "2" shows a fixed
                // text in place of the memo; for any other status the memo, read through its alias
                // events, is shown.
                if (dr["m_status"].ToString().Trim().CompareTo("2") == 0)
                    lblMemberMemo.Text = "已停卡";
                else
                    lblMemberMemo.Text = dr["events"].ToString().Trim();
            }
        }
        #endregion
        #region 元件
        private void btnClear_Click(object sender, EventArgs e)
        {
            onlystart.EditValue = "1"; ;
            // Removes the last character, using the trimmed length as the cut point: "12345"
            // becomes "1234", but "123 " has a trimmed length of 3 and becomes "12". An empty or
            // all-blank text becomes "".
            seMemberNo.Text = seMemberNo.Text.Trim().Length > 0 ? seMemberNo.Text.Remove(seMemberNo.Text.Trim().Length - 1) : "";
            init();
            // Selects the whole remaining number so that the next keystrokes replace it.
            seMemberNo.SelectionStart = 0;
            seMemberNo.SelectionLength = seMemberNo.Text.Length;
        }

        #endregion

        #endregion
    }
}
