namespace eldaVex.Basic
{
    partial class dlgAdjustInventory3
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
            this.grpGoods = new DevExpress.XtraEditors.GroupControl();
            this.ctlGoodsType = new ZalneNex.Dev.Temp.ControlGoodsType();
            this.txtProfit = new DevExpress.XtraEditors.TextEdit();
            this.lblProfit = new DevExpress.XtraEditors.LabelControl();
            this.calcMemberPrice = new DevExpress.XtraEditors.CalcEdit();
            this.lblMemberPrice = new DevExpress.XtraEditors.LabelControl();
            this.lblHelp = new DevExpress.XtraEditors.LabelControl();
            this.calcRetailPrice = new DevExpress.XtraEditors.CalcEdit();
            this.calcCost = new DevExpress.XtraEditors.CalcEdit();
            this.cmbSpec = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbSupplier = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblRetailPrice = new DevExpress.XtraEditors.LabelControl();
            this.lblSupplier = new DevExpress.XtraEditors.LabelControl();
            this.lblCost = new DevExpress.XtraEditors.LabelControl();
            this.lblGoodsType = new DevExpress.XtraEditors.LabelControl();
            this.lblSpec = new DevExpress.XtraEditors.LabelControl();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.txtItem = new DevExpress.XtraEditors.TextEdit();
            this.lblName = new DevExpress.XtraEditors.LabelControl();
            this.lblItem = new DevExpress.XtraEditors.LabelControl();
            this.txtBarcode = new DevExpress.XtraEditors.TextEdit();
            this.lblBarcode = new DevExpress.XtraEditors.LabelControl();
            this.txtGoodsNo = new DevExpress.XtraEditors.TextEdit();
            this.lblGoodsNo = new DevExpress.XtraEditors.LabelControl();
            this.calcStock = new DevExpress.XtraEditors.CalcEdit();
            this.lblRemark = new DevExpress.XtraEditors.LabelControl();
            this.lblStock = new DevExpress.XtraEditors.LabelControl();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.lblNewStock = new DevExpress.XtraEditors.LabelControl();
            this.calcNewStock = new DevExpress.XtraEditors.CalcEdit();
            this.grpAdjust = new DevExpress.XtraEditors.GroupControl();
            this.txtRemark = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.grpGoods)).BeginInit();
            this.grpGoods.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlGoodsType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProfit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMemberPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcRetailPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcCost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSpec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSupplier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcStock.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcNewStock.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpAdjust)).BeginInit();
            this.grpAdjust.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // grpGoods
            // 
            this.grpGoods.Controls.Add(this.ctlGoodsType);
            this.grpGoods.Controls.Add(this.txtProfit);
            this.grpGoods.Controls.Add(this.lblProfit);
            this.grpGoods.Controls.Add(this.calcMemberPrice);
            this.grpGoods.Controls.Add(this.lblMemberPrice);
            this.grpGoods.Controls.Add(this.lblHelp);
            this.grpGoods.Controls.Add(this.calcRetailPrice);
            this.grpGoods.Controls.Add(this.calcCost);
            this.grpGoods.Controls.Add(this.cmbSpec);
            this.grpGoods.Controls.Add(this.cmbSupplier);
            this.grpGoods.Controls.Add(this.lblRetailPrice);
            this.grpGoods.Controls.Add(this.lblSupplier);
            this.grpGoods.Controls.Add(this.lblCost);
            this.grpGoods.Controls.Add(this.lblGoodsType);
            this.grpGoods.Controls.Add(this.lblSpec);
            this.grpGoods.Controls.Add(this.txtName);
            this.grpGoods.Controls.Add(this.txtItem);
            this.grpGoods.Controls.Add(this.lblName);
            this.grpGoods.Controls.Add(this.lblItem);
            this.grpGoods.Controls.Add(this.txtBarcode);
            this.grpGoods.Controls.Add(this.lblBarcode);
            this.grpGoods.Controls.Add(this.txtGoodsNo);
            this.grpGoods.Controls.Add(this.lblGoodsNo);
            this.grpGoods.Location = new System.Drawing.Point(12, 12);
            this.grpGoods.Name = "grpGoods";
            this.grpGoods.Size = new System.Drawing.Size(292, 297);
            this.grpGoods.TabIndex = 0;
            this.grpGoods.Text = "商品信息";
            // 
            // ctlGoodsType
            // 
            this.ctlGoodsType.EditID = 0;
            this.ctlGoodsType.EditValue = "";
            this.ctlGoodsType.EnterMoveNextControl = true;
            this.ctlGoodsType.ID = 0;
            this.ctlGoodsType.Location = new System.Drawing.Point(106, 148);
            this.ctlGoodsType.Name = "ctlGoodsType";
            this.ctlGoodsType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctlGoodsType.Properties.ReadOnly = true;
            this.ctlGoodsType.Size = new System.Drawing.Size(158, 21);
            this.ctlGoodsType.TabIndex = 11;
            // 
            // txtProfit
            // 
            this.txtProfit.EnterMoveNextControl = true;
            this.txtProfit.Location = new System.Drawing.Point(106, 244);
            this.txtProfit.Name = "txtProfit";
            this.txtProfit.Properties.Appearance.Options.UseTextOptions = true;
            this.txtProfit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtProfit.Properties.ReadOnly = true;
            this.txtProfit.Size = new System.Drawing.Size(158, 21);
            this.txtProfit.TabIndex = 19;
            // 
            // lblProfit
            // 
            this.lblProfit.Location = new System.Drawing.Point(47, 248);
            this.lblProfit.Name = "lblProfit";
            this.lblProfit.Size = new System.Drawing.Size(48, 14);
            this.lblProfit.TabIndex = 18;
            this.lblProfit.Text = "毛利率：";
            // 
            // calcMemberPrice
            // 
            this.calcMemberPrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.calcMemberPrice.EnterMoveNextControl = true;
            this.calcMemberPrice.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.calcMemberPrice.Location = new System.Drawing.Point(106, 268);
            this.calcMemberPrice.Name = "calcMemberPrice";
            this.calcMemberPrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcMemberPrice.Properties.Precision = 2;
            this.calcMemberPrice.Properties.ReadOnly = true;
            this.calcMemberPrice.Size = new System.Drawing.Size(158, 21);
            toolTipItem1.Text = "商品价格";
            superToolTip1.Items.Add(toolTipItem1);
            this.calcMemberPrice.SuperTip = superToolTip1;
            this.calcMemberPrice.TabIndex = 21;
            // 
            // lblMemberPrice
            // 
            this.lblMemberPrice.Location = new System.Drawing.Point(47, 271);
            this.lblMemberPrice.Name = "lblMemberPrice";
            this.lblMemberPrice.Size = new System.Drawing.Size(48, 14);
            this.lblMemberPrice.TabIndex = 20;
            this.lblMemberPrice.Text = "会员价：";
            // 
            // lblHelp
            // 
            this.lblHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHelp.Appearance.Image = eldaVex.Properties.Resources.RPsApnQsaE();
            this.lblHelp.Appearance.Options.UseImage = true;
            this.lblHelp.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblHelp.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblHelp.Location = new System.Drawing.Point(242, 0);
            this.lblHelp.Name = "lblHelp";
            this.lblHelp.Size = new System.Drawing.Size(49, 22);
            toolTipItem2.Text = "查看帮助";
            superToolTip2.Items.Add(toolTipItem2);
            this.lblHelp.SuperTip = superToolTip2;
            this.lblHelp.TabIndex = 22;
            this.lblHelp.Text = "帮助";
            // 
            // calcRetailPrice
            // 
            this.calcRetailPrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.calcRetailPrice.EnterMoveNextControl = true;
            this.calcRetailPrice.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.calcRetailPrice.Location = new System.Drawing.Point(106, 220);
            this.calcRetailPrice.Name = "calcRetailPrice";
            this.calcRetailPrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcRetailPrice.Properties.ReadOnly = true;
            this.calcRetailPrice.Size = new System.Drawing.Size(158, 21);
            toolTipItem3.Text = "商品价格";
            superToolTip3.Items.Add(toolTipItem3);
            this.calcRetailPrice.SuperTip = superToolTip3;
            this.calcRetailPrice.TabIndex = 17;
            // 
            // calcCost
            // 
            this.calcCost.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.calcCost.EnterMoveNextControl = true;
            this.calcCost.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.calcCost.Location = new System.Drawing.Point(106, 196);
            this.calcCost.Name = "calcCost";
            this.calcCost.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcCost.Properties.ReadOnly = true;
            this.calcCost.Size = new System.Drawing.Size(158, 21);
            toolTipItem4.Text = "商品最近进价";
            superToolTip4.Items.Add(toolTipItem4);
            this.calcCost.SuperTip = superToolTip4;
            this.calcCost.TabIndex = 15;
            // 
            // cmbSpec
            // 
            this.cmbSpec.EnterMoveNextControl = true;
            this.cmbSpec.Location = new System.Drawing.Point(106, 125);
            this.cmbSpec.Name = "cmbSpec";
            this.cmbSpec.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSpec.Properties.ReadOnly = true;
            this.cmbSpec.Size = new System.Drawing.Size(158, 21);
            toolTipItem5.Text = "商品规格";
            superToolTip5.Items.Add(toolTipItem5);
            this.cmbSpec.SuperTip = superToolTip5;
            this.cmbSpec.TabIndex = 9;
            // 
            // cmbSupplier
            // 
            this.cmbSupplier.EnterMoveNextControl = true;
            this.cmbSupplier.Location = new System.Drawing.Point(106, 172);
            this.cmbSupplier.Name = "cmbSupplier";
            this.cmbSupplier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSupplier.Properties.ReadOnly = true;
            this.cmbSupplier.Size = new System.Drawing.Size(158, 21);
            toolTipItem6.Text = "商品供应商";
            superToolTip6.Items.Add(toolTipItem6);
            this.cmbSupplier.SuperTip = superToolTip6;
            this.cmbSupplier.TabIndex = 13;
            // 
            // lblRetailPrice
            // 
            this.lblRetailPrice.Location = new System.Drawing.Point(47, 224);
            this.lblRetailPrice.Name = "lblRetailPrice";
            this.lblRetailPrice.Size = new System.Drawing.Size(48, 14);
            this.lblRetailPrice.TabIndex = 16;
            this.lblRetailPrice.Text = "零售价：";
            // 
            // lblSupplier
            // 
            this.lblSupplier.Location = new System.Drawing.Point(47, 176);
            this.lblSupplier.Name = "lblSupplier";
            this.lblSupplier.Size = new System.Drawing.Size(48, 14);
            this.lblSupplier.TabIndex = 12;
            this.lblSupplier.Text = "供应商：";
            // 
            // lblCost
            // 
            this.lblCost.Location = new System.Drawing.Point(59, 199);
            this.lblCost.Name = "lblCost";
            this.lblCost.Size = new System.Drawing.Size(36, 14);
            this.lblCost.TabIndex = 14;
            this.lblCost.Text = "进价：";
            // 
            // lblGoodsType
            // 
            this.lblGoodsType.Location = new System.Drawing.Point(59, 152);
            this.lblGoodsType.Name = "lblGoodsType";
            this.lblGoodsType.Size = new System.Drawing.Size(36, 14);
            this.lblGoodsType.TabIndex = 10;
            this.lblGoodsType.Text = "类别：";
            // 
            // lblSpec
            // 
            this.lblSpec.Location = new System.Drawing.Point(59, 129);
            this.lblSpec.Name = "lblSpec";
            this.lblSpec.Size = new System.Drawing.Size(36, 14);
            this.lblSpec.TabIndex = 8;
            this.lblSpec.Text = "规格：";
            // 
            // txtName
            // 
            this.txtName.EnterMoveNextControl = true;
            this.txtName.Location = new System.Drawing.Point(106, 77);
            this.txtName.Name = "txtName";
            this.txtName.Properties.ReadOnly = true;
            this.txtName.Size = new System.Drawing.Size(158, 21);
            toolTipItem7.Text = "商品名称";
            superToolTip7.Items.Add(toolTipItem7);
            this.txtName.SuperTip = superToolTip7;
            this.txtName.TabIndex = 5;
            // 
            // txtItem
            // 
            this.txtItem.EnterMoveNextControl = true;
            this.txtItem.Location = new System.Drawing.Point(106, 101);
            this.txtItem.Name = "txtItem";
            this.txtItem.Properties.ReadOnly = true;
            this.txtItem.Size = new System.Drawing.Size(158, 21);
            this.txtItem.TabIndex = 7;
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(59, 81);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(36, 14);
            this.lblName.TabIndex = 4;
            this.lblName.Text = "名称：";
            // 
            // lblItem
            // 
            this.lblItem.Location = new System.Drawing.Point(59, 105);
            this.lblItem.Name = "lblItem";
            this.lblItem.Size = new System.Drawing.Size(36, 14);
            this.lblItem.TabIndex = 6;
            this.lblItem.Text = "单位：";
            // 
            // txtBarcode
            // 
            this.txtBarcode.EnterMoveNextControl = true;
            this.txtBarcode.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtBarcode.Location = new System.Drawing.Point(106, 53);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Properties.ReadOnly = true;
            this.txtBarcode.Size = new System.Drawing.Size(158, 21);
            toolTipItem8.Text = "商品编号";
            superToolTip8.Items.Add(toolTipItem8);
            this.txtBarcode.SuperTip = superToolTip8;
            this.txtBarcode.TabIndex = 3;
            // 
            // lblBarcode
            // 
            this.lblBarcode.Location = new System.Drawing.Point(47, 57);
            this.lblBarcode.Name = "lblBarcode";
            this.lblBarcode.Size = new System.Drawing.Size(48, 14);
            this.lblBarcode.TabIndex = 2;
            this.lblBarcode.Text = "条形码：";
            // 
            // txtGoodsNo
            // 
            this.txtGoodsNo.EnterMoveNextControl = true;
            this.txtGoodsNo.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtGoodsNo.Location = new System.Drawing.Point(106, 29);
            this.txtGoodsNo.Name = "txtGoodsNo";
            this.txtGoodsNo.Properties.ReadOnly = true;
            this.txtGoodsNo.Size = new System.Drawing.Size(158, 21);
            toolTipItem9.Text = "商品编号";
            superToolTip9.Items.Add(toolTipItem9);
            this.txtGoodsNo.SuperTip = superToolTip9;
            this.txtGoodsNo.TabIndex = 1;
            // 
            // lblGoodsNo
            // 
            this.lblGoodsNo.Location = new System.Drawing.Point(59, 33);
            this.lblGoodsNo.Name = "lblGoodsNo";
            this.lblGoodsNo.Size = new System.Drawing.Size(36, 14);
            this.lblGoodsNo.TabIndex = 0;
            this.lblGoodsNo.Text = "编号：";
            // 
            // calcStock
            // 
            this.calcStock.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.calcStock.EnterMoveNextControl = true;
            this.calcStock.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.calcStock.Location = new System.Drawing.Point(105, 27);
            this.calcStock.Name = "calcStock";
            this.calcStock.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcStock.Properties.Precision = 3;
            this.calcStock.Properties.ReadOnly = true;
            this.calcStock.Size = new System.Drawing.Size(158, 21);
            toolTipItem10.Text = "库存数量";
            superToolTip10.Items.Add(toolTipItem10);
            this.calcStock.SuperTip = superToolTip10;
            this.calcStock.TabIndex = 1;
            // 
            // lblRemark
            // 
            this.lblRemark.Location = new System.Drawing.Point(58, 77);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new System.Drawing.Size(36, 14);
            this.lblRemark.TabIndex = 4;
            this.lblRemark.Text = "备注：";
            // 
            // lblStock
            // 
            this.lblStock.Location = new System.Drawing.Point(46, 30);
            this.lblStock.Name = "lblStock";
            this.lblStock.Size = new System.Drawing.Size(48, 14);
            this.lblStock.TabIndex = 0;
            this.lblStock.Text = "现库存：";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(126, 421);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            toolTipItem11.Text = "保存调整后的库存";
            superToolTip11.Items.Add(toolTipItem11);
            this.btnOK.SuperTip = superToolTip11;
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(228, 421);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            toolTipItem12.Text = "关闭窗口";
            superToolTip12.Items.Add(toolTipItem12);
            this.btnCancel.SuperTip = superToolTip12;
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            // 
            // lblNewStock
            // 
            this.lblNewStock.Location = new System.Drawing.Point(46, 53);
            this.lblNewStock.Name = "lblNewStock";
            this.lblNewStock.Size = new System.Drawing.Size(48, 14);
            this.lblNewStock.TabIndex = 2;
            this.lblNewStock.Text = "调整为：";
            // 
            // calcNewStock
            // 
            this.calcNewStock.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.calcNewStock.EnterMoveNextControl = true;
            this.calcNewStock.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.calcNewStock.Location = new System.Drawing.Point(105, 50);
            this.calcNewStock.Name = "calcNewStock";
            this.calcNewStock.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcNewStock.Properties.Precision = 3;
            this.calcNewStock.Size = new System.Drawing.Size(158, 21);
            toolTipItem13.Text = "库存数量";
            superToolTip13.Items.Add(toolTipItem13);
            this.calcNewStock.SuperTip = superToolTip13;
            this.calcNewStock.TabIndex = 3;
            // 
            // grpAdjust
            // 
            this.grpAdjust.Controls.Add(this.calcNewStock);
            this.grpAdjust.Controls.Add(this.calcStock);
            this.grpAdjust.Controls.Add(this.lblNewStock);
            this.grpAdjust.Controls.Add(this.lblRemark);
            this.grpAdjust.Controls.Add(this.lblStock);
            this.grpAdjust.Controls.Add(this.txtRemark);
            this.grpAdjust.Location = new System.Drawing.Point(12, 314);
            this.grpAdjust.Name = "grpAdjust";
            this.grpAdjust.Size = new System.Drawing.Size(292, 101);
            this.grpAdjust.TabIndex = 1;
            this.grpAdjust.Text = "调整库存";
            // 
            // txtRemark
            // 
            this.txtRemark.EnterMoveNextControl = true;
            this.txtRemark.Location = new System.Drawing.Point(105, 74);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(158, 21);
            this.txtRemark.TabIndex = 5;
            // 
            // dlgAdjustInventory3
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(322, 449);
            this.Controls.Add(this.grpAdjust);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.grpGoods);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgAdjustInventory3";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "调整库存";
            this.Load += new System.EventHandler(this.dlgAdjustInventory3_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpGoods)).EndInit();
            this.grpGoods.ResumeLayout(false);
            this.grpGoods.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlGoodsType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProfit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMemberPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcRetailPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcCost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSpec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSupplier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcStock.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcNewStock.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpAdjust)).EndInit();
            this.grpAdjust.ResumeLayout(false);
            this.grpAdjust.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl grpGoods;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.LabelControl lblName;
        private DevExpress.XtraEditors.TextEdit txtGoodsNo;
        private DevExpress.XtraEditors.LabelControl lblGoodsNo;
        private DevExpress.XtraEditors.LabelControl lblSpec;
        private DevExpress.XtraEditors.TextEdit txtItem;
        private DevExpress.XtraEditors.LabelControl lblItem;
        private DevExpress.XtraEditors.LabelControl lblGoodsType;
        private DevExpress.XtraEditors.CalcEdit calcStock;
        private DevExpress.XtraEditors.CalcEdit calcRetailPrice;
        private DevExpress.XtraEditors.CalcEdit calcCost;
        private DevExpress.XtraEditors.LabelControl lblStock;
        private DevExpress.XtraEditors.LabelControl lblRetailPrice;
        private DevExpress.XtraEditors.LabelControl lblCost;
        private DevExpress.XtraEditors.LabelControl lblRemark;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSpec;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSupplier;
        private DevExpress.XtraEditors.LabelControl lblSupplier;
        private DevExpress.XtraEditors.LabelControl lblHelp;
        private DevExpress.XtraEditors.CalcEdit calcMemberPrice;
        private DevExpress.XtraEditors.LabelControl lblMemberPrice;
        private DevExpress.XtraEditors.TextEdit txtProfit;
        private DevExpress.XtraEditors.LabelControl lblProfit;
        private DevExpress.XtraEditors.CalcEdit calcNewStock;
        private DevExpress.XtraEditors.LabelControl lblNewStock;
        private DevExpress.XtraEditors.GroupControl grpAdjust;
        private DevExpress.XtraEditors.TextEdit txtRemark;
        private ZalneNex.Dev.Temp.ControlGoodsType ctlGoodsType;
        private DevExpress.XtraEditors.TextEdit txtBarcode;
        private DevExpress.XtraEditors.LabelControl lblBarcode;
    }
}
