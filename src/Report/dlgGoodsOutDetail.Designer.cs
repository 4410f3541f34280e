namespace eldaVex.Report
{
    partial class dlgGoodsOutDetail
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem12 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem13 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip14 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem14 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip15 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem15 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip16 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem16 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip17 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem17 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip18 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem18 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip19 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem19 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip20 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem20 = new DevExpress.Utils.ToolTipItem();
            this.gcMain = new DevExpress.XtraGrid.GridControl();
            this.gvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.m_gridSNO_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mgrid_f = new DevExpress.XtraGrid.Columns.GridColumn();
            this.m_gridN_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.m_gridN_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.m_gridN_RE_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.m_gridS_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.m_gridS_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.m_gridQUANTITY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.m_gridUNIT_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.m_gridUPRICE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.m_gridAPRICE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.m_gridTPRICE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.m_gridSCT_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.m_gridFBARCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.m_gridSCM_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.m_gridFTASTE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.m_gridSPECIAL_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.m_gridF_COMBO_HEX = new DevExpress.XtraGrid.Columns.GridColumn();
            this.m_gridCOMBO_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.m_gridQTY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.m_gridUNIT_PRICE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.m_gridAMOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.m_gridSCC_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblInvIdName = new DevExpress.XtraEditors.LabelControl();
            this.deSDate = new DevExpress.XtraEditors.DateEdit();
            this.deEDate = new DevExpress.XtraEditors.DateEdit();
            this.gcHeader = new DevExpress.XtraEditors.GroupControl();
            this.radType = new DevExpress.XtraEditors.RadioGroup();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.txtBarcode = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.lblOutIdName = new DevExpress.XtraEditors.LabelControl();
            this.cmbOutType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblInvId = new DevExpress.XtraEditors.LabelControl();
            this.edtInvId = new DddGrid.ControlGridLookUp(this.components);
            this.lblStatusType = new DevExpress.XtraEditors.LabelControl();
            this.lblSituation = new DevExpress.XtraEditors.LabelControl();
            this.edtStatusType = new DddGrid.ControlGridLookUp(this.components);
            this.btnChart = new DevExpress.XtraEditors.SimpleButton();
            this.cmbKind = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblKind = new DevExpress.XtraEditors.LabelControl();
            this.lblCUST_NAME = new DevExpress.XtraEditors.LabelControl();
            this.CUST_NAME = new DevExpress.XtraEditors.TextEdit();
            this.btnSEARCH_CUST = new DevExpress.XtraEditors.SimpleButton();
            this.prContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.exportAs = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.excelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.txtCombo = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.btnSearchCombo = new DevExpress.XtraEditors.SimpleButton();
            this.lblOutId = new DevExpress.XtraEditors.LabelControl();
            this.edtOutId = new DddGrid.ControlGridLookUp(this.components);
            this.cmbLocal = new DevExpress.XtraEditors.ComboBoxEdit();
            this.sideShiftId = new DevExpress.XtraEditors.LabelControl();
            this.lblLocal = new DevExpress.XtraEditors.LabelControl();
            this.radGroup_Type = new DevExpress.XtraEditors.RadioGroup();
            this.dlgGoodsOutDetailBindSource = new System.Windows.Forms.BindingSource(this.components);
            this.m_gridS_CT_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gcMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deSDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deSDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcHeader)).BeginInit();
            this.gcHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOutType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtInvId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtStatusType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbKind.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CUST_NAME.Properties)).BeginInit();
            this.prContextMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtOutId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLocal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroup_Type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dlgGoodsOutDetailBindSource)).BeginInit();
            this.SuspendLayout();
            // 
            // gcMain
            // 
            this.gcMain.DataBindings.Add(new System.Windows.Forms.Binding("DataSource", this.dlgGoodsOutDetailBindSource, "", true));
            this.gcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcMain.Location = new System.Drawing.Point(0, 0);
            this.gcMain.MainView = this.gvMain;
            this.gcMain.Name = "gcMain";
            this.gcMain.Size = new System.Drawing.Size(985, 275);
            this.gcMain.TabIndex = 0;
            this.gcMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMain});
            // 
            // gvMain
            // 
            this.gvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.m_gridSNO_NAME,
            this.mgrid_f,
            this.m_gridN_ID,
            this.m_gridN_NAME,
            this.m_gridN_RE_NAME,
            this.m_gridS_NAME,
            this.m_gridS_CT_NAME,
            this.m_gridS_ID,
            this.m_gridQUANTITY,
            this.m_gridUNIT_NAME,
            this.m_gridUPRICE,
            this.m_gridAPRICE,
            this.m_gridTPRICE,
            this.m_gridSCT_NAME,
            this.m_gridFBARCODE,
            this.m_gridSCM_NAME,
            this.m_gridFTASTE,
            this.m_gridSPECIAL_NAME,
            this.m_gridF_COMBO_HEX,
            this.m_gridCOMBO_NAME,
            this.m_gridQTY,
            this.m_gridUNIT_PRICE,
            this.m_gridAMOUNT,
            this.m_gridSCC_NAME});
            this.gvMain.GridControl = this.gcMain;
            this.gvMain.Name = "gvMain";
            this.gvMain.OptionsView.ColumnAutoWidth = false;
            this.gvMain.OptionsView.ShowFooter = true;
            // 
            // m_gridSNO_NAME
            // 
            this.m_gridSNO_NAME.Caption = "店別";
            this.m_gridSNO_NAME.CustomizationCaption = "店別";
            this.m_gridSNO_NAME.FieldName = "SNO_NAME";
            this.m_gridSNO_NAME.Name = "m_gridSNO_NAME";
            this.m_gridSNO_NAME.OptionsColumn.AllowEdit = false;
            this.m_gridSNO_NAME.OptionsFilter.AllowFilter = false;
            this.m_gridSNO_NAME.Visible = true;
            this.m_gridSNO_NAME.VisibleIndex = 0;
            this.m_gridSNO_NAME.Width = 110;
            // 
            // mgrid_f
            // 
            this.mgrid_f.Caption = "發票號碼";
            this.mgrid_f.CustomizationCaption = "發票號碼";
            this.mgrid_f.FieldName = "F_INVOICE";
            this.mgrid_f.Name = "mgrid_f";
            this.mgrid_f.Visible = true;
            this.mgrid_f.VisibleIndex = 1;
            this.mgrid_f.Width = 100;
            // 
            // m_gridN_ID
            // 
            this.m_gridN_ID.Caption = "單號";
            this.m_gridN_ID.CustomizationCaption = "单号";
            this.m_gridN_ID.FieldName = "N_ID";
            this.m_gridN_ID.Name = "m_gridN_ID";
            this.m_gridN_ID.OptionsColumn.AllowEdit = false;
            this.m_gridN_ID.OptionsFilter.AllowFilter = false;
            this.m_gridN_ID.Visible = true;
            this.m_gridN_ID.VisibleIndex = 2;
            this.m_gridN_ID.Width = 76;
            // 
            // m_gridN_NAME
            // 
            this.m_gridN_NAME.Caption = "交易日期";
            this.m_gridN_NAME.CustomizationCaption = "交易日期";
            this.m_gridN_NAME.FieldName = "N_NAME";
            this.m_gridN_NAME.Name = "m_gridN_NAME";
            this.m_gridN_NAME.OptionsColumn.AllowEdit = false;
            this.m_gridN_NAME.OptionsFilter.AllowFilter = false;
            this.m_gridN_NAME.Visible = true;
            this.m_gridN_NAME.VisibleIndex = 3;
            this.m_gridN_NAME.Width = 148;
            // 
            // m_gridN_RE_NAME
            // 
            this.m_gridN_RE_NAME.Caption = "付款日期";
            this.m_gridN_RE_NAME.CustomizationCaption = "付款日期";
            this.m_gridN_RE_NAME.FieldName = "N_RE_NAME";
            this.m_gridN_RE_NAME.Name = "m_gridN_RE_NAME";
            this.m_gridN_RE_NAME.OptionsColumn.AllowEdit = false;
            this.m_gridN_RE_NAME.OptionsFilter.AllowFilter = false;
            this.m_gridN_RE_NAME.Visible = true;
            this.m_gridN_RE_NAME.VisibleIndex = 4;
            this.m_gridN_RE_NAME.Width = 147;
            // 
            // m_gridS_NAME
            // 
            this.m_gridS_NAME.Caption = "品號";
            this.m_gridS_NAME.CustomizationCaption = "品号";
            this.m_gridS_NAME.FieldName = "S_NAME";
            this.m_gridS_NAME.Name = "m_gridS_NAME";
            this.m_gridS_NAME.OptionsColumn.AllowEdit = false;
            this.m_gridS_NAME.OptionsFilter.AllowFilter = false;
            this.m_gridS_NAME.Visible = true;
            this.m_gridS_NAME.VisibleIndex = 6;
            this.m_gridS_NAME.Width = 104;
            // 
            // m_gridS_ID
            // 
            this.m_gridS_ID.Caption = "品名";
            this.m_gridS_ID.CustomizationCaption = "品名";
            this.m_gridS_ID.FieldName = "S_ID";
            this.m_gridS_ID.Name = "m_gridS_ID";
            this.m_gridS_ID.OptionsColumn.AllowEdit = false;
            this.m_gridS_ID.OptionsFilter.AllowFilter = false;
            this.m_gridS_ID.Visible = true;
            this.m_gridS_ID.VisibleIndex = 7;
            this.m_gridS_ID.Width = 120;
            // 
            // m_gridQUANTITY
            // 
            this.m_gridQUANTITY.Caption = "出貨量";
            this.m_gridQUANTITY.CustomizationCaption = "出货量";
            this.m_gridQUANTITY.FieldName = "QUANTITY__";
            this.m_gridQUANTITY.Name = "m_gridQUANTITY";
            this.m_gridQUANTITY.OptionsFilter.AllowFilter = false;
            this.m_gridQUANTITY.SummaryItem.DisplayFormat = "{0:N2}";
            this.m_gridQUANTITY.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.m_gridQUANTITY.Visible = true;
            this.m_gridQUANTITY.VisibleIndex = 9;
            this.m_gridQUANTITY.Width = 74;
            // 
            // m_gridUNIT_NAME
            // 
            this.m_gridUNIT_NAME.Caption = "單位";
            this.m_gridUNIT_NAME.CustomizationCaption = "单位";
            this.m_gridUNIT_NAME.FieldName = "UNIT_NAME";
            this.m_gridUNIT_NAME.Name = "m_gridUNIT_NAME";
            this.m_gridUNIT_NAME.OptionsColumn.AllowEdit = false;
            this.m_gridUNIT_NAME.OptionsFilter.AllowFilter = false;
            this.m_gridUNIT_NAME.Visible = true;
            this.m_gridUNIT_NAME.VisibleIndex = 10;
            this.m_gridUNIT_NAME.Width = 61;
            // 
            // m_gridUPRICE
            // 
            this.m_gridUPRICE.Caption = "單價";
            this.m_gridUPRICE.CustomizationCaption = "单价";
            this.m_gridUPRICE.FieldName = "UPRICE";
            this.m_gridUPRICE.Name = "m_gridUPRICE";
            this.m_gridUPRICE.OptionsColumn.AllowEdit = false;
            this.m_gridUPRICE.OptionsFilter.AllowFilter = false;
            this.m_gridUPRICE.Visible = true;
            this.m_gridUPRICE.VisibleIndex = 11;
            this.m_gridUPRICE.Width = 72;
            // 
            // m_gridAPRICE
            // 
            this.m_gridAPRICE.Caption = "總銷貨金";
            this.m_gridAPRICE.CustomizationCaption = "总销货金";
            this.m_gridAPRICE.FieldName = "APRICE";
            this.m_gridAPRICE.Name = "m_gridAPRICE";
            this.m_gridAPRICE.OptionsColumn.AllowEdit = false;
            this.m_gridAPRICE.OptionsFilter.AllowFilter = false;
            this.m_gridAPRICE.Visible = true;
            this.m_gridAPRICE.VisibleIndex = 12;
            this.m_gridAPRICE.Width = 90;
            // 
            // m_gridTPRICE
            // 
            this.m_gridTPRICE.Caption = "台幣含稅總計";
            this.m_gridTPRICE.CustomizationCaption = "台币含税总计";
            this.m_gridTPRICE.FieldName = "TPRICE";
            this.m_gridTPRICE.Name = "m_gridTPRICE";
            this.m_gridTPRICE.OptionsColumn.AllowEdit = false;
            this.m_gridTPRICE.OptionsFilter.AllowFilter = false;
            this.m_gridTPRICE.Visible = true;
            this.m_gridTPRICE.VisibleIndex = 13;
            this.m_gridTPRICE.Width = 108;
            // 
            // m_gridSCT_NAME
            // 
            this.m_gridSCT_NAME.Caption = "品名分類";
            this.m_gridSCT_NAME.CustomizationCaption = "品名分类";
            this.m_gridSCT_NAME.FieldName = "SCT_NAME";
            this.m_gridSCT_NAME.Name = "m_gridSCT_NAME";
            this.m_gridSCT_NAME.OptionsColumn.AllowEdit = false;
            this.m_gridSCT_NAME.OptionsFilter.AllowFilter = false;
            this.m_gridSCT_NAME.Visible = true;
            this.m_gridSCT_NAME.VisibleIndex = 15;
            this.m_gridSCT_NAME.Width = 81;
            // 
            // m_gridFBARCODE
            // 
            this.m_gridFBARCODE.Caption = "條碼";
            this.m_gridFBARCODE.CustomizationCaption = "条码";
            this.m_gridFBARCODE.FieldName = "FBARCODE";
            this.m_gridFBARCODE.Name = "m_gridFBARCODE";
            this.m_gridFBARCODE.OptionsColumn.AllowEdit = false;
            this.m_gridFBARCODE.OptionsFilter.AllowFilter = false;
            this.m_gridFBARCODE.Visible = true;
            this.m_gridFBARCODE.VisibleIndex = 16;
            this.m_gridFBARCODE.Width = 83;
            // 
            // m_gridSCM_NAME
            // 
            this.m_gridSCM_NAME.Caption = "櫃號";
            this.m_gridSCM_NAME.CustomizationCaption = "柜号";
            this.m_gridSCM_NAME.FieldName = "SCM_NAME";
            this.m_gridSCM_NAME.Name = "m_gridSCM_NAME";
            this.m_gridSCM_NAME.OptionsColumn.AllowEdit = false;
            this.m_gridSCM_NAME.OptionsFilter.AllowFilter = false;
            this.m_gridSCM_NAME.Visible = true;
            this.m_gridSCM_NAME.VisibleIndex = 17;
            this.m_gridSCM_NAME.Width = 69;
            // 
            // m_gridFTASTE
            // 
            this.m_gridFTASTE.Caption = "口味";
            this.m_gridFTASTE.CustomizationCaption = "口味";
            this.m_gridFTASTE.FieldName = "FTASTE";
            this.m_gridFTASTE.Name = "m_gridFTASTE";
            this.m_gridFTASTE.OptionsColumn.AllowEdit = false;
            this.m_gridFTASTE.OptionsFilter.AllowFilter = false;
            this.m_gridFTASTE.Visible = true;
            this.m_gridFTASTE.VisibleIndex = 18;
            this.m_gridFTASTE.Width = 115;
            // 
            // m_gridSPECIAL_NAME
            // 
            this.m_gridSPECIAL_NAME.Caption = "特殊";
            this.m_gridSPECIAL_NAME.CustomizationCaption = "特殊";
            this.m_gridSPECIAL_NAME.FieldName = "SPECIAL_NAME";
            this.m_gridSPECIAL_NAME.Name = "m_gridSPECIAL_NAME";
            this.m_gridSPECIAL_NAME.OptionsColumn.AllowEdit = false;
            this.m_gridSPECIAL_NAME.OptionsFilter.AllowFilter = false;
            this.m_gridSPECIAL_NAME.Visible = true;
            this.m_gridSPECIAL_NAME.VisibleIndex = 19;
            this.m_gridSPECIAL_NAME.Width = 76;
            // 
            // m_gridF_COMBO_HEX
            // 
            this.m_gridF_COMBO_HEX.Caption = "套餐編號";
            this.m_gridF_COMBO_HEX.CustomizationCaption = "套餐编号";
            this.m_gridF_COMBO_HEX.FieldName = "F_COMBO_HEX";
            this.m_gridF_COMBO_HEX.Name = "m_gridF_COMBO_HEX";
            this.m_gridF_COMBO_HEX.OptionsColumn.AllowEdit = false;
            this.m_gridF_COMBO_HEX.OptionsFilter.AllowFilter = false;
            this.m_gridF_COMBO_HEX.Visible = true;
            this.m_gridF_COMBO_HEX.VisibleIndex = 20;
            this.m_gridF_COMBO_HEX.Width = 85;
            // 
            // m_gridCOMBO_NAME
            // 
            this.m_gridCOMBO_NAME.Caption = "套餐名稱";
            this.m_gridCOMBO_NAME.CustomizationCaption = "套餐名称";
            this.m_gridCOMBO_NAME.FieldName = "COMBO_NAME";
            this.m_gridCOMBO_NAME.Name = "m_gridCOMBO_NAME";
            this.m_gridCOMBO_NAME.OptionsColumn.AllowEdit = false;
            this.m_gridCOMBO_NAME.OptionsFilter.AllowFilter = false;
            this.m_gridCOMBO_NAME.Visible = true;
            this.m_gridCOMBO_NAME.VisibleIndex = 21;
            this.m_gridCOMBO_NAME.Width = 85;
            // 
            // m_gridQTY
            // 
            this.m_gridQTY.Caption = "數量";
            this.m_gridQTY.CustomizationCaption = "数量";
            this.m_gridQTY.FieldName = "QTY";
            this.m_gridQTY.Name = "m_gridQTY";
            this.m_gridQTY.OptionsFilter.AllowFilter = false;
            this.m_gridQTY.Visible = true;
            this.m_gridQTY.VisibleIndex = 22;
            this.m_gridQTY.Width = 85;
            // 
            // m_gridUNIT_PRICE
            // 
            this.m_gridUNIT_PRICE.Caption = "套餐價格";
            this.m_gridUNIT_PRICE.CustomizationCaption = "套餐价格";
            this.m_gridUNIT_PRICE.FieldName = "UNIT_PRICE";
            this.m_gridUNIT_PRICE.Name = "m_gridUNIT_PRICE";
            this.m_gridUNIT_PRICE.OptionsFilter.AllowFilter = false;
            this.m_gridUNIT_PRICE.Visible = true;
            this.m_gridUNIT_PRICE.VisibleIndex = 23;
            this.m_gridUNIT_PRICE.Width = 85;
            // 
            // m_gridAMOUNT
            // 
            this.m_gridAMOUNT.Caption = "套餐金額";
            this.m_gridAMOUNT.CustomizationCaption = "套餐金额";
            this.m_gridAMOUNT.FieldName = "AMOUNT";
            this.m_gridAMOUNT.Name = "m_gridAMOUNT";
            this.m_gridAMOUNT.OptionsFilter.AllowFilter = false;
            this.m_gridAMOUNT.Visible = true;
            this.m_gridAMOUNT.VisibleIndex = 24;
            this.m_gridAMOUNT.Width = 85;
            // 
            // m_gridSCC_NAME
            // 
            this.m_gridSCC_NAME.Caption = "廠商";
            this.m_gridSCC_NAME.CustomizationCaption = "厂商";
            this.m_gridSCC_NAME.FieldName = "SCC_NAME";
            this.m_gridSCC_NAME.Name = "m_gridSCC_NAME";
            this.m_gridSCC_NAME.OptionsFilter.AllowFilter = false;
            this.m_gridSCC_NAME.Visible = true;
            this.m_gridSCC_NAME.VisibleIndex = 25;
            this.m_gridSCC_NAME.Width = 85;
            // 
            // lblInvIdName
            // 
            this.lblInvIdName.Location = new System.Drawing.Point(89, 90);
            this.lblInvIdName.Name = "lblInvIdName";
            this.lblInvIdName.Size = new System.Drawing.Size(84, 14);
            this.lblInvIdName.TabIndex = 204;
            this.lblInvIdName.Text = "請選擇發票種類";
            // 
            // deSDate
            // 
            this.deSDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dlgGoodsOutDetailBindSource, "DATE_BEG", true));
            this.deSDate.EditValue = null;
            this.deSDate.Location = new System.Drawing.Point(53, 27);
            this.deSDate.Name = "deSDate";
            this.deSDate.Properties.Appearance.Options.UseTextOptions = true;
            this.deSDate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.deSDate.Properties.AppearanceReadOnly.BackColor = System.Drawing.SystemColors.Window;
            this.deSDate.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.deSDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deSDate.Size = new System.Drawing.Size(150, 21);
            this.deSDate.TabIndex = 13;
            // 
            // deEDate
            // 
            this.deEDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dlgGoodsOutDetailBindSource, "DATE_END", true));
            this.deEDate.EditValue = null;
            this.deEDate.Location = new System.Drawing.Point(211, 27);
            this.deEDate.Name = "deEDate";
            this.deEDate.Properties.Appearance.Options.UseTextOptions = true;
            this.deEDate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.deEDate.Properties.AppearanceReadOnly.BackColor = System.Drawing.SystemColors.Window;
            this.deEDate.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.deEDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deEDate.Size = new System.Drawing.Size(150, 21);
            this.deEDate.TabIndex = 14;
            // 
            // gcHeader
            // 
            this.gcHeader.AppearanceCaption.BackColor = System.Drawing.SystemColors.Highlight;
            this.gcHeader.AppearanceCaption.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gcHeader.AppearanceCaption.Options.UseBackColor = true;
            this.gcHeader.AppearanceCaption.Options.UseForeColor = true;
            this.gcHeader.Controls.Add(this.gcMain);
            this.gcHeader.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gcHeader.Location = new System.Drawing.Point(0, 115);
            this.gcHeader.Name = "gcHeader";
            this.gcHeader.ShowCaption = false;
            this.gcHeader.Size = new System.Drawing.Size(985, 275);
            this.gcHeader.TabIndex = 1;
            // 
            // radType
            // 
            this.radType.EditValue = "0";
            this.radType.Location = new System.Drawing.Point(367, 21);
            this.radType.Name = "radType";
            this.radType.Properties.Columns = 1;
            this.radType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("0", "明細"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "統計")});
            this.radType.Size = new System.Drawing.Size(41, 50);
            this.radType.TabIndex = 23;
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(703, 52);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 21;
            this.btnExport.Text = "列印(&X)";
            // 
            // btnPrint
            // 
            this.btnPrint.Enabled = false;
            this.btnPrint.Location = new System.Drawing.Point(894, 26);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 20;
            this.btnPrint.Text = "列印(&P)";
            this.btnPrint.Visible = false;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(703, 25);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(75, 23);
            this.btnRefresh.TabIndex = 18;
            this.btnRefresh.Text = "查詢(&Q)";
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(893, 52);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 22;
            this.btnClose.Text = "關閉(&C)";
            // 
            // txtBarcode
            // 
            this.txtBarcode.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dlgGoodsOutDetailBindSource, "BARCODE_S", true));
            this.txtBarcode.Location = new System.Drawing.Point(212, 85);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Size = new System.Drawing.Size(149, 21);
            this.txtBarcode.TabIndex = 17;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(168, 89);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(45, 14);
            this.label1.TabIndex = 207;
            this.label1.Text = "條碼查詢";
            // 
            // lblOutIdName
            // 
            this.lblOutIdName.Location = new System.Drawing.Point(89, 60);
            this.lblOutIdName.Name = "lblOutIdName";
            this.lblOutIdName.Size = new System.Drawing.Size(84, 14);
            this.lblOutIdName.TabIndex = 230;
            this.lblOutIdName.Text = "請選擇發票種類";
            // 
            // cmbOutType
            // 
            this.cmbOutType.Location = new System.Drawing.Point(480, 27);
            this.cmbOutType.Name = "cmbOutType";
            this.cmbOutType.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbOutType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbOutType.Properties.AppearanceReadOnly.BackColor = System.Drawing.SystemColors.Window;
            this.cmbOutType.Properties.DropDownRows = 8;
            this.cmbOutType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbOutType.Size = new System.Drawing.Size(158, 21);
            this.cmbOutType.TabIndex = 198;
            // 
            // lblInvId
            // 
            this.lblInvId.Location = new System.Drawing.Point(7, 90);
            this.lblInvId.Name = "lblInvId";
            this.lblInvId.Size = new System.Drawing.Size(48, 14);
            this.lblInvId.TabIndex = 203;
            this.lblInvId.Text = "發票種類";
            // 
            // edtInvId
            // 
            this.edtInvId.Location = new System.Drawing.Point(53, 86);
            this.edtInvId.Name = "edtInvId";
            this.edtInvId.PopupFormSize = new System.Drawing.Size(0, 0);
            this.edtInvId.Properties.Appearance.Options.UseTextOptions = true;
            this.edtInvId.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.edtInvId.Properties.DisplayMember = "FID";
            this.edtInvId.Properties.NullText = "";
            this.edtInvId.Properties.PopupView = this.edtInvId.GridLookUpView;
            this.edtInvId.Properties.ValueMember = "FID";
            this.edtInvId.Size = new System.Drawing.Size(35, 21);
            this.edtInvId.TabIndex = 15;
            this.edtInvId.EditValueChanged += new System.EventHandler(this.edtInvId_EditValueChanged);
            this.edtInvId.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.edtInvId_EditValueChanging);
            // 
            // lblStatusType
            // 
            this.lblStatusType.Location = new System.Drawing.Point(6, 65);
            this.lblStatusType.Name = "lblStatusType";
            this.lblStatusType.Size = new System.Drawing.Size(48, 14);
            this.lblStatusType.TabIndex = 228;
            this.lblStatusType.Text = "單據狀態";
            // 
            // lblSituation
            // 
            this.lblSituation.Location = new System.Drawing.Point(419, 32);
            this.lblSituation.Name = "lblSituation";
            this.lblSituation.Size = new System.Drawing.Size(48, 14);
            this.lblSituation.TabIndex = 225;
            this.lblSituation.Text = "交易型態";
            // 
            // edtStatusType
            // 
            this.edtStatusType.Location = new System.Drawing.Point(53, 62);
            this.edtStatusType.Name = "edtStatusType";
            this.edtStatusType.PopupFormSize = new System.Drawing.Size(0, 0);
            this.edtStatusType.Properties.Appearance.Options.UseTextOptions = true;
            this.edtStatusType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.edtStatusType.Properties.DisplayMember = "STATUS_ID";
            this.edtStatusType.Properties.NullText = "";
            this.edtStatusType.Properties.PopupView = this.edtStatusType.GridLookUpView;
            this.edtStatusType.Properties.ValueMember = "STATUS_ID";
            this.edtStatusType.Size = new System.Drawing.Size(35, 21);
            this.edtStatusType.TabIndex = 11;
            this.edtStatusType.EditValueChanged += new System.EventHandler(this.edtStatusType_EditValueChanged);
            this.edtStatusType.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.edtStatusType_EditValueChanging);
            // 
            // btnChart
            // 
            this.btnChart.Location = new System.Drawing.Point(893, 78);
            this.btnChart.Name = "btnChart";
            this.btnChart.Size = new System.Drawing.Size(75, 23);
            this.btnChart.TabIndex = 232;
            this.btnChart.Text = "分析圖";
            this.btnChart.Click += new System.EventHandler(this.btnChart_Click);
            // 
            // cmbKind
            // 
            this.cmbKind.Location = new System.Drawing.Point(739, 27);
            this.cmbKind.Name = "cmbKind";
            this.cmbKind.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbKind.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbKind.Properties.AppearanceReadOnly.BackColor = System.Drawing.SystemColors.Window;
            this.cmbKind.Properties.DropDownRows = 8;
            this.cmbKind.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbKind.Size = new System.Drawing.Size(119, 21);
            this.cmbKind.TabIndex = 234;
            // 
            // lblKind
            // 
            this.lblKind.Location = new System.Drawing.Point(665, 32);
            this.lblKind.Name = "lblKind";
            this.lblKind.Size = new System.Drawing.Size(48, 14);
            this.lblKind.TabIndex = 233;
            this.lblKind.Text = "銷貨種類";
            // 
            // lblCUST_NAME
            // 
            this.lblCUST_NAME.Location = new System.Drawing.Point(367, 63);
            this.lblCUST_NAME.Name = "lblCUST_NAME";
            this.lblCUST_NAME.Size = new System.Drawing.Size(36, 14);
            this.lblCUST_NAME.TabIndex = 235;
            this.lblCUST_NAME.Text = "客戶別";
            // 
            // CUST_NAME
            // 
            this.CUST_NAME.Location = new System.Drawing.Point(434, 59);
            this.CUST_NAME.Name = "CUST_NAME";
            this.CUST_NAME.Properties.ReadOnly = true;
            this.CUST_NAME.Size = new System.Drawing.Size(204, 21);
            this.CUST_NAME.TabIndex = 236;
            // 
            // btnSEARCH_CUST
            // 
            this.btnSEARCH_CUST.Location = new System.Drawing.Point(605, 59);
            this.btnSEARCH_CUST.Name = "btnSEARCH_CUST";
            this.btnSEARCH_CUST.Size = new System.Drawing.Size(33, 21);
            this.btnSEARCH_CUST.TabIndex = 237;
            this.btnSEARCH_CUST.Text = "...";
            // 
            // prContextMenu
            // 
            this.prContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exportAs,
            this.toolStripSeparator1,
            this.excelToolStripMenuItem});
            this.prContextMenu.Name = "contextMenuStrip1";
            this.prContextMenu.Size = new System.Drawing.Size(162, 54);
            // 
            // exportAs
            // 
            this.exportAs.Name = "exportAs";
            this.exportAs.Size = new System.Drawing.Size(161, 22);
            this.exportAs.Text = "EasyPrint";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(158, 6);
            // 
            // excelToolStripMenuItem
            // 
            this.excelToolStripMenuItem.Name = "excelToolStripMenuItem";
            this.excelToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.excelToolStripMenuItem.Text = "Excel";
            // 
            // txtCombo
            // 
            this.txtCombo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dlgGoodsOutDetailBindSource, "F_COMBO", true));
            this.txtCombo.Location = new System.Drawing.Point(433, 85);
            this.txtCombo.Name = "txtCombo";
            this.txtCombo.Size = new System.Drawing.Size(205, 21);
            this.txtCombo.TabIndex = 240;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(390, 90);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(36, 14);
            this.label2.TabIndex = 239;
            this.label2.Text = "套餐號";
            // 
            // btnSearchCombo
            // 
            this.btnSearchCombo.Location = new System.Drawing.Point(605, 86);
            this.btnSearchCombo.Name = "btnSearchCombo";
            this.btnSearchCombo.Size = new System.Drawing.Size(33, 21);
            this.btnSearchCombo.TabIndex = 238;
            this.btnSearchCombo.Text = "...";
            // 
            // lblOutId
            // 
            this.lblOutId.Location = new System.Drawing.Point(6, 38);
            this.lblOutId.Name = "lblOutId";
            this.lblOutId.Size = new System.Drawing.Size(48, 14);
            this.lblOutId.TabIndex = 244;
            this.lblOutId.Text = "單別代號";
            // 
            // edtOutId
            // 
            this.edtOutId.Location = new System.Drawing.Point(53, 34);
            this.edtOutId.Name = "edtOutId";
            this.edtOutId.PopupFormSize = new System.Drawing.Size(0, 0);
            this.edtOutId.Properties.Appearance.Options.UseTextOptions = true;
            this.edtOutId.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.edtOutId.Properties.DisplayMember = "FID";
            this.edtOutId.Properties.NullText = "";
            this.edtOutId.Properties.PopupView = this.edtOutId.GridLookUpView;
            this.edtOutId.Properties.ValueMember = "FID";
            this.edtOutId.Size = new System.Drawing.Size(35, 21);
            this.edtOutId.TabIndex = 12;
            this.edtOutId.EditValueChanged += new System.EventHandler(this.edtOutId_EditValueChanged);
            this.edtOutId.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.edtOutId_EditValueChanging);
            // 
            // cmbLocal
            // 
            this.cmbLocal.Location = new System.Drawing.Point(480, 54);
            this.cmbLocal.Name = "cmbLocal";
            this.cmbLocal.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbLocal.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbLocal.Properties.AppearanceReadOnly.BackColor = System.Drawing.SystemColors.Window;
            this.cmbLocal.Properties.DropDownRows = 8;
            this.cmbLocal.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbLocal.Size = new System.Drawing.Size(118, 21);
            this.cmbLocal.TabIndex = 247;
            // 
            // sideShiftId
            // 
            this.sideShiftId.Location = new System.Drawing.Point(665, 58);
            this.sideShiftId.Name = "sideShiftId";
            this.sideShiftId.Size = new System.Drawing.Size(48, 14);
            this.sideShiftId.TabIndex = 246;
            this.sideShiftId.Text = "半全形別";
            // 
            // lblLocal
            // 
            this.lblLocal.Location = new System.Drawing.Point(420, 58);
            this.lblLocal.Name = "lblLocal";
            this.lblLocal.Size = new System.Drawing.Size(48, 14);
            this.lblLocal.TabIndex = 245;
            this.lblLocal.Text = "內外銷別";
            // 
            // radGroup_Type
            // 
            this.radGroup_Type.Location = new System.Drawing.Point(8, 7);
            this.radGroup_Type.Name = "radGroup_Type";
            this.radGroup_Type.Properties.Columns = 2;
            this.radGroup_Type.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("0", "銷售類料號"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "非銷售類料號")});
            this.radGroup_Type.Size = new System.Drawing.Size(210, 22);
            this.radGroup_Type.TabIndex = 248;
            // 
            // dlgGoodsOutDetailBindSource
            // 
            this.dlgGoodsOutDetailBindSource.DataSource = typeof(eldaVex.Report.clsDlgGoodsOutDetailSource);
            // 
            // m_gridS_CT_NAME
            // 
            this.m_gridS_CT_NAME.Caption = "箱入數";
            this.m_gridS_CT_NAME.CustomizationCaption = "箱入数";
            this.m_gridS_CT_NAME.FieldName = "S_CT_NAME";
            this.m_gridS_CT_NAME.Name = "m_gridS_CT_NAME";
            this.m_gridS_CT_NAME.OptionsColumn.AllowEdit = false;
            this.m_gridS_CT_NAME.OptionsFilter.AllowFilter = false;
            this.m_gridS_CT_NAME.Visible = true;
            this.m_gridS_CT_NAME.VisibleIndex = 8;
            this.m_gridS_CT_NAME.Width = 65;
            // 
            // dlgGoodsOutDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.ClientSize = new System.Drawing.Size(985, 390);
            this.ControlBox = false;
            this.Controls.Add(this.radGroup_Type);
            this.Controls.Add(this.lblOutId);
            this.Controls.Add(this.edtOutId);
            this.Controls.Add(this.cmbLocal);
            this.Controls.Add(this.sideShiftId);
            this.Controls.Add(this.lblLocal);
            this.Controls.Add(this.txtCombo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnSearchCombo);
            this.Controls.Add(this.btnSEARCH_CUST);
            this.Controls.Add(this.CUST_NAME);
            this.Controls.Add(this.lblCUST_NAME);
            this.Controls.Add(this.cmbKind);
            this.Controls.Add(this.lblKind);
            this.Controls.Add(this.btnChart);
            this.Controls.Add(this.lblStatusType);
            this.Controls.Add(this.lblSituation);
            this.Controls.Add(this.edtStatusType);
            this.Controls.Add(this.lblOutIdName);
            this.Controls.Add(this.cmbOutType);
            this.Controls.Add(this.lblInvIdName);
            this.Controls.Add(this.lblInvId);
            this.Controls.Add(this.edtInvId);
            this.Controls.Add(this.txtBarcode);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.deSDate);
            this.Controls.Add(this.deEDate);
            this.Controls.Add(this.radType);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.gcHeader);
            this.Name = "dlgGoodsOutDetail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.gcMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deSDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deSDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcHeader)).EndInit();
            this.gcHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOutType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtInvId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtStatusType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbKind.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CUST_NAME.Properties)).EndInit();
            this.prContextMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtOutId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLocal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroup_Type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dlgGoodsOutDetailBindSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
