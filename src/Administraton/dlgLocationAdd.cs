/*
 * A modal dialog for adding or editing a location record with a name, address and memo. Show
 * creates the form and may give it a record ID; in edit mode the Load handler fetches that record
 * and fills the text boxes. Clicking OK runs the inherited Exec. The Add and Edit overrides
 * validate with CheckInput, build a record from the trimmed text with GetInfo, save it through
 * DataCRUD, log the change and close with OK. The saved ID is left in the static SucceedID for the
 * caller.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZalneNex;
using ZalneNex.Dev;
using DevExpress.XtraEditors;
using ZalneNex.Utility;
using DevExpress.Utils;
using eldaVex.Temp;
using eldaVex.Properties;
using eldaVex.Data;
using eldaVex.Data.Model;

namespace eldaVex.Administraton
{
    public class dlgLocationAdd : dlgBaseAddEdit
    {
        #region 创建
        /// <summary>
        /// Shared by all instances. It is reset to 0 on each load and set only after a successful
        /// save, so a caller reads it after Show returns true.
        /// </summary>
        public static int SucceedID;
        /// <summary>
        /// Filled only in edit mode; Edit uses its Name as the old name in the log entry.
        /// </summary>
        private LocationInfo m_info;
        /// <summary>
        /// An ID of 0 or less leaves EditID unset, so the dialog opens for a new record. Returns
        /// true only when the dialog closes with OK.
        /// </summary>
        public static bool Show(int nID)
        {
            dlgLocationAdd frm = new dlgLocationAdd();
            if (nID > 0) frm.EditID = nID;
            return frm.ShowDialog() == DialogResult.OK;
        }

        public dlgLocationAdd()
        {
            InitializeComponent();
        }

        private void dlgLocationAdd_Load(object sender, EventArgs e)
        {
            SucceedID = 0;

            // If the record cannot be loaded, an error is shown and the form closes, returning
            // before the help hooks are set up.
            if (m_bIsEdit)
            {
                btnOK.Text = Properties.Resources.Btn_Add;
                m_info = (LocationInfo)DataCRUD.GetLocationInfo(m_nEditID);
                if (m_info == null)
                {
                    ZalneNex.Dev.PublicFunc.MsgError(Properties.Resources.Msg_ResourceNoExists);
                    Close();
                    return;
                }
                else
                {
                    txtName.Text = m_info.Name;
                    txtAddress.Text = m_info.Address;
                    txtMemo.Text = m_info.Memo;
                }
            }
            InitHelp();
        }

        private void InitHelp()
        {
            HelpManager.Instance.Add(this, HelpType.仓库增加);
            HelpManager.Instance.AddClick(lblHelp, HelpType.仓库增加);
        }
        #endregion

        #region 回调
        protected override bool Add()
        {
            LocationInfo info;
            int nID;
            if (CheckInput())
            {
                info = GetInfo();
                // A positive result counts as success and becomes SucceedID; zero or less shows
                // the failure message and leaves the dialog open.
                nID = DataCRUD.SaveLocation(info);
                if (nID > 0)
                {
                    SucceedID = nID;
                    ZalneNex.PublicFunc.PlayOKSound();
                    DialogResult = System.Windows.Forms.DialogResult.OK;
                    DataCRUD.SaveLog(LogType.AddLocation, info.Name);
                    return true;
                }
                ZalneNex.PublicFunc.MsgError(Properties.Resources.Msg_EditFailed);
                return false;
            }
            return false;
        }
        protected override bool Edit()
        {
            if (CheckInput())
            {
                LocationInfo info = GetInfo();

                // Same success rule as Add: a positive return is stored in SucceedID.
                int nUpdated = DataCRUD.SaveLocation(info);
                if (nUpdated > 0)
                {
                    SucceedID = nUpdated;
                    ZalneNex.PublicFunc.PlayOKSound();
                    DialogResult = System.Windows.Forms.DialogResult.OK;
                    // The log text is the old name from load, then the separator resource, then
                    // the new name.
                    DataCRUD.SaveLog(LogType.EditLocation, m_info.Name + Properties.Resources.Msg_EditTo + info.Name);
                    return true;
                }

                ZalneNex.PublicFunc.MsgError(Properties.Resources.Msg_EditFailed);
                return false;

            }
            return false;
        }
        public LocationInfo GetInfo()
        {
            LocationInfo info = new LocationInfo();
            info.Name = txtName.Text.Trim();
            info.Address = txtAddress.Text.Trim();
            info.Memo = txtMemo.Text.Trim();
            // The ID comes from m_nEditID, so the same builder serves both adding and editing.
            info.ID = m_nEditID;
            return info;
        }

        protected bool CheckInput()
        {
            // An empty name shows its message on txtName and stops validation.
            if (DevFunc.TextEditMsgEmpty(txtName, Properties.Resources.Msg_NameNotEmpty))
                return false;

            string strName = txtName.Text.Trim();

            // The trimmed name and m_nEditID are passed to the lookup; any count above zero
            // rejects the name.
            if (DataMgrSql.Instance.IsExist("Location", "name", strName, m_nEditID) > 0)
            {
                DevFunc.TextEditMsgError(txtName, Properties.Resources.Msg_NameIsExist);
                return false;
            }

            return true;
        }
        #endregion

        #region 界面
        private void btnOK_Click(object sender, EventArgs e)
        {
            Exec();
        }
        #endregion

        #region 自动生成
        private IContainer components = null;
        private GroupControl groupControl1;
        private TextEdit txtName;
        private LabelControl labelControl7;
        private SimpleButton btnCancel;
        private LabelControl lblHelp;
        private SimpleButton btnOK;
        private TextEdit txtMemo;
        private LabelControl labelControl4;
        private LabelControl labelControl1;
        private TextEdit txtAddress;

        /// <summary>
        /// Disposes the designer container only when disposing is true, not when called from a
        /// finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            SuperToolTip superToolTip1 = new SuperToolTip();
            ToolTipItem toolTipItem1 = new ToolTipItem();
            SuperToolTip superToolTip2 = new SuperToolTip();
            ToolTipItem toolTipItem2 = new ToolTipItem();
            SuperToolTip superToolTip3 = new SuperToolTip();
            ToolTipItem toolTipItem3 = new ToolTipItem();
            SuperToolTip superToolTip4 = new SuperToolTip();
            ToolTipItem toolTipItem4 = new ToolTipItem();
            SuperToolTip superToolTip5 = new SuperToolTip();
            ToolTipItem toolTipItem5 = new ToolTipItem();
            this.groupControl1 = new GroupControl();
            this.lblHelp = new LabelControl();
            this.txtMemo = new TextEdit();
            this.labelControl4 = new LabelControl();
            this.labelControl1 = new LabelControl();
            this.txtAddress = new TextEdit();
            this.txtName = new TextEdit();
            this.labelControl7 = new LabelControl();
            this.btnCancel = new SimpleButton();
            this.btnOK = new SimpleButton();
            ((ISupportInitialize)this.groupControl1).BeginInit();
            this.groupControl1.SuspendLayout();
            ((ISupportInitialize)this.txtMemo.Properties).BeginInit();
            ((ISupportInitialize)this.txtAddress.Properties).BeginInit();
            ((ISupportInitialize)this.txtName.Properties).BeginInit();
            this.SuspendLayout();
            this.groupControl1.Controls.Add(this.lblHelp);
            this.groupControl1.Controls.Add(this.txtMemo);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.txtAddress);
            this.groupControl1.Controls.Add(this.txtName);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Location = new Point(12, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new Size(366, 119);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "基本信息";
            this.lblHelp.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblHelp.Appearance.Image = Properties.Resources.helpx16;
            this.lblHelp.Appearance.Options.UseImage = true;
            this.lblHelp.AutoSizeMode = LabelAutoSizeMode.None;
            this.lblHelp.ImageAlignToText = ImageAlignToText.LeftCenter;
            this.lblHelp.Location = new Point(316, 0);
            this.lblHelp.Name = "labelControl2";
            this.lblHelp.Size = new Size(49, 22);
            this.lblHelp.TabIndex = 0;
            this.lblHelp.Text = "帮助";
            this.txtMemo.EnterMoveNextControl = true;
            this.txtMemo.Location = new Point(60, 85);
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.Size = new Size(277, 21);
            toolTipItem1.Text = "备注信息";
            superToolTip1.Items.Add(toolTipItem1);
            this.txtMemo.SuperTip = superToolTip1;
            this.txtMemo.TabIndex = 5;
            this.labelControl4.Location = new Point(15, 88);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new Size(37, 14);
            this.labelControl4.TabIndex = 4;
            this.labelControl4.Text = "备注：";
            this.labelControl1.Location = new Point(12, 61);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(40, 14);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "地址：";
            this.txtAddress.EnterMoveNextControl = true;
            this.txtAddress.Location = new Point(60, 58);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new Size(277, 21);
            toolTipItem2.Text = "仓库地址";
            superToolTip2.Items.Add(toolTipItem2);
            this.txtAddress.SuperTip = superToolTip2;
            this.txtAddress.TabIndex = 3;
            this.txtName.EnterMoveNextControl = true;
            this.txtName.Location = new Point(60, 31);
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(277, 21);
            toolTipItem3.Text = "仓库名称";
            superToolTip3.Items.Add(toolTipItem3);
            this.txtName.SuperTip = superToolTip3;
            this.txtName.TabIndex = 1;
            this.labelControl7.Location = new Point(17, 34);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new Size(35, 14);
            this.labelControl7.TabIndex = 0;
            this.labelControl7.Text = "名称：";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(302, 137);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            toolTipItem4.Text = "关闭窗口";
            superToolTip4.Items.Add(toolTipItem4);
            this.btnCancel.SuperTip = superToolTip4;
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            this.btnOK.Location = new Point(196, 137);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            toolTipItem5.Text = "保存";
            superToolTip5.Items.Add(toolTipItem5);
            this.btnOK.SuperTip = superToolTip5;
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.AutoScaleDimensions = new SizeF(7f, 14f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(392, 166);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgLocationAdd";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "";
            this.Load += new EventHandler(this.dlgLocationAdd_Load);
            ((ISupportInitialize)this.groupControl1).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((ISupportInitialize)this.txtMemo.Properties).EndInit();
            ((ISupportInitialize)this.txtAddress.Properties).EndInit();
            ((ISupportInitialize)this.txtName.Properties).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
