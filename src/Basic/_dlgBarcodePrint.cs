/*
 * Moves barcode rows between two grids bound to DataTables: a goods list (gridGoods/viewGoods) and
 * a print list (gridPrint/viewPrint). Each row carries a boolean "CheckBox" column as its mark,
 * which double-clicks, the context-menu commands and the "all" checkboxes set or toggle.
 * btnRight_Click sends marked print rows back to the goods list, and CellValueChanged keeps the
 * print quantity in range. Print then writes every print-list row as an insert into TblOrderBackup
 * inside one transaction. The handlers cast DataSource and CheckBox without checks, so both grids
 * must be bound to DataTables whose CheckBox values are non-null booleans.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text;
using System.Data.SqlClient;

using DevExpress.XtraGrid.Views.Grid;

using eldaVex.Data;

namespace eldaVex.Basic
{
    public partial class dlgBarcodePrint : DevExpress.XtraEditors.XtraForm
    {
        void btnRight_Click(object sender, EventArgs e)
        {
            Boolean bChecked;
            this.viewPrint.FocusedRowHandle = -1;

            System.Data.DataTable dtSource = this.gridGoods.DataSource as System.Data.DataTable;
            System.Data.DataTable dtTarget = this.gridPrint.DataSource as System.Data.DataTable;
            bool bMoved = false;

            // The loop runs backwards because rows are removed from dtTarget inside it; for
            // example, removing index 2 of 5 shifts the old index 3 down to 2, which a forward
            // loop would then skip.
            for (int i = dtTarget.Rows.Count - 1; i >= 0; i--)
            {
                System.Data.DataRow drv = dtTarget.Rows[i];
                bChecked = (Boolean)drv["CheckBox"];
                if (!bChecked)
                {
                    continue;
                }

                // The mark is cleared before ImportRow, so the copy lands in the goods list
                // unchecked; only then is the print-list row removed.
                drv["CheckBox"] = false;
                dtSource.ImportRow(drv);
                dtTarget.Rows.Remove(drv);
                bMoved = true;
            }

            if (!bMoved)
            {
                ZalneNex.Dev.PublicFunc.MsgError("please check at least one barcode");
            }
        }

        void popRSelAll_Click(object sender, EventArgs e)
        {
            // Both grids share one context menu. SourceControl tells which grid opened it, and any
            // grid other than gridGoods is treated as the print grid.
            bool bSelectedGrid1 = this.contextMenu.SourceControl == this.gridGoods;
            this.AllChecked(true, bSelectedGrid1);
        }

        void popRUnSelAll_Click(object sender, EventArgs e)
        {
            bool bSelectedGrid1 = this.contextMenu.SourceControl == this.gridGoods;
            this.AllChecked(false, bSelectedGrid1);
        }

        void GridDoubleClick(object sender, EventArgs e)
        {
            // Returns quietly when no row is focused, for example on an empty grid.
            System.Data.DataRow drv = this.viewGoods.GetFocusedDataRow();
            if (drv == null)
            {
                return;
            }

            Boolean bCheck = (Boolean)drv["CheckBox"];
            drv["CheckBox"] = !bCheck;
        }

        void GridRightDoubleClick(object sender, EventArgs e)
        {
            System.Data.DataRow drv = this.viewPrint.GetFocusedDataRow();
            if (drv == null)
            {
                return;
            }

            Boolean bCheck = (Boolean)drv["CheckBox"];
            drv["CheckBox"] = !bCheck;
        }

        /// <summary>
        /// Writes offOn into CheckBox only for the rows currently selected in the chosen view, not
        /// for every row; bLeft true picks the goods view, false the print view.
        /// </summary>
        void AllChecked(bool offOn, bool bLeft)
        {
            GridView gv = this.viewGoods;
            if (!bLeft)
            {
                gv = this.viewPrint;
            }

            int[] gv_Rows = gv.GetSelectedRows();
            if (gv_Rows.Length == 0)
            {
                ZalneNex.Dev.PublicFunc.MsgError("please select the rows first");
                return;
            }

            foreach (int gv_Row in gv_Rows)
            {
                System.Data.DataRow drv = gv.GetDataRow(gv_Row);
                drv["CheckBox"] = offOn;
            }
        }

        void UpdateByCheckShow(object sender, EventArgs e)
        {
            System.Data.DataTable dt = this.gridGoods.DataSource as System.Data.DataTable;
            // Walking DefaultView rather than Rows limits the change to the rows that pass the
            // view's current filter.
            foreach (System.Data.DataRowView dr in dt.DefaultView)
            {
                dr["CheckBox"] = this.checkGoodsAll.Checked;
            }
        }

        void UpdatePrinCheckHide(object sender, EventArgs e)
        {
            System.Data.DataTable table = this.gridPrint.DataSource as System.Data.DataTable;
            foreach (System.Data.DataRowView dr in table.DefaultView)
            {
                dr["CheckBox"] = this.checkPrintAll.Checked;
            }
        }

        void CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            System.Data.DataRow drv;
            int iVal;
            // The flag stops this handler from re-entering itself while it writes a corrected
            // value back to the row and refreshes the view.
            if (this.inCellValueChanged)
            {
                return;
            }

            this.inCellValueChanged = true;

            drv = this.viewPrint.GetDataRow(e.RowHandle);
            // Clamps the quantity: 0 or -5 become 1, and any value at or above
            // DataConst.INVALID_INT_VALUE is set to that constant. Values that are not int are
            // left alone.
            if (e.Column.FieldName == "OrderQty" && e.Value is int)
            {
                iVal = (int)e.Value;
                if (iVal <= 0)
                {
                    drv["OrderQty"] = 1;
                }
                else if (iVal >= DataConst.INVALID_INT_VALUE)
                {
                    drv["OrderQty"] = DataConst.INVALID_INT_VALUE;
                }
            }

            this.viewPrint.RefreshData();
            this.inCellValueChanged = false;
        }

        void Print(object sender, EventArgs e)
        {
            System.Data.DataTable dt = this.gridPrint.DataSource as System.Data.DataTable;
            StringBuilder strB = new StringBuilder();

            if (dt.Rows.Count == 0)
            {
                ZalneNex.Dev.PublicFunc.MsgError("at least one barocde to print");
                return;
            }

            // Barcode and item values go in as parameters named by row index, so row 0 uses
            // @BarcodeID0 and @ItemNo0 and row 1 uses @BarcodeID1. The quantity and both flags are
            // formatted straight into the SQL text.
            List<SqlParameter> parms = new List<SqlParameter>();
            int iNo = 0;
            int iRow = 0;
            foreach (System.Data.DataRow drv in dt.Rows)
            {
                iNo = (int)drv["OrderQty"];

                string strBarcodeParam = "@BarcodeID" + iRow;
                string strItemParam = "@ItemNo" + iRow;
                parms.Add(new SqlParameter(strBarcodeParam, drv["BarcodeID"]));
                parms.Add(new SqlParameter(strItemParam, drv["ItemNo"]));

                // A sixth value, the location ID, is appended after Getdate() only when
                // SysCfg.m_nCurrLocationID is nonzero.
                strB.AppendFormat(@"Insert Into TblOrderBackup Values ({0},{1},{2},{3},{4}, Getdate(){5})",
                                  iNo, strBarcodeParam, strItemParam, (Boolean)drv["isByWeight"] ? 1 : 0, (Boolean)drv["isWhitePaper"] ? 1 : 0,
                                  SysCfg.m_nCurrLocationID == 0 ? "" : string.Format(", {0}", SysCfg.m_nCurrLocationID));

                iRow++;
            }

            // All the inserts run as one batch in one transaction. It commits when the reported
            // affected count is above zero and rolls back otherwise.
            DataMgrSql.Instance.BeginTrans();
            if (DataMgrSql.Instance.ExecuteNonQuery(strB.ToString(), parms.ToArray()) > 0)
            {
                DataMgrSql.Instance.Commit();
                ZalneNex.Dev.PublicFunc.MsgSuccess("barcodes saved for printing");
                return;
            }

            DataMgrSql.Instance.Rollback();
            ZalneNex.Dev.PublicFunc.MsgError("failed to save the barcodes for printing");
        }

        void FilterClick(object sender, EventArgs e)
        {
            Filter();
        }

        void FilterRightClick(object sender, EventArgs e)
        {
            FilterRight();
        }

        void UpdateQtyEnabled(object sender, EventArgs e)
        {
            // The count calculator can be edited only while the fixed-count box is checked.
            this.calcCount.Enabled = this.checkFixedCount.Checked;
        }

        void LoadExcelClick(object sender, EventArgs e)
        {
            ExcelByNpoi.ReadExcel();
        }
    }
}
