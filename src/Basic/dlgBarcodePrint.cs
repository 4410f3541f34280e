using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using ZalneNex;
using ZalneNex.Utility;
using ZalneNex.Dev;
using ZalneNex.Dev.Temp;

namespace eldaVex.Basic
{
	public partial class dlgBarcodePrint : XtraForm
	{
		private bool isLoaded = false;
		private bool isModified = false;
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraGrid.GridControl gridControlGoods;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewGoods;
		private GridColumn gridColumn1;
		private GridColumn gridColumn2;
		private GridColumn gridColumn3;
		private GroupControl groupControl1;
		private ContextMenuStrip contextMenuStrip1;
		private ToolStripMenuItem toolStripMenuItem1;
		private ToolStripMenuItem toolStripMenuItem2;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripMenuItem toolStripMenuItem3;
		private SplitContainerControl splitContainerControl1;
		private GroupControl groupControl2;
		private PanelControl panelControl1;
		private PanelControl panelControl2;
		private GroupControl groupControl3;
		private PanelControl panelControl3;
		private GroupControl groupControl4;
		private PanelControl panelControl4;
		private PanelControl panelControl5;
		private TextEdit txtGoodsNo;
		private LabelControl labelControl1;
		private CheckEdit checkEdit1;
		private LabelControl labelControl2;
		private CheckEdit checkEdit2;
		private SimpleButton simpleButton1;
		private SimpleButton simpleButton2;
		private LabelControl labelControl3;
		private LabelControl labelControl4;
		private GridColumn gridColumn4;
		private TextEdit txtPrintGoodsNo;
		private DevExpress.XtraGrid.GridControl gridControlPrint;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewPrint;
		private GridColumn gridColumn5;
		private GridColumn gridColumn6;
		private GridColumn gridColumn7;
		private GridColumn gridColumn8;
		private GridColumn gridColumn9;
		private GridColumn gridColumn10;
		private GridColumn gridColumn11;
		private PanelControl panelControl6;
		private CalcEdit calcQty;
		private ControlGoodsType ctlGoodsType;
		private LabelControl labelControl5;
		private ControlGoodsType ctlPrintGoodsType;
		private LabelControl labelControl6;
		private GridColumn gridColumn12;
		private GridColumn gridColumn13;
		private GridColumn gridColumn14;
		private GridColumn gridColumn15;
		private GridColumn gridColumn16;
		private SimpleButton simpleButton3;
		private CheckEdit chkSameQty;
		private CheckEdit checkEdit3;
		private GridColumn gridColumn17;

		public dlgBarcodePrint()
		{
			InitializeComponent();
		}

		private void dlgBarcodePrint_Load(object sender, EventArgs e)
		{
			// Grid setup and the type selectors run while isLoaded is still false, so any
			// SelectChanged raised here returns from Filter without touching a data source that
			// isn't bound yet.
			DevControlHelper.Init_GridView(this.gridViewGoods, new GridColumn[0]);
			this.gridViewGoods.OptionsView.EnableAppearanceEvenRow = true;
			DevControlHelper.Init_GridView(this.gridViewPrint, new GridColumn[0]);
			this.gridViewPrint.OptionsView.EnableAppearanceEvenRow = true;
			this.ctlGoodsType.SelectIndex = 0;
			this.ctlPrintGoodsType.SelectIndex = 0;
			this.InitHelp();
			// This must be set before RefreshTheData, which otherwise returns at once and leaves
			// both grids unbound.
			this.isLoaded = true;
			this.RefreshTheData(null, EventArgs.Empty);
		}

		private void InitHelp()
		{
			DevControlHelper.Init_HelpButton(UserLookAndFeel.Default, this, HelpType.条码打印);
			DevControlHelper.Init_HelpControl(UserLookAndFeel.Default, this.simpleButton1, HelpType.条码打印);
			DevControlHelper.Init_HelpControl(UserLookAndFeel.Default, this.toolStripMenuItem3, HelpType.条码打印);
		}

		public void RefreshTheData(object sender, EventArgs e)
		{
			if (!this.isLoaded)
			{
				return;
			}
			string text = "";
			if (SysCfg.m_nCurrLocationID == 0)
			{
				text = string.Format("select ifnull(sIDList,'') from d_user where nID = {0}", 1);
			}
			else
			{
				text = string.Format("select ifnull(sIDList,'') from d_user where nID = {0} and nLocationID = {1}", 1, SysCfg.m_nLoginLocationID);
			}
			DataTable dataSource = (DataTable)Basic.g_conn.GetData(text);
			this.gridControlGoods.DataSource = dataSource;
			// Clone copies the columns but no rows, so the print list starts empty with the same
			// schema and ImportRow can copy rows into it.
			this.gridControlPrint.DataSource = dataSource.Clone();
			this.Filter();
		}

		protected void Filter()
		{
			if (!this.isLoaded)
			{
				return;
			}
			string text = "";
			if (this.ctlGoodsType.SelectIndex > 0)
			{
				// A type index of 0 adds no condition, so every type is shown.
				text = text + string.Format(" and nGoodsTypeID = {0}", this.ctlGoodsType.SelectID);
			}
			if (this.txtGoodsNo.EditValue != null && this.txtGoodsNo.Text.Trim() != "")
			{
				// The code must match exactly, and the text passes through SqlStr before it goes
				// into the filter expression.
				text = text + string.Format(" and sGoodsNo = {0}", TextHelper.SqlStr(this.txtGoodsNo.Text.Trim(), false));
			}
			if (text.Length > 0)
			{
				// Every clause starts with " and ", so dropping the first four characters leaves a
				// valid expression, for example "and nGoodsTypeID = 3" becomes "nGoodsTypeID = 3".
				// With no clauses the filter stays empty and every row is shown.
				text = text.Substring(4);
			}
			try
			{
				(this.gridControlGoods.DataSource as DataTable).DefaultView.RowFilter = text;
			}
			catch (Exception ex)
			{
				// A filter that can't be parsed is logged, not shown to staff.
				LogHelper.WriteErrLog(ex, MethodBase.GetCurrentMethod(), new string[] { text });
			}
		}

		protected void FilterRight()
		{
			if (!this.isLoaded)
			{
				return;
			}
			string text = "";
			if (this.ctlPrintGoodsType.SelectIndex > 0)
			{
				text = text + string.Format(" and nGoodsTypeID = {0}", this.ctlPrintGoodsType.SelectID);
			}
			if (this.txtPrintGoodsNo.EditValue != null && this.txtPrintGoodsNo.Text.Trim() != "")
			{
				text = text + string.Format(" and sGoodsNo = {0}", TextHelper.SqlStr(this.txtPrintGoodsNo.Text.Trim(), false));
			}
			if (text.Length > 0)
			{
				text = text.Substring(4);
			}
			try
			{
				(this.gridControlPrint.DataSource as DataTable).DefaultView.RowFilter = text;
			}
			catch (Exception ex)
			{
				LogHelper.WriteErrLog(ex, MethodBase.GetCurrentMethod(), new string[] { text });
			}
		}

		private void txtGoodsNo_TextChanged(object sender, EventArgs e)
		{
			this.Filter();
		}

		private void btnClearGoodsNo_Click(object sender, EventArgs e)
		{
			// Clearing the text raises TextChanged, which filters the list again.
			this.txtGoodsNo.Text = null;
		}

		private void txtPrintGoodsNo_TextChanged(object sender, EventArgs e)
		{
			this.FilterRight();
		}

		private void btnClearPrintGoodsNo_Click(object sender, EventArgs e)
		{
			this.txtPrintGoodsNo.Text = null;
		}

		private void ctlGoodsType_SelectChanged(object sender, EventArgs e)
		{
			this.Filter();
		}

		private void ctlPrintGoodsType_SelectChanged(object sender, EventArgs e)
		{
			this.FilterRight();
		}

		private void btnAdd_Click(object sender, EventArgs e)
		{
			int num = 0;
			if (this.chkSameQty.Checked)
			{
				// Convert.ToInt32 rounds the decimal to the nearest integer, with halves going to
				// the even one, so 0.4 becomes 0 and is rejected.
				num = Convert.ToInt32(this.calcQty.Value);
				if (num <= 0)
				{
					this.calcQty.ErrorText = "数量不能小于0，请重新输入";
					return;
				}
			}
			// Focus leaves every row before rows are taken out of the table under the view.
			this.gridViewGoods.FocusedRowHandle = -1;
			DataTable dataTable = this.gridControlGoods.DataSource as DataTable;
			DataTable tableName = this.gridControlPrint.DataSource as DataTable;
			bool flag = false;
			// The loop runs backwards because rows are removed by index as it goes. It walks the
			// table, not the filtered view, so ticked rows hidden by the current filter are moved
			// too.
			int num2 = dataTable.Rows.Count - 1;
			while (num2 >= 0)
			{
				DataRow row = dataTable.Rows[num2];
				if ((bool)row["bPrint"])
				{
					// The tick is cleared before the copy, so the row arrives in the print list
					// unticked.
					row["bPrint"] = false;
					// num is above 0 only when one common quantity is used. Otherwise each row
					// takes its task quantity, with at least one label, for example 0 or -2 gives
					// 1 and 3.6 gives 4.
					if (num > 0)
					{
						row["nBarcodeQty"] = num;
					}
					else
					{
						int num3 = Convert.ToInt32((decimal)row["nTaskQty"]);
						if (num3 <= 0)
						{
							num3 = 1;
						}
						row["nBarcodeQty"] = num3;
					}
					// The row is copied while it is still attached to its table, and only then
					// removed.
					tableName.ImportRow(row);
					dataTable.Rows.Remove(row);
					flag = true;
				}
				num2--;
			}
			// Nothing was ticked, so nothing was moved.
			if (!flag)
			{
				XtraMessageBox.Show("请先勾选需要打印的商品");
			}
		}
	}
}
