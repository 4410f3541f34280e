namespace eldaVex.Administraton
{
    public partial class dlgProductAdd : eldaVex.Temp.dlgBaseAddEdit
    {
        private DevExpress.XtraEditors.TextEdit txtTaxRate;
        private DevExpress.XtraEditors.CalcEdit calcGrossMargin;
        private DevExpress.XtraEditors.SimpleButton btnSelectImage;
        private DevExpress.XtraEditors.SimpleButton btnClearImage;
        private DevExpress.XtraEditors.SimpleButton btnDeleteImage;
        private DevExpress.XtraEditors.LabelControl[] lblFields;

        public dlgProductAdd()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.lblFields = new DevExpress.XtraEditors.LabelControl[22];
            this.txtRefer = new DevExpress.XtraEditors.TextEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.txt_AutoAddBarcode = new DevExpress.XtraEditors.TextEdit();
            this.txtInnerCode = new DevExpress.XtraEditors.TextEdit();
            this.ctlGoodsType = new ZalneNex.Dev.Temp.ControlGoodsType();
            this.cboTaxType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtTaxRate = new DevExpress.XtraEditors.TextEdit();
            this.speBuyPrice = new DevExpress.XtraEditors.CalcEdit();
            this.speSellPrice = new DevExpress.XtraEditors.CalcEdit();
            this.calcPriceWithTax = new DevExpress.XtraEditors.CalcEdit();
            this.calcMarkup = new DevExpress.XtraEditors.CalcEdit();
            this.calcGrossMargin = new DevExpress.XtraEditors.CalcEdit();
            this.speStock = new DevExpress.XtraEditors.CalcEdit();
            this.speMini = new DevExpress.XtraEditors.CalcEdit();
            this.speMax = new DevExpress.XtraEditors.CalcEdit();
            this.txtOrderNumber2 = new DevExpress.XtraEditors.CalcEdit();
            this.txtButtonText = new DevExpress.XtraEditors.TextEdit();
            this.colorGoods = new DevExpress.XtraEditors.ColorEdit();
            this.txtButtonText2 = new DevExpress.XtraEditors.TextEdit();
            this.colorGoods2 = new DevExpress.XtraEditors.ColorEdit();
            this.txtTipMessage = new DevExpress.XtraEditors.TextEdit();
            this.textMemo = new DevExpress.XtraEditors.TextEdit();
            this.CheckPrice = new DevExpress.XtraEditors.CheckEdit();
            this.chkVariablePrice = new DevExpress.XtraEditors.CheckEdit();
            this.chkDiscount = new DevExpress.XtraEditors.CheckEdit();
            this.chkCheap = new DevExpress.XtraEditors.CheckEdit();
            this.pcbIcon = new DevExpress.XtraEditors.PictureEdit();
            this.btnSelectImage = new DevExpress.XtraEditors.SimpleButton();
            this.btnClearImage = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeleteImage = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtRefer
            // 
            this.lblFields[0] = new DevExpress.XtraEditors.LabelControl();
            this.lblFields[0].Location = new System.Drawing.Point(10, 33);
            this.lblFields[0].Text = "编号";
            this.groupControl1.Controls.Add(this.lblFields[0]);
            this.txtRefer.Location = new System.Drawing.Point(90, 30);
            this.txtRefer.Name = "txtRefer";
            this.txtRefer.Size = new System.Drawing.Size(220, 21);
            this.txtRefer.TabIndex = 0;
            this.groupControl1.Controls.Add(this.txtRefer);
            // 
            // txtName
            // 
            this.lblFields[1] = new DevExpress.XtraEditors.LabelControl();
            this.lblFields[1].Location = new System.Drawing.Point(340, 33);
            this.lblFields[1].Text = "名称";
            this.groupControl1.Controls.Add(this.lblFields[1]);
            this.txtName.Location = new System.Drawing.Point(420, 30);
            this.txtName.Name = "TextLimitOne";
            this.txtName.Size = new System.Drawing.Size(220, 21);
            this.txtName.TabIndex = 1;
            this.txtName.EditValueChanged += new System.EventHandler(this.OnNameChanged);
            this.groupControl1.Controls.Add(this.txtName);
            // 
            // txt_AutoAddBarcode
            // 
            this.lblFields[2] = new DevExpress.XtraEditors.LabelControl();
            this.lblFields[2].Location = new System.Drawing.Point(10, 61);
            this.lblFields[2].Text = "条码";
            this.groupControl1.Controls.Add(this.lblFields[2]);
            this.txt_AutoAddBarcode.Location = new System.Drawing.Point(90, 58);
            this.txt_AutoAddBarcode.Name = "txt_AutoAddBarcode";
            this.txt_AutoAddBarcode.Size = new System.Drawing.Size(220, 21);
            this.txt_AutoAddBarcode.TabIndex = 2;
            this.groupControl1.Controls.Add(this.txt_AutoAddBarcode);
            // 
            // txtInnerCode
            // 
            this.lblFields[3] = new DevExpress.XtraEditors.LabelControl();
            this.lblFields[3].Location = new System.Drawing.Point(340, 61);
            this.lblFields[3].Text = "内码";
            this.groupControl1.Controls.Add(this.lblFields[3]);
            this.txtInnerCode.Location = new System.Drawing.Point(420, 58);
            this.txtInnerCode.Name = "txtInnerCode";
            this.txtInnerCode.Size = new System.Drawing.Size(220, 21);
            this.txtInnerCode.TabIndex = 3;
            this.groupControl1.Controls.Add(this.txtInnerCode);
            // 
            // ctlGoodsType
            // 
            this.lblFields[4] = new DevExpress.XtraEditors.LabelControl();
            this.lblFields[4].Location = new System.Drawing.Point(10, 89);
            this.lblFields[4].Text = "分类";
            this.groupControl1.Controls.Add(this.lblFields[4]);
            this.ctlGoodsType.Location = new System.Drawing.Point(90, 86);
            this.ctlGoodsType.Name = "xCICControlGood";
            this.ctlGoodsType.Size = new System.Drawing.Size(220, 21);
            this.ctlGoodsType.TabIndex = 4;
            this.groupControl1.Controls.Add(this.ctlGoodsType);
            // 
            // cboTaxType
            // 
            this.lblFields[5] = new DevExpress.XtraEditors.LabelControl();
            this.lblFields[5].Location = new System.Drawing.Point(340, 89);
            this.lblFields[5].Text = "税率";
            this.groupControl1.Controls.Add(this.lblFields[5]);
            this.cboTaxType.Location = new System.Drawing.Point(420, 86);
            this.cboTaxType.Name = "cboTaxType";
            this.cboTaxType.Size = new System.Drawing.Size(220, 21);
            this.cboTaxType.TabIndex = 5;
            this.cboTaxType.SelectedIndexChanged += new System.EventHandler(this.cmbTax_SelectedIndexChanged);
            this.groupControl1.Controls.Add(this.cboTaxType);
            // 
            // txtTaxRate
            // 
            this.lblFields[6] = new DevExpress.XtraEditors.LabelControl();
            this.lblFields[6].Location = new System.Drawing.Point(10, 117);
            this.lblFields[6].Text = "税率%";
            this.groupControl1.Controls.Add(this.lblFields[6]);
            this.txtTaxRate.Location = new System.Drawing.Point(90, 114);
            this.txtTaxRate.Name = "GrxRHWADQy";
            this.txtTaxRate.Size = new System.Drawing.Size(220, 21);
            this.txtTaxRate.TabIndex = 6;
            this.groupControl1.Controls.Add(this.txtTaxRate);
            // 
            // speBuyPrice
            // 
            this.lblFields[7] = new DevExpress.XtraEditors.LabelControl();
            this.lblFields[7].Location = new System.Drawing.Point(340, 117);
            this.lblFields[7].Text = "进价";
            this.groupControl1.Controls.Add(this.lblFields[7]);
            this.speBuyPrice.Location = new System.Drawing.Point(420, 114);
            this.speBuyPrice.Name = "speBuyPrice";
            this.speBuyPrice.Size = new System.Drawing.Size(220, 21);
            this.speBuyPrice.TabIndex = 7;
            this.speBuyPrice.EditValueChanged += new System.EventHandler(this.calBuyPrice_EditValueChanged);
            this.groupControl1.Controls.Add(this.speBuyPrice);
            // 
            // speSellPrice
            // 
            this.lblFields[8] = new DevExpress.XtraEditors.LabelControl();
            this.lblFields[8].Location = new System.Drawing.Point(10, 145);
            this.lblFields[8].Text = "售价";
            this.groupControl1.Controls.Add(this.lblFields[8]);
            this.speSellPrice.Location = new System.Drawing.Point(90, 142);
            this.speSellPrice.Name = "speSellPrice";
            this.speSellPrice.Size = new System.Drawing.Size(220, 21);
            this.speSellPrice.TabIndex = 8;
            this.speSellPrice.EditValueChanged += new System.EventHandler(this.OnSalePriceChanged);
            this.groupControl1.Controls.Add(this.speSellPrice);
            // 
            // calcPriceWithTax
            // 
            this.lblFields[9] = new DevExpress.XtraEditors.LabelControl();
            this.lblFields[9].Location = new System.Drawing.Point(340, 145);
            this.lblFields[9].Text = "含税价";
            this.groupControl1.Controls.Add(this.lblFields[9]);
            this.calcPriceWithTax.Location = new System.Drawing.Point(420, 142);
            this.calcPriceWithTax.Name = "calcEdit1";
            this.calcPriceWithTax.Size = new System.Drawing.Size(220, 21);
            this.calcPriceWithTax.TabIndex = 9;
            this.calcPriceWithTax.EditValueChanged += new System.EventHandler(this.OnPriceWithTaxChanged);
            this.groupControl1.Controls.Add(this.calcPriceWithTax);
            // 
            // calcMarkup
            // 
            this.lblFields[10] = new DevExpress.XtraEditors.LabelControl();
            this.lblFields[10].Location = new System.Drawing.Point(10, 173);
            this.lblFields[10].Text = "加价率";
            this.groupControl1.Controls.Add(this.lblFields[10]);
            this.calcMarkup.Location = new System.Drawing.Point(90, 170);
            this.calcMarkup.Name = "calcEdit2";
            this.calcMarkup.Size = new System.Drawing.Size(220, 21);
            this.calcMarkup.TabIndex = 10;
            this.calcMarkup.EditValueChanged += new System.EventHandler(this.OnMarkupChanged);
            this.groupControl1.Controls.Add(this.calcMarkup);
            // 
            // calcGrossMargin
            // 
            this.lblFields[11] = new DevExpress.XtraEditors.LabelControl();
            this.lblFields[11].Location = new System.Drawing.Point(340, 173);
            this.lblFields[11].Text = "毛利率";
            this.groupControl1.Controls.Add(this.lblFields[11]);
            this.calcGrossMargin.Location = new System.Drawing.Point(420, 170);
            this.calcGrossMargin.Name = "U23RZ7fll0";
            this.calcGrossMargin.Size = new System.Drawing.Size(220, 21);
            this.calcGrossMargin.TabIndex = 11;
            this.groupControl1.Controls.Add(this.calcGrossMargin);
            // 
            // speStock
            // 
            this.lblFields[12] = new DevExpress.XtraEditors.LabelControl();
            this.lblFields[12].Location = new System.Drawing.Point(10, 201);
            this.lblFields[12].Text = "库存";
            this.groupControl1.Controls.Add(this.lblFields[12]);
            this.speStock.Location = new System.Drawing.Point(90, 198);
            this.speStock.Name = "speStock";
            this.speStock.Size = new System.Drawing.Size(220, 21);
            this.speStock.TabIndex = 12;
            this.groupControl1.Controls.Add(this.speStock);
            // 
            // speMini
            // 
            this.lblFields[13] = new DevExpress.XtraEditors.LabelControl();
            this.lblFields[13].Location = new System.Drawing.Point(340, 201);
            this.lblFields[13].Text = "最低库存";
            this.groupControl1.Controls.Add(this.lblFields[13]);
            this.speMini.Location = new System.Drawing.Point(420, 198);
            this.speMini.Name = "speMini";
            this.speMini.Size = new System.Drawing.Size(220, 21);
            this.speMini.TabIndex = 13;
            this.groupControl1.Controls.Add(this.speMini);
            // 
            // speMax
            // 
            this.lblFields[14] = new DevExpress.XtraEditors.LabelControl();
            this.lblFields[14].Location = new System.Drawing.Point(10, 229);
            this.lblFields[14].Text = "最高库存";
            this.groupControl1.Controls.Add(this.lblFields[14]);
            this.speMax.Location = new System.Drawing.Point(90, 226);
            this.speMax.Name = "speMax";
            this.speMax.Size = new System.Drawing.Size(220, 21);
            this.speMax.TabIndex = 14;
            this.groupControl1.Controls.Add(this.speMax);
            // 
            // txtOrderNumber2
            // 
            this.lblFields[15] = new DevExpress.XtraEditors.LabelControl();
            this.lblFields[15].Location = new System.Drawing.Point(340, 229);
            this.lblFields[15].Text = "排序";
            this.groupControl1.Controls.Add(this.lblFields[15]);
            this.txtOrderNumber2.Location = new System.Drawing.Point(420, 226);
            this.txtOrderNumber2.Name = "txtOrderNumber2";
            this.txtOrderNumber2.Size = new System.Drawing.Size(220, 21);
            this.txtOrderNumber2.TabIndex = 15;
            this.groupControl1.Controls.Add(this.txtOrderNumber2);
            // 
            // txtButtonText
            // 
            this.lblFields[16] = new DevExpress.XtraEditors.LabelControl();
            this.lblFields[16].Location = new System.Drawing.Point(10, 257);
            this.lblFields[16].Text = "按钮文字";
            this.groupControl1.Controls.Add(this.lblFields[16]);
            this.txtButtonText.Location = new System.Drawing.Point(90, 254);
            this.txtButtonText.Name = "txtButtonText";
            this.txtButtonText.Size = new System.Drawing.Size(220, 21);
            this.txtButtonText.TabIndex = 16;
            this.groupControl1.Controls.Add(this.txtButtonText);
            // 
            // colorGoods
            // 
            this.lblFields[17] = new DevExpress.XtraEditors.LabelControl();
            this.lblFields[17].Location = new System.Drawing.Point(340, 257);
            this.lblFields[17].Text = "按钮颜色";
            this.groupControl1.Controls.Add(this.lblFields[17]);
            this.colorGoods.Location = new System.Drawing.Point(420, 254);
            this.colorGoods.Name = "colorGoods";
            this.colorGoods.Size = new System.Drawing.Size(220, 21);
            this.colorGoods.TabIndex = 17;
            this.groupControl1.Controls.Add(this.colorGoods);
            // 
            // txtButtonText2
            // 
            this.lblFields[18] = new DevExpress.XtraEditors.LabelControl();
            this.lblFields[18].Location = new System.Drawing.Point(10, 285);
            this.lblFields[18].Text = "按钮文字2";
            this.groupControl1.Controls.Add(this.lblFields[18]);
            this.txtButtonText2.Location = new System.Drawing.Point(90, 282);
            this.txtButtonText2.Name = "txtButtonText2";
            this.txtButtonText2.Size = new System.Drawing.Size(220, 21);
            this.txtButtonText2.TabIndex = 18;
            this.groupControl1.Controls.Add(this.txtButtonText2);
            // 
            // colorGoods2
            // 
            this.lblFields[19] = new DevExpress.XtraEditors.LabelControl();
            this.lblFields[19].Location = new System.Drawing.Point(340, 285);
            this.lblFields[19].Text = "按钮颜色2";
            this.groupControl1.Controls.Add(this.lblFields[19]);
            this.colorGoods2.Location = new System.Drawing.Point(420, 282);
            this.colorGoods2.Name = "colorGoods2";
            this.colorGoods2.Size = new System.Drawing.Size(220, 21);
            this.colorGoods2.TabIndex = 19;
            this.groupControl1.Controls.Add(this.colorGoods2);
            // 
            // txtTipMessage
            // 
            this.lblFields[20] = new DevExpress.XtraEditors.LabelControl();
            this.lblFields[20].Location = new System.Drawing.Point(10, 313);
            this.lblFields[20].Text = "提示";
            this.groupControl1.Controls.Add(this.lblFields[20]);
            this.txtTipMessage.Location = new System.Drawing.Point(90, 310);
            this.txtTipMessage.Name = "txtTipMessage";
            this.txtTipMessage.Size = new System.Drawing.Size(220, 21);
            this.txtTipMessage.TabIndex = 20;
            this.groupControl1.Controls.Add(this.txtTipMessage);
            // 
            // textMemo
            // 
            this.lblFields[21] = new DevExpress.XtraEditors.LabelControl();
            this.lblFields[21].Location = new System.Drawing.Point(340, 313);
            this.lblFields[21].Text = "备注";
            this.groupControl1.Controls.Add(this.lblFields[21]);
            this.textMemo.Location = new System.Drawing.Point(420, 310);
            this.textMemo.Name = "textMemo";
            this.textMemo.Size = new System.Drawing.Size(220, 21);
            this.textMemo.TabIndex = 21;
            this.groupControl1.Controls.Add(this.textMemo);
            this.CheckPrice.Location = new System.Drawing.Point(90, 338);
            this.CheckPrice.Name = "CheckPrice";
            this.CheckPrice.Properties.Caption = "含分类";
            this.CheckPrice.Size = new System.Drawing.Size(130, 19);
            this.groupControl1.Controls.Add(this.CheckPrice);
            this.chkVariablePrice.Location = new System.Drawing.Point(230, 338);
            this.chkVariablePrice.Name = "chkVariablePrice";
            this.chkVariablePrice.Properties.Caption = "变价";
            this.chkVariablePrice.Size = new System.Drawing.Size(130, 19);
            this.groupControl1.Controls.Add(this.chkVariablePrice);
            this.chkDiscount.Location = new System.Drawing.Point(370, 338);
            this.chkDiscount.Name = "chkDiscount";
            this.chkDiscount.Properties.Caption = "服务项目";
            this.chkDiscount.Size = new System.Drawing.Size(130, 19);
            this.groupControl1.Controls.Add(this.chkDiscount);
            this.chkCheap.Location = new System.Drawing.Point(510, 338);
            this.chkCheap.Name = "chkCheap";
            this.chkCheap.Properties.Caption = "在售";
            this.chkCheap.Size = new System.Drawing.Size(130, 19);
            this.groupControl1.Controls.Add(this.chkCheap);
            // 
            // pcbIcon
            // 
            this.pcbIcon.Location = new System.Drawing.Point(670, 30);
            this.pcbIcon.Name = "pcbIcon";
            this.pcbIcon.Size = new System.Drawing.Size(150, 150);
            this.groupControl1.Controls.Add(this.pcbIcon);
            this.btnSelectImage.Location = new System.Drawing.Point(670, 190);
            this.btnSelectImage.Name = "btnSelectImage";
            this.btnSelectImage.Size = new System.Drawing.Size(150, 26);
            this.btnSelectImage.Text = "选择图片";
            this.btnSelectImage.Click += new System.EventHandler(this.btnSelectImage_Click);
            this.groupControl1.Controls.Add(this.btnSelectImage);
            this.btnClearImage.Location = new System.Drawing.Point(670, 220);
            this.btnClearImage.Name = "btnClearImage";
            this.btnClearImage.Size = new System.Drawing.Size(150, 26);
            this.btnClearImage.Text = "清除图片";
            this.btnClearImage.Click += new System.EventHandler(this.btnClearImage_Click);
            this.groupControl1.Controls.Add(this.btnClearImage);
            this.btnDeleteImage.Location = new System.Drawing.Point(670, 250);
            this.btnDeleteImage.Name = "btnDeleteImage";
            this.btnDeleteImage.Size = new System.Drawing.Size(150, 26);
            this.btnDeleteImage.Text = "删除图片";
            this.btnDeleteImage.Click += new System.EventHandler(this.btnDeleteImage_Click);
            this.groupControl1.Controls.Add(this.btnDeleteImage);
            // 
            // groupControl1
            // 
            this.groupControl1.Location = new System.Drawing.Point(8, 8);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(835, 378);
            this.labelControl15.Appearance.Image = Properties.Resources.helpx16;
            this.labelControl15.Location = new System.Drawing.Point(12, 400);
            this.labelControl15.Name = "labelControl15";
            this.btnOK.Location = new System.Drawing.Point(650, 396);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 26);
            this.btnOK.Text = Properties.Resources.Btn_Add;
            this.btnOK.Click += new System.EventHandler(this.btnExec_Click);
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(750, 396);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 26);
            this.btnCancel.Text = "取消";
            // 
            // dlgProductAdd
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(851, 434);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgProductAdd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "商品";
            this.Shown += new System.EventHandler(this.dlgProductAdd_Shown);
            this.groupControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        internal static void SetEditValue(object e, object f)
        {
            ((DevExpress.XtraEditors.BaseEdit)e).EditValue = f;

        }
        internal static void SetEnterMoveNextControl(object e, bool f)
        {
            ((DevExpress.XtraEditors.TextEdit)e).EnterMoveNextControl = f;

        }
        internal static void SetGoodsTypeId(object e, int value)
        {
            ((ZalneNex.Dev.Temp.ControlGoodsType)e).ID = value;

        }
        internal static object GetEditorButtons(object e)
        {
            return ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)e).Buttons;

        }
        internal static void AddEditorButtons(object e, object f)
        {
            ((DevExpress.XtraEditors.Controls.EditorButtonCollection)e).AddRange((DevExpress.XtraEditors.Controls.EditorButton[])f);

        }
        internal static void SetToolTipItemText(object e, object f)
        {
            ((DevExpress.Utils.ToolTipItem)e).Text = (string)f;

        }
        internal static object GetSuperToolTipItems(object e)
        {
            return ((DevExpress.Utils.SuperToolTip)e).Items;

        }
        internal static int AddToolTipItem(object e, object f)
        {
            return ((DevExpress.Utils.ToolTipItemCollection)e).Add((DevExpress.Utils.BaseToolTipItem)f);

        }
        internal static void SetSuperTip(object e, object f)
        {
            ((DevExpress.XtraEditors.BaseControl)e).SuperTip = (DevExpress.Utils.SuperToolTip)f;

        }
        internal static void SetAnchor(object e, System.Windows.Forms.AnchorStyles f)
        {
            ((System.Windows.Forms.Control)e).Anchor = f;

        }
        internal static object GetLabelAppearance(object e)
        {
            return ((DevExpress.XtraEditors.LabelControl)e).Appearance;

        }
        internal static object GetResourceImageA()
        {
            return eldaVex.Properties.Resources.MjPhxQ6U81();

        }
        internal static void SetAppearanceImage(object e, object f)
        {
            ((DevExpress.Utils.AppearanceObject)e).Image = (System.Drawing.Image)f;

        }
        internal static object GetAppearanceOptions(object e)
        {
            return ((DevExpress.Utils.AppearanceObject)e).Options;

        }
        internal static void SetUseImage(object e, bool f)
        {
            ((DevExpress.Utils.AppearanceOptions)e).UseImage = f;

        }
        internal static void SetLabelAutoSizeMode(object e, DevExpress.XtraEditors.LabelAutoSizeMode f)
        {
            ((DevExpress.XtraEditors.LabelControl)e).AutoSizeMode = f;

        }
        internal static object GetHandCursor()
        {
            return System.Windows.Forms.Cursors.Hand;

        }
        internal static void SetControlCursor(object e, object f)
        {
            ((System.Windows.Forms.Control)e).Cursor = (System.Windows.Forms.Cursor)f;

        }
        internal static void AddClickHandler(object e, object f)
        {
            ((System.Windows.Forms.Control)e).Click += (System.EventHandler)f;

        }
        internal static object GetResourceImageB()
        {
            return eldaVex.Properties.Resources.xjsAOmB9DY();

        }
        internal static object GetRepositoryItemAppearance(object e)
        {
            return ((DevExpress.XtraEditors.Repository.RepositoryItem)e).Appearance;

        }
        internal static void SetAppearanceFont(object e, object f)
        {
            ((DevExpress.Utils.AppearanceObject)e).Font = (System.Drawing.Font)f;

        }
        internal static void SetUseFont(object e, bool f)
        {
            ((DevExpress.Utils.AppearanceOptions)e).UseFont = f;

        }
        internal static object GetAppearanceDropDown(object e)
        {
            return ((DevExpress.XtraEditors.Repository.RepositoryItemPopupBase)e).AppearanceDropDown;

        }
        internal static void SetDropDownRows(object e, int f)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItemComboBox)e).DropDownRows = f;

        }
        internal static void SetPictureSizeMode(object e, DevExpress.XtraEditors.Controls.PictureSizeMode f)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit)e).SizeMode = f;

        }
        internal static void AddDoubleClickHandler(object e, object f)
        {
            ((System.Windows.Forms.Control)e).DoubleClick += (System.EventHandler)f;

        }
        internal static object GetDisplayFormat(object e)
        {
            return ((DevExpress.XtraEditors.Repository.RepositoryItem)e).DisplayFormat;

        }
        internal static void SetFormatString(object e, object f)
        {
            ((DevExpress.Utils.FormatInfo)e).FormatString = (string)f;

        }
        internal static void SetFormatType(object e, DevExpress.Utils.FormatType f)
        {
            ((DevExpress.Utils.FormatInfo)e).FormatType = f;

        }
        internal static void SetPrecision(object e, int f)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit)e).Precision = f;

        }
        internal static void SetCheckCaption(object e, object f)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit)e).Caption = (string)f;

        }
        internal static void AddSelectedIndexChangedHandler(object e, object f)
        {
            ((DevExpress.XtraEditors.ComboBoxEdit)e).SelectedIndexChanged += (System.EventHandler)f;

        }
        internal static object GetResourceImageC()
        {
            return eldaVex.Properties.Resources.RPsApnQsaE();

        }
        internal static void SetImageAlignToText(object e, DevExpress.XtraEditors.ImageAlignToText f)
        {
            ((DevExpress.XtraEditors.LabelControl)e).ImageAlignToText = f;

        }
        internal static void SetButtonDialogResult(object e, System.Windows.Forms.DialogResult f)
        {
            ((DevExpress.XtraEditors.BaseButton)e).DialogResult = f;

        }
        internal static void SetAutoScaleDimensions(object e, System.Drawing.SizeF f)
        {
            ((System.Windows.Forms.ContainerControl)e).AutoScaleDimensions = f;

        }
        internal static void SetAutoScaleMode(object e, System.Windows.Forms.AutoScaleMode f)
        {
            ((System.Windows.Forms.ContainerControl)e).AutoScaleMode = f;

        }
        internal static void SetCancelButton(object e, object f)
        {
            ((System.Windows.Forms.Form)e).CancelButton = (System.Windows.Forms.IButtonControl)f;

        }
        internal static void SetFormClientSize(object e, System.Drawing.Size f)
        {
            ((System.Windows.Forms.Form)e).ClientSize = f;

        }
        internal static object GetChildControls(object e)
        {
            return ((System.Windows.Forms.Control)e).Controls;

        }
        internal static void SetFormBorderStyle(object e, System.Windows.Forms.FormBorderStyle f)
        {
            ((System.Windows.Forms.Form)e).FormBorderStyle = f;

        }
        internal static void SetMaximizeBox(object e, bool f)
        {
            ((System.Windows.Forms.Form)e).MaximizeBox = f;

        }
        internal static void SetMinimizeBox(object e, bool f)
        {
            ((System.Windows.Forms.Form)e).MinimizeBox = f;

        }
        internal static void SetControlName(object e, object f)
        {
            ((System.Windows.Forms.Control)e).Name = (string)f;

        }
        internal static void SetStartPosition(object e, System.Windows.Forms.FormStartPosition f)
        {
            ((System.Windows.Forms.Form)e).StartPosition = f;

        }
        internal static void AddLoadHandler(object e, object f)
        {
            ((System.Windows.Forms.Form)e).Load += (System.EventHandler)f;

        }
        internal static void EndComponentInit(object e)
        {
            ((System.ComponentModel.ISupportInitialize)e).EndInit();

        }
        internal static void ResumeControlLayout(object e, bool f)
        {
            ((System.Windows.Forms.Control)e).ResumeLayout(f);

        }
        internal static void PerformControlLayout(object e)
        {
            ((System.Windows.Forms.Control)e).PerformLayout();

        }
        internal static void ResumeFormLayout(object e, bool f)
        {
            ((DevExpress.XtraEditors.XtraForm)e).ResumeLayout(f);

        }
    }
}
