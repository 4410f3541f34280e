namespace eldaVex.Basic
{
    partial class dlgGoodsIn
    {
        public dlgGoodsIn()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 创建 dlgGoodsIn.cs 中声明的控件并排成两栏；dlgGoodsIn_Load 挂接的事件不在这里重复。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dateOperate = new DevExpress.XtraEditors.DateEdit();
            this.cmbWarehouse = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnGoodsNo = new DevExpress.XtraEditors.ButtonEdit();
            this.btnBarcode = new DevExpress.XtraEditors.ButtonEdit();
            this.btnName = new DevExpress.XtraEditors.ButtonEdit();
            this.ctlGoodsType = new ZalneNex.Dev.Temp.ControlGoodsType();
            this.txtItem = new DevExpress.XtraEditors.TextEdit();
            this.cmbSpec = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbUnit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbBrand = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbSupplier = new DevExpress.XtraEditors.ComboBoxEdit();
            this.calcGoodsPrice = new DevExpress.XtraEditors.CalcEdit();
            this.calcGoodsInCount = new DevExpress.XtraEditors.CalcEdit();
            this.calcTagPrice = new DevExpress.XtraEditors.CalcEdit();
            this.calcRetailPrice = new DevExpress.XtraEditors.CalcEdit();
            this.calcEdit1 = new DevExpress.XtraEditors.CalcEdit();
            this.calcMemberPrice = new DevExpress.XtraEditors.CalcEdit();
            this.chkIntegral = new DevExpress.XtraEditors.CheckEdit();
            this.calcIntegralPrice = new DevExpress.XtraEditors.CalcEdit();
            this.chkShelfLife = new DevExpress.XtraEditors.CheckEdit();
            this.dateProduction = new DevExpress.XtraEditors.DateEdit();
            this.calcShelfLife = new DevExpress.XtraEditors.CalcEdit();
            this.dateExpiration = new DevExpress.XtraEditors.DateEdit();
            this.chkShelfLifeAlarm = new DevExpress.XtraEditors.CheckEdit();
            this.calcShelfLifeAlarm = new DevExpress.XtraEditors.CalcEdit();
            this.txtProductionBatch = new DevExpress.XtraEditors.TextEdit();
            this.chkStockAlarm = new DevExpress.XtraEditors.CheckEdit();
            this.calcStockAlarm = new DevExpress.XtraEditors.CalcEdit();
            this.chkDiscountManual = new DevExpress.XtraEditors.CheckEdit();
            this.chkDiscountAuto = new DevExpress.XtraEditors.CheckEdit();
            this.chkActive = new DevExpress.XtraEditors.CheckEdit();
            this.chkInactive = new DevExpress.XtraEditors.CheckEdit();
            this.chkClearWhenGoodsIn = new DevExpress.XtraEditors.CheckEdit();
            this.btnAuxCode = new DevExpress.XtraEditors.ButtonEdit();
            this.txtCustomField2 = new DevExpress.XtraEditors.TextEdit();
            this.txtCustomField3 = new DevExpress.XtraEditors.TextEdit();
            this.txtCustomField4 = new DevExpress.XtraEditors.TextEdit();
            this.txtMemo = new DevExpress.XtraEditors.TextEdit();
            this.cmbExtra = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbOperator = new DevExpress.XtraEditors.ComboBoxEdit();
            this.imgGoods = new DevExpress.XtraEditors.ImageEdit();
            this.labControlText = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 编号、条码：按钮 0 生成新号，其余打开编号设置；名称：按钮 1 选商品；扩展条码：按钮 0 生成编号，按钮 1 编辑多条码
            this.btnGoodsNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.btnBarcode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.btnName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search)});
            this.btnAuxCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.imgGoods.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.cmbExtra.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.cmbWarehouse.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbOperator.Properties.ReadOnly = true;
            this.chkActive.Properties.RadioGroupIndex = 1;
            this.chkInactive.Properties.RadioGroupIndex = 1;
            this.chkActive.Checked = true;
            this.chkClearWhenGoodsIn.Checked = true;
            this.chkIntegral.Text = "积分";
            this.chkShelfLife.Text = "保质期";
            this.chkShelfLifeAlarm.Text = "保质期报警";
            this.chkStockAlarm.Text = "库存报警";
            this.chkDiscountManual.Text = "手动打折";
            this.chkDiscountAuto.Text = "自动打折";
            this.chkActive.Text = "启用";
            this.chkInactive.Text = "停用";
            this.chkClearWhenGoodsIn.Text = "入库后清空";
            this.labControlText.Text = "帮助";
            this.simpleButton1.Text = "保存";
            this.simpleButton2.Text = "关闭";
            this.simpleButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 左栏
            Field(ref labelControl1, "日期", dateOperate, 0, 0);
            Field(ref labelControl2, "仓库", cmbWarehouse, 0, 1);
            Field(ref labelControl3, "编号", btnGoodsNo, 0, 2);
            Field(ref labelControl4, "条码", btnBarcode, 0, 3);
            Field(ref labelControl5, "名称", btnName, 0, 4);
            Field(ref labelControl6, "类别", ctlGoodsType, 0, 5);
            Field(ref labelControl7, "货号", txtItem, 0, 6);
            Field(ref labelControl8, "规格", cmbSpec, 0, 7);
            Field(ref labelControl9, "单位", cmbUnit, 0, 8);
            Field(ref labelControl10, "品牌", cmbBrand, 0, 9);
            Field(ref labelControl11, "供应商", cmbSupplier, 0, 10);
            Field(ref labelControl12, "进价", calcGoodsPrice, 0, 11);
            Field(ref labelControl13, "入库数量", calcGoodsInCount, 0, 12);
            Field(ref labelControl14, "标价", calcTagPrice, 0, 13);
            Field(ref labelControl15, "零售价", calcRetailPrice, 0, 14);
            Field(ref labelControl16, "毛利率", calcEdit1, 0, 15);
            Field(ref labelControl17, "会员价", calcMemberPrice, 0, 16);
            // 右栏
            Field(ref labelControl18, "积分基价", calcIntegralPrice, 1, 0);
            Field(ref labelControl19, "生产日期", dateProduction, 1, 1);
            Field(ref labelControl20, "保质天数", calcShelfLife, 1, 2);
            Field(ref labelControl21, "到期日期", dateExpiration, 1, 3);
            Field(ref labelControl22, "报警天数", calcShelfLifeAlarm, 1, 4);
            Field(ref labelControl23, "批次", txtProductionBatch, 1, 5);
            Field(ref labelControl24, "最低库存", calcStockAlarm, 1, 6);
            Field(ref lblCustomField1, "扩展条码", btnAuxCode, 1, 7);
            Field(ref lblCustomField2, "", txtCustomField2, 1, 8);
            Field(ref lblCustomField3, "", txtCustomField3, 1, 9);
            Field(ref lblCustomField4, "", txtCustomField4, 1, 10);
            Field(ref labelControl25, "备注", txtMemo, 1, 11);
            Field(ref labelControl26, "其他", cmbExtra, 1, 12);
            Field(ref labelControl27, "操作员", cmbOperator, 1, 13);
            Field(ref labelControl28, "图片", imgGoods, 1, 14);
            System.Windows.Forms.Control[] checks = { chkIntegral, chkShelfLife, chkShelfLifeAlarm, chkStockAlarm,
                chkDiscountManual, chkDiscountAuto, chkActive, chkInactive, chkClearWhenGoodsIn };
            for (int i = 0; i < checks.Length; i++)
            {
                checks[i].SetBounds(12 + (i % 5) * 124, 12 + 17 * 28 + (i / 5) * 26, 120, 22);
                ((DevExpress.XtraEditors.BaseEdit)checks[i]).EnterMoveNextControl = true;
                this.Controls.Add(checks[i]);
            }
            this.labControlText.Location = new System.Drawing.Point(12, 560);
            this.simpleButton1.SetBounds(430, 556, 90, 26);
            this.simpleButton2.SetBounds(530, 556, 90, 26);
            this.simpleButton1.Click += new System.EventHandler(this.btnSave_Click);
            this.btnGoodsNo.EditValueChanged += new System.EventHandler(this.buttonEdit_GoodsID_EditValueChanged);
            this.chkIntegral.CheckedChanged += new System.EventHandler(this.checkEdit_UseIntegral_CheckedChanged);
            this.chkShelfLife.CheckedChanged += new System.EventHandler(this.checkEdit_UseShelfLife_CheckedChanged);
            this.chkShelfLifeAlarm.CheckedChanged += new System.EventHandler(this.checkEdit_UseShelfLifeAlarm_CheckedChanged);
            this.chkStockAlarm.CheckedChanged += new System.EventHandler(this.checkEdit_UseStockAlarm_CheckedChanged);
            this.chkClearWhenGoodsIn.CheckedChanged += new System.EventHandler(this.checkEdit_ClearWhenGoodsIn_CheckedChanged);
            this.calcShelfLife.EditValueChanged += new System.EventHandler(this.spinEdit_ShelfLife_ValueChanged);
            this.calcShelfLife.EditValueChanged += new System.EventHandler(this.dateEdit_Production_EditValueChanged);
            this.calcShelfLifeAlarm.EditValueChanged += new System.EventHandler(this.spinEdit_ShelfLifeAlarm_ValueChanged);
            this.dateProduction.EditValueChanged += new System.EventHandler(this.dateEdit_Production_EditValueChanged);
            this.dateExpiration.EditValueChanged += new System.EventHandler(this.dateEdit_Production_EditValueChanged);
            this.Controls.Add(this.labControlText);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.simpleButton2);
            // 
            // dlgGoodsIn
            // 
            this.CancelButton = this.simpleButton2;
            this.ClientSize = new System.Drawing.Size(632, 592);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgGoodsIn";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "商品入库";
            this.Load += new System.EventHandler(this.dlgGoodsIn_Load);
            this.ResumeLayout(false);
        }

        /// <summary>一行：标签（新建）在左，编辑框在右；col 为栏，row 为行</summary>
        private void Field(ref DevExpress.XtraEditors.LabelControl label, string strCaption, System.Windows.Forms.Control edit, int col, int row)
        {
            if (label == null)
                label = new DevExpress.XtraEditors.LabelControl();
            label.Text = strCaption;
            label.Location = new System.Drawing.Point(12 + col * 320, 16 + row * 28);
            edit.SetBounds(124 + col * 320, 12 + row * 28, 186, 22);
            // 回车移到下一个编辑框（窗体的 KeyDown 再选中其内容）
            ((DevExpress.XtraEditors.BaseEdit)edit).EnterMoveNextControl = true;
            this.Controls.Add(label);
            this.Controls.Add(edit);
        }
    }
}
