namespace eldaVex.POS.Print
{
    /// <summary>
    /// Column names of the till sale lines (DataPosDetail, read through POSInfoDetail) that the
    /// receipt builders read.
    /// </summary>
    public static class fld_tblTran_POS1_Detail
    {
        public const string sItemName = "GoodsName";
        public const string count = "Count";
        public const string total = "Money";
    }

    public static class DataNewPOS
    {
        public static class PosDetail
        {
            public const string FROM_DATE = "ProductionDate";
        }
    }
}
