/*
 * Holds one stocktaking record's header values and its detail rows in a DataTable; the constructor
 * makes strings empty, both times the current moment and the table new, so readers need no null
 * checks.
 */
using System;
using System.Windows.Forms;
using System.Data;
using eldaVex.Data;
using ZalneNex;
using ZalneNex.Dev;


namespace eldaVex.Data.Model 
{
     public class StocktakingInfo
    {
         public int ID;
         public string FlowNo;
         public string Operator;
         public DateTime StartTime;
         public DateTime EndTime;
         public decimal GLCount;
         public decimal GLMoney;
         public string Memo;
         public int WarehouseID;
         public string WarehouseName;
         public int Type;   // 0 --明盘 1-暗盘
         public DataTable dtGrid;
         public StocktakingInfo()
         {
             FlowNo = "";
             Operator = "";
             StartTime = DateTime.Now;
             WarehouseName = "";
             Memo = "";
             EndTime = DateTime.Now;
             // The table starts with no columns or rows; numeric fields such as ID and the totals
             // stay zero.
             dtGrid = new DataTable();

         }
    }
}
