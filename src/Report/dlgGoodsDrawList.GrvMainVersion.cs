/*
 * Shows a filtered list of records in a grid and lets the user print, export or open one record.
 * RefreshGrid chooses the command text prefix from the type combo and adds a where clause built
 * from CommandWhereLog. It runs that text and binds the returned table to the grid. Changing the
 * dates, type or summary, or clicking the button, runs that refresh again. Print and Export build
 * the same file name, and a double-click on a row opens the dialog for that row's ID.
 */
using System;
using System.Data;
using System.Reflection;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using ZalneNex;
using ZalneNex.Db;
using ZalneNex.Dev;
using ZalneNex.Dev.Help;
using ZalneNex.Utility;
using eldaVex.Data;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.Data;
using System.Windows.Forms;

using ZalneNex.Interface;
using PosFunc = eldaVex.Data.ThisPublic;

namespace eldaVex.Report
{
    public partial class dlgGoodsDrawList : DevExpress.XtraEditors.XtraForm, IRefresh, IPrint, IExport
    {

        #region Private Method

        /// <summary>
        /// Both date editors are set first so that the refresh which follows already sees the new
        /// range.
        /// </summary>
        private void SetDateTime(DateTime dtBegin,DateTime dtEnd)
        {
            txtDateBegin.EditValue = dtBegin;
            txtDateEnd.EditValue = dtEnd;

            RefreshGrid();
        }



        private void RefreshGrid()
        {
            ThisPublic.SetWhere(tWhereLog.TableName, CommandWhereLog);
            // Called before BeginRefresh, while the old data is still bound, with the where-log
            // table name and its value_str1.
            DevGrid.SaveFindRowValue(grvMain, grgMain,tWhereLog.TableName, tWhereLog.value_str1);
            DevGrid.BeginRefresh(grvMain);

            string spname = "";
            // Needs a value in txtType1, because ToString is called on EditValue; the selected
            // type picks the text that starts the command.
            spname = ThisPublic.GetType(txtType1.EditValue.ToString());

            // The leading space keeps the where text apart from the prefix returned by GetType.
            string strWhere = " " + DbFunc.StrcatWhere(CommandWhereLog);
            cmdMain.CommandText = spname + strWhere;

            // Each refresh replaces the whole data source with a new table, so edits made in the
            // grid are not kept.
            DataTable dt = DataMgrSql.Instance.ExecuteForTable(cmdMain.CommandText);
            grcMain.DataSource = dt;

            DevGrid.EndRefresh();
        }
        #endregion Private Method

        bool _canUse = true;
        /// <summary>
        /// Returns _canUse, which nothing in this file changes from true.
        /// </summary>
        public bool CanUse()
        {
            return _canUse;
        }        

        #region Method

        public void Print()
        {
            string fileName;
            string strType;
            string strDate;

            strDate = DevDateEdit.ExportFileNameEnd(txtDateBegin, txtDateEnd);
            // The name is "POS", then the type name, then "统计", then the date suffix from the two
            // editors.
            strType = eldaVex.Data.ThisPublic.GetTransType(txtType1.EditValue.ToString()) + "统计" + strDate;
            fileName = "POS" + strType;

            ThisPublic.Print(grcMain, fileName);
        }

        public void Export()
        {
            string fileName;
            string strType;
            string strDate;

            strDate = DevDateEdit.ExportFileNameEnd(txtDateBegin, txtDateEnd);
            // Export builds the same name as Print, so the printed and exported output share one
            // name.
            strType = eldaVex.Data.ThisPublic.GetTransType(txtType1.EditValue.ToString()) + "统计" + strDate;
            fileName = "POS" + strType;
            ThisPublic.Export(grcMain, fileName);
        }

        public void RefreshShow()
        {
            // Both dates become now, so the default view covers only the current moment's day
            // range. SetDateTime already refreshes, and the next line refreshes again.
            SetDateTime(DateTime.Now,DateTime.Now);
            RefreshGrid();
        }

        #endregion 

        #region event Event

        private void button1_Click(object sender, EventArgs e)
        {
            RefreshGrid();
        }

        /// <summary>
        /// Runs when the editor gains focus, before the user changes its value.
        /// </summary>
        private void txtDateBegin_Enter(object sender, EventArgs e)
        {
            RefreshGrid();
        }

        private void txtDateEnd_Enter(object sender, EventArgs e)
        {
            RefreshGrid();
        }

        private void txtType1_EditValueChanged(object sender, EventArgs e)
        {
            RefreshGrid();
        }

        private void frm_BillNo_Report_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void grvMain_RowClick(object sender, RowClickEventArgs e)
        {
            // Only double clicks open the dialog; single clicks do nothing here.
            if (e.Clicks == 2)
            {
                DataRow currentRow = grvMain.GetFocusedDataRow();
                int nBillID;
                // Returns when no data row has focus or the row has a null ID, so Convert never
                // sees DBNull.
                if (currentRow == null || currentRow["ID"] == DBNull.Value) return;     
                     
                nBillID = Convert.ToInt32(currentRow["ID"]);
                dlgGoodsDraw.Show(nBillID);
            }
        }

        private void dlgGoodsDrawList_FormClosed(object sender, FormClosedEventArgs e)
        {
            Dispose();
        }

        private void txtSummary_TextChanged(object sender, EventArgs e)
        {
            RefreshGrid();
        }

        private void dlgGoodsDrawList_Load(object sender, EventArgs e)
        {
            eldaVex.Data.ThisPublic.InitOperatorComboInfo(txtOperator);
        }

        private void dlgReportList_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A failure to save the layout is only logged, so the form still closes.
            try
            {
                DevGrid.SaveUserConfig(grvMain);
            }
            catch (Exception ex)
            {
                ZalneNex.PublicFunc.ShowLog(ex, MethodInfo.GetCurrentMethod());
            }
            
        }

        #endregion event Event


        public dlgGoodsDrawList()
        {
            InitializeComponent();
            PowerType ptType;
            ZalneNex.Utility.HelpManager oHelp;
            oHelp = HelpManager.Instance;
            oHelp.Add(grcMain);
            oHelp.AddClick(barBtnQuery);
            oHelp.AddClick(barBtnCopy);
            oHelp.AddClick(barBtnChart);
            oHelp.AddClick(barBtnExport);

            oHelp.Add(txtDateBegin);
            oHelp.Add(grdMain);
            oHelp.Add(layoutControl1);


            // The start date comes from MonthBegin of today and the end date from the default in
            // InitDateTime.
            DevDateEdit.InitDateTime(txtDateBegin,ZalneNex.Data.DataCtrl.MonthBegin(DateTime.Now));
            DevDateEdit.InitDateTime(txtDateEnd);
            DevLayoutControl.EnableCustomization(grdMain, grcMain, ZalneNex.Dev.DevLayoutControl.PrintPreview_L);

            // Subscribed before the combo items are cleared and SelectedIndex is set, so that
            // reset can already trigger RefreshGrid.
            txtType1.EditValueChanged += new System.EventHandler(this.txtType1_EditValueChanged);

            // The shop name field is visible only when the session's ChainBrance is true.
            txtShopName.Visible = SessionManage.Instance.ChainBrance;

            DevFunc.InitGrid(grvMain, new GridColumn[] { grgMain });
            grvMain.OptionsView.ShowAutoFilterRow = true;

            txtType1.Properties.Items.Clear();
            txtType1.SelectedIndex = 0;

            // The result of the Report_type_1 permission check is passed to the column setup, and
            // ptType records the type.
            DevColumnConfig.Instance.InitGridColumnConfig(grvMain, null,
                Name, eldaVex.Data.DataUser.HasPower(ptType = eldaVex.Data.PowerType.Report_type_1), false);

            // The Enter and TextChanged handlers are attached last, after the start values are
            // set, so setting those values does not refresh through these handlers.
            txtDateBegin.Enter += new EventHandler(txtDateBegin_Enter);
            txtDateEnd.Enter += new EventHandler(txtDateEnd_Enter);

            txtSummary.TextChanged += txtSummary_TextChanged;
        }


    }
}
