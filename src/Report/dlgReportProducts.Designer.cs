using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.IO;

namespace eldaVex.Report
{
    partial class dlgReportProducts
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgReportProducts));
            this.printBarManager = new DevExpress.XtraPrinting.Preview.PrintBarManager();
            this.previewBarToolbar = new DevExpress.XtraPrinting.Preview.PreviewBar();
            this.barItemDocumentMap = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.barItemParameters = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.barItemFind = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.barItemCustomize = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.barItemOpen = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.barItemSave = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.barItemPrint = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.barItemPrintDirect = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.barItemPageSetup = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.barItemEditPageHF = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.barItemScale = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.barItemHandTool = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.barItemMagnifier = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.barItemZoomOut = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.zoomBarEditItem = new DevExpress.XtraPrinting.Preview.ZoomBarEditItem();
            this.repositoryItemZoomComboBox = new DevExpress.XtraPrinting.Preview.PrintPreviewRepositoryItemComboBox();
            this.barItemZoomIn = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.barItemFirstPage = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.barItemPrevPage = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.barItemNextPage = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.barItemLastPage = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.barItemMultiplePages = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.barItemFillBackground = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.barItemWatermark = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.barItemExportFile = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.barItemSendFile = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.barItemClosePreview = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.previewBarStatus = new DevExpress.XtraPrinting.Preview.PreviewBar();
            this.staticItemPageOfPages = new DevExpress.XtraPrinting.Preview.PrintPreviewStaticItem();
            this.barStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.progressBarEditItem = new DevExpress.XtraPrinting.Preview.ProgressBarEditItem();
            this.repositoryItemProgressBar = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.barItemStop = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.barButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.staticItemZoomFactor = new DevExpress.XtraPrinting.Preview.PrintPreviewStaticItem();
            this.previewBarMainMenu = new DevExpress.XtraPrinting.Preview.PreviewBar();
            this.subItemFile = new DevExpress.XtraPrinting.Preview.PrintPreviewSubItem();
            this.subItemView = new DevExpress.XtraPrinting.Preview.PrintPreviewSubItem();
            this.subItemPageLayout = new DevExpress.XtraPrinting.Preview.PrintPreviewSubItem();
            this.barItemPageLayoutFacing = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.barItemPageLayoutContinuous = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            this.barToolbarsListItem = new DevExpress.XtraBars.BarToolbarsListItem();
            this.subItemBackground = new DevExpress.XtraPrinting.Preview.PrintPreviewSubItem();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.checkItemExportPdf = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
            this.checkItemExportHtm = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
            this.checkItemExportMht = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
            this.checkItemExportRtf = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
            this.checkItemExportXls = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
            this.checkItemExportXlsx = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
            this.checkItemExportCsv = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
            this.checkItemExportTxt = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
            this.checkItemExportGraphic = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
            this.checkItemSendPdf = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
            this.checkItemSendMht = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
            this.checkItemSendRtf = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
            this.checkItemSendXls = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
            this.checkItemSendXlsx = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
            this.checkItemSendCsv = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
            this.checkItemSendTxt = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
            this.checkItemSendGraphic = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
            this.printControl = new DevExpress.XtraPrinting.Control.PrintControl();
            this.dockManager = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanelFilter = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanelFilterContainer = new DevExpress.XtraBars.Docking.ControlContainer();
            this.txtPosition = new DevExpress.XtraEditors.TextEdit();
            this.cboTo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblColor = new DevExpress.XtraEditors.LabelControl();
            this.lblTo = new DevExpress.XtraEditors.LabelControl();
            this.lblPosition = new DevExpress.XtraEditors.LabelControl();
            this.controlGoodsType = new ZalneNex.Dev.Temp.ControlGoodsType();
            this.txtColor = new DevExpress.XtraEditors.TextEdit();
            this.lblGoodsType = new DevExpress.XtraEditors.LabelControl();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.printBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemZoomComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).BeginInit();
            this.dockPanelFilter.SuspendLayout();
            this.dockPanelFilterContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPosition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.controlGoodsType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColor.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // printBarManager
            // 
            this.printBarManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.previewBarToolbar,
            this.previewBarStatus,
            this.previewBarMainMenu});
            this.printBarManager.DockControls.Add(this.barDockControlBottom);
            this.printBarManager.DockControls.Add(this.barDockControlRight);
            this.printBarManager.DockControls.Add(this.barDockControlLeft);
            this.printBarManager.DockControls.Add(this.barDockControlTop);
            this.printBarManager.Form = this;
            this.printBarManager.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("printBarManager.ImageStream")));
            this.printBarManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.staticItemPageOfPages,
            this.barStaticItem,
            this.progressBarEditItem,
            this.barItemStop,
            this.barButtonItem,
            this.staticItemZoomFactor,
            this.barItemDocumentMap,
            this.barItemParameters,
            this.barItemFind,
            this.barItemCustomize,
            this.barItemOpen,
            this.barItemSave,
            this.barItemPrint,
            this.barItemPrintDirect,
            this.barItemPageSetup,
            this.barItemEditPageHF,
            this.barItemScale,
            this.barItemHandTool,
            this.barItemMagnifier,
            this.barItemZoomOut,
            this.zoomBarEditItem,
            this.barItemZoomIn,
            this.barItemFirstPage,
            this.barItemPrevPage,
            this.barItemNextPage,
            this.barItemLastPage,
            this.barItemMultiplePages,
            this.barItemFillBackground,
            this.barItemWatermark,
            this.barItemExportFile,
            this.barItemSendFile,
            this.barItemClosePreview,
            this.subItemFile,
            this.subItemView,
            this.subItemBackground,
            this.subItemPageLayout,
            this.barItemPageLayoutFacing,
            this.barItemPageLayoutContinuous,
            this.barToolbarsListItem,
            this.checkItemExportPdf,
            this.checkItemExportHtm,
            this.checkItemExportMht,
            this.checkItemExportRtf,
            this.checkItemExportXls,
            this.checkItemExportXlsx,
            this.checkItemExportCsv,
            this.checkItemExportTxt,
            this.checkItemExportGraphic,
            this.checkItemSendPdf,
            this.checkItemSendMht,
            this.checkItemSendRtf,
            this.checkItemSendXls,
            this.checkItemSendXlsx,
            this.checkItemSendCsv,
            this.checkItemSendTxt,
            this.checkItemSendGraphic});
            this.printBarManager.MainMenu = this.previewBarMainMenu;
            this.printBarManager.MaxItemId = 56;
            this.printBarManager.PreviewBar = this.previewBarToolbar;
            this.printBarManager.PrintControl = this.printControl;
            this.printBarManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemProgressBar,
            this.repositoryItemZoomComboBox});
            this.printBarManager.StatusBar = this.previewBarStatus;
            // 
            // previewBarToolbar
            // 
            this.previewBarToolbar.BarName = "Custom 1";
            this.previewBarToolbar.DockCol = 0;
            this.previewBarToolbar.DockRow = 1;
            this.previewBarToolbar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.previewBarToolbar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barItemDocumentMap),
            new DevExpress.XtraBars.LinkPersistInfo(this.barItemParameters),
            new DevExpress.XtraBars.LinkPersistInfo(this.barItemFind),
            new DevExpress.XtraBars.LinkPersistInfo(this.barItemCustomize, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barItemOpen, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barItemSave),
            new DevExpress.XtraBars.LinkPersistInfo(this.barItemPrint, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barItemPrintDirect),
            new DevExpress.XtraBars.LinkPersistInfo(this.barItemPageSetup),
            new DevExpress.XtraBars.LinkPersistInfo(this.barItemEditPageHF),
            new DevExpress.XtraBars.LinkPersistInfo(this.barItemScale),
            new DevExpress.XtraBars.LinkPersistInfo(this.barItemHandTool, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barItemMagnifier),
            new DevExpress.XtraBars.LinkPersistInfo(this.barItemZoomOut, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.zoomBarEditItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.barItemZoomIn),
            new DevExpress.XtraBars.LinkPersistInfo(this.barItemFirstPage, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barItemPrevPage),
            new DevExpress.XtraBars.LinkPersistInfo(this.barItemNextPage),
            new DevExpress.XtraBars.LinkPersistInfo(this.barItemLastPage),
            new DevExpress.XtraBars.LinkPersistInfo(this.barItemMultiplePages, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barItemFillBackground),
            new DevExpress.XtraBars.LinkPersistInfo(this.barItemWatermark),
            new DevExpress.XtraBars.LinkPersistInfo(this.barItemExportFile, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barItemSendFile),
            new DevExpress.XtraBars.LinkPersistInfo(this.barItemClosePreview, true)});
            this.previewBarToolbar.Text = "Custom 1";
            // 
            // barItemDocumentMap
            // 
            this.barItemDocumentMap.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barItemDocumentMap.Caption = "Document Map";
            this.barItemDocumentMap.Command = DevExpress.XtraPrinting.PrintingSystemCommand.DocumentMap;
            this.barItemDocumentMap.Enabled = false;
            this.barItemDocumentMap.Hint = "Document Map";
            this.barItemDocumentMap.Id = 6;
            this.barItemDocumentMap.ImageIndex = 19;
            this.barItemDocumentMap.Name = "barItemDocumentMap";
            // 
            // barItemParameters
            // 
            this.barItemParameters.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barItemParameters.Caption = "Parameters";
            this.barItemParameters.Command = DevExpress.XtraPrinting.PrintingSystemCommand.Parameters;
            this.barItemParameters.Enabled = false;
            this.barItemParameters.Hint = "Parameters";
            this.barItemParameters.Id = 7;
            this.barItemParameters.ImageIndex = 22;
            this.barItemParameters.Name = "barItemParameters";
            // 
            // barItemFind
            // 
            this.barItemFind.Caption = "Search";
            this.barItemFind.Command = DevExpress.XtraPrinting.PrintingSystemCommand.Find;
            this.barItemFind.Enabled = false;
            this.barItemFind.Hint = "Search";
            this.barItemFind.Id = 8;
            this.barItemFind.ImageIndex = 20;
            this.barItemFind.Name = "barItemFind";
            // 
            // barItemCustomize
            // 
            this.barItemCustomize.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barItemCustomize.Caption = "Customize";
            this.barItemCustomize.Command = DevExpress.XtraPrinting.PrintingSystemCommand.Customize;
            this.barItemCustomize.Enabled = false;
            this.barItemCustomize.Hint = "Customize";
            this.barItemCustomize.Id = 9;
            this.barItemCustomize.ImageIndex = 14;
            this.barItemCustomize.Name = "barItemCustomize";
            // 
            // barItemOpen
            // 
            this.barItemOpen.Caption = "Open";
            this.barItemOpen.Command = DevExpress.XtraPrinting.PrintingSystemCommand.Open;
            this.barItemOpen.Enabled = false;
            this.barItemOpen.Hint = "Open a document";
            this.barItemOpen.Id = 10;
            this.barItemOpen.ImageIndex = 23;
            this.barItemOpen.Name = "barItemOpen";
            // 
            // barItemSave
            // 
            this.barItemSave.Caption = "Save";
            this.barItemSave.Command = DevExpress.XtraPrinting.PrintingSystemCommand.Save;
            this.barItemSave.Enabled = false;
            this.barItemSave.Hint = "Save the document";
            this.barItemSave.Id = 11;
            this.barItemSave.ImageIndex = 24;
            this.barItemSave.Name = "barItemSave";
            // 
            // barItemPrint
            // 
            this.barItemPrint.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barItemPrint.Caption = "&Print...";
            this.barItemPrint.Command = DevExpress.XtraPrinting.PrintingSystemCommand.Print;
            this.barItemPrint.Enabled = false;
            this.barItemPrint.Hint = "Print";
            this.barItemPrint.Id = 12;
            this.barItemPrint.ImageIndex = 0;
            this.barItemPrint.Name = "barItemPrint";
            // 
            // barItemPrintDirect
            // 
            this.barItemPrintDirect.Caption = "P&rint";
            this.barItemPrintDirect.Command = DevExpress.XtraPrinting.PrintingSystemCommand.PrintDirect;
            this.barItemPrintDirect.Enabled = false;
            this.barItemPrintDirect.Hint = "Quick Print";
            this.barItemPrintDirect.Id = 13;
            this.barItemPrintDirect.ImageIndex = 1;
            this.barItemPrintDirect.Name = "barItemPrintDirect";
            // 
            // barItemPageSetup
            // 
            this.barItemPageSetup.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barItemPageSetup.Caption = "Page Set&up...";
            this.barItemPageSetup.Command = DevExpress.XtraPrinting.PrintingSystemCommand.PageSetup;
            this.barItemPageSetup.Enabled = false;
            this.barItemPageSetup.Hint = "Page Setup";
            this.barItemPageSetup.Id = 14;
            this.barItemPageSetup.ImageIndex = 2;
            this.barItemPageSetup.Name = "barItemPageSetup";
            // 
            // barItemEditPageHF
            // 
            this.barItemEditPageHF.Caption = "Header And Footer";
            this.barItemEditPageHF.Command = DevExpress.XtraPrinting.PrintingSystemCommand.EditPageHF;
            this.barItemEditPageHF.Enabled = false;
            this.barItemEditPageHF.Hint = "Header And Footer";
            this.barItemEditPageHF.Id = 15;
            this.barItemEditPageHF.ImageIndex = 15;
            this.barItemEditPageHF.Name = "barItemEditPageHF";
            // 
            // barItemScale
            // 
            this.barItemScale.Down = true;
            this.barItemScale.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barItemScale.Caption = "Scale";
            this.barItemScale.Command = DevExpress.XtraPrinting.PrintingSystemCommand.Scale;
            this.barItemScale.Enabled = false;
            this.barItemScale.Hint = "Scale";
            this.barItemScale.Id = 16;
            this.barItemScale.ImageIndex = 25;
            this.barItemScale.Name = "barItemScale";
            // 
            // barItemHandTool
            // 
            this.barItemHandTool.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barItemHandTool.Caption = "Hand Tool";
            this.barItemHandTool.Command = DevExpress.XtraPrinting.PrintingSystemCommand.HandTool;
            this.barItemHandTool.Enabled = false;
            this.barItemHandTool.Hint = "Hand Tool";
            this.barItemHandTool.Id = 17;
            this.barItemHandTool.ImageIndex = 16;
            this.barItemHandTool.Name = "barItemHandTool";
            // 
            // barItemMagnifier
            // 
            this.barItemMagnifier.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barItemMagnifier.Caption = "Magnifier";
            this.barItemMagnifier.Command = DevExpress.XtraPrinting.PrintingSystemCommand.Magnifier;
            this.barItemMagnifier.Enabled = false;
            this.barItemMagnifier.Hint = "Magnifier";
            this.barItemMagnifier.Id = 18;
            this.barItemMagnifier.ImageIndex = 3;
            this.barItemMagnifier.Name = "barItemMagnifier";
            // 
            // barItemZoomOut
            // 
            this.barItemZoomOut.Caption = "Zoom Out";
            this.barItemZoomOut.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ZoomOut;
            this.barItemZoomOut.Enabled = false;
            this.barItemZoomOut.Hint = "Zoom Out";
            this.barItemZoomOut.Id = 19;
            this.barItemZoomOut.ImageIndex = 5;
            this.barItemZoomOut.Name = "barItemZoomOut";
            // 
            // zoomBarEditItem
            // 
            this.zoomBarEditItem.Caption = "Zoom";
            this.zoomBarEditItem.Edit = this.repositoryItemZoomComboBox;
            this.zoomBarEditItem.EditValue = "100%";
            this.zoomBarEditItem.Enabled = false;
            this.zoomBarEditItem.Hint = "Zoom";
            this.zoomBarEditItem.Id = 20;
            this.zoomBarEditItem.Name = "zoomBarEditItem";
            this.zoomBarEditItem.Width = 70;
            // 
            // repositoryItemZoomComboBox
            // 
            this.repositoryItemZoomComboBox.AutoHeight = false;
            this.repositoryItemZoomComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemZoomComboBox.DropDownRows = 11;
            this.repositoryItemZoomComboBox.Name = "repositoryItemZoomComboBox";
            // 
            // barItemZoomIn
            // 
            this.barItemZoomIn.Caption = "Zoom In";
            this.barItemZoomIn.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ZoomIn;
            this.barItemZoomIn.Enabled = false;
            this.barItemZoomIn.Hint = "Zoom In";
            this.barItemZoomIn.Id = 21;
            this.barItemZoomIn.ImageIndex = 4;
            this.barItemZoomIn.Name = "barItemZoomIn";
            // 
            // barItemFirstPage
            // 
            this.barItemFirstPage.Caption = "First Page";
            this.barItemFirstPage.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ShowFirstPage;
            this.barItemFirstPage.Enabled = false;
            this.barItemFirstPage.Hint = "First Page";
            this.barItemFirstPage.Id = 22;
            this.barItemFirstPage.ImageIndex = 7;
            this.barItemFirstPage.Name = "barItemFirstPage";
            // 
            // barItemPrevPage
            // 
            this.barItemPrevPage.Caption = "Previous Page";
            this.barItemPrevPage.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ShowPrevPage;
            this.barItemPrevPage.Enabled = false;
            this.barItemPrevPage.Hint = "Previous Page";
            this.barItemPrevPage.Id = 23;
            this.barItemPrevPage.ImageIndex = 8;
            this.barItemPrevPage.Name = "barItemPrevPage";
            // 
            // barItemNextPage
            // 
            this.barItemNextPage.Caption = "Next Page";
            this.barItemNextPage.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ShowNextPage;
            this.barItemNextPage.Enabled = false;
            this.barItemNextPage.Hint = "Next Page";
            this.barItemNextPage.Id = 24;
            this.barItemNextPage.ImageIndex = 9;
            this.barItemNextPage.Name = "barItemNextPage";
            // 
            // barItemLastPage
            // 
            this.barItemLastPage.Caption = "Last Page";
            this.barItemLastPage.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ShowLastPage;
            this.barItemLastPage.Enabled = false;
            this.barItemLastPage.Hint = "Last Page";
            this.barItemLastPage.Id = 25;
            this.barItemLastPage.ImageIndex = 10;
            this.barItemLastPage.Name = "barItemLastPage";
            // 
            // barItemMultiplePages
            // 
            this.barItemMultiplePages.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barItemMultiplePages.Caption = "Multiple Pages";
            this.barItemMultiplePages.Command = DevExpress.XtraPrinting.PrintingSystemCommand.MultiplePages;
            this.barItemMultiplePages.Enabled = false;
            this.barItemMultiplePages.Hint = "Multiple Pages";
            this.barItemMultiplePages.Id = 26;
            this.barItemMultiplePages.ImageIndex = 11;
            this.barItemMultiplePages.Name = "barItemMultiplePages";
            // 
            // barItemFillBackground
            // 
            this.barItemFillBackground.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barItemFillBackground.Caption = "&Color...";
            this.barItemFillBackground.Command = DevExpress.XtraPrinting.PrintingSystemCommand.FillBackground;
            this.barItemFillBackground.Enabled = false;
            this.barItemFillBackground.Hint = "Background";
            this.barItemFillBackground.Id = 27;
            this.barItemFillBackground.ImageIndex = 12;
            this.barItemFillBackground.Name = "barItemFillBackground";
            // 
            // barItemWatermark
            // 
            this.barItemWatermark.Caption = "&Watermark...";
            this.barItemWatermark.Command = DevExpress.XtraPrinting.PrintingSystemCommand.Watermark;
            this.barItemWatermark.Enabled = false;
            this.barItemWatermark.Hint = "Watermark";
            this.barItemWatermark.Id = 28;
            this.barItemWatermark.ImageIndex = 21;
            this.barItemWatermark.Name = "barItemWatermark";
            // 
            // barItemExportFile
            // 
            this.barItemExportFile.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barItemExportFile.Caption = "Export Document...";
            this.barItemExportFile.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportFile;
            this.barItemExportFile.Enabled = false;
            this.barItemExportFile.Hint = "Export Document...";
            this.barItemExportFile.Id = 29;
            this.barItemExportFile.ImageIndex = 18;
            this.barItemExportFile.Name = "barItemExportFile";
            // 
            // barItemSendFile
            // 
            this.barItemSendFile.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barItemSendFile.Caption = "Send via E-Mail...";
            this.barItemSendFile.Command = DevExpress.XtraPrinting.PrintingSystemCommand.SendFile;
            this.barItemSendFile.Enabled = false;
            this.barItemSendFile.Hint = "Send via E-Mail...";
            this.barItemSendFile.Id = 30;
            this.barItemSendFile.ImageIndex = 17;
            this.barItemSendFile.Name = "barItemSendFile";
            // 
            // barItemClosePreview
            // 
            this.barItemClosePreview.Caption = "E&xit";
            this.barItemClosePreview.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ClosePreview;
            this.barItemClosePreview.Enabled = false;
            this.barItemClosePreview.Hint = "Close Preview";
            this.barItemClosePreview.Id = 31;
            this.barItemClosePreview.ImageIndex = 13;
            this.barItemClosePreview.Name = "barItemClosePreview";
            // 
            // previewBarStatus
            // 
            this.previewBarStatus.BarName = "Status bar";
            this.previewBarStatus.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.previewBarStatus.DockCol = 0;
            this.previewBarStatus.DockRow = 0;
            this.previewBarStatus.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.previewBarStatus.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.staticItemPageOfPages),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.progressBarEditItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.barItemStop),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.staticItemZoomFactor, true)});
            this.previewBarStatus.OptionsBar.AllowQuickCustomization = false;
            this.previewBarStatus.OptionsBar.DrawDragBorder = false;
            this.previewBarStatus.OptionsBar.UseWholeRow = true;
            this.previewBarStatus.Text = "Status bar";
            // 
            // staticItemPageOfPages
            // 
            this.staticItemPageOfPages.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.staticItemPageOfPages.Caption = "Nothing";
            this.staticItemPageOfPages.Id = 0;
            this.staticItemPageOfPages.LeftIndent = 1;
            this.staticItemPageOfPages.Name = "staticItemPageOfPages";
            this.staticItemPageOfPages.RightIndent = 1;
            this.staticItemPageOfPages.TextAlignment = System.Drawing.StringAlignment.Near;
            this.staticItemPageOfPages.Type = "PageOfPages";
            // 
            // barStaticItem
            // 
            this.barStaticItem.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barStaticItem.Id = 1;
            this.barStaticItem.Name = "barStaticItem";
            this.barStaticItem.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // progressBarEditItem
            // 
            this.progressBarEditItem.Edit = this.repositoryItemProgressBar;
            this.progressBarEditItem.EditHeight = 12;
            this.progressBarEditItem.Id = 2;
            this.progressBarEditItem.Name = "progressBarEditItem";
            this.progressBarEditItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.progressBarEditItem.Width = 150;
            // 
            // repositoryItemProgressBar
            // 
            this.repositoryItemProgressBar.Name = "repositoryItemProgressBar";
            // 
            // barItemStop
            // 
            this.barItemStop.Caption = "Stop";
            this.barItemStop.Command = DevExpress.XtraPrinting.PrintingSystemCommand.StopPageBuilding;
            this.barItemStop.Enabled = false;
            this.barItemStop.Hint = "Stop";
            this.barItemStop.Id = 3;
            this.barItemStop.Name = "barItemStop";
            this.barItemStop.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem
            // 
            this.barButtonItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
            this.barButtonItem.Enabled = false;
            this.barButtonItem.Id = 4;
            this.barButtonItem.Name = "barButtonItem";
            // 
            // staticItemZoomFactor
            // 
            this.staticItemZoomFactor.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.staticItemZoomFactor.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.staticItemZoomFactor.Caption = "100%";
            this.staticItemZoomFactor.Id = 5;
            this.staticItemZoomFactor.Name = "staticItemZoomFactor";
            this.staticItemZoomFactor.TextAlignment = System.Drawing.StringAlignment.Near;
            this.staticItemZoomFactor.Type = "ZoomFactor";
            this.staticItemZoomFactor.Width = 40;
            // 
            // previewBarMainMenu
            // 
            this.previewBarMainMenu.BarName = "Tools";
            this.previewBarMainMenu.DockCol = 0;
            this.previewBarMainMenu.DockRow = 0;
            this.previewBarMainMenu.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.previewBarMainMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.subItemFile),
            new DevExpress.XtraBars.LinkPersistInfo(this.subItemView),
            new DevExpress.XtraBars.LinkPersistInfo(this.subItemBackground)});
            this.previewBarMainMenu.OptionsBar.MultiLine = true;
            this.previewBarMainMenu.OptionsBar.UseWholeRow = true;
            this.previewBarMainMenu.Text = "Tools";
            this.previewBarMainMenu.Visible = false;
            // 
            // subItemFile
            // 
            this.subItemFile.Caption = "View";
            this.subItemFile.Command = DevExpress.XtraPrinting.PrintingSystemCommand.File;
            this.subItemFile.Id = 32;
            this.subItemFile.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barItemPageSetup),
            new DevExpress.XtraBars.LinkPersistInfo(this.barItemPrint),
            new DevExpress.XtraBars.LinkPersistInfo(this.barItemPrintDirect),
            new DevExpress.XtraBars.LinkPersistInfo(this.barItemExportFile, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barItemSendFile),
            new DevExpress.XtraBars.LinkPersistInfo(this.barItemClosePreview, true)});
            this.subItemFile.Name = "subItemFile";
            // 
            // subItemView
            // 
            this.subItemView.Caption = "Export To";
            this.subItemView.Command = DevExpress.XtraPrinting.PrintingSystemCommand.View;
            this.subItemView.Id = 33;
            this.subItemView.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.subItemPageLayout, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barToolbarsListItem, true)});
            this.subItemView.Name = "subItemView";
            // 
            // subItemPageLayout
            // 
            this.subItemPageLayout.Caption = "Text";
            this.subItemPageLayout.Command = DevExpress.XtraPrinting.PrintingSystemCommand.PageLayout;
            this.subItemPageLayout.Id = 35;
            this.subItemPageLayout.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barItemPageLayoutFacing),
            new DevExpress.XtraBars.LinkPersistInfo(this.barItemPageLayoutContinuous)});
            this.subItemPageLayout.Name = "subItemPageLayout";
            // 
            // barItemPageLayoutFacing
            // 
            this.barItemPageLayoutFacing.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barItemPageLayoutFacing.Caption = "&Facing";
            this.barItemPageLayoutFacing.Command = DevExpress.XtraPrinting.PrintingSystemCommand.PageLayoutFacing;
            this.barItemPageLayoutFacing.Enabled = false;
            this.barItemPageLayoutFacing.GroupIndex = 100;
            this.barItemPageLayoutFacing.Id = 36;
            this.barItemPageLayoutFacing.Name = "barItemPageLayoutFacing";
            // 
            // barItemPageLayoutContinuous
            // 
            this.barItemPageLayoutContinuous.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barItemPageLayoutContinuous.Caption = "&Continuous";
            this.barItemPageLayoutContinuous.Command = DevExpress.XtraPrinting.PrintingSystemCommand.PageLayoutContinuous;
            this.barItemPageLayoutContinuous.Enabled = false;
            this.barItemPageLayoutContinuous.GroupIndex = 100;
            this.barItemPageLayoutContinuous.Id = 37;
            this.barItemPageLayoutContinuous.Name = "barItemPageLayoutContinuous";
            // 
            // barToolbarsListItem
            // 
            this.barToolbarsListItem.Caption = "Toolbars";
            this.barToolbarsListItem.Id = 38;
            this.barToolbarsListItem.Name = "barToolbarsListItem";
            // 
            // subItemBackground
            // 
            this.subItemBackground.Caption = "Send To";
            this.subItemBackground.Command = DevExpress.XtraPrinting.PrintingSystemCommand.Background;
            this.subItemBackground.Id = 34;
            this.subItemBackground.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barItemFillBackground),
            new DevExpress.XtraBars.LinkPersistInfo(this.barItemWatermark)});
            this.subItemBackground.Name = "subItemBackground";
            // 
            // checkItemExportPdf
            // 
            this.checkItemExportPdf.Caption = "PDF File";
            this.checkItemExportPdf.Checked = true;
            this.checkItemExportPdf.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportPdf;
            this.checkItemExportPdf.Enabled = false;
            this.checkItemExportPdf.GroupIndex = 2;
            this.checkItemExportPdf.Hint = "PDF File";
            this.checkItemExportPdf.Id = 39;
            this.checkItemExportPdf.Name = "checkItemExportPdf";
            // 
            // checkItemExportHtm
            // 
            this.checkItemExportHtm.Caption = "HTML File";
            this.checkItemExportHtm.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportHtm;
            this.checkItemExportHtm.Enabled = false;
            this.checkItemExportHtm.GroupIndex = 2;
            this.checkItemExportHtm.Hint = "HTML File";
            this.checkItemExportHtm.Id = 40;
            this.checkItemExportHtm.Name = "checkItemExportHtm";
            // 
            // checkItemExportMht
            // 
            this.checkItemExportMht.Caption = "MHT File";
            this.checkItemExportMht.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportMht;
            this.checkItemExportMht.Enabled = false;
            this.checkItemExportMht.GroupIndex = 2;
            this.checkItemExportMht.Hint = "MHT File";
            this.checkItemExportMht.Id = 41;
            this.checkItemExportMht.Name = "checkItemExportMht";
            // 
            // checkItemExportRtf
            // 
            this.checkItemExportRtf.Caption = "RTF File";
            this.checkItemExportRtf.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportRtf;
            this.checkItemExportRtf.Enabled = false;
            this.checkItemExportRtf.GroupIndex = 2;
            this.checkItemExportRtf.Hint = "RTF File";
            this.checkItemExportRtf.Id = 42;
            this.checkItemExportRtf.Name = "checkItemExportRtf";
            // 
            // checkItemExportXls
            // 
            this.checkItemExportXls.Caption = "XLS File";
            this.checkItemExportXls.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportXls;
            this.checkItemExportXls.Enabled = false;
            this.checkItemExportXls.GroupIndex = 2;
            this.checkItemExportXls.Hint = "XLS File";
            this.checkItemExportXls.Id = 43;
            this.checkItemExportXls.Name = "checkItemExportXls";
            // 
            // checkItemExportXlsx
            // 
            this.checkItemExportXlsx.Caption = "XLSX File";
            this.checkItemExportXlsx.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportXlsx;
            this.checkItemExportXlsx.Enabled = false;
            this.checkItemExportXlsx.GroupIndex = 2;
            this.checkItemExportXlsx.Hint = "XLSX File";
            this.checkItemExportXlsx.Id = 44;
            this.checkItemExportXlsx.Name = "checkItemExportXlsx";
            // 
            // checkItemExportCsv
            // 
            this.checkItemExportCsv.Caption = "CSV File";
            this.checkItemExportCsv.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportCsv;
            this.checkItemExportCsv.Enabled = false;
            this.checkItemExportCsv.GroupIndex = 2;
            this.checkItemExportCsv.Hint = "CSV File";
            this.checkItemExportCsv.Id = 45;
            this.checkItemExportCsv.Name = "checkItemExportCsv";
            // 
            // checkItemExportTxt
            // 
            this.checkItemExportTxt.Caption = "Text File";
            this.checkItemExportTxt.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportTxt;
            this.checkItemExportTxt.Enabled = false;
            this.checkItemExportTxt.GroupIndex = 2;
            this.checkItemExportTxt.Hint = "Text File";
            this.checkItemExportTxt.Id = 46;
            this.checkItemExportTxt.Name = "checkItemExportTxt";
            // 
            // checkItemExportGraphic
            // 
            this.checkItemExportGraphic.Caption = "Image File";
            this.checkItemExportGraphic.Command = DevExpress.XtraPrinting.PrintingSystemCommand.ExportGraphic;
            this.checkItemExportGraphic.Enabled = false;
            this.checkItemExportGraphic.GroupIndex = 2;
            this.checkItemExportGraphic.Hint = "Image File";
            this.checkItemExportGraphic.Id = 47;
            this.checkItemExportGraphic.Name = "checkItemExportGraphic";
            // 
            // checkItemSendPdf
            // 
            this.checkItemSendPdf.Caption = "PDF File";
            this.checkItemSendPdf.Checked = true;
            this.checkItemSendPdf.Command = DevExpress.XtraPrinting.PrintingSystemCommand.SendPdf;
            this.checkItemSendPdf.Enabled = false;
            this.checkItemSendPdf.GroupIndex = 1;
            this.checkItemSendPdf.Hint = "PDF File";
            this.checkItemSendPdf.Id = 48;
            this.checkItemSendPdf.Name = "checkItemSendPdf";
            // 
            // checkItemSendMht
            // 
            this.checkItemSendMht.Caption = "MHT File";
            this.checkItemSendMht.Command = DevExpress.XtraPrinting.PrintingSystemCommand.SendMht;
            this.checkItemSendMht.Enabled = false;
            this.checkItemSendMht.GroupIndex = 1;
            this.checkItemSendMht.Hint = "MHT File";
            this.checkItemSendMht.Id = 49;
            this.checkItemSendMht.Name = "checkItemSendMht";
            // 
            // checkItemSendRtf
            // 
            this.checkItemSendRtf.Caption = "RTF File";
            this.checkItemSendRtf.Command = DevExpress.XtraPrinting.PrintingSystemCommand.SendRtf;
            this.checkItemSendRtf.Enabled = false;
            this.checkItemSendRtf.GroupIndex = 1;
            this.checkItemSendRtf.Hint = "RTF File";
            this.checkItemSendRtf.Id = 50;
            this.checkItemSendRtf.Name = "checkItemSendRtf";
            // 
            // checkItemSendXls
            // 
            this.checkItemSendXls.Caption = "XLS File";
            this.checkItemSendXls.Command = DevExpress.XtraPrinting.PrintingSystemCommand.SendXls;
            this.checkItemSendXls.Enabled = false;
            this.checkItemSendXls.GroupIndex = 1;
            this.checkItemSendXls.Hint = "XLS File";
            this.checkItemSendXls.Id = 51;
            this.checkItemSendXls.Name = "checkItemSendXls";
            // 
            // checkItemSendXlsx
            // 
            this.checkItemSendXlsx.Caption = "XLSX File";
            this.checkItemSendXlsx.Command = DevExpress.XtraPrinting.PrintingSystemCommand.SendXlsx;
            this.checkItemSendXlsx.Enabled = false;
            this.checkItemSendXlsx.GroupIndex = 1;
            this.checkItemSendXlsx.Hint = "XLSX File";
            this.checkItemSendXlsx.Id = 52;
            this.checkItemSendXlsx.Name = "checkItemSendXlsx";
            // 
            // checkItemSendCsv
            // 
            this.checkItemSendCsv.Caption = "CSV File";
            this.checkItemSendCsv.Command = DevExpress.XtraPrinting.PrintingSystemCommand.SendCsv;
            this.checkItemSendCsv.Enabled = false;
            this.checkItemSendCsv.GroupIndex = 1;
            this.checkItemSendCsv.Hint = "CSV File";
            this.checkItemSendCsv.Id = 53;
            this.checkItemSendCsv.Name = "checkItemSendCsv";
            // 
            // checkItemSendTxt
            // 
            this.checkItemSendTxt.Caption = "Text File";
            this.checkItemSendTxt.Command = DevExpress.XtraPrinting.PrintingSystemCommand.SendTxt;
            this.checkItemSendTxt.Enabled = false;
            this.checkItemSendTxt.GroupIndex = 1;
            this.checkItemSendTxt.Hint = "Text File";
            this.checkItemSendTxt.Id = 54;
            this.checkItemSendTxt.Name = "checkItemSendTxt";
            // 
            // checkItemSendGraphic
            // 
            this.checkItemSendGraphic.Caption = "Image File";
            this.checkItemSendGraphic.Command = DevExpress.XtraPrinting.PrintingSystemCommand.SendGraphic;
            this.checkItemSendGraphic.Enabled = false;
            this.checkItemSendGraphic.GroupIndex = 1;
            this.checkItemSendGraphic.Hint = "Image File";
            this.checkItemSendGraphic.Id = 55;
            this.checkItemSendGraphic.Name = "checkItemSendGraphic";
            // 
            // printControl
            // 
            this.printControl.BackColor = System.Drawing.Color.Empty;
            this.printControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.printControl.ForeColor = System.Drawing.Color.Empty;
            this.printControl.IsMetric = true;
            this.printControl.Location = new System.Drawing.Point(200, 53);
            this.printControl.Name = "printControl";
            this.printControl.Size = new System.Drawing.Size(831, 470);
            this.printControl.TabIndex = 4;
            this.printControl.TooltipFont = new System.Drawing.Font("Tahoma", 9F);
            // 
            // dockManager
            // 
            this.dockManager.Form = this;
            this.dockManager.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanelFilter});
            this.dockManager.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // dockPanelFilter
            // 
            this.dockPanelFilter.Controls.Add(this.dockPanelFilterContainer);
            this.dockPanelFilter.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanelFilter.ID = new System.Guid("9dfd861e-3bb2-4766-8eb1-ab7bf888c9d0");
            this.dockPanelFilter.Location = new System.Drawing.Point(0, 53);
            this.dockPanelFilter.Name = "dockPanelFilter";
            this.dockPanelFilter.OriginalSize = new System.Drawing.Size(200, 200);
            this.dockPanelFilter.Size = new System.Drawing.Size(200, 470);
            this.dockPanelFilter.Text = "dockPanelFilter";
            // 
            // dockPanelFilterContainer
            // 
            this.dockPanelFilterContainer.Controls.Add(this.txtPosition);
            this.dockPanelFilterContainer.Controls.Add(this.cboTo);
            this.dockPanelFilterContainer.Controls.Add(this.lblColor);
            this.dockPanelFilterContainer.Controls.Add(this.lblTo);
            this.dockPanelFilterContainer.Controls.Add(this.lblPosition);
            this.dockPanelFilterContainer.Controls.Add(this.controlGoodsType);
            this.dockPanelFilterContainer.Controls.Add(this.txtColor);
            this.dockPanelFilterContainer.Controls.Add(this.lblGoodsType);
            this.dockPanelFilterContainer.Controls.Add(this.btnSearch);
            this.dockPanelFilterContainer.Location = new System.Drawing.Point(3, 25);
            this.dockPanelFilterContainer.Name = "dockPanelFilterContainer";
            this.dockPanelFilterContainer.Size = new System.Drawing.Size(194, 442);
            this.dockPanelFilterContainer.TabIndex = 0;
            // 
            // txtPosition
            // 
            this.txtPosition.EnterMoveNextControl = true;
            this.txtPosition.Location = new System.Drawing.Point(54, 69);
            this.txtPosition.Name = "txtPosition";
            this.txtPosition.Size = new System.Drawing.Size(118, 21);
            this.txtPosition.TabIndex = 11;
            // 
            // cboTo
            // 
            this.cboTo.Location = new System.Drawing.Point(54, 43);
            this.cboTo.Name = "cboTo";
            this.cboTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboTo.Size = new System.Drawing.Size(118, 21);
            this.cboTo.TabIndex = 12;
            // 
            // lblColor
            // 
            this.lblColor.Location = new System.Drawing.Point(3, 99);
            this.lblColor.Name = "lblColor";
            this.lblColor.Size = new System.Drawing.Size(48, 14);
            this.lblColor.TabIndex = 12;
            this.lblColor.Text = "สี :";
            // 
            // lblTo
            // 
            this.lblTo.Location = new System.Drawing.Point(27, 46);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(24, 14);
            this.lblTo.TabIndex = 11;
            this.lblTo.Text = "ถึง :";
            // 
            // lblPosition
            // 
            this.lblPosition.Location = new System.Drawing.Point(16, 72);
            this.lblPosition.Name = "lblPosition";
            this.lblPosition.Size = new System.Drawing.Size(35, 14);
            this.lblPosition.TabIndex = 10;
            this.lblPosition.Text = "ตำแหน่ง :";
            // 
            // controlGoodsType
            // 
            this.controlGoodsType.Location = new System.Drawing.Point(54, 16);
            this.controlGoodsType.Name = "controlGoodsType";
            this.controlGoodsType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.controlGoodsType.Size = new System.Drawing.Size(118, 21);
            this.controlGoodsType.TabIndex = 17;
            // 
            // txtColor
            // 
            this.txtColor.EnterMoveNextControl = true;
            this.txtColor.Location = new System.Drawing.Point(54, 96);
            this.txtColor.Name = "txtColor";
            this.txtColor.Size = new System.Drawing.Size(118, 21);
            this.txtColor.TabIndex = 13;
            // 
            // lblGoodsType
            // 
            this.lblGoodsType.Location = new System.Drawing.Point(11, 19);
            this.lblGoodsType.Name = "lblGoodsType";
            this.lblGoodsType.Size = new System.Drawing.Size(40, 14);
            this.lblGoodsType.TabIndex = 16;
            this.lblGoodsType.Text = "ตำแหน่ง :";
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(97, 123);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 0;
            this.btnSearch.Text = "ค้นหา";
            this.btnSearch.Click += new System.EventHandler(this.ReportRefresh);
            // 
            // dlgReportProducts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1031, 549);
            this.Controls.Add(this.printControl);
            this.Controls.Add(this.dockPanelFilter);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlTop);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Name = "dlgReportProducts";
            this.Text = "รายงานสินค้า";
            this.Load += new System.EventHandler(this.dlgReportProducts_Load);
            ((System.ComponentModel.ISupportInitialize)(this.printBarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemZoomComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).EndInit();
            this.dockPanelFilter.ResumeLayout(false);
            this.dockPanelFilterContainer.ResumeLayout(false);
            this.dockPanelFilterContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPosition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.controlGoodsType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColor.Properties)).EndInit();
            this.ResumeLayout(false);

        }


        private System.ComponentModel.IContainer components;
        private DevExpress.XtraPrinting.Preview.PrintBarManager printBarManager;
        private DevExpress.XtraPrinting.Preview.PreviewBar previewBarToolbar;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem barItemDocumentMap;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem barItemParameters;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem barItemFind;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem barItemCustomize;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem barItemOpen;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem barItemSave;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem barItemPrint;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem barItemPrintDirect;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem barItemPageSetup;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem barItemEditPageHF;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem barItemScale;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem barItemHandTool;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem barItemMagnifier;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem barItemZoomOut;
        private DevExpress.XtraPrinting.Preview.ZoomBarEditItem zoomBarEditItem;
        private DevExpress.XtraPrinting.Preview.PrintPreviewRepositoryItemComboBox repositoryItemZoomComboBox;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem barItemZoomIn;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem barItemFirstPage;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem barItemPrevPage;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem barItemNextPage;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem barItemLastPage;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem barItemMultiplePages;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem barItemFillBackground;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem barItemWatermark;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem barItemExportFile;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem barItemSendFile;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem barItemClosePreview;
        private DevExpress.XtraPrinting.Preview.PreviewBar previewBarStatus;
        private DevExpress.XtraPrinting.Preview.PrintPreviewStaticItem staticItemPageOfPages;
        private DevExpress.XtraBars.BarStaticItem barStaticItem;
        private DevExpress.XtraPrinting.Preview.ProgressBarEditItem progressBarEditItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem barItemStop;
        private DevExpress.XtraBars.BarButtonItem barButtonItem;
        private DevExpress.XtraPrinting.Preview.PrintPreviewStaticItem staticItemZoomFactor;
        private DevExpress.XtraPrinting.Preview.PreviewBar previewBarMainMenu;
        private DevExpress.XtraPrinting.Preview.PrintPreviewSubItem subItemFile;
        private DevExpress.XtraPrinting.Preview.PrintPreviewSubItem subItemView;
        private DevExpress.XtraPrinting.Preview.PrintPreviewSubItem subItemPageLayout;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem barItemPageLayoutFacing;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem barItemPageLayoutContinuous;
        private DevExpress.XtraBars.BarToolbarsListItem barToolbarsListItem;
        private DevExpress.XtraPrinting.Preview.PrintPreviewSubItem subItemBackground;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem checkItemExportPdf;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem checkItemExportHtm;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem checkItemExportMht;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem checkItemExportRtf;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem checkItemExportXls;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem checkItemExportXlsx;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem checkItemExportCsv;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem checkItemExportTxt;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem checkItemExportGraphic;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem checkItemSendPdf;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem checkItemSendMht;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem checkItemSendRtf;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem checkItemSendXls;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem checkItemSendXlsx;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem checkItemSendCsv;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem checkItemSendTxt;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem checkItemSendGraphic;
        private DevExpress.XtraPrinting.Control.PrintControl printControl;
        private DevExpress.XtraBars.Docking.DockManager dockManager;
        private DevExpress.XtraBars.Docking.DockPanel dockPanelFilter;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanelFilterContainer;
        private DevExpress.XtraEditors.TextEdit txtPosition;
        private DevExpress.XtraEditors.ComboBoxEdit cboTo;
        private DevExpress.XtraEditors.LabelControl lblColor;
        private DevExpress.XtraEditors.LabelControl lblTo;
        private DevExpress.XtraEditors.LabelControl lblPosition;
        private ZalneNex.Dev.Temp.ControlGoodsType controlGoodsType;
        private DevExpress.XtraEditors.TextEdit txtColor;
        private DevExpress.XtraEditors.LabelControl lblGoodsType;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
    }
}
