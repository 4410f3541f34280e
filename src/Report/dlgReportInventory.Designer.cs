namespace eldaVex.Report
{
    partial class dlgReportInventory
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
            this.components = new System.ComponentModel.Container();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.frmView = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanelView = new DevExpress.XtraBars.Docking.ControlContainer();
            this.printControl1 = new DevExpress.XtraPrinting.Control.PrintControl();
            this.frmView1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel2_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.frmReportDesign1 = new DevExpress.XtraReports.UI.XtraReport();
            this.ti_reportView = new DevExpress.XtraPrinting.PrintingSystem();
            this.cbType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbArray = new DevExpress.XtraEditors.ComboBoxEdit();
            this.date_start1 = new DevExpress.XtraEditors.DateEdit();
            this.date_end2 = new DevExpress.XtraEditors.DateEdit();
            this.btnPrintView = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.txtMain01 = new DevExpress.XtraEditors.TextEdit();
            this.rbtnIsDisable_Type = new DevExpress.XtraEditors.CheckEdit();
            this.rbtnIsOnly_Type = new DevExpress.XtraEditors.CheckEdit();
            this.rbtnIsDisable_Goods = new DevExpress.XtraEditors.CheckEdit();
            this.rbtnIsOnly_Goods = new DevExpress.XtraEditors.CheckEdit();
            this.lbltxtQueryText = new DevExpress.XtraEditors.LabelControl();
            this.txtQueryText = new DevExpress.XtraEditors.TextEdit();
            this.txtQueryMemo = new DevExpress.XtraEditors.TextEdit();
            this.lbltxtQueryMemo = new DevExpress.XtraEditors.LabelControl();
            this.lblDATE = new DevExpress.XtraEditors.LabelControl();
            this.lblArray = new DevExpress.XtraEditors.LabelControl();
            this.lblType = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.frmView.SuspendLayout();
            this.dockPanelView.SuspendLayout();
            this.frmView1.SuspendLayout();
            this.dockPanel2_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frmReportDesign1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ti_reportView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbArray.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_start1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_end2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMain01.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnIsDisable_Type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnIsOnly_Type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnIsDisable_Goods.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnIsOnly_Goods.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQueryText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQueryMemo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.frmView,
            this.frmView1});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "System.Windows.Forms.StatusBar",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip",
            "DevExpress.XtraBars.Docking.AutoHideContainer",
            "DevExpress.XtraBars.RibbonStatusBar"});
            // 
            // frmView
            // 
            this.frmView.Controls.Add(this.dockPanelView);
            this.frmView.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.frmView.ID = new System.Guid("d17fcbf4-08dc-4a0f-a34b-752550d55293");
            this.frmView.Location = new System.Drawing.Point(751, 0);
            this.frmView.OriginalSize = new System.Drawing.Size(200, 200);
            this.frmView.Size = new System.Drawing.Size(200, 200);
            this.frmView.Text = "報表";
            // 
            // dockPanelView
            // 
            this.dockPanelView.Controls.Add(this.printControl1);
            this.dockPanelView.Location = new System.Drawing.Point(7, 34);
            this.dockPanelView.Name = "dockPanelView";
            this.dockPanelView.Size = new System.Drawing.Size(186, 161);
            this.dockPanelView.TabIndex = 0;
            // 
            // printControl1
            // 
            this.printControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.printControl1.BackColor = System.Drawing.Color.Transparent;
            this.printControl1.ForeColor = System.Drawing.Color.Black;
            this.printControl1.TooltipFont = new System.Drawing.Font("微軟正黑體", 8.25F);
            this.printControl1.Location = new System.Drawing.Point(0, 0);
            this.printControl1.IsMetric = false;
            this.printControl1.Name = "printControl1";
            this.printControl1.PrintingSystem = this.ti_reportView;
            this.printControl1.Size = new System.Drawing.Size(186, 161);
            this.printControl1.TabIndex = 0;
            // 
            // frmView1
            // 
            this.frmView1.Controls.Add(this.dockPanel2_Container);
            this.frmView1.Location = new System.Drawing.Point(0, 0);
            this.frmView1.Name = "frmView1";
            this.frmView1.Size = new System.Drawing.Size(855, 34);
            this.frmView1.Text = "查詢";
            // 
            // dockPanel2_Container
            // 
            this.dockPanel2_Container.Controls.Add(this.lblDATE);
            this.dockPanel2_Container.Controls.Add(this.lblArray);
            this.dockPanel2_Container.Controls.Add(this.lblType);
            this.dockPanel2_Container.Controls.Add(this.labelControl3);
            this.dockPanel2_Container.Controls.Add(this.labelControl1);
            this.dockPanel2_Container.Controls.Add(this.txtQueryMemo);
            this.dockPanel2_Container.Controls.Add(this.lbltxtQueryMemo);
            this.dockPanel2_Container.Controls.Add(this.txtQueryText);
            this.dockPanel2_Container.Controls.Add(this.lbltxtQueryText);
            this.dockPanel2_Container.Controls.Add(this.rbtnIsDisable_Goods);
            this.dockPanel2_Container.Controls.Add(this.rbtnIsOnly_Goods);
            this.dockPanel2_Container.Controls.Add(this.rbtnIsDisable_Type);
            this.dockPanel2_Container.Controls.Add(this.rbtnIsOnly_Type);
            this.dockPanel2_Container.Controls.Add(this.txtMain01);
            this.dockPanel2_Container.Controls.Add(this.btnClose);
            this.dockPanel2_Container.Controls.Add(this.btnPrintView);
            this.dockPanel2_Container.Controls.Add(this.cbType);
            this.dockPanel2_Container.Controls.Add(this.cbArray);
            this.dockPanel2_Container.Controls.Add(this.date_end2);
            this.dockPanel2_Container.Controls.Add(this.date_start1);
            this.dockPanel2_Container.Location = new System.Drawing.Point(3, 31);
            this.dockPanel2_Container.Name = "dockPanel2_Container";
            this.dockPanel2_Container.Size = new System.Drawing.Size(849, 0);
            this.dockPanel2_Container.TabIndex = 0;
            // 
            // frmReportDesign1
            // 
            this.frmReportDesign1.Name = "xrReport";
            // 
            // cbType
            // 
            this.cbType.Location = new System.Drawing.Point(82, 34);
            this.cbType.Name = "cbType";
            this.cbType.Size = new System.Drawing.Size(209, 20);
            this.cbType.TabIndex = 0;
            // 
            // cbArray
            // 
            this.cbArray.Location = new System.Drawing.Point(82, 10);
            this.cbArray.Name = "cbArray";
            this.cbArray.Size = new System.Drawing.Size(209, 20);
            this.cbArray.TabIndex = 1;
            // 
            // date_start1
            // 
            this.date_start1.EditValue = null;
            this.date_start1.Location = new System.Drawing.Point(82, 58);
            this.date_start1.Name = "date_start1";
            this.date_start1.Size = new System.Drawing.Size(100, 20);
            this.date_start1.TabIndex = 2;
            // 
            // date_end2
            // 
            this.date_end2.EditValue = null;
            this.date_end2.Location = new System.Drawing.Point(191, 58);
            this.date_end2.Name = "date_end2";
            this.date_end2.Size = new System.Drawing.Size(100, 20);
            this.date_end2.TabIndex = 3;
            // 
            // btnPrintView
            // 
            this.btnPrintView.Location = new System.Drawing.Point(677, 10);
            this.btnPrintView.Name = "btnPrintView";
            this.btnPrintView.Size = new System.Drawing.Size(75, 31);
            this.btnPrintView.TabIndex = 4;
            this.btnPrintView.Text = "列印";
            this.btnPrintView.Click += new System.EventHandler(this.btnPrintView_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(761, 10);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 31);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "離開";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // txtMain01
            // 
            this.txtMain01.EnterMoveNextControl = true;
            this.txtMain01.Location = new System.Drawing.Point(106, 8);
            this.txtMain01.Name = "txtMain01";
            this.txtMain01.Size = new System.Drawing.Size(56, 20);
            this.txtMain01.TabIndex = 6;
            this.txtMain01.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.txtMain01_MouseDoubleClick);
            // 
            // rbtnIsDisable_Type
            // 
            this.rbtnIsDisable_Type.CausesValidation = false;
            this.rbtnIsDisable_Type.Location = new System.Drawing.Point(424, 59);
            this.rbtnIsDisable_Type.Name = "rbtnIsDisable_Type";
            this.rbtnIsDisable_Type.Properties.Caption = "顯示已刪除";
            this.rbtnIsDisable_Type.TabIndex = 7;
            // 
            // rbtnIsOnly_Type
            // 
            this.rbtnIsOnly_Type.CausesValidation = false;
            this.rbtnIsOnly_Type.Location = new System.Drawing.Point(322, 58);
            this.rbtnIsOnly_Type.Name = "rbtnIsOnly_Type";
            this.rbtnIsOnly_Type.Properties.AutoWidth = true;
            this.rbtnIsOnly_Type.Properties.Caption = "唯讀";
            this.rbtnIsOnly_Type.TabIndex = 8;
            // 
            // rbtnIsDisable_Goods
            // 
            this.rbtnIsDisable_Goods.CausesValidation = false;
            this.rbtnIsDisable_Goods.Location = new System.Drawing.Point(424, 34);
            this.rbtnIsDisable_Goods.Name = "rbtnIsDisable_Goods";
            this.rbtnIsDisable_Goods.Properties.Caption = "顯示已刪除";
            this.rbtnIsDisable_Goods.TabIndex = 9;
            // 
            // rbtnIsOnly_Goods
            // 
            this.rbtnIsOnly_Goods.CausesValidation = false;
            this.rbtnIsOnly_Goods.Location = new System.Drawing.Point(322, 34);
            this.rbtnIsOnly_Goods.Name = "rbtnIsOnly_Goods";
            this.rbtnIsOnly_Goods.Properties.AutoWidth = true;
            this.rbtnIsOnly_Goods.Properties.Caption = "唯讀";
            this.rbtnIsOnly_Goods.TabIndex = 10;
            // 
            // lbltxtQueryText
            // 
            this.lbltxtQueryText.Location = new System.Drawing.Point(10, 85);
            this.lbltxtQueryText.Name = "lbltxtQueryText";
            this.lbltxtQueryText.TabIndex = 11;
            this.lbltxtQueryText.Text = "查詢關鍵字：";
            // 
            // txtQueryText
            // 
            this.txtQueryText.Location = new System.Drawing.Point(82, 82);
            this.txtQueryText.Name = "txtQueryText";
            this.txtQueryText.Size = new System.Drawing.Size(209, 20);
            this.txtQueryText.TabIndex = 12;
            // 
            // txtQueryMemo
            // 
            this.txtQueryMemo.Location = new System.Drawing.Point(82, 106);
            this.txtQueryMemo.Name = "txtQueryMemo";
            this.txtQueryMemo.Size = new System.Drawing.Size(209, 20);
            this.txtQueryMemo.TabIndex = 13;
            // 
            // lbltxtQueryMemo
            // 
            this.lbltxtQueryMemo.Location = new System.Drawing.Point(10, 109);
            this.lbltxtQueryMemo.Name = "lbltxtQueryMemo";
            this.lbltxtQueryMemo.TabIndex = 14;
            this.lbltxtQueryMemo.Text = "單頭備註：";
            // 
            // lblDATE
            // 
            this.lblDATE.Location = new System.Drawing.Point(10, 60);
            this.lblDATE.Name = "lblDATE";
            this.lblDATE.TabIndex = 15;
            this.lblDATE.Text = "查詢日期：";
            // 
            // lblArray
            // 
            this.lblArray.Location = new System.Drawing.Point(10, 36);
            this.lblArray.Name = "lblArray";
            this.lblArray.TabIndex = 16;
            this.lblArray.Text = "商品分類：";
            // 
            // lblType
            // 
            this.lblType.Location = new System.Drawing.Point(10, 12);
            this.lblType.Name = "lblType";
            this.lblType.TabIndex = 17;
            this.lblType.Text = "商品費別：";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(181, 60);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.TabIndex = 18;
            this.labelControl3.Text = "~";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(10, 132);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.TabIndex = 19;
            this.labelControl1.Text = "客戶關鍵字：";
            // 
            // dlgReportInventory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(855, 565);
            this.Controls.Add(this.frmView);
            this.Controls.Add(this.frmView1);
            this.Name = "dlgReportInventory";
            this.Text = "dlgInventory";
            this.Load += new System.EventHandler(this.dlgReportInventory_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.frmView.ResumeLayout(false);
            this.dockPanelView.ResumeLayout(false);
            this.frmView1.ResumeLayout(false);
            this.dockPanel2_Container.ResumeLayout(false);
            this.dockPanel2_Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frmReportDesign1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ti_reportView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbArray.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_start1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_end2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMain01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnIsDisable_Type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnIsOnly_Type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnIsDisable_Goods.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnIsOnly_Goods.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQueryText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQueryMemo.Properties)).EndInit();
            this.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel frmView;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanelView;
        private DevExpress.XtraPrinting.Control.PrintControl printControl1;
        private DevExpress.XtraBars.Docking.DockPanel frmView1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel2_Container;
        private DevExpress.XtraReports.UI.XtraReport frmReportDesign1;
        private DevExpress.XtraPrinting.PrintingSystem ti_reportView;
        private DevExpress.XtraEditors.CheckEdit rbtnIsDisable_Goods;
        private DevExpress.XtraEditors.CheckEdit rbtnIsOnly_Goods;
        private DevExpress.XtraEditors.CheckEdit rbtnIsDisable_Type;
        private DevExpress.XtraEditors.CheckEdit rbtnIsOnly_Type;
        private DevExpress.XtraEditors.TextEdit txtMain01;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.SimpleButton btnPrintView;
        private DevExpress.XtraEditors.ComboBoxEdit cbType;
        private DevExpress.XtraEditors.ComboBoxEdit cbArray;
        private DevExpress.XtraEditors.TextEdit txtQueryMemo;
        private DevExpress.XtraEditors.LabelControl lbltxtQueryMemo;
        private DevExpress.XtraEditors.TextEdit txtQueryText;
        private DevExpress.XtraEditors.LabelControl lbltxtQueryText;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblType;
        private DevExpress.XtraEditors.LabelControl lblArray;
        private DevExpress.XtraEditors.LabelControl lblDATE;
        private DevExpress.XtraEditors.DateEdit date_end2;
        private DevExpress.XtraEditors.DateEdit date_start1;

    }
}
