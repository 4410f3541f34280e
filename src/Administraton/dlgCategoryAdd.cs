/*
 * Add/edit dialog for one category under a parent, built on the base add/edit dialog. The static
 * Show method sets the parent and optional edit ID, shows the form modally, and returns the saved
 * CategoryInfo on OK or null otherwise. Load fills the fields from the database. The OK button
 * calls the inherited Exec; the Add and Edit overrides validate with CheckInput, build a record
 * with GetInfo and save it through DataCRUD. Edit runs inside a transaction and, when the name
 * changes, also rewrites the full names of the category's descendants. The static SucceedID is
 * shared by every instance and reset on each Load.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using eldaVex.Data;
using eldaVex.Data.Model;
using eldaVex.MyResource;
using ZalneNex.Utility;

namespace eldaVex.Administraton
{
    /// <summary>
    /// 类别增加和编辑界面
    /// </summary>
    public class dlgCategoryAdd : Temp.dlgBaseAddEdit
    {
        /// <summary>
        /// 父类别ID
        /// </summary>
        private int m_nParentID = 0;

        /// <summary>
        /// 父类别
        /// </summary>
        private CategoryInfo m_parentInfo = null;

        /// <summary>
        /// 编辑的类别
        /// </summary>
        private CategoryInfo m_editInfo = null;

        /// <summary>
        /// 增加成功后ID
        /// </summary>
        public static int SucceedID = 0;

        /// <summary>
        /// 设计器组件
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public dlgCategoryAdd()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 显示增加和编辑界面
        /// </summary>
        /// <param name="nParentID"></param>
        /// <param name="nID"></param>
        /// <returns></returns>
        public static CategoryInfo Show(int nParentID, int nID)
        {
            // m_nParentID must be set before ShowDialog, because Load reads it to fetch the
            // parent's full name.
            dlgCategoryAdd dlg = new dlgCategoryAdd();
            dlg.m_nParentID = nParentID;

            // Only a positive nID is passed to the base through EditID; Load then branches on
            // m_bIsEdit and reads m_nEditID.
            if (nID > 0)
            {
                dlg.EditID = nID;
            }

            if (dlg.ShowDialog() == DialogResult.OK)
            { 
                // m_editInfo is replaced by the form-built record on a successful save; after an
                // Add its ID is copied from m_nEditID, so the new row's ID is read from SucceedID
                // instead.
                return dlg.m_editInfo;
            }

            return null;
        }

        /// <summary>
        /// 初始化数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmCategoryAdd_Load(object sender, EventArgs e)
        {
            //父类别只读
            txtParent.Properties.ReadOnly = true;

            //父类别
            if (m_nParentID > 0)
            {
                // The parent's full name is shown read-only, and GetInfo later uses it as the
                // prefix of the new full name.
                m_parentInfo = DataCRUD.GetCategoryInfo(m_nParentID);

                txtParent.Text = m_parentInfo.FullName;
            }

            // SucceedID is static, so it is cleared here to keep an earlier dialog's result from
            // being read as this one's.
            SucceedID = 0;

            //如果是编辑状态
            if (m_bIsEdit)
            {
                btnOK.Text = "修改(&M)";

                m_editInfo = DataCRUD.GetCategoryInfo(m_nEditID);

                if (m_editInfo == null)
                {
                    // A missing record shows an error and closes the form before any field is
                    // filled.
                    ZalneNex.Dev.PublicFunc.MsgError("类别不存在");
                    Close();
                    return;
                }

                txtName.Text = m_editInfo.Name;

                //父分类名
                txtParent.Text = m_editInfo.ParentName;

                // The CalcEdit holds a decimal, and GetInfo truncates it back to int.
                txtOrderNo.Value = (decimal)m_editInfo.OrderNo;

                // Any positive InCatalogue ticks the box; GetInfo writes back only 1 or 0.
                ckbInCatalog.Checked = (m_editInfo.InCatalogue > 0);
            }

            HelpTool();
        }

        /// <summary>
        /// HelpTool
        /// </summary>
        private void HelpTool()
        {
            HelpManager.Instance.Add(this, HelpType.仓库增加);
            HelpManager.Instance.AddClick(StrokNumber, HelpType.仓库增加);
        }

        /// <summary>
        /// 增加方式
        /// </summary>
        /// <returns></returns>
        protected override bool Add()
        {
            // Validation runs before anything is built or saved, so a duplicate or empty name
            // writes nothing.
            if (CheckInput(false) == false)
            {
                return false;
            }

            //取得信息
            CategoryInfo info = GetInfo();
            // A positive result counts as success and becomes SucceedID; zero or less shows a
            // database error and returns false, so the dialog stays open.
            int nRes = DataCRUD.SaveCategory(info);

            if (nRes > 0)
            {
                DataCRUD.SaveLog(LogType.AddLocation, info.Name);

                ZalneNex.PublicFunc.PlayOKSound();

                // Setting DialogResult on a modal form closes it, so Show then returns m_editInfo.
                DialogResult = DialogResult.OK;

                m_editInfo = info;

                SucceedID = nRes;
            }
            else
            {
                //msg error
                ZalneNex.PublicFunc.MsgError(Lang.MsgErrorByDB);
                return false;
            }

            return true;
        }

        /// <summary>
        /// 修改方式操作
        /// </summary>
        /// <returns></returns>
        protected override bool Edit()
        {
            //取得信息
            CategoryInfo info = GetInfo();

            // In edit mode CheckInput excludes this row's own ID, so keeping the same name is not
            // a duplicate.
            if (CheckInput(true) == false) return false;

            // The old name is kept for the log entry, because m_editInfo is replaced on success.
            string sOldName = m_editInfo.Name;

            // The category save and the descendant rename share one transaction, so both commit
            // together or roll back together.
            DataMgrSql.Instance.BeginTrans();

            int nRes = DataCRUD.SaveCategory(info);

            // Descendants store full names prefixed by this category's full name, so they only
            // need rewriting when the name changed.
            if (nRes > 0 && m_editInfo.Name != info.Name)
            {
                //本类别及子类别ID
                string sIDs = DataCRUD.GetCategoryIDs(info.ID);

                // The code treats the list as this ID followed by child IDs. For example, ID 5
                // with "5,12,13" removes "5," (2 chars), leaving "12,13". A list of just "5" means
                // there are no children, and nRes keeps the save result.
                if (sIDs != info.ID.ToString())
                {
                    //去掉本类别ID，只留子类别
                    sIDs = sIDs.Remove(0, (info.ID.ToString() + ",").Length);

                    // Rename命名，修改子分类的全名
                    nRes = DataCRUD.RenameCategoryName(m_editInfo.FullName, info.FullName, sIDs);
                }
            }

            // nRes may hold the rename result, so a rename that returns zero also rolls back the
            // category save.
            if (nRes > 0)
            {
                DataMgrSql.Instance.Commit();

                m_editInfo = info;

                // After a rename, SucceedID holds the rename's result rather than the save's
                // result.
                SucceedID = nRes;

                //成功
                ZalneNex.PublicFunc.PlayOKSound();

                //OK
                DialogResult = DialogResult.OK;

                //日志
                DataCRUD.SaveLog(LogType.EditLocation, sOldName + "," + info.Name);
            }
            else
            {
                DataMgrSql.Instance.Rollback();

                //失败
                ZalneNex.PublicFunc.MsgError(Lang.MsgErrorByDB);
                return false;
            }

            return true;
        }

        ///<summary>
        /// 取得分类信息
        /// </summary>
        /// <returns></returns>
        public CategoryInfo GetInfo()
        {
            //分类信息
            CategoryInfo info = new CategoryInfo();

            //分类ID
            info.ID = m_nEditID;

            //父分类ID
            info.ParentID = m_nParentID;

            info.Name = txtName.Text.Trim();

            //自定义顺序号
            info.OrderNo = (int)txtOrderNo.Value;

            // In add mode this text is the parent's FullName; in edit mode it is the edited
            // record's ParentName.
            info.ParentName = txtParent.Text.Trim();

            info.FullName = info.Name;

            info.InCatalogue = ckbInCatalog.Checked ? 1 : 0;

            if (info.ParentID > 0)
            {
                // For example, parent "Drinks" and name "Tea" give "Drinks\Tea"; with ParentID 0
                // the full name is the bare name.
                info.FullName = string.Format("{0}\\{1}", info.ParentName, info.FullName);
            }

            return info;
        }

        /// <summary>
        /// 检查输入
        /// </summary>
        /// <param name="bEdit"></param>
        /// <returns></returns>
        protected bool CheckInput(bool bEdit)
        {
            //类别名
            string sName = txtName.Text.Trim();

            // When this helper returns true, the name counts as empty and validation fails.
            if (ZalneNex.Dev.DevFunc.TextEditMsgEmpty(txtName, Lang.ClassCNameCanNotEmpty)) return false;

            //验重，在当前级ParentID下名字不能重复
            string sSql = string.Format("SELECT ID FROM T_Category WHERE ParentID={0} and Name=@Name", m_nParentID);

            if (m_bIsEdit)
            {
                // Excluding the edited row lets a category keep its own name.
                sSql += string.Format(" and ID!={0}", m_nEditID);
            }

            // The name is passed as a parameter, and any positive ID returned means a sibling
            // under the same parent already has this name.
            int nRes = Convert.ToInt32(DataMgrSql.Instance.ExecuteScale(sSql, new SqlParameter[] { new SqlParameter("@Name", sName) }));

            if (nRes > 0)
            {
                ZalneNex.Dev.DevFunc.TextEditMsgError(txtName, Lang.ClassRepetition);
                return false;
            }

            return true;
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Exec is inherited from the base dialog.
            Exec();
        }

        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                // Designer components are released only on an explicit dispose, before the base
                // form's own cleanup.
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        ///  设计器支持所需的方法 - 不要使用代码编辑器修改
        ///  此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.grpMain = new DevExpress.XtraEditors.GroupControl();
            this.ckbInCatalog = new DevExpress.XtraEditors.CheckEdit();
            this.txtOrderNo = new DevExpress.XtraEditors.CalcEdit();
            this.StrokNumber = new DevExpress.XtraEditors.LabelControl();
            this.lblParent = new DevExpress.XtraEditors.LabelControl();
            this.txtParent = new DevExpress.XtraEditors.TextEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.lblConvert = new DevExpress.XtraEditors.LabelControl();
            this.lblName = new DevExpress.XtraEditors.LabelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.grpMain)).BeginInit();
            this.grpMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckbInCatalog.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // grpMain
            // 
            this.grpMain.Controls.Add(this.ckbInCatalog);
            this.grpMain.Controls.Add(this.txtOrderNo);
            this.grpMain.Controls.Add(this.StrokNumber);
            this.grpMain.Controls.Add(this.lblParent);
            this.grpMain.Controls.Add(this.txtParent);
            this.grpMain.Controls.Add(this.txtName);
            this.grpMain.Controls.Add(this.lblConvert);
            this.grpMain.Controls.Add(this.lblName);
            this.grpMain.Location = new System.Drawing.Point(12, 12);
            this.grpMain.Name = "grpMain";
            this.grpMain.Size = new System.Drawing.Size(334, 146);
            this.grpMain.TabIndex = 0;
            this.grpMain.Text = "类别信息";
            // 
            // ckbInCatalog
            // 
            this.ckbInCatalog.EditValue = true;
            this.ckbInCatalog.Location = new System.Drawing.Point(74, 116);
            this.ckbInCatalog.Name = "ckbInCatalog";
            this.ckbInCatalog.Properties.Caption = "是否在分类中显示";
            this.ckbInCatalog.Size = new System.Drawing.Size(116, 19);
            this.ckbInCatalog.TabIndex = 6;
            // 
            // txtOrderNo
            // 
            this.txtOrderNo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtOrderNo.Location = new System.Drawing.Point(76, 86);
            this.txtOrderNo.Name = "txtOrderNo";
            this.txtOrderNo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.txtOrderNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtOrderNo.Properties.Precision = 0;
            this.txtOrderNo.Size = new System.Drawing.Size(239, 21);
            this.txtOrderNo.TabIndex = 5;
            // 
            // StrokNumber
            // 
            this.StrokNumber.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.StrokNumber.Appearance.Image = global::eldaVex.Properties.Resources.help;
            this.StrokNumber.Appearance.Options.UseImage = true;
            this.StrokNumber.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.StrokNumber.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.StrokNumber.Location = new System.Drawing.Point(284, 0);
            this.StrokNumber.Name = "StrokNumber";
            this.StrokNumber.Size = new System.Drawing.Size(49, 22);
            toolTipItem1.Text = "点击查看帮助";
            superToolTip1.Items.Add(toolTipItem1);
            this.StrokNumber.SuperTip = superToolTip1;
            this.StrokNumber.TabIndex = 0;
            this.StrokNumber.Text = "帮助?";
            // 
            // lblParent
            // 
            this.lblParent.Location = new System.Drawing.Point(30, 32);
            this.lblParent.Name = "lblParent";
            this.lblParent.Size = new System.Drawing.Size(40, 14);
            this.lblParent.TabIndex = 0;
            this.lblParent.Text = "父类别名";
            // 
            // txtParent
            // 
            this.txtParent.EnterMoveNextControl = true;
            this.txtParent.Location = new System.Drawing.Point(76, 28);
            this.txtParent.Name = "txtParent";
            this.txtParent.Size = new System.Drawing.Size(239, 21);
            this.txtParent.TabIndex = 1;
            this.txtParent.TabStop = false;
            // 
            // txtName
            // 
            this.txtName.EnterMoveNextControl = true;
            this.txtName.Location = new System.Drawing.Point(76, 57);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(239, 21);
            this.txtName.TabIndex = 3;
            // 
            // lblConvert
            // 
            this.lblConvert.Location = new System.Drawing.Point(16, 90);
            this.lblConvert.Name = "lblConvert";
            this.lblConvert.Size = new System.Drawing.Size(54, 14);
            this.lblConvert.TabIndex = 4;
            this.lblConvert.Text = "自定义顺序";
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(35, 59);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(35, 14);
            this.lblName.TabIndex = 2;
            this.lblName.Text = "类别名";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(270, 168);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "关闭(&C)";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(164, 168);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "增加(&A)";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // dlgCategoryAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(361, 202);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.grpMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgCategoryAdd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "增加类别(菜单菜式)";
            this.Load += new System.EventHandler(this.frmCategoryAdd_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpMain)).EndInit();
            this.grpMain.ResumeLayout(false);
            this.grpMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckbInCatalog.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 分组
        /// </summary>
        private DevExpress.XtraEditors.GroupControl grpMain;

        /// <summary>
        /// 类名
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtName;

        /// <summary>
        /// lblName
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblName;

        /// <summary>
        /// Set as the form's CancelButton with DialogResult Cancel, so Esc or a click closes the
        /// dialog and Show returns null.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnCancel;

        /// <summary>
        /// 帮助
        /// </summary>
        private DevExpress.XtraEditors.LabelControl StrokNumber;

        /// <summary>
        /// 保存
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnOK;

        /// <summary>
        /// 父分类名
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblParent;

        /// <summary>
        /// 父分类
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtParent;

        /// <summary>
        /// 自定义顺序
        /// </summary>
        private DevExpress.XtraEditors.CalcEdit txtOrderNo;

        /// <summary>
        /// 自定义顺序标签
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblConvert;

        /// <summary>
        /// 是否在分类中显示
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ckbInCatalog;

        #endregion
    }
}
