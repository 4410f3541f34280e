/*
 * Plain warehouse record with public fields; the constructor gives every string an empty value
 * rather than null, ID zero, and Status 1.
 */
namespace eldaVex.Data.Model
{
    public class WarehouseInfo
    {
        public int ID;
        public string Name;
        public string JP;
        public string Location;
        public string PersonInCharge;
        public string Contact;
        public string Memo;
        public int Status;

        public WarehouseInfo()
        {
            this.ID = 0;
            this.Name = "";
            this.JP = ""; 
            this.Location = "";
            this.PersonInCharge = "";
            this.Contact = "";
            this.Memo = "";
            this.Status = 1;
        }
    }
}
