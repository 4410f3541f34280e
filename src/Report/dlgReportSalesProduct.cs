/*
 * Drives a product sales report form: it seeds date and filter controls, builds the report, and
 * re-applies filters whenever a search is triggered. The Load handler enters
 * ElseStateSetting("Search"), which runs InitReport on first use, applies the filters through
 * sumSales.SetDataFilters and attaches the key handler. KeyDownButtonsService turns key names from
 * ThisPublic.SetKeyMessage into date-range and filter presets, then signals "Search" and filters
 * again. Report events export the print preview to .xls files, drill-down rebuilds the report
 * document, and the "Disposed" state releases either the hosting tab page or the form.
 */
using eldaVex.Report;
using ZalneNex;
using ZalneNex.Dev;
using eldaVex.Data;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraPrinting;
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Skins;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTab;
using System.Data.SqlClient;
using DevExpress.XtraPrinting;

namespace eldaVex.Report
{
    public partial class dlgReportSalesProduct : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Hands the focused dock panel to the shared initializer; the sender must be a DockPanel
        /// or the cast throws.
        /// </summary>
        public void GotFocusReportDockPanel(object sender, EventArgs e)
        {
            if (this.DesignMode) return;
            ThisPublic.InitReportDockPanel((DevExpress.XtraBars.Docking.DockPanel)sender);
        }

        #region Member Variable Lists

        public dlgReportSalesProduct()
        {            
            InitializeComponent();

            // Manual start position is needed, or WinForms ignores the Location assigned from
            // _BasePos.
            this.StartPosition = FormStartPosition.Manual;
            this.Location = _BasePos;
            
            ReportDockPanel.GotFocus        += GotFocusReportDockPanel;

            // SelectedIndex is set to 0 right after the text, so the final selection is the first
            // item.
            dateViewC.SelectedText = "전체";
            dateViewC.Width = 100;
            dateViewC.SelectedIndex = 0;
        }

        /// <summary>
        /// One-time setup, guarded by bInitReportDone in ElseStateSetting; skipped in the designer
        /// so design-time rendering does not touch runtime services.
        /// </summary>
        private void InitReport()
        {
            if (this.DesignMode == true) return;

            // Binds the from/to date editors to the period combo; with AutoRefresh off, date
            // changes do not refresh the report on their own.
            DevDateEdit dateHelper = new DevDateEdit(FromDate, ToDate, comboFromDate, (o, e) =>
                {
                });

            dateHelper.AutoRefresh = false;

            // Standard style lets the user type directly into each lookup editor instead of only
            // picking from its list.
            clientCodeEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            catCodeEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            prodCodeEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            serviceCodeEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            options1CodeEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            ctgyBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;

            // Any period selection other than index 0 or 12 is forced to index 10, and filters are
            // re-applied so the grid matches the new period.
            if (comboFromDate.SelectedIndex != 0 && comboFromDate.SelectedIndex != 12)
            {
                comboFromDate.SelectedIndex = 10;
                sumSales.SetDataFilters();
            }

            // 장소리스트.
            ThisPublic.InitComboLoation(comboLocation, SysCfg.m_nCurrLocationID, true);

            // Builds the report here so it exists before the first search.
            ThisPublic.InitReport(Report2011);

            // Double-clicking any of these editors clears its value.
            ZalneNex.Dev.DevBaseEdit.DobleClickClear(
                    clientCodeEdit,
                    catCodeEdit,
                    prodCodeEdit,
                    serviceCodeEdit,
                    options1CodeEdit,
                    ctgyBox
                );
        }

        #endregion

        #region Event

        /// <summary>
        /// Updates button states first, then exports the print preview; both export paths write
        /// .xls files whose names start with the current timestamp.
        /// </summary>
        private void eldaVex_ReportEvent(string eventname)
        {
            StateButtons(eventname, this);

            if (eventname == "Excel")
            {
                printControlService.PrintingSystem.ExportToXls(DateTime.Now.ToString("yyyyMMddhhmmss")+ "_영업일기_품목별보고서" + ".xls");
            }
            if (eventname == "EMail")
            {
                printControlService.PrintingSystem.ExportToXls(DateTime.Now.ToString("yyyyMMddhhmmss") + ".xls");
            }
        }



        public void KeyDownButtonsService(object sender, KeyEventArgs e)
        {
            // The third argument tells the key helper whether State is still empty.
            string keyName = ThisPublic.SetKeyMessage(e, this, State == "");

            // All presets below read their boundaries from this range built around today's date.
            ZalneNex.Date.DateRange dr = new ZalneNex.Date.DateRange(ThisPublic.GetToday());

            #region 처리 내역

            switch (keyName)
            {
                case "F1": break;
                case "F2":
                    break;
                // Returns before the search at the end, so F3 triggers nothing.
                case "F3":
                    {
                        return;
                    }
                // F5 through F9 only move the date boundaries and return early, so no search runs
                // until another key or control triggers one.
                case "F5":
                    {
                        ToDate.EditValue   = dr.Today;
                        FromDate.EditValue = dr.Month_First;
                        return;
                    }
                case "F6":
                    {
                        ToDate.EditValue   = dr.Today;
                        FromDate.EditValue = dr.Week_First;
                        return;
                    }
                // Sets the same range as F5.
                case "F7":
                    {
                        ToDate.EditValue   = dr.Today;
                        FromDate.EditValue = dr.Month_First;
                        return;
                    }
                case "F8":
                    {
                        // Whole year-month span, start and end taken from the range helper.
                        ToDate.EditValue   = dr.YearMonth_End;
                        FromDate.EditValue = dr.YearMonth_Start;
                        return;
                    }
                case "F9":
                    {
                        ToDate.EditValue   = dr.Today;
                        FromDate.EditValue = dr.YearMonth_Start;
                        return;
                    }
                case "F11":
                    {
                        break;
                    }
                case "F12":
                    {
                        break;
                    }
                case "F11+RControl":
                    {
                        break;
                    }
                case "F12+RControl":
                    {
                        break;
                    }
                // 주요단축키
                case "RControl+VK_F10":
                    {
                        // Presets with a location reset fill clientCodeEdit with the current
                        // location ID converted to text.
                        comboDateType.EditValue   = "일별";
                        ToDate.EditValue = dr.Today;
                        FromDate.EditValue = dr.Week_First;
                        clientCodeEdit.EditValue = SysCfg.m_nCurrLocationID.ToString();
                        break;
                    }
                case "RControl+F10":
                    {
                        comboDateType.EditValue   = "일별";
                        ToDate.EditValue = dr.Today;
                        FromDate.EditValue = dr.Week_First;
                        break;
                    }
                case "RControl+VK_F11":
                    {
                        // In the "프린트" state the report is written straight to an HTML file named
                        // with a millisecond timestamp; in any other state only the date type is
                        // reset.
                        if(State == "프린트")
                        {
                            Report2011.ExportToHtml(String.Format("html_{0}.html", DateTime.Now.ToString("yyyyMMddHHmmssfff")));
                        }
                        else { comboDateType.EditValue   = "일별"; }

                        ToDate.EditValue = dr.Today;
                        FromDate.EditValue = dr.Month_First;
                        clientCodeEdit.EditValue = SysCfg.m_nCurrLocationID.ToString();
                        break;
                    }
                case "RControl+F11":
                    {
                        if(State == "프린트")
                        {
                            SaveFileDialog dlg = new SaveFileDialog();

                            dlg.FileName   = String.Format("html_{0}.html", DateTime.Now.ToString("yyyyMMddHHmmssfff"));
                            dlg.DefaultExt = ".html";
                            dlg.Filter     = "html files|*.html";
                            // Cancelling the dialog returns here, which skips the date reset and
                            // the search below.
                            if (dlg.ShowDialog() == DialogResult.OK == false) { return; };
                        }
                        else
                        {
                            comboDateType.EditValue = "일별";
                        }

                        ToDate.EditValue = dr.Today;
                        FromDate.EditValue = dr.Month_First;
                        break;
                    }
                case "RControl+VK_F12":
                    {
                        // Clears category and product inputs and restores the primary goods type
                        // before resetting dates and location.
                        comboDateType.EditValue   = "일별";
                        CatCodeIn.Text   = string.Empty;
                        ProdCodeIn.Text  = string.Empty;
                        goodsTypeBox.EditID = (int)GOODSTYPE.PRIMARY;

                        ToDate.EditValue   = dr.Today;
                        FromDate.EditValue = dr.Month_First;
                        clientCodeEdit.EditValue = SysCfg.m_nCurrLocationID.ToString();
                        break;
                    }
                case "RControl+F12":
                    {
                        break;
                    }
            }

            #endregion

            // Keys that break out of the switch, including unmapped ones, reach this point and
            // trigger a search and filter refresh.
            ThisPublic.DelegateState("Search");

            sumSales.SetDataFilters();
        }

        #endregion

        #region Delegate State Code

        /// <summary>
        /// Static, so once any instance finishes InitReport this stays true for every later
        /// instance; the shown code never sets it back to false.
        /// </summary>
        public static bool IsInitReport { get; set; }

        /// <summary>
        /// Per-instance flag that keeps InitReport from running twice on the same form.
        /// </summary>
        private bool bInitReportDone = false;

        public void Initialize(Object sender, System.EventArgs e)
        {
            // Setting State to "Disposed" is the route by which this form asks to be torn down.
            State = "Disposed";
        }

        /// <summary>
        /// Dispatches on a state name; "Search" and "OnlySimple" share one path, and "Init" or
        /// unknown names do nothing.
        /// </summary>
        public void ElseStateSetting(string stat)
        {
            switch(stat)
            {
                case "Init": break;
                case "Search":
                case "OnlySimple":
                    {
                        StateButtons(stat, this);

                        // InitReport runs once for each instance of this form.
                        if (bInitReportDone == false)
                        {
                            InitReport();
                            bInitReportDone = true;
                            IsInitReport = true;
                        }
                        sumSales.SetDataFilters();

                        // Marks the first load as finished.
                        bInitLoad = false;

                        Changed("Load");
                        // Removing before adding keeps exactly one subscription even when this
                        // path runs on every search.
                        KeyDown -= KeyDownButtonsService;
                        KeyDown += KeyDownButtonsService;
                        break;
                    }
                case "Disposed":
                    {
                        if (parentCrypt != null)
                        {
                            // Exact type comparison: only a plain XtraTabPage host is disposed; a
                            // subclass of it, or any other host, falls to disposing the form
                            // itself.
                            if (parentCrypt.GetType() == typeof(XtraTabPage))
                            {
                                parentCrypt.Dispose();
                                // Clearing the reference after disposal keeps later calls from
                                // reaching the disposed page.
                                parentCrypt = null;
                            }
                            else
                            {
                                this.Dispose(true);
                            }
                        }
                        else
                        {
                            this.Dispose(true);
                        }
                        
                        break;
                    }
            }
        }

        #endregion

        private void dlgReportSalesProduct_Load(object sender, EventArgs e)
        {
            ElseStateSetting("Search");
        }

        public static Object SqlDs { get; set; }

        /// <summary>
        /// Points the print control at the report's own printing system and regenerates the
        /// document with parameter prompts turned off, so the drill-down redraws without asking for
        /// input.
        /// </summary>
        void Report2011_DrillDowned(object o, DevExpress.XtraReports.UI.DrillDownEventArgs e)
        {
            printControlService.PrintingSystem = Report2011.PrintingSystem;
            ThisPublic.InitReport(Report2011);
            // Records that the report is now being shown.
            bReportView = true;
            Report2011.RequestParameters = false;

            Report2011.CreateDocument();
        }
    }
}
