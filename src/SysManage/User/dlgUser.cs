/*
 * A modal form for creating or editing a user record: the static Show builds it, sets EditID when
 * the id is positive, and shows it. On load it fills the type combo from DataCRUD.GetUserType and,
 * in edit mode, reads the record into m_editInfo and the controls. The save button calls the
 * inherited Exec, and the Add and Edit overrides validate with CheckData, build a UserInfo with
 * Get, store it through DataCRUD.SaveUser and write a log entry. The password-match label is kept
 * current by txtPswd_EditValueChanged and is read back by CheckData.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using eldaVex.Data;
using eldaVex.Data.Model;
using eldaVex.Temp;
using ZalneNex;
using ZalneNex.Dev;
using eldaVex.Properties;
using ZalneNex.Utility;
using PublicFunc = ZalneNex.PublicFunc;

namespace eldaVex.SysManage.User {
   
   public class dlgUser : dlgBaseAddEdit {
      
      /// <summary>
      /// Static, so every instance shares one value; Load sets it in edit mode and Get reads its
      /// stored password hash and ID.
      /// </summary>
      public static UserInfo m_editInfo;
      
      public dlgUser() {
         InitializeComponent();
      }
      
      /// <summary>
      /// An id of zero or less leaves EditID unset.
      /// </summary>
      public static DialogResult Show(long nEditID) {
         dlgUser dlg = new dlgUser();
         if (nEditID > 0) {
            dlg.EditID = (int)nEditID;
         }
         return dlg.ShowDialog();
      }
      
      private void dlgUser_Load(object sender, EventArgs e) {
         DataTable dt = DataCRUD.GetUserType();
         foreach (DataRow dr in dt.Rows) {
            cbType.Properties.Items.Add(dr["Type"] as string);
         }
         
         if (m_bIsEdit) {
            m_editInfo = (UserInfo)DataCRUD.GetUserInfo(m_nEditID, "");
            txtName.Text = m_editInfo.Name;
            txtMemo.Text = m_editInfo.Memo;
            cbType.Text = m_editInfo.Type;
            // The record keeps visibility as an integer, and only 1 checks the box.
            chkVisible.Checked = (m_editInfo.Visible == 1);
         }
         
         InitHelp();
      }
      
      private void InitHelp() {
         HelpManager.Instance.Add(this, HelpType.用户管理);
         HelpManager.Instance.AddClick(btnShow, HelpType.用户管理);
      }
      
      private void btnSave_Click(object sender, EventArgs e) {
         Exec();
      }
      
      /// <summary>
      /// Both password boxes use this handler, so the label is recomputed after either one changes.
      /// The texts are trimmed before comparing, so "ab " and "ab" match.
      /// </summary>
      private void txtPswd_EditValueChanged(object sender, EventArgs e) {
         string sPwd = (txtPswd.Text).Trim();
         string sPwd2 = (txtPswd2.Text).Trim();
         // The label text doubles as the match state that CheckData tests.
         lblPswdMatch.Text = (sPwd == sPwd2) ? PublicFunc.PswdMatchOK : PublicFunc.PswdMatchError;
      }
      
      /// <summary>
      /// On success DialogResult becomes OK, which closes the modal dialog and is what Show
      /// returns. If SaveUser returns zero or less, an error is shown and the dialog stays open.
      /// </summary>
      protected override bool Add() {
         if (!CheckData(false)) return false;
         
         UserInfo info = Get();
         if (DataCRUD.SaveUser(info) <= 0) {
            PublicFunc.MsgError(Lang.DbError);
            return false;
         }
         
         DataCRUD.SaveLog(LogType.AddUser, info.Name);
         this.DialogResult = DialogResult.OK;
         PublicFunc.PlayOKSound();
         return true;
      }
      
      /// <summary>
      /// Same steps as Add, but it logs EditUser, and Get copies the existing ID into the record.
      /// </summary>
      protected override bool Edit() {
         if (!CheckData(true)) return false;
         
         UserInfo info = Get();
         if (DataCRUD.SaveUser(info) <= 0) {
            PublicFunc.MsgError(Lang.DbError);
            return false;
         }
         
         DataCRUD.SaveLog(LogType.EditUser, info.Name);
         this.DialogResult = DialogResult.OK;
         PublicFunc.PlayOKSound();
         return true;
      }
      
      private UserInfo Get() {
         UserInfo info = new UserInfo();
         // The name is trimmed and lower-cased, so "Admin " is stored as "admin".
         info.Name = txtName.Text.Trim().ToLower();
         // In edit mode an empty password box keeps the stored hash. Otherwise the trimmed text is
         // hashed, so in add mode an empty password is hashed too.
         info.Pswd = (m_bIsEdit && txtPswd.Text.Trim().Length == 0) ? m_editInfo.Pswd : MD5Hashing.HashString(txtPswd.Text.Trim());
         info.Memo = txtMemo.Text.Trim();
         info.Type = cbType.Text.Trim();
         info.Visible = chkVisible.Checked ? 1 : 0;
         if (m_bIsEdit) {
            info.ID = m_editInfo.ID;
         }
         return info;
      }
      
      /// <summary>
      /// Stops at the first failure, in this order: empty name, then mismatched passwords, then a
      /// name already in the user table (m_nEditID is passed to IsExist).
      /// </summary>
      private bool CheckData(bool bEdit) {
         if (DevFunc.TextEditMsgEmpty(txtName, Lang.InputName)) return false;
         
         if (lblPswdMatch.Text == PublicFunc.PswdMatchError) {
            DevFunc.TextEditMsgError(txtPswd2, Lang.InputPswd);
            txtPswd2.SelectAll();
            return false;
         }
         
         if (DataMgrSql.Instance.IsExist(LangLIB.Tables.User, LangLIB.Cols.Name, txtName.Text.Trim(), m_nEditID) > 0) {
            DevFunc.TextEditMsgError(txtName, Lang.HaveHaveName);
            return false;
         }
         
         return true;
      }
      
      protected override void Dispose(bool disposing) {
         if (disposing && (components != null)) {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      #region Windows Form Designer generated code

      /// <summary>
      /// Both password boxes are wired to the same match handler, and buttonCancel is the form's
      /// CancelButton, so Esc cancels.
      /// </summary>
      private void InitializeComponent() {
      this.grpBase = new DevExpress.XtraEditors.GroupControl();
      this.cbType = new DevExpress.XtraEditors.ComboBoxEdit();
      this.chkVisible = new DevExpress.XtraEditors.CheckEdit();
      this.lblPswdMatch = new DevExpress.XtraEditors.LabelControl();
      this.txtMemo = new DevExpress.XtraEditors.TextEdit();
      this.txtPswd2 = new DevExpress.XtraEditors.TextEdit();
      this.lblMemo = new DevExpress.XtraEditors.LabelControl();
      this.lblVisible = new DevExpress.XtraEditors.LabelControl();
      this.txtPswd = new DevExpress.XtraEditors.TextEdit();
      this.lblUserType = new DevExpress.XtraEditors.LabelControl();
      this.lblPswd2 = new DevExpress.XtraEditors.LabelControl();
      this.txtName = new DevExpress.XtraEditors.TextEdit();
      this.lblPswd = new DevExpress.XtraEditors.LabelControl();
      this.lblUserName = new DevExpress.XtraEditors.LabelControl();
      this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
      this.buttonSave = new DevExpress.XtraEditors.SimpleButton();
      this.btnShow = new DevExpress.XtraEditors.SimpleButton();
      ((System.ComponentModel.ISupportInitialize)(this.grpBase)).BeginInit();
      this.grpBase.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.cbType.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkVisible.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtPswd2.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtPswd.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // grpBase
      // 
      this.grpBase.Controls.Add(this.cbType);
      this.grpBase.Controls.Add(this.chkVisible);
      this.grpBase.Controls.Add(this.lblPswdMatch);
      this.grpBase.Controls.Add(this.txtMemo);
      this.grpBase.Controls.Add(this.txtPswd2);
      this.grpBase.Controls.Add(this.lblMemo);
      this.grpBase.Controls.Add(this.lblVisible);
      this.grpBase.Controls.Add(this.txtPswd);
      this.grpBase.Controls.Add(this.lblUserType);
      this.grpBase.Controls.Add(this.lblPswd2);
      this.grpBase.Controls.Add(this.txtName);
      this.grpBase.Controls.Add(this.lblPswd);
      this.grpBase.Controls.Add(this.lblUserName);
      this.grpBase.Location = new System.Drawing.Point(12, 12);
      this.grpBase.Name = "grpBase";
      this.grpBase.Size = new System.Drawing.Size(356, 188);
      this.grpBase.TabIndex = 0;
      this.grpBase.Text = "用户信息";
      // 
      // cbType
      // 
      this.cbType.Location = new System.Drawing.Point(128, 107);
      this.cbType.Name = "cbType";
      this.cbType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
      new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.cbType.Size = new System.Drawing.Size(197, 21);
      this.cbType.TabIndex = 12;
      // 
      // chkVisible
      // 
      this.chkVisible.EditValue = true;
      this.chkVisible.Location = new System.Drawing.Point(126, 161);
      this.chkVisible.Name = "chkVisible";
      this.chkVisible.Properties.Caption = "忽略用户名";
      this.chkVisible.Properties.RadioGroupIndex = 1;
      this.chkVisible.Size = new System.Drawing.Size(81, 19);
      this.chkVisible.TabIndex = 0;
      // 
      // lblPswdMatch
      // 
      this.lblPswdMatch.Appearance.ForeColor = System.Drawing.Color.Red;
      this.lblPswdMatch.Appearance.Options.UseForeColor = true;
      this.lblPswdMatch.Location = new System.Drawing.Point(331, 84);
      this.lblPswdMatch.Name = "lblPswdMatch";
      this.lblPswdMatch.Size = new System.Drawing.Size(9, 14);
      this.lblPswdMatch.TabIndex = 6;
      this.lblPswdMatch.Text = PublicFunc.PswdMatchOK;
      // 
      // txtMemo
      // 
      this.txtMemo.EnterMoveNextControl = true;
      this.txtMemo.Location = new System.Drawing.Point(128, 134);
      this.txtMemo.Name = "txtMemo";
      this.txtMemo.Properties.MaxLength = 500;
      this.txtMemo.Size = new System.Drawing.Size(197, 21);
      this.txtMemo.TabIndex = 10;
      // 
      // txtPswd2
      // 
      this.txtPswd2.EnterMoveNextControl = true;
      this.txtPswd2.Location = new System.Drawing.Point(128, 80);
      this.txtPswd2.Name = "txtPswd2";
      this.txtPswd2.Properties.PasswordChar = '*';
      this.txtPswd2.Size = new System.Drawing.Size(197, 21);
      this.txtPswd2.TabIndex = 5;
      this.txtPswd2.EditValueChanged += new System.EventHandler(this.txtPswd_EditValueChanged);
      // 
      // lblMemo
      // 
      this.lblMemo.Location = new System.Drawing.Point(79, 137);
      this.lblMemo.Name = "lblMemo";
      this.lblMemo.Size = new System.Drawing.Size(37, 14);
      this.lblMemo.TabIndex = 9;
      this.lblMemo.Text = "备    注：";
      // 
      // lblVisible
      // 
      this.lblVisible.Location = new System.Drawing.Point(77, 162);
      this.lblVisible.Name = "lblVisible";
      this.lblVisible.Size = new System.Drawing.Size(39, 14);
      this.lblVisible.TabIndex = 11;
      this.lblVisible.Text = "可见：";
      // 
      // txtPswd
      // 
      this.txtPswd.EnterMoveNextControl = true;
      this.txtPswd.Location = new System.Drawing.Point(128, 53);
      this.txtPswd.Name = "txtPswd";
      this.txtPswd.Properties.PasswordChar = '*';
      this.txtPswd.Size = new System.Drawing.Size(197, 21);
      this.txtPswd.TabIndex = 3;
      this.txtPswd.EditValueChanged += new System.EventHandler(this.txtPswd_EditValueChanged);
      // 
      // lblUserType
      // 
      this.lblUserType.Location = new System.Drawing.Point(84, 111);
      this.lblUserType.Name = "lblUserType";
      this.lblUserType.Size = new System.Drawing.Size(32, 14);
      this.lblUserType.TabIndex = 11;
      this.lblUserType.Text = "用户类型：";
      // 
      // lblPswd2
      // 
      this.lblPswd2.Location = new System.Drawing.Point(16, 84);
      this.lblPswd2.Name = "lblPswd2";
      this.lblPswd2.Size = new System.Drawing.Size(100, 14);
      this.lblPswd2.TabIndex = 4;
      this.lblPswd2.Text = "确认密码：";
      // 
      // txtName
      // 
      this.txtName.EnterMoveNextControl = true;
      this.txtName.Location = new System.Drawing.Point(128, 26);
      this.txtName.Name = "txtName";
      this.txtName.Size = new System.Drawing.Size(197, 21);
      this.txtName.TabIndex = 1;
      // 
      // lblPswd
      // 
      this.lblPswd.Location = new System.Drawing.Point(28, 56);
      this.lblPswd.Name = "lblPswd";
      this.lblPswd.Size = new System.Drawing.Size(88, 14);
      this.lblPswd.TabIndex = 2;
      this.lblPswd.Text = "登录密码：";
      // 
      // lblUserName
      // 
      this.lblUserName.Location = new System.Drawing.Point(20, 29);
      this.lblUserName.Name = "lblUserName";
      this.lblUserName.Size = new System.Drawing.Size(96, 14);
      this.lblUserName.TabIndex = 0;
      this.lblUserName.Text = "登录名：";
      // 
      // buttonCancel
      // 
      this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.buttonCancel.Location = new System.Drawing.Point(206, 207);
      this.buttonCancel.Name = "buttonCancel";
      this.buttonCancel.Size = new System.Drawing.Size(75, 23);
      this.buttonCancel.TabIndex = 2;
      this.buttonCancel.Text = "取消(&C)";
      // 
      // buttonSave
      // 
      this.buttonSave.Location = new System.Drawing.Point(119, 207);
      this.buttonSave.Name = "buttonSave";
      this.buttonSave.Size = new System.Drawing.Size(75, 23);
      this.buttonSave.TabIndex = 1;
      this.buttonSave.Text = "保存(&S)";
      this.buttonSave.Click += new System.EventHandler(this.btnSave_Click);
      // 
      // btnShow
      // 
      this.btnShow.Image = eldaVex.Properties.Resources.RPsApnQsaE();
      this.btnShow.Location = new System.Drawing.Point(293, 207);
      this.btnShow.Name = "btnShow";
      this.btnShow.Size = new System.Drawing.Size(75, 23);
      this.btnShow.TabIndex = 3;
      this.btnShow.Text = "帮助(&H)";
      //
      // dlgUser
      //
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.buttonCancel;
      this.ClientSize = new System.Drawing.Size(380, 238);
      this.Controls.Add(this.btnShow);
      this.Controls.Add(this.buttonCancel);
      this.Controls.Add(this.buttonSave);
      this.Controls.Add(this.grpBase);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "dlgUser";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "用户信息";
      this.Load += new System.EventHandler(this.dlgUser_Load);
      ((System.ComponentModel.ISupportInitialize)(this.grpBase)).EndInit();
      this.grpBase.ResumeLayout(false);
      this.grpBase.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.cbType.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkVisible.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtPswd2.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtPswd.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
      this.ResumeLayout(false);
      }

      #endregion
      
      private System.ComponentModel.IContainer components;
      private DevExpress.XtraEditors.GroupControl grpBase;
      private DevExpress.XtraEditors.TextEdit txtMemo;
      private DevExpress.XtraEditors.TextEdit txtPswd;
      private DevExpress.XtraEditors.LabelControl lblMemo;
      private DevExpress.XtraEditors.TextEdit txtName;
      private DevExpress.XtraEditors.LabelControl lblPswd;
      private DevExpress.XtraEditors.LabelControl lblUserName;
      private DevExpress.XtraEditors.TextEdit txtPswd2;
      private DevExpress.XtraEditors.LabelControl lblPswd2;
      protected DevExpress.XtraEditors.SimpleButton buttonCancel;
      protected DevExpress.XtraEditors.SimpleButton buttonSave;
      private DevExpress.XtraEditors.LabelControl lblPswdMatch;
      private DevExpress.XtraEditors.SimpleButton btnShow;
      private DevExpress.XtraEditors.LabelControl lblUserType;
      private DevExpress.XtraEditors.CheckEdit chkVisible;
      private DevExpress.XtraEditors.LabelControl lblVisible;
      private DevExpress.XtraEditors.ComboBoxEdit cbType;
   }
}
