/*
 * Shows update notes and links in a modal dialog, with a check box bound to the shared
 * eldaVex.SysCfg update-prompt flag. Callers set the text and link properties, which read and
 * write the controls' Text directly, then call IMsgHandler.Show. The check box gets its starting
 * state from the flag while the form is built. Each toggle writes the flag back and saves the
 * configuration at once.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraBars;


namespace ZalneNex.Msg
{
	public class dlgMsgUpdate : DevExpress.XtraEditors.XtraForm,IMsgHandler 
	{
		Container components = null;

		public dlgMsgUpdate()
		{
			//
			// Required for Windows Form Designer support
			//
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() 
		{
			DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
			this.memoEdit_Content = new DevExpress.XtraEditors.MemoEdit();
			this.groupControl_Content = new DevExpress.XtraEditors.GroupControl();
			this.hyperLinkEdit_MoreInfoLink = new DevExpress.XtraEditors.HyperLinkEdit();
			this.hyperLinkEdit_DownloadLink1 = new DevExpress.XtraEditors.HyperLinkEdit();
			this.simpleButton_Cancel = new DevExpress.XtraEditors.SimpleButton();
			this.panelControl_Links = new DevExpress.XtraEditors.PanelControl();
			this.hyperLinkEdit_DownloadLink2 = new DevExpress.XtraEditors.HyperLinkEdit();
			this.checkEdit_UpdateInform = new DevExpress.XtraEditors.CheckEdit();
			
			((System.ComponentModel.ISupportInitialize)(this.memoEdit_Content.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl_Content)).BeginInit();
			groupControl_Content.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.hyperLinkEdit_MoreInfoLink.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hyperLinkEdit_DownloadLink1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl_Links)).BeginInit();
			panelControl_Links.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.hyperLinkEdit_DownloadLink2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEdit_UpdateInform.Properties)).BeginInit();
			
			
			this.SuspendLayout();
			
			//
			// memoEdit_Content
			//
			this.memoEdit_Content.Dock = DockStyle.Fill;
			this.memoEdit_Content.Location = new System.Drawing.Point(2, 23);
			this.memoEdit_Content.Name = "memoEdit_Content";
			this.memoEdit_Content.Size = new System.Drawing.Size(308, 219);
			this.memoEdit_Content.TabIndex = 0;
			// 
			// GroupControl_Config
			// 
			this.groupControl_Content.Controls.Add(this.memoEdit_Content);
			this.groupControl_Content.Location = new System.Drawing.Point(12, 12);
			this.groupControl_Content.Name = "GroupControl_Config";
			this.groupControl_Content.Size = new System.Drawing.Size(312, 244);
			this.groupControl_Content.TabIndex = 0;
			this.groupControl_Content.Text = "更新内容";
			//
			// hyperLinkEdit_MoreInfoLink
			//
			this.hyperLinkEdit_MoreInfoLink.EditValue = "";
			this.hyperLinkEdit_MoreInfoLink.Location= new System.Drawing.Point(251, 6);
			this.hyperLinkEdit_MoreInfoLink.Name = "hyperLinkEdit_MoreInfoLink";
			this.hyperLinkEdit_MoreInfoLink.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.hyperLinkEdit_MoreInfoLink.Properties.Appearance.Options.UseBackColor = true;
			this.hyperLinkEdit_MoreInfoLink.Properties.BorderStyle= DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.hyperLinkEdit_MoreInfoLink.Properties.Caption = "详细信息";
			this.hyperLinkEdit_MoreInfoLink.Size= new System.Drawing.Size(55, 19);
			toolTipItem1.Text = "详细信息";
			superToolTip1.Items.Add(toolTipItem1);
			this.hyperLinkEdit_MoreInfoLink.SuperTip = superToolTip1;
			this.hyperLinkEdit_MoreInfoLink.TabIndex = 1;
			// 
			// hyperLinkEdit_DownloadLink1
			//
			this.hyperLinkEdit_DownloadLink1.EditValue = "";
			this.hyperLinkEdit_DownloadLink1.Location = new System.Drawing.Point(5, 6);
			this.hyperLinkEdit_DownloadLink1.Name = "hyperLinkEdit_DownloadLink1";
			this.hyperLinkEdit_DownloadLink1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.hyperLinkEdit_DownloadLink1.Properties.Appearance.Options.UseBackColor = true;
			this.hyperLinkEdit_DownloadLink1.Properties.BorderStyle= DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.hyperLinkEdit_DownloadLink1.Properties.Caption = "下载地址1";
			this.hyperLinkEdit_DownloadLink1.Size = new System.Drawing.Size(73, 19);
			this.hyperLinkEdit_DownloadLink1.TabIndex = 0;
			//
			// simpleButton_Cancel
			// 
			this.simpleButton_Cancel.DialogResult= DialogResult.Cancel;
			this.simpleButton_Cancel.Location = new System.Drawing.Point(254, 308);
			this.simpleButton_Cancel.Name = "simpleButton_Cancel";
			this.simpleButton_Cancel.Size = new System.Drawing.Size(68, 22);
			this.simpleButton_Cancel.TabIndex = 2;
			this.simpleButton_Cancel.Text = "OK";
			// 
			// panelControl_Content
			// 
			this.panelControl_Links.Controls.Add(this.hyperLinkEdit_DownloadLink2);
			this.panelControl_Links.Controls.Add(this.hyperLinkEdit_DownloadLink1);
			this.panelControl_Links.Controls.Add(this.hyperLinkEdit_MoreInfoLink);
			this.panelControl_Links.Location = new System.Drawing.Point(13, 262);
			this.panelControl_Links.Name = "panelControl_Content";
			this.panelControl_Links.Size = new System.Drawing.Size(311, 36);
			this.panelControl_Links.TabIndex = 1;
			//
			//hyperLinkEdit_DownloadLink2 
			//
			this.hyperLinkEdit_DownloadLink2.EditValue = "";
			this.hyperLinkEdit_DownloadLink2.Location = new System.Drawing.Point(98, 6);
			this.hyperLinkEdit_DownloadLink2.Name = "hyperLinkEdit_DownloadLink2";
			this.hyperLinkEdit_DownloadLink2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.hyperLinkEdit_DownloadLink2.Properties.Appearance.Options.UseBackColor = true;
			this.hyperLinkEdit_DownloadLink2.Properties.BorderStyle= DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.hyperLinkEdit_DownloadLink2.Properties.Caption = "下载地址2";
			this.hyperLinkEdit_DownloadLink2.Size = new System.Drawing.Size(73, 19);
			this.hyperLinkEdit_DownloadLink2.TabIndex = 0;
			//
			//checkEdit_UpdateInform
			//
			this.checkEdit_UpdateInform.Location = new System.Drawing.Point(12, 308);
			this.checkEdit_UpdateInform.Name = "checkEdit_UpdateInform";
			this.checkEdit_UpdateInform.Properties.Caption = "下次启动时显示更新提示";
			this.checkEdit_UpdateInform.Size = new System.Drawing.Size(217, 19);
			toolTipItem2.Text = "下次启动时显示更新提示";
			superToolTip2.Items.Add(toolTipItem2);
			this.checkEdit_UpdateInform.SuperTip = superToolTip2;
			this.checkEdit_UpdateInform.TabIndex = 3;
			this.checkEdit_UpdateInform.Checked = eldaVex.SysCfg.m_bUpdateInform;
			this.checkEdit_UpdateInform.CheckedChanged += new EventHandler(checkEdit_UpdateInform_CheckedChanged);
			
			// 
			// dlgMsgUpdate
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(336, 339);
			this.Controls.Add(checkEdit_UpdateInform);
			this.Controls.Add(panelControl_Links);
			this.Controls.Add(simpleButton_Cancel);
			this.Controls.Add(groupControl_Content);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "dlgMsgUpdate";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "版本更新提示";
			this.Load+=new EventHandler(dlgMyMsg_Load);

			((System.ComponentModel.ISupportInitialize)(this.memoEdit_Content.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl_Content)).EndInit();
			groupControl_Content.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.hyperLinkEdit_MoreInfoLink.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hyperLinkEdit_DownloadLink1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl_Links)).EndInit();
			panelControl_Links.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.hyperLinkEdit_DownloadLink2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEdit_UpdateInform.Properties)).EndInit();
			this.ResumeLayout(false);
			
		}
		#endregion

		private void dlgMyMsg_Load(object sender,System.EventArgs e) 
		{ 
			
		}		

		public string DownloadLink2 
		{
			get
			{
				return hyperLinkEdit_DownloadLink2.Text;
			}
			set
			{
				hyperLinkEdit_DownloadLink2.Text = value;
			}
		}

		public string DownloadLink1 
		{
			get
			{
				return hyperLinkEdit_DownloadLink1.Text;
			}
			set
			{
				hyperLinkEdit_DownloadLink1.Text = value;
			}
		}

		public string MoreInfoLink 
		{
			get
			{
				return hyperLinkEdit_MoreInfoLink.Text;
			}
			set
			{
				hyperLinkEdit_MoreInfoLink.Text = value;
			}
		}

		public string Content 
		{
			get
			{
				return memoEdit_Content.Text;
			}
			set
			{
				memoEdit_Content.Text = value;
			}
		}


		/// <summary>
		/// This is an explicit implementation, so it is reached only through an IMsgHandler
		/// reference. ShowDialog blocks until the form closes, for example when the OK button,
		/// whose DialogResult is Cancel, is pressed.
		/// </summary>
		void IMsgHandler.Show()
		{
			this.ShowDialog();
		}

		/// <summary>
		/// The setting is saved on every toggle rather than on close, so it is written however the
		/// dialog ends.
		/// </summary>
		private void checkEdit_UpdateInform_CheckedChanged(object sender, System.EventArgs e)
		{
			eldaVex.SysCfg.m_bUpdateInform = checkEdit_UpdateInform.Checked;
			eldaVex.SysCfg.SaveWarehouseConfig();
		}

		//DevExpress
		private DevExpress.XtraEditors.GroupControl groupControl_Content;
		private DevExpress.XtraEditors.MemoEdit memoEdit_Content;
		private DevExpress.XtraEditors.HyperLinkEdit hyperLinkEdit_MoreInfoLink;
		private DevExpress.XtraEditors.HyperLinkEdit hyperLinkEdit_DownloadLink1;
		private DevExpress.XtraEditors.SimpleButton simpleButton_Cancel;
		private DevExpress.XtraEditors.PanelControl panelControl_Links;
		private DevExpress.XtraEditors.CheckEdit checkEdit_UpdateInform;
		private DevExpress.XtraEditors.HyperLinkEdit hyperLinkEdit_DownloadLink2;
	}
}
