/*
 * Shows a stock movement record of a chosen type, with a header and a grid of goods lines, either
 * new or loaded by EditID. Load fills the header from the database or from the configured
 * defaults, binds the grid to dtGoods and only then clears _isLoading. Typing a code in
 * hkstxtGoodsCode looks the product up by barcode, falls back to a find dialog, and
 * LoadProduct2Cell either appends a row or raises the quantity of the existing row. Cell edits
 * recompute the line subtotals and the displayed total. SaveData checks the lines, copies the
 * table and saves inside a transaction. Each programmatic grid write detaches gv_CellValueChanged
 * first so that it does not run again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using ZalneNex;
using ZalneNex.Db;
using ZalneNex.Dev;
using ZalneNex.Utility;
using eldaVex.Data;
using eldaVex.Data.Model;
using eldaVex.Register.Report;
using eldaVex.Temp;

namespace eldaVex.Register
{
	/// <summary>
	/// Summary description for dlgStockMovement.
	/// </summary>
	///  *** 购销存 ***
	public partial class dlgStockMovement : dlgBaseAddEdit
	{
		public dlgStockMovement()
		{
			InitializeComponent();
		}

		// 根据ID打开
		public static dlgStockMovement ShowAdd(int nID)
		{
			dlgStockMovement dlg = new dlgStockMovement ();
			// EditID is set before ShowDialog so that Load sees it and fills the form from the
			// stored record. The dialog is returned only when closed with OK; otherwise the caller
			// gets null.
			dlg.EditID= nID;

			if (dlg.ShowDialog() != DialogResult.OK) return null;
			return dlg;
		}

		/// <summary>
		/// Starts true so that CellValueChanged_Common does nothing until Load has bound the grid;
		/// SaveData also sets it while saving.
		/// </summary>
		private bool _isLoading = true;
		private void dlgStockMovement_Load(object sender, EventArgs e)
		{
			DevDateEdit.InitDateTime (teOpenTime);
			teOpenTime.DateTime = DateTime.Now;

			// The items are the boxed enum values. Index 0 is selected before the handler is
			// attached, so this first selection is not copied to cmbSchemaEditor.
			cbeType.Properties.Items.AddRange(Enum.GetValues(typeof(StockMovementType)));
			cbeType.SelectedIndex = 0;

			cbeType.SelectedIndexChanged += new EventHandler(cbeTranType_SelectedIndexChanged);
			teReason.KeyUp += new KeyEventHandler(controlTab_KeyUp);
			teMemo.KeyUp += new KeyEventHandler(controlTab_KeyUp);
			cbeDepartment.KeyUp += new KeyEventHandler(controlTab_KeyUp);
			cbeEmployee.KeyUp += new KeyEventHandler(controlTab_KeyUp);

			cbeDepartment.ButtonClick += new ButtonPressedEventHandler(ButtonDepartment_Click);
			cbeEmployee.ButtonClick += new ButtonPressedEventHandler(ButtonEmployee_Click);

			if (EditID > 0)
			{
				txtCode.Text = ViewOrEditCode;
				DataTable tbl = DataCRUD.GetMovementInfo (EditID);

				// Only the first row of the result is read, so GetMovementInfo must return at
				// least one row for EditID.
				teOpenTime.EditValue = tbl.Rows[0]["OpenTime"];
				teReason.Text = tbl.Rows[0]["Reason"].ToString ();
				teMemo.Text = tbl.Rows[0]["Memo"].ToString ();

				StockMovementType tranType = (StockMovementType)Convert.ToInt32(tbl.Rows[0]["TranType"]);
				// Finds the item equal to the stored enum value; if none matches, the selection
				// stays at index 0.
				for (int i = 0; i < cbeType.Properties.Items.Count; i++)
				{
					if ((StockMovementType)cbeType.Properties.Items[i] == tranType)
					{
						cbeType.SelectedItem = cbeType.Properties.Items[i];
						break;
					}
				}
				// A null DepartmentID becomes 0, while a null EmployeeID is passed on as null.
				ThisPublic.InitComboLoation (cbeDepartment, SafeConvert.ToIntNullable (tbl.Rows[0]["DepartmentID"]) ?? 0);
				ThisPublic.InitComboEmployee (cbeEmployee, SafeConvert.ToIntNullable (tbl.Rows[0]["EmployeeID"]));

				SetViewStatus ();
			}
			else
			{
				ThisPublic.InitComboLoation (cbeDepartment, CommonConfig.MyCommonConfig.DefaultLocationId);
				ThisPublic.InitComboEmployee (cbeEmployee, CommonConfig.MyCommonConfig.DefaultEmployeeId);
			}

			HelpManager.Instance.Add(txtCode, HelpType.Sy_Stock);

			hkstxtGoodsCode.KeyPress += new KeyPressEventHandler(hkstxtGoodsCode_KeyPress);
			HelpManager.Instance.AddClick(hkstxtGoodsCode, HelpType.Ic_StockQuery);
			hkstxtGoodsCode.EditValue = null;    //默认光标在这

			hkstxtGoodsCode.KeyDown += new KeyEventHandler(hkstxtGoodsCode_KeyDown);


			// 对Grid的初始化
			DevFunc.InitGrid(gv,
				new GridColumn[] { gcGoodsCode, gcGoodsName, gcPrice, gcUnit, gcQuantity, gcSubAmount, gcRealPrice, gcRealSubAmount, gcNote, 
					gcProductID, gcUnitID }
				);
			gcGoodsCode.OptionsColumn.AllowEdit = false;
			gcGoodsName.OptionsColumn.AllowEdit = false;
			gcUnit.OptionsColumn.AllowEdit = false;
			gcSubAmount.OptionsColumn.AllowEdit = false;
			gv.OptionsView.ColumnAutoWidth = false;
			gv.OptionsCustomization.AllowSort = false;

			gv.CellValueChanged += new CellValueChangedEventHandler(gv_CellValueChanged);

			// These two columns are added to dtGoods here, before binding, so that gcRealPrice and
			// gcRealSubAmount have data to show.
			dtGoods.Columns.Add("RealPrice", typeof (decimal));
			dtGoods.Columns.Add("RealSubAmount", typeof(decimal)); 

			gcGrid.DataSource = dtGoods;

			// Cleared only after the grid is bound, so the setup above triggers no line
			// recalculation.
			_isLoading = false;

			ShowTitle ();

			teOpenTime.SelectAll ();
			teOpenTime.Select ();
		}

		private void cbeTranType_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Copies the index, so this relies on cmbSchemaEditor listing its items in the same
			// order as the enum values.
			cmbSchemaEditor.SelectedIndex = cbeType.SelectedIndex;
		}

		#region 场所 ********
		private void ButtonDepartment_Click(object sender, ButtonPressedEventArgs e)
		{
			// Only warehouse locations are offered; on OK the combo is reloaded with the chosen ID
			// and focus moves to the employee box.
			dlgLocationCRUD dlg = new dlgLocationCRUD();
			dlg.LocationType = LocationType.Warehouse;
			if (dlg.ShowDialog() != DialogResult.OK) return;

			ThisPublic.InitComboLoation(cbeDepartment, dlg.EditID);
			cbeEmployee.Select();
		}
		#endregion

		#region hkstxtGoodsCode 商品代码
		// 检索商品
		private void hkstxtGoodsCode_KeyDown(object sender, KeyEventArgs e)
		{
			// The arrow keys and Enter are swallowed so they neither move the caret nor act on the
			// form while a code is being typed.
			if (e.KeyCode == Keys.Down
				|| e.KeyCode == Keys.Up
				|| e.KeyCode == Keys.Left
				|| e.KeyCode == Keys.Right
				|| e.KeyCode == Keys.Enter
				)
			{
				e.Handled = true; // 不响应左键,右键,方向键
			}
		}
		void hkstxtGoodsCode_KeyPress(object sender, KeyPressEventArgs e)
		{
			// A null result from the help manager becomes -1, which the check below treats as no
			// product picked through help.
			int nEnteredProductID = HelpManager.Instance.txtEditKeyPress(e)??-1;
			string sCodeSearch = hkstxtGoodsCode.Text.Trim();
			// With an empty box the key press is left unhandled and nothing is looked up.
			if (string.IsNullOrEmpty(sCodeSearch))
			{
				return;
			}

			// Exact barcode match first; the find dialog below is the fallback.
			ProductInfo product = DataCRUD.GetProductInfo(StockQueryType.EQ_BarCode, sCodeSearch);

			if (product == null)
			{
				hkstxtGoodsCode.EditValue = null;
				// When help had supplied a product ID, the focused row's code cell is cleared. The
				// handler stays attached for this write, so gv_CellValueChanged runs on it.
				if (nEnteredProductID > 0)
				{
					gv.FocusedColumn = gcGoodsCode;
					gv.SetRowCellValue(gv.FocusedRowHandle, gv.FocusedColumn, null);
				}
				//先清除,再做可能弹出的操作,防止弹出画面屏蔽了后面的清除操作

				int nID = dlgProductFind.Show (1);
				// A result of zero or less means nothing was picked, so the key is consumed and
				// focus goes back to the code box.
				if (nID <= 0)
				{
					e.Handled = true;
					hkstxtGoodsCode.Select();
					return;
				}
				product = DataCRUD.GetProductInfo(nID);
			}
			LoadProduct2Cell(product);
		}

		#endregion hkstxtGoodsCode 商品代码

		#region Grid
		/// <summary>
		/// Always appends a fresh row with quantity 1 and both subtotals equal to the price,
		/// without looking for an existing row of the same product.
		/// </summary>
		private void LoadProductInfo2Grid(ProductInfo product)
		{
			if (product == null)
			{
				ZalneNex.PublicFunc.PlayErrorSound();
				return;
			}

			DataRow newRow = dtGoods.NewRow();
			newRow["GoodsCode"] = product.ProductCode;
			newRow["GoodsName"] = product.ProductName;
			newRow["Price"] = product.Price;
			newRow["Quantity"] = 1;
			newRow["SubAmount"] = product.Price;
			newRow["RealPrice"] = product.Price;
			newRow["RealSubAmount"] = product.Price;
			newRow["ProductID"] = product.ProductID;
			newRow["UnitID"] = product.AccountingUnitID;
			newRow["Unit"] = product.AccountingUnitCode;

			dtGoods.Rows.Add(newRow);
			gv.MoveLast ();
			gv.FocusedRowHandle = gv.RowCount - 1;
			gv.FocusedColumn = gcGoodsCode;

			// Detached so that writing the code does not recompute the row; CalcAmount is called
			// directly below.
			gv.CellValueChanged -= gv_CellValueChanged;
			gv.SetRowCellValue(gv.FocusedRowHandle, gv.FocusedColumn, product.ProductCode);
			gv.CellValueChanged += new CellValueChangedEventHandler(gv_CellValueChanged);

			hkstxtGoodsCode.EditValue = null;    //是商品代码的控件

			CalcAmount();
			gv.FocusedColumn = gcGoodsCode;
			hkstxtGoodsCode.Select();
		}

		private void LoadProduct2Cell(ProductInfo product)
		{
			if (product == null)
			{
				ZalneNex.PublicFunc.PlayErrorSound();
				return;
			}

			// A blank row is only created when the scanned product is not yet in the grid, and
			// the scanned code is written only to that new row.
			gv.MoveLast();
			// Example: scanning product 7 for the first time finds no row, so a placeholder row
			// with ProductID 0 is appended; the loop below then matches no row and fills the
			// placeholder.
			bool bNewRow = dtGoods.Select("ProductID = " + product.ProductID).Length == 0;
			if (bNewRow)
			{
				DataRow newRow = dtGoods.NewRow();

				newRow["GoodsCode"] = null;
				newRow["GoodsName"] = null;
				newRow["Price"] = 0;
				newRow["Quantity"] = 1;
				newRow["SubAmount"] = 0;
				newRow["RealPrice"] = product.Price;
				newRow["RealSubAmount"] = 0;
				newRow["ProductID"] = 0;
				newRow["Unit"] = null;

				dtGoods.Rows.Add(newRow);
				gv.MoveLast();
			}
			// Guards the writes below when the grid shows no rows.
			if (gv.RowCount <= 0) return;

			// 输入商品代码 ------
			gv.FocusedColumn = gcGoodsCode;
			gv.CellValueChanged -= gv_CellValueChanged;
			if (bNewRow)
			gv.SetRowCellValue(
				gv.FocusedRowHandle, gv.FocusedColumn,
				product.ProductCode
				);
			gv.CellValueChanged += new CellValueChangedEventHandler(gv_CellValueChanged);

			hkstxtGoodsCode.EditValue = null;    //是商品代码的控件
			//
			bool bFindExist = false;
			// Each row's product is fetched again, and rows whose ProductID finds no product are
			// skipped. The cells are unboxed directly, so ProductID must hold an int and Quantity
			// a decimal or null.
			for (int i = 0; i < gv.RowCount; i++)
			{
				int newProductID = (int)gv.GetRowCellValue(i, gcProductID);
				decimal? address = (decimal?)gv.GetRowCellValue(i, gcQuantity);
				decimal newQuantity = address == null ? 0 : (decimal)address;
				ProductInfo priproduct = DataCRUD.GetProductInfo(newProductID);
				if (priproduct == null) continue;
				if (product.ProductID != newProductID) continue;

				// 数量递增1,
				bFindExist = true;
				// On a repeat scan the new quantity is written to the matching row i, based on
				// row i's quantity.
				int nSubIndex = i;
				gv.FocusedRowHandle = nSubIndex;
				gv.FocusedColumn = gcQuantity;
				gv.CellValueChanged -= gv_CellValueChanged;
				// Example: a second scan of product 7 finds its row with quantity 1 and writes 2.
				// The handler is detached, so the unit conversion and the subtotal recalculation
				// in gv_CellValueChanged are not run for this write.
				gv.SetRowCellValue(gv.FocusedRowHandle, gv.FocusedColumn, newQuantity + 1);
				gv.CellValueChanged += new CellValueChangedEventHandler(gv_CellValueChanged);
			}
			//
			if (!bFindExist)
			{
				// 载入商品与价格
				decimal nprice = product.Price;
				
				gv.CellValueChanged -= gv_CellValueChanged;
				// These writes land on the focused row, which is the placeholder appended above.
				// They skip the unit conversion because the handler is detached.
				gv.SetRowCellValue(gv.FocusedRowHandle, gcUnit, product.AccountingUnitCode);
				gv.SetRowCellValue(gv.FocusedRowHandle, gcPrice, nprice);
				gv.SetRowCellValue(gv.FocusedRowHandle, gcRealPrice, nprice);
				gv.SetRowCellValue(gv.FocusedRowHandle, gcQuantity, 1);
				gv.SetRowCellValue(gv.FocusedRowHandle, gcProductID, product.ProductID);
				gv.SetRowCellValue(gv.FocusedRowHandle, gcUnitID, product.AccountingUnitID);
				gv.CellValueChanged += new CellValueChangedEventHandler(gv_CellValueChanged);
			}
			//
			CalcAmount();
			gv.FocusedColumn = gcGoodsCode;
			// 输入下一个测试代码
			hkstxtGoodsCode.Select();
			hkstxtGoodsCode.EditValue = null;
		}

		//// 用这个方法,必须DisplayFormat = N3,EditFormat = N3
		private void gv_CellValueChanged(object sender, CellValueChangedEventArgs e)
		{
			// This runs for every column edit; the unit conversion is only applied when the row
			// has a UnitID value.
			int accountingUnitID = SafeConvert.ToIntNullable(gv.GetRowCellValue(e.RowHandle, gcUnitID)) ?? 0;
			// The entered quantity is replaced by the product's conversion for this unit ID. The
			// write is done with the handler detached, so the conversion is applied once.
			if (e.Column == gcQuantity && accountingUnitID > 0)
			{
				ProductInfo product = DataCRUD.GetProductInfo(
					StockQueryType.EQ_ProductID,
					SafeConvert.ToStringNullable(gv.GetRowCellValue(e.RowHandle, gcProductID)));

				// 线量检查
				gv.CellValueChanged -= gv_CellValueChanged;
				gv.SetRowCellValue(e.RowHandle, e.Column, product.AccountingUnit5IDFromReceiveUnitQty(Convert.ToDecimal(e.Value), accountingUnitID));
				gv.CellValueChanged += new CellValueChangedEventHandler(gv_CellValueChanged);
			}
			// Price and real price are converted in the same way as the quantity.
			if ((e.Column == gcPrice || e.Column == gcRealPrice) && accountingUnitID > 0)
			{
				ProductInfo product = DataCRUD.GetProductInfo(
					StockQueryType.EQ_ProductID,
					SafeConvert.ToStringNullable(gv.GetRowCellValue(e.RowHandle, gcProductID)));

				// 线量检查
				gv.CellValueChanged -= gv_CellValueChanged;
				gv.SetRowCellValue(e.RowHandle, e.Column, product.AccountingUnit5IDFromReceiveUnitPrice(Convert.ToDecimal(e.Value), accountingUnitID));
				gv.CellValueChanged += new CellValueChangedEventHandler(gv_CellValueChanged);
			}
			// Runs for any column, so editing a note still recomputes the row and the total.
			CellValueChanged_Common(e.RowHandle, e.Column);
		}

		// 公共事件
		private void CellValueChanged_Common(int nRow, GridColumn gcColumn)
		{
			// Skipped during Load and SaveData, when cell values may be incomplete.
			if (_isLoading) return;

			decimal qty = Convert.ToDecimal(gv.GetRowCellValue(nRow, gcQuantity));
			decimal price = Convert.ToDecimal(gv.GetRowCellValue(nRow, gcPrice));
			decimal realprice = Convert.ToDecimal(gv.GetRowCellValue(nRow, gcRealPrice));

			gv.CellValueChanged -= gv_CellValueChanged;
			// Example: real price 2.50 and quantity 4 give DlMath.Round(10.00) as the real
			// subtotal; the listed price gives the other subtotal separately.
			gv.SetRowCellValue(nRow, gcRealSubAmount, DlMath.Round(realprice*qty));
			gv.SetRowCellValue(nRow, gcSubAmount, DlMath.Round(price*qty));
			gv.CellValueChanged += new CellValueChangedEventHandler(gv_CellValueChanged);

			CalcAmount();
		}

		// 计算合计
		private void CalcAmount()
		{
			decimal amt = 0;
			decimal realamt = 0;
			for (int i = 0; i < gv.RowCount; i++)
			{
				// The cells are unboxed directly, so each subtotal cell must hold a decimal.
				realamt += (decimal)gv.GetRowCellValue(i, gcRealSubAmount);
				amt += (decimal)gv.GetRowCellValue(i, gcSubAmount);
			}
			// Only the sum of the real subtotals is shown; for example, rows of 10.00 and 5.50
			// display 15.50.
			txtTotal.Text = realamt.ToString ();
		}

		protected override bool CancelClick()
		{
			// While the last row is being edited, Cancel only discards that edit and keeps the
			// dialog open.
			if (gv.State == GridState.Editing && gv.IsLastVisibleRow)
			{
				gv.CancelUpdateCurrentRow();
				gv.FocusedColumn = gcGoodsCode;
				return false;
			}
			return base.CancelClick ();
		}

		#endregion // Grid

		protected override bool ValidateField()
		{
			// Checks the displayed text, not whether a list item is selected.
			if (string.IsNullOrEmpty(cbeDepartment.Text.Trim()))
			{
				DevFunc.TextEditMsgError(cbeDepartment, Lang.PleaseSelectDepart);
				return false;
			}

			// 没选择员工
			if (string.IsNullOrEmpty(cbeEmployee.Text.Trim()))
			{
				DevFunc.TextEditMsgError(cbeEmployee, Lang.PleaseSelectEmployee);
				return false;
			}
			return base.ValidateField ();
		}

		#region Save
		protected override bool SaveData()
		{
			// Recomputes the total before saving in case the last edit did not trigger it.
			CalcAmount ();

			if (teOpenTime.EditValue == null)
			{
				DevDateEdit.MsgErrorDateEditTextIsEmpty (teOpenTime);
				return false;
			}
			// Rejects any line without a real product, including a placeholder row that was never
			// filled.
			if (dtGoods.Select("ProductID is null or ProductID<=0").Length > 0)
			{
				ZalneNex.Dev.PublicFunc.MsgError(Lang.PleaseSelectAtLeastOneItem);
				return false;
			}

			// The save works on a copy, so later grid changes do not alter the table passed to it.
			DataTable tblAmt = dtGoods.Copy();

			// An empty grid stops the save without a message.
			if (gv.RowCount <= 0)
			{
				return false;
			}

			MovementInfo movement = new MovementInfo();

			movement.MovementID = EditID;
			movement.OpenTime = Convert.ToDateTime(teOpenTime.EditValue);
			movement.TranType = (StockMovementType)cbeType.SelectedItem;
			movement.Reason = teReason.Text;
			movement.Memo = teMemo.Text;
			movement.LocationID = ((LocationViewInfo)cbeDepartment.SelectedItem).LocationID;
			// Employee combo items are unboxed directly as int.
			movement.EmployeeID = (int)cbeEmployee.SelectedItem;
			movement.GoodsDetailDt = tblAmt;

			// Suppresses line recalculation while saving; both the success and the failure paths
			// clear it again.
			_isLoading = true;

			DataMgrSql.Instance.BeginTrans ();
			try
			{
				// The ID returned by the save replaces EditID, so a new record is then known by
				// its stored ID.
				EditID = DataCRUD.SaveMovementInfo(movement);

				DataMgrSql.Instance.Commit ();

				_isLoading = false;

				DialogResult = DialogResult.OK;

				// Other open forms are refreshed only after the commit has succeeded.
				dlg_trans_main.Instance.RefreshAllForm ();
			}
			catch (Exception ex)
			{
				// On any failure the transaction is rolled back, the flag is cleared and the error
				// text is shown, and the dialog stays open.
				DataMgrSql.Instance.Rollback ();
				_isLoading = false;
				ZalneNex.PublicFunc.MsgError (ex.Message);
				return false;
			}
			return true;
		}
        #endregion Save
	}
}
