namespace eldaVex.Basic
{
    partial class dlgGoods
    {
        /// <summary>
        /// 创建 dlgGoods.cs 中声明的控件并排成两栏；控件的事件在 dlgGoods_Load 中挂接，其余处理在这里挂接。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtGoodsNo = new DevExpress.XtraEditors.ButtonEdit();
            this.txtBarcode = new DevExpress.XtraEditors.ButtonEdit();
            this.txtName = new DevExpress.XtraEditors.ButtonEdit();
            this.txtCustomField1 = new DevExpress.XtraEditors.ButtonEdit();
            this.cmbGoodsType = new ZalneNex.Dev.Temp.ControlGoodsType();
            this.txtItem = new DevExpress.XtraEditors.TextEdit();
            this.txtSpec = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtUnit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtBrand = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbSupplier = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ucGoodsStock = new DevExpress.XtraEditors.ComboBoxEdit();
            this.calcSaleCost = new DevExpress.XtraEditors.CalcEdit();
            this.calcTagPrice = new DevExpress.XtraEditors.CalcEdit();
            this.calcRetailPrice = new DevExpress.XtraEditors.CalcEdit();
            this.calcProfitRate = new DevExpress.XtraEditors.CalcEdit();
            this.calcMemberPrice = new DevExpress.XtraEditors.CalcEdit();
            this.chkUseIntegral = new DevExpress.XtraEditors.CheckEdit();
            this.calcIntegralPrice = new DevExpress.XtraEditors.CalcEdit();
            this.chkUseShelfLife = new DevExpress.XtraEditors.CheckEdit();
            this.dateProduction = new DevExpress.XtraEditors.DateEdit();
            this.calcShelfLife = new DevExpress.XtraEditors.CalcEdit();
            this.dateExpiration = new DevExpress.XtraEditors.DateEdit();
            this.chkUseShelfLifeAlarm = new DevExpress.XtraEditors.CheckEdit();
            this.calcShelfLifeAlarm = new DevExpress.XtraEditors.CalcEdit();
            this.txtProductionBatch = new DevExpress.XtraEditors.TextEdit();
            this.chkUseStockAlarm = new DevExpress.XtraEditors.CheckEdit();
            this.calcStockAlarm = new DevExpress.XtraEditors.CalcEdit();
            this.chkUseDiscountManual = new DevExpress.XtraEditors.CheckEdit();
            this.chkUseDiscountAuto = new DevExpress.XtraEditors.CheckEdit();
            this.chkStatus = new DevExpress.XtraEditors.CheckEdit();
            this.chkDisable = new DevExpress.XtraEditors.CheckEdit();
            this.txtCustomField2 = new DevExpress.XtraEditors.TextEdit();
            this.txtCustomField3 = new DevExpress.XtraEditors.TextEdit();
            this.txtCustomField4 = new DevExpress.XtraEditors.TextEdit();
            this.txtMemo = new DevExpress.XtraEditors.TextEdit();
            this.picGoods = new DevExpress.XtraEditors.ImageEdit();
            this.lblCustomField1 = new DevExpress.XtraEditors.LabelControl();
            this.lblCustomField2 = new DevExpress.XtraEditors.LabelControl();
            this.lblCustomField3 = new DevExpress.XtraEditors.LabelControl();
            this.lblCustomField4 = new DevExpress.XtraEditors.LabelControl();
            this.btnHelp = new DevExpress.XtraEditors.LabelControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 编号、条码：按钮 0 生成新号，按钮 1 打开编号设置；名称的按钮编辑多条码；自定义字段 1 的按钮设置字段
            this.txtGoodsNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.txtBarcode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.txtName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.txtCustomField1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            // 图片：按钮 0 下拉看图，按钮 1 选图片文件
            this.picGoods.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.ucGoodsStock.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.chkStatus.Properties.RadioGroupIndex = 1;
            this.chkDisable.Properties.RadioGroupIndex = 1;
            this.chkStatus.Checked = true;
            this.chkUseIntegral.Text = "积分";
            this.chkUseShelfLife.Text = "保质期";
            this.chkUseShelfLifeAlarm.Text = "保质期报警";
            this.chkUseStockAlarm.Text = "库存报警";
            this.chkUseDiscountManual.Text = "手动打折";
            this.chkUseDiscountAuto.Text = "自动打折";
            this.chkStatus.Text = "启用";
            this.chkDisable.Text = "停用";
            this.btnHelp.Text = "帮助";
            this.btnSave.Text = "保存";
            this.btnCancel.Text = "取消";
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 左栏
            Field(ref labelControl1, "编号", txtGoodsNo, 0, 0);
            Field(ref labelControl2, "条码", txtBarcode, 0, 1);
            Field(ref labelControl3, "名称", txtName, 0, 2);
            Field(ref labelControl4, "类别", cmbGoodsType, 0, 3);
            Field(ref labelControl5, "货号", txtItem, 0, 4);
            Field(ref labelControl6, "规格", txtSpec, 0, 5);
            Field(ref labelControl7, "单位", txtUnit, 0, 6);
            Field(ref labelControl8, "品牌", txtBrand, 0, 7);
            Field(ref labelControl9, "供应商", cmbSupplier, 0, 8);
            Field(ref labelControl10, "库存", ucGoodsStock, 0, 9);
            Field(ref labelControl11, "进价", calcSaleCost, 0, 10);
            Field(ref labelControl12, "标价", calcTagPrice, 0, 11);
            Field(ref labelControl13, "零售价", calcRetailPrice, 0, 12);
            Field(ref labelControl14, "毛利率", calcProfitRate, 0, 13);
            Field(ref labelControl15, "会员价", calcMemberPrice, 0, 14);
            Field(ref labelControl16, "积分基价", calcIntegralPrice, 0, 15);
            // 右栏
            Field(ref labelControl17, "生产日期", dateProduction, 1, 0);
            Field(ref labelControl18, "保质天数", calcShelfLife, 1, 1);
            Field(ref labelControl19, "到期日期", dateExpiration, 1, 2);
            Field(ref labelControl20, "报警天数", calcShelfLifeAlarm, 1, 3);
            Field(ref labelControl21, "批次", txtProductionBatch, 1, 4);
            Field(ref labelControl22, "最低库存", calcStockAlarm, 1, 5);
            Field(ref lblCustomField1, "", txtCustomField1, 1, 6);
            Field(ref lblCustomField2, "", txtCustomField2, 1, 7);
            Field(ref lblCustomField3, "", txtCustomField3, 1, 8);
            Field(ref lblCustomField4, "", txtCustomField4, 1, 9);
            Field(ref labelControl23, "备注", txtMemo, 1, 10);
            Field(ref labelControl24, "图片", picGoods, 1, 11);
            System.Windows.Forms.Control[] checks = { chkUseIntegral, chkUseShelfLife, chkUseShelfLifeAlarm, chkUseStockAlarm,
                chkUseDiscountManual, chkUseDiscountAuto, chkStatus, chkDisable };
            for (int i = 0; i < checks.Length; i++)
            {
                checks[i].SetBounds(330 + (i % 2) * 140, 12 + (12 + i / 2) * 28, 130, 22);
                ((DevExpress.XtraEditors.BaseEdit)checks[i]).EnterMoveNextControl = true;
                this.Controls.Add(checks[i]);
            }
            this.btnHelp.Location = new System.Drawing.Point(12, 484);
            this.btnSave.SetBounds(430, 480, 90, 26);
            this.btnCancel.SetBounds(530, 480, 90, 26);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.txtBarcode.EditValueChanged += new System.EventHandler(this.BarcodeChanged);
            this.chkUseIntegral.CheckedChanged += new System.EventHandler(this.UseIntegralCheckedChanged);
            this.chkUseShelfLifeAlarm.CheckedChanged += new System.EventHandler(this.ShelfLifeAlarmCheckedChanged);
            this.chkUseShelfLife.CheckedChanged += new System.EventHandler(this.UseShelfLifeCheckedChanged);
            this.chkUseStockAlarm.CheckedChanged += new System.EventHandler(this.StockBoundRadioChanged);
            this.calcShelfLife.EditValueChanged += new System.EventHandler(this.ShelfLifeChanged);
            this.calcShelfLife.EditValueChanged += new System.EventHandler(this.DateChanged);
            this.calcShelfLifeAlarm.EditValueChanged += new System.EventHandler(this.ShelfLifeAlarmChanged);
            this.dateProduction.EditValueChanged += new System.EventHandler(this.DateChanged);
            this.dateExpiration.EditValueChanged += new System.EventHandler(this.DateChanged);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            // 
            // dlgGoods
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(632, 516);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgGoods";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "商品";
            this.Load += new System.EventHandler(this.dlgGoods_Load);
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
