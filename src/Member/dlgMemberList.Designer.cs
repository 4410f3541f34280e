using ZalneNex.Interface;

namespace eldaVex.Member
{
    public partial class dlgMemberList : DevExpress.XtraEditors.XtraForm, IRefresh, IPrint, IExport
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
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuMemberInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPrepaidCard = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPrepaidCardHistory = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDiscountCard = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuCoupon = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCouponHistory = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPurchaseHistory = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPoints = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuPointsHistory = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuPrivileges = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLikeHistory = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSmsHistory = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.grpFilter = new DevExpress.XtraEditors.GroupControl();
            this.calcValue = new DevExpress.XtraEditors.CalcEdit();
            this.chkOption = new DevExpress.XtraEditors.CheckEdit();
            this.chkNotCancelled = new DevExpress.XtraEditors.CheckEdit();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.btnAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnSmsHistory = new DevExpress.XtraEditors.SimpleButton();
            this.btnLikeHistory = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnPoints = new DevExpress.XtraEditors.SimpleButton();
            this.btnCouponHistory = new DevExpress.XtraEditors.SimpleButton();
            this.btnCoupon = new DevExpress.XtraEditors.SimpleButton();
            this.cboValueField = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboOperator = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboGroup = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblGroup = new DevExpress.XtraEditors.LabelControl();
            this.dteTo = new DevExpress.XtraEditors.DateEdit();
            this.dteFrom = new DevExpress.XtraEditors.DateEdit();
            this.lblTo = new DevExpress.XtraEditors.LabelControl();
            this.lblDate = new DevExpress.XtraEditors.LabelControl();
            this.txtNumber = new DevExpress.XtraEditors.TextEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.lblCompare = new DevExpress.XtraEditors.LabelControl();
            this.lblNumber = new DevExpress.XtraEditors.LabelControl();
            this.lblName = new DevExpress.XtraEditors.LabelControl();
            this.gridViewMember = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRowNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegisterDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGender = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTaxDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdCard = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFlag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPoints = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBirthDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmployeeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBalance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEndDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCardNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGeneration = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExtra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridMember = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpFilter)).BeginInit();
            this.grpFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOption.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNotCancelled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboValueField.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOperator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteTo.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFrom.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMember)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMember)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuMemberInfo,
            this.mnuPrepaidCard,
            this.mnuPrepaidCardHistory,
            this.mnuDiscountCard,
            this.mnuSeparator1,
            this.mnuCoupon,
            this.mnuCouponHistory,
            this.mnuPurchaseHistory,
            this.mnuPoints,
            this.mnuSeparator2,
            this.mnuPointsHistory,
            this.mnuSeparator3,
            this.mnuPrivileges,
            this.mnuLikeHistory,
            this.mnuSmsHistory,
            this.mnuSeparator4,
            this.mnuEdit});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(161, 314);
            // 
            // mnuMemberInfo
            // 
            this.mnuMemberInfo.Name = "mnuMemberInfo";
            this.mnuMemberInfo.Size = new System.Drawing.Size(160, 22);
            this.mnuMemberInfo.Text = "ข้อมูลสมาชิก";
            // 
            // mnuPrepaidCard
            // 
            this.mnuPrepaidCard.Name = "mnuPrepaidCard";
            this.mnuPrepaidCard.Size = new System.Drawing.Size(160, 22);
            this.mnuPrepaidCard.Text = "บัตรเติมเงิน";
            // 
            // mnuPrepaidCardHistory
            // 
            this.mnuPrepaidCardHistory.Name = "mnuPrepaidCardHistory";
            this.mnuPrepaidCardHistory.Size = new System.Drawing.Size(160, 22);
            this.mnuPrepaidCardHistory.Text = "ประวัติบัตรเติมเงิน";
            // 
            // mnuDiscountCard
            // 
            this.mnuDiscountCard.Name = "mnuDiscountCard";
            this.mnuDiscountCard.Size = new System.Drawing.Size(160, 22);
            this.mnuDiscountCard.Text = "บัตรส่วนลด";
            // 
            // mnuSeparator1
            // 
            this.mnuSeparator1.Name = "mnuSeparator1";
            this.mnuSeparator1.Size = new System.Drawing.Size(157, 6);
            // 
            // mnuCoupon
            // 
            this.mnuCoupon.Name = "mnuCoupon";
            this.mnuCoupon.Size = new System.Drawing.Size(160, 22);
            this.mnuCoupon.Text = "คูปอง";
            // 
            // mnuCouponHistory
            // 
            this.mnuCouponHistory.Name = "mnuCouponHistory";
            this.mnuCouponHistory.Size = new System.Drawing.Size(160, 22);
            this.mnuCouponHistory.Text = "ประวัติคูปอง";
            // 
            // mnuPurchaseHistory
            // 
            this.mnuPurchaseHistory.Name = "mnuPurchaseHistory";
            this.mnuPurchaseHistory.Size = new System.Drawing.Size(160, 22);
            this.mnuPurchaseHistory.Text = "ประวัติการซื้อ";
            // 
            // mnuPoints
            // 
            this.mnuPoints.Name = "mnuPoints";
            this.mnuPoints.Size = new System.Drawing.Size(160, 22);
            this.mnuPoints.Text = "คะแนนสะสม";
            // 
            // mnuSeparator2
            // 
            this.mnuSeparator2.Name = "mnuSeparator2";
            this.mnuSeparator2.Size = new System.Drawing.Size(157, 6);
            // 
            // mnuPointsHistory
            // 
            this.mnuPointsHistory.Name = "mnuPointsHistory";
            this.mnuPointsHistory.Size = new System.Drawing.Size(160, 22);
            this.mnuPointsHistory.Text = "ประวัติคะแนน";
            // 
            // mnuSeparator3
            // 
            this.mnuSeparator3.Name = "mnuSeparator3";
            this.mnuSeparator3.Size = new System.Drawing.Size(157, 6);
            // 
            // mnuPrivileges
            // 
            this.mnuPrivileges.Name = "mnuPrivileges";
            this.mnuPrivileges.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.mnuPrivileges.Size = new System.Drawing.Size(160, 22);
            this.mnuPrivileges.Text = "สิทธิ์ต่าง ๆ";
            // 
            // mnuLikeHistory
            // 
            this.mnuLikeHistory.Name = "mnuLikeHistory";
            this.mnuLikeHistory.Size = new System.Drawing.Size(160, 22);
            this.mnuLikeHistory.Text = "ประวัติ LIKE";
            // 
            // mnuSmsHistory
            // 
            this.mnuSmsHistory.Name = "mnuSmsHistory";
            this.mnuSmsHistory.Size = new System.Drawing.Size(160, 22);
            this.mnuSmsHistory.Text = "ประวัติ SMS";
            // 
            // mnuSeparator4
            // 
            this.mnuSeparator4.Name = "mnuSeparator4";
            this.mnuSeparator4.Size = new System.Drawing.Size(157, 6);
            // 
            // mnuEdit
            // 
            this.mnuEdit.Name = "mnuEdit";
            this.mnuEdit.Size = new System.Drawing.Size(160, 22);
            this.mnuEdit.Text = "แก้ไขข้อมูล";
            // 
            // grpFilter
            // 
            this.grpFilter.Controls.Add(this.calcValue);
            this.grpFilter.Controls.Add(this.chkOption);
            this.grpFilter.Controls.Add(this.chkNotCancelled);
            this.grpFilter.Controls.Add(this.btnSearch);
            this.grpFilter.Controls.Add(this.btnAll);
            this.grpFilter.Controls.Add(this.btnSmsHistory);
            this.grpFilter.Controls.Add(this.btnLikeHistory);
            this.grpFilter.Controls.Add(this.btnEdit);
            this.grpFilter.Controls.Add(this.btnPoints);
            this.grpFilter.Controls.Add(this.btnCouponHistory);
            this.grpFilter.Controls.Add(this.btnCoupon);
            this.grpFilter.Controls.Add(this.cboValueField);
            this.grpFilter.Controls.Add(this.cboOperator);
            this.grpFilter.Controls.Add(this.cboGroup);
            this.grpFilter.Controls.Add(this.lblGroup);
            this.grpFilter.Controls.Add(this.dteTo);
            this.grpFilter.Controls.Add(this.dteFrom);
            this.grpFilter.Controls.Add(this.lblTo);
            this.grpFilter.Controls.Add(this.lblDate);
            this.grpFilter.Controls.Add(this.txtNumber);
            this.grpFilter.Controls.Add(this.txtName);
            this.grpFilter.Controls.Add(this.lblCompare);
            this.grpFilter.Controls.Add(this.lblNumber);
            this.grpFilter.Controls.Add(this.lblName);
            this.grpFilter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpFilter.Location = new System.Drawing.Point(0, 410);
            this.grpFilter.Name = "grpFilter";
            this.grpFilter.Size = new System.Drawing.Size(984, 85);
            this.grpFilter.TabIndex = 2;
            this.grpFilter.Text = "สมาชิก";
            // 
            // calcValue
            // 
            this.calcValue.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.calcValue.EnterMoveNextControl = true;
            this.calcValue.Location = new System.Drawing.Point(466, 56);
            this.calcValue.Name = "calcValue";
            this.calcValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcValue.Properties.Precision = 2;
            this.calcValue.Size = new System.Drawing.Size(65, 21);
            this.calcValue.TabIndex = 13;
            this.calcValue.EditValueChanged += new System.EventHandler(this.filter_EditValueChanged);
            // 
            // chkOption
            // 
            this.chkOption.EditValue = true;
            this.chkOption.Location = new System.Drawing.Point(543, 56);
            this.chkOption.Name = "chkOption";
            this.chkOption.Properties.Caption = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(21328);
            this.chkOption.Size = new System.Drawing.Size(55, 19);
            toolTipItem1.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(21336);
            superToolTip1.Items.Add(toolTipItem1);
            this.chkOption.SuperTip = superToolTip1;
            this.chkOption.TabIndex = 15;
            this.chkOption.CheckedChanged += new System.EventHandler(this.chkOption_CheckedChanged);
            // 
            // chkNotCancelled
            // 
            this.chkNotCancelled.EditValue = true;
            this.chkNotCancelled.Location = new System.Drawing.Point(543, 28);
            this.chkNotCancelled.Name = "chkNotCancelled";
            this.chkNotCancelled.Properties.Caption = "เฉพาะที่ยังไม่ยกเลิก";
            this.chkNotCancelled.Size = new System.Drawing.Size(55, 19);
            toolTipItem2.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(21440);
            superToolTip2.Items.Add(toolTipItem2);
            this.chkNotCancelled.SuperTip = superToolTip2;
            this.chkNotCancelled.TabIndex = 14;
            this.chkNotCancelled.Visible = false;
            this.chkNotCancelled.CheckedChanged += new System.EventHandler(this.chkNotCancelled_CheckedChanged);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(606, 26);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(96, 23);
            toolTipItem3.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(21536);
            superToolTip3.Items.Add(toolTipItem3);
            this.btnSearch.SuperTip = superToolTip3;
            this.btnSearch.TabIndex = 16;
            this.btnSearch.Text = "ค้นหา";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnAll
            // 
            this.btnAll.Location = new System.Drawing.Point(606, 57);
            this.btnAll.Name = "btnAll";
            this.btnAll.Size = new System.Drawing.Size(96, 23);
            toolTipItem4.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(10580);
            superToolTip4.Items.Add(toolTipItem4);
            this.btnAll.SuperTip = superToolTip4;
            this.btnAll.TabIndex = 17;
            this.btnAll.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(10630);
            this.btnAll.Click += new System.EventHandler(this.btnAll_Click);
            // 
            // btnSmsHistory
            // 
            this.btnSmsHistory.Location = new System.Drawing.Point(898, 57);
            this.btnSmsHistory.Name = "btnSmsHistory";
            this.btnSmsHistory.Size = new System.Drawing.Size(75, 23);
            toolTipItem5.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(17904);
            superToolTip5.Items.Add(toolTipItem5);
            this.btnSmsHistory.SuperTip = superToolTip5;
            this.btnSmsHistory.TabIndex = 23;
            this.btnSmsHistory.Text = "ประวัติ SMS";
            this.btnSmsHistory.Click += new System.EventHandler(this.btnSmsHistory_Click);
            // 
            // btnLikeHistory
            // 
            this.btnLikeHistory.Location = new System.Drawing.Point(898, 28);
            this.btnLikeHistory.Name = "btnLikeHistory";
            this.btnLikeHistory.Size = new System.Drawing.Size(75, 23);
            toolTipItem6.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(17936);
            superToolTip6.Items.Add(toolTipItem6);
            this.btnLikeHistory.SuperTip = superToolTip6;
            this.btnLikeHistory.TabIndex = 22;
            this.btnLikeHistory.Text = "ประวัติ LIKE";
            this.btnLikeHistory.Click += new System.EventHandler(this.btnLikeHistory_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Image = global::eldaVex.Properties.Resources.btn_view_16;
            this.btnEdit.Location = new System.Drawing.Point(808, 57);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(75, 23);
            toolTipItem7.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(10438);
            superToolTip7.Items.Add(toolTipItem7);
            this.btnEdit.SuperTip = superToolTip7;
            this.btnEdit.TabIndex = 21;
            this.btnEdit.Text = "แก้ไขข้อมูล";
            // 
            // btnPoints
            // 
            this.btnPoints.Location = new System.Drawing.Point(718, 57);
            this.btnPoints.Name = "btnPoints";
            this.btnPoints.Size = new System.Drawing.Size(75, 23);
            toolTipItem8.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(21588);
            superToolTip8.Items.Add(toolTipItem8);
            this.btnPoints.SuperTip = superToolTip8;
            this.btnPoints.TabIndex = 19;
            this.btnPoints.Text = "คะแนนสะสม";
            this.btnPoints.Click += new System.EventHandler(this.btnPoints_Click);
            // 
            // btnCouponHistory
            // 
            this.btnCouponHistory.Location = new System.Drawing.Point(808, 28);
            this.btnCouponHistory.Name = "btnCouponHistory";
            this.btnCouponHistory.Size = new System.Drawing.Size(75, 23);
            toolTipItem9.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(21706);
            superToolTip9.Items.Add(toolTipItem9);
            this.btnCouponHistory.SuperTip = superToolTip9;
            this.btnCouponHistory.TabIndex = 20;
            this.btnCouponHistory.Text = "ประวัติคูปอง";
            this.btnCouponHistory.Click += new System.EventHandler(this.btnCouponHistory_Click);
            // 
            // btnCoupon
            // 
            this.btnCoupon.Location = new System.Drawing.Point(718, 28);
            this.btnCoupon.Name = "btnCoupon";
            this.btnCoupon.Size = new System.Drawing.Size(75, 23);
            toolTipItem10.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(21748);
            superToolTip10.Items.Add(toolTipItem10);
            this.btnCoupon.SuperTip = superToolTip10;
            this.btnCoupon.TabIndex = 18;
            this.btnCoupon.Text = "คูปอง";
            this.btnCoupon.Click += new System.EventHandler(this.btnCoupon_Click);
            // 
            // cboValueField
            // 
            this.cboValueField.EnterMoveNextControl = true;
            this.cboValueField.Location = new System.Drawing.Point(296, 56);
            this.cboValueField.Name = "cboValueField";
            this.cboValueField.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboValueField.Size = new System.Drawing.Size(63, 21);
            superToolTip11.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem11.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(10898);
            superToolTip11.Items.Add(toolTipItem11);
            this.cboValueField.SuperTip = superToolTip11;
            this.cboValueField.TabIndex = 10;
            // 
            // cboOperator
            // 
            this.cboOperator.EnterMoveNextControl = true;
            this.cboOperator.Location = new System.Drawing.Point(409, 56);
            this.cboOperator.Name = "cboOperator";
            this.cboOperator.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboOperator.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboOperator.Size = new System.Drawing.Size(51, 21);
            this.cboOperator.TabIndex = 12;
            this.cboOperator.EditValueChanged += new System.EventHandler(this.filter_EditValueChanged);
            // 
            // cboGroup
            // 
            this.cboGroup.EnterMoveNextControl = true;
            this.cboGroup.Location = new System.Drawing.Point(71, 28);
            this.cboGroup.Name = "cboGroup";
            this.cboGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboGroup.Properties.DropDownRows = 20;
            this.cboGroup.Size = new System.Drawing.Size(89, 21);
            toolTipItem12.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(21800);
            superToolTip12.Items.Add(toolTipItem12);
            this.cboGroup.SuperTip = superToolTip12;
            this.cboGroup.TabIndex = 1;
            this.cboGroup.EditValueChanged += new System.EventHandler(this.filter_EditValueChanged);
            // 
            // lblGroup
            // 
            this.lblGroup.Location = new System.Drawing.Point(7, 31);
            this.lblGroup.Name = "lblGroup";
            this.lblGroup.Size = new System.Drawing.Size(60, 14);
            this.lblGroup.TabIndex = 0;
            this.lblGroup.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(17574);
            // 
            // dteTo
            // 
            this.dteTo.EditValue = null;
            this.dteTo.EnterMoveNextControl = true;
            this.dteTo.Location = new System.Drawing.Point(201, 56);
            this.dteTo.Name = "dteTo";
            this.dteTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteTo.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dteTo.Size = new System.Drawing.Size(89, 21);
            superToolTip13.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem13.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(11148);
            superToolTip13.Items.Add(toolTipItem13);
            this.dteTo.SuperTip = superToolTip13;
            this.dteTo.TabIndex = 9;
            // 
            // dteFrom
            // 
            this.dteFrom.EditValue = null;
            this.dteFrom.EnterMoveNextControl = true;
            this.dteFrom.Location = new System.Drawing.Point(71, 56);
            this.dteFrom.Name = "dteFrom";
            this.dteFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteFrom.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dteFrom.Size = new System.Drawing.Size(89, 21);
            superToolTip14.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem14.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(11288);
            superToolTip14.Items.Add(toolTipItem14);
            this.dteFrom.SuperTip = superToolTip14;
            this.dteFrom.TabIndex = 7;
            // 
            // lblTo
            // 
            this.lblTo.Location = new System.Drawing.Point(166, 59);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(24, 14);
            this.lblTo.TabIndex = 8;
            this.lblTo.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(11436);
            // 
            // lblDate
            // 
            this.lblDate.Location = new System.Drawing.Point(7, 60);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(60, 14);
            this.lblDate.TabIndex = 6;
            this.lblDate.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(21824);
            // 
            // txtNumber
            // 
            this.txtNumber.EnterMoveNextControl = true;
            this.txtNumber.Location = new System.Drawing.Point(409, 28);
            this.txtNumber.Name = "txtNumber";
            this.txtNumber.Properties.NullText = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(17612);
            this.txtNumber.Size = new System.Drawing.Size(122, 21);
            this.txtNumber.TabIndex = 5;
            this.txtNumber.EditValueChanged += new System.EventHandler(this.filter_EditValueChanged);
            // 
            // txtName
            // 
            this.txtName.EnterMoveNextControl = true;
            this.txtName.Location = new System.Drawing.Point(217, 28);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(142, 21);
            this.txtName.TabIndex = 3;
            this.txtName.EditValueChanged += new System.EventHandler(this.filter_EditValueChanged);
            // 
            // lblCompare
            // 
            this.lblCompare.Location = new System.Drawing.Point(367, 60);
            this.lblCompare.Name = "lblCompare";
            this.lblCompare.Size = new System.Drawing.Size(36, 14);
            this.lblCompare.TabIndex = 11;
            this.lblCompare.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(21838);
            // 
            // lblNumber
            // 
            this.lblNumber.Location = new System.Drawing.Point(367, 31);
            this.lblNumber.Name = "lblNumber";
            this.lblNumber.Size = new System.Drawing.Size(36, 14);
            this.lblNumber.TabIndex = 4;
            this.lblNumber.Text = "หมายเลข";
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(175, 31);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(36, 14);
            this.lblName.TabIndex = 2;
            this.lblName.Text = "ชื่อ...";
            // 
            // gridViewMember
            // 
            this.gridViewMember.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRowNo,
            this.colType,
            this.colRegisterDate,
            this.colGender,
            this.colTaxDate,
            this.colAmount1,
            this.colName,
            this.colAmount2,
            this.colIdCard,
            this.colAmount3,
            this.colFlag,
            this.colCode,
            this.colUserCode,
            this.colPoints,
            this.colBirthDate,
            this.colEmployeeCode,
            this.colBalance,
            this.colEmail,
            this.colEndDate,
            this.colCardNo,
            this.colRemark,
            this.colGeneration,
            this.colExtra});
            this.gridViewMember.GridControl = this.gridMember;
            this.gridViewMember.Name = "gridViewMember";
            this.gridViewMember.OptionsBehavior.ReadOnly = true;
            this.gridViewMember.OptionsView.ColumnAutoWidth = false;
            this.gridViewMember.OptionsView.ShowFooter = true;
            this.gridViewMember.OptionsView.ShowGroupPanel = false;
            this.gridViewMember.DoubleClick += new System.EventHandler(this.gridViewMember_DoubleClick);
            // 
            // colRowNo
            // 
            this.colRowNo.AppearanceCell.Options.UseTextOptions = true;
            this.colRowNo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRowNo.AppearanceHeader.Options.UseTextOptions = true;
            this.colRowNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRowNo.Caption = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(21848);
            this.colRowNo.FieldName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(21856);
            this.colRowNo.Name = "colRowNo";
            this.colRowNo.Visible = true;
            this.colRowNo.VisibleIndex = 0;
            this.colRowNo.Width = 35;
            // 
            // colType
            // 
            this.colType.AppearanceCell.Options.UseTextOptions = true;
            this.colType.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colType.AppearanceHeader.Options.UseTextOptions = true;
            this.colType.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colType.Caption = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(18122);
            this.colType.FieldName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(21868);
            this.colType.Name = "colType";
            this.colType.Visible = true;
            this.colType.VisibleIndex = 1;
            // 
            // colRegisterDate
            // 
            this.colRegisterDate.Caption = "สมัครเมื่อ";
            this.colRegisterDate.FieldName = "M.pdbsZhErGB";
            this.colRegisterDate.Name = "colRegisterDate";
            this.colRegisterDate.SummaryItem.DisplayFormat = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(12124);
            this.colRegisterDate.SummaryItem.FieldName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(18280);
            this.colRegisterDate.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colRegisterDate.Visible = true;
            this.colRegisterDate.VisibleIndex = 2;
            // 
            // colGender
            // 
            this.colGender.Caption = "เพศ";
            this.colGender.FieldName = "M.WRMXNxdplj";
            this.colGender.Name = "colGender";
            this.colGender.Visible = true;
            this.colGender.VisibleIndex = 3;
            this.colGender.Width = 140;
            // 
            // colTaxDate
            // 
            this.colTaxDate.Caption = "วันเสียภาษี";
            this.colTaxDate.FieldName = "M.9fEZC7wZ6w";
            this.colTaxDate.Name = "colTaxDate";
            this.colTaxDate.Visible = true;
            this.colTaxDate.VisibleIndex = 4;
            // 
            // colAmount1
            // 
            this.colAmount1.AppearanceCell.Options.UseTextOptions = true;
            this.colAmount1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colAmount1.AppearanceHeader.Options.UseTextOptions = true;
            this.colAmount1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colAmount1.Caption = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(21892);
            this.colAmount1.DisplayFormat.FormatString = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(12696);
            this.colAmount1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmount1.FieldName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(21904);
            this.colAmount1.Name = "colAmount1";
            this.colAmount1.SummaryItem.DisplayFormat = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(12776);
            this.colAmount1.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmount1.Visible = true;
            this.colAmount1.VisibleIndex = 5;
            // 
            // colName
            // 
            this.colName.AppearanceCell.Font = new System.Drawing.Font(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(528), 9F, System.Drawing.FontStyle.Bold);
            this.colName.AppearanceCell.Options.UseFont = true;
            this.colName.AppearanceCell.Options.UseTextOptions = true;
            this.colName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colName.AppearanceHeader.Options.UseTextOptions = true;
            this.colName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colName.Caption = "ชื่อ";
            this.colName.DisplayFormat.FormatString = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(12696);
            this.colName.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colName.FieldName = "NM.PJeGpWWCIC";
            this.colName.Name = "colName";
            this.colName.SummaryItem.DisplayFormat = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(12776);
            this.colName.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 6;
            this.colName.Width = 80;
            // 
            // colAmount2
            // 
            this.colAmount2.AppearanceCell.Options.UseTextOptions = true;
            this.colAmount2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colAmount2.AppearanceHeader.Options.UseTextOptions = true;
            this.colAmount2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colAmount2.Caption = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(21926);
            this.colAmount2.DisplayFormat.FormatString = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(5346);
            this.colAmount2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmount2.FieldName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(21938);
            this.colAmount2.Name = "colAmount2";
            this.colAmount2.SummaryItem.DisplayFormat = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(12580);
            this.colAmount2.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmount2.Visible = true;
            this.colAmount2.VisibleIndex = 7;
            // 
            // colIdCard
            // 
            this.colIdCard.AppearanceCell.Options.UseTextOptions = true;
            this.colIdCard.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colIdCard.AppearanceHeader.Options.UseTextOptions = true;
            this.colIdCard.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colIdCard.Caption = "เลขบัตรประชาชน";
            this.colIdCard.DisplayFormat.FormatString = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(5346);
            this.colIdCard.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colIdCard.FieldName = "M.XlUMnozeS";
            this.colIdCard.Name = "colIdCard";
            this.colIdCard.SummaryItem.DisplayFormat = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(12580);
            this.colIdCard.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colIdCard.Visible = true;
            this.colIdCard.VisibleIndex = 8;
            // 
            // colAmount3
            // 
            this.colAmount3.AppearanceCell.Options.UseTextOptions = true;
            this.colAmount3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAmount3.AppearanceHeader.Options.UseTextOptions = true;
            this.colAmount3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAmount3.Caption = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(21994);
            this.colAmount3.DisplayFormat.FormatString = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(22008);
            this.colAmount3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmount3.FieldName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(4374);
            this.colAmount3.Name = "colAmount3";
            this.colAmount3.Visible = true;
            this.colAmount3.VisibleIndex = 9;
            this.colAmount3.Width = 60;
            // 
            // colFlag
            // 
            this.colFlag.AppearanceCell.Options.UseTextOptions = true;
            this.colFlag.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colFlag.AppearanceHeader.Options.UseTextOptions = true;
            this.colFlag.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colFlag.Caption = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(22022);
            this.colFlag.FieldName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(22036);
            this.colFlag.Name = "colFlag";
            this.colFlag.Visible = true;
            this.colFlag.VisibleIndex = 10;
            // 
            // colCode
            // 
            this.colCode.AppearanceCell.Options.UseTextOptions = true;
            this.colCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCode.Caption = "รหัส";
            this.colCode.FieldName = "M.XXlPXUVCP";
            this.colCode.Name = "colCode";
            this.colCode.SummaryItem.DisplayFormat = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(12674);
            this.colCode.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 11;
            this.colCode.Width = 60;
            // 
            // colUserCode
            // 
            this.colUserCode.AppearanceCell.Options.UseTextOptions = true;
            this.colUserCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colUserCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colUserCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colUserCode.Caption = "รหัสผู้ใช้งาน";
            this.colUserCode.DisplayFormat.FormatString = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(5346);
            this.colUserCode.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colUserCode.FieldName = "M.XlKQSDsqH";
            this.colUserCode.Name = "colUserCode";
            this.colUserCode.SummaryItem.DisplayFormat = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(12580);
            this.colUserCode.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colUserCode.Visible = true;
            this.colUserCode.VisibleIndex = 12;
            this.colUserCode.Width = 80;
            // 
            // colPoints
            // 
            this.colPoints.Caption = "คะแนนสะสม";
            this.colPoints.FieldName = "M.waHdEuHpU1";
            this.colPoints.Name = "colPoints";
            this.colPoints.Visible = true;
            this.colPoints.VisibleIndex = 13;
            // 
            // colBirthDate
            // 
            this.colBirthDate.AppearanceCell.Options.UseTextOptions = true;
            this.colBirthDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBirthDate.AppearanceHeader.Options.UseTextOptions = true;
            this.colBirthDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBirthDate.Caption = "วันเกิด";
            this.colBirthDate.FieldName = "วันเกิด";
            this.colBirthDate.Name = "colBirthDate";
            this.colBirthDate.Visible = true;
            this.colBirthDate.VisibleIndex = 14;
            // 
            // colEmployeeCode
            // 
            this.colEmployeeCode.Caption = "รหัสพนักงาน";
            this.colEmployeeCode.FieldName = "M.cucyEIpWt4";
            this.colEmployeeCode.Name = "colEmployeeCode";
            this.colEmployeeCode.Visible = true;
            this.colEmployeeCode.VisibleIndex = 15;
            this.colEmployeeCode.Width = 90;
            // 
            // colBalance
            // 
            this.colBalance.Caption = "ยอดคงเหลือ(บาท)";
            this.colBalance.FieldName = "M.sbYMvXTLak";
            this.colBalance.Name = "colBalance";
            this.colBalance.Visible = true;
            this.colBalance.VisibleIndex = 16;
            this.colBalance.Width = 140;
            // 
            // colEmail
            // 
            this.colEmail.Caption = "อีเมล์";
            this.colEmail.FieldName = "M.t8fgpCTbFW";
            this.colEmail.Name = "colEmail";
            this.colEmail.Visible = true;
            this.colEmail.VisibleIndex = 17;
            // 
            // colEndDate
            // 
            this.colEndDate.Caption = "วันสิ้นสุด";
            this.colEndDate.FieldName = "วันสิ้นสุด";
            this.colEndDate.Name = "colEndDate";
            this.colEndDate.Visible = true;
            this.colEndDate.VisibleIndex = 18;
            // 
            // colCardNo
            // 
            this.colCardNo.Caption = "เลขที่บัตร";
            this.colCardNo.FieldName = "M.XXlujcCGb";
            this.colCardNo.Name = "colCardNo";
            this.colCardNo.Visible = true;
            this.colCardNo.VisibleIndex = 19;
            this.colCardNo.Width = 150;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "หมายเหตุ";
            this.colRemark.FieldName = "xV42lldFnY";
            this.colRemark.Name = "colRemark";
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 20;
            // 
            // colGeneration
            // 
            this.colGeneration.Caption = "รุ่น";
            this.colGeneration.FieldName = "MP.XlPLCnpjm";
            this.colGeneration.Name = "colGeneration";
            this.colGeneration.Visible = true;
            this.colGeneration.VisibleIndex = 21;
            // 
            // colExtra
            // 
            this.colExtra.Caption = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(14912);
            this.colExtra.FieldName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(19464);
            this.colExtra.Name = "colExtra";
            this.colExtra.Visible = true;
            this.colExtra.VisibleIndex = 22;
            this.colExtra.Width = 90;
            // 
            // gridMember
            // 
            this.gridMember.ContextMenuStrip = this.contextMenuStrip1;
            this.gridMember.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMember.Location = new System.Drawing.Point(0, 0);
            this.gridMember.MainView = this.gridViewMember;
            this.gridMember.Name = "gridMember";
            this.gridMember.Size = new System.Drawing.Size(984, 410);
            this.gridMember.TabIndex = 0;
            this.gridMember.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMember});
            // 
            // dlgMemberList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 495);
            this.Controls.Add(this.gridMember);
            this.Controls.Add(this.grpFilter);
            this.Name = "dlgMemberList";
            this.Text = "ข้อมูลสมาชิก";
            this.Load += new System.EventHandler(this.dlgMemberList_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpFilter)).EndInit();
            this.grpFilter.ResumeLayout(false);
            this.grpFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOption.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNotCancelled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboValueField.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOperator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteTo.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFrom.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMember)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMember)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
