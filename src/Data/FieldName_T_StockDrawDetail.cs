/*
 * Maps logical fields of a stock transfer detail line to the column names they are stored under,
 * so SQL and row reads use these constants instead of literals.
 */
namespace eldaVex.Data
{
    /// <summary>商品调拔单明细（GoodsDrawDetail）的列名</summary>
    public static class FieldName_T_StockDrawDetail
    {
        /// <summary>
        /// Several names differ from their columns: the quantity is stored in Weight, and the sale
        /// price and amount are stored in CostPrice and CostMoney.
        /// </summary>
        public const string GoodsID = "ProdSysID", GoodsName = "ProdName", NumberQuantity = "Weight", SalePrice = "CostPrice", SaleAmount = "CostMoney",
            RetailPrice = "Price", RetailAmount = "AmtMoney", Remark = "Memo",
            GoodsNo = "GoodsNo", Barcode = "Barcode", Item = "Item", JP = "JP", Unit = "Unit", Spec = "Spec", Brand = "Brand", GoodsType = "GoodsType",
            GoodsTypeID = "GoodsTypeID", ProduceDate = "ProduceDate", BatchNumber = "BatchNumber", Remark1 = "Remark1", Remark2 = "Remark2", Remark3 = "Remark3",
            Remark4 = "Remark4", Remark5 = "Remark5", Remark6 = "Remark6", ShelfLife = "ShelfLife", SupplierID = "SupplierID", BuyPrice = "BuyPrice";
    }
}
