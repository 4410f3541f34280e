/*
 * Lets a user pick warehouse goods from a left grid and move them into a right grid of rows queued
 * for barcode printing. On load both grids are set up, the type combos are reset and the goods are
 * queried once. The right grid starts as an empty table with the same columns as the left one.
 * Each grid has its own type combo and code text box that rebuild a DataView row filter. Adding
 * moves every checked left row into the right table and sets its print quantity, either from a
 * fixed count or from the row's stock quantity.
 */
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
using System.Data.SqlClient;
using eldaVex.Data;

namespace eldaVex.Basic
{
	public partial class dlgBarcodePrint : XtraForm
	{
		/// <summary>
		/// Stays false until Load has finished. RefreshTheData, Filter and FilterRight return at
		/// once while it is false, so selection events raised by the combo resets in Load do not
		/// query or filter before the grids are ready.
		/// </summary>
		private bool isLoaded = false;
		private bool isModified = false;
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraGrid.GridControl gridGoods;
		private DevExpress.XtraGrid.Views.Grid.GridView viewGoods;
		private GridColumn colGoods1, colGoods2, colGoods3, colGoods4, colGoods5, colGoods6, colGoods7, colGoods8;
		private ContextMenuStrip contextMenu;
		private ToolStripMenuItem menuItem1;
		private ToolStripMenuItem menuItem2;
		private ToolStripSeparator menuSeparator;
		private ToolStripMenuItem menuItem3;
		private GroupControl groupButtons;
		private SimpleButton buttonClose;
		private SimpleButton buttonPreview;
		private SimpleButton buttonPrint;
		private SplitContainerControl splitContainer;
		private GroupControl groupGoods;
		private PanelControl panelGoodsFilter;
		private ControlGoodsType comboGoodsType;
		private LabelControl labelGoodsType;
		private TextEdit textGoodsFilter;
		private LabelControl labelGoodsFilter;
		private PanelControl panelGoodsBottom;
		private CheckEdit checkGoodsAll;
		private GroupControl groupPrint;
		private DevExpress.XtraGrid.GridControl gridPrint;
		private DevExpress.XtraGrid.Views.Grid.GridView viewPrint;
		private GridColumn colPrint1, colPrint2, colPrint3, colPrint4, colPrint5, colPrint6, colPrint7, colPrint8, colPrint9;
		private PanelControl panelPrintBottom;
		private CheckEdit checkPrintAll;
		private PanelControl panelPrintFilter;
		private ControlGoodsType comboPrintType;
		private LabelControl labelPrintType;
		private TextEdit textPrintFilter;
		private LabelControl labelPrintFilter;
		private GroupControl groupOptions;
		private PanelControl panelMove;
		private LabelControl labelAdd;
		private LabelControl labelRemove;
		private PanelControl panelOptions;
		private CheckEdit checkFixedCount;
		private CheckEdit checkDefaultCount;
		private CalcEdit calcCount;
		private bool inCellValueChanged;

		public dlgBarcodePrint()
		{
			InitializeComponent();
		}

		private void dlgBarcodePrint_Load(object sender, EventArgs e)
		{
			DevFunc.InitGrid(this.viewGoods, new GridColumn[0]);
			this.viewGoods.OptionsView.EnableAppearanceEvenRow = true;
			DevFunc.InitGrid(this.viewPrint, new GridColumn[0]);
			this.viewPrint.OptionsView.EnableAppearanceEvenRow = true;
			this.comboGoodsType.SelectedIndex = 0;
			this.comboPrintType.SelectedIndex = 0;
			this.InitHelp();
			this.isLoaded = true;
			this.RefreshTheData(null, EventArgs.Empty);
		}

		private void InitHelp()
		{
			HelpManager.Instance.Add(this, HelpType.条码打印);
			HelpManager.Instance.AddClick(this.buttonClose, HelpType.条码打印);
			HelpManager.Instance.AddClick(this.menuItem3, HelpType.条码打印);
		}

		public void RefreshTheData(object sender, EventArgs e)
		{
			if (!this.isLoaded)
			{
				return;
			}
			string text = "";
			// 商品列表：勾选、条码数量和任务数量（库存）
			string strCols = "select cast(0 as bit) as CheckBox, GoodsNo as sGoodsNo, Barcode as BarcodeID, GoodsNo as ItemNo, Name, Unit, Spec, RetailPrice, GoodsType as nGoodsTypeID, StockQuantity as nTaskQty, cast(0 as int) as OrderQty, cast(0 as bit) as isByWeight, cast(0 as bit) as isWhitePaper from GWarehouseGoods";
			// With no current location (ID 0), the goods of every warehouse are read; otherwise
			// the query is limited to one WarehouseID. The @LocationID parameter is passed in both
			// cases, and the unfiltered query just ignores it.
			if (SysCfg.m_nCurrLocationID == 0)
			{
				text = strCols;
			}
			else
			{
				text = strCols + " where WarehouseID = @LocationID";
			}
			DataTable dataSource = DataMgrSql.Instance.ExecuteForTable(text, new SqlParameter[] { new SqlParameter("@LocationID", SysCfg.m_nLoginLocationID) });
			this.gridGoods.DataSource = dataSource;
			// Clone copies only the columns, not the rows. The print grid therefore starts empty
			// but with the same schema, which ImportRow in btnAdd_Click relies on.
			this.gridPrint.DataSource = dataSource.Clone();
			this.Filter();
		}

		protected void Filter()
		{
			if (!this.isLoaded)
			{
				return;
			}
			string text = "";
			// Index 0 of the combo means no type filter; any other index adds a type condition.
			if (this.comboGoodsType.SelectedIndex > 0)
			{
				text = text + string.Format(" and nGoodsTypeID = {0}", this.comboGoodsType.SelectedValue);
			}
			if (this.textGoodsFilter.EditValue != null && this.textGoodsFilter.Text.Trim() != "")
			{
				// The code must match exactly, and the text passes through GetQuoteStr before it goes
				// into the filter expression.
				text = text + string.Format(" and sGoodsNo = {0}", SQLiteHelpers.GetQuoteStr(this.textGoodsFilter.Text.Trim()));
			}
			// Each condition starts with " and ", so dropping the first four characters removes
			// the leading " and". For example, " and nGoodsTypeID = 5 and sGoodsNo = ..." becomes
			// " nGoodsTypeID = 5 and sGoodsNo = ...". An empty string clears the filter.
			if (text.Length > 0)
			{
				text = text.Substring(4);
			}
			// An invalid expression makes the RowFilter setter throw; the exception is logged
			// together with the expression instead of being rethrown.
			try
			{
				(this.gridGoods.DataSource as DataTable).DefaultView.RowFilter = text;
			}
			catch (Exception ex)
			{
				ZalneNex.PublicFunc.ShowLog(ex, MethodBase.GetCurrentMethod(), new string[] { text });
			}
		}

		/// <summary>
		/// Builds the same kind of filter as Filter, but from the print-side combo and text box,
		/// and applies it to the print table.
		/// </summary>
		protected void FilterRight()
		{
			if (!this.isLoaded)
			{
				return;
			}
			string text = "";
			if (this.comboPrintType.SelectedIndex > 0)
			{
				text = text + string.Format(" and nGoodsTypeID = {0}", this.comboPrintType.SelectedValue);
			}
			if (this.textPrintFilter.EditValue != null && this.textPrintFilter.Text.Trim() != "")
			{
				text = text + string.Format(" and sGoodsNo = {0}", SQLiteHelpers.GetQuoteStr(this.textPrintFilter.Text.Trim()));
			}
			if (text.Length > 0)
			{
				text = text.Substring(4);
			}
			try
			{
				(this.gridPrint.DataSource as DataTable).DefaultView.RowFilter = text;
			}
			catch (Exception ex)
			{
				ZalneNex.PublicFunc.ShowLog(ex, MethodBase.GetCurrentMethod(), new string[] { text });
			}
		}

		private void txtGoodsNo_TextChanged(object sender, EventArgs e)
		{
			this.Filter();
		}

		private void btnClearGoodsNo_Click(object sender, EventArgs e)
		{
			this.textGoodsFilter.Text = null;
		}

		private void txtPrintGoodsNo_TextChanged(object sender, EventArgs e)
		{
			this.FilterRight();
		}

		private void btnClearPrintGoodsNo_Click(object sender, EventArgs e)
		{
			this.textPrintFilter.Text = null;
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
			// num stays 0 when the fixed count is off, and that 0 selects the per-row quantity
			// further down.
			int num = 0;
			if (this.checkFixedCount.Checked)
			{
				num = Convert.ToInt32(this.calcCount.Value);
				if (num <= 0)
				{
					this.calcCount.ErrorText = "数量不能小于0，请重新输入";
					return;
				}
			}
			this.viewGoods.FocusedRowHandle = -1;
			DataTable dataTable = this.gridGoods.DataSource as DataTable;
			DataTable tableName = this.gridPrint.DataSource as DataTable;
			bool flag = false;
			// Walks the rows from last to first, so removing a row does not shift the index of
			// rows still to be visited.
			int num2 = dataTable.Rows.Count - 1;
			while (num2 >= 0)
			{
				DataRow row = dataTable.Rows[num2];
				if ((bool)row["CheckBox"])
				{
					// The check is cleared before the copy, so the row arrives unchecked in the
					// print table.
					row["CheckBox"] = false;
					if (num > 0)
					{
						row["OrderQty"] = num;
					}
					else
					{
						// The unbox needs nTaskQty to hold a decimal; any other stored type
						// throws. Convert.ToInt32 rounds half to even, so 2.5 gives 2 and 3.7
						// gives 4, and a stock of 0 or less is printed once.
						int num3 = Convert.ToInt32((decimal)row["nTaskQty"]);
						if (num3 <= 0)
						{
							num3 = 1;
						}
						row["OrderQty"] = num3;
					}
					// ImportRow copies the row into the print table before it is removed from the
					// goods table, so after the move the item is in only one grid.
					tableName.ImportRow(row);
					dataTable.Rows.Remove(row);
					flag = true;
				}
				num2--;
			}
			// No row was checked, so nothing moved and a message is shown.
			if (!flag)
			{
				XtraMessageBox.Show("请先勾选需要打印的商品");
			}
		}
	}
}
