namespace eldaVex.SysManage.Import
{
    /// <summary>
    /// 盘点导入的列名 (与 ImportFromExcel_Stocking 的标题一致)
    /// </summary>
    public static class EnumDefine
    {
        public const string IMPORT_FIELD_BARCODE = "货号（编码）";
        public const string IMPORT_FIELD_INVENTORY = "箱数";
    }
}
