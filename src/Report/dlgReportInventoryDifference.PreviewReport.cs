/*
 * Lets the user pick criteria in the left dock panel and builds an inventory-difference report in
 * the print control. On load it sets the title, configures the goods-type selector from ZalneNex
 * values, links the shop and barcode text boxes to a shared helper, and limits the preview
 * commands. Clicking the button checks both dates, builds a PrintableInventoryDifference from
 * every criterion, then calls Print and ExportToExcel on the same printing system. The load
 * handler must run before a click, because it sets the selector's ID and Reestr.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraPrinting;

namespace eldaVex.Report
{
    public partial class dlgReportInventoryDifference : DevExpress.XtraEditors.XtraForm
    {
        public dlgReportInventoryDifference()
        {
            // Creates the controls and hooks up the Load and Click handlers. Both handlers read
            // these fields, so this has to come first.
            InitializeComponent();
        }

        private void dlgMoveClientToRoom_Load(object sender, EventArgs e)
        {
            this.Text = "Расхождения по остаткам";
            // Replaces the designer's ID of 0. The button handler later passes this ID to the
            // report.
            this.controlGoodsType.ID = ZalneNex.Vid_Master;
            controlGoodsType.Reestr = ZalneNex.db_Rs;

            // Each call hands the helper a data type, the preview's printing system and one
            // criteria box. The box's text later becomes the shop or barcode filter.
            ZalneNex.DevComps.RepositoeryTextEdit(typeof(ZalneNex.DataBase.Controls.db_shop), printControl.PrintingSystem, tiShopName);
            ZalneNex.DevComps.RepositoeryTextEdit(typeof(ZalneNex.DataBase.db_Goods), printControl.PrintingSystem, tiBarCode);

            // Clears command visibility first, so the list below is applied to a reset state.
            printControl.PrintingSystem.ClearCommandVisibility();
            printControl.PrintingSystem.SetCommandVisibility(
                  new PrintingSystemCommand[] { 
                    PrintingSystemCommand.Open, 
                      PrintingSystemCommand.Save, 
                      PrintingSystemCommand.SendFile, 
                      PrintingSystemCommand.SendGraphic, 
                      PrintingSystemCommand.SendMail,
                      PrintingSystemCommand.SendRtf,
                      PrintingSystemCommand.SendCsv,
                      PrintingSystemCommand.SendTxt,
                      PrintingSystemCommand.SendXls,
                      PrintingSystemCommand.SendXlsx, 
                      PrintingSystemCommand.SendPdf, 
                      PrintingSystemCommand.SendMht,
                      PrintingSystemCommand.EditPageHF,
                      PrintingSystemCommand.Document,
                      PrintingSystemCommand.DocumentMap,
                      PrintingSystemCommand.ExportFile,
                      PrintingSystemCommand.Copy, 
                      PrintingSystemCommand.Watermark,
                      PrintingSystemCommand.PrintFile,

                      PrintingSystemCommand.ShowFirstPage,
                      PrintingSystemCommand.ShowPrevPage,
                      PrintingSystemCommand.ShowNextPage,
                      PrintingSystemCommand.ShowLastPage,
                      PrintingSystemCommand.ZoomIn,
                      PrintingSystemCommand.ZoomOut,
                      PrintingSystemCommand.Zoom,
                      PrintingSystemCommand.ClosePreview,
                      PrintingSystemCommand.PageLayout,
                      PrintingSystemCommand.PageSetup});

        }

        private void btnPreviewReport_Click(object sender, EventArgs e)
        {
            // The designer starts both date editors with a null EditValue, so an editor the user
            // never touched fails here. Focus moves the cursor to the empty field, and return
            // stops before any report is built.
            if (tiTransactionDateFrom.EditValue == null)
            {
                MessageBox.Show("Выберите стартовую дату",
                                "Не указана стартовая дата",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                tiTransactionDateFrom.Focus();
                return;
            }

            if (tiTransactionDateTo.EditValue == null)
            {
                MessageBox.Show("Выберите дату окончания",
                                "Не указана дата окончания",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                tiTransactionDateTo.Focus();
                return;
            }

            // Dates are read through DateTime after the null checks above. A null shop or barcode
            // becomes "" instead of calling ToString on null, so an empty box passes an empty
            // filter.
            PrintableInventoryDifference _result = new PrintableInventoryDifference(printControl.PrintingSystem,
                                                                                    controlGoodsType.ID,
                                                                                    controlGoodsType.Vendor,
                                                                                    controlGoodsType.Category,
                                                                                    controlGoodsType.Status,
                                                                                    tiTransactionDateFrom.DateTime,
                                                                                    tiTransactionDateTo.DateTime,
                                                                                    tiShopName.EditValue == null ? "" : tiShopName.EditValue.ToString(),
                                                                                    tiBarCode.EditValue == null ? "" : tiBarCode.EditValue.ToString()
                                                                                    );
            _result.Print();
            // Export runs after Print on the same printing system that the preview control shows.
            _result.ExportToExcel(printControl.PrintingSystem);
        }
    }
}
