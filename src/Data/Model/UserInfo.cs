/*
 * Holds one user's account fields and decides warehouse access. The '#'-separated Warehouse string
 * is parsed on first read into ListWarehouse, and CanUseWarehouse checks that list unless the user
 * is the admin.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;

namespace eldaVex.Data.Model
{
    public class UserInfo
    {
        public int ID;
        public string Name = "";
        public string Pswd = "";
        public string Memo = "";
        public string Permission = "";
        public int UseQuestion;//是否启用密保
        public string Question = "";
        public string Answer = "";
        public string Warehouse = "";//能对那些仓库进行操作，管理员默认所有权限       
        private List<int> m_listWarehouse;
        public List<int> ListWarehouse
        {
            get
            {
                // The parsed list is cached, so later edits to Warehouse have no effect until
                // ListWarehouse is set to null.
                if (m_listWarehouse == null)
                {
                    m_listWarehouse = new List<int> { };
                    var arrString = Warehouse.Split('#');
                    foreach (var s in arrString)
                    {
                        int nNo = 0;
                        // Pieces that are not integers are dropped: "3#x#7" yields [3, 7], and an
                        // empty Warehouse yields an empty list.
                        if (int.TryParse(s, out nNo))
                            m_listWarehouse.Add(nNo);
                    }
                }
                return m_listWarehouse;
            }
            set { m_listWarehouse = value; }
        }
        public int LastWarehouseID;
        public string Type;
        public int Visible = 1;
        public string IP = "";
                
        public bool CanUseWarehouse(int nWarehouseID)
        {
            // Admin, meaning ID 1, skips the list entirely.
            if(IsAdmin)
                return true;
            return ListWarehouse.Contains(nWarehouseID);
        }
        public bool IsAdmin
        {
            get
            {
                return ID == 1;
            }
        }
    }
}
