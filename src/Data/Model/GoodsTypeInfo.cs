/*
 * Data record for a goods type linked to a parent by ID; strings start empty, not null.
 */
namespace eldaVex.Data.Model
{
    public class GoodsTypeInfo
    {
        public int ID;
        public int ParentID;
        public string Name = "";
        public string JP = "";
        public string ParentName = "";
        public string FullName = "";
    }
}
