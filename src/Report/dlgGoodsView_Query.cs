/*
 * A modal query dialog for a banded goods grid. The static Show method builds a new instance,
 * stores the caller's BandedGridView in gridView1 and reports whether the user closed the dialog
 * with OK. The constructor builds the designer controls and then, depending on a check called with
 * 2781, restores saved user settings onto the form. The click handler is gated by a check called
 * with 2780. When that check passes, it unchecks a fixed set of check editors and then
 * re-registers the help topic through SetHelp.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;
using DevExpress.XtraGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.Xpo;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.Data.Utils;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraCharts;

namespace eldaVex.Report
{
	public partial class dlgGoodsView_Query : DevExpress.XtraEditors.XtraForm
	{
        /// <summary>
        /// Holds the grid view handed in by Show before the dialog opens. A form created directly
        /// with the constructor leaves this null.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gridView1;
		/// <summary>
		/// Designer container released in Dispose. It stays null when the designer created no
		/// component needing it.
		/// </summary>
		private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.CalcEdit calcEdit1;
        private DevExpress.XtraEditors.CalcEdit calcEdit2;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.CalcEdit calcEdit3;
        private DevExpress.XtraEditors.CalcEdit calcEdit4;
        private DevExpress.XtraEditors.CheckEdit checkEdit3;
        private DevExpress.XtraEditors.CheckEdit checkEdit4;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.CalcEdit calcEdit5;
        private DevExpress.XtraEditors.CalcEdit calcEdit6;
        private DevExpress.XtraEditors.CheckEdit checkEdit5;
        private DevExpress.XtraEditors.CheckEdit checkEdit6;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.CalcEdit calcEdit7;
        private DevExpress.XtraEditors.CalcEdit calcEdit8;
        private DevExpress.XtraEditors.CalcEdit calcEdit9;
        private DevExpress.XtraEditors.CalcEdit calcEdit10;
        private DevExpress.XtraEditors.CheckEdit checkEdit7;
        private DevExpress.XtraEditors.CalcEdit calcEdit11;
        private DevExpress.XtraEditors.CheckEdit checkEdit8;
        private DevExpress.XtraEditors.CheckEdit checkEdit9;
        private DevExpress.XtraEditors.CalcEdit calcEdit12;
        private DevExpress.XtraEditors.CheckEdit checkEdit10;
        private DevExpress.XtraEditors.CheckEdit checkEdit11;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.CheckEdit checkEdit12;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.CalcEdit calcEdit13;
        private DevExpress.XtraEditors.CalcEdit calcEdit14;
        private DevExpress.XtraEditors.CalcEdit calcEdit15;
        private DevExpress.XtraEditors.CalcEdit calcEdit16;
        private DevExpress.XtraEditors.CalcEdit calcEdit17;
        private DevExpress.XtraEditors.CalcEdit calcEdit18;
        private DevExpress.XtraEditors.CheckEdit checkEdit13;
        private DevExpress.XtraEditors.CheckEdit checkEdit14;
        private DevExpress.XtraEditors.CalcEdit calcEdit19;
        private DevExpress.XtraEditors.CheckEdit checkEdit15;
        private DevExpress.XtraEditors.CheckEdit checkEdit16;
        private DevExpress.XtraEditors.CheckEdit checkEdit17;
        private DevExpress.XtraEditors.CalcEdit calcEdit20;
        private DevExpress.XtraEditors.CheckEdit checkEdit18;
        private DevExpress.XtraEditors.CheckEdit checkEdit19;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.CheckEdit checkEdit20;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.CalcEdit calcEdit21;
        private DevExpress.XtraEditors.CalcEdit calcEdit22;
        private DevExpress.XtraEditors.CalcEdit calcEdit23;
        private DevExpress.XtraEditors.CalcEdit calcEdit24;
        private DevExpress.XtraEditors.CheckEdit checkEdit21;
        private DevExpress.XtraEditors.CheckEdit checkEdit22;
        private DevExpress.XtraEditors.CheckEdit checkEdit23;
        private DevExpress.XtraEditors.CheckEdit checkEdit24;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.CheckEdit checkEdit25;
        private DevExpress.XtraEditors.CheckEdit checkEdit26;
        private DevExpress.XtraEditors.CheckEdit checkEdit27;
        private DevExpress.XtraEditors.CheckEdit checkEdit28;

		/// <summary>
		/// Returns true only for DialogResult.OK. Cancel, closing the window or any other result
		/// gives false.
		/// </summary>
		public static bool Show(DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gridView)
		{
			// A fresh form on each call, so no editor state carries over from a previous call
			// except what the constructor restores from saved settings.
			dlgGoodsView_Query frm = new dlgGoodsView_Query();
            // Assigned before ShowDialog, so anything running while the dialog is open already
            // sees the caller's view.
            frm.gridView1 = gridView;
            // ShowDialog blocks until the dialog closes, so the result is known when Show returns.
            return frm.ShowDialog() == System.Windows.Forms.DialogResult.OK;
		}
		public dlgGoodsView_Query()
		{
			//
			// Required for Windows Form Designer support
			//

            InitializeComponent();

            // Settings are restored only when o05CMDfjjOW(2781) returns false. The XML from
            // XtraUserSetting.Xml(this) is applied to this form by DBHelp.Deserializa.
            if (!TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.o05CMDfjjOW(2781)) { ZalneNex.Utility.DBHelp.Deserializa(this, XtraUserSetting.Xml(this)); }
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit Dispose call (disposing is
			// true), not from the finalizer path.
			if( disposing )
			{
				// Guards the case where components was never created.
				if(components != null)
				{
					components.Dispose();
				}
			}
			// The base form is disposed whatever the disposing flag is.
			base.Dispose( disposing );
		}

        /// <summary>
        /// Sets twenty-seven of the twenty-eight check editors to unchecked. checkEdit25 is not in
        /// the list and keeps its state.
        /// </summary>
        private void btnCheckedAll_Click(object sender, EventArgs e)
        {
            // The whole body runs only when o05CMDfjjOW(2780) returns true. Otherwise the click
            // changes nothing, not even the help registration.
            if ( TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.o05CMDfjjOW(2780)) { 
            checkEdit28.Checked = false;
            checkEdit12.Checked = false;
            checkEdit11.Checked = false;
            checkEdit10.Checked = false;
            checkEdit8.Checked = false;
            checkEdit9.Checked = false;
            checkEdit21.Checked = false;
            checkEdit22.Checked = false;
            checkEdit23.Checked = false;
            checkEdit24.Checked = false;
            checkEdit13.Checked = false;
            checkEdit14.Checked = false;
            checkEdit16.Checked = false;

            // The second group of editors is cleared the same way as the first. Together the two
            // groups cover checkEdit1 through checkEdit24 plus checkEdit26 through checkEdit28.
            checkEdit26.Checked = false;
            checkEdit27.Checked = false;
            checkEdit7.Checked = false;
            checkEdit20.Checked = false;
            checkEdit18.Checked = false;
            checkEdit15.Checked = false;
            checkEdit17.Checked = false;
            checkEdit1.Checked = false;
            checkEdit2.Checked = false;
            checkEdit4.Checked = false;
            checkEdit3.Checked = false;
            checkEdit5.Checked = false;
            checkEdit6.Checked = false;
            checkEdit19.Checked = false;

            // Help is registered only after the editors have been cleared, and only inside the
            // gated block.
            SetHelp();
            }
        }

        /// <summary>
        /// Binds the same HelpType.商品浏览查询 topic to both the form and labelControl3, so help from
        /// either one shows the same content.
        /// </summary>
        private void SetHelp()
        {
            ZalneNex.Utility.HelpManager.Instance.SetHelp(this, ZalneNex.Utility.HelpType.商品浏览查询);
            ZalneNex.Utility.HelpManager.Instance.SetHelp(labelControl3, ZalneNex.Utility.HelpType.商品浏览查询);
        }
	}
}
