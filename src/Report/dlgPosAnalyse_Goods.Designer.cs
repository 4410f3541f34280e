namespace eldaVex.Report
{
    partial class dlgPosAnalyse_Goods
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.xTuFfbAMve = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.LKnFaGiECG = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.t9jF8rrxLJ = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.aSZy6rSwwm = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.MBYykBPIvr = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.tiXF4s4jib = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.tZ8FlDfiV0 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.qDByA3XBI7 = new DevExpress.XtraEditors.CheckEdit();
            this.LGEyvGpbbD = new DevExpress.XtraEditors.CheckEdit();
            this.L2QydPwarr = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.S92FiAsjRB = new DevExpress.XtraEditors.SimpleButton();
            this.tcKFymgNsW = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.FOyFxHa18D = new System.Windows.Forms.ToolStripMenuItem();
            this.cenF37tRyk = new System.Windows.Forms.ToolStripMenuItem();
            this.XKLyCBZriZ = new System.Windows.Forms.ToolStripMenuItem();
            this.siCFzZFKw6 = new System.Windows.Forms.ToolStripMenuItem();
            this.w4eFRMbKdH = new DevExpress.XtraGrid.GridControl();
            this.xXqFnCNey4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.i9cFN1ZYsp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Ea6yOKKHgb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.i0ZysYV5tZ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.wpoyhuLwJ3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.VkgF2VG4bC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.vj8yPV6vt4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ULqFmBJVuo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl1.SuspendLayout();
            this.tcKFymgNsW.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(984, 118);
            this.groupControl1.Text = "查询";
            this.labelControl1.Location = new System.Drawing.Point(8, 33);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "期间";
            this.xTuFfbAMve.Location = new System.Drawing.Point(44, 30);
            this.xTuFfbAMve.Name = "xTuFfbAMve";
            this.xTuFfbAMve.Size = new System.Drawing.Size(110, 20);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.xTuFfbAMve);
            this.labelControl2.Location = new System.Drawing.Point(164, 33);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "从";
            this.LKnFaGiECG.Location = new System.Drawing.Point(200, 30);
            this.LKnFaGiECG.Name = "LKnFaGiECG";
            this.LKnFaGiECG.Size = new System.Drawing.Size(110, 20);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.LKnFaGiECG);
            this.labelControl3.Location = new System.Drawing.Point(320, 33);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "到";
            this.t9jF8rrxLJ.Location = new System.Drawing.Point(356, 30);
            this.t9jF8rrxLJ.Name = "t9jF8rrxLJ";
            this.t9jF8rrxLJ.Size = new System.Drawing.Size(110, 20);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.t9jF8rrxLJ);
            this.labelControl4.Location = new System.Drawing.Point(8, 61);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "款式";
            this.aSZy6rSwwm.Location = new System.Drawing.Point(44, 58);
            this.aSZy6rSwwm.Name = "aSZy6rSwwm";
            this.aSZy6rSwwm.Size = new System.Drawing.Size(110, 20);
            this.aSZy6rSwwm.Properties.ReadOnly = true;
            this.aSZy6rSwwm.EditValueChanged += new System.EventHandler(this.textChange);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.aSZy6rSwwm);
            this.labelControl5.Location = new System.Drawing.Point(164, 61);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Text = "品牌";
            this.MBYykBPIvr.Location = new System.Drawing.Point(200, 58);
            this.MBYykBPIvr.Name = "MBYykBPIvr";
            this.MBYykBPIvr.Size = new System.Drawing.Size(110, 20);
            this.MBYykBPIvr.Properties.ReadOnly = true;
            this.MBYykBPIvr.EditValueChanged += new System.EventHandler(this.textChange);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.MBYykBPIvr);
            this.labelControl6.Location = new System.Drawing.Point(320, 61);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Text = "名称";
            this.tiXF4s4jib.Location = new System.Drawing.Point(356, 58);
            this.tiXF4s4jib.Name = "tiXF4s4jib";
            this.tiXF4s4jib.Size = new System.Drawing.Size(110, 20);
            this.tiXF4s4jib.EditValueChanged += new System.EventHandler(this.textChange);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.tiXF4s4jib);
            this.labelControl7.Location = new System.Drawing.Point(476, 61);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Text = "编码";
            this.tZ8FlDfiV0.Location = new System.Drawing.Point(512, 58);
            this.tZ8FlDfiV0.Name = "tZ8FlDfiV0";
            this.tZ8FlDfiV0.Size = new System.Drawing.Size(110, 20);
            this.tZ8FlDfiV0.EditValueChanged += new System.EventHandler(this.textChange);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.tZ8FlDfiV0);
            this.qDByA3XBI7.Location = new System.Drawing.Point(480, 30);
            this.qDByA3XBI7.Name = "qDByA3XBI7";
            this.qDByA3XBI7.Properties.Caption = "按款式";
            this.qDByA3XBI7.Size = new System.Drawing.Size(75, 19);
            this.qDByA3XBI7.CheckedChanged += new System.EventHandler(this.chk刷新日期_CheckedChanged);
            this.groupControl1.Controls.Add(this.qDByA3XBI7);
            this.LGEyvGpbbD.Location = new System.Drawing.Point(560, 30);
            this.LGEyvGpbbD.Name = "LGEyvGpbbD";
            this.LGEyvGpbbD.Properties.Caption = "按商品";
            this.LGEyvGpbbD.Size = new System.Drawing.Size(75, 19);
            this.LGEyvGpbbD.Checked = true;
            this.LGEyvGpbbD.CheckedChanged += new System.EventHandler(this.chk刷新日期_CheckedChanged);
            this.groupControl1.Controls.Add(this.LGEyvGpbbD);
            this.L2QydPwarr.Location = new System.Drawing.Point(640, 30);
            this.L2QydPwarr.Name = "L2QydPwarr";
            this.L2QydPwarr.Properties.Caption = "按品牌";
            this.L2QydPwarr.Size = new System.Drawing.Size(75, 19);
            this.L2QydPwarr.CheckedChanged += new System.EventHandler(this.chk刷新日期_CheckedChanged);
            this.groupControl1.Controls.Add(this.L2QydPwarr);
            this.simpleButton1.Location = new System.Drawing.Point(8, 86);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 23);
            this.simpleButton1.Text = "刷新";
            this.simpleButton1.Click += new System.EventHandler(this.RefreshTheData);
            this.groupControl1.Controls.Add(this.simpleButton1);
            this.simpleButton2.Location = new System.Drawing.Point(93, 86);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(75, 23);
            this.simpleButton2.Text = "清除";
            this.simpleButton2.Click += new System.EventHandler(this.btReset_Click);
            this.groupControl1.Controls.Add(this.simpleButton2);
            this.S92FiAsjRB.Location = new System.Drawing.Point(178, 86);
            this.S92FiAsjRB.Name = "S92FiAsjRB";
            this.S92FiAsjRB.Size = new System.Drawing.Size(75, 23);
            this.S92FiAsjRB.Text = "帮助";
            this.groupControl1.Controls.Add(this.S92FiAsjRB);
            // 
            // tcKFymgNsW
            // 
            this.tcKFymgNsW.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FOyFxHa18D,
            this.cenF37tRyk,
            this.XKLyCBZriZ,
            this.siCFzZFKw6});
            this.tcKFymgNsW.Name = "tcKFymgNsW";
            this.FOyFxHa18D.Name = "FOyFxHa18D";
            this.FOyFxHa18D.Text = "打印";
            this.cenF37tRyk.Name = "cenF37tRyk";
            this.cenF37tRyk.Text = "导出";
            this.XKLyCBZriZ.Name = "XKLyCBZriZ";
            this.XKLyCBZriZ.Text = "显示合计";
            this.siCFzZFKw6.Name = "siCFzZFKw6";
            this.siCFzZFKw6.Text = "帮助";
            // 
            // w4eFRMbKdH
            // 
            this.w4eFRMbKdH.ContextMenuStrip = this.tcKFymgNsW;
            this.w4eFRMbKdH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.w4eFRMbKdH.MainView = this.xXqFnCNey4;
            this.w4eFRMbKdH.Name = "w4eFRMbKdH";
            this.w4eFRMbKdH.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.xXqFnCNey4 });
            // 
            // xXqFnCNey4
            // 
            this.xXqFnCNey4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.i9cFN1ZYsp,
            this.Ea6yOKKHgb,
            this.i0ZysYV5tZ,
            this.wpoyhuLwJ3,
            this.VkgF2VG4bC,
            this.vj8yPV6vt4,
            this.ULqFmBJVuo});
            this.xXqFnCNey4.GridControl = this.w4eFRMbKdH;
            this.xXqFnCNey4.Name = "xXqFnCNey4";
            this.xXqFnCNey4.OptionsView.ShowFooter = true;
            // 
            // i9cFN1ZYsp
            // 
            this.i9cFN1ZYsp.Caption = "款式";
            this.i9cFN1ZYsp.FieldName = "Design";
            this.i9cFN1ZYsp.Name = "i9cFN1ZYsp";
            this.i9cFN1ZYsp.Visible = false;
            // 
            // Ea6yOKKHgb
            // 
            this.Ea6yOKKHgb.Caption = "品牌";
            this.Ea6yOKKHgb.FieldName = "Brand";
            this.Ea6yOKKHgb.Name = "Ea6yOKKHgb";
            this.Ea6yOKKHgb.Visible = false;
            // 
            // i0ZysYV5tZ
            // 
            this.i0ZysYV5tZ.Caption = "编码";
            this.i0ZysYV5tZ.FieldName = "Code";
            this.i0ZysYV5tZ.Name = "i0ZysYV5tZ";
            this.i0ZysYV5tZ.Visible = true;
            this.i0ZysYV5tZ.VisibleIndex = 0;
            // 
            // wpoyhuLwJ3
            // 
            this.wpoyhuLwJ3.Caption = "名称";
            this.wpoyhuLwJ3.FieldName = "ItemName";
            this.wpoyhuLwJ3.Name = "wpoyhuLwJ3";
            this.wpoyhuLwJ3.Visible = true;
            this.wpoyhuLwJ3.VisibleIndex = 1;
            // 
            // VkgF2VG4bC
            // 
            this.VkgF2VG4bC.Caption = "销量";
            this.VkgF2VG4bC.FieldName = "SaleCount";
            this.VkgF2VG4bC.Name = "VkgF2VG4bC";
            this.VkgF2VG4bC.SummaryItem.FieldName = "SaleCount";
            this.VkgF2VG4bC.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.VkgF2VG4bC.Visible = true;
            this.VkgF2VG4bC.VisibleIndex = 2;
            // 
            // vj8yPV6vt4
            // 
            this.vj8yPV6vt4.Caption = "退货";
            this.vj8yPV6vt4.FieldName = "ReturnCount";
            this.vj8yPV6vt4.Name = "vj8yPV6vt4";
            this.vj8yPV6vt4.SummaryItem.FieldName = "ReturnCount";
            this.vj8yPV6vt4.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.vj8yPV6vt4.Visible = true;
            this.vj8yPV6vt4.VisibleIndex = 3;
            // 
            // ULqFmBJVuo
            // 
            this.ULqFmBJVuo.Caption = "数量";
            this.ULqFmBJVuo.FieldName = "Count";
            this.ULqFmBJVuo.Name = "ULqFmBJVuo";
            this.ULqFmBJVuo.SummaryItem.FieldName = "Count";
            this.ULqFmBJVuo.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.ULqFmBJVuo.Visible = true;
            this.ULqFmBJVuo.VisibleIndex = 4;
            // 
            // dlgPosAnalyse_Goods
            // 
            this.ClientSize = new System.Drawing.Size(984, 561);
            this.Controls.Add(this.w4eFRMbKdH);
            this.Controls.Add(this.groupControl1);
            this.Name = "dlgPosAnalyse_Goods";
            this.Text = "商品销售统计";
            this.Load += new System.EventHandler(this.dlgPosAnalyse_Goods_Load);
            this.groupControl1.ResumeLayout(false);
            this.tcKFymgNsW.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
