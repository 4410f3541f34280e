/*
 * A modal WinForms dialog in which a user re-enters their name and password, then types a count
 * for each cash denomination plus a free "other" amount, and saves the result as a cashier record.
 * Load prefills the current user name, attaches the value-change handlers and locks every cash
 * editor. A successful Verify stores the user in m_user and loads any existing record for the
 * current location and that user into m_cashier and the editors, then unlocks the editors. Every
 * edit recomputes m_dTotal. Add runs the base class's Exec, and the Add and Edit overrides both
 * save the record built by LoadFormInfo.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ZalneNex.Dev;
using ZalneNex.Utility;
using eldaVex.Data.Model;
using eldaVex.Data;

namespace eldaVex.SysManage
{
    /// <summary>
    /// Inherits EditID and Exec from dlgBaseAddEdit. btnVerify_Click sets EditID when an earlier
    /// record for this user is found.
    /// </summary>
    public class dlgCashierIn : eldaVex.Temp.dlgBaseAddEdit
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.GroupControl grpUser;
        private DevExpress.XtraEditors.LabelControl lblUserName;
        private DevExpress.XtraEditors.TextEdit txtPassword;
        private DevExpress.XtraEditors.LabelControl lblPassword;
        private DevExpress.XtraEditors.TextEdit txtUserName;
        private DevExpress.XtraEditors.GroupControl grpCash;
        private DevExpress.XtraEditors.LabelControl lbl010;
        private DevExpress.XtraEditors.LabelControl lbl1;
        private DevExpress.XtraEditors.LabelControl lbl020;
        private DevExpress.XtraEditors.LabelControl lbl2;
        private DevExpress.XtraEditors.LabelControl lbl050;
        private DevExpress.XtraEditors.LabelControl lbl5;
        private DevExpress.XtraEditors.LabelControl lbl10;
        private DevExpress.XtraEditors.LabelControl lbl20;
        private DevExpress.XtraEditors.LabelControl lbl50;
        private DevExpress.XtraEditors.LabelControl lbl100;
        private DevExpress.XtraEditors.LabelControl lbl001;
        private DevExpress.XtraEditors.LabelControl lbl005;
        private DevExpress.XtraEditors.LabelControl lblTotalCaption;
        private DevExpress.XtraEditors.LabelControl lblOther;
        private DevExpress.XtraEditors.LabelControl lblTotalLine;
        private DevExpress.XtraEditors.LabelControl lblTotal;
        private DevExpress.XtraEditors.SimpleButton btnVerify;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.CalcEdit calc100;
        private DevExpress.XtraEditors.CalcEdit calcOther;
        private DevExpress.XtraEditors.CalcEdit calc001;
        private DevExpress.XtraEditors.CalcEdit calc050;
        private DevExpress.XtraEditors.CalcEdit calc020;
        private DevExpress.XtraEditors.CalcEdit calc1;
        private DevExpress.XtraEditors.CalcEdit calc005;
        private DevExpress.XtraEditors.CalcEdit calc10;
        private DevExpress.XtraEditors.CalcEdit calc2;
        private DevExpress.XtraEditors.CalcEdit calc010;
        private DevExpress.XtraEditors.CalcEdit calc20;
        private DevExpress.XtraEditors.CalcEdit calc5;
        private DevExpress.XtraEditors.CalcEdit calc50;
        private DevExpress.XtraEditors.LabelControl lblLastCashIn;
        /// <summary>
        /// Set only by a successful Verify. btnAdd_Click refuses to save while this is null, and
        /// LoadFormInfo reads its Name for a new record.
        /// </summary>
        public UserInfo m_user;
        /// <summary>
        /// Stays null until Verify finds a stored record. LoadFormInfo either updates that record
        /// in place or creates one the first time, so a repeated save reuses the same object.
        /// </summary>
        CashierInfo m_cashier = null;
        /// <summary>
        /// Recomputed by CalcTotal from all thirteen editors and saved as CashIn_Amount. It is not
        /// recomputed at save time.
        /// </summary>
        decimal m_dTotal = 0M;

        public dlgCashierIn()
        {
            InitializeComponent();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Only the Verify, Add and Load handlers are wired here. The cash editors get their change
        /// handlers in dlgCashierIn_Load, after the form exists.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpUser = new DevExpress.XtraEditors.GroupControl();
            this.btnVerify = new DevExpress.XtraEditors.SimpleButton();
            this.txtPassword = new DevExpress.XtraEditors.TextEdit();
            this.lblPassword = new DevExpress.XtraEditors.LabelControl();
            this.txtUserName = new DevExpress.XtraEditors.TextEdit();
            this.lblUserName = new DevExpress.XtraEditors.LabelControl();
            this.grpCash = new DevExpress.XtraEditors.GroupControl();
            this.calcOther = new DevExpress.XtraEditors.CalcEdit();
            this.calc001 = new DevExpress.XtraEditors.CalcEdit();
            this.calc050 = new DevExpress.XtraEditors.CalcEdit();
            this.calc020 = new DevExpress.XtraEditors.CalcEdit();
            this.calc1 = new DevExpress.XtraEditors.CalcEdit();
            this.calc005 = new DevExpress.XtraEditors.CalcEdit();
            this.calc10 = new DevExpress.XtraEditors.CalcEdit();
            this.calc2 = new DevExpress.XtraEditors.CalcEdit();
            this.calc010 = new DevExpress.XtraEditors.CalcEdit();
            this.calc20 = new DevExpress.XtraEditors.CalcEdit();
            this.calc5 = new DevExpress.XtraEditors.CalcEdit();
            this.calc50 = new DevExpress.XtraEditors.CalcEdit();
            this.calc100 = new DevExpress.XtraEditors.CalcEdit();
            this.lblTotalLine = new DevExpress.XtraEditors.LabelControl();
            this.lblTotal = new DevExpress.XtraEditors.LabelControl();
            this.lblTotalCaption = new DevExpress.XtraEditors.LabelControl();
            this.lblOther = new DevExpress.XtraEditors.LabelControl();
            this.lbl001 = new DevExpress.XtraEditors.LabelControl();
            this.lbl010 = new DevExpress.XtraEditors.LabelControl();
            this.lbl005 = new DevExpress.XtraEditors.LabelControl();
            this.lbl1 = new DevExpress.XtraEditors.LabelControl();
            this.lbl020 = new DevExpress.XtraEditors.LabelControl();
            this.lbl2 = new DevExpress.XtraEditors.LabelControl();
            this.lbl050 = new DevExpress.XtraEditors.LabelControl();
            this.lbl5 = new DevExpress.XtraEditors.LabelControl();
            this.lbl10 = new DevExpress.XtraEditors.LabelControl();
            this.lbl20 = new DevExpress.XtraEditors.LabelControl();
            this.lbl50 = new DevExpress.XtraEditors.LabelControl();
            this.lbl100 = new DevExpress.XtraEditors.LabelControl();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.lblLastCashIn = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.grpUser)).BeginInit();
            this.grpUser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCash)).BeginInit();
            this.grpCash.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcOther.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calc001.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calc050.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calc020.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calc1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calc005.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calc10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calc2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calc010.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calc20.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calc5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calc50.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calc100.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // grpUser
            // 
            this.grpUser.Controls.Add(this.btnVerify);
            this.grpUser.Controls.Add(this.txtPassword);
            this.grpUser.Controls.Add(this.lblLastCashIn);
            this.grpUser.Controls.Add(this.lblPassword);
            this.grpUser.Controls.Add(this.txtUserName);
            this.grpUser.Controls.Add(this.lblUserName);
            this.grpUser.Location = new System.Drawing.Point(12, 12);
            this.grpUser.Name = "grpUser";
            this.grpUser.Size = new System.Drawing.Size(381, 112);
            this.grpUser.TabIndex = 0;
            this.grpUser.Text = "User Info";
            // 
            // btnVerify
            // 
            this.btnVerify.Location = new System.Drawing.Point(280, 58);
            this.btnVerify.Name = "btnVerify";
            this.btnVerify.Size = new System.Drawing.Size(75, 23);
            this.btnVerify.TabIndex = 4;
            this.btnVerify.Text = "Back";
            this.btnVerify.Click += new System.EventHandler(this.btnVerify_Click);
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(98, 60);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Properties.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(149, 21);
            this.txtPassword.TabIndex = 3;
            // 
            // lblPassword
            // 
            this.lblPassword.Location = new System.Drawing.Point(37, 63);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(55, 14);
            this.lblPassword.TabIndex = 2;
            this.lblPassword.Text = "Password: ";
            // 
            // txtUserName
            // 
            this.txtUserName.Location = new System.Drawing.Point(98, 33);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(149, 21);
            this.txtUserName.TabIndex = 1;
            // 
            // lblUserName
            // 
            this.lblUserName.Location = new System.Drawing.Point(29, 36);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(63, 14);
            this.lblUserName.TabIndex = 0;
            this.lblUserName.Text = "Dev Name: ";
            // 
            // grpCash
            // 
            this.grpCash.Controls.Add(this.calcOther);
            this.grpCash.Controls.Add(this.calc001);
            this.grpCash.Controls.Add(this.calc050);
            this.grpCash.Controls.Add(this.calc020);
            this.grpCash.Controls.Add(this.calc1);
            this.grpCash.Controls.Add(this.calc005);
            this.grpCash.Controls.Add(this.calc10);
            this.grpCash.Controls.Add(this.calc2);
            this.grpCash.Controls.Add(this.calc010);
            this.grpCash.Controls.Add(this.calc20);
            this.grpCash.Controls.Add(this.calc5);
            this.grpCash.Controls.Add(this.calc50);
            this.grpCash.Controls.Add(this.calc100);
            this.grpCash.Controls.Add(this.lblTotalLine);
            this.grpCash.Controls.Add(this.lblTotal);
            this.grpCash.Controls.Add(this.lblTotalCaption);
            this.grpCash.Controls.Add(this.lblOther);
            this.grpCash.Controls.Add(this.lbl001);
            this.grpCash.Controls.Add(this.lbl010);
            this.grpCash.Controls.Add(this.lbl005);
            this.grpCash.Controls.Add(this.lbl1);
            this.grpCash.Controls.Add(this.lbl020);
            this.grpCash.Controls.Add(this.lbl2);
            this.grpCash.Controls.Add(this.lbl050);
            this.grpCash.Controls.Add(this.lbl5);
            this.grpCash.Controls.Add(this.lbl10);
            this.grpCash.Controls.Add(this.lbl20);
            this.grpCash.Controls.Add(this.lbl50);
            this.grpCash.Controls.Add(this.lbl100);
            this.grpCash.Location = new System.Drawing.Point(12, 130);
            this.grpCash.Name = "grpCash";
            this.grpCash.Size = new System.Drawing.Size(381, 371);
            this.grpCash.TabIndex = 1;
            this.grpCash.Text = "Cash";
            // 
            // calcOther
            // 
            this.calcOther.Location = new System.Drawing.Point(98, 308);
            this.calcOther.Name = "calcOther";
            this.calcOther.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcOther.Properties.Precision = 2;
            this.calcOther.Size = new System.Drawing.Size(149, 21);
            this.calcOther.TabIndex = 25;
            // 
            // calc001
            // 
            this.calc001.Location = new System.Drawing.Point(98, 285);
            this.calc001.Name = "calc001";
            this.calc001.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calc001.Properties.Precision = 0;
            this.calc001.Size = new System.Drawing.Size(149, 21);
            this.calc001.TabIndex = 23;
            // 
            // calc050
            // 
            this.calc050.Location = new System.Drawing.Point(98, 193);
            this.calc050.Name = "calc050";
            this.calc050.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calc050.Properties.Precision = 0;
            this.calc050.Size = new System.Drawing.Size(149, 21);
            this.calc050.TabIndex = 15;
            // 
            // calc020
            // 
            this.calc020.Location = new System.Drawing.Point(98, 216);
            this.calc020.Name = "calc020";
            this.calc020.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calc020.Properties.Precision = 0;
            this.calc020.Size = new System.Drawing.Size(149, 21);
            this.calc020.TabIndex = 17;
            // 
            // calc1
            // 
            this.calc1.Location = new System.Drawing.Point(98, 170);
            this.calc1.Name = "calc1";
            this.calc1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calc1.Properties.Precision = 0;
            this.calc1.Size = new System.Drawing.Size(149, 21);
            this.calc1.TabIndex = 13;
            // 
            // calc005
            // 
            this.calc005.Location = new System.Drawing.Point(98, 262);
            this.calc005.Name = "calc005";
            this.calc005.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calc005.Properties.Precision = 0;
            this.calc005.Size = new System.Drawing.Size(149, 21);
            this.calc005.TabIndex = 21;
            // 
            // calc10
            // 
            this.calc10.Location = new System.Drawing.Point(98, 101);
            this.calc10.Name = "calc10";
            this.calc10.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calc10.Properties.Precision = 0;
            this.calc10.Size = new System.Drawing.Size(149, 21);
            this.calc10.TabIndex = 7;
            // 
            // calc2
            // 
            this.calc2.Location = new System.Drawing.Point(98, 147);
            this.calc2.Name = "calc2";
            this.calc2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calc2.Properties.Precision = 0;
            this.calc2.Size = new System.Drawing.Size(149, 21);
            this.calc2.TabIndex = 11;
            // 
            // calc010
            // 
            this.calc010.Location = new System.Drawing.Point(98, 239);
            this.calc010.Name = "calc010";
            this.calc010.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calc010.Properties.Precision = 0;
            this.calc010.Size = new System.Drawing.Size(149, 21);
            this.calc010.TabIndex = 19;
            // 
            // calc20
            // 
            this.calc20.Location = new System.Drawing.Point(98, 78);
            this.calc20.Name = "calc20";
            this.calc20.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calc20.Properties.Precision = 0;
            this.calc20.Size = new System.Drawing.Size(149, 21);
            this.calc20.TabIndex = 5;
            // 
            // calc5
            // 
            this.calc5.Location = new System.Drawing.Point(98, 124);
            this.calc5.Name = "calc5";
            this.calc5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calc5.Properties.Precision = 0;
            this.calc5.Size = new System.Drawing.Size(149, 21);
            this.calc5.TabIndex = 9;
            // 
            // calc50
            // 
            this.calc50.Location = new System.Drawing.Point(98, 55);
            this.calc50.Name = "calc50";
            this.calc50.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calc50.Properties.Precision = 0;
            this.calc50.Size = new System.Drawing.Size(149, 21);
            this.calc50.TabIndex = 3;
            // 
            // calc100
            // 
            this.calc100.Location = new System.Drawing.Point(98, 32);
            this.calc100.Name = "calc100";
            this.calc100.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calc100.Properties.Precision = 0;
            this.calc100.Size = new System.Drawing.Size(149, 21);
            this.calc100.TabIndex = 1;
            // 
            // lblTotalLine
            // 
            this.lblTotalLine.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTotalLine.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblTotalLine.Location = new System.Drawing.Point(98, 355);
            this.lblTotalLine.Name = "lblTotalLine";
            this.lblTotalLine.Size = new System.Drawing.Size(149, 1);
            this.lblTotalLine.TabIndex = 28;
            this.lblTotalLine.Text = "0";
            // 
            // lblTotal
            // 
            this.lblTotal.Appearance.Options.UseTextOptions = true;
            this.lblTotal.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTotal.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTotal.Location = new System.Drawing.Point(98, 338);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(149, 14);
            this.lblTotal.TabIndex = 27;
            this.lblTotal.Text = "0.00";
            // 
            // lblTotalCaption
            // 
            this.lblTotalCaption.Location = new System.Drawing.Point(12, 338);
            this.lblTotalCaption.Name = "lblTotalCaption";
            this.lblTotalCaption.Size = new System.Drawing.Size(80, 14);
            this.lblTotalCaption.TabIndex = 26;
            this.lblTotalCaption.Text = "Plastic Card：";
            // 
            // lblOther
            // 
            this.lblOther.Location = new System.Drawing.Point(24, 311);
            this.lblOther.Name = "lblOther";
            this.lblOther.Size = new System.Drawing.Size(68, 14);
            this.lblOther.TabIndex = 24;
            this.lblOther.Text = "Second Total:";
            // 
            // lbl001
            // 
            this.lbl001.Location = new System.Drawing.Point(67, 288);
            this.lbl001.Name = "lbl001";
            this.lbl001.Size = new System.Drawing.Size(25, 14);
            this.lbl001.TabIndex = 22;
            this.lbl001.Text = "＄：";
            // 
            // lbl010
            // 
            this.lbl010.Location = new System.Drawing.Point(67, 242);
            this.lbl010.Name = "lbl010";
            this.lbl010.Size = new System.Drawing.Size(25, 14);
            this.lbl010.TabIndex = 18;
            this.lbl010.Text = "＄：";
            // 
            // lbl005
            // 
            this.lbl005.Location = new System.Drawing.Point(67, 265);
            this.lbl005.Name = "lbl005";
            this.lbl005.Size = new System.Drawing.Size(25, 14);
            this.lbl005.TabIndex = 20;
            this.lbl005.Text = "＄：";
            // 
            // lbl1
            // 
            this.lbl1.Location = new System.Drawing.Point(85, 173);
            this.lbl1.Name = "lbl1";
            this.lbl1.Size = new System.Drawing.Size(7, 14);
            this.lbl1.TabIndex = 12;
            this.lbl1.Text = "：";
            // 
            // lbl020
            // 
            this.lbl020.Location = new System.Drawing.Point(67, 219);
            this.lbl020.Name = "lbl020";
            this.lbl020.Size = new System.Drawing.Size(25, 14);
            this.lbl020.TabIndex = 16;
            this.lbl020.Text = "＄：";
            // 
            // lbl2
            // 
            this.lbl2.Location = new System.Drawing.Point(85, 150);
            this.lbl2.Name = "lbl2";
            this.lbl2.Size = new System.Drawing.Size(7, 14);
            this.lbl2.TabIndex = 10;
            this.lbl2.Text = "：";
            // 
            // lbl050
            // 
            this.lbl050.Location = new System.Drawing.Point(67, 196);
            this.lbl050.Name = "lbl050";
            this.lbl050.Size = new System.Drawing.Size(25, 14);
            this.lbl050.TabIndex = 14;
            this.lbl050.Text = "＄：";
            // 
            // lbl5
            // 
            this.lbl5.Location = new System.Drawing.Point(85, 127);
            this.lbl5.Name = "lbl5";
            this.lbl5.Size = new System.Drawing.Size(7, 14);
            this.lbl5.TabIndex = 8;
            this.lbl5.Text = "：";
            // 
            // lbl10
            // 
            this.lbl10.Location = new System.Drawing.Point(78, 103);
            this.lbl10.Name = "lbl10";
            this.lbl10.Size = new System.Drawing.Size(14, 14);
            this.lbl10.TabIndex = 6;
            this.lbl10.Text = "：";
            // 
            // lbl20
            // 
            this.lbl20.Location = new System.Drawing.Point(78, 81);
            this.lbl20.Name = "lbl20";
            this.lbl20.Size = new System.Drawing.Size(14, 14);
            this.lbl20.TabIndex = 4;
            this.lbl20.Text = "：";
            // 
            // lbl50
            // 
            this.lbl50.Location = new System.Drawing.Point(78, 58);
            this.lbl50.Name = "lbl50";
            this.lbl50.Size = new System.Drawing.Size(14, 14);
            this.lbl50.TabIndex = 2;
            this.lbl50.Text = "：";
            // 
            // lbl100
            // 
            this.lbl100.Location = new System.Drawing.Point(71, 36);
            this.lbl100.Name = "lbl100";
            this.lbl100.Size = new System.Drawing.Size(21, 14);
            this.lbl100.TabIndex = 0;
            this.lbl100.Text = "Total:";
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(184, 512);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 2;
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(292, 512);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            // 
            // lblLastCashIn
            // 
            this.lblLastCashIn.Location = new System.Drawing.Point(37, 88);
            this.lblLastCashIn.Name = "lblLastCashIn";
            this.lblLastCashIn.Size = new System.Drawing.Size(87, 14);
            this.lblLastCashIn.TabIndex = 2;
            this.lblLastCashIn.Text = "Note Amount：";
            // 
            // dlgCashierIn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(407, 554);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.grpCash);
            this.Controls.Add(this.grpUser);
            this.Name = "dlgCashierIn";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Cash In";
            this.Load += new System.EventHandler(this.dlgCashierIn_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpUser)).EndInit();
            this.grpUser.ResumeLayout(false);
            this.grpUser.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCash)).EndInit();
            this.grpCash.ResumeLayout(false);
            this.grpCash.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcOther.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calc001.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calc050.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calc020.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calc1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calc005.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calc10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calc2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calc010.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calc20.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calc5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calc50.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calc100.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        /// <summary>
        /// A positive id opens the dialog with EditID preset; zero or a negative id opens it empty.
        /// Returns true only when the dialog closes with OK, which Add and Edit set after a
        /// successful save.
        /// </summary>
        public static bool Show(int nEditID)
        {
            dlgCashierIn frm;
            if (nEditID > 0)
                frm = new dlgCashierIn { EditID = nEditID };
            else
                frm = new dlgCashierIn();
            return (frm.ShowDialog() == DialogResult.OK);
        }
        /// <summary>
        /// The twelve count editors share one handler that rounds to whole numbers, while calcOther
        /// uses a separate handler that rounds to two decimals.
        /// </summary>
        private void dlgCashierIn_Load(object sender, EventArgs e)
        {
            txtUserName.Text = eldaVex.Data.DataUser.CurrentUser.Name;
            grpUser.Text = string.Format("User Info - {0}", SysCfg.m_strCurrWarehouseName);
            calc100.EditValueChanged += new EventHandler(calcCount_EditValueChanged);
            calc50.EditValueChanged += new EventHandler(calcCount_EditValueChanged);
            calc20.EditValueChanged += new EventHandler(calcCount_EditValueChanged);
            calc10.EditValueChanged += new EventHandler(calcCount_EditValueChanged);
            calc5.EditValueChanged += new EventHandler(calcCount_EditValueChanged);
            calc2.EditValueChanged += new EventHandler(calcCount_EditValueChanged);
            calc1.EditValueChanged += new EventHandler(calcCount_EditValueChanged);
            calc050.EditValueChanged += new EventHandler(calcCount_EditValueChanged);
            calc020.EditValueChanged += new EventHandler(calcCount_EditValueChanged);
            calc010.EditValueChanged += new EventHandler(calcCount_EditValueChanged);
            calc005.EditValueChanged += new EventHandler(calcCount_EditValueChanged);
            calc001.EditValueChanged += new EventHandler(calcCount_EditValueChanged);
            calcOther.EditValueChanged += new EventHandler(calcOther_EditValueChanged);
            // Hidden until Verify finds a stored record to show its date.
            lblLastCashIn.Visible = false;
            // Cash cannot be entered, and Add stays disabled, until a user has been verified.
            SetCashEditable(false);
        }
        /// <summary>
        /// Toggles read-only on every CalcEdit placed directly in grpCash and enables or disables
        /// Add in the same step, so the two always stay in step.
        /// </summary>
        private void SetCashEditable(bool editable)
        {
            CalcEdit calc;
            foreach (Control control in grpCash.Controls)
                if (control is CalcEdit)
                {
                    calc = (CalcEdit)control;
                    calc.Properties.ReadOnly = !editable;
                }
            btnAdd.Enabled = editable;
        }
        private void calcOther_EditValueChanged(object sender, EventArgs e)
        {
            CalcEdit txt = sender as CalcEdit;
            // When DevFunc.Round returns false, the displayed total is left unchanged.
            if (!DevFunc.Round(txt, 2))
                return;
            CalcTotal();
        }

        private void calcCount_EditValueChanged(object sender, EventArgs e)
        {
            CalcEdit txt = sender as CalcEdit;
            if (!DevFunc.Round(txt, 0))
                return;
            CalcTotal();
        }

        /// <summary>
        /// Sums count times face value for each editor, then adds calcOther as a plain amount.
        /// Example: 3 × 100, 2 × 0.50, 7 × 0.01 and an other amount of 12.34 give 300 + 1.00 + 0.07
        /// + 12.34 = 313.41, shown with the "N" format.
        /// </summary>
        private void CalcTotal()
        {
            m_dTotal =
                calc100.Value * 100 +
                calc50.Value * 50 +
                calc20.Value * 20 +
                calc10.Value * 10 +
                calc5.Value * 5 +
                calc2.Value * 2 +
                calc1.Value * 1 +
                calc050.Value * 0.5M +
                calc020.Value * 0.2M +
                calc010.Value * 0.1M +
                calc005.Value * 0.05M +
                calc001.Value * 0.01M +
                calcOther.Value;
            lblTotal.Text = m_dTotal.ToString("N");
        }

        private void btnVerify_Click(object sender, EventArgs e)
        {
            // Locking the editors first means a failed attempt leaves them read-only.
            SetCashEditable(false);
            if (DevFunc.TextEditMsgEmpty(txtUserName, "Please enter the user name!"))
                return;
            UserInfo u = DataCRUD.GetUserInfo(0L, txtUserName.Text);
            // An unknown user and a wrong password give the same message.
            if (u == null)
            {
                DevFunc.TextEditMsgError(txtPassword, "Invalid user name or password!");
                return;
            }
            // The typed password is MD5-hashed and compared with the stored Pswd string.
            if (MD5Hashing.HashString(txtPassword.Text) != u.Pswd)
            {
                DevFunc.TextEditMsgError(txtPassword, "Invalid user name or password!");
                return;
            }
            m_user = u;
            // Looks up an earlier record by current location and user name; null means a new
            // record will be created on save.
            m_cashier = DataCRUD.GetCashierInfo(SysCfg.m_nCurrLocationID, u.Name);
            if (m_cashier != null)
            {
                // Once a stored record is loaded, Verify is disabled, so the dialog stays bound to
                // that user.
                btnVerify.Enabled = false;
                calc100.Value = m_cashier.CashIn_100;
                calc50.Value = m_cashier.CashIn_50;
                calc20.Value = m_cashier.CashIn_20;
                calc10.Value = m_cashier.CashIn_10;
                calc5.Value = m_cashier.CashIn_5;
                calc2.Value = m_cashier.CashIn_2;
                calc1.Value = m_cashier.CashIn_1;
                calc050.Value = m_cashier.CashIn_050;
                calc020.Value = m_cashier.CashIn_020;
                calc010.Value = m_cashier.CashIn_010;
                calc005.Value = m_cashier.CashIn_005;
                calc001.Value = m_cashier.CashIn_001;
                calcOther.Value = m_cashier.CashIn_Other;
                lblLastCashIn.Visible = true;
                lblLastCashIn.Text = string.Format("Last cash in: {0}", m_cashier.OperateDate.ToString("yyyy-MM-dd HH:mm"));
                // Points the base dialog at the loaded record, so saving updates it rather than
                // inserting a new one.
                EditID = m_cashier.ID;
            }
            SetCashEditable(true);
        }

        /// <summary>
        /// Guards against saving before verification, then hands off to the base class's Exec.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (m_user == null)
            {
                DevFunc.TextEditMsgError(txtUserName, "Please verify the user first!");
                return;
            }
            Exec();
        }

        protected override bool Add()
        {            
            CashierInfo c = LoadFormInfo();
            // A result of zero or less from SaveCashierInfo is treated as a failure, and the
            // dialog stays open.
            if (DataCRUD.SaveCashierInfo(c) <= 0)
            {
                PublicFunc.MsgError("Save cash information error!");
                return false;
            }
            // Setting DialogResult closes the modal dialog and makes Show return true.
            DialogResult = DialogResult.OK;
            return true;
        }
        protected
        override bool Edit()
        {
            // Same steps as Add: the record from LoadFormInfo already carries its ID when it was
            // loaded by Verify.
            CashierInfo c = LoadFormInfo();
            if (DataCRUD.SaveCashierInfo(c) <= 0)
            {
                PublicFunc.MsgError("Save cash information error!");
                return false;
            }
            DialogResult = DialogResult.OK;
            return true;
        }

        /// <summary>
        /// Type, Operator, LocationID and OperateDate are stamped only when the record is created
        /// here, so an updated record keeps its original values. Counts are cast to int, which
        /// drops any fraction (2.7 becomes 2). Other stays decimal, and Amount comes from the
        /// cached m_dTotal.
        /// </summary>
        private CashierInfo LoadFormInfo()
        {
            if (m_cashier == null)
            {
                m_cashier = new CashierInfo();
                m_cashier.Type = 0;
                m_cashier.Operator = m_user.Name;
                m_cashier.LocationID = SysCfg.m_nCurrLocationID;
                m_cashier.OperateDate = DateTime.Now;
            }
            m_cashier.CashIn_100 = (int)calc100.Value;
            m_cashier.CashIn_50 = (int)calc50.Value;
            m_cashier.CashIn_20 = (int)calc20.Value;
            m_cashier.CashIn_10 = (int)calc10.Value;
            m_cashier.CashIn_5 = (int)calc5.Value;
            m_cashier.CashIn_2 = (int)calc2.Value;
            m_cashier.CashIn_1 = (int)calc1.Value;
            m_cashier.CashIn_050 = (int)calc050.Value;
            m_cashier.CashIn_020 = (int)calc020.Value;
            m_cashier.CashIn_010 = (int)calc010.Value;
            m_cashier.CashIn_005 = (int)calc005.Value;
            m_cashier.CashIn_001 = (int)calc001.Value;
            m_cashier.CashIn_Other = calcOther.Value;
            m_cashier.CashIn_Amount = m_dTotal;
            return m_cashier;
        }
    }
}
