/*
 * Appends one row per detail line of the sales invoice aInvoiceNo to the DataTable bound to
 * xW6YgYZNVp, after any rows it already holds. Each new row goes through UpdateReturnRow once it
 * is in the table. RefreshReturnTotal then runs once, and AKnYZ67aBp's text is cleared.
 */
#region Using Directives

using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Base;

using eldaVex.Data.Model;
using eldaVex.Data;
using ZalneNex.Dev;
#endregion

namespace eldaVex.POS
{
  public partial class dlgPosReturn : XtraForm
  {

    #region Form ViewReturn on Invoice Head Focus Change
    private void ViewReturn_FocusedRowChanged(string aInvoiceNo)
    {
      PosInfo lInvoiceHdr;
      string lMessage;
      DataTable lDataTable;

      lInvoiceHdr = new PosInfo(aInvoiceNo);
      if (lInvoiceHdr == null)
      {
        lMessage = "No sales invoice found with number " + aInvoiceNo;
        AKnYZ67aBp.ErrorText = lMessage;
        AKnYZ67aBp.Text = "";
        return;
      }

      lDataTable = xW6YgYZNVp.DataSource as DataTable;

      foreach (DataRow aDataRow in lInvoiceHdr.DataPosDetail.Rows)
      {
        DataRow lNewRow;

        lNewRow = lDataTable.NewRow();
        lNewRow[DCS.TX_ITEM_NO] = aDataRow[DCS.TX_ITEM_NO];
        lNewRow[DCS.TX_SALES_ITEM_NO] = aDataRow[DCS.TX_SALES_ITEM_NO];
        lNewRow[DCS.TX_QTY_ITEM] = aDataRow[DCS.TX_QTY_ITEM];
        lNewRow[DCS.TX_ITEM_DISC_AMOUNT] = aDataRow[DCS.TX_ITEM_DISC_AMOUNT];
        // The discount type is set to dtMoney for every row rather than copied from the invoice
        // line.
        lNewRow[DCS.TX_DISC_TYPE] = DiscountType.dtMoney;
        lNewRow[DBField.ITEM_DESCRIPTION] = aDataRow[DBField.ITEM_DESCRIPTION];
        lNewRow[DCS.TX_SELLING_PRICE] = aDataRow[DCS.TX_SELLING_PRICE];
        lNewRow[DCS.TX_ITEM_PRICE_DISCOUNT] = aDataRow[DCS.TX_ITEM_PRICE_DISCOUNT];
        lNewRow[DBField.POSDTL_POSDTLID] = aDataRow[DBField.POSDTL_POSDTLID];
        lNewRow[DCS.TX_PRICE_PRICELIST] = aDataRow[DCS.TX_PRICE_PRICELIST];
        lNewRow[DCS.TX_GROUP_DISC] = aDataRow[DCS.TX_GROUP_DISC];
        lNewRow[DCS.TX_NILAI_DISC] = aDataRow[DCS.TX_NILAI_DISC];
        lNewRow[TInvoiceDtl.PROMO_CODE] = aDataRow[TInvoiceDtl.PROMO_CODE];
        lNewRow[TInvoiceDtl.POINT_FLAG] = aDataRow[TInvoiceDtl.POINT_FLAG];
        // The point quantity starts at 0 rather than taking the invoice line's value.
        lNewRow[TInvoiceDtl.POINT_QTY] = 0;
        lDataTable.Rows.Add(lNewRow);
        // The row is added to the table before this call, so UpdateReturnRow works on a row that
        // is already part of lDataTable.
        UpdateReturnRow(lNewRow, true);
      }

      // The total is recalculated once, after all rows are added, rather than once per row.
      RefreshReturnTotal();
      AKnYZ67aBp.Text = "";
      // Pending window messages are processed so the cleared text and new rows can repaint before
      // the method returns.
      Application.DoEvents();
    }

    #endregion
  }
}
