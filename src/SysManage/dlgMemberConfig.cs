/*
 * Lets an operator view and edit member-related settings held in static SysCfg fields, and run two
 * bulk actions on product points. On Load each control is filled from SysCfg and help is
 * registered. The OK button validates the member-code fields, writes every control back to SysCfg,
 * persists through SysCfg.SaveWarehouseConfig and closes with DialogResult.OK, while Cancel closes
 * without writing anything. The set and clear point buttons call DataCRUD.SaveGoodsPoint
 * immediately, whether or not OK or Cancel is pressed later. Two checkbox handlers enable or
 * disable the editors that depend on them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTab;
using ZalneNex;
using ZalneNex.Dev;
using ZalneNex.Utility;
using eldaVex.Data;

namespace eldaVex.SysManage
{
    /// <summary>
    /// 会员相关配置对话框
    /// </summary>
    public class dlgMemberConfig : XtraForm
    {
        /// <summary>
        /// 资源管理
        /// </summary>
        private System.ComponentModel.IContainer components;
        private SimpleButton btnCancel;
        private SimpleButton btnOK;
        private SimpleButton btnHelp;
        private CalcEdit ceGoodsPointPrice;
        private CalcEdit ceBirthdayDaysAlarm;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private XtraTabPage tpNormal;
        private SimpleButton btnSetGoodsPoint;
        private XtraTabPage tpTag;
        private CheckEdit cetmsUseBirthdayAlarm;
        private XtraTabControl tcSetting;
        private LabelControl labelControl4;
        private LabelControl labelControl5;
        private LabelControl labelControl3;
        private SimpleButton btnClearGoodsPoint;
        private LabelControl labelControl6;
        /// <summary>
        /// Item values are the boxed ints 0 to 3, so EditValue maps to
        /// SysCfg.m_nMemberPriceStratage through an int cast.
        /// </summary>
        private RadioGroup rgMemberPriceStratage;
        private LabelControl labelControl8;
        private CheckEdit cbIgnorePointDecimal;
        private CheckEdit cbUseMemberInPos;
        /// <summary>
        /// The designer limits this to whole numbers from 1 to 100, starting at 15.
        /// </summary>
        private SpinEdit ceMemberCodeLength;
        private LabelControl labelControl7;
        private LabelControl labelControl9;
        private CheckEdit cbUseMemberCodeShareBarcode;
        private CheckEdit cbPrintNameInMember;
        private CheckEdit cbPrintNoInMember;
        private TextEdit txtMemberCodeTag;
        private LabelControl labelControl10;
        private XtraTabPage tpRow;
        private CheckEdit cbPlusPointWhenExchange;
        private CheckEdit cbCanEditRechargeDate;
        private CheckEdit cbPrintBalanceInMember;
        private CheckEdit cbPrintPointInMember;
        private CheckEdit cbUseMemberPwd;
        private LabelControl labelControl12;
        private LabelControl labelControl11;
        /// <summary>
        /// Same 1 to 100 whole-number range as the code length editor, starting at 1.
        /// </summary>
        private SpinEdit speMemberCodeTagPos;

        /// <summary>
        /// Disposes the designer container's components before the base form cleanup runs.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the three tab pages and wires the Click, CheckedChanged and Load handlers. Each
        /// BeginInit and SuspendLayout call near the top pairs with an EndInit or ResumeLayout call
        /// at the bottom, so editor properties are applied as a batch.
        /// </summary>
        private void InitializeComponent() {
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
            DevExpress.Utils.SuperToolTip superToolTip15 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem15 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip16 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem16 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip17 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem17 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip18 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem18 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip19 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem19 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip20 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem20 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip21 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem21 = new DevExpress.Utils.ToolTipItem();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
            this.ceGoodsPointPrice = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.tpRow = new DevExpress.XtraTab.XtraTabPage();
            this.cbPlusPointWhenExchange = new DevExpress.XtraEditors.CheckEdit();
            this.btnClearGoodsPoint = new DevExpress.XtraEditors.SimpleButton();
            this.btnSetGoodsPoint = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.tpNormal = new DevExpress.XtraTab.XtraTabPage();
            this.ceBirthdayDaysAlarm = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.cetmsUseBirthdayAlarm = new DevExpress.XtraEditors.CheckEdit();
            this.cbUseMemberPwd = new DevExpress.XtraEditors.CheckEdit();
            this.cbPrintNameInMember = new DevExpress.XtraEditors.CheckEdit();
            this.cbPrintNoInMember = new DevExpress.XtraEditors.CheckEdit();
            this.cbPrintBalanceInMember = new DevExpress.XtraEditors.CheckEdit();
            this.cbPrintPointInMember = new DevExpress.XtraEditors.CheckEdit();
            this.rgMemberPriceStratage = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.cbUseMemberInPos = new DevExpress.XtraEditors.CheckEdit();
            this.tcSetting = new DevExpress.XtraTab.XtraTabControl();
            this.tpTag = new DevExpress.XtraTab.XtraTabPage();
            this.txtMemberCodeTag = new DevExpress.XtraEditors.TextEdit();
            this.cbUseMemberCodeShareBarcode = new DevExpress.XtraEditors.CheckEdit();
            this.speMemberCodeTagPos = new DevExpress.XtraEditors.SpinEdit();
            this.cbIgnorePointDecimal = new DevExpress.XtraEditors.CheckEdit();
            this.cbCanEditRechargeDate = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.ceMemberCodeLength = new DevExpress.XtraEditors.SpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.ceGoodsPointPrice.Properties)).BeginInit();
            this.tpRow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbPlusPointWhenExchange.Properties)).BeginInit();
            this.tpNormal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceBirthdayDaysAlarm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cetmsUseBirthdayAlarm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbUseMemberPwd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrintNameInMember.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrintNoInMember.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrintBalanceInMember.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrintPointInMember.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgMemberPriceStratage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbUseMemberInPos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcSetting)).BeginInit();
            this.tcSetting.SuspendLayout();
            this.tpTag.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemberCodeTag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbUseMemberCodeShareBarcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speMemberCodeTagPos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbIgnorePointDecimal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCanEditRechargeDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceMemberCodeLength.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(169, 400);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            toolTipItem1.Text = "保存设置并关闭";
            superToolTip1.Items.Add(toolTipItem1);
            this.btnOK.SuperTip = superToolTip1;
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(253, 400);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            toolTipItem2.Text = "放弃修改并关闭";
            superToolTip2.Items.Add(toolTipItem2);
            this.btnCancel.SuperTip = superToolTip2;
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            // 
            // btnHelp
            // 
            this.btnHelp.Image = global::eldaVex.Properties.Resources.help;
            this.btnHelp.Location = new System.Drawing.Point(337, 400);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(75, 23);
            toolTipItem3.Text = "查看帮助";
            superToolTip3.Items.Add(toolTipItem3);
            this.btnHelp.SuperTip = superToolTip3;
            this.btnHelp.TabIndex = 3;
            this.btnHelp.Text = "帮助";
            // 
            // ceGoodsPointPrice
            // 
            this.ceGoodsPointPrice.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ceGoodsPointPrice.EnterMoveNextControl = true;
            this.ceGoodsPointPrice.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.ceGoodsPointPrice.Location = new System.Drawing.Point(70, 69);
            this.ceGoodsPointPrice.Name = "ceGoodsPointPrice";
            this.ceGoodsPointPrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ceGoodsPointPrice.Properties.Precision = 2;
            this.ceGoodsPointPrice.Size = new System.Drawing.Size(54, 21);
            toolTipItem4.Text = "每消费多少元积1分";
            superToolTip4.Items.Add(toolTipItem4);
            this.ceGoodsPointPrice.SuperTip = superToolTip4;
            this.ceGoodsPointPrice.TabIndex = 3;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(130, 72);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(55, 14);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "元积1分";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(32, 49);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(151, 14);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "统一设置所有商品的积分：";
            // 
            // tpRow
            // 
            this.tpRow.Controls.Add(this.cbPlusPointWhenExchange);
            this.tpRow.Controls.Add(this.labelControl1);
            this.tpRow.Controls.Add(this.btnClearGoodsPoint);
            this.tpRow.Controls.Add(this.btnSetGoodsPoint);
            this.tpRow.Controls.Add(this.ceGoodsPointPrice);
            this.tpRow.Controls.Add(this.labelControl4);
            this.tpRow.Controls.Add(this.labelControl5);
            this.tpRow.Controls.Add(this.labelControl2);
            this.tpRow.Controls.Add(this.labelControl3);
            this.tpRow.Name = "tpRow";
            this.tpRow.Size = new System.Drawing.Size(393, 353);
            this.tpRow.Text = "其他";
            // 
            // cbPlusPointWhenExchange
            // 
            this.cbPlusPointWhenExchange.EditValue = true;
            this.cbPlusPointWhenExchange.Location = new System.Drawing.Point(13, 173);
            this.cbPlusPointWhenExchange.Name = "cbPlusPointWhenExchange";
            this.cbPlusPointWhenExchange.Properties.Caption = "退货金额按比例返还积分和兑换积分是否计入会员积分";
            this.cbPlusPointWhenExchange.Size = new System.Drawing.Size(271, 19);
            toolTipItem5.Text = "退货及兑换时是否计入会员积分";
            superToolTip5.Items.Add(toolTipItem5);
            this.cbPlusPointWhenExchange.SuperTip = superToolTip5;
            this.cbPlusPointWhenExchange.TabIndex = 8;
            this.cbPlusPointWhenExchange.TabStop = false;
            // 
            // btnClearGoodsPoint
            // 
            this.btnClearGoodsPoint.Location = new System.Drawing.Point(236, 129);
            this.btnClearGoodsPoint.Name = "btnClearGoodsPoint";
            this.btnClearGoodsPoint.Size = new System.Drawing.Size(111, 23);
            toolTipItem6.Text = "取消所有商品的积分";
            superToolTip6.Items.Add(toolTipItem6);
            this.btnClearGoodsPoint.SuperTip = superToolTip6;
            this.btnClearGoodsPoint.TabIndex = 7;
            this.btnClearGoodsPoint.Text = "取消商品积分";
            this.btnClearGoodsPoint.Click += new System.EventHandler(this.btnClearGoodsPoint_Click);
            // 
            // btnSetGoodsPoint
            // 
            this.btnSetGoodsPoint.Location = new System.Drawing.Point(236, 67);
            this.btnSetGoodsPoint.Name = "btnSetGoodsPoint";
            this.btnSetGoodsPoint.Size = new System.Drawing.Size(111, 23);
            toolTipItem7.Text = "按设置的金额统一设置所有商品的积分";
            superToolTip7.Items.Add(toolTipItem7);
            this.btnSetGoodsPoint.SuperTip = superToolTip7;
            this.btnSetGoodsPoint.TabIndex = 5;
            this.btnSetGoodsPoint.Text = "设置商品积分";
            this.btnSetGoodsPoint.Click += new System.EventHandler(this.btnSetGoodsPoint_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(32, 111);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(163, 14);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "取消所有商品的积分：";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(52, 72);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(12, 14);
            this.labelControl5.TabIndex = 20;
            this.labelControl5.Text = "每";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(15, 16);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(168, 14);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "商品积分设置";
            // 
            // tpNormal
            // 
            this.tpNormal.Controls.Add(this.ceBirthdayDaysAlarm);
            this.tpNormal.Controls.Add(this.labelControl7);
            this.tpNormal.Controls.Add(this.cetmsUseBirthdayAlarm);
            this.tpNormal.Controls.Add(this.cbUseMemberPwd);
            this.tpNormal.Controls.Add(this.cbPrintNameInMember);
            this.tpNormal.Controls.Add(this.cbPrintNoInMember);
            this.tpNormal.Controls.Add(this.cbPrintBalanceInMember);
            this.tpNormal.Controls.Add(this.cbPrintPointInMember);
            this.tpNormal.Controls.Add(this.rgMemberPriceStratage);
            this.tpNormal.Controls.Add(this.labelControl8);
            this.tpNormal.Controls.Add(this.labelControl9);
            this.tpNormal.Controls.Add(this.labelControl6);
            this.tpNormal.Controls.Add(this.cbUseMemberInPos);
            this.tpNormal.Name = "tpNormal";
            this.tpNormal.Size = new System.Drawing.Size(393, 353);
            this.tpNormal.Text = "常用设置";
            // 
            // ceBirthdayDaysAlarm
            // 
            this.ceBirthdayDaysAlarm.EditValue = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.ceBirthdayDaysAlarm.EnterMoveNextControl = true;
            this.ceBirthdayDaysAlarm.Location = new System.Drawing.Point(190, 140);
            this.ceBirthdayDaysAlarm.Name = "ceBirthdayDaysAlarm";
            this.ceBirthdayDaysAlarm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ceBirthdayDaysAlarm.Properties.Precision = 0;
            this.ceBirthdayDaysAlarm.Size = new System.Drawing.Size(61, 21);
            toolTipItem8.Text = "提前多少天提醒会员生日";
            superToolTip8.Items.Add(toolTipItem8);
            this.ceBirthdayDaysAlarm.SuperTip = superToolTip8;
            this.ceBirthdayDaysAlarm.TabIndex = 6;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(257, 143);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(12, 14);
            this.labelControl7.TabIndex = 7;
            this.labelControl7.Text = "天";
            // 
            // cetmsUseBirthdayAlarm
            // 
            this.cetmsUseBirthdayAlarm.EditValue = true;
            this.cetmsUseBirthdayAlarm.Location = new System.Drawing.Point(31, 142);
            this.cetmsUseBirthdayAlarm.Name = "cetmsUseBirthdayAlarm";
            this.cetmsUseBirthdayAlarm.Properties.Caption = "启用会员生日提醒功能";
            this.cetmsUseBirthdayAlarm.Size = new System.Drawing.Size(153, 19);
            toolTipItem9.Text = "启用会员生日提醒";
            superToolTip9.Items.Add(toolTipItem9);
            this.cetmsUseBirthdayAlarm.SuperTip = superToolTip9;
            this.cetmsUseBirthdayAlarm.TabIndex = 5;
            this.cetmsUseBirthdayAlarm.TabStop = false;
            this.cetmsUseBirthdayAlarm.CheckedChanged += new System.EventHandler(this.cetmsUseBirthdayAlarm_CheckedChanged);
            // 
            // cbUseMemberPwd
            // 
            this.cbUseMemberPwd.Location = new System.Drawing.Point(31, 117);
            this.cbUseMemberPwd.Name = "cbUseMemberPwd";
            this.cbUseMemberPwd.Properties.Caption = "收银员岗位已关闭会员密码的功能时，是否启用会员密码";
            this.cbUseMemberPwd.Size = new System.Drawing.Size(174, 19);
            toolTipItem10.Text = "是否启用会员密码";
            superToolTip10.Items.Add(toolTipItem10);
            this.cbUseMemberPwd.SuperTip = superToolTip10;
            this.cbUseMemberPwd.TabIndex = 4;
            this.cbUseMemberPwd.TabStop = false;
            // 
            // cbPrintNameInMember
            // 
            this.cbPrintNameInMember.EditValue = true;
            this.cbPrintNameInMember.Location = new System.Drawing.Point(169, 68);
            this.cbPrintNameInMember.Name = "cbPrintNameInMember";
            this.cbPrintNameInMember.Properties.Caption = "是否打印会员姓名";
            this.cbPrintNameInMember.Size = new System.Drawing.Size(94, 19);
            toolTipItem11.Text = "消费单打印会员姓名";
            superToolTip11.Items.Add(toolTipItem11);
            this.cbPrintNameInMember.SuperTip = superToolTip11;
            this.cbPrintNameInMember.TabIndex = 3;
            this.cbPrintNameInMember.TabStop = false;
            // 
            // cbPrintNoInMember
            // 
            this.cbPrintNoInMember.EditValue = true;
            this.cbPrintNoInMember.Location = new System.Drawing.Point(67, 67);
            this.cbPrintNoInMember.Name = "cbPrintNoInMember";
            this.cbPrintNoInMember.Properties.Caption = "是否打印会员编号（会员卡封面印有会员条形码时可不打印）";
            this.cbPrintNoInMember.Size = new System.Drawing.Size(76, 19);
            toolTipItem12.Text = "消费单打印会员编号";
            superToolTip12.Items.Add(toolTipItem12);
            this.cbPrintNoInMember.SuperTip = superToolTip12;
            this.cbPrintNoInMember.TabIndex = 3;
            this.cbPrintNoInMember.TabStop = false;
            // 
            // cbPrintBalanceInMember
            // 
            this.cbPrintBalanceInMember.EditValue = true;
            this.cbPrintBalanceInMember.Location = new System.Drawing.Point(169, 93);
            this.cbPrintBalanceInMember.Name = "cbPrintBalanceInMember";
            this.cbPrintBalanceInMember.Properties.Caption = "消费单打印时是否打印会员余额";
            this.cbPrintBalanceInMember.Size = new System.Drawing.Size(75, 19);
            toolTipItem13.Text = "消费单打印会员余额";
            superToolTip13.Items.Add(toolTipItem13);
            this.cbPrintBalanceInMember.SuperTip = superToolTip13;
            this.cbPrintBalanceInMember.TabIndex = 3;
            this.cbPrintBalanceInMember.TabStop = false;
            // 
            // cbPrintPointInMember
            // 
            this.cbPrintPointInMember.EditValue = true;
            this.cbPrintPointInMember.Location = new System.Drawing.Point(67, 92);
            this.cbPrintPointInMember.Name = "cbPrintPointInMember";
            this.cbPrintPointInMember.Properties.Caption = "消费单打印时是否打印会员积分";
            this.cbPrintPointInMember.Size = new System.Drawing.Size(75, 19);
            toolTipItem14.Text = "消费单打印会员积分";
            superToolTip14.Items.Add(toolTipItem14);
            this.cbPrintPointInMember.SuperTip = superToolTip14;
            this.cbPrintPointInMember.TabIndex = 2;
            this.cbPrintPointInMember.TabStop = false;
            // 
            // rgMemberPriceStratage
            // 
            this.rgMemberPriceStratage.EditValue = 0;
            this.rgMemberPriceStratage.Location = new System.Drawing.Point(69, 225);
            this.rgMemberPriceStratage.Name = "rgMemberPriceStratage";
            this.rgMemberPriceStratage.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgMemberPriceStratage.Properties.Appearance.Options.UseBackColor = true;
            this.rgMemberPriceStratage.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgMemberPriceStratage.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(0)), "按会员类定价获取会员价（建议会员类不多于三五个）"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(1)), "会员价按会员等级折扣计算"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(2)), "按售价获取所有会员类商品价格（和普通客户一样）"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(3)), "指定一个会员类，售价按相应折扣获取相关客户会员价")});
            this.rgMemberPriceStratage.Size = new System.Drawing.Size(276, 96);
            this.rgMemberPriceStratage.TabIndex = 10;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl8.Appearance.Options.UseForeColor = true;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.Location = new System.Drawing.Point(34, 193);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(351, 32);
            this.labelControl8.TabIndex = 9;
            this.labelControl8.Text = "注：修改会员价定价方式后，请重新启动收银台";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(33, 46);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(168, 14);
            this.labelControl9.TabIndex = 8;
            this.labelControl9.Text = "消费单打印时打印会员信息：";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(33, 174);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(180, 14);
            this.labelControl6.TabIndex = 8;
            this.labelControl6.Text = "商品对会员客户的销售定价方式";
            // 
            // cbUseMemberInPos
            // 
            this.cbUseMemberInPos.Location = new System.Drawing.Point(31, 21);
            this.cbUseMemberInPos.Name = "cbUseMemberInPos";
            this.cbUseMemberInPos.Properties.Caption = "收银台启用会员功能，同时开启积分计算功能（关闭后重启生效）";
            this.cbUseMemberInPos.Size = new System.Drawing.Size(159, 19);
            toolTipItem15.Text = "收银台会员功能开关";
            superToolTip15.Items.Add(toolTipItem15);
            this.cbUseMemberInPos.SuperTip = superToolTip15;
            this.cbUseMemberInPos.TabIndex = 0;
            this.cbUseMemberInPos.TabStop = false;
            // 
            // tcSetting
            // 
            this.tcSetting.Location = new System.Drawing.Point(12, 12);
            this.tcSetting.Name = "tcSetting";
            this.tcSetting.SelectedTabPage = this.tpNormal;
            this.tcSetting.Size = new System.Drawing.Size(400, 382);
            this.tcSetting.TabIndex = 0;
            this.tcSetting.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpNormal,
            this.tpRow,
            this.tpTag});
            // 
            // tpTag
            // 
            this.tpTag.Controls.Add(this.txtMemberCodeTag);
            this.tpTag.Controls.Add(this.cbUseMemberCodeShareBarcode);
            this.tpTag.Controls.Add(this.speMemberCodeTagPos);
            this.tpTag.Controls.Add(this.cbIgnorePointDecimal);
            this.tpTag.Controls.Add(this.cbCanEditRechargeDate);
            this.tpTag.Controls.Add(this.labelControl12);
            this.tpTag.Controls.Add(this.labelControl10);
            this.tpTag.Controls.Add(this.labelControl11);
            this.tpTag.Controls.Add(this.ceMemberCodeLength);
            this.tpTag.Name = "tpTag";
            this.tpTag.Size = new System.Drawing.Size(393, 353);
            this.tpTag.Text = "会员卡标识";
            // 
            // txtMemberCodeTag
            // 
            this.txtMemberCodeTag.EditValue = "VIP";
            this.txtMemberCodeTag.Location = new System.Drawing.Point(175, 147);
            this.txtMemberCodeTag.Name = "txtMemberCodeTag";
            this.txtMemberCodeTag.Properties.Appearance.Options.UseTextOptions = true;
            this.txtMemberCodeTag.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtMemberCodeTag.Size = new System.Drawing.Size(156, 21);
            toolTipItem16.Text = "会员卡标识";
            superToolTip16.Items.Add(toolTipItem16);
            this.txtMemberCodeTag.SuperTip = superToolTip16;
            this.txtMemberCodeTag.TabIndex = 14;
            // 
            // cbUseMemberCodeShareBarcode
            // 
            this.cbUseMemberCodeShareBarcode.EditValue = true;
            this.cbUseMemberCodeShareBarcode.Location = new System.Drawing.Point(31, 71);
            this.cbUseMemberCodeShareBarcode.Name = "cbUseMemberCodeShareBarcode";
            this.cbUseMemberCodeShareBarcode.Properties.Caption = "新增会员时，使用手机号作为会员编号";
            this.cbUseMemberCodeShareBarcode.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.cbUseMemberCodeShareBarcode.Size = new System.Drawing.Size(229, 19);
            toolTipItem17.Text = "启用会员编号格式设置";
            superToolTip17.Items.Add(toolTipItem17);
            this.cbUseMemberCodeShareBarcode.SuperTip = superToolTip17;
            this.cbUseMemberCodeShareBarcode.TabIndex = 3;
            this.cbUseMemberCodeShareBarcode.TabStop = false;
            this.cbUseMemberCodeShareBarcode.CheckedChanged += new System.EventHandler(this.cbUseMemberCodeShareBarcode_CheckedChanged);
            // 
            // speMemberCodeTagPos
            // 
            this.speMemberCodeTagPos.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.speMemberCodeTagPos.Location = new System.Drawing.Point(175, 120);
            this.speMemberCodeTagPos.Name = "speMemberCodeTagPos";
            this.speMemberCodeTagPos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.speMemberCodeTagPos.Properties.IsFloatValue = false;
            this.speMemberCodeTagPos.Properties.Mask.EditMask = "n0";
            this.speMemberCodeTagPos.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.speMemberCodeTagPos.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.speMemberCodeTagPos.Size = new System.Drawing.Size(65, 21);
            toolTipItem18.Text = "会员卡标识在编号中的起始位置";
            superToolTip18.Items.Add(toolTipItem18);
            this.speMemberCodeTagPos.SuperTip = superToolTip18;
            this.speMemberCodeTagPos.TabIndex = 12;
            // 
            // cbIgnorePointDecimal
            // 
            this.cbIgnorePointDecimal.Location = new System.Drawing.Point(31, 21);
            this.cbIgnorePointDecimal.Name = "cbIgnorePointDecimal";
            this.cbIgnorePointDecimal.Properties.Caption = "兑换时自动忽略积分小数部分（如5.3分兑换时以5分计算）";
            this.cbIgnorePointDecimal.Size = new System.Drawing.Size(199, 19);
            toolTipItem19.Text = "兑换时忽略积分小数部分";
            superToolTip19.Items.Add(toolTipItem19);
            this.cbIgnorePointDecimal.SuperTip = superToolTip19;
            this.cbIgnorePointDecimal.TabIndex = 2;
            this.cbIgnorePointDecimal.TabStop = false;
            // 
            // cbCanEditRechargeDate
            // 
            this.cbCanEditRechargeDate.EditValue = true;
            this.cbCanEditRechargeDate.Location = new System.Drawing.Point(31, 46);
            this.cbCanEditRechargeDate.Name = "cbCanEditRechargeDate";
            this.cbCanEditRechargeDate.Properties.Caption = "会员充值时，是否允许变更充值日期（用于补录充值日期）";
            this.cbCanEditRechargeDate.Size = new System.Drawing.Size(229, 19);
            toolTipItem20.Text = "充值时允许修改充值日期";
            superToolTip20.Items.Add(toolTipItem20);
            this.cbCanEditRechargeDate.SuperTip = superToolTip20;
            this.cbCanEditRechargeDate.TabIndex = 0;
            this.cbCanEditRechargeDate.TabStop = false;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(77, 123);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(84, 14);
            this.labelControl12.TabIndex = 9;
            this.labelControl12.Text = "会员卡标识位置";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(89, 150);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(72, 14);
            this.labelControl10.TabIndex = 9;
            this.labelControl10.Text = "会员卡前缀（会员卡标识）";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(53, 96);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(108, 14);
            this.labelControl11.TabIndex = 9;
            this.labelControl11.Text = "会员编号长度";
            // 
            // ceMemberCodeLength
            // 
            this.ceMemberCodeLength.EditValue = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.ceMemberCodeLength.Location = new System.Drawing.Point(175, 93);
            this.ceMemberCodeLength.Name = "ceMemberCodeLength";
            this.ceMemberCodeLength.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ceMemberCodeLength.Properties.IsFloatValue = false;
            this.ceMemberCodeLength.Properties.Mask.EditMask = "n0";
            this.ceMemberCodeLength.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.ceMemberCodeLength.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ceMemberCodeLength.Size = new System.Drawing.Size(65, 21);
            toolTipItem21.Text = "会员编号长度";
            superToolTip21.Items.Add(toolTipItem21);
            this.ceMemberCodeLength.SuperTip = superToolTip21;
            this.ceMemberCodeLength.TabIndex = 10;
            // 
            // mCardConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(421, 435);
            this.Controls.Add(this.tcSetting);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "mCardConfig";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "会员相关配置";
            this.Load += new System.EventHandler(this.dlgMemberConfig_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ceGoodsPointPrice.Properties)).EndInit();
            this.tpRow.ResumeLayout(false);
            this.tpRow.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbPlusPointWhenExchange.Properties)).EndInit();
            this.tpNormal.ResumeLayout(false);
            this.tpNormal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceBirthdayDaysAlarm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cetmsUseBirthdayAlarm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbUseMemberPwd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrintNameInMember.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrintNoInMember.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrintBalanceInMember.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrintPointInMember.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgMemberPriceStratage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbUseMemberInPos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcSetting)).EndInit();
            this.tcSetting.ResumeLayout(false);
            this.tpTag.ResumeLayout(false);
            this.tpTag.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemberCodeTag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbUseMemberCodeShareBarcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speMemberCodeTagPos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbIgnorePointDecimal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCanEditRechargeDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceMemberCodeLength.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        public dlgMemberConfig()
        {
            // Must run before Load, because Load writes stored values into the controls created
            // here.
            InitializeComponent();
        }

        /// <summary>
        /// 对话框加载函数
        /// </summary>
        private void dlgMemberConfig_Load(object sender, EventArgs e)
        {
            // The designer defaults (3 days, length 15, tag "VIP", several boxes ticked) show only
            // until these assignments replace them. A stored false on a box that starts ticked
            // raises CheckedChanged, which disables the dependent editors. A stored true raises
            // nothing, so those editors stay enabled.
            ceBirthdayDaysAlarm.Value = SysCfg.m_nBirthdayDaysAlarm;
            ceMemberCodeLength.Value = SysCfg.m_nMemberCodeLength;
            rgMemberPriceStratage.EditValue = SysCfg.m_nMemberPriceStratage;
            cbIgnorePointDecimal.Checked = SysCfg.m_bIgnorePointDecimal;
            cbUseMemberCodeShareBarcode.Checked = SysCfg.m_bUseMemberCodeShareBarcode;
            cbPrintNameInMember.Checked = SysCfg.m_bPrintMember_Name;
            txtMemberCodeTag.Text = SysCfg.m_strMemberCodeTag;
            // The checkbox holds m_bUseMemberInPos directly. Load and save must treat it the same
            // way, or the setting flips on every save.
            cbUseMemberInPos.Checked = SysCfg.m_bUseMemberInPos;
            cbPrintNoInMember.Checked = SysCfg.m_bPrintMember_No;
            cbPrintBalanceInMember.Checked = SysCfg.m_bPrintMember_Balance;
            cbPlusPointWhenExchange.Checked = SysCfg.m_bPlusPointWhenExchange;
            cbPrintPointInMember.Checked = SysCfg.m_bPrintMember_Point;
            cbCanEditRechargeDate.Checked = SysCfg.m_bCanEditRechargeDate;
            cetmsUseBirthdayAlarm.Checked = SysCfg.m_bUseBirthdayAlarm;

            cbUseMemberPwd.Checked = SysCfg.m_bUseMemberPwd;

            speMemberCodeTagPos.Value = SysCfg.m_nMemberCodeTagPos;

            // Help is attached after the fields are filled, so it also works when no stored value
            // differs from the designer defaults.
            SetHelpInform();
        }

        /// <summary>
        /// 点击保存按钮时
        /// </summary>
        private void btnOK_Click(object e, System.EventArgs f)
        {
            // The code-format checks run only while this option is ticked; otherwise length,
            // position and tag are saved without validation.
            if (cbUseMemberCodeShareBarcode.Checked)
            {
                if (ceMemberCodeLength.Value <= 0)
                {
                    DevFunc.TextEditMsgError(this.ceMemberCodeLength, "会员编号长度必须大于0");
                    return;
                }

                if (speMemberCodeTagPos.Value <= 0)
                {
                    DevFunc.TextEditMsgError(this.speMemberCodeTagPos, "会员卡标识位置必须大于0");
                    return;
                }

                // When this call returns true, the save stops and the dialog stays open.
                if (DevFunc.TextEditMsgEmpty(this.txtMemberCodeTag, "会员卡格式标识不允许为空"))
                    return;

                // Example: length 15, position 1 and tag "VIP" give 1 + 3 = 4, which is below 15
                // and passes. Position 12 with the same tag gives 15, which is not below 15, so
                // the save is refused. The tag is trimmed here the same way it is trimmed when
                // stored.
                if (speMemberCodeTagPos.Value + this.txtMemberCodeTag.Text.Trim().Length >= ceMemberCodeLength.Value)
                {
                    DevFunc.TextEditMsgError(this.txtMemberCodeTag, "自编码长度 - 会员卡标识位置 + 标识长度 不能小于 0");
                    return;
                }
            }

            // Stored directly to match the load above.
            SysCfg.m_bUseMemberInPos = cbUseMemberInPos.Checked;
            SysCfg.m_bPrintMember_Point = cbPrintPointInMember.Checked;
            SysCfg.m_bCanEditRechargeDate = cbCanEditRechargeDate.Checked;

            SysCfg.m_nMemberCodeTagPos = (int)speMemberCodeTagPos.Value;
            // EditValue is an object, so this cast unboxes the selected item's int value.
            SysCfg.m_nMemberPriceStratage = (int)rgMemberPriceStratage.EditValue;
            SysCfg.m_bIgnorePointDecimal = cbIgnorePointDecimal.Checked;
            SysCfg.m_bUseMemberCodeShareBarcode = cbUseMemberCodeShareBarcode.Checked;
            SysCfg.m_bPrintMember_Name = cbPrintNameInMember.Checked;
            SysCfg.m_bPrintMember_No = cbPrintNoInMember.Checked;
            SysCfg.m_bPrintMember_Balance = cbPrintBalanceInMember.Checked;
            SysCfg.m_bPlusPointWhenExchange = cbPlusPointWhenExchange.Checked;
            SysCfg.m_bUseBirthdayAlarm = cetmsUseBirthdayAlarm.Checked;
            SysCfg.m_bUseMemberPwd = cbUseMemberPwd.Checked;

            SysCfg.m_strMemberCodeTag = this.txtMemberCodeTag.Text.Trim();

            SysCfg.m_nBirthdayDaysAlarm = (int)ceBirthdayDaysAlarm.Value;
            SysCfg.m_nMemberCodeLength = (int)ceMemberCodeLength.Value;

            // All checks run before any field is assigned, so a refused save leaves SysCfg
            // unchanged. Persisting happens once, after every field is set.
            SysCfg.SaveWarehouseConfig();
            // Setting DialogResult closes the modal dialog and reports OK to the caller.
            DialogResult = DialogResult.OK;
            ZalneNex.PublicFunc.PlayOKSound();
        }

        /// <summary>
        /// 装配 - 帮助系统
        /// </summary>
        private void SetHelpInform()
        {
            HelpManager.Instance.Add(this, ZalneNex.Utility.HelpType.会员配置);
            HelpManager.Instance.AddClick(this.btnHelp, ZalneNex.Utility.HelpType.会员配置);
        }

        /// <summary>
        /// 按金额统一设置所有商品的积分
        /// </summary>
        private void btnSetGoodsPoint_Click(object e, System.EventArgs f)
        {
            // The rounded amount, not the raw editor value, is checked and sent, so an entry that
            // rounds to zero is refused.
            decimal udPoint = DlMath.Round(ceGoodsPointPrice.Value);
            if (udPoint <= 0)
            {
                DevFunc.TextEditMsgError(this.ceGoodsPointPrice, "积分金额必须大于0");
                return;
            }

            if (ZalneNex.Dev.PublicFunc.MsgQuestion("确定要按此金额统一设置所有商品的积分吗？"))
            {
                // Passing true with the amount applies points to all goods. A false result is
                // reported as a connection failure, and the dialog stays open.
                bool bResult = DataCRUD.SaveGoodsPoint(true, udPoint);
                if (!bResult)
                {
                    ZalneNex.Dev.PublicFunc.MsgError("联网失败！");
                }
                else
                {
                    ZalneNex.PublicFunc.PlayOKSound();
                }
            }
        }

        /// <summary>
        /// 取消所有商品的积分
        /// </summary>
        private void btnClearGoodsPoint_Click(object e, System.EventArgs f)
        {
            if (ZalneNex.Dev.PublicFunc.MsgQuestion("确定要取消所有商品的积分吗？"))
            {
                // The clear action passes false with a zero amount, so it does not depend on the
                // amount editor.
                bool bResult = DataCRUD.SaveGoodsPoint(false, 0);
                if (!bResult)
                {
                    ZalneNex.Dev.PublicFunc.MsgError("联网失败！");
                }
                else
                {
                    ZalneNex.PublicFunc.PlayOKSound();
                }
            }
        }

        /// <summary>
        /// 执行更改
        /// </summary>
        private void cetmsUseBirthdayAlarm_CheckedChanged(object e, System.EventArgs f)
        {
            // The day count is still saved from its editor when the alarm is off; only editing is
            // blocked.
            this.ceBirthdayDaysAlarm.Enabled = cetmsUseBirthdayAlarm.Checked;
        }

        /// <summary>
        /// 执行更改
        /// </summary>
        private void cbUseMemberCodeShareBarcode_CheckedChanged(object e, System.EventArgs f)
        {
            // The chained assignment gives all three code-format editors the same Enabled state as
            // the checkbox.
            speMemberCodeTagPos.Enabled = 
                txtMemberCodeTag.Enabled = 
                    ceMemberCodeLength.Enabled = cbUseMemberCodeShareBarcode.Checked;
        }
    }
}
