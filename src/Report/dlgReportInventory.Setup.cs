/*
 * Drives an inventory report preview form. On load it sets up the report dock panel, asks for a
 * query date in a small dialog, fills the start and end dates from the database, and loads a
 * report layout file into frmReportDesign1. Clicking the print button limits the date range,
 * passes the filter controls to the report as parameters, builds the document and shows it in
 * printControl1. The range is limited in two steps: first to 365 days by moving the start forward,
 * then to 31 days by prompting the user and clamping the start.
 */
using System;
using System.Data;
using System.Windows.Forms;

using ZalneNex;
using ZalneNex.Db;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using ZalneNex.Dev;
using eldaVex.Data;


namespace eldaVex.Report
{
    public partial class dlgReportInventory : DevExpress.XtraEditors.XtraForm
    {
        public dlgReportInventory()
        {
            InitializeComponent();
        }

        #region 
        #region 表單物件設定

        #region 主表設定相關
        private void InitDockPanel()
        {
            ThisPublic.InitReportDockPanel(frmView);
            
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        public void InitComboBox()
        {
            ThisPublic.InitComboLoation(cbType, -1, true);
            ThisPublic.InitComboLoation(cbArray, -1, true);
        }
      




        #endregion

        #region 繼承方法
        public RepositoryItemButtonEdit GetButtonRepository()
        {
            RepositoryItemButtonEdit btnRepository = new RepositoryItemButtonEdit();
            // HideTextEditor hides the text area, so the repository item shows only its buttons.
            btnRepository.TextEditStyle = TextEditStyles.HideTextEditor;
            return btnRepository;
        }

        public void DobleClickClear(params BaseEdit[] baseEdits)
        {
            DevBaseEdit.DobleClickClear(baseEdits);
        }
        #endregion
      

        #endregion

        #endregion

        #region 資料處理
        #region 繼承方法
        /// <summary>
        /// A false result makes btnPrintView_Click skip building the preview.
        /// </summary>
        public bool InitReport(XtraReport report)
        {
            return ThisPublic.InitReport(report);
        }
        #endregion

        #region 載入資料
        private void initLocation()
        {
            ThisPublic.InitComboLoation(cbType, -1, true);
        }

        public bool loadData(bool bLoadFromDB)
        {
            if (bLoadFromDB)
            {
                initLocation();

                DlgQueryDate dlg = new DlgQueryDate("商品進銷存查詢");
                DateEdit dt1 = new DateEdit();
                dt1.Width = 180;
                dlg.QueryItem(dt1,"查詢日期");
                

                dlg.Height = 140;
                dlg.StartPosition = FormStartPosition.CenterParent;
                // On Cancel no dates are filled and no layout is loaded; the Load handler ignores
                // this return value.
                if (dlg.ShowDialog() == DialogResult.Cancel)
                {
                    return false;
                }
                
                // Only fills the default dates here, and a query date picked in the dialog takes
                // the place of today as the end. The range check runs later, when the preview
                // is built.
                initQueryDate(false, true);
                // With no date picked, the end date stays at the database's current date filled
                // just above.
                if (dt1.EditValue != null)
                    date_end2.Text = String.Format("{0:yyyy/MM/dd}", dt1.DateTime);
                // Loads the layout for a fixed report ID through changeReport.
                this.changeReport("CAA5CDC0-42B5-4FCA-B943-796B0A95B845");
            }

            return true;
        }
        #endregion

        #region 報表物件
        private void changeReport(string reportID)
        {
            // The layout is read from the ReportBase folder under the application's startup path,
            // named by the ID plus ".REPX"; a missing file shows an error and keeps the current
            // layout.
            string fileName = Application.StartupPath + @"\ReportBase\" + reportID + ".REPX";
            if (!System.IO.File.Exists(fileName))
            {
                ZalneNex.Dev.PublicFunc.MsgError("報表 " + fileName + " 不存在");
                return;
            }
            frmReportDesign1.LoadLayout(fileName);
        }

        private void addReportParam(XtraReport report, bool bLoadData)
        {
            // Passes the selected category, both date texts, the two keyword texts, the four
            // checkbox states and bLoadData to Helper.Purch.addReportParam.
            Helper.Purch.addReportParam(report, cbArray.SelectedItem, date_start1.Text, date_end2.Text, txtQueryText.Text, txtQueryMemo.Text,  rbtnIsOnly_Goods.Checked, rbtnIsDisable_Goods.Checked, rbtnIsOnly_Type.Checked, rbtnIsDisable_Type.Checked, bLoadData);

        }
        #endregion
        #endregion

        #region 按鈕事件
        private void btnPrintView_Click(object sender, EventArgs e)
        {
            // 報表只需要更新，不須重新讀取
            if (this.InitReport(this.frmReportDesign1))
            {
                // Runs only the range check, so dates the user edited are not reloaded from the
                // database.
                this.initQueryDate(true);
                this.addReportParam(this.frmReportDesign1, true);
                this.frmReportDesign1.CreateDocument();
                // Switches the viewer from its designer-set ti_reportView to the printing system
                // of the newly built report.
                this.printControl1.PrintingSystem = this.frmReportDesign1.PrintingSystem;
                this.printControl1.ShowPageMargins = false;
            }
        }

        private void dlgReportInventory_Load(object sender, EventArgs e)
        {
            InitDockPanel();
            loadData(true);
        }
		#endregion



        private void txtMain01_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Senders other than TextEdit are ignored; for a TextEdit the text always ends up
            // empty and the control gets focus.
            if (sender is TextEdit)
            {
                ((TextEdit)sender).Text = ((TextEdit)sender).Text.Trim();
                if (((TextEdit)sender).Text != "")
                {
                    ((TextEdit)sender).Text = "";
                }
                ((TextEdit)sender).Focus();
            }
        }

        private void initQueryDate(bool bDateCheck)
        {
            initQueryDate(bDateCheck, false);
        }

        private void initQueryDate(bool bDateCheck, bool bLoadSqlite)
        {
            // Both dates come from the database only when called from loadData; the print path
            // skips this block.
            if (bLoadSqlite)
            {
                string sql = @"
declare @time as datetime

select @time = LastValue from TSYS_CHILD where Main01 = '{0}' and Main02 = 'DateTime Cache' and Memo = 'Update'
set @time = DATEADD(month, -1, @time)
select CONVERT(varchar, @time, 111) as time

select CONVERT(varchar, GETDATE(), 111) as time
";
                DataSet ds = new DataSet();
                // The query returns two result sets, Tables[0] and Tables[1], each from a SELECT
                // of one value, so each has a row 0; SysCfg.m_strTerminalNo fills the {0}
                // placeholder, and SQL Server style 111 gives yyyy/MM/dd text.
                using (System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(string.Format(sql, SysCfg.m_strTerminalNo), DataMgrSql.Instance.Connection))
                    da.Fill(ds);
                date_start1.Text = ds.Tables[0].Rows[0]["time"].ToString();
                date_end2.Text = ds.Tables[1].Rows[0]["time"].ToString();
            }

            if (bDateCheck)
            {
                // 最大可查一個年
                DateTime endDate = DateTime.Parse(date_end2.Text);
                DateTime startDate = DateTime.Parse(date_start1.Text);
                // Span is the range minus 365 days. For a start 400 days before the end, span is
                // 35 days, so the start moves forward 35 days and the range becomes exactly 365.
                TimeSpan span = endDate.Subtract(startDate).Subtract(new TimeSpan(365, 0, 0, 0, 0));
                if (span.TotalSeconds > 0)
                {
                    date_start1.Text = String.Format( "{0:yyyy/MM/dd}", (DateTime.Parse(date_start1.Text) + span));
                }

                // 最大可查一個月
                endDate = DateTime.Parse(date_end2.Text);
                startDate = DateTime.Parse(date_start1.Text);
                // The second check re-reads both dates because the start may have just moved;
                // after the example above, 365 minus 31 leaves a positive span and the dialog
                // opens.
                span = endDate.Subtract(startDate).Subtract(new TimeSpan(31, 0, 0, 0, 0));
                if (span.TotalSeconds > 0)
                {
                    DlgQueryDate dq = new DlgQueryDate();
                    dq.QueryItem(this.date_start1, "查詢開始日");
                    dq.QueryItem(this.date_end2, "查詢結束日");
                    dq.Text = "限制查詢時間區間";
                    dq.QueryItem(new Label(), "最大可查一個月的區間");
                    // The dialog edits the same two date controls in place. If the range entered
                    // is still over 31 days, the start is reset to end minus 31 days.
                    dq.ShowDialog();

                    // For example, a range of 40 days left after the dialog sets the start to the
                    // end minus 31 days.
                    if (DateTime.Parse(date_end2.Text).Subtract(DateTime.Parse(date_start1.Text)).TotalSeconds > new TimeSpan(31, 0, 0, 0, 0).TotalSeconds)
                        date_start1.Text = String.Format("{0:yyyy/MM/dd}", (DateTime.Parse(date_end2.Text) - new TimeSpan(31, 0, 0, 0, 0)));
                }
            }
        }
    }
}
