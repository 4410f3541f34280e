namespace eldaVex.Register
{
    partial class dlgSale
    {
        private void InitializeComponent()
        {
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new global::DevExpress.Utils.SerializableAppearanceObject();
            this.components = new System.ComponentModel.Container();
            global::DevExpress.Utils.SuperToolTip superToolTip1 = new global::DevExpress.Utils.SuperToolTip();
            global::DevExpress.Utils.ToolTipItem toolTipItem1 = new global::DevExpress.Utils.ToolTipItem();
            global::DevExpress.Utils.SuperToolTip superToolTip2 = new global::DevExpress.Utils.SuperToolTip();
            global::DevExpress.Utils.ToolTipItem toolTipItem2 = new global::DevExpress.Utils.ToolTipItem();
            global::DevExpress.Utils.SuperToolTip superToolTip3 = new global::DevExpress.Utils.SuperToolTip();
            global::DevExpress.Utils.ToolTipItem toolTipItem3 = new global::DevExpress.Utils.ToolTipItem();
            global::DevExpress.Utils.SuperToolTip superToolTip4 = new global::DevExpress.Utils.SuperToolTip();
            global::DevExpress.Utils.ToolTipItem toolTipItem4 = new global::DevExpress.Utils.ToolTipItem();
            global::DevExpress.Utils.SuperToolTip superToolTip5 = new global::DevExpress.Utils.SuperToolTip();
            global::DevExpress.Utils.ToolTipItem toolTipItem5 = new global::DevExpress.Utils.ToolTipItem();
            global::DevExpress.Utils.SuperToolTip superToolTip6 = new global::DevExpress.Utils.SuperToolTip();
            global::DevExpress.Utils.ToolTipItem toolTipItem6 = new global::DevExpress.Utils.ToolTipItem();
            global::DevExpress.Utils.SuperToolTip superToolTip7 = new global::DevExpress.Utils.SuperToolTip();
            global::DevExpress.Utils.ToolTipItem toolTipItem7 = new global::DevExpress.Utils.ToolTipItem();
            global::DevExpress.Utils.SuperToolTip superToolTip8 = new global::DevExpress.Utils.SuperToolTip();
            global::DevExpress.Utils.ToolTipItem toolTipItem8 = new global::DevExpress.Utils.ToolTipItem();
            global::DevExpress.Utils.SuperToolTip superToolTip9 = new global::DevExpress.Utils.SuperToolTip();
            global::DevExpress.Utils.ToolTipItem toolTipItem9 = new global::DevExpress.Utils.ToolTipItem();
            global::DevExpress.Utils.SuperToolTip superToolTip10 = new global::DevExpress.Utils.SuperToolTip();
            global::DevExpress.Utils.ToolTipItem toolTipItem10 = new global::DevExpress.Utils.ToolTipItem();
            global::DevExpress.Utils.SuperToolTip superToolTip11 = new global::DevExpress.Utils.SuperToolTip();
            global::DevExpress.Utils.ToolTipItem toolTipItem11 = new global::DevExpress.Utils.ToolTipItem();
            global::DevExpress.Utils.SuperToolTip superToolTip12 = new global::DevExpress.Utils.SuperToolTip();
            global::DevExpress.Utils.ToolTipItem toolTipItem12 = new global::DevExpress.Utils.ToolTipItem();
            global::DevExpress.Utils.SuperToolTip superToolTip13 = new global::DevExpress.Utils.SuperToolTip();
            global::DevExpress.Utils.ToolTipItem toolTipItem13 = new global::DevExpress.Utils.ToolTipItem();
            global::DevExpress.Utils.SuperToolTip superToolTip14 = new global::DevExpress.Utils.SuperToolTip();
            global::DevExpress.Utils.ToolTipItem toolTipItem14 = new global::DevExpress.Utils.ToolTipItem();
            global::DevExpress.Utils.SuperToolTip superToolTip15 = new global::DevExpress.Utils.SuperToolTip();
            global::DevExpress.Utils.ToolTipItem toolTipItem15 = new global::DevExpress.Utils.ToolTipItem();
            global::DevExpress.Utils.SuperToolTip superToolTip16 = new global::DevExpress.Utils.SuperToolTip();
            global::DevExpress.Utils.ToolTipItem toolTipItem16 = new global::DevExpress.Utils.ToolTipItem();
            global::DevExpress.Utils.SuperToolTip superToolTip17 = new global::DevExpress.Utils.SuperToolTip();
            global::DevExpress.Utils.ToolTipItem toolTipItem17 = new global::DevExpress.Utils.ToolTipItem();
            global::DevExpress.Utils.SuperToolTip superToolTip18 = new global::DevExpress.Utils.SuperToolTip();
            global::DevExpress.Utils.ToolTipItem toolTipItem18 = new global::DevExpress.Utils.ToolTipItem();
            global::DevExpress.Utils.SuperToolTip superToolTip19 = new global::DevExpress.Utils.SuperToolTip();
            global::DevExpress.Utils.ToolTipItem toolTipItem19 = new global::DevExpress.Utils.ToolTipItem();
            global::DevExpress.Utils.SuperToolTip superToolTip20 = new global::DevExpress.Utils.SuperToolTip();
            global::DevExpress.Utils.ToolTipItem toolTipItem20 = new global::DevExpress.Utils.ToolTipItem();
            this.btnCategoriesUp = new global::DevExpress.XtraEditors.SimpleButton();
            this.panelTop = new global::DevExpress.XtraEditors.PanelControl();
            this.panelItems = new global::DevExpress.XtraEditors.PanelControl();
            this.gridItems = new global::DevExpress.XtraGrid.GridControl();
            this.gridViewItems = new global::DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new global::DevExpress.XtraGrid.Columns.GridColumn();
            this.barManager = new global::DevExpress.XtraBars.BarManager(this.components);
            this.barStatus = new global::DevExpress.XtraBars.Bar();
            this.barDockControlTop = new global::DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new global::DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new global::DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new global::DevExpress.XtraBars.BarDockControl();
            this.panelTotals = new global::DevExpress.XtraEditors.PanelControl();
            this.labelTotalRight = new global::DevExpress.XtraEditors.LabelControl();
            this.labelTotalMiddle = new global::DevExpress.XtraEditors.LabelControl();
            this.labelTotalLeft = new global::DevExpress.XtraEditors.LabelControl();
            this.panelItemButtons = new global::DevExpress.XtraEditors.PanelControl();
            this.btnItemAction1 = new global::DevExpress.XtraEditors.SimpleButton();
            this.btnItemAction3 = new global::DevExpress.XtraEditors.SimpleButton();
            this.btnItemAction2 = new global::DevExpress.XtraEditors.SimpleButton();
            this.btnItemsDown = new global::DevExpress.XtraEditors.SimpleButton();
            this.btnItemsUp = new global::DevExpress.XtraEditors.SimpleButton();
            this.panelRight = new global::DevExpress.XtraEditors.PanelControl();
            this.panelToolbar = new global::DevExpress.XtraEditors.PanelControl();
            this.labelInfo = new global::DevExpress.XtraEditors.LabelControl();
            this.btnToolbar7 = new global::DevExpress.XtraEditors.SimpleButton();
            this.btnToolbar6 = new global::DevExpress.XtraEditors.SimpleButton();
            this.btnToolbar5 = new global::DevExpress.XtraEditors.SimpleButton();
            this.btnToolbar4 = new global::DevExpress.XtraEditors.SimpleButton();
            this.btnToolbar3 = new global::DevExpress.XtraEditors.SimpleButton();
            this.btnToolbar2 = new global::DevExpress.XtraEditors.SimpleButton();
            this.btnToolbar1 = new global::DevExpress.XtraEditors.SimpleButton();
            this.splitter = new global::DevExpress.XtraEditors.SplitterControl();
            this.panelBottom = new global::DevExpress.XtraEditors.PanelControl();
            this.panelProducts = new global::DevExpress.XtraEditors.PanelControl();
            this.panelProductList = new global::DevExpress.XtraEditors.PanelControl();
            this.panelProductButtons = new global::DevExpress.XtraEditors.PanelControl();
            this.btnProductsDown = new global::DevExpress.XtraEditors.SimpleButton();
            this.btnProductsUp = new global::DevExpress.XtraEditors.SimpleButton();
            this.panelProductHeader = new global::DevExpress.XtraEditors.PanelControl();
            this.buttonEditRight = new global::DevExpress.XtraEditors.ButtonEdit();
            this.buttonEditLeft = new global::DevExpress.XtraEditors.ButtonEdit();
            this.labelHeaderRight = new global::DevExpress.XtraEditors.LabelControl();
            this.labelHeaderLeft = new global::DevExpress.XtraEditors.LabelControl();
            this.labelProductHeader = new global::DevExpress.XtraEditors.LabelControl();
            this.panelSide = new global::DevExpress.XtraEditors.PanelControl();
            this.panelCategories = new global::DevExpress.XtraEditors.PanelControl();
            this.panelCategoryButtons = new global::DevExpress.XtraEditors.PanelControl();
            this.btnCategoriesDown = new global::DevExpress.XtraEditors.SimpleButton();
            this.panelCategoryHeader = new global::DevExpress.XtraEditors.PanelControl();
            this.comboCategory = new global::DevExpress.XtraEditors.ComboBoxEdit();
            this.labelCategoryRight = new global::DevExpress.XtraEditors.LabelControl();
            this.labelCategoryLeft = new global::DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).BeginInit();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelItems)).BeginInit();
            this.panelItems.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelTotals)).BeginInit();
            this.panelTotals.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelItemButtons)).BeginInit();
            this.panelItemButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelToolbar)).BeginInit();
            this.panelToolbar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelBottom)).BeginInit();
            this.panelBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelProducts)).BeginInit();
            this.panelProducts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelProductList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelProductButtons)).BeginInit();
            this.panelProductButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelProductHeader)).BeginInit();
            this.panelProductHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditRight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditLeft.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelSide)).BeginInit();
            this.panelSide.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelCategories)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelCategoryButtons)).BeginInit();
            this.panelCategoryButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelCategoryHeader)).BeginInit();
            this.panelCategoryHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboCategory.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCategoriesUp
            // 
            this.btnCategoriesUp.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.btnCategoriesUp.Appearance.Options.UseFont = true;
            this.btnCategoriesUp.Image = GetArrowUpImage();
            this.btnCategoriesUp.ImageLocation = global::DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnCategoriesUp.Location = new System.Drawing.Point(5, 5);
            this.btnCategoriesUp.Name = "btnCategoriesUp";
            this.btnCategoriesUp.Size = new System.Drawing.Size(50, 50);
            toolTipItem1.Text = "btnCategoriesUp";
            superToolTip1.Items.Add(toolTipItem1);
            this.btnCategoriesUp.SuperTip = superToolTip1;
            this.btnCategoriesUp.TabIndex = 0;
            this.btnCategoriesUp.Click += new System.EventHandler(this.CategoryPrevious_Click);
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.panelItems);
            this.panelTop.Controls.Add(this.panelRight);
            this.panelTop.Controls.Add(this.panelToolbar);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(984, 384);
            this.panelTop.TabIndex = 1;
            // 
            // panelItems
            // 
            this.panelItems.Controls.Add(this.gridItems);
            this.panelItems.Controls.Add(this.panelTotals);
            this.panelItems.Controls.Add(this.panelItemButtons);
            this.panelItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelItems.Location = new System.Drawing.Point(2, 62);
            this.panelItems.Margin = new System.Windows.Forms.Padding(2);
            this.panelItems.Name = "panelItems";
            this.panelItems.Size = new System.Drawing.Size(730, 320);
            this.panelItems.TabIndex = 1;
            // 
            // gridItems
            // 
            this.gridItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridItems.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridItems.Location = new System.Drawing.Point(2, 2);
            this.gridItems.MainView = this.gridViewItems;
            this.gridItems.Margin = new System.Windows.Forms.Padding(2);
            this.gridItems.MenuManager = this.barManager;
            this.gridItems.Name = "gridItems";
            this.gridItems.Size = new System.Drawing.Size(666, 286);
            this.gridItems.TabIndex = 2;
            this.gridItems.ViewCollection.AddRange(new global::DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewItems});
            // 
            // gridViewItems
            // 
            this.gridViewItems.Columns.AddRange(new global::DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5});
            this.gridViewItems.GridControl = this.gridItems;
            this.gridViewItems.Name = "gridViewItems";
            this.gridViewItems.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Column1";
            this.gridColumn1.FieldName = StringDefine.ProductName;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceCell.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceHeader.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn2.Caption = "Column2";
            this.gridColumn2.DisplayFormat.FormatString = "n2";
            this.gridColumn2.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.gridColumn2.FieldName = StringDefine.SellPrice;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceCell.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceHeader.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn3.Caption = "Column3";
            this.gridColumn3.FieldName = StringDefine.Quantity;
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            // 
            // gridColumn4
            // 
            this.gridColumn4.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceCell.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceHeader.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn4.Caption = "Column4";
            this.gridColumn4.DisplayFormat.FormatString = "n3";
            this.gridColumn4.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.gridColumn4.FieldName = StringDefine.TaxAmount;
            this.gridColumn4.Name = "iEda6FWjg4shEYCsmvnk";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            // 
            // gridColumn5
            // 
            this.gridColumn5.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceCell.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceHeader.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn5.Caption = "Column5";
            this.gridColumn5.DisplayFormat.FormatString = "n2";
            this.gridColumn5.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.gridColumn5.FieldName = StringDefine.TotalAmount;
            this.gridColumn5.Name = "MzRby7WjAfyRL3iNtSLk";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            // 
            // barManager
            // 
            this.barManager.Bars.AddRange(new global::DevExpress.XtraBars.Bar[] {
            this.barStatus});
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.MaxItemId = 0;
            this.barManager.StatusBar = this.barStatus;
            // 
            // barStatus
            // 
            this.barStatus.BarName = "barStatus";
            this.barStatus.CanDockStyle = global::DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.barStatus.DockCol = 0;
            this.barStatus.DockRow = 0;
            this.barStatus.DockStyle = global::DevExpress.XtraBars.BarDockStyle.Bottom;
            this.barStatus.OptionsBar.AllowQuickCustomization = false;
            this.barStatus.OptionsBar.DrawDragBorder = false;
            this.barStatus.OptionsBar.UseWholeRow = true;
            this.barStatus.Text = "barStatus";
            // 
            // panelTotals
            // 
            this.panelTotals.Controls.Add(this.labelTotalRight);
            this.panelTotals.Controls.Add(this.labelTotalMiddle);
            this.panelTotals.Controls.Add(this.labelTotalLeft);
            this.panelTotals.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelTotals.Location = new System.Drawing.Point(2, 288);
            this.panelTotals.Margin = new System.Windows.Forms.Padding(2);
            this.panelTotals.Name = "panelTotals";
            this.panelTotals.Size = new System.Drawing.Size(666, 30);
            this.panelTotals.TabIndex = 3;
            // 
            // labelTotalRight
            // 
            this.labelTotalRight.AllowHtmlString = true;
            this.labelTotalRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelTotalRight.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.labelTotalRight.Appearance.Options.UseFont = true;
            this.labelTotalRight.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelTotalRight.BorderStyle = global::DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelTotalRight.Location = new System.Drawing.Point(444, 4);
            this.labelTotalRight.Margin = new System.Windows.Forms.Padding(2);
            this.labelTotalRight.Name = "labelTotalRight";
            this.labelTotalRight.Size = new System.Drawing.Size(218, 25);
            this.labelTotalRight.TabIndex = 1;
            this.labelTotalRight.Text = "labelTotalRight";
            // 
            // labelTotalMiddle
            // 
            this.labelTotalMiddle.AllowHtmlString = true;
            this.labelTotalMiddle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelTotalMiddle.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.labelTotalMiddle.Appearance.Options.UseFont = true;
            this.labelTotalMiddle.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelTotalMiddle.BorderStyle = global::DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelTotalMiddle.Location = new System.Drawing.Point(224, 4);
            this.labelTotalMiddle.Margin = new System.Windows.Forms.Padding(2);
            this.labelTotalMiddle.Name = "labelTotalMiddle";
            this.labelTotalMiddle.Size = new System.Drawing.Size(218, 25);
            this.labelTotalMiddle.TabIndex = 1;
            this.labelTotalMiddle.Text = "labelTotalMiddle";
            // 
            // labelTotalLeft
            // 
            this.labelTotalLeft.AllowHtmlString = true;
            this.labelTotalLeft.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelTotalLeft.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.labelTotalLeft.Appearance.Options.UseFont = true;
            this.labelTotalLeft.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelTotalLeft.BorderStyle = global::DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelTotalLeft.Location = new System.Drawing.Point(4, 4);
            this.labelTotalLeft.Margin = new System.Windows.Forms.Padding(2);
            this.labelTotalLeft.Name = "labelTotalLeft";
            this.labelTotalLeft.Size = new System.Drawing.Size(218, 25);
            this.labelTotalLeft.TabIndex = 1;
            this.labelTotalLeft.Text = "labelTotalLeft";
            // 
            // panelItemButtons
            // 
            this.panelItemButtons.Controls.Add(this.btnItemAction1);
            this.panelItemButtons.Controls.Add(this.btnItemAction3);
            this.panelItemButtons.Controls.Add(this.btnItemAction2);
            this.panelItemButtons.Controls.Add(this.btnItemsDown);
            this.panelItemButtons.Controls.Add(this.btnItemsUp);
            this.panelItemButtons.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelItemButtons.Location = new System.Drawing.Point(668, 2);
            this.panelItemButtons.Margin = new System.Windows.Forms.Padding(2);
            this.panelItemButtons.Name = "panelItemButtons";
            this.panelItemButtons.Size = new System.Drawing.Size(60, 316);
            this.panelItemButtons.TabIndex = 1;
            // 
            // btnItemAction1
            // 
            this.btnItemAction1.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.btnItemAction1.Appearance.Options.UseFont = true;
            this.btnItemAction1.Image = GetActionImage();
            this.btnItemAction1.ImageLocation = global::DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnItemAction1.Location = new System.Drawing.Point(5, 117);
            this.btnItemAction1.Name = "btnItemAction1";
            this.btnItemAction1.Size = new System.Drawing.Size(50, 50);
            toolTipItem2.Text = "btnItemAction1";
            superToolTip2.Items.Add(toolTipItem2);
            this.btnItemAction1.SuperTip = superToolTip2;
            this.btnItemAction1.TabIndex = 1;
            this.btnItemAction1.Click += new System.EventHandler(this.EditItem_Click);
            // 
            // btnItemAction3
            // 
            this.btnItemAction3.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.btnItemAction3.Appearance.Options.UseFont = true;
            this.btnItemAction3.Image = GetItemAction3Image();
            this.btnItemAction3.ImageLocation = global::DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnItemAction3.Location = new System.Drawing.Point(5, 229);
            this.btnItemAction3.Name = "btnItemAction3";
            this.btnItemAction3.Size = new System.Drawing.Size(50, 50);
            toolTipItem3.Text = "btnItemAction3";
            superToolTip3.Items.Add(toolTipItem3);
            this.btnItemAction3.SuperTip = superToolTip3;
            this.btnItemAction3.TabIndex = 1;
            this.btnItemAction3.Click += new System.EventHandler(this.DeleteItem_Click);
            // 
            // btnItemAction2
            // 
            this.btnItemAction2.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.btnItemAction2.Appearance.Options.UseFont = true;
            this.btnItemAction2.Image = GetItemAction2Image();
            this.btnItemAction2.ImageLocation = global::DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnItemAction2.Location = new System.Drawing.Point(5, 173);
            this.btnItemAction2.Name = "btnItemAction2";
            this.btnItemAction2.Size = new System.Drawing.Size(50, 50);
            toolTipItem4.Text = "btnItemAction2";
            superToolTip4.Items.Add(toolTipItem4);
            this.btnItemAction2.SuperTip = superToolTip4;
            this.btnItemAction2.TabIndex = 1;
            this.btnItemAction2.Click += new System.EventHandler(this.PickProduct_Click);
            // 
            // btnItemsDown
            // 
            this.btnItemsDown.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.btnItemsDown.Appearance.Options.UseFont = true;
            this.btnItemsDown.Image = GetArrowDownImage();
            this.btnItemsDown.ImageLocation = global::DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnItemsDown.Location = new System.Drawing.Point(5, 61);
            this.btnItemsDown.Name = "btnItemsDown";
            this.btnItemsDown.Size = new System.Drawing.Size(50, 50);
            toolTipItem5.Text = "btnItemsDown";
            superToolTip5.Items.Add(toolTipItem5);
            this.btnItemsDown.SuperTip = superToolTip5;
            this.btnItemsDown.TabIndex = 1;
            this.btnItemsDown.Click += new System.EventHandler(this.GridMoveNext_Click);
            // 
            // btnItemsUp
            // 
            this.btnItemsUp.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.btnItemsUp.Appearance.Options.UseFont = true;
            this.btnItemsUp.Image = GetArrowUpImage();
            this.btnItemsUp.ImageLocation = global::DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnItemsUp.Location = new System.Drawing.Point(5, 5);
            this.btnItemsUp.Name = "btnItemsUp";
            this.btnItemsUp.Size = new System.Drawing.Size(50, 50);
            toolTipItem6.Text = "btnItemsUp";
            superToolTip6.Items.Add(toolTipItem6);
            this.btnItemsUp.SuperTip = superToolTip6;
            this.btnItemsUp.TabIndex = 1;
            this.btnItemsUp.Click += new System.EventHandler(this.GridMovePrevious_Click);
            // 
            // panelRight
            // 
            this.panelRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelRight.Location = new System.Drawing.Point(732, 62);
            this.panelRight.Margin = new System.Windows.Forms.Padding(2);
            this.panelRight.Name = "panelRight";
            this.panelRight.Size = new System.Drawing.Size(250, 320);
            this.panelRight.TabIndex = 0;
            // 
            // panelToolbar
            // 
            this.panelToolbar.Controls.Add(this.labelInfo);
            this.panelToolbar.Controls.Add(this.btnToolbar7);
            this.panelToolbar.Controls.Add(this.btnToolbar6);
            this.panelToolbar.Controls.Add(this.btnToolbar5);
            this.panelToolbar.Controls.Add(this.btnToolbar4);
            this.panelToolbar.Controls.Add(this.btnToolbar3);
            this.panelToolbar.Controls.Add(this.btnToolbar2);
            this.panelToolbar.Controls.Add(this.btnToolbar1);
            this.panelToolbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelToolbar.Location = new System.Drawing.Point(2, 2);
            this.panelToolbar.Margin = new System.Windows.Forms.Padding(2);
            this.panelToolbar.Name = "panelToolbar";
            this.panelToolbar.Size = new System.Drawing.Size(980, 60);
            this.panelToolbar.TabIndex = 1;
            // 
            // labelInfo
            // 
            this.labelInfo.AllowHtmlString = true;
            this.labelInfo.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelInfo.BorderStyle = global::DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelInfo.Location = new System.Drawing.Point(9, 5);
            this.labelInfo.Margin = new System.Windows.Forms.Padding(2);
            this.labelInfo.Name = "labelInfo";
            this.labelInfo.Size = new System.Drawing.Size(187, 50);
            toolTipItem7.Text = "labelInfo";
            superToolTip7.Items.Add(toolTipItem7);
            this.labelInfo.SuperTip = superToolTip7;
            this.labelInfo.TabIndex = 4;
            this.labelInfo.Text = "labelInfo";
            // 
            // btnToolbar7
            // 
            this.btnToolbar7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnToolbar7.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.btnToolbar7.Appearance.Options.UseFont = true;
            this.btnToolbar7.Image = GetToolbar7Image();
            this.btnToolbar7.ImageLocation = global::DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnToolbar7.Location = new System.Drawing.Point(918, 5);
            this.btnToolbar7.Name = "btnToolbar7";
            this.btnToolbar7.Size = new System.Drawing.Size(50, 50);
            toolTipItem8.Text = "btnToolbar7";
            superToolTip8.Items.Add(toolTipItem8);
            this.btnToolbar7.SuperTip = superToolTip8;
            this.btnToolbar7.TabIndex = 3;
            this.btnToolbar7.Click += new System.EventHandler(this.SelectCustomer_Click);
            // 
            // btnToolbar6
            // 
            this.btnToolbar6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnToolbar6.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.btnToolbar6.Appearance.Options.UseFont = true;
            this.btnToolbar6.Image = GetToolbar6Image();
            this.btnToolbar6.ImageLocation = global::DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnToolbar6.Location = new System.Drawing.Point(850, 5);
            this.btnToolbar6.Name = "btnToolbar6";
            this.btnToolbar6.Size = new System.Drawing.Size(50, 50);
            toolTipItem9.Text = "btnToolbar6";
            superToolTip9.Items.Add(toolTipItem9);
            this.btnToolbar6.SuperTip = superToolTip9;
            this.btnToolbar6.TabIndex = 3;
            this.btnToolbar6.Click += new System.EventHandler(this.Tools_Click);
            // 
            // btnToolbar5
            // 
            this.btnToolbar5.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.btnToolbar5.Appearance.Options.UseFont = true;
            this.btnToolbar5.Image = GetToolbar5Image();
            this.btnToolbar5.ImageLocation = global::DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnToolbar5.Location = new System.Drawing.Point(504, 5);
            this.btnToolbar5.Name = "btnToolbar5";
            this.btnToolbar5.Size = new System.Drawing.Size(50, 50);
            toolTipItem10.Text = "btnToolbar5";
            superToolTip10.Items.Add(toolTipItem10);
            this.btnToolbar5.SuperTip = superToolTip10;
            this.btnToolbar5.TabIndex = 3;
            this.btnToolbar5.Text = "btnToolbar5";
            this.btnToolbar5.Click += new System.EventHandler(this.ReprintLast_Click);
            // 
            // btnToolbar4
            // 
            this.btnToolbar4.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.btnToolbar4.Appearance.Options.UseFont = true;
            this.btnToolbar4.Image = GetToolbar4Image();
            this.btnToolbar4.ImageLocation = global::DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnToolbar4.Location = new System.Drawing.Point(436, 5);
            this.btnToolbar4.Name = "btnToolbar4";
            this.btnToolbar4.Size = new System.Drawing.Size(50, 50);
            toolTipItem11.Text = "btnToolbar4";
            superToolTip11.Items.Add(toolTipItem11);
            this.btnToolbar4.SuperTip = superToolTip11;
            this.btnToolbar4.TabIndex = 3;
            this.btnToolbar4.Click += new System.EventHandler(this.Save_Click);
            // 
            // btnToolbar3
            // 
            this.btnToolbar3.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.btnToolbar3.Appearance.Options.UseFont = true;
            this.btnToolbar3.Image = GetActionImage();
            this.btnToolbar3.ImageLocation = global::DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnToolbar3.Location = new System.Drawing.Point(368, 5);
            this.btnToolbar3.Name = "btnToolbar3";
            this.btnToolbar3.Size = new System.Drawing.Size(50, 50);
            toolTipItem12.Text = "btnToolbar3";
            superToolTip12.Items.Add(toolTipItem12);
            this.btnToolbar3.SuperTip = superToolTip12;
            this.btnToolbar3.TabIndex = 3;
            this.btnToolbar3.Click += new System.EventHandler(this.Check_Click);
            // 
            // btnToolbar2
            // 
            this.btnToolbar2.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.btnToolbar2.Appearance.Options.UseFont = true;
            this.btnToolbar2.Image = GetToolbar2Image();
            this.btnToolbar2.ImageLocation = global::DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnToolbar2.Location = new System.Drawing.Point(296, 5);
            this.btnToolbar2.Name = "btnToolbar2";
            this.btnToolbar2.Size = new System.Drawing.Size(50, 50);
            toolTipItem13.Text = "btnToolbar2";
            superToolTip13.Items.Add(toolTipItem13);
            this.btnToolbar2.SuperTip = superToolTip13;
            this.btnToolbar2.TabIndex = 3;
            this.btnToolbar2.Click += new System.EventHandler(this.ClearSale_Click);
            // 
            // btnToolbar1
            // 
            this.btnToolbar1.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.btnToolbar1.Appearance.Options.UseFont = true;
            this.btnToolbar1.Image = GetToolbar1Image();
            this.btnToolbar1.ImageLocation = global::DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnToolbar1.Location = new System.Drawing.Point(226, 5);
            this.btnToolbar1.Name = "btnToolbar1";
            this.btnToolbar1.Size = new System.Drawing.Size(50, 50);
            toolTipItem14.Text = "btnToolbar1";
            superToolTip14.Items.Add(toolTipItem14);
            this.btnToolbar1.SuperTip = superToolTip14;
            this.btnToolbar1.TabIndex = 2;
            this.btnToolbar1.Click += new System.EventHandler(this.NewSale_Click);
            // 
            // splitter
            // 
            this.splitter.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter.Location = new System.Drawing.Point(0, 384);
            this.splitter.Name = "myrOvnWj9JxPOekrpWrb";
            this.splitter.Size = new System.Drawing.Size(984, 6);
            this.splitter.TabIndex = 2;
            this.splitter.TabStop = false;
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.panelProducts);
            this.panelBottom.Controls.Add(this.panelSide);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBottom.Location = new System.Drawing.Point(0, 390);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(984, 310);
            this.panelBottom.TabIndex = 3;
            // 
            // panelProducts
            // 
            this.panelProducts.Controls.Add(this.panelProductList);
            this.panelProducts.Controls.Add(this.panelProductButtons);
            this.panelProducts.Controls.Add(this.panelProductHeader);
            this.panelProducts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelProducts.Location = new System.Drawing.Point(2, 2);
            this.panelProducts.Margin = new System.Windows.Forms.Padding(2);
            this.panelProducts.Name = "panelProducts";
            this.panelProducts.Size = new System.Drawing.Size(788, 306);
            this.panelProducts.TabIndex = 3;
            // 
            // panelProductList
            // 
            this.panelProductList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelProductList.Location = new System.Drawing.Point(2, 34);
            this.panelProductList.Margin = new System.Windows.Forms.Padding(2);
            this.panelProductList.Name = "panelProductList";
            this.panelProductList.Size = new System.Drawing.Size(724, 270);
            this.panelProductList.TabIndex = 3;
            // 
            // panelProductButtons
            // 
            this.panelProductButtons.Controls.Add(this.btnProductsDown);
            this.panelProductButtons.Controls.Add(this.btnProductsUp);
            this.panelProductButtons.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelProductButtons.Location = new System.Drawing.Point(726, 34);
            this.panelProductButtons.Margin = new System.Windows.Forms.Padding(2);
            this.panelProductButtons.Name = "panelProductButtons";
            this.panelProductButtons.Size = new System.Drawing.Size(60, 270);
            this.panelProductButtons.TabIndex = 2;
            // 
            // btnProductsDown
            // 
            this.btnProductsDown.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.btnProductsDown.Appearance.Options.UseFont = true;
            this.btnProductsDown.Image = GetArrowDownImage();
            this.btnProductsDown.ImageLocation = global::DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnProductsDown.Location = new System.Drawing.Point(4, 74);
            this.btnProductsDown.Name = "btnProductsDown";
            this.btnProductsDown.Size = new System.Drawing.Size(50, 50);
            toolTipItem15.Text = "btnProductsDown";
            superToolTip15.Items.Add(toolTipItem15);
            this.btnProductsDown.SuperTip = superToolTip15;
            this.btnProductsDown.TabIndex = 2;
            this.btnProductsDown.Click += new System.EventHandler(this.CategoryLast_Click);
            // 
            // btnProductsUp
            // 
            this.btnProductsUp.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.btnProductsUp.Appearance.Options.UseFont = true;
            this.btnProductsUp.Image = GetArrowUpImage();
            this.btnProductsUp.ImageLocation = global::DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnProductsUp.Location = new System.Drawing.Point(5, 5);
            this.btnProductsUp.Name = "btnProductsUp";
            this.btnProductsUp.Size = new System.Drawing.Size(50, 50);
            toolTipItem16.Text = "btnProductsUp";
            superToolTip16.Items.Add(toolTipItem16);
            this.btnProductsUp.SuperTip = superToolTip16;
            this.btnProductsUp.TabIndex = 1;
            this.btnProductsUp.Click += new System.EventHandler(this.CategoryFirst_Click);
            // 
            // panelProductHeader
            // 
            this.panelProductHeader.Controls.Add(this.buttonEditRight);
            this.panelProductHeader.Controls.Add(this.buttonEditLeft);
            this.panelProductHeader.Controls.Add(this.labelHeaderRight);
            this.panelProductHeader.Controls.Add(this.labelHeaderLeft);
            this.panelProductHeader.Controls.Add(this.labelProductHeader);
            this.panelProductHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelProductHeader.Location = new System.Drawing.Point(2, 2);
            this.panelProductHeader.Margin = new System.Windows.Forms.Padding(2);
            this.panelProductHeader.Name = "panelProductHeader";
            this.panelProductHeader.Size = new System.Drawing.Size(784, 32);
            this.panelProductHeader.TabIndex = 4;
            // 
            // buttonEditRight
            // 
            this.buttonEditRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEditRight.EditValue = "";
            this.buttonEditRight.Location = new System.Drawing.Point(615, 5);
            this.buttonEditRight.MenuManager = this.barManager;
            this.buttonEditRight.Name = "buttonEditRight";
            this.buttonEditRight.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Right, "", 30, true, true, false, global::DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new global::DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.buttonEditRight.Size = new System.Drawing.Size(156, 21);
            toolTipItem17.Text = "buttonEditRight";
            superToolTip17.Items.Add(toolTipItem17);
            this.buttonEditRight.SuperTip = superToolTip17;
            this.buttonEditRight.TabIndex = 3;
            // 
            // buttonEditLeft
            // 
            this.buttonEditLeft.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEditLeft.Location = new System.Drawing.Point(396, 6);
            this.buttonEditLeft.Margin = new System.Windows.Forms.Padding(2);
            this.buttonEditLeft.MenuManager = this.barManager;
            this.buttonEditLeft.Name = "buttonEditLeft";
            this.buttonEditLeft.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.buttonEditLeft.Size = new System.Drawing.Size(156, 21);
            toolTipItem18.Text = "buttonEditLeft";
            superToolTip18.Items.Add(toolTipItem18);
            this.buttonEditLeft.SuperTip = superToolTip18;
            this.buttonEditLeft.TabIndex = 2;
            // 
            // labelHeaderRight
            // 
            this.labelHeaderRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelHeaderRight.Location = new System.Drawing.Point(562, 9);
            this.labelHeaderRight.Margin = new System.Windows.Forms.Padding(2);
            this.labelHeaderRight.Name = "labelHeaderRight";
            this.labelHeaderRight.Size = new System.Drawing.Size(48, 14);
            this.labelHeaderRight.TabIndex = 0;
            this.labelHeaderRight.Text = "labelHeaderRight";
            // 
            // labelHeaderLeft
            // 
            this.labelHeaderLeft.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelHeaderLeft.Location = new System.Drawing.Point(366, 9);
            this.labelHeaderLeft.Margin = new System.Windows.Forms.Padding(2);
            this.labelHeaderLeft.Name = "labelHeaderLeft";
            this.labelHeaderLeft.Size = new System.Drawing.Size(26, 14);
            this.labelHeaderLeft.TabIndex = 0;
            this.labelHeaderLeft.Text = "labelHeaderLeft";
            // 
            // labelProductHeader
            // 
            this.labelProductHeader.Appearance.Image = GetProductHeaderImage();
            this.labelProductHeader.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelProductHeader.Appearance.Options.UseImage = true;
            this.labelProductHeader.ImageAlignToText = global::DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.labelProductHeader.Location = new System.Drawing.Point(6, 5);
            this.labelProductHeader.Margin = new System.Windows.Forms.Padding(2);
            this.labelProductHeader.Name = "labelProductHeader";
            this.labelProductHeader.Size = new System.Drawing.Size(86, 20);
            this.labelProductHeader.TabIndex = 0;
            this.labelProductHeader.Text = "labelProductHeader";
            // 
            // panelSide
            // 
            this.panelSide.Controls.Add(this.panelCategories);
            this.panelSide.Controls.Add(this.panelCategoryButtons);
            this.panelSide.Controls.Add(this.panelCategoryHeader);
            this.panelSide.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelSide.Location = new System.Drawing.Point(790, 2);
            this.panelSide.Margin = new System.Windows.Forms.Padding(2);
            this.panelSide.Name = "panelSide";
            this.panelSide.Size = new System.Drawing.Size(192, 306);
            this.panelSide.TabIndex = 4;
            // 
            // panelCategories
            // 
            this.panelCategories.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCategories.Location = new System.Drawing.Point(2, 34);
            this.panelCategories.Margin = new System.Windows.Forms.Padding(2);
            this.panelCategories.Name = "panelCategories";
            this.panelCategories.Size = new System.Drawing.Size(128, 270);
            this.panelCategories.TabIndex = 1;
            // 
            // panelCategoryButtons
            // 
            this.panelCategoryButtons.Controls.Add(this.btnCategoriesDown);
            this.panelCategoryButtons.Controls.Add(this.btnCategoriesUp);
            this.panelCategoryButtons.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelCategoryButtons.Location = new System.Drawing.Point(130, 34);
            this.panelCategoryButtons.Margin = new System.Windows.Forms.Padding(2);
            this.panelCategoryButtons.Name = "panelCategoryButtons";
            this.panelCategoryButtons.Size = new System.Drawing.Size(60, 270);
            this.panelCategoryButtons.TabIndex = 1;
            // 
            // btnCategoriesDown
            // 
            this.btnCategoriesDown.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.btnCategoriesDown.Appearance.Options.UseFont = true;
            this.btnCategoriesDown.Image = GetArrowDownImage();
            this.btnCategoriesDown.ImageLocation = global::DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnCategoriesDown.Location = new System.Drawing.Point(5, 74);
            this.btnCategoriesDown.Name = "btnCategoriesDown";
            this.btnCategoriesDown.Size = new System.Drawing.Size(50, 50);
            toolTipItem19.Text = "btnCategoriesDown";
            superToolTip19.Items.Add(toolTipItem19);
            this.btnCategoriesDown.SuperTip = superToolTip19;
            this.btnCategoriesDown.TabIndex = 0;
            this.btnCategoriesDown.Click += new System.EventHandler(this.CategoryNext_Click);
            // 
            // panelCategoryHeader
            // 
            this.panelCategoryHeader.Controls.Add(this.comboCategory);
            this.panelCategoryHeader.Controls.Add(this.labelCategoryRight);
            this.panelCategoryHeader.Controls.Add(this.labelCategoryLeft);
            this.panelCategoryHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCategoryHeader.Location = new System.Drawing.Point(2, 2);
            this.panelCategoryHeader.Margin = new System.Windows.Forms.Padding(2);
            this.panelCategoryHeader.Name = "panelCategoryHeader";
            this.panelCategoryHeader.Size = new System.Drawing.Size(188, 32);
            this.panelCategoryHeader.TabIndex = 1;
            // 
            // comboCategory
            // 
            this.comboCategory.Location = new System.Drawing.Point(35, 5);
            this.comboCategory.Name = "zaPbTXWjgwMTVfdW5nHA";
            this.comboCategory.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboCategory.Properties.TextEditStyle = global::DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboCategory.Size = new System.Drawing.Size(106, 21);
            toolTipItem20.Text = "comboCategory";
            superToolTip20.Items.Add(toolTipItem20);
            this.comboCategory.SuperTip = superToolTip20;
            this.comboCategory.TabIndex = 12;
            this.comboCategory.SelectedIndexChanged += new System.EventHandler(this.Tax_SelectedIndexChanged);
            // 
            // labelCategoryRight
            // 
            this.labelCategoryRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelCategoryRight.Location = new System.Drawing.Point(142, 8);
            this.labelCategoryRight.Margin = new System.Windows.Forms.Padding(2);
            this.labelCategoryRight.Name = "labelCategoryRight";
            this.labelCategoryRight.Size = new System.Drawing.Size(37, 14);
            this.labelCategoryRight.TabIndex = 0;
            this.labelCategoryRight.Text = "labelCategoryRight";
            // 
            // labelCategoryLeft
            // 
            this.labelCategoryLeft.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelCategoryLeft.Location = new System.Drawing.Point(4, 9);
            this.labelCategoryLeft.Margin = new System.Windows.Forms.Padding(2);
            this.labelCategoryLeft.Name = "labelCategoryLeft";
            this.labelCategoryLeft.Size = new System.Drawing.Size(24, 14);
            this.labelCategoryLeft.TabIndex = 0;
            this.labelCategoryLeft.Text = "labelCategoryLeft";
            // 
            // dlgSale
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(984, 722);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.splitter);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "Kc38vKWjrn8VRAqQPBy4";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "2nR7JmvVKJMHCjkwU6ub";
            this.Load += new System.EventHandler(this.dlgSale_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).EndInit();
            this.panelTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelItems)).EndInit();
            this.panelItems.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelTotals)).EndInit();
            this.panelTotals.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelItemButtons)).EndInit();
            this.panelItemButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelToolbar)).EndInit();
            this.panelToolbar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelBottom)).EndInit();
            this.panelBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelProducts)).EndInit();
            this.panelProducts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelProductList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelProductButtons)).EndInit();
            this.panelProductButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelProductHeader)).EndInit();
            this.panelProductHeader.ResumeLayout(false);
            this.panelProductHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditRight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditLeft.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelSide)).EndInit();
            this.panelSide.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelCategories)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelCategoryButtons)).EndInit();
            this.panelCategoryButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelCategoryHeader)).EndInit();
            this.panelCategoryHeader.ResumeLayout(false);
            this.panelCategoryHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboCategory.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private static System.Drawing.Image GetArrowUpImage() { return Properties.Resources.up32; }
        private static System.Drawing.Image GetArrowDownImage() { return Properties.Resources.down32; }
        private static System.Drawing.Image GetActionImage() { return Properties.Resources.btn_view_16; }
        private static System.Drawing.Image GetItemAction2Image() { return Properties.Resources.select; }
        private static System.Drawing.Image GetItemAction3Image() { return Properties.Resources.delete16; }
        private static System.Drawing.Image GetProductHeaderImage() { return Properties.Resources.picture; }
        private static System.Drawing.Image GetToolbar1Image() { return Properties.Resources.s_new; }
        private static System.Drawing.Image GetToolbar2Image() { return Properties.Resources.cancel; }
        private static System.Drawing.Image GetToolbar4Image() { return Properties.Resources.s_ok; }
        private static System.Drawing.Image GetToolbar5Image() { return Properties.Resources.print1; }
        private static System.Drawing.Image GetToolbar6Image() { return Properties.Resources.info; }
        private static System.Drawing.Image GetToolbar7Image() { return Properties.Resources.Customer225; }

        private DevExpress.XtraEditors.SimpleButton btnCategoriesUp;
        private DevExpress.XtraEditors.PanelControl panelTop;
        private DevExpress.XtraEditors.PanelControl panelItems;
        private DevExpress.XtraGrid.GridControl gridItems;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewItems;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar barStatus;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.PanelControl panelTotals;
        private DevExpress.XtraEditors.LabelControl labelTotalRight;
        private DevExpress.XtraEditors.LabelControl labelTotalMiddle;
        private DevExpress.XtraEditors.LabelControl labelTotalLeft;
        private DevExpress.XtraEditors.PanelControl panelItemButtons;
        private DevExpress.XtraEditors.SimpleButton btnItemAction1;
        private DevExpress.XtraEditors.SimpleButton btnItemAction3;
        private DevExpress.XtraEditors.SimpleButton btnItemAction2;
        private DevExpress.XtraEditors.SimpleButton btnItemsDown;
        private DevExpress.XtraEditors.SimpleButton btnItemsUp;
        private DevExpress.XtraEditors.PanelControl panelRight;
        private DevExpress.XtraEditors.PanelControl panelToolbar;
        private DevExpress.XtraEditors.LabelControl labelInfo;
        private DevExpress.XtraEditors.SimpleButton btnToolbar7;
        private DevExpress.XtraEditors.SimpleButton btnToolbar6;
        private DevExpress.XtraEditors.SimpleButton btnToolbar5;
        private DevExpress.XtraEditors.SimpleButton btnToolbar4;
        private DevExpress.XtraEditors.SimpleButton btnToolbar3;
        private DevExpress.XtraEditors.SimpleButton btnToolbar2;
        private DevExpress.XtraEditors.SimpleButton btnToolbar1;
        private DevExpress.XtraEditors.SplitterControl splitter;
        private DevExpress.XtraEditors.PanelControl panelBottom;
        private DevExpress.XtraEditors.PanelControl panelProducts;
        private DevExpress.XtraEditors.PanelControl panelProductList;
        private DevExpress.XtraEditors.PanelControl panelProductButtons;
        private DevExpress.XtraEditors.SimpleButton btnProductsDown;
        private DevExpress.XtraEditors.SimpleButton btnProductsUp;
        private DevExpress.XtraEditors.PanelControl panelProductHeader;
        private DevExpress.XtraEditors.ButtonEdit buttonEditRight;
        private DevExpress.XtraEditors.ButtonEdit buttonEditLeft;
        private DevExpress.XtraEditors.LabelControl labelHeaderRight;
        private DevExpress.XtraEditors.LabelControl labelHeaderLeft;
        private DevExpress.XtraEditors.LabelControl labelProductHeader;
        private DevExpress.XtraEditors.PanelControl panelSide;
        private DevExpress.XtraEditors.PanelControl panelCategories;
        private DevExpress.XtraEditors.PanelControl panelCategoryButtons;
        private DevExpress.XtraEditors.SimpleButton btnCategoriesDown;
        private DevExpress.XtraEditors.PanelControl panelCategoryHeader;
        private DevExpress.XtraEditors.ComboBoxEdit comboCategory;
        private DevExpress.XtraEditors.LabelControl labelCategoryRight;
        private DevExpress.XtraEditors.LabelControl labelCategoryLeft;
    }
}
