/*
 * Handles barcode-scanner keystrokes on the goods-draw form and turns each scan into a quantity on
 * the detail grid. On Return it looks up the scanned code in the selected warehouse and resolves
 * several matches through a selection dialog. The quantity added is one, or a decoded scale
 * weight. It then adds that quantity to a row with the same goods number and barcode, or calls
 * InsertNewRow to append one. Both paths edit the DataTable bound to gridControl_Data directly and
 * set each amount to quantity times price, rounded to two decimals.
 */
using System;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using ZalneNex.Db;
using eldaVex;
using eldaVex.Data;
using ZalneNex;
using ZalneNex.Interface;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using eldaVex.Data.Model;
using DevExpress.XtraGrid.Localization;
using ZalneNex.Dev;
using eldaVex.POS;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.Service;
using DevExpress.XtraNavBar;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Data;


namespace eldaVex.Report
{
    public partial class dlgGoodsDraw : DevExpress.XtraEditors.XtraForm, IRefresh, IPrint, IExport
    {
        /// <summary>
        /// Runs for each key event from the scanner. Only Escape and Return lead anywhere, and only
        /// Return can add goods.
        /// </summary>
        private void Barcode_Scaner_OnBarcodeScaner(object sender, KeyEventArgs e)
        {
            int warehouseID;
            int searchType;
            string barcode;
            string selectedBarcode;
            GoodsInfo goods;
            decimal dcx, dcScaleBar_Weight, dcScaleBar_Price, dcScaleBar_Money;
            DataTable dt;
            int nRow;
            int nRowHandle;
            object dobj;
            object objQuantity;

            // Any other key leaves at once, so ordinary typing in the input box is not treated as
            // a scan.
            if (e.KeyData != Keys.Escape && e.KeyData != Keys.Return)
            {
                return;
            }

            // The warehouse check comes before the Escape branch, so with no warehouse selected
            // even Escape only sets the error text and leaves the input untouched.
            if (comboBoxEdit_Warehouse1.SelectedItem == null)
            {
                comboBoxEdit_Warehouse1.ErrorText = "请选择主仓库！";
                return;
            }

            // Every warehouse item is assumed to be an ItemKeyValue<int, string>, because the key
            // is read straight from the cast.
            warehouseID = (comboBoxEdit_Warehouse1.SelectedItem as ItemKeyValue<int, string>).Key;
            // The combo index is passed to GetGoodsInfo as the search mode without any mapping.
            searchType = comboBoxEdit1.SelectedIndex;

            if (e.KeyData == Keys.Escape)
            {
                buttonEdit1.EditValue = null;
                labelControl4.Text = "";
                ZalneNex.PublicFunc.PlayErrorSound();
                return;
            }

            // Only the 保存 and 审核 states block a scan, and any other status falls through. A
            // blocked scan clears the input and plays no sound.
            switch (m_status)
            {
                case GoodsDrawStatus.保存:
                    XtraMessageBox.Show("单据已保存，不能再添加商品。");
                    buttonEdit1.EditValue = null;
                    labelControl4.Text = "";
                    return;

                case GoodsDrawStatus.审核:
                    XtraMessageBox.Show("单据已审核，不能再添加商品。");
                    buttonEdit1.EditValue = null;
                    labelControl4.Text = "";
                    return;
            }

            // A null EditValue is treated the same as empty text. An empty scan clears the label
            // with no sound.
            dobj = buttonEdit1.EditValue;
            if (dobj != null)
            {
                barcode = buttonEdit1.EditValue.ToString();
            }
            else
            {
                barcode = "";
            }

            if (barcode == "")
            {
                labelControl4.Text = "";
                return;
            }

            goods = DataCRUD.GetGoodsInfo(warehouseID, searchType, barcode);

            if (goods == null)
            {
                buttonEdit1.Text = "";
                labelControl4.Text = "未找到商品";
                ZalneNex.PublicFunc.PlayErrorSound();
                return;
            }

            // A ReturnCount above one means the code matched several goods. The dialog's returned
            // barcode is then looked up again without the warehouse. If the result's barcode
            // differs from the dialog's selected barcode, the goods is marked as not using its
            // main barcode. An empty return, meaning nothing was chosen, ends in the not-found
            // path.
            if (goods.ReturnCount > 1)
            {
                goods = null;
                barcode = eldaVex.POS.dlgGoodsQuery.SelectBarcode(barcode);
                selectedBarcode = eldaVex.POS.dlgGoodsQuery.m_strSelectedBarcode;
                if (barcode != "")
                {
                    goods = DataCRUD.GetGoodsInfo(barcode);
                    if (goods != null && goods.Barcode != selectedBarcode)
                    {
                        goods.IsMainBarcode = false;
                    }
                }

                if (goods == null)
                {
                    buttonEdit1.Text = "";
                    labelControl4.Text = "未找到商品";
                    ZalneNex.PublicFunc.PlayErrorSound();
                    return;
                }
            }

            // Each scan adds one unit by default.
            dcx = new decimal(1);

            // A code that differs from the goods number is passed to the scale-barcode decoder. If
            // decoding fails, the scan stops silently and the input text stays in place. The
            // decoded weight replaces the quantity only when SysCfg.m_bUseScaleBar_Weight is set,
            // so a weight of 0.75 adds 0.75 instead of 1.
            if (goods.GoodsNo != barcode)
            {
                dcScaleBar_Weight = new decimal(0);
                dcScaleBar_Price = new decimal(0);
                dcScaleBar_Money = new decimal(0);
                if (!DataCRUD.GetScaleBarWeight(barcode, out dcScaleBar_Price, out dcScaleBar_Weight, out dcScaleBar_Money))
                {
                    return;
                }

                if (SysCfg.m_bUseScaleBar_Weight)
                {
                    dcx = dcScaleBar_Weight;
                }
            }

            // nRow counts positions in the DataTable. A row matches only if both goods number and
            // barcode are equal, so the same goods scanned under another barcode gets its own row.
            dt = gridControl_Data.DataSource as DataTable;
            nRow = -1;
            foreach (DataRow dr in dt.Rows)
            {
                nRow++;
                string m_dlGoodsNo = dr[FieldName_T_StockDrawDetail.GoodsNo] as string;
                string m_barCode = dr[FieldName_T_StockDrawDetail.Barcode] as string;

                if (goods.GoodsNo == m_dlGoodsNo && goods.Barcode == m_barCode)
                {
                    objQuantity = dr[FieldName_T_StockDrawDetail.NumberQuantity];
                    // An empty quantity counts as zero, so the first scan onto such a row gives it
                    // the scanned amount.
                    if (objQuantity == null || objQuantity == DBNull.Value)
                    {
                        objQuantity = new decimal(0);
                    }
                    dr[FieldName_T_StockDrawDetail.NumberQuantity] = (decimal)objQuantity + dcx;
                    // Amounts are recomputed from the new total rather than incremented, and
                    // Math.Round uses banker's rounding to cents: 2.5 × 1.01 = 2.525 becomes
                    // 2.52, while 2.535 becomes 2.54.
                    dr[FieldName_T_StockDrawDetail.SaleAmount] = Math.Round((decimal)dr[FieldName_T_StockDrawDetail.NumberQuantity] * (decimal)dr[FieldName_T_StockDrawDetail.SalePrice], 2);
                    dr[FieldName_T_StockDrawDetail.RetailAmount] = Math.Round((decimal)dr[FieldName_T_StockDrawDetail.NumberQuantity] * (decimal)dr[FieldName_T_StockDrawDetail.RetailPrice], 2);

                    buttonEdit1.Text = "";
                    // The "0.##" format drops trailing zeros, so one unit shows as "+1" and 1.5 kg
                    // as "+1.5".
                    labelControl4.Text = "+" + dcx.ToString("0.##");
                    // The DataTable index is mapped to the view's row handle, which can differ
                    // when the view is sorted, before the row is selected.
                    nRowHandle = gridView_Data.GetRowHandle(nRow);
                    gridView_Data.SelectRange(nRowHandle, nRowHandle);
                    ZalneNex.PublicFunc.PlayOKSound();
                    return;
                }
            }

            // After the append, the new row is found and selected by its goods number and barcode
            // field pairs, not by its position.
            InsertNewRow(goods, dcx);
            DevFunc.SelectGridRow(gridView_Data, new string[] { FieldName_T_StockDrawDetail.GoodsNo, goods.GoodsNo, FieldName_T_StockDrawDetail.Barcode, goods.Barcode });

            buttonEdit1.Text = "";
            labelControl4.Text = "+" + dcx.ToString("0.##");
            ZalneNex.PublicFunc.PlayOKSound();
        }

        /// <summary>
        /// Appends one row to the bound DataTable, filled from a GoodsInfo with the given quantity.
        /// Amounts are computed the same way as in the merge path, so added and merged rows agree.
        /// </summary>
        public void InsertNewRow(GoodsInfo info, decimal dcNewCount)
        {
            DataTable dt;
            DataRow dr;

            dt = gridControl_Data.DataSource as DataTable;
            dr = dt.NewRow();
            dr[FieldName_T_StockDrawDetail.Item] = info.Item;
            dr[FieldName_T_StockDrawDetail.GoodsName] = info.Name;
            dr[FieldName_T_StockDrawDetail.JP] = info.JP;
            dr[FieldName_T_StockDrawDetail.Unit] = info.Unit;
            dr[FieldName_T_StockDrawDetail.Spec] = info.Spec;
            dr[FieldName_T_StockDrawDetail.Brand] = info.Brand;
            // The goods type is stored twice: as text here, and as its raw value in GoodsTypeID
            // below.
            dr[FieldName_T_StockDrawDetail.GoodsType] = info.GoodsType.ToString();
            dr[FieldName_T_StockDrawDetail.Barcode] = info.Barcode;

            dr[FieldName_T_StockDrawDetail.GoodsTypeID] = info.GoodsType;
            dr[FieldName_T_StockDrawDetail.ProduceDate] = info.ProductionDate;
            dr[FieldName_T_StockDrawDetail.BatchNumber] = info.Productionbatch;
            dr[FieldName_T_StockDrawDetail.Remark] = "";
            dr[FieldName_T_StockDrawDetail.Remark1] = info.SupplierName;
            dr[FieldName_T_StockDrawDetail.Remark2] = info.ExpirationDate;
            dr[FieldName_T_StockDrawDetail.Remark3] = info.CustomField2;
            dr[FieldName_T_StockDrawDetail.Remark4] = info.CustomField3;
            dr[FieldName_T_StockDrawDetail.Remark5] = info.CustomField1;
            dr[FieldName_T_StockDrawDetail.Remark6] = info.CustomField4;
            dr[FieldName_T_StockDrawDetail.ShelfLife] = info.ShelfLife;
            dr[FieldName_T_StockDrawDetail.GoodsID] = info.GoodsID;
            dr[FieldName_T_StockDrawDetail.GoodsNo] = info.GoodsNo;
            dr[FieldName_T_StockDrawDetail.SupplierID] = info.SupplierID;
            dr[FieldName_T_StockDrawDetail.SalePrice] = info.SaleCost;
            dr[FieldName_T_StockDrawDetail.RetailPrice] = info.RetailPrice;
            // The BuyPrice column receives the result of CalcProfitPercent over sale cost and
            // retail price, stored as returned.
            dr[FieldName_T_StockDrawDetail.BuyPrice] = ThisPublic.CalcProfitPercent(info.SaleCost, info.RetailPrice);
            dr[FieldName_T_StockDrawDetail.NumberQuantity] = dcNewCount;
            // A quantity of 2 at a sale price of 3.335 gives 6.67. The decimal casts read back the
            // values just written, so both price fields must hold decimals.
            dr[FieldName_T_StockDrawDetail.SaleAmount] = Math.Round((decimal)dr[FieldName_T_StockDrawDetail.NumberQuantity] * (decimal)dr[FieldName_T_StockDrawDetail.SalePrice], 2);
            dr[FieldName_T_StockDrawDetail.RetailAmount] = Math.Round((decimal)dr[FieldName_T_StockDrawDetail.NumberQuantity] * (decimal)dr[FieldName_T_StockDrawDetail.RetailPrice], 2);
            // The row only appears in the grid once it is added to the bound table, after all its
            // fields are set.
            dt.Rows.Add(dr);
        }
    }


}
