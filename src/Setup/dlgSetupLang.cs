/*
 * Shows the LangManage word table in a grid bound to the table from Output; OK hands the edited
 * table back through Input, while Cancel closes without calling Input.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using eldaVex.POS.Print;

namespace eldaVex.Setup
{
	/// <summary>
	/// 小票语言设置：编辑打印时替换的单词与字串（LangManage 的对照表）
	/// </summary>
	public class dlgSetupLang : XtraForm
	{
		private DataGridView gridLang;
		private SimpleButton btnOK;
		private SimpleButton btnCancel;
		private LangManage m_lang;
		private DataTable m_dt;

		public dlgSetupLang(LangManage lang)
		{
			m_lang = lang;
			InitializeComponent();
			m_dt = m_lang.Output();
			gridLang.DataSource = m_dt;
		}

		private void InitializeComponent()
		{
			this.gridLang = new DataGridView();
			this.btnOK = new SimpleButton();
			this.btnCancel = new SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.gridLang)).BeginInit();
			this.SuspendLayout();
			// 
			// gridLang
			// 
			this.gridLang.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.gridLang.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			this.gridLang.Location = new System.Drawing.Point(12, 12);
			this.gridLang.Name = "gridLang";
			this.gridLang.Size = new System.Drawing.Size(400, 300);
			this.gridLang.TabIndex = 0;
			// 
			// btnOK
			// 
			this.btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.btnOK.Location = new System.Drawing.Point(256, 322);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 25);
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "确定";
			this.btnOK.Click += new EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(337, 322);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 25);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "取消";
			// 
			// dlgSetupLang
			// 
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(424, 359);
			this.Controls.Add(this.gridLang);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "dlgSetupLang";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "语言设置";
			((System.ComponentModel.ISupportInitialize)(this.gridLang)).EndInit();
			this.ResumeLayout(false);
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			// Commits the cell that is still being edited, so its value reaches the table before
			// Input reads it.
			gridLang.EndEdit();
			m_lang.Input(m_dt);
			this.DialogResult = DialogResult.OK;
		}
	}
}
