/*
 * Shows an inventory-difference report in an embedded print preview, filtered by controls on a
 * dock panel. On load the form sets up the date helper and filter editors, creates the report,
 * binds the report's printing system to the preview control and builds a first document. GetData
 * turns the current filter values into one SQL text and runs it through the shared DataMgrSql
 * instance. It also writes two date texts onto the report's parameters, so the report field must
 * exist before any call to it. The query button repeats the GetData and CreateDocument pair to
 * refresh the preview.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting.Control;
using DevExpress.XtraPrinting.Preview;
using ZalneNex;
using ZalneNex.Dev;
using ZalneNex.Dev.Temp;
using eldaVex.Data;
using System;
using System.ComponentModel;
using System.Data;
using System.Runtime.CompilerServices;

namespace eldaVex.Report
{
	public partial class dlgReportInventoryDifference : XtraForm
	{
		/// <summary>
		/// Report instance created in the Load handler; GetData and the query button both use it,
		/// so neither may run before Load.
		/// </summary>
		private dlgReportInventoryDifference_Report report;
		/// <summary>
		/// Helper built over the two date editors and the period combo box; kept as a field so it
		/// lives as long as the form.
		/// </summary>
		private DevDateEdit dateEditHelper;

		/// <summary>Required designer variable.</summary>
		private IContainer components;

		/// <summary>
		/// Designer-created preview toolbar, docking and filter controls follow;
		/// InitializeComponent sets them up.
		/// </summary>
		private PrintBarManager printBarManager1;
		private PreviewBar previewBar1;
		private PrintPreviewBarItem printPreviewBarItem1;
		private PrintPreviewBarItem printPreviewBarItem2;
		private PrintPreviewBarItem printPreviewBarItem3;
		private PrintPreviewBarItem printPreviewBarItem4;
		private PrintPreviewBarItem printPreviewBarItem5;
		private PrintPreviewBarItem printPreviewBarItem6;
		private PrintPreviewBarItem printPreviewBarItem7;
		private PrintPreviewBarItem printPreviewBarItem8;
		private PrintPreviewBarItem printPreviewBarItem9;
		private PrintPreviewBarItem printPreviewBarItem10;
		private PrintPreviewBarItem printPreviewBarItem11;
		private PrintPreviewBarItem printPreviewBarItem12;
		private PrintPreviewBarItem printPreviewBarItem13;
		private PrintPreviewBarItem printPreviewBarItem14;
		private ZoomBarEditItem zoomBarEditItem1;
		private PrintPreviewRepositoryItemComboBox printPreviewRepositoryItemComboBox1;
		private PrintPreviewBarItem printPreviewBarItem15;
		private PrintPreviewBarItem printPreviewBarItem16;
		private PrintPreviewBarItem printPreviewBarItem17;
		private PrintPreviewBarItem printPreviewBarItem18;
		private PrintPreviewBarItem printPreviewBarItem19;
		private PrintPreviewBarItem printPreviewBarItem20;
		private PrintPreviewBarItem printPreviewBarItem21;
		private PrintPreviewBarItem printPreviewBarItem22;
		private PrintPreviewBarItem printPreviewBarItem23;
		private PrintPreviewBarItem printPreviewBarItem24;
		private PrintPreviewBarItem printPreviewBarItem25;
		private PreviewBar previewBar2;
		private PrintPreviewStaticItem printPreviewStaticItem1;
		private BarStaticItem barStaticItem1;
		private ProgressBarEditItem progressBarEditItem1;
		private RepositoryItemProgressBar repositoryItemProgressBar1;
		private PrintPreviewBarItem printPreviewBarItem26;
		private BarButtonItem barButtonItem1;
		private PrintPreviewStaticItem printPreviewStaticItem2;
		private PreviewBar previewBar3;
		private PrintPreviewSubItem printPreviewSubItem1;
		private PrintPreviewSubItem printPreviewSubItem2;
		private PrintPreviewSubItem printPreviewSubItem3;
		private PrintPreviewBarItem printPreviewBarItem27;
		private PrintPreviewBarItem printPreviewBarItem28;
		private BarToolbarsListItem barToolbarsListItem1;
		private PrintPreviewSubItem printPreviewSubItem4;
		private BarDockControl barDockControlTop;
		private BarDockControl barDockControlBottom;
		private BarDockControl barDockControlLeft;
		private BarDockControl barDockControlRight;
		private PrintControl printControl1;
		private PrintPreviewBarCheckItem printPreviewBarCheckItem1;
		private PrintPreviewBarCheckItem printPreviewBarCheckItem2;
		private PrintPreviewBarCheckItem printPreviewBarCheckItem3;
		private PrintPreviewBarCheckItem printPreviewBarCheckItem4;
		private PrintPreviewBarCheckItem printPreviewBarCheckItem5;
		private PrintPreviewBarCheckItem printPreviewBarCheckItem6;
		private PrintPreviewBarCheckItem printPreviewBarCheckItem7;
		private PrintPreviewBarCheckItem printPreviewBarCheckItem8;
		private PrintPreviewBarCheckItem printPreviewBarCheckItem9;
		private PrintPreviewBarCheckItem printPreviewBarCheckItem10;
		private PrintPreviewBarCheckItem printPreviewBarCheckItem11;
		private PrintPreviewBarCheckItem printPreviewBarCheckItem12;
		private PrintPreviewBarCheckItem printPreviewBarCheckItem13;
		private PrintPreviewBarCheckItem printPreviewBarCheckItem14;
		private PrintPreviewBarCheckItem printPreviewBarCheckItem15;
		private PrintPreviewBarCheckItem printPreviewBarCheckItem16;
		private PrintPreviewBarCheckItem printPreviewBarCheckItem17;
		private DockPanel dockPanel1;
		private ControlContainer dockPanel1_Container;
		private DockManager dockManager1;
		private SimpleButton btnQuery;
		private ControlGoodsType controlGoodsType1;
		private LabelControl labelControl1;
		private ComboBoxEdit cmbCategory;
		private LabelControl labelControl2;
		private TextEdit txtCode;
		private LabelControl labelControl3;
		private LabelControl labelControl4;
		private TextEdit txtName;
		private DateEdit dateFrom;
		private LabelControl labelControl5;
		private LabelControl labelControl6;
		private DateEdit dateTo;
		private ComboBoxEdit cmbPeriod;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public dlgReportInventoryDifference()
		{
			this.InitializeComponent();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void dlgReportInventoryDifference_Load(object sender, EventArgs e)
		{
			ThisPublic.InitReportDockPanel(this.dockPanel1);
			this.dateEditHelper = new DevDateEdit(this.dateFrom, this.dateTo, this.cmbPeriod, null);
			// Automatic refresh is turned off on the helper; the report is rebuilt only from the
			// Load handler and the query button.
			this.dateEditHelper.AutoRefresh = false;
			// An EditID of 0 for the goods-type control; GetData adds its filter only when ID is
			// above 0.
			this.controlGoodsType1.EditID = 0;
			// The category box accepts only list selections, so GetData can cast SelectedItem to
			// ItemKeyValue<int, string>.
			this.cmbCategory.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
			ThisPublic.InitComboLoation(this.cmbCategory, 0, true);
			BaseEdit[] array = new BaseEdit[]
			{
				this.txtCode,
				this.txtName
			};
			DevBaseEdit.DobleClickClear(array);
			// The report must exist before GetData runs, because GetData writes the report's
			// parameters.
			this.report = new dlgReportInventoryDifference_Report();
			ThisPublic.InitReport(this.report);
			this.printControl1.ShowPageMargins = false;
			// The preview shows whatever the report's printing system produces, so later
			// CreateDocument calls update the preview in place.
			this.printControl1.PrintingSystem = this.report.PrintingSystem;
			// RequestParameters is false so the report does not prompt for its parameters; GetData
			// fills them instead.
			this.report.RequestParameters = false;
			// Loads the first result set and renders it immediately, before the user presses the
			// query button.
			this.report.DataSource = this.GetData();
			this.report.CreateDocument();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private DataTable GetData()
		{
			// The from-text starts empty and the to-text starts as the current time, formatted
			// with the same format string used below; both keep these values when the period text
			// equals the compared string.
			string dateFromText = "";
			DateTime now = DateTime.Now;
			string dateToText = now.ToString(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(17518));
			string categoryFilter = "";
			// Only when the period text differs from that string are the editors passed through
			// FormatBetweenDateTime and read.
			if (this.cmbPeriod.Text != TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(27906))
			{
				DevDateEdit.FormatBetweenDateTime(this.dateFrom, this.dateTo);
				// EditValue is cast straight to DateTime, so both editors must hold a value here.
				DateTime fromDate = (DateTime)this.dateFrom.EditValue;
				dateFromText = fromDate.ToString(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(17518));
				DateTime toDate = (DateTime)this.dateTo.EditValue;
				dateToText = toDate.ToString(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(17518));
			}
			// The category adds a filter only for a selected item with a positive key; no
			// selection or a key of 0 leaves categoryFilter empty.
			ItemKeyValue<int, string> category = this.cmbCategory.SelectedItem as ItemKeyValue<int, string>;
			if (category != null && category.Key > 0)
			{
				categoryFilter += string.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(148604), category.Key);
			}
			// Each optional filter appends one formatted fragment to where: goods type only with
			// an ID above 0, code and name only when non-blank after trimming.
			string where = "";
			if (this.controlGoodsType1.ID > 0)
			{
				where += string.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(148656), this.controlGoodsType1.ID);
			}
			// Single quotes in the typed text are doubled before the value is formatted into the
			// SQL text.
			if (this.txtCode.Text.Trim() != "")
			{
				where += string.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(148706), this.txtCode.Text.Trim().Replace("'", "''"));
			}
			if (this.txtName.Text.Trim() != "")
			{
				where += string.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(148758), this.txtName.Text.Trim().Replace("'", "''"));
			}
			// When any fragment was added, the first four characters of the combined text are cut
			// off and a fixed prefix is put before the rest; an empty where stays empty.
			if (where.Length > 0)
			{
				where = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(71710) + where.Substring(4);
			}
			// The category filter goes into the query text twice, once as built and once with one
			// substring replaced by another, followed by the where text.
			string sql = string.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(148816), categoryFilter, categoryFilter.Replace(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(151090), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(151116)), where);
			DataTable result = eldaVex.Data.DataMgrSql.Instance.ExecuteForTable(sql);
			// The date texts only reach the report through its parameters; they are not part of
			// the SQL text built above.
			this.report.Parameters[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(71248)].Value = dateFromText;
			this.report.Parameters[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(71284)].Value = dateToText;
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnQuery_Click(object sender, EventArgs e)
		{
			// Rebuilds data and document from the current filter values; GetData updates the
			// report parameters before CreateDocument runs.
			this.report.DataSource = this.GetData();
			this.report.CreateDocument();
		}

		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			// Designer components are disposed only on an explicit dispose call, then the base
			// form releases its own resources.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
