using ZalneNex;
using ZalneNex.Dev;
using eldaVex.Data;
using eldaVex.Data.Model;

namespace eldaVex.POS
{
    partial class dlgPosMemo
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.chkPrev = new DevExpress.XtraEditors.CheckEdit();
            this.chkCurr = new DevExpress.XtraEditors.CheckEdit();
            this.txtMemo = new DevExpress.XtraEditors.MemoEdit();
            this.txtNo = new DevExpress.XtraEditors.TextEdit();
            this.lblMemo = new DevExpress.XtraEditors.LabelControl();
            this.lblNo = new DevExpress.XtraEditors.LabelControl();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ( (System.ComponentModel.ISupportInitialize)( this.groupControl1 ) ).BeginInit();
            this.groupControl1.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.chkPrev.Properties ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.chkCurr.Properties ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.txtMemo.Properties ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.txtNo.Properties ) ).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add( this.chkPrev );
            this.groupControl1.Controls.Add( this.chkCurr );
            this.groupControl1.Controls.Add( this.txtMemo );
            this.groupControl1.Controls.Add( this.txtNo );
            this.groupControl1.Controls.Add( this.lblMemo );
            this.groupControl1.Controls.Add( this.lblNo );
            this.groupControl1.Location = new System.Drawing.Point( 12, 12 );
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size( 311, 208 );
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "单据备注";
            // 
            // chkPrev
            // 
            this.chkPrev.Location = new System.Drawing.Point( 68, 32 );
            this.chkPrev.Name = "chkPrev";
            this.chkPrev.Properties.Caption = StringCus._ZzCheckOldSet;
            this.chkPrev.Properties.RadioGroupIndex = 1;
            this.chkPrev.Size = new System.Drawing.Size( 99, 19 );
            this.chkPrev.TabIndex = 0;
            this.chkPrev.TabStop = false;
            this.chkPrev.CheckedChanged += new System.EventHandler( this.Switch_Click );
            // 
            // chkCurr
            // 
            this.chkCurr.EditValue = true;
            this.chkCurr.Location = new System.Drawing.Point( 195, 32 );
            this.chkCurr.Name = "chkCurr";
            this.chkCurr.Properties.Caption = "当前单据";
            this.chkCurr.Properties.RadioGroupIndex = 1;
            this.chkCurr.Size = new System.Drawing.Size( 99, 19 );
            this.chkCurr.TabIndex = 1;
            this.chkCurr.CheckedChanged += new System.EventHandler( this.SetNext_Click );
            // 
            // txtMemo
            // 
            this.txtMemo.EnterMoveNextControl = true;
            this.txtMemo.Location = new System.Drawing.Point( 70, 88 );
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.Properties.MaxLength = 500;
            this.txtMemo.Size = new System.Drawing.Size( 224, 106 );
            toolTipItem1.Text = "你可以通过按住[Ctrl]键与方向键进行快捷操作";
            superToolTip1.Items.Add( toolTipItem1 );
            this.txtMemo.SuperTip = superToolTip1;
            this.txtMemo.TabIndex = 5;
            // 
            // txtNo
            // 
            this.txtNo.EnterMoveNextControl = true;
            this.txtNo.Location = new System.Drawing.Point( 70, 61 );
            this.txtNo.Name = "txtNo";
            this.txtNo.Properties.ReadOnly = true;
            this.txtNo.Size = new System.Drawing.Size( 224, 21 );
            this.txtNo.TabIndex = 3;
            // 
            // lblMemo
            // 
            this.lblMemo.Location = new System.Drawing.Point( 16, 90 );
            this.lblMemo.Name = "lblMemo";
            this.lblMemo.Size = new System.Drawing.Size( 48, 14 );
            this.lblMemo.TabIndex = 4;
            this.lblMemo.Text = "备注:";
            // 
            // lblNo
            // 
            this.lblNo.Location = new System.Drawing.Point( 16, 64 );
            this.lblNo.Name = "lblNo";
            this.lblNo.Size = new System.Drawing.Size( 48, 14 );
            this.lblNo.TabIndex = 2;
            this.lblNo.Text = "单号:";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point( 150, 232 );
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size( 75, 23 );
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler( this.BtnOK_Click );
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point( 248, 232 );
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size( 75, 23 );
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            // 
            // dlgPosMemo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 7F, 14F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 342, 264 );
            this.Controls.Add( this.btnCancel );
            this.Controls.Add( this.btnOK );
            this.Controls.Add( this.groupControl1 );
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgPosMemo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = StringCus._ZzBzInfo;
            this.Load += new System.EventHandler( this.Form_Load );
            ( (System.ComponentModel.ISupportInitialize)( this.groupControl1 ) ).EndInit();
            this.groupControl1.ResumeLayout( false );
            this.groupControl1.PerformLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.chkPrev.Properties ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.chkCurr.Properties ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.txtMemo.Properties ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.txtNo.Properties ) ).EndInit();
            this.ResumeLayout( false );
        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.TextEdit txtNo;
        private DevExpress.XtraEditors.LabelControl lblNo;
        private DevExpress.XtraEditors.MemoEdit txtMemo;
        private DevExpress.XtraEditors.LabelControl lblMemo;
        private DevExpress.XtraEditors.CheckEdit chkPrev;
        private DevExpress.XtraEditors.CheckEdit chkCurr;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
