/*
 * Binds DevExpress XPO server-mode grids to SQL tables whose persistent class metadata is built at
 * runtime from each table's schema. Init points the default XPO session at the shared SQL
 * connection, and GetDataSource builds a table's class info once, caches it by table name and
 * wraps it in a fresh server collection source. InitPos binds a warehouse-filtered source to a
 * grid, and the refresh methods reload whatever source a grid holds. InitPos and RefreshData do
 * nothing while SysCfg.m_bConnected is false.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;
using System.Data.SqlClient;

using ZalneNex.Db;

using System.Data;
using ZalneNex.Dev;


using DevExpress.XtraGrid;

namespace eldaVex.Data
{
    public class DataXPO
    {
        private static XPServerCollectionSource m_goodsSrc;
        private static XPServerCollectionSource m_customSrc;
        private static XPServerCollectionSource m_posSrc;
        private static XPServerCollectionSource m_goods_posSrc;

        static bool m_bInitPos = true;

        static int m_nWarehouseID;
        static DateTime m_dt1 = DataConst.INVALID_DATETIME_ARG;
        static DateTime m_dt2 = DataConst.INVALID_DATETIME_ARG;

        private static Dictionary<string, DynamicDataTableClassInfo> m_OrmDict =
            new Dictionary<string, DynamicDataTableClassInfo>();

        static public void Init()
        {
            // The connection is only assigned while the session is not connected, so repeated
            // calls keep the existing one.
            if (!XpoDefault.Session.IsConnected)
            {
                XpoDefault.Session.Connection = DataMgrSql.Instance.Connection;
            }
        }

        /// <summary>
        /// 保存仓库及查询时间参数
        /// </summary>
        /// <param name="nWarehouseID"></param>
        /// <param name="dt1"></param>
        /// <param name="dt2"></param>
        static public void SetFuncArgs(int nWarehouseID, DateTime dt1, DateTime dt2)
        { 
            m_nWarehouseID = nWarehouseID;
            m_dt1 = dt1;
            m_dt2 = dt2;

            // Ini receives the current connection and transaction before the three writes.
            Ini.Init(DataMgrSql.Instance.Connection,
                DataMgrSql.Instance.Trans);

            Ini.IniDbWriteInt("当前仓库", nWarehouseID);

            Ini.IniDbWriteString("查询时间1", dt1.ToString("yyyy-MM-dd HH:mm:ss"));

            Ini.IniDbWriteString("查询时间2", dt2.ToString("yyyy-MM-dd HH:mm:ss"));
        }

        static public void RefreshGoodsView(GridControl grid)
        {
            RefreshData(grid);
        }

        static public void InitPos(GridControl grid, int nWarehouseID)
        {
            XPServerCollectionSource src;
            if (!SysCfg.m_bConnected)
            {
                return;
            }

            src = (XPServerCollectionSource)GetDataSource("goods_warehouse");
            // XPO criteria text: warehouse 5 gives "warehouse_id_=5", which the grid's own filters
            // cannot remove.
            src.FixedFilterString = string.Format("warehouse_id_={0}", nWarehouseID);

            // Server mode makes the grid request rows from the source as needed instead of loading
            // the whole table.
            grid.ServerMode = true;
            grid.DataSource = src;
        }

        static public void RefreshPos(GridControl grid)
        {
            RefreshData(grid);
        }

        static public void RefreshData(GridControl grid)
        {
            if (!SysCfg.m_bConnected)
            {
                return;
            }

            // A grid bound to anything else yields null here and is left untouched.
            XPServerCollectionSource src =
                grid.DataSource as XPServerCollectionSource;
            if (src != null)
            {
                // Discarding cached objects first makes Reload show current row values rather than
                // previously loaded instances.
                src.Session.DropIdentityMap();
                src.Reload();
            }
        }

        static public XPServerCollectionSource GetDataSource(string tableName)
        {
            XPServerCollectionSource src;

            if (!Data.DataXPO.m_OrmDict.ContainsKey(tableName))
            {
                // The name is pasted into SQL text, so only word characters and dots, such as
                // "dbo.goods", are accepted.
                if (!Regex.IsMatch(tableName, @"^[\w\.]+$"))
                {
                    throw new ArgumentException("Invalid table name", "tableName");
                }

                SqlDataAdapter adapter = null;
                DataTable dataTableSt;

                dataTableSt = new DataTable(tableName);
                // With fmtonly on, the server returns column metadata and no rows, which
                // FillSchema reads into the table.
                adapter = new SqlDataAdapter(
                    string.Format("set fmtonly on select * from {0} set fmtonly off", tableName),
                    (SqlConnection)XpoDefault.Session.Connection);

                adapter.FillSchema(dataTableSt, SchemaType.Source);

                DynamicDataTableClassInfo dti = new DynamicDataTableClassInfo(XpoDefault.Session.Dictionary, dataTableSt);
                m_OrmDict.Add(tableName, dti);
            }

            src = new XPServerCollectionSource(XpoDefault.Session, Data.DataXPO.m_OrmDict[tableName]);
            return src;
        }
        
        static public string StrcatWhere(string strSql)
        {
            // Prepares a WHERE fragment for another condition: "a=1" becomes "a=1 and", while ""
            // stays "".
            if (strSql.Length >= 3)
            {
                strSql = strSql + " and";
            }                       

            return strSql;
        }

    }
}
