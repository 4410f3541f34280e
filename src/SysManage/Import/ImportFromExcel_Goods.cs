/*
 * Imports goods records from a spreadsheet in two stages. ParseRowData turns each row into a
 * GoodsInfo, checks that required cells are filled, fills in derived prices, stock money and
 * shelf-life flags, and appends the record to m_listData. DoImport then works through that list
 * inside one database transaction in a fixed order: suppliers, then goods types, then goods-in
 * records, then a stock recalculation. Any failure rolls back the whole transaction. _dcSupplier
 * is a name-to-ID cache. It holds supplier IDs during the first pass, then is cleared and holds
 * goods-type full names for GetGoodsTypeID.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using ZalneNex.Db;
using ZalneNex.Dev;
using ZalneNex.Utility;

using eldaVex.Data;
using eldaVex.Data.Model;

namespace eldaVex.SysManage.Import
{
    public class ImportFromExcel_Goods : ImportFromExcelEx 
    {
        /// <summary>
        /// Separates levels in a goods-type path, for example "A-&gt;B". GetGoodsTypeID advances
        /// two characters past it, which is its length.
        /// </summary>
        private const string GOODS_TYPE_SEP = "->";
        /// <summary>
        /// Joins a parent's full name and a child name. The result is the same string used as a
        /// cache key and as the saved FullName.
        /// </summary>
        private const string GOODS_TYPE_FULLNAME_FMT = "{0}->{1}";

        /// <summary>
        /// The same dictionary serves two caches in turn. DoImport clears it between the supplier
        /// pass and the type pass so that the two sets of keys never mix.
        /// </summary>
        Dictionary<string, int> _dcSupplier = new Dictionary<string, int>();     // 供应商名/商品类别全称及ID

        /// <summary>
        /// The second argument of AddCol marks a column as allowed to be empty. Only 商品代码 and 商品名称
        /// are required here.
        /// </summary>
        protected override void InitTitle()
        {
            AddCol("商品代码", false);
            AddCol("条形码", true);
            AddCol("商品名称", false);
            AddCol("入库日期", true);
            AddCol("商品类别", true);
            AddCol("货号", true);
            AddCol("商品规格", true);
            AddCol("商品品牌", true);
            AddCol("计价单位", true);
            AddCol("最新成本", true);
            AddCol("零售价", true);
            AddCol("标签价", true);
            AddCol("VIP价", true);
            AddCol("入库数量", true);
            AddCol("供应商名", true);
            AddCol("生产日期", true);
            AddCol("保质期限", true);
            AddCol("预警期限", true);
            AddCol("生产批号", true);
            AddCol("止损率", true);
            AddCol("积分兑换价", true);
            AddCol("使用分时收银", true);
            AddCol("备注", true);
            AddCol("自定义1", true);
            AddCol("自定义2", true);
            AddCol("自定义3", true);
            AddCol("自定义4", true);
        }

        /// <summary>
        /// Returns an empty string on success. Otherwise it returns a message naming the row and
        /// column. A row is appended to m_listData only when every required cell is filled.
        /// </summary>
        public override string ParseRowData(DataRow dr, int nRowIndex)
        {
            GoodsInfo info;
            Int32 n;
            string s;
            DateTime dt, dtProduct;
            string strCol;

            info = new GoodsInfo();
            for (n = 0; n < ExcelData.Columns.Count; n++)
            {
                // Each cell is trimmed before the empty check, so a cell holding only spaces
                // counts as empty.
                s = dr[n].ToString().Trim();
                strCol = ExcelData.Columns[n].ColumnName;
                // The required check runs before any field is assigned, so one blank required cell
                // rejects the whole row.
                if (!m_dictCol[strCol].AllowEmpty && s == "")
                {
                    return string.Format("第{0}行【{1}】不能为空", nRowIndex, strCol);
                }
                if (strCol == null)
                    continue;

                switch (strCol)
                {
                    case "商品代码":
                        info.GoodsNo = s;
                        break;
                    case "条形码":
                        info.Barcode = s;
                        break;
                    case "商品名称":
                        info.Name = s;
                        break;
                    case "入库日期":
                        // When GetDateValue returns DateTime.MinValue, as for a blank cell, the
                        // current time is used instead.
                        dt = GetDateValue(s);
                        if (dt == DateTime.MinValue)
                        {
                            dt = DateTime.Now;
                        }
                        info.OperateDate = dt;
                        break;
                    case "商品类别":
                        // Normalises the separators. Stray dashes and angle marks, including
                        // full-width ones, are stripped from both ends, then mixed-width arrows
                        // are rewritten to "->". Example: "－食品－〉饮料〉" trims to "食品－〉饮料" and becomes
                        // "食品->饮料".
                        s = s.Trim(new char[] { '-', '>', '－', '〉' });
                        s = s.Replace("－>", GOODS_TYPE_SEP);
                        s = s.Replace("-〉", GOODS_TYPE_SEP);
                        s = s.Replace("－〉", GOODS_TYPE_SEP);
                        info.GoodsTypeName = s;
                        break;
                    case "货号":
                        info.Item = s;
                        break;
                    case "商品规格":
                        info.Spec = s;
                        break;
                    case "商品品牌":
                        info.Brand = s;
                        break;
                    case "计价单位":
                        info.Unit = s;
                        break;
                    case "最新成本":
                        // The second argument of GetDecimalValue is 2 for money, 3 for quantities
                        // and rates, and 0 for day counts. Cost also seeds the sale cost and the
                        // goods price.
                        info.LatestCost = GetDecimalValue(s, 2);
                        info.SaleCost = info.LatestCost;
                        info.GoodsPrice = info.LatestCost;
                        break;
                    case "零售价":
                        info.RetailPrice = GetDecimalValue(s, 2);
                        break;
                    case "标签价":
                        info.TagPrice = GetDecimalValue(s, 2);
                        break;
                    case "VIP价":
                        info.MemberPrice = GetDecimalValue(s, 2);
                        break;
                    case "入库数量":
                        info.GoodsInCount = GetDecimalValue(s, 3);
                        // A quantity above DataConst.MAX_COUNT becomes 0 rather than rejecting the
                        // row.
                        if (info.GoodsInCount > DataConst.MAX_COUNT)
                        {
                            info.GoodsInCount = 0;
                        }
                        break;
                    case "供应商名":
                        info.SupplierName = s;
                        break;
                    case "生产日期":
                        dtProduct = GetDateValue(s);
                        if (dtProduct == DateTime.MinValue)
                        {
                            dtProduct = DateTime.Now;
                        }
                        info.ProductionDate = dtProduct;
                        break;
                    case "保质期限":
                        // The day counts are cast to int after being read with precision 0.
                        info.ShelfLife = (int)GetDecimalValue(s, 0);
                        break;
                    case "预警期限":
                        info.ShelfLifeAlarm = (int)GetDecimalValue(s, 0);
                        break;
                    case "生产批号":
                        info.Productionbatch = s;
                        break;
                    case "止损率":
                        info.StockAlarm = GetDecimalValue(s, 3);
                        // The stock alarm is switched on whenever this column exists, even when
                        // its cell is blank.
                        info.UseStockAlarm = 1;
                        break;
                    case "积分兑换价":
                        info.IntegralPrice = GetDecimalValue(s, 2);
                        if (info.IntegralPrice > 0)
                        {
                            info.UseIntegral = 1;
                        }
                        break;
                    case "使用分时收银":
                        // A blank cell or "是" enables both the manual and the automatic flag. Any
                        // other text disables both.
                        info.UseDiscountManual = (s == "是" || s == "") ? 1 : 0;
                        info.UseDiscountAuto = info.UseDiscountManual;
                        break;
                    case "备注":
                        info.Memo = s;
                        break;
                    case "自定义1":
                        info.CustomField1 = s;
                        break;
                    case "自定义2":
                        info.CustomField2 = s;
                        break;
                    case "自定义3":
                        info.CustomField3 = s;
                        break;
                    case "自定义4":
                        info.CustomField4 = s;
                        break;
                }
            }

            // Derived fields are computed only after every column is read, so column order in the
            // sheet does not matter. Example: cost 12.5 × quantity 3 gives GoodsInMoney 37.50.
            info.JP = JianPin2.GetJP(info.Name);
            info.GoodsInMoney = DlMath.Round(info.LatestCost * info.GoodsInCount, 2);

            // A VIP price of zero, including a blank cell, falls back to the retail price.
            if (info.MemberPrice == 0)
                info.MemberPrice = info.RetailPrice;

            info.ProfitRate = ThisPublic.CalcProfitPercent(info.LatestCost, info.RetailPrice);

            // Expiry is the production day plus ShelfLife days, with the time of day dropped.
            // Example: production day D with a shelf life of 30 expires on D+30.
            info.ExpirationDate = info.ProductionDate.Date.AddDays(info.ShelfLife);

            // Without a positive shelf life both alarm fields are zeroed. With one, an alarm not
            // shorter than the shelf life is dropped. Example: shelf life 30 with alarm 45 gives
            // alarm 0 and the alarm stays off; alarm 7 switches it on.
            if (info.ShelfLife <= 0)
            {
                info.UseShelfLifeAlarm = 0;
                info.ShelfLifeAlarm = 0;
            }
            else
            {
                info.UseShelfLife = 1;
                if (info.ShelfLifeAlarm >= info.ShelfLife)
                {
                    info.ShelfLifeAlarm = 0;
                }
                if (info.ShelfLifeAlarm > 0)
                {
                    info.UseShelfLifeAlarm = 1;
                }
            }

            // Every imported record is booked to the warehouse of the current login location.
            info.WarehouseID = SysCfg.m_nLoginLocationID;
            m_listData.Add(info);

            return "";
        }

        /// <summary>
        /// Returns true only when every pass and the recalculation succeed. A failing row stops its
        /// loop at once, and the later passes are skipped.
        /// </summary>
        protected override bool DoImport()
        {
            int i;
            bool bRet;
            int nSeg, nOldTimeout;
            List<int> listGoodsID;

            m_worker.ReportProgress(0, new MsgInfo(MsgType.start, m_listData.Count, "正在导入"));
            bRet = true;
            // i starts at 2, so i-2 is the zero-based record index sent as progress, while i is
            // the row number put into error messages.
            i = 2;

            nOldTimeout = SqlConn.CommandTimeout;
            // Raises the command timeout to 6000 seconds for the long transaction. The previous
            // value is restored just before returning.
            SqlConn.CommandTimeout = 100 * 60;

            DataMgrSql.Instance.BeginTrans();

            // 处理供应商资料
            nSeg = 0;
            foreach (GoodsInfo info in m_listData)
            {
                if (info.SupplierName != "")
                {
                    // SaveSupplierInfo is called once per distinct name. A non-positive result
                    // aborts the import.
                    if (_dcSupplier.ContainsKey(info.SupplierName))
                    {
                        nSeg = _dcSupplier[info.SupplierName];
                    }
                    else
                    {
                        nSeg = DataCRUD.SaveSupplierInfo(info.SupplierName);
                        if (nSeg > 0)
                        {
                            _dcSupplier.Add(info.SupplierName, nSeg);
                        }
                        else
                        {
                            m_worker.ReportProgress(0, new MsgInfo(MsgType.errorData, 0, string.Format("第{0}行供应商有误", i)));
                            bRet = false;
                            break;
                        }
                    }
                    // Rows with an empty supplier name keep their existing SupplierID and report
                    // no progress.
                    info.SupplierID = nSeg;
                    m_worker.ReportProgress(0, new MsgInfo(MsgType.progress, i - 2, "正在处理供应商资料"));
                }
                i++;
            }

            // 处理商品类别资料
            if (bRet)
            {
                i = 2;
                // Clears the supplier entries because the type pass stores full type paths in the
                // same dictionary.
                _dcSupplier.Clear();
                foreach (GoodsInfo info in m_listData)
                {
                    if (info.GoodsTypeName != "")
                    {
                        // Starts with no parent. GetGoodsTypeID splits the path itself and
                        // resolves or creates each level.
                        nSeg = GetGoodsTypeID(0, "", info.GoodsTypeName);
                        if (nSeg <= 0)
                        {
                            m_worker.ReportProgress(0, new MsgInfo(MsgType.errorData, 0, string.Format("第{0}行商品类别有误", i)));
                            bRet = false;
                            break;
                        }
                        info.GoodsType = nSeg;
                        m_worker.ReportProgress(0, new MsgInfo(MsgType.progress, i - 2, "正在导入商品类别资料"));
                    }
                    i++;
                }
            }

            listGoodsID = new List<int>();
            if (bRet)
            {
                i = 2;
                _dcSupplier.Clear();
                foreach (GoodsInfo info in m_listData)
                {
                    // Looks up any existing ID for the goods code before saving, so SaveGoodsIn
                    // receives that ID with the record.
                    info.GoodsID = DataCRUD.GetGoodsID(info.GoodsNo);
                    nSeg = DataCRUD.SaveGoodsIn(info, false);
                    if (nSeg <= 0)
                    {
                        m_worker.ReportProgress(0, new MsgInfo(MsgType.errorData, 0, string.Format("第{0}行数据有误", i)));
                        bRet = false;
                        break;
                    }
                    // Collects distinct goods IDs. Only the list's count is checked, to decide
                    // whether a recalculation is needed.
                    if (!listGoodsID.Contains(info.GoodsID))
                    {
                        listGoodsID.Add(info.GoodsID);
                    }
                    m_worker.ReportProgress(0, new MsgInfo(MsgType.progress, i - 2, "正在导入"));
                    i++;
                }
            }

            // 重新计算商品库存
            if (bRet && listGoodsID.Count > 0)
            {
                m_worker.ReportProgress(0, new MsgInfo(MsgType.progress, 1, "正在重新计算库存"));
                // Recalculates stock for the login location inside the same transaction, so a
                // failure here also undoes the saved records.
                bRet = DataCRUD.RecalcGoodsAccount(SysCfg.m_nLoginLocationID);
                if (!bRet)
                {
                    m_worker.ReportProgress(0, new MsgInfo(MsgType.errorData, 0, string.Format("重新计算库存失败", i)));
                    bRet = false;
                }
            }

            // Commit and rollback cover all the writes made by the supplier, type and goods
            // passes.
            if (bRet)
            {
                DataMgrSql.Instance.Commit();
            }
            else
            {
                DataMgrSql.Instance.Rollback();
            }

            SqlConn.CommandTimeout = nOldTimeout;
            return bRet;
        }

        /// <summary>
        /// Resolves a path such as "A-&gt;B-&gt;C" to an ID, creating any missing level through
        /// SaveGoodsType. It returns -1 when the path has more than three levels; otherwise it
        /// returns the saved or cached ID.
        /// </summary>
        private int GetGoodsTypeID(int nParentID, string parentFullName, string fullName)
        {
            int nPos;
            GoodsTypeInfo info;
            int nID;

            // In a call for a child, the key is the parent's full name plus "->" plus the name. At
            // the top level the key is the full name itself. Both forms match the FullName stored
            // when a type is saved.
            string cacheKey = nParentID > 0 ? string.Format(GOODS_TYPE_FULLNAME_FMT, parentFullName, fullName) : fullName;
            if (_dcSupplier.ContainsKey(cacheKey))
            {
                return _dcSupplier[cacheKey];
            }

            // 最多三个层级
            if (fullName.Split(new string[] { GOODS_TYPE_SEP }, StringSplitOptions.RemoveEmptyEntries).Length > 3)
            {
                return -1;
            }

            // 从全称中提取上级路径及名称
            nPos = fullName.LastIndexOf(GOODS_TYPE_SEP);
            if (nPos > 0)
            {
                parentFullName = fullName.Remove(nPos);
                nParentID = GetGoodsTypeID(0, "", parentFullName);
                fullName = fullName.Substring(nPos + 2);
                return GetGoodsTypeID(nParentID, parentFullName, fullName);
            }

            // 生成一条类别资料
            info = new GoodsTypeInfo();
            info.ParentID = nParentID;
            info.ParentName = parentFullName;
            info.Name = fullName;
            info.JP = JianPin2.GetJP(info.Name);
            info.FullName = fullName;

            // 生成全名
            if (nParentID > 0)
            {
                info.FullName = string.Format(GOODS_TYPE_FULLNAME_FMT, parentFullName, info.FullName);
            }

            // Only a positive ID is cached, so a failed save is attempted again on the next lookup
            // of the same path.
            nID = DataCRUD.SaveGoodsType(info);
            if (nID > 0)
            {
                _dcSupplier.Add(info.FullName, nID);
            }

            return nID;
        }
    }
}
