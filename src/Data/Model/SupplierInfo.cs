/*
 * Data record for a supplier's contact and bank details; every string field starts as an empty
 * string rather than null.
 */
namespace eldaVex.Data.Model
{
    public class SupplierInfo
    {
        public int ID;
        public string Type = "";
        public string Name = "";
        public string JP = "";
        public string Contact = "";
        public string Tel = "";
        public string Phone = "";
        public string Email = "";
        public string QQ = "";
        public string IDNumber = "";
        public string Address = "";
        public string Bank = "";
        public string UserName = "";
        public string AccountNo = "";
        public string CardNo = "";
        /// <summary>
        /// A new instance starts with Status 1; no other values are defined or checked here.
        /// </summary>
        public int Status = 1;
        public string Memo = "";
    }
}
