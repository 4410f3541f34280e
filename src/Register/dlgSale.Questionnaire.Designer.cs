namespace eldaVex.Register
{
    partial class dlgSale
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            this.components = new System.ComponentModel.Container();
            this.edtQuestion = new DevExpress.XtraEditors.ButtonEdit();
            this.btnNewQuestion = new DevExpress.XtraEditors.SimpleButton();
            this.superToolTip1 = new DevExpress.Utils.SuperToolTip();
            this.toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.lblQuestion = new DevExpress.XtraEditors.LabelControl();
            this.qTable = new System.Windows.Forms.TableLayoutPanel();
            this.reminderPanel = new System.Windows.Forms.Panel();
            this.lblModelInfo = new DevExpress.XtraEditors.LabelControl();
            this.lblQuestion_mul = new DevExpress.XtraEditors.LabelControl();
            this.tabQuestion = new System.Windows.Forms.TabControl();
            this.SingleTab = new System.Windows.Forms.TabPage();
            this.btnNewTable = new DevExpress.XtraEditors.SimpleButton();
            this.superToolTip2 = new DevExpress.Utils.SuperToolTip();
            this.toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            this.edtCatalog = new DevExpress.XtraEditors.ComboBoxEdit();
            this.flpnTableList = new System.Windows.Forms.FlowLayoutPanel();
            this.lblCatalog = new DevExpress.XtraEditors.LabelControl();
            this.lblTable = new DevExpress.XtraEditors.LabelControl();
            this.MultiTab = new System.Windows.Forms.TabPage();
            this.columns_mul = new System.Windows.Forms.TableLayoutPanel();
            this.btnNewQuestion_mul = new DevExpress.XtraEditors.SimpleButton();
            this.superToolTip3 = new DevExpress.Utils.SuperToolTip();
            this.toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            this.columnPanel = new System.Windows.Forms.Panel();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.picCapture = new DevExpress.XtraEditors.PictureEdit();
            this.btnCapture = new DevExpress.XtraEditors.SimpleButton();
            this.superToolTip4 = new DevExpress.Utils.SuperToolTip();
            this.toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            this.gridRows = new DevExpress.XtraGrid.GridControl();
            this.qTypeMul = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSelectForImportCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlQType = new DevExpress.XtraEditors.PanelControl();
            this.pnlInfo = new DevExpress.XtraEditors.PanelControl();
            this.pnlCenter = new DevExpress.XtraEditors.PanelControl();
            this.picPhoto = new System.Windows.Forms.PictureBox();
            this.gridColumns = new DevExpress.XtraGrid.GridControl();
            this.gvColumns = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSTD_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShare = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInstru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIte3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colFICNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colDrawing = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDrawing2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVOICE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMovie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGPSInfo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGPSIDistance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGPSITime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.btnCommit = new DevExpress.XtraEditors.SimpleButton();
            this.btnReject = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.edtQuestion.Properties)).BeginInit();
            this.reminderPanel.SuspendLayout();
            this.tabQuestion.SuspendLayout();
            this.SingleTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtCatalog.Properties)).BeginInit();
            this.MultiTab.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCapture.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridRows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.qTypeMul)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlQType)).BeginInit();
            this.pnlQType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCenter)).BeginInit();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPhoto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridColumns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvColumns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit3)).BeginInit();
            this.SuspendLayout();
            // 
            // edtQuestion
            // 
            this.edtQuestion.Dock = System.Windows.Forms.DockStyle.Top;
            this.edtQuestion.EditValue = "";
            this.edtQuestion.Location = new System.Drawing.Point(0, 28);
            this.edtQuestion.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.edtQuestion.Name = "edtQuestion";
            this.edtQuestion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtQuestion.Properties.Font = new System.Drawing.Font("Verdana", 16F);
            this.edtQuestion.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.edtQuestion.Size = new System.Drawing.Size(945, 40);
            this.edtQuestion.TabIndex = 18;
            this.edtQuestion.ToolTipTitle = "Fit錶示";
            // 
            // btnNewQuestion
            // 
            this.btnNewQuestion.Appearance.Font = new System.Drawing.Font("Verdana", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNewQuestion.Appearance.Options.UseFont = true;
            this.btnNewQuestion.Image = global::eldaVex.Properties.Resources.s_new;
            this.btnNewQuestion.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnNewQuestion.Location = new System.Drawing.Point(216, 1);
            this.btnNewQuestion.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnNewQuestion.Name = "btnNewQuestion";
            this.btnNewQuestion.Size = new System.Drawing.Size(168, 60);
            this.btnNewQuestion.SuperTip = this.superToolTip1;
            this.btnNewQuestion.TabIndex = 20;
            this.btnNewQuestion.Text = "新問題";
            // 
            // superToolTip1
            // 
            this.superToolTip1.Items.Add(this.toolTipItem1);
            // 
            // toolTipItem1
            // 
            this.toolTipItem1.Text = "點擊新建立表格";
            // 
            // lblQuestion
            // 
            this.lblQuestion.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQuestion.Appearance.Options.UseFont = true;
            this.lblQuestion.Location = new System.Drawing.Point(16, 35);
            this.lblQuestion.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblQuestion.Name = "lblQuestion";
            this.lblQuestion.Size = new System.Drawing.Size(57, 28);
            this.lblQuestion.TabIndex = 21;
            this.lblQuestion.Text = "Fit錶示";
            // 
            // qTable
            // 
            this.qTable.ColumnCount = 3;
            this.qTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16F));
            this.qTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.qTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.631579F));
            this.qTable.Dock = System.Windows.Forms.DockStyle.Top;
            this.qTable.Location = new System.Drawing.Point(0, 0);
            this.qTable.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.qTable.Name = "qTable";
            this.qTable.RowCount = 1;
            this.qTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.qTable.Size = new System.Drawing.Size(685, 5);
            this.qTable.TabIndex = 22;
            this.qTable.Visible = false;
            // 
            // reminderPanel
            // 
            this.reminderPanel.AutoScroll = true;
            this.reminderPanel.Controls.Add(this.lblModelInfo);
            this.reminderPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.reminderPanel.Location = new System.Drawing.Point(0, 0);
            this.reminderPanel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.reminderPanel.Name = "reminderPanel";
            this.reminderPanel.Size = new System.Drawing.Size(150, 742);
            this.reminderPanel.TabIndex = 23;
            this.reminderPanel.Visible = false;
            // 
            // lblModelInfo
            // 
            this.lblModelInfo.Location = new System.Drawing.Point(3, 6);
            this.lblModelInfo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblModelInfo.Name = "lblModelInfo";
            this.lblModelInfo.Size = new System.Drawing.Size(259, 151);
            this.lblModelInfo.TabIndex = 22;
            // 
            // lblQuestion_mul
            // 
            this.lblQuestion_mul.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQuestion_mul.Appearance.Options.UseFont = true;
            this.lblQuestion_mul.Location = new System.Drawing.Point(9, 15);
            this.lblQuestion_mul.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblQuestion_mul.Name = "lblQuestion_mul";
            this.lblQuestion_mul.Size = new System.Drawing.Size(57, 28);
            this.lblQuestion_mul.TabIndex = 24;
            this.lblQuestion_mul.Text = "Fit錶示";
            // 
            // tabQuestion
            // 
            this.tabQuestion.Controls.Add(this.SingleTab);
            this.tabQuestion.Controls.Add(this.MultiTab);
            this.tabQuestion.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabQuestion.Location = new System.Drawing.Point(0, 68);
            this.tabQuestion.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabQuestion.Name = "tabQuestion";
            this.tabQuestion.SelectedIndex = 0;
            this.tabQuestion.Size = new System.Drawing.Size(945, 65);
            this.tabQuestion.TabIndex = 28;
            // 
            // SingleTab
            // 
            this.SingleTab.Controls.Add(this.btnNewTable);
            this.SingleTab.Controls.Add(this.edtCatalog);
            this.SingleTab.Controls.Add(this.flpnTableList);
            this.SingleTab.Controls.Add(this.lblCatalog);
            this.SingleTab.Controls.Add(this.lblTable);
            this.SingleTab.Location = new System.Drawing.Point(4, 25);
            this.SingleTab.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.SingleTab.Name = "SingleTab";
            this.SingleTab.Size = new System.Drawing.Size(937, 36);
            this.SingleTab.TabIndex = 1;
            this.SingleTab.Text = "單選";
            this.SingleTab.Visible = false;
            // 
            // btnNewTable
            // 
            this.btnNewTable.Appearance.Font = new System.Drawing.Font("Verdana", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNewTable.Appearance.Options.UseFont = true;
            this.btnNewTable.Image = global::eldaVex.Properties.Resources.s_new;
            this.btnNewTable.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnNewTable.Location = new System.Drawing.Point(510, 0);
            this.btnNewTable.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnNewTable.Name = "btnNewTable";
            this.btnNewTable.Size = new System.Drawing.Size(168, 30);
            this.btnNewTable.SuperTip = this.superToolTip2;
            this.btnNewTable.TabIndex = 20;
            this.btnNewTable.Text = "新類型";
            // 
            // superToolTip2
            // 
            this.superToolTip2.Items.Add(this.toolTipItem2);
            // 
            // toolTipItem2
            // 
            this.toolTipItem2.Text = "點擊新建立表格";
            // 
            // edtCatalog
            // 
            this.edtCatalog.Location = new System.Drawing.Point(74, 0);
            this.edtCatalog.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.edtCatalog.Name = "edtCatalog";
            this.edtCatalog.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtCatalog.Properties.Font = new System.Drawing.Font("Verdana", 16F);
            this.edtCatalog.Size = new System.Drawing.Size(429, 24);
            this.edtCatalog.TabIndex = 21;
            this.edtCatalog.SelectedIndexChanged += new System.EventHandler(this.edtCatalog_SelectedIndexChanged);
            // 
            // flpnTableList
            // 
            this.flpnTableList.AutoScroll = true;
            this.flpnTableList.Location = new System.Drawing.Point(0, 0);
            this.flpnTableList.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.flpnTableList.Name = "flpnTableList";
            this.flpnTableList.Size = new System.Drawing.Size(113, 2);
            this.flpnTableList.TabIndex = 23;
            this.flpnTableList.WrapContents = false;
            // 
            // lblCatalog
            // 
            this.lblCatalog.Location = new System.Drawing.Point(9, 3);
            this.lblCatalog.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblCatalog.Name = "lblCatalog";
            this.lblCatalog.Size = new System.Drawing.Size(46, 17);
            this.lblCatalog.TabIndex = 18;
            this.lblCatalog.Text = "Column:";
            // 
            // lblTable
            // 
            this.lblTable.Location = new System.Drawing.Point(119, 27);
            this.lblTable.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblTable.Name = "lblTable";
            this.lblTable.Size = new System.Drawing.Size(35, 17);
            this.lblTable.TabIndex = 22;
            this.lblTable.Text = "Type:";
            // 
            // MultiTab
            // 
            this.MultiTab.Controls.Add(this.columns_mul);
            this.MultiTab.Controls.Add(this.btnNewQuestion_mul);
            this.MultiTab.Controls.Add(this.columnPanel);
            this.MultiTab.Controls.Add(this.lblQuestion_mul);
            this.MultiTab.Location = new System.Drawing.Point(4, 25);
            this.MultiTab.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MultiTab.Name = "MultiTab";
            this.MultiTab.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MultiTab.Size = new System.Drawing.Size(937, 36);
            this.MultiTab.TabIndex = 2;
            this.MultiTab.Text = "多選";
            this.MultiTab.Visible = false;
            // 
            // columns_mul
            // 
            this.columns_mul.ColumnCount = 3;
            this.columns_mul.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16F));
            this.columns_mul.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.columns_mul.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.631579F));
            this.columns_mul.Dock = System.Windows.Forms.DockStyle.Top;
            this.columns_mul.Location = new System.Drawing.Point(3, 4);
            this.columns_mul.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.columns_mul.Name = "columns_mul";
            this.columns_mul.RowCount = 1;
            this.columns_mul.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.columns_mul.Size = new System.Drawing.Size(931, 5);
            this.columns_mul.TabIndex = 28;
            this.columns_mul.Visible = false;
            // 
            // btnNewQuestion_mul
            // 
            this.btnNewQuestion_mul.Appearance.Font = new System.Drawing.Font("Verdana", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNewQuestion_mul.Appearance.Options.UseFont = true;
            this.btnNewQuestion_mul.Image = global::eldaVex.Properties.Resources.s_new;
            this.btnNewQuestion_mul.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnNewQuestion_mul.Location = new System.Drawing.Point(542, 3);
            this.btnNewQuestion_mul.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnNewQuestion_mul.Name = "btnNewQuestion_mul";
            this.btnNewQuestion_mul.Size = new System.Drawing.Size(168, 30);
            this.btnNewQuestion_mul.SuperTip = this.superToolTip3;
            this.btnNewQuestion_mul.TabIndex = 20;
            this.btnNewQuestion_mul.Text = "新類型";
            // 
            // superToolTip3
            // 
            this.superToolTip3.Items.Add(this.toolTipItem3);
            // 
            // toolTipItem3
            // 
            this.toolTipItem3.Text = "點擊新建立表格";
            // 
            // columnPanel
            // 
            this.columnPanel.Location = new System.Drawing.Point(102, 0);
            this.columnPanel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.columnPanel.Name = "columnPanel";
            this.columnPanel.Size = new System.Drawing.Size(131, 2);
            this.columnPanel.TabIndex = 25;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.flowLayoutPanel1);
            this.tabPage1.Location = new System.Drawing.Point(19, 4);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage1.Size = new System.Drawing.Size(917, 36);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "前三選項";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 4);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(911, 28);
            this.flowLayoutPanel1.TabIndex = 0;
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.flowLayoutPanel2);
            this.tabPage2.Location = new System.Drawing.Point(19, 4);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage2.Size = new System.Drawing.Size(917, 36);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "類別";
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoScroll = true;
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(3, 4);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(911, 28);
            this.flowLayoutPanel2.TabIndex = 0;
            this.flowLayoutPanel2.WrapContents = false;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.flowLayoutPanel3);
            this.tabPage3.Location = new System.Drawing.Point(19, 4);
            this.tabPage3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage3.Size = new System.Drawing.Size(917, 36);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "設計";
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.AutoScroll = true;
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(3, 4);
            this.flowLayoutPanel3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(911, 28);
            this.flowLayoutPanel3.TabIndex = 0;
            this.flowLayoutPanel3.WrapContents = false;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.flowLayoutPanel4);
            this.tabPage4.Location = new System.Drawing.Point(19, 4);
            this.tabPage4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage4.Size = new System.Drawing.Size(917, 36);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "後三選項";
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.AutoScroll = true;
            this.flowLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel4.Location = new System.Drawing.Point(3, 4);
            this.flowLayoutPanel4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(911, 28);
            this.flowLayoutPanel4.TabIndex = 0;
            this.flowLayoutPanel4.WrapContents = false;
            // 
            // picCapture
            // 
            this.picCapture.Location = new System.Drawing.Point(0, 0);
            this.picCapture.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.picCapture.Name = "picCapture";
            this.picCapture.Properties.AutoHeight = false;
            this.picCapture.Properties.NullText = "[照像]";
            this.picCapture.Properties.PictureAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.picCapture.Properties.ShowMenu = false;
            this.picCapture.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.picCapture.Size = new System.Drawing.Size(241, 259);
            this.picCapture.TabIndex = 19;
            // 
            // btnCapture
            // 
            this.btnCapture.Appearance.Font = new System.Drawing.Font("Verdana", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCapture.Appearance.Options.UseFont = true;
            this.btnCapture.Appearance.Options.UseTextOptions = true;
            this.btnCapture.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnCapture.Image = global::eldaVex.Properties.Resources.s_camera;
            this.btnCapture.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnCapture.Location = new System.Drawing.Point(4, 3);
            this.btnCapture.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCapture.Name = "btnCapture";
            this.btnCapture.Size = new System.Drawing.Size(200, 203);
            this.btnCapture.SuperTip = this.superToolTip4;
            this.btnCapture.TabIndex = 17;
            this.btnCapture.Text = "照像";
            // 
            // superToolTip4
            // 
            this.superToolTip4.Items.Add(this.toolTipItem4);
            // 
            // toolTipItem4
            // 
            this.toolTipItem4.Text = "拍照及掃描";
            // 
            // gridRows
            // 
            this.gridRows.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridRows.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridRows.Location = new System.Drawing.Point(0, 0);
            this.gridRows.MainView = this.qTypeMul;
            this.gridRows.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridRows.Name = "gridRows";
            this.gridRows.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1,
            this.repositoryItemButtonEdit2,
            this.repositoryItemButtonEdit3});
            this.gridRows.Size = new System.Drawing.Size(945, 522);
            this.gridRows.TabIndex = 1;
            this.gridRows.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.qTypeMul});
            // 
            // qTypeMul
            // 
            this.qTypeMul.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSelectForImportCount});
            this.qTypeMul.GridControl = this.gridRows;
            this.qTypeMul.Name = "qTypeMul";
            this.qTypeMul.OptionsView.ShowGroupPanel = false;
            // 
            // colSelectForImportCount
            // 
            this.colSelectForImportCount.AppearanceCell.Options.UseTextOptions = true;
            this.colSelectForImportCount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colSelectForImportCount.AppearanceHeader.Options.UseTextOptions = true;
            this.colSelectForImportCount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSelectForImportCount.Caption = "選項";
            this.colSelectForImportCount.DisplayFormat.FormatString = "{0}";
            this.colSelectForImportCount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSelectForImportCount.FieldName = "CheckedCount";
            this.colSelectForImportCount.Name = "colSelectForImportCount";
            this.colSelectForImportCount.Visible = true;
            this.colSelectForImportCount.VisibleIndex = 0;
            // 
            // pnlQType
            // 
            this.pnlQType.Controls.Add(this.pnlInfo);
            this.pnlQType.Controls.Add(this.picCapture);
            this.pnlQType.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlQType.Location = new System.Drawing.Point(494, 0);
            this.pnlQType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlQType.Name = "pnlQType";
            this.pnlQType.Size = new System.Drawing.Size(241, 259);
            this.pnlQType.TabIndex = 6;
            // 
            // pnlInfo
            // 
            this.pnlInfo.Location = new System.Drawing.Point(108, 166);
            this.pnlInfo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlInfo.Name = "pnlInfo";
            this.pnlInfo.Size = new System.Drawing.Size(37, 61);
            this.pnlInfo.TabIndex = 21;
            // 
            // pnlCenter
            // 
            this.pnlCenter.Controls.Add(this.picPhoto);
            this.pnlCenter.Controls.Add(this.gridColumns);
            this.pnlCenter.Controls.Add(this.btnCapture);
            this.pnlCenter.Controls.Add(this.pnlQType);
            this.pnlCenter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlCenter.Location = new System.Drawing.Point(0, 445);
            this.pnlCenter.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(945, 259);
            this.pnlCenter.TabIndex = 29;
            // 
            // picPhoto
            // 
            this.picPhoto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.picPhoto.Location = new System.Drawing.Point(468, 231);
            this.picPhoto.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.picPhoto.Name = "picPhoto";
            this.picPhoto.Size = new System.Drawing.Size(18, 24);
            this.picPhoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picPhoto.TabIndex = 28;
            this.picPhoto.TabStop = false;
            this.picPhoto.Visible = false;
            // 
            // gridColumns
            // 
            this.gridColumns.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridColumns.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridColumns.Location = new System.Drawing.Point(0, 259);
            this.gridColumns.MainView = this.gvColumns;
            this.gridColumns.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridColumns.Name = "gridColumns";
            this.gridColumns.Padding = new System.Windows.Forms.Padding(0, 25, 0, 0);
            this.gridColumns.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1,
            this.repositoryItemButtonEdit2,
            this.repositoryItemButtonEdit3});
            this.gridColumns.Size = new System.Drawing.Size(945, 0);
            this.gridColumns.TabIndex = 7;
            this.gridColumns.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvColumns});
            // 
            // gvColumns
            // 
            this.gvColumns.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSTD_ID,
            this.colTypeName,
            this.colBcode,
            this.colShare,
            this.colDetail,
            this.colInstru,
            this.colNote,
            this.colIte3,
            this.colFICNO,
            this.colDrawing,
            this.colDrawing2,
            this.colVOICE,
            this.colMovie,
            this.colGPSInfo,
            this.colGPSIDistance,
            this.colGPSITime});
            this.gvColumns.GridControl = this.gridColumns;
            this.gvColumns.Name = "gvColumns";
            this.gvColumns.OptionsView.ShowGroupPanel = false;
            // 
            // colSTD_ID
            // 
            this.colSTD_ID.AppearanceCell.Options.UseTextOptions = true;
            this.colSTD_ID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colSTD_ID.AppearanceHeader.Options.UseTextOptions = true;
            this.colSTD_ID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSTD_ID.Caption = "序號";
            this.colSTD_ID.FieldName = "colSTD_ID";
            this.colSTD_ID.Name = "colSTD_ID";
            this.colSTD_ID.Visible = true;
            this.colSTD_ID.VisibleIndex = 0;
            // 
            // colTypeName
            // 
            this.colTypeName.AppearanceCell.Options.UseTextOptions = true;
            this.colTypeName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTypeName.AppearanceHeader.Options.UseTextOptions = true;
            this.colTypeName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTypeName.Caption = "類型";
            this.colTypeName.FieldName = "colTypeName";
            this.colTypeName.Name = "colTypeName";
            this.colTypeName.Visible = true;
            this.colTypeName.VisibleIndex = 1;
            // 
            // colBcode
            // 
            this.colBcode.AppearanceCell.Options.UseTextOptions = true;
            this.colBcode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBcode.AppearanceHeader.Options.UseTextOptions = true;
            this.colBcode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBcode.Caption = "TAG";
            this.colBcode.FieldName = "colBcode";
            this.colBcode.Name = "colBcode";
            this.colBcode.Visible = true;
            this.colBcode.VisibleIndex = 2;
            // 
            // colShare
            // 
            this.colShare.AppearanceCell.Options.UseTextOptions = true;
            this.colShare.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colShare.AppearanceHeader.Options.UseTextOptions = true;
            this.colShare.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colShare.Caption = "類別";
            this.colShare.FieldName = "colShare";
            this.colShare.Name = "colShare";
            this.colShare.Visible = true;
            this.colShare.VisibleIndex = 3;
            // 
            // colDetail
            // 
            this.colDetail.AppearanceCell.Options.UseTextOptions = true;
            this.colDetail.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDetail.AppearanceHeader.Options.UseTextOptions = true;
            this.colDetail.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDetail.Caption = "明細";
            this.colDetail.FieldName = "colDetail";
            this.colDetail.Name = "colDetail";
            this.colDetail.Visible = true;
            this.colDetail.VisibleIndex = 4;
            // 
            // colInstru
            // 
            this.colInstru.AppearanceCell.Options.UseTextOptions = true;
            this.colInstru.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colInstru.AppearanceHeader.Options.UseTextOptions = true;
            this.colInstru.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colInstru.Caption = "說明";
            this.colInstru.FieldName = "colInstru";
            this.colInstru.Name = "colInstru";
            this.colInstru.Visible = true;
            this.colInstru.VisibleIndex = 5;
            // 
            // colNote
            // 
            this.colNote.AppearanceCell.Options.UseTextOptions = true;
            this.colNote.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colNote.AppearanceHeader.Options.UseTextOptions = true;
            this.colNote.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colNote.Caption = "備註";
            this.colNote.FieldName = "colCNote";
            this.colNote.Name = "colNote";
            this.colNote.Visible = true;
            this.colNote.VisibleIndex = 6;
            // 
            // colIte3
            // 
            this.colIte3.AppearanceCell.Options.UseTextOptions = true;
            this.colIte3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colIte3.AppearanceHeader.Options.UseTextOptions = true;
            this.colIte3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colIte3.Caption = "統計";
            this.colIte3.FieldName = "colIte3";
            this.colIte3.Name = "colIte3";
            this.colIte3.Visible = true;
            this.colIte3.VisibleIndex = 7;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            serializableAppearanceObject1.BackColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject1.BackColor2 = System.Drawing.Color.Transparent;
            serializableAppearanceObject1.Options.UseBackColor = true;
            serializableAppearanceObject2.BackColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject2.BackColor2 = System.Drawing.Color.Transparent;
            serializableAppearanceObject2.Options.UseBackColor = true;
            serializableAppearanceObject3.BackColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject3.BackColor2 = System.Drawing.Color.Transparent;
            serializableAppearanceObject3.Options.UseBackColor = true;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, false, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::eldaVex.Properties.Resources.s_add, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, "成對FIT碼"),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, false, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::eldaVex.Properties.Resources.s_add, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, serializableAppearanceObject5, serializableAppearanceObject6, "FIT DATA")});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // colFICNO
            // 
            this.colFICNO.ColumnEdit = this.repositoryItemButtonEdit1;
            this.colFICNO.FieldName = "colFITCNO";
            this.colFICNO.Name = "colFICNO";
            this.colFICNO.Visible = true;
            this.colFICNO.VisibleIndex = 8;
            this.colFICNO.Width = 71;
            // 
            // repositoryItemButtonEdit2
            // 
            this.repositoryItemButtonEdit2.AutoHeight = false;
            serializableAppearanceObject7.BackColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject7.BackColor2 = System.Drawing.Color.Transparent;
            serializableAppearanceObject7.Options.UseBackColor = true;
            serializableAppearanceObject8.BackColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject8.BackColor2 = System.Drawing.Color.Transparent;
            serializableAppearanceObject8.Options.UseBackColor = true;
            serializableAppearanceObject9.BackColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject9.BackColor2 = System.Drawing.Color.Transparent;
            serializableAppearanceObject9.Options.UseBackColor = true;
            this.repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, false, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::eldaVex.Properties.Resources.s_add, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject7, serializableAppearanceObject8, serializableAppearanceObject9, "")});
            this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            this.repositoryItemButtonEdit2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // colDrawing
            // 
            this.colDrawing.ColumnEdit = this.repositoryItemButtonEdit2;
            this.colDrawing.FieldName = "colDrawing";
            this.colDrawing.Name = "colDrawing";
            this.colDrawing.Visible = true;
            this.colDrawing.VisibleIndex = 9;
            this.colDrawing.Width = 86;
            // 
            // colDrawing2
            // 
            this.colDrawing2.ColumnEdit = this.repositoryItemButtonEdit2;
            this.colDrawing2.FieldName = "colDrawing2";
            this.colDrawing2.Name = "colDrawing2";
            this.colDrawing2.Visible = true;
            this.colDrawing2.VisibleIndex = 10;
            this.colDrawing2.Width = 90;
            // 
            // colVOICE
            // 
            this.colVOICE.ColumnEdit = this.repositoryItemButtonEdit2;
            this.colVOICE.FieldName = "colVOICE";
            this.colVOICE.Name = "colVOICE";
            this.colVOICE.Visible = true;
            this.colVOICE.VisibleIndex = 11;
            this.colVOICE.Width = 107;
            // 
            // colMovie
            // 
            this.colMovie.ColumnEdit = this.repositoryItemButtonEdit2;
            this.colMovie.FieldName = "colMovie";
            this.colMovie.Name = "colMovie";
            this.colMovie.Visible = true;
            this.colMovie.VisibleIndex = 12;
            this.colMovie.Width = 101;
            // 
            // colGPSInfo
            // 
            this.colGPSInfo.AppearanceCell.Options.UseTextOptions = true;
            this.colGPSInfo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colGPSInfo.AppearanceHeader.Options.UseTextOptions = true;
            this.colGPSInfo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGPSInfo.Caption = "GPS";
            this.colGPSInfo.FieldName = "colGPSInfo";
            this.colGPSInfo.Name = "colGPSInfo";
            this.colGPSInfo.Visible = true;
            this.colGPSInfo.VisibleIndex = 13;
            // 
            // colGPSIDistance
            // 
            this.colGPSIDistance.AppearanceCell.Options.UseTextOptions = true;
            this.colGPSIDistance.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colGPSIDistance.AppearanceHeader.Options.UseTextOptions = true;
            this.colGPSIDistance.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGPSIDistance.Caption = "南北東西(m)";
            this.colGPSIDistance.FieldName = "colGPSIDistance";
            this.colGPSIDistance.Name = "colGPSIDistance";
            this.colGPSIDistance.Visible = true;
            this.colGPSIDistance.VisibleIndex = 14;
            this.colGPSIDistance.Width = 150;
            // 
            // colGPSITime
            // 
            this.colGPSITime.AppearanceCell.Options.UseTextOptions = true;
            this.colGPSITime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colGPSITime.AppearanceHeader.Options.UseTextOptions = true;
            this.colGPSITime.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGPSITime.Caption = "時間(min)";
            this.colGPSITime.FieldName = "colGPSITime";
            this.colGPSITime.Name = "colGPSITime";
            this.colGPSITime.Visible = true;
            this.colGPSITime.VisibleIndex = 15;
            this.colGPSITime.Width = 100;
            // 
            // repositoryItemButtonEdit3
            // 
            this.repositoryItemButtonEdit3.AutoHeight = false;
            serializableAppearanceObject10.BackColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject10.BackColor2 = System.Drawing.Color.Transparent;
            serializableAppearanceObject10.Options.UseBackColor = true;
            serializableAppearanceObject11.BackColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject11.BackColor2 = System.Drawing.Color.Transparent;
            serializableAppearanceObject11.Options.UseBackColor = true;
            serializableAppearanceObject12.BackColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject12.BackColor2 = System.Drawing.Color.Transparent;
            serializableAppearanceObject12.Options.UseBackColor = true;
            this.repositoryItemButtonEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, false, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::eldaVex.Properties.Resources.s_add, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "匯入檔")});
            this.repositoryItemButtonEdit3.Name = "repositoryItemButtonEdit3";
            this.repositoryItemButtonEdit3.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // btnCommit
            // 
            this.btnCommit.Appearance.Font = new System.Drawing.Font("Verdana", 14F);
            this.btnCommit.Appearance.Options.UseFont = true;
            this.btnCommit.Appearance.Options.UseTextOptions = true;
            this.btnCommit.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.btnCommit.Image = global::eldaVex.Properties.Resources.s_ok;
            this.btnCommit.Location = new System.Drawing.Point(3, 680);
            this.btnCommit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCommit.Name = "btnCommit";
            this.btnCommit.Size = new System.Drawing.Size(117, 59);
            this.btnCommit.TabIndex = 16;
            this.btnCommit.Text = "送出";
            // 
            // btnReject
            // 
            this.btnReject.Appearance.Font = new System.Drawing.Font("Verdana", 14F);
            this.btnReject.Appearance.Options.UseFont = true;
            this.btnReject.Appearance.Options.UseTextOptions = true;
            this.btnReject.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.btnReject.Image = global::eldaVex.Properties.Resources.s_exit;
            this.btnReject.Location = new System.Drawing.Point(108, 680);
            this.btnReject.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnReject.Name = "btnReject";
            this.btnReject.Size = new System.Drawing.Size(117, 59);
            this.btnReject.TabIndex = 32;
            this.btnReject.Text = "不送出";
            // 
            // dlgSale
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(945, 742);
            this.Controls.Add(this.gridRows);
            this.Controls.Add(this.tabQuestion);
            this.Controls.Add(this.qTable);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.lblQuestion);
            this.Controls.Add(this.btnNewQuestion);
            this.Controls.Add(this.edtQuestion);
            this.Controls.Add(this.btnCommit);
            this.Controls.Add(this.btnReject);
            this.Controls.Add(this.reminderPanel);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "dlgSale";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.dlgSale_Load);
            ((System.ComponentModel.ISupportInitialize)(this.edtQuestion.Properties)).EndInit();
            this.reminderPanel.ResumeLayout(false);
            this.tabQuestion.ResumeLayout(false);
            this.SingleTab.ResumeLayout(false);
            this.SingleTab.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtCatalog.Properties)).EndInit();
            this.MultiTab.ResumeLayout(false);
            this.MultiTab.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picCapture.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridRows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.qTypeMul)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlQType)).EndInit();
            this.pnlQType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCenter)).EndInit();
            this.pnlCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picPhoto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridColumns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvColumns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit3)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.ButtonEdit edtQuestion;
        private DevExpress.XtraEditors.SimpleButton btnNewQuestion;
        private DevExpress.XtraEditors.LabelControl lblQuestion;
        private System.Windows.Forms.TableLayoutPanel qTable;
        private System.Windows.Forms.Panel reminderPanel;
        private DevExpress.XtraEditors.LabelControl lblModelInfo;
        private DevExpress.XtraEditors.LabelControl lblQuestion_mul;
        private System.Windows.Forms.TabControl tabQuestion;
        private System.Windows.Forms.TabPage SingleTab;
        private System.Windows.Forms.TabPage MultiTab;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private DevExpress.XtraEditors.SimpleButton btnNewTable;
        private DevExpress.XtraEditors.ComboBoxEdit edtCatalog;
        private System.Windows.Forms.FlowLayoutPanel flpnTableList;
        private DevExpress.XtraEditors.LabelControl lblCatalog;
        private DevExpress.XtraEditors.LabelControl lblTable;
        private System.Windows.Forms.TableLayoutPanel columns_mul;
        private DevExpress.XtraEditors.SimpleButton btnNewQuestion_mul;
        private System.Windows.Forms.Panel columnPanel;
        private DevExpress.XtraEditors.PictureEdit picCapture;
        private DevExpress.XtraEditors.SimpleButton btnCapture;
        private DevExpress.XtraGrid.GridControl gridColumns;
        private DevExpress.XtraGrid.Views.Grid.GridView gvColumns;
        private DevExpress.XtraGrid.Columns.GridColumn colSTD_ID;
        private DevExpress.XtraGrid.Columns.GridColumn colTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colBcode;
        private DevExpress.XtraGrid.Columns.GridColumn colShare;
        private DevExpress.XtraGrid.Columns.GridColumn colDetail;
        private DevExpress.XtraGrid.Columns.GridColumn colInstru;
        private DevExpress.XtraGrid.Columns.GridColumn colNote;
        private DevExpress.XtraGrid.Columns.GridColumn colIte3;
        private DevExpress.Utils.SuperToolTip superToolTip1;
        private DevExpress.Utils.ToolTipItem toolTipItem1;
        private DevExpress.Utils.SuperToolTip superToolTip2;
        private DevExpress.Utils.ToolTipItem toolTipItem2;
        private DevExpress.Utils.SuperToolTip superToolTip3;
        private DevExpress.Utils.ToolTipItem toolTipItem3;
        private DevExpress.Utils.SuperToolTip superToolTip4;
        private DevExpress.Utils.ToolTipItem toolTipItem4;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colFICNO;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn colDrawing;
        private DevExpress.XtraGrid.Columns.GridColumn colDrawing2;
        private DevExpress.XtraGrid.Columns.GridColumn colVOICE;
        private DevExpress.XtraGrid.Columns.GridColumn colMovie;
        private DevExpress.XtraGrid.Columns.GridColumn colGPSInfo;
        private DevExpress.XtraGrid.Columns.GridColumn colGPSIDistance;
        private DevExpress.XtraGrid.Columns.GridColumn colGPSITime;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit3;
        private DevExpress.XtraEditors.SimpleButton btnCommit;
        private DevExpress.XtraEditors.SimpleButton btnReject;
        private DevExpress.XtraEditors.PanelControl pnlQType;
        private DevExpress.XtraEditors.PanelControl pnlInfo;
        private System.Windows.Forms.PictureBox picPhoto;
        private DevExpress.XtraEditors.PanelControl pnlCenter;
        private DevExpress.XtraGrid.GridControl gridRows;
        private DevExpress.XtraGrid.Views.Grid.GridView qTypeMul;
        private DevExpress.XtraGrid.Columns.GridColumn colSelectForImportCount;
    }
}
