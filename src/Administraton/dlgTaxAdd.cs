/*
 * A modal dialog for adding or editing a tax record with a name, a rate entered as a percentage,
 * and a memo. Show opens it in edit mode when given a positive ID. In that case the load handler
 * fetches the record and fills the fields. On save, CheckInput rejects empty or duplicate names,
 * and GetInfo builds the record, turning the percentage back into a fraction. The ID that SaveTax
 * returns goes into the static SucceedID, and DialogResult is set to OK.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using eldaVex.Data;
using eldaVex.Data.Model;
using eldaVex.Temp;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace eldaVex.Administraton
{
    public class dlgTaxAdd : dlgBaseAddEdit
    {
        private IContainer components;
        private GroupControl groupControl1;
        private TextEdit txtName;
        private LabelControl labelControl1;
        private SimpleButton btnBottom;
        private LabelControl lblCommission;
        private SimpleButton btn1;
        private TextEdit txtWaitress;
        private LabelControl labelControl3;
        private LabelControl labelControl2;
        private LabelControl labelControl4;
        private CalcEdit txtCommission;
        private TaxInfo TaxInfo;
        /// <summary>
        /// Shared by all instances. The load handler resets it to 0, and Add or Edit set it to the
        /// saved record's ID, so callers can read it after Show returns true.
        /// </summary>
        public static int SucceedID;

        public dlgTaxAdd()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            SuperToolTip superToolTip = new SuperToolTip();
            ToolTipItem toolTipItem = new ToolTipItem();
            SuperToolTip superToolTip2 = new SuperToolTip();
            ToolTipItem toolTipItem2 = new ToolTipItem();
            SuperToolTip superToolTip3 = new SuperToolTip();
            ToolTipItem toolTipItem3 = new ToolTipItem();
            SuperToolTip superToolTip4 = new SuperToolTip();
            ToolTipItem toolTipItem4 = new ToolTipItem();
            this.groupControl1 = new GroupControl();
            this.txtCommission = new CalcEdit();
            this.lblCommission = new LabelControl();
            this.txtWaitress = new TextEdit();
            this.labelControl3 = new LabelControl();
            this.labelControl4 = new LabelControl();
            this.labelControl2 = new LabelControl();
            this.txtName = new TextEdit();
            this.labelControl1 = new LabelControl();
            this.btnBottom = new SimpleButton();
            this.btn1 = new SimpleButton();
            ((ISupportInitialize)this.groupControl1).BeginInit();
            this.groupControl1.SuspendLayout();
            ((ISupportInitialize)this.txtCommission.Properties).BeginInit();
            ((ISupportInitialize)this.txtWaitress.Properties).BeginInit();
            ((ISupportInitialize)this.txtName.Properties).BeginInit();
            base.SuspendLayout();
            this.groupControl1.Controls.Add(this.txtCommission);
            this.groupControl1.Controls.Add(this.lblCommission);
            this.groupControl1.Controls.Add(this.txtWaitress);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.txtName);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Location = new Point(12, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new Size(366, 119);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "税项信息";
            this.txtCommission.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtCommission.Location = new Point(61, 58);
            this.txtCommission.Name = "txtCommission";
            this.txtCommission.Properties.AllowNullInput = DefaultBoolean.False;
            this.txtCommission.Properties.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton(ButtonPredefines.Combo)
            });
            this.txtCommission.Properties.Precision = 2;
            this.txtCommission.Size = new Size(276, 21);
            toolTipItem.Text = "输入税率（百分比）";
            superToolTip.Items.Add(toolTipItem);
            this.txtCommission.SuperTip = superToolTip;
            this.txtCommission.TabIndex = 3;
            this.lblCommission.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblCommission.Appearance.Image = eldaVex.Properties.Resources.help;
            this.lblCommission.Appearance.Options.UseImage = true;
            this.lblCommission.AutoSizeMode = LabelAutoSizeMode.None;
            this.lblCommission.ImageAlignToText = ImageAlignToText.LeftCenter;
            this.lblCommission.Location = new Point(316, 0);
            this.lblCommission.Name = "lblCommission";
            this.lblCommission.Size = new Size(49, 22);
            this.lblCommission.TabIndex = 0;
            this.lblCommission.Text = "帮助";
            this.txtWaitress.EnterMoveNextControl = true;
            this.txtWaitress.Location = new Point(61, 85);
            this.txtWaitress.Name = "txtWaitress";
            this.txtWaitress.Size = new Size(277, 21);
            this.txtWaitress.TabIndex = 9;
            this.labelControl3.Location = new Point(15, 88);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(37, 14);
            this.labelControl3.TabIndex = 8;
            this.labelControl3.Text = "备注：";
            this.labelControl4.Location = new Point(343, 61);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new Size(12, 14);
            this.labelControl4.TabIndex = 2;
            this.labelControl4.Text = "%";
            this.labelControl2.Location = new Point(23, 61);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(29, 14);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "税率：";
            this.txtName.EnterMoveNextControl = true;
            this.txtName.Location = new Point(60, 31);
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(277, 21);
            toolTipItem2.Text = "输入税项名称";
            superToolTip2.Items.Add(toolTipItem2);
            this.txtName.SuperTip = superToolTip2;
            this.txtName.TabIndex = 1;
            this.labelControl1.Location = new Point(17, 34);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(35, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "名称：";
            this.btnBottom.DialogResult = DialogResult.Cancel;
            this.btnBottom.Location = new Point(302, 137);
            this.btnBottom.Name = "btnBottom";
            this.btnBottom.Size = new Size(75, 23);
            toolTipItem3.Text = "关闭窗口";
            superToolTip3.Items.Add(toolTipItem3);
            this.btnBottom.SuperTip = superToolTip3;
            this.btnBottom.TabIndex = 2;
            this.btnBottom.Text = "关闭(&C)";
            this.btn1.Location = new Point(196, 137);
            this.btn1.Name = "btn1";
            this.btn1.Size = new Size(75, 23);
            toolTipItem4.Text = "保存税项";
            superToolTip4.Items.Add(toolTipItem4);
            this.btn1.SuperTip = superToolTip4;
            this.btn1.TabIndex = 1;
            this.btn1.Text = "增  加";
            this.btn1.Click += new EventHandler(this.btn1_Click);
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.btnBottom;
            base.ClientSize = new Size(392, 166);
            base.Controls.Add(this.btnBottom);
            base.Controls.Add(this.btn1);
            base.Controls.Add(this.groupControl1);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmTaxAdd";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "增加税项";
            base.Load += new EventHandler(this.dlgTaxAdd_Load);
            ((ISupportInitialize)this.groupControl1).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((ISupportInitialize)this.txtCommission.Properties).EndInit();
            ((ISupportInitialize)this.txtWaitress.Properties).EndInit();
            ((ISupportInitialize)this.txtName.Properties).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// A non-positive nID leaves EditID unset, so the dialog adds a new record. The method
        /// returns true only when the dialog closes with OK, which Add and Edit set after a
        /// successful save. Closing with the Cancel button gives false.
        /// </summary>
        public static bool Show(int nID)
        {
            dlgTaxAdd dlgTaxAdd = new dlgTaxAdd();
            if (nID > 0)
            {
                dlgTaxAdd.EditID = nID;
            }
            return dlgTaxAdd.ShowDialog() == DialogResult.OK;
        }

        private void dlgTaxAdd_Load(object sender, EventArgs e)
        {
            dlgTaxAdd.SucceedID = 0;
            if (this.m_bIsEdit)
            {
                this.btn1.Text = "确  定";
            }
            if (this.m_bIsEdit)
            {
                this.TaxInfo = DataCRUD.GetTaxInfo(this.m_nEditID);
                // If the record can't be read, the dialog shows an error and closes, and InitOrg
                // is skipped.
                if (this.TaxInfo == null)
                {
                    ZalneNex.Dev.PublicFunc.MsgError("读取税项失败");
                    base.Close();
                    return;
                }
                this.txtName.Text = this.TaxInfo.Name;
                // The stored rate is a fraction shown as a percentage, so 0.06 appears as 6.00
                // with the editor's two-decimal precision.
                this.txtCommission.Value = this.TaxInfo.Rate * 100m;
                this.txtWaitress.Text = this.TaxInfo.Memo;
            }
            this.InitOrg();
        }

        private void InitOrg()
        {
            ZalneNex.Utility.HelpManager.Instance.Add(this, ZalneNex.Utility.HelpType.仓库增加);
            ZalneNex.Utility.HelpManager.Instance.AddClick(this.lblCommission, ZalneNex.Utility.HelpType.仓库增加);
        }

        protected override bool Add()
        {
            if (!this.CheckInput())
            {
                return false;
            }
            TaxInfo info = this.GetInfo();
            int num = DataCRUD.SaveTax(info);
            // Any result of zero or below counts as a failed save, and the dialog stays open. A
            // positive result is the saved record's ID.
            if (num <= 0)
            {
                ZalneNex.PublicFunc.MsgError("保存数据库失败");
                return false;
            }
            dlgTaxAdd.SucceedID = num;
            ZalneNex.PublicFunc.PlayOKSound();
            // Setting DialogResult on a modal form closes it, which makes Show return true.
            base.DialogResult = DialogResult.OK;
            eldaVex.Data.DataCRUD.SaveLog(LogType.AddLocation, info.Name);
            return true;
        }

        protected override bool Edit()
        {
            if (!this.CheckInput())
            {
                return false;
            }
            TaxInfo info = this.GetInfo();
            int num = DataCRUD.SaveTax(info);
            if (num <= 0)
            {
                ZalneNex.PublicFunc.MsgError("保存数据库失败");
                return false;
            }
            dlgTaxAdd.SucceedID = num;
            ZalneNex.PublicFunc.PlayOKSound();
            base.DialogResult = DialogResult.OK;
            // The log entry pairs the name loaded at open time with the new name, for example
            // "VAT->Sales VAT".
            eldaVex.Data.DataCRUD.SaveLog(LogType.EditLocation, string.Concat(this.TaxInfo.Name, "->", info.Name));
            return true;
        }

        /// <summary>
        /// This is the reverse of the load conversion, so an entry of 6.00 is stored as a rate of
        /// 0.06. Text fields are trimmed first.
        /// </summary>
        public TaxInfo GetInfo()
        {
            return new TaxInfo
            {
                ID = this.m_nEditID,
                Name = this.txtName.Text.Trim(),
                Rate = this.txtCommission.Value / 100m,
                Memo = this.txtWaitress.Text.Trim()
            };
        }

        protected bool CheckInput()
        {
            if (ZalneNex.Dev.DevFunc.TextEditMsgEmpty(this.txtName, "请输入税项名称"))
            {
                return false;
            }
            string text = this.txtName.Text.Trim();
            // The current edit ID is passed along with the trimmed name. Any positive count is
            // treated as a duplicate.
            if (eldaVex.Data.DataMgrSql.Instance.IsExist("Tax", "Name", text, this.m_nEditID) > 0)
            {
                ZalneNex.Dev.DevFunc.TextEditMsgError(this.txtName, "税项名称重复");
                return false;
            }
            return true;
        }

        private void btn1_Click(object sender, EventArgs e)
        {
            this.Exec();
        }
    }
}
