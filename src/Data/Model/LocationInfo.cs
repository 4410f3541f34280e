namespace eldaVex.Data.Model
{
    /// <summary>
    /// 网点（Location 表）：地址存在 Name_Site2 列
    /// </summary>
    public class LocationInfo
    {
        public int ID;
        public string Name = "";
        public string Address = "";
        public string Memo = "";
    }
}
