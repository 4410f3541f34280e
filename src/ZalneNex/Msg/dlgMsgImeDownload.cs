/*
 * A modal, fixed-size dialog that shows a message built at load time, plus a link control and a
 * check box. Callers open it through IMsgHandler.Show. Changing the check box clears
 * SysCfg.m_bImeInform and saves the configuration.
 */
using System;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using eldaVex;

namespace ZalneNex.Msg
{
	public class dlgMsgImeDownload : XtraForm, IMsgHandler
	{
		/// <summary>
		/// InitializeComponent never assigns this, so Dispose finds it null and skips it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private SimpleButton btOk;
		private GroupControl gpImg;
		private MemoEdit edMsg;
		private PanelControl pnLink;  
		private HyperLinkEdit leImePage;
		private CheckEdit ceNoInform;
		
		public dlgMsgImeDownload()
		{
			InitializeComponent();
		}
		
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			
			base.Dispose( disposing );
		}
		
		private void InitializeComponent()
		{
			SuperToolTip superToolTip = new SuperToolTip();
			ToolTipItem toolTipItem = new ToolTipItem();
			this.btOk = new SimpleButton();
			this.gpImg = new GroupControl();
			this.edMsg = new MemoEdit();
			this.ceNoInform = new CheckEdit();
			this.pnLink = new PanelControl();
			this.leImePage = new HyperLinkEdit();
			((System.ComponentModel.ISupportInitialize)(this.gpImg)).BeginInit();
			this.gpImg.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.edMsg.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pnLink)).BeginInit();
			this.pnLink.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ceNoInform.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.leImePage.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// edMsg
			// 
			this.edMsg.Location = new System.Drawing.Point(2, 23);
			this.edMsg.Size = new System.Drawing.Size(221, 219);
			this.edMsg.Dock = System.Windows.Forms.DockStyle.Fill;
			this.edMsg.Name = "edMsg";
			this.edMsg.TabIndex = 0;
			// 
			// gpImg
			// 
			this.gpImg.Location = new System.Drawing.Point(12, 3);
			this.gpImg.Size = new System.Drawing.Size(225, 244);
			this.gpImg.Text = "MessageBox1";
			this.gpImg.Controls.Add(this.edMsg);
			this.gpImg.Name = "gpImg";
			this.gpImg.TabIndex = 3;
			// 
			// btOk
			// 
			this.btOk.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btOk.Location = new System.Drawing.Point(170, 295);
			this.btOk.Size = new System.Drawing.Size(68, 22);
			this.btOk.Text = "OK";
			this.btOk.Name = "btOk";
			this.btOk.TabIndex = 4;
			// 
			// ceNoInform
			// 
			this.ceNoInform.Location = new System.Drawing.Point(121, 8);
			this.ceNoInform.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(141346);
			this.ceNoInform.Properties.Caption = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(141376);
			this.ceNoInform.Size = new System.Drawing.Size(98, 19);
			this.ceNoInform.TabIndex = 1;
			this.ceNoInform.CheckedChanged += new EventHandler(ceNoInform_CheckedChanged);
			// 
			// leImePage
			// 
			this.leImePage.EditValue = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(141392);
			this.leImePage.Location = new System.Drawing.Point(5, 8);
			this.leImePage.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(141514);
			this.leImePage.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.leImePage.Properties.Appearance.Options.UseBackColor = true;
			this.leImePage.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.leImePage.Properties.Caption = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(141546);
			this.leImePage.Size = new System.Drawing.Size(95, 19);
			toolTipItem.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(141558);
			superToolTip.Items.Add(toolTipItem);
			this.leImePage.SuperTip = superToolTip;
			this.leImePage.TabIndex = 0;
			// 
			// pnLink
			// 
			this.pnLink.Controls.Add(this.ceNoInform);
			this.pnLink.Controls.Add(this.leImePage);
			this.pnLink.Location = new System.Drawing.Point(14, 253);
			this.pnLink.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(204);
			this.pnLink.Size = new System.Drawing.Size(224, 36);
			this.pnLink.TabIndex = 5;
			// 
			// dlgMsgImeDownload
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(251, 324);
			this.Controls.Add(this.pnLink);
			this.Controls.Add(this.btOk);
			this.Controls.Add(this.gpImg);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "dlgMsgImeDownload";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(141670);
			this.Load += new EventHandler( dlgMsgImeDownload_Load);
			
			((System.ComponentModel.ISupportInitialize)(this.gpImg)).EndInit();
			this.gpImg.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.edMsg.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pnLink)).EndInit();
			this.pnLink.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ceNoInform.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.leImePage.Properties)).EndInit();
			this.ResumeLayout(false);
			
		}

		void IMsgHandler.Show()
		{
			// This blocks until the form closes. The OK button closes it because its DialogResult
			// is Cancel.
			ShowDialog();
		}

		private void dlgMsgImeDownload_Load(object sender, EventArgs e)
		{
			// The three strings are joined in this order on each load.
			edMsg.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(140790);
			edMsg.Text = edMsg.Text + TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(141006);
			edMsg.Text = edMsg.Text + TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(141146);
		}

		private void ceNoInform_CheckedChanged(object sender, EventArgs e)
		{
			// Both checking and unchecking set the flag to false. Unchecking never sets it back to
			// true.
			SysCfg.m_bImeInform = false;
			SysCfg.SaveWarehouseConfig();
		}
	}
}
