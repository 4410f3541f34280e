/*
 * Runs a cashier shift handover. OK checks the password typed into tbWorkNo and the chosen time
 * range, then runs one aggregate SQL query. The results go into a SettlementInfo held in spInfo,
 * and SetInfoToUI lays them out as rows of m_dtbDetail, which the grid shows. Save writes spInfo
 * inside a transaction and stores its off time as the default start time for the next shift. Print
 * and Export work from the saved record's ID. When opened with an ID, the dialog loads a saved
 * record instead and disables OK and Save.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using ZalneNex.Dev;
using ZalneNex;
using eldaVex.Properties;
using DevExpress.XtraGrid.Views.Base;
using eldaVex.Data;
using ZalneNex.Utility;


namespace eldaVex.Basic
{
    /// <summary>
    /// The form shares one result object, spInfo, across all its buttons. It is null until OK
    /// computes figures or Load fetches a saved record, and Save, Print and Export each check it
    /// before acting.
    /// </summary>
    public class dlgSettlement : eldaVex.Temp.dlgBaseAddEdit
    {
    #region "Form"
        /// <summary>
        /// Designer component container, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Masked with '*'. cmdOK_Click hashes its trimmed text and compares the hash with the
        /// current user's stored Pswd, so this box acts as the password check.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit tbWorkNo;
        private DevExpress.XtraEditors.LabelControl label14;
        private DevExpress.XtraEditors.SimpleButton cmdOK;
        private DevExpress.XtraEditors.SimpleButton cmdCancel;
        private DevExpress.XtraEditors.MemoEdit ctrlMemo;
        private DevExpress.XtraEditors.DateEdit dtOutDutyDate;
        private DevExpress.XtraEditors.DateEdit dtInDutyDate;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.LabelControl lbWarehouseName;
        private DevExpress.XtraEditors.SimpleButton cmdSave;
        private DevExpress.XtraEditors.SimpleButton cmdPrint;
        private DevExpress.XtraEditors.SimpleButton cmdExport;
        private DevExpress.XtraEditors.LabelControl label6;
        private DevExpress.XtraEditors.LabelControl label10;
        private DevExpress.XtraGrid.GridControl dataGridView1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colItem;
        private DevExpress.XtraGrid.Columns.GridColumn colInfo;
        private DevExpress.XtraGrid.Columns.GridColumn colMemo;
        private DevExpress.XtraEditors.GroupControl groupBox1;
        /// <summary>
        /// The current handover figures. GetInfo replaces this object on each OK, Load fills it in
        /// edit mode, and Save, Print and Export read it.
        /// </summary>
        private eldaVex.Data.Model.SettlementInfo spInfo;
        /// <summary>
        /// Backing table for the grid. Its three string columns are named Item, Info and Memo to
        /// match the FieldName of colItem, colInfo and colMemo; SetInfoToUI clears and refills it.
        /// </summary>
        private System.Data.DataTable m_dtbDetail;

        public dlgSettlement()
        {
            // Builds the controls and wires the Load and button Click handlers; nothing else runs
            // here.
            InitializeComponent();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose( bool disposing )
        {
            // Container components are released only on an explicit dispose, not from the
            // finalizer path.
            if( disposing && (components != null) )
                components.Dispose();
            base.Dispose( disposing );
        }
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            this.tbWorkNo = new DevExpress.XtraEditors.TextEdit();
            this.label14 = new DevExpress.XtraEditors.LabelControl();
            this.cmdSave = new DevExpress.XtraEditors.SimpleButton();
            this.cmdCancel = new DevExpress.XtraEditors.SimpleButton();
            this.ctrlMemo = new DevExpress.XtraEditors.MemoEdit();
            this.dtOutDutyDate = new DevExpress.XtraEditors.DateEdit();
            this.dtInDutyDate = new DevExpress.XtraEditors.DateEdit();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.label10 = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.label6 = new DevExpress.XtraEditors.LabelControl();
            this.cmdOK = new DevExpress.XtraEditors.SimpleButton();
            this.cmdExport = new DevExpress.XtraEditors.SimpleButton();
            this.cmdPrint = new DevExpress.XtraEditors.SimpleButton();
            this.lbWarehouseName = new DevExpress.XtraEditors.LabelControl();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.dataGridView1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colItem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInfo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMemo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupBox1 = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.tbWorkNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrlMemo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtOutDutyDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtOutDutyDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInDutyDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInDutyDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbWorkNo
            // 
            this.tbWorkNo.EnterMoveNextControl = true;
            this.tbWorkNo.Location = new System.Drawing.Point(297, 28);
            this.tbWorkNo.Name = "tbWorkNo";
            this.tbWorkNo.Properties.Appearance.Options.UseTextOptions = true;
            this.tbWorkNo.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tbWorkNo.Properties.PasswordChar = '*';
            this.tbWorkNo.Size = new System.Drawing.Size(140, 21);
            toolTipItem1.Text = "最多不超过500字符";
            superToolTip1.Items.Add(toolTipItem1);
            this.tbWorkNo.SuperTip = superToolTip1;
            this.tbWorkNo.TabIndex = 3;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(231, 31);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(60, 14);
            this.label14.TabIndex = 2;
            this.label14.Text = "操作员：";
            // 
            // cmdSave
            // 
            this.cmdSave.Location = new System.Drawing.Point(116, 466);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(60, 23);
            toolTipItem5.Text = "保存(Alt+S)";
            superToolTip5.Items.Add(toolTipItem5);
            this.cmdSave.SuperTip = superToolTip5;
            this.cmdSave.TabIndex = 12;
            this.cmdSave.Text = "保存(&S)";
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(419, 466);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(60, 23);
            toolTipItem3.Text = "取消操作(Escape)";
            superToolTip3.Items.Add(toolTipItem3);
            this.cmdCancel.SuperTip = superToolTip3;
            this.cmdCancel.TabIndex = 14;
            this.cmdCancel.Text = "取消(&Escape)";
            // 
            // ctrlMemo
            // 
            this.ctrlMemo.EnterMoveNextControl = true;
            this.ctrlMemo.Location = new System.Drawing.Point(76, 81);
            this.ctrlMemo.Name = "ctrlMemo";
            this.ctrlMemo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.ctrlMemo.Properties.Appearance.Options.UseBackColor = true;
            this.ctrlMemo.Properties.MaxLength = 500;
            this.ctrlMemo.Size = new System.Drawing.Size(361, 48);
            toolTipItem4.Text = "最多不超过500字符";
            superToolTip4.Items.Add(toolTipItem4);
            this.ctrlMemo.SuperTip = superToolTip4;
            this.ctrlMemo.TabIndex = 8;
            // 
            // dtOutDutyDate
            // 
            this.dtOutDutyDate.EditValue = null;
            this.dtOutDutyDate.EnterMoveNextControl = true;
            this.dtOutDutyDate.Location = new System.Drawing.Point(297, 54);
            this.dtOutDutyDate.Name = "dtOutDutyDate";
            this.dtOutDutyDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtOutDutyDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtOutDutyDate.Size = new System.Drawing.Size(140, 21);
            toolTipItem8.Text = "交班结束时间";
            superToolTip8.Items.Add(toolTipItem8);
            this.dtOutDutyDate.SuperTip = superToolTip8;
            this.dtOutDutyDate.TabIndex = 7;
            // 
            // dtInDutyDate
            // 
            this.dtInDutyDate.EditValue = null;
            this.dtInDutyDate.EnterMoveNextControl = true;
            this.dtInDutyDate.Location = new System.Drawing.Point(76, 54);
            this.dtInDutyDate.Name = "dtInDutyDate";
            this.dtInDutyDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtInDutyDate.Properties.NullText = "(无)";
            this.dtInDutyDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtInDutyDate.Size = new System.Drawing.Size(140, 21);
            toolTipItem9.Text = "交班开始时间";
            superToolTip9.Items.Add(toolTipItem9);
            this.dtInDutyDate.SuperTip = superToolTip9;
            this.dtInDutyDate.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(5, 75);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 14);
            this.label3.TabIndex = 12;
            this.label3.Text = "备注：";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(231, 57);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(60, 14);
            this.label10.TabIndex = 6;
            this.label10.Text = "结束时间：";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(5, 57);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 14);
            this.label2.TabIndex = 4;
            this.label2.Text = "开始时间：";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(9, 31);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(56, 14);
            this.label6.TabIndex = 0;
            this.label6.Text = "交班机构：";
            // 
            // cmdOK
            // 
            this.cmdOK.Location = new System.Drawing.Point(15, 466);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(60, 23);
            toolTipItem2.Text = "确认(Alt+O)";
            superToolTip2.Items.Add(toolTipItem2);
            this.cmdOK.SuperTip = superToolTip2;
            this.cmdOK.TabIndex = 9;
            this.cmdOK.Text = "确认(&O)";
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdExport
            // 
            this.cmdExport.Location = new System.Drawing.Point(318, 466);
            this.cmdExport.Name = "cmdExport";
            this.cmdExport.Size = new System.Drawing.Size(60, 23);
            toolTipItem7.Text = "导出(&E)";
            superToolTip7.Items.Add(toolTipItem7);
            this.cmdExport.SuperTip = superToolTip7;
            this.cmdExport.TabIndex = 13;
            this.cmdExport.Text = "导出(&E)";
            this.cmdExport.Click += new System.EventHandler(this.cmdExport_Click);
            // 
            // cmdPrint
            // 
            this.cmdPrint.Location = new System.Drawing.Point(217, 466);
            this.cmdPrint.Name = "cmdPrint";
            this.cmdPrint.Size = new System.Drawing.Size(60, 23);
            toolTipItem6.Text = "打印(&P)";
            superToolTip6.Items.Add(toolTipItem6);
            this.cmdPrint.SuperTip = superToolTip6;
            this.cmdPrint.TabIndex = 10;
            this.cmdPrint.Text = "打印(&P)";
            this.cmdPrint.Click += new System.EventHandler(this.cmdPrint_Click);
            // 
            // lbWarehouseName
            // 
            this.lbWarehouseName.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lbWarehouseName.Appearance.Options.UseForeColor = true;
            this.lbWarehouseName.Location = new System.Drawing.Point(76, 31);
            this.lbWarehouseName.Name = "lbWarehouseName";
            this.lbWarehouseName.Size = new System.Drawing.Size(32, 14);
            this.lbWarehouseName.TabIndex = 1;
            this.lbWarehouseName.Text = "机构名称";
            // 
            // label1
            // 
            this.label1.Appearance.Image = eldaVex.Properties.Resources.Help;
            this.label1.Appearance.Options.UseImage = true;
            this.label1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label1.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.label1.Location = new System.Drawing.Point(442, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(22, 22);
            toolTipItem10.Text = "帮助";
            superToolTip10.Items.Add(toolTipItem10);
            this.label1.SuperTip = superToolTip10;
            this.label1.TabIndex = 25;
            // 
            // dataGridView1
            // 
            this.dataGridView1.Location = new System.Drawing.Point(12, 156);
            this.dataGridView1.MainView = this.gridView1;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(466, 300);
            this.dataGridView1.TabIndex = 26;
            this.dataGridView1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colItem,
            this.colInfo,
            this.colMemo});
            this.gridView1.GridControl = this.dataGridView1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.AllowCellMerge = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colItem
            // 
            this.colItem.AppearanceCell.Options.UseTextOptions = true;
            this.colItem.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colItem.AppearanceHeader.Options.UseTextOptions = true;
            this.colItem.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colItem.Caption = "项目";
            this.colItem.FieldName = "Item";
            this.colItem.Name = "colItem";
            this.colItem.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colItem.OptionsColumn.FixedWidth = true;
            this.colItem.Visible = true;
            this.colItem.VisibleIndex = 0;
            this.colItem.Width = 100;
            // 
            // colInfo
            // 
            this.colInfo.AppearanceCell.Options.UseTextOptions = true;
            this.colInfo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colInfo.AppearanceHeader.Options.UseTextOptions = true;
            this.colInfo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colInfo.Caption = "内容";
            this.colInfo.FieldName = "Info";
            this.colInfo.Name = "colInfo";
            this.colInfo.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colInfo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colInfo.OptionsColumn.FixedWidth = true;
            this.colInfo.Visible = true;
            this.colInfo.VisibleIndex = 1;
            this.colInfo.Width = 100;
            // 
            // colMemo
            // 
            this.colMemo.AppearanceCell.Options.UseTextOptions = true;
            this.colMemo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colMemo.AppearanceHeader.Options.UseTextOptions = true;
            this.colMemo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colMemo.Caption = "备注";
            this.colMemo.FieldName = "Memo";
            this.colMemo.Name = "colMemo";
            this.colMemo.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colMemo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colMemo.Visible = true;
            this.colMemo.VisibleIndex = 2;
            this.colMemo.Width = 245;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.ctrlMemo);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.lbWarehouseName);
            this.groupBox1.Controls.Add(this.dtOutDutyDate);
            this.groupBox1.Controls.Add(this.tbWorkNo);
            this.groupBox1.Controls.Add(this.dtInDutyDate);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(466, 138);
            this.groupBox1.TabIndex = 27;
            this.groupBox1.Text = "收银人员交班记录";
            // 
            // dlgWorkDuty
            // 
            this.AcceptButton = this.cmdOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(490, 497);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdPrint);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.cmdExport);
            this.Controls.Add(this.cmdSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgWorkDuty";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "收银交班登记";
            this.Load += new System.EventHandler(this.dlgSettlement_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tbWorkNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrlMemo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtOutDutyDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtOutDutyDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInDutyDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInDutyDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
    #endregion

        //功能描述：显示一个“班次交接记录”窗体
        static public void Show(int nID)
        {
            // Each call creates a new form, so nothing carries over between handovers except
            // SysCfg values.
            dlgSettlement frmTmp = new dlgSettlement();

            // An ID of zero or less leaves the dialog in new mode, where figures come from a fresh
            // query rather than a saved record.
            if( nID > 0 )
                frmTmp.EditID = nID;

            // Modal: the caller blocks until the dialog closes.
            frmTmp.ShowDialog();
        }
        #region "Event"
        //功能描述：窗体载入
        private void dlgSettlement_Load(object sender, System.EventArgs e)
        {
            // Column auto width is set after InitGrid so that it takes effect after the helper's
            // own grid setup.
            ZalneNex.Dev.DevFunc.InitGrid(this.gridView1, new DevExpress.XtraGrid.Columns.GridColumn[0]);
            this.gridView1.OptionsView.ColumnAutoWidth = true;

            // The start time defaults to SysCfg.LastOffDutyTime, which cmdSave_Click sets to the
            // saved off time, so one shift's end becomes the next shift's start.
            ZalneNex.Dev.DevDateEdit.InitDateTime(dtInDutyDate, SysCfg.LastOffDutyTime);
            ZalneNex.Dev.DevDateEdit.InitDateTime(dtOutDutyDate);
            // New mode shows the logged-in user's name here; edit mode overwrites it with the
            // saved Operator.
            this.lbWarehouseName.Text = eldaVex.Data.DataUser.CurrentUser.Name;

            // The table is created before either branch below so that SetInfoToUI always has rows
            // to clear and fill.
            m_dtbDetail = new DataTable();
            m_dtbDetail.Columns.Add(new DataColumn("Item", typeof(string)));
            m_dtbDetail.Columns.Add(new DataColumn("Info", typeof(string)));
            m_dtbDetail.Columns.Add(new DataColumn("Memo", typeof(string)));
            // Binding happens once here; later refills of m_dtbDetail show up in the grid without
            // rebinding.
            this.dataGridView1.DataSource = m_dtbDetail;

            // Edit mode: figures come from the stored record and are not recomputed from sales
            // data.
            if (m_bIsEdit)
            {
                spInfo = (eldaVex.Data.Model.SettlementInfo)eldaVex.Data.DataCRUD.GetSettlementInfo(m_nEditID);
                this.lbWarehouseName.Text = spInfo.Operator;
                this.dtInDutyDate.EditValue = spInfo.OnTime;
                this.dtOutDutyDate.EditValue = spInfo.OffTime;
                this.ctrlMemo.Text = spInfo.Memo;
                // The caption becomes the saved warehouse name followed by the FlowNo value in
                // parentheses.
                this.groupBox1.Text = string.Format("{0} （机构编码：{1}）", spInfo.WarehouseName, spInfo.FlowNo);
                SetInfoToUI();
                // OK and Save are disabled so a saved handover cannot be recomputed or stored
                // again; Print and Export stay available.
                this.cmdSave.Enabled = false;
                this.cmdOK.Enabled = false;
            }
            // Registers context help for the form and for the help icon in label1.
            InitHelp();
        }

        private void gridView1_RowCellCustomDraw(object sender, RowCellCustomDrawEventArgs e)
        {
            DataRow dr = this.gridView1.GetDataRow(e.RowHandle);
            if (dr != null)
            {
                string itemCol = dr["Item"] as string;
                if (itemCol == "收银员")
                {
                    e.Appearance.BackColor = Color.FromArgb(224, 224, 224);
                }
            }
        }

        /// <summary>
        /// Ties the form and the label1 icon to the same help topic; AddClick makes the icon open
        /// it on click.
        /// </summary>
        private void InitHelp()
        {
            ZalneNex.Utility.HelpManager.Instance.Add(this, ZalneNex.Utility.HelpType.交班结算);
            ZalneNex.Utility.HelpManager.Instance.AddClick(this.label1, ZalneNex.Utility.HelpType.交班结算);
        }

        //取得需要输出的数据
        protected void GetInfo()
        {
            string strOperatorFilter;
            System.DateTime dtOnTime;
            System.DateTime dtOffTime;
            string strSql;
            DataTable dt;
            int i;

            // A new object replaces any earlier result, so running OK again discards prior figures
            // and any ID they carried.
            spInfo = new eldaVex.Data.Model.SettlementInfo();
            strOperatorFilter = "";
            // When settlement is limited to the seller, the filter below and the @or parameter
            // added later must both be present, or the query would reference an undeclared
            // parameter.
            if (SysCfg.m_bSettleOnlySeller)
            {
                strOperatorFilter = " and BalUserID=@or";
            }
            // These direct casts rely on cmdOK_Click having already checked that both editors hold
            // DateTime values.
            dtOnTime = (System.DateTime)(dtInDutyDate.EditValue);
            dtOffTime = (System.DateTime)(dtOutDutyDate.EditValue);
            spInfo.WarehouseID = SysCfg.m_nLoginLocationID;
            spInfo.WarehouseName = SysCfg.m_strLoginLocationName;
            // OperateDate records when the figures were computed, not the shift times.
            spInfo.OperateDate = System.DateTime.Now;
            spInfo.Operator = eldaVex.Data.DataUser.CurrentUser.Name;
            spInfo.OnTime = dtOnTime;
            spInfo.OffTime = dtOffTime;
            spInfo.Memo = (this.ctrlMemo.Text).Trim();

            // The parameter list is shared state inside DbFunc. It is reset here, filled by the
            // calls below, and read by SqlParameterArray when the query runs.
            ZalneNex.Db.DbFunc.SqlParameterInit();
            ZalneNex.Db.DbFunc.SqlParameterAdd("@wid", spInfo.WarehouseID);
            ZalneNex.Db.DbFunc.SqlParameterAdd("@wname", spInfo.WarehouseName);
            ZalneNex.Db.DbFunc.SqlParameterAdd("@ot", dtOnTime);
            ZalneNex.Db.DbFunc.SqlParameterAdd("@et", dtOffTime);
            if (SysCfg.m_bSettleOnlySeller)
            {
                ZalneNex.Db.DbFunc.SqlParameterAdd("@or", eldaVex.Data.DataUser.CurrentUser.Name);
            }

            // One SELECT made only of scalar subqueries, so it returns exactly one row whose
            // columns appear in the order listed. Every time window is half-open, from @ot
            // inclusive to @et exclusive, so a bill stamped exactly at the end time falls into the
            // next shift. Recharge and stored-value subqueries filter on CreateDate, while sale
            // and return subqueries filter on BalDate. Most figures are cast to decimal; the two
            // bill counts are left as int.
            strSql = string.Format(@"Select 
                    -- 充值笔数
                    (Select Cast(Count(*) as decimal(18,4)) From Sales (NoLock) Where BillType in (3009,3010) And WarehouseID=@wid 
                        and (CreateDate>=@ot and CreateDate<@et)#OperatorFilter#) as InGoodsCount,
                    -- 充值金额
                    (Select Cast(isnull(Sum(ReceivableMoney),0) as decimal(18,4)) From Sales (NoLock) Where BillType in (3009,3010) And WarehouseID=@wid 
                        and (CreateDate>=@ot and CreateDate<@et)#OperatorFilter#) as InGoodsMoney,
                    -- 储值消费笔数
                    (Select Cast(Count(*) as decimal(18,4)) From Sales (NoLock) Where BillType in (3011,3016) And WarehouseID=@wid 
                        and (CreateDate>=@ot and CreateDate<@et) and DataFrom<>4021#OperatorFilter#) as OutGoodsCount,
                    -- 储值消费金额
                    (Select Cast(isnull(Sum(ReceivableMoney),0) as decimal(18,4)) From Sales (NoLock) Where BillType in (3011,3016) And WarehouseID=@wid 
                        and (CreateDate>=@ot and CreateDate<@et) and DataFrom<>4021#OperatorFilter#) as OutGoodsMoney,
                    -- 销售商品数量
                    (Select Cast(isnull(Sum(Amount),0) as decimal(18,4)) From v_MoneyDetailList (NoLock) Where BillType=4004 And WarehouseID=@wid 
                        and (BalDate>=@ot and BalDate<@et) and DataFrom<>4021#OperatorFilter#) as SaleGoodsCount,
                    -- 销售零售金额
                    (Select Cast(isnull(Sum(SaleMoney),0) as decimal(18,4)) From Sales (NoLock) Where BillType=4004 And WarehouseID=@wid 
                        and (BalDate>=@ot and BalDate<@et) and DataFrom<>4021#OperatorFilter#) as SaleRetailMoney,
                    -- 销售折扣
                    (Select Cast(isnull(Sum(-SalePref),0) as decimal(18,4)) From v_MoneyDetailList (NoLock) Where Details=1 and BillType=4004 And WarehouseID=@wid 
                        and (BalDate>=@ot and BalDate<@et) and DataFrom<>4021#OperatorFilter#) as SaleDiscountMoney,
                    -- 销售所有优惠额（含整单折）
                    (Select Cast(isnull(Sum(-SalePref+(Case DiscountType When 4158 Then 0 Else DealDiscountMoney End)),0) as decimal(18,4)) From v_MoneyDetailList (NoLock) Where Details=1 and BillType=4004 And WarehouseID=@wid 
                        and (BalDate>=@ot and BalDate<@et) and DataFrom<>4021#OperatorFilter#) as SalePreferential,
                    -- 销售应收
                    (Select Cast(isnull(Sum(ReceivableMoney),0) as decimal(18,4)) From Sales (NoLock) Where BillType=4004 And WarehouseID=@wid 
                        and (BalDate>=@ot and BalDate<@et) and DataFrom<>4021#OperatorFilter#) as SaleReceivableMoney,
                    -- 销售现金
                    (Select Cast(isnull(Sum(OngoingMoney),0) as decimal(18,4)) From v_MoneyDetailList (NoLock) Where BillType=4004 and PayType=4162 And WarehouseID=@wid 
                        and (BalDate>=@ot and BalDate<@et) and DataFrom<>4021#OperatorFilter#) as SaleCash,
                    -- 销售储值卡
                    (Select Cast(isnull(Sum(OngoingMoney),0) as decimal(18,4)) From v_MoneyDetailList (NoLock) Where BillType=4004 and PayType in (4165,4166) And WarehouseID=@wid 
                        and (BalDate>=@ot and BalDate<@et) and DataFrom<>4021#OperatorFilter#) as SaleCard,
                    -- 销售银行
                    (Select Cast(isnull(Sum(OngoingMoney),0) as decimal(18,4)) From v_MoneyDetailList (NoLock) Where BillType=4004 
                        and PayType not in (4002,4003,4025,4026,4029,4066,4162,4165,4166,4033,4132,4173,4175,4177,4104) And WarehouseID=@wid 
                        and (BalDate>=@ot and BalDate<@et) and DataFrom<>4021#OperatorFilter#) as SaleBank,
                    -- 销售抵用券
                    (Select Cast(isnull(Sum(OngoingMoney),0) as decimal(18,4)) From v_MoneyDetailList (NoLock) Where BillType=4004 and PayType=4066 And WarehouseID=@wid 
                        and (BalDate>=@ot and BalDate<@et) and DataFrom<>4021#OperatorFilter#) as SaleVoucher,
                    -- 销售签单
                    (Select Cast(isnull(Sum(OngoingMoney),0) as decimal(18,4)) From v_MoneyDetailList (NoLock) Where BillType=4004 and PayType=4177 And WarehouseID=@wid 
                        and (BalDate>=@ot and BalDate<@et) and DataFrom<>4021#OperatorFilter#) as SaleSigning,
                    -- 销售单数
                    (Select Count(*) From Sales (NoLock) Where BillType=4004 And WarehouseID=@wid 
                        and (BalDate>=@ot and BalDate<@et) and DataFrom<>4021#OperatorFilter#) as SaleBillCount,
                    -- 销售积分
                    (Select Cast(isnull(Sum(Points),0) as decimal(18,4)) From v_MoneyDetailList (NoLock) Where Details=1 and BillType=4004 And WarehouseID=@wid 
                        and (BalDate>=@ot and BalDate<@et) and DataFrom<>4021#OperatorFilter#) as SalePoints,
                    -- 销售充值
                    (Select Cast(isnull(Sum(OngoingMoney),0) as decimal(18,4)) From v_MoneyDetailList (NoLock) Where BillType=4004 and DataFrom=4025 And WarehouseID=@wid 
                        and (BalDate>=@ot and BalDate<@et)#OperatorFilter#) as SaleRechargeMoney,
                    -- 销售储值余额
                    (Select Cast(isnull(Sum(ExpendGiftBalance+ExpendBalance),0) as decimal(18,4)) From SalesMember (NoLock) Where BillType=4004 And WarehouseID=@wid 
                        and (BalDate>=@ot and BalDate<@et)#OperatorFilter#) as SaleRechargeBalance,
                    -- 退货商品数量
                    (Select Cast(isnull(Sum(Amount),0) as decimal(18,4)) From v_MoneyDetailList (NoLock) Where BillType=4011 And WarehouseID=@wid 
                        and (BalDate>=@ot and BalDate<@et) and DataFrom<>4021#OperatorFilter#) as ReturnGoodsCount,
                    -- 退货应收
                    (Select Cast(isnull(Sum(ReceivableMoney),0) as decimal(18,4)) From Sales (NoLock) Where BillType=4011 And WarehouseID=@wid 
                        and (BalDate>=@ot and BalDate<@et) and DataFrom<>4021#OperatorFilter#) as ReturnReceivableMoney,
                    -- 退货单数
                    (Select Count(*) From Sales (NoLock) Where BillType=4011 And WarehouseID=@wid 
                        and (BalDate>=@ot and BalDate<@et) and DataFrom<>4021#OperatorFilter#) as ReturnBillCount,
                    -- 退货积分
                    (Select Cast(isnull(Sum(Points),0) as decimal(18,4)) From v_MoneyDetailList (NoLock) Where Details=1 and BillType=4011 And WarehouseID=@wid 
                        and (BalDate>=@ot and BalDate<@et) and DataFrom<>4021#OperatorFilter#) as ReturnPoints,
                    -- 退货现金
                    (Select Cast(isnull(Sum(-CashMoney),0) as decimal(18,4)) From v_MoneyDetailList (NoLock) Where BillType=4011 and PayType=4162 And WarehouseID=@wid 
                        and (BalDate>=@ot and BalDate<@et) and DataFrom<>4021#OperatorFilter#) as ReturnGoodsMoney,
                    -- 退货储值卡
                    (Select Cast(isnull(Sum(-OngoingMoney),0) as decimal(18,4)) From v_MoneyDetailList (NoLock) Where BillType=4011 and PayType in (4165,4166) And WarehouseID=@wid 
                        and (BalDate>=@ot and BalDate<@et) and DataFrom<>4021#OperatorFilter#) as ReturnGoodsCard
                    ", new object[0]);
            // Fills each subquery's placeholder with either the seller filter or an empty string.
            strSql = strSql.Replace("#OperatorFilter#", strOperatorFilter);
            dt = eldaVex.Data.DataMgrSql.Instance.ExecuteForTable(strSql, ZalneNex.Db.DbFunc.SqlParameterArray());
            // Values are read by position, so the assignments below must follow the subquery order
            // exactly; adding or moving a column shifts every later field.
            if (dt.Rows.Count > 0)
            {
                i = 0;
                // IsNull turns DBNull into 0m. The unboxing cast needs the column to be exactly
                // decimal, which is why the SQL casts these figures.
                spInfo.InGoodsCount = (decimal)ZalneNex.PublicFunc.IsNull(dt.Rows[0][i++], 0m);
                spInfo.InGoodsMoney = (decimal)ZalneNex.PublicFunc.IsNull(dt.Rows[0][i++], 0m);
                spInfo.OutGoodsCount = (decimal)ZalneNex.PublicFunc.IsNull(dt.Rows[0][i++], 0m);
                spInfo.OutGoodsMoney = (decimal)ZalneNex.PublicFunc.IsNull(dt.Rows[0][i++], 0m);
                spInfo.SaleGoodsCount = (decimal)ZalneNex.PublicFunc.IsNull(dt.Rows[0][i++], 0m);
                spInfo.SaleRetailMoney = (decimal)ZalneNex.PublicFunc.IsNull(dt.Rows[0][i++], 0m);
                spInfo.SaleDiscountMoney = (decimal)ZalneNex.PublicFunc.IsNull(dt.Rows[0][i++], 0m);
                spInfo.SalePreferential = (decimal)ZalneNex.PublicFunc.IsNull(dt.Rows[0][i++], 0m);
                spInfo.SaleReceivableMoney = (decimal)ZalneNex.PublicFunc.IsNull(dt.Rows[0][i++], 0m);
                spInfo.SaleCash = (decimal)ZalneNex.PublicFunc.IsNull(dt.Rows[0][i++], 0m);
                spInfo.SaleCard = (decimal)ZalneNex.PublicFunc.IsNull(dt.Rows[0][i++], 0m);
                spInfo.SaleBank = (decimal)ZalneNex.PublicFunc.IsNull(dt.Rows[0][i++], 0m);
                spInfo.SaleVoucher = (decimal)ZalneNex.PublicFunc.IsNull(dt.Rows[0][i++], 0m);
                spInfo.SaleSigning = (decimal)ZalneNex.PublicFunc.IsNull(dt.Rows[0][i++], 0m);
                // The bill count comes from an uncast Count(*), which is int, so it is unboxed as
                // int with an int default.
                spInfo.SaleBillCount = (int)ZalneNex.PublicFunc.IsNull(dt.Rows[0][i++], 0);
                spInfo.SalePoints = (decimal)ZalneNex.PublicFunc.IsNull(dt.Rows[0][i++], 0m);
                spInfo.SaleRechargeMoney = (decimal)ZalneNex.PublicFunc.IsNull(dt.Rows[0][i++], 0m);
                spInfo.SaleRechargeBalance = (decimal)ZalneNex.PublicFunc.IsNull(dt.Rows[0][i++], 0m);
                spInfo.ReturnGoodsCount = (decimal)ZalneNex.PublicFunc.IsNull(dt.Rows[0][i++], 0m);
                spInfo.ReturnReceivableMoney = (decimal)ZalneNex.PublicFunc.IsNull(dt.Rows[0][i++], 0m);
                spInfo.ReturnBillCount = (int)ZalneNex.PublicFunc.IsNull(dt.Rows[0][i++], 0);
                spInfo.ReturnPoints = (decimal)ZalneNex.PublicFunc.IsNull(dt.Rows[0][i++], 0m);
                spInfo.ReturnGoodsMoney = (decimal)ZalneNex.PublicFunc.IsNull(dt.Rows[0][i++], 0m);
                spInfo.ReturnGoodsCard = (decimal)ZalneNex.PublicFunc.IsNull(dt.Rows[0][i++], 0m);
            }
            // Refreshes the grid right away so the new figures appear before the success message.
            SetInfoToUI();
        }

        //功能描述：显示数据到界面上
        public void SetInfoToUI()
        {
            // Rows are rebuilt from scratch on every call. Because consecutive rows repeat the
            // same Item text, the grid's cell merging shows each group name once.
            m_dtbDetail.Rows.Clear();
            PrintReport("充值", "笔数", spInfo.InGoodsCount, 5);
            PrintReport("充值", "金额", spInfo.InGoodsMoney, 4);
            PrintReport("消费", "笔数", spInfo.OutGoodsCount, 5);
            PrintReport("消费", "金额", spInfo.OutGoodsMoney, 4);
            PrintReport("销售", "商品数量", spInfo.SaleGoodsCount, 5);
            PrintReport("销售", "零售金额", spInfo.SaleRetailMoney, 4);
            PrintReport("销售", "折扣金额", spInfo.SaleDiscountMoney, 4);
            PrintReport("销售", "优惠金额", spInfo.SalePreferential, 4);
            PrintReport("销售", "应收金额", spInfo.SaleReceivableMoney, 4);
            // An int passes into the decimal parameter through implicit conversion; format 0
            // prints it without decimals.
            PrintReport("销售", "单据数", spInfo.SaleBillCount, 0);
            PrintReport("销售", "积分", spInfo.SalePoints, 2);
            PrintReport("销售", "充值金额", spInfo.SaleRechargeMoney, 4);
            PrintReport("销售", "储值消费", spInfo.SaleRechargeBalance, 4);
            PrintReport("退货", "商品数量", spInfo.ReturnGoodsCount, 5);
            PrintReport("退货", "退货金额", spInfo.ReturnReceivableMoney, 4);
            PrintReport("退货", "单据数", spInfo.ReturnBillCount, 0);
            PrintReport("退货", "积分", spInfo.ReturnPoints, 2);
            // Cashier rows combine sales and returns. Bill counts are added, for example 10 sales
            // + 2 returns = 12 bills handled. Goods, points and amounts are netted, for example 30
            // goods sold − 4 returned = 26.
            PrintReport("收银员", "单据数", spInfo.SaleBillCount + spInfo.ReturnBillCount, 0);
            PrintReport("收银员", "商品数量", spInfo.SaleGoodsCount - spInfo.ReturnGoodsCount, 5);
            PrintReport("收银员", "积分", spInfo.SalePoints - spInfo.ReturnPoints, 2);
            PrintReport("收银员", "应收金额", spInfo.SaleReceivableMoney - spInfo.ReturnReceivableMoney, 4);
            PrintReport("收银员", "现金", spInfo.SaleCash - spInfo.ReturnGoodsMoney, 4);
            PrintReport("收银员", "储值卡", spInfo.SaleCard - spInfo.ReturnGoodsCard, 4);
            // Bank, voucher and signing totals come only from sales, with nothing deducted for
            // returns.
            PrintReport("收银员", "银行卡", spInfo.SaleBank, 4);
            PrintReport("收银员", "抵用券", spInfo.SaleVoucher, 4);
            PrintReport("收银员", "签单", spInfo.SaleSigning, 4);
            // Net cash plus recharge money taken at sale. For example, cash 500 − returned cash 30
            // + recharge 100 = 570.
            PrintReport("收银员", "实收合计", spInfo.SaleCash - spInfo.ReturnGoodsMoney + spInfo.SaleRechargeMoney, 4);
        }

        /// <summary>
        /// Appends one grid row. nTag picks the Memo format: 0 → "0", 1 → "0.0", 2 → "0.##" (3.456
        /// → "3.46", 2 → "2"), 3 → "0.000", 4 → "0.00" (12.5 → "12.50"), and 5 → the goods count
        /// pattern from ThisPublic. Any other tag leaves Memo unset.
        /// </summary>
        private void PrintReport(string strName, string strLabel, decimal dValue, int nTag)
        {
            DataRow dr = m_dtbDetail.NewRow();
            dr["Item"] = strName;
            dr["Info"] = strLabel;
            switch (nTag)
            {
                case 0:
                    dr["Memo"] = dValue.ToString("0");
                    break;
                case 1:
                    dr["Memo"] = dValue.ToString("0.0");
                    break;
                case 2:
                    dr["Memo"] = dValue.ToString("0.##");
                    break;
                case 3:
                    dr["Memo"] = dValue.ToString("0.000");
                    break;
                case 4:
                    dr["Memo"] = dValue.ToString("0.00");
                    break;
                case 5:
                    dr["Memo"] = dValue.ToString(eldaVex.Data.ThisPublic.GetGoodsCountPattern());
                    break;
            }
            m_dtbDetail.Rows.Add(dr);
        }

        private void cmdOK_Click(object sender, System.EventArgs e)
        {
            string strDutyPswd;
            // The trimmed entry is MD5-hashed and compared with the stored hash. On a mismatch,
            // the editor shows the error and no figures are computed.
            strDutyPswd = (string)ZalneNex.Utility.MD5Hashing.HashString(this.tbWorkNo.Text.Trim());
            if (strDutyPswd != eldaVex.Data.DataUser.CurrentUser.Pswd)
            {
                DevFunc.TextEditMsgError(tbWorkNo, string.Format("Register.tbAmount"));
                return;
            }
            // A missing date leaves EditValue as something other than DateTime. This check stops
            // before the casts in GetInfo can throw.
            if (!(dtInDutyDate.EditValue is System.DateTime) || !(dtOutDutyDate.EditValue is System.DateTime))
            {
                ZalneNex.Dev.PublicFunc.MsgError("请输入开始时间和结束时间");
                return;
            }
            // Runs the query and refreshes the grid; nothing is saved until Save is pressed.
            GetInfo();
            ZalneNex.Dev.PublicFunc.MsgSuccess("交班数据统计完成");
        }

        //功能描述：保存交班记录
        private void cmdSave_Click(object sender, System.EventArgs e)
        {
            // Saving needs figures from OK or from a loaded record.
            if (spInfo == null)
            {
                ZalneNex.Dev.PublicFunc.MsgError(string.Format("Warehouse.vchTitle"));
                return;
            }
            // The memo is read again so that edits made after pressing OK are included.
            spInfo.Memo = (this.ctrlMemo.Text).Trim();

            // The save runs inside a transaction: a positive result from SaveSettlement commits
            // it, and anything else rolls it back.
            eldaVex.Data.DataMgrSql.Instance.BeginTrans();
            if (eldaVex.Data.DataCRUD.SaveSettlement(spInfo) > 0)
            {
                // Recorded before the commit so that the next handover's default start time (see
                // Load) picks up where this shift ended.
                SysCfg.LastOffDutyTime = spInfo.OffTime;
                eldaVex.Data.DataMgrSql.Instance.Commit();
                ZalneNex.PublicFunc.PlayOKSound();

                // After a successful save, OK and Save are disabled so the same figures are not
                // stored twice.
                this.cmdSave.Enabled = false;
                this.cmdOK.Enabled = false;
            }
            else
            {
                eldaVex.Data.DataMgrSql.Instance.Rollback();
                ZalneNex.Dev.PublicFunc.MsgError("保存失败");
            }
        }

        //功能描述：交班打印
        private void cmdPrint_Click(object sender, System.EventArgs e)
        {
            // Printing works from the stored record by ID, so figures with no positive ID are
            // rejected.
            if (spInfo == null || spInfo.ID <= 0)
            {
                ZalneNex.Dev.PublicFunc.MsgError("请先保存交班记录");
                return;
            }
            // The ticket printer fetches the record by ID itself; the grid contents are not used.
            eldaVex.POS.Print.PrinterHandler.DoPrintSettlement(spInfo.ID);
        }

        //功能描述：交班记录导出
        private void cmdExport_Click(object sender, System.EventArgs e)
        {
            // Export has the same requirement as Print: a stored record with a positive ID.
            if (spInfo == null || spInfo.ID <= 0)
            {
                ZalneNex.Dev.PublicFunc.MsgError(string.Format("Warehouse.ctlWarehouse"));
                return;
            }
            string name;
            // If dlg_trans_main reports it cannot be used, the export stops with no message.
            if (!dlg_trans_main.Instance.CanUse())
                return;
            // The suggested file name is the operator name plus today's date, for example
            // "<operator>_20240102" when the date is the 2nd of January 2024.
            name = string.Format("{0}_{1}", spInfo.Operator, DateTime.Now.ToString("yyyyMMdd"));

            // The exported text is the same ticket layout built from the stored record, not from
            // the grid rows.
            String text = eldaVex.POS.Print.TicketBuilderSettlement.GetTicketSettlement(spInfo.ID);
            System.Windows.Forms.SaveFileDialog saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            saveFileDialog.FileName = name;
            // Only .rtf is offered, which matches the RTF writer used below.
            saveFileDialog.Filter = "RTF(*.rtf)|*.rtf";

            if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The file is written only when the user confirms the save dialog; cancelling does
                // nothing.
                ZalneNex.Utility.DlFile.WriteRTFFile(text, saveFileDialog.FileName);
            }

        }

        #endregion
    }
}
