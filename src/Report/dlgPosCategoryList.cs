/*
 * Shows a grid of POS category report data. init centers the form and calls refresh, which builds
 * a date filter with getSQL and starts a background worker. The worker counts progress up to 100
 * and then marshals to the UI thread. There, refreshMaster runs a stored procedure, names the
 * returned tables and fills the grid. The form also serves the refresh, print and export
 * interfaces; printing uses one report object kept for the form's lifetime.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ZalneNex.Dev.Temp;
using ZalneNex;
namespace eldaVex.Report
{	
	public partial class dlgPosCategoryList : XtraForm, ZalneNex.Interface.IRefresh, ZalneNex.Interface.IPrint, ZalneNex.Interface.IExport
	{
		/// <summary>
		/// Holds the date clause that getSQL builds. Because it is a field, it keeps its value
		/// between calls, so on later refreshes the empty check in getSQL sees the previous clause.
		/// </summary>
		string strSql = "";

		#region ===== dlgInit ====

		public dlgPosCategoryList()
		{
			InitializeComponent();
		}

		/// <summary>
		/// refresh runs before Show, so the background load starts as the form opens. Any exception
		/// goes to ShowErrMessage instead of propagating.
		/// </summary>
		public void init(frmMenu frmMenu)
		{
			try
			{
				this.StartPosition = FormStartPosition.CenterParent;

				this.refresh();
				this.Show();
			}
			catch (Exception ex)
			{
				this.ShowErrMessage(ex);
			}
		}

		#endregion
		#region ===== dlgRun ====

		#endregion

		#region ===== dlgFill ====

		string headerText = "รายงานการรับสินค้าและลักษณะการซ่อม (ตามรายการ)";

		/// <summary>
		/// Applies the start-date branch, then the end-date branch, then the both-dates block, and
		/// each one overwrites strSql. For example, with only an end date set and strSql empty, the
		/// result is " WHERE (DATE(pdmRefMaster.RmDate) &lt;= '&lt;end&gt;')".
		/// </summary>
		QueryWizard getSQL()
		{
			QueryWizard wizard = new QueryWizard();
			this.myXtraRange = new DLibMyXtraRange();

			// วันที่
			if (this.peSTDate.EditValue != null)
			{
				string dSTDate;
				if (strSql == "")
				{

					dSTDate = this.peSTDate.DateTime.ToDateStringIR();
					strSql = " WHERE (DATE(pdmRefMaster.RmDate) >= '" + dSTDate + "')";
				}
				else
				{
					dSTDate = this.peSTDate.DateTime.ToDateStringIR();
					strSql = " AND (DATE(pdmRefMaster.RmDate) >= '" + dSTDate + "')";
				}
				// Later branches replace this header when an end date is also present.
				headerText = "รายงาน ข้อเสนอการซ่อมตามลักษณะการซ่อม (" + this.peSTDate.DateTime.ShortDateString() + "-" + this.peEDDate.DateTime.ShortDateString() + ")";
			}
			if (this.peEDDate.EditValue != null)
			{
				string dEDDate;
				if (strSql == "")
				{

					dEDDate = this.peEDDate.DateTime.ToDateStringIR();
					strSql = " WHERE (DATE(pdmRefMaster.RmDate) <= '" + dEDDate + "')";
				}
				else
				{
					dEDDate = this.peEDDate.DateTime.ToDateStringIR();
					strSql = " AND (DATE(pdmRefMaster.RmDate)  <= '" + dEDDate + "')";

				}
				headerText = "รายงาน ข้อเสนอการซ่อมตามลักษณะการซ่อม (" + this.peEDDate.DateTime.ShortDateString() + ")";
			}

			// When both pickers hold a value, this block replaces what the two branches above
			// produced with a single WHERE holding both bounds.
			if (this.peSTDate.EditValue != null && this.peEDDate.EditValue != null)
			{
				string dSTDate, dEDDate;

				dSTDate = this.peSTDate.DateTime.ToDateStringIR();
				dEDDate = this.peEDDate.DateTime.ToDateStringIR();

				strSql = " WHERE ((DATE(pdmRefMaster.RmDate) >= '" + dSTDate + "')";
				strSql += " AND (DATE(pdmRefMaster.RmDate) <= '" + dEDDate + "'))";

				headerText = "รายงาน ข้อเสนอการซ่อมตามลักษณะการซ่อม (" + this.peSTDate.DateTime.ShortDateString() + "-"
					+ this.peEDDate.DateTime.ShortDateString() + ")";
			}

			// Sorts rows newest first by the master record date.
			wizard.SqlOrderField = "pdmRefMaster.RmDate DESC";


			wizard.SqlSelect = this.strSql;
			return wizard;
		}

		/// <summary>
		/// Switches the progress bar to marquee, reports 0, then starts the worker with the wizard
		/// from getSQL. RunWorkerAsync throws if the worker is still busy, and that exception
		/// reaches ShowErrMessage.
		/// </summary>
		protected void refresh()
		{
			try
			{
				
				//---เงื่อนไขก่อนทำ BackgroundWorker---

				XtraProgress.Style = ProgressBarStyle.Marquee;
				Tick = 100;

				bgWorker.ReportProgress(0);
				bgWorker.RunWorkerAsync(getSQL());
			}
			catch (Exception ex)
			{
				ShowErrMessage(ex);
			}
		}

		/// <summary>
		/// Only whether the wizard is null matters here. A non-null wizard runs
		/// drpt_gpPosCategory_pg and binds its result, while null clears the grid columns. In both
		/// cases the progress bar returns to block style unless an exception occurs first.
		/// </summary>
		protected void refreshMaster(QueryWizard queryWizard)
		{
			try
			{
				QueryWizard wizard = queryWizard;
				if (wizard != null)
				{
					DataSet ds = new DataSet();
					
					ds = DataTableAddon.GetDataSet("exec drpt_gpPosCategory_pg");
					
					try
					{
						ds.DataSetName = "prilaZaPosReport";
						this.DataSource = ds;

						// Tables are named by position: the first result set becomes the category
						// view and the second the company table. If fewer than two come back, this
						// throws and the outer catch reports it.
						ds.Tables[0].TableName = "View_Pos_Summary_Category_pg";
						ds.Tables[1].TableName = "Compan";

						this.fillGrid(false);
					}
					finally
					{
					}
				}
				else
				{
					this.gridView.Columns.Clear();
				}

				XtraProgress.Style = ProgressBarStyle.Blocks;
			}
			catch (Exception e)
			{
				ShowErrMessage(e);
			}
		}

		#endregion

		#region ===== bgWorker ====

		/// <summary>
		/// Shared tick counter for the worker. It is reset to 1 after each run, so the next refresh
		/// again counts from 1 to 99.
		/// </summary>
		int count = 1;
		/// <summary>
		/// Reports each value from 1 to 99, then at 100 invokes refreshMaster on the UI thread with
		/// the wizard given to RunWorkerAsync. Invoke blocks the worker until loading and the grid
		/// fill finish.
		/// </summary>
		protected void bgWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			while (true)
			{
				bgWorker.ReportProgress(count);
				count++;

				if (count == 100)
				{
					// Marshalled to the UI thread, so fillGrid and the progress style change
					// happen on the UI thread.
					this.Invoke((MethodInvoker)delegate { this.refreshMaster((QueryWizard)e.Argument); });

					count = 1;
					return;
				}
			}
		}

		#endregion

		#region ===== Event ====

		/// <summary>
		/// Button 0 of a date picker clears its text; any other button runs the report again.
		/// </summary>
		private void peDate_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
		{

			switch (e.Button.Index)
			{
				case 0:
					((ButtonEdit)sender).Text = "";
					break;
				default:
					this.refresh();
					break;
			}
		}

		#endregion

		private void btClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void btRefresh_Click(object sender, EventArgs e)
		{
			this.refresh();
		}

		private XRGpPosCategory_PG report = new XRGpPosCategory_PG();

		/// <summary>
		/// Sets the global skin, builds the document and turns off margin warnings. With a dialog
		/// it forces landscape and returns if the user cancels; without one it prints with the
		/// report's current settings.
		/// </summary>
		private void print(bool isShowDialog)
		{
			UserLookAndFeel.Default.SetSkinStyle("Money Twins");

			this.report.CreateDocument();
			this.report.PrintingSystem.ShowMarginsWarning = false;

			if (isShowDialog)
			{
				this.report.PrintingSystem.PageSettings.Landscape = true;

				DevExpress.XtraPrinting.PrintDialog dlgPrint = new DevExpress.XtraPrinting.PrintDialog();
				dlgPrint.PrinterSettings = this.report.PrinterSettings;
				if (dlgPrint.ShowDialog() == DialogResult.OK)
				{
					this.report.PrinterSettings = dlgPrint.PrinterSettings;
				}
				else
				{
					return;
				}
			}

			this.report.Print();
		}

		#region IPrint Members

		/// <summary>
		/// A null parameter prints without a dialog. Otherwise the value goes through
		/// Convert.ToBoolean, which throws for values it cannot convert.
		/// </summary>
		void ZalneNex.Interface.IPrint.print(object parameter)
		{
			bool isShowDialog = false;
			if (parameter != null)
			{
				isShowDialog = Convert.ToBoolean(parameter);
			}

			this.print(isShowDialog);
		}

		#endregion

		#region IExport Members

		/// <summary>
		/// Acts only when the grid's main view is a GridView. A null or empty name opens a save
		/// dialog; any other argument is cast to string and passed on.
		/// </summary>
		void ZalneNex.Interface.IExport.export(object fileName)
		{
			if (this.gridMaster.MainView is GridView)
			{
				if (fileName == null || fileName.Equals(""))
				{
					this.saveFileDialog.Title = "ส่งออกเป็นไฟล์ Excel";
					this.saveFileDialog.Filter = "(Excel Format)|*.xls;*.xlsx";
					this.saveFileDialog.DefaultExt = "xls";

					if (this.saveFileDialog.ShowDialog(this) == DialogResult.OK)
					{
						this.exportToExcel(this.saveFileDialog.FileName);
					}
				}
				else
				{
					this.exportToExcel((string)fileName);
				}
			}
		}

		#endregion

		private void exportToExcel(string fileName)
		{
		}

		/// <summary>
		/// While the left button is held, each wheel step changes the form width by the wheel
		/// delta. For example, one notch up with a delta of 120 widens the form by 120 pixels.
		/// </summary>
		private void dlgGpPoPriEntry_MouseWheel(object sender, MouseEventArgs e)
		{
			if (e.Button == System.Windows.Forms.MouseButtons.Left)
			{
				if (e.Button == MouseButtons.Left)
				{
					this.Width += e.Delta;
				}
			}
		}
	}

}
