/*
 * A DevExpress form that lists sale detail rows in a grid and offers refresh, print and export
 * through the IRefresh, IPrint and IExport interfaces. InitPopMenu attaches the six context-menu
 * commands to their actions. InitNavBar maps six nav bar links onto those same menu items by
 * position, so both controls run one set of actions. A seventh link opens the help topic for this
 * view. Print and Export both hand the grid control and the form's caption to shared ThisPublic
 * helpers.
 */
using System.ComponentModel;
using System.Data.OleDb;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraNavBar;
using ZalneNex;
using ZalneNex.Dev;
using ZalneNex.Dev.Temp;
using ZalneNex.Interface;
using eldaVex.Report;
using eldaVex.Data;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;

namespace eldaVex.Administraton
{
	public partial class dlgSaleDetail : XtraForm, IRefresh, IPrint, IExport
	{
		private IContainer components;

		private GridControl gridControl;

		private GridView gridView;

		private GridColumn gridColumn1;

		private GridColumn gridColumn2;

		private GridColumn gridColumn3;

		private GridColumn gridColumn4;

		private GridColumn gridColumn5;

		private GridColumn gridColumn6;

		private GridColumn gridColumn7;

		private GridColumn gridColumn8;

		private GridColumn gridColumn9;

		private GridColumn gridColumn10;

		private GridColumn gridColumn11;

		private GridColumn gridColumn12;

		private GridColumn gridColumn13;

		private ContextMenuStrip contextMenuStrip;

		private ToolStripMenuItem menuItem1;

		private ToolStripMenuItem menuItem2;

		private ToolStripSeparator separator1;

		private ToolStripMenuItem menuItem3;

		private ToolStripMenuItem menuItem4;

		private ToolStripSeparator separator2;

		private ToolStripMenuItem menuItem5;

		private ToolStripMenuItem menuItem6;

		private GridColumn gridColumn14;

		private GridColumn gridColumn15;

		private GridColumn gridColumn16;

		private GridColumn gridColumn17;

		private GridColumn gridColumn18;

		private GridColumn gridColumn19;

		private DockManager dockManager;

		private DockPanel dockPanel;

		private ControlContainer dockPanelContainer;

		private NavBarControl navBarControl;

		private NavBarGroup navBarGroup1;

		private NavBarGroupControlContainer navBarGroupControlContainer;

		private CheckEdit checkEdit1;

		private CheckEdit checkEdit2;

		private TextEdit textEdit1;

		private ComboBoxEdit comboBoxEdit1;

		private SimpleButton simpleButton1;

		private SimpleButton simpleButton2;

		private TextEdit textEdit2;

		private LabelControl labelControl1;

		private LabelControl labelControl2;

		private LabelControl labelControl3;

		private DateEdit dateEdit1;

		private LabelControl labelControl4;

		private LabelControl labelControl5;

		private DateEdit dateEdit2;

		private ComboBoxEdit comboBoxEdit2;

		private NavBarGroup navBarGroup2;

		private NavBarItem navBarItem1;

		private NavBarItem navBarItem2;

		private NavBarItem navBarItem3;

		private NavBarItem navBarItem4;

		private NavBarItem navBarItem5;

		private NavBarItem navBarItem6;

		private NavBarItem navBarItem7;

		private ControlGoodsType controlGoodsType;

		private LabelControl labelControl6;

		private TextEdit textEdit3;

		private LabelControl labelControl7;

		private GridColumn gridColumn20;

		private GridColumn gridColumn21;

		private DetailQueryType queryType;

		private object[] queryArgs;

		private bool stateFlag1;

		private bool stateFlag2;

		private DevDateEdit devDateEdit;

		/// <summary>
		/// Releases the designer-created component container only when disposing is true and the
		/// container exists, then lets XtraForm dispose its own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		//右键菜单：刷新、重置、复制、打印预览、打印、导出
		public void InitPopMenu()
		{
			// Refresh and reset go to named handlers on this form; the other four items use inline
			// delegates on the grid view or grid control.
			this.menuItem1.Click += new System.EventHandler(this.RefreshTheData);
			this.menuItem2.Click += new System.EventHandler(this.btnReset_Click);
			this.menuItem3.Click += delegate { ThisPublic.Copy(this.gridView); };
			this.menuItem4.Click += delegate { this.gridView.ShowPrintPreview(); };
			// The print item passes true for preview.
			this.menuItem5.Click += delegate { this.Print(true); };
			this.menuItem6.Click += delegate { this.Export(); };
		}

		//导航栏：与右键菜单相同，另有帮助
		private void InitNavBar()
		{
			// The two arrays pair by position, so link i triggers menu item i; a new command must
			// take the same slot in both arrays, and the loop length comes from links.
			ToolStripMenuItem[] items = new ToolStripMenuItem[] { menuItem1, menuItem2, menuItem3, menuItem4, menuItem5, menuItem6 };
			NavBarItem[] links = new NavBarItem[] { navBarItem1, navBarItem2, navBarItem3, navBarItem4, navBarItem5, navBarItem6 };
			for (int i = 0; i < links.Length; i++)
			{
				// Copied to a local so each delegate captures its own menu item; capturing the
				// shared loop variable i would make every link read items[6] after the loop ends
				// and throw.
				ToolStripMenuItem item = items[i];
				// PerformClick raises the item's Click at click time, so the link runs whatever
				// handlers InitPopMenu attached; a disabled menu item ignores it.
				links[i].LinkClicked += delegate { item.PerformClick(); };
			}
			// Help has no menu counterpart, so its link is wired directly with the sale-detail
			// help type.
			this.navBarItem7.LinkClicked += delegate { ZalneNex.Utility.HelpManager.Instance.ShowHelp(this, ZalneNex.Utility.HelpType.销售明细); };
		}

		public void Print(bool bPreview)
		{
			// Hands the grid control and the form's Text caption to the shared print helper.
			ThisPublic.Print(this.gridControl, this.Text);
		}

		public void Export()
		{
			// Uses the same grid and caption pair as Print.
			ThisPublic.Export(this.gridControl, this.Text);
		}
	}
}
