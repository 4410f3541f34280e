/*
 * Static helpers shared by the application's forms. The first group fills DevExpress combo boxes
 * from DataCRUD tables, either as plain text items or as ItemKeyValue id/name pairs that later
 * selection calls search by key. The second group gates grid copy, print and export behind a
 * permission check and the dlg_trans_main.Instance.CanUse() check, and writes a log entry
 * afterwards. The third group computes prices, rounding, tax, margins and EAN-13 check digits,
 * sets up report layout, and removes grid columns. Most behaviour is chosen by static SysCfg
 * settings read on each call; the only state kept here is the font list, built on first access and
 * then reused.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Management;
using System.Drawing.Printing;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using ZalneNex.Dev;
using ZalneNex.Print;
using ZalneNex;
using ZalneNex.Utility;
using ZalneNex.Dev;


namespace eldaVex.Data
{
    public partial class ThisPublic
    {


        #region 常用函数

        //字体供调用的属性
        private static List<string> m_FontList;
        /// <summary>
        /// Built on the first get and cached in m_FontList for the life of the process, so fonts
        /// installed later do not appear. Families offering neither a Regular nor a Bold style are
        /// left out of the list.
        /// </summary>
        public static List<string> FontList
        {
            get
            {
                if (m_FontList == null)
                {
                    m_FontList = new List<string>();

                    System.Drawing.Text.InstalledFontCollection systemFonts = new System.Drawing.Text.InstalledFontCollection();
                    System.Drawing.FontFamily[] fnt = systemFonts.Families;
                    foreach (System.Drawing.FontFamily f in fnt)
                    {
                        if (f.IsStyleAvailable(System.Drawing.FontStyle.Regular) || f.IsStyleAvailable(System.Drawing.FontStyle.Bold))
                        {
                            m_FontList.Add(f.Name);

                        }
                    }
                }
                return m_FontList;
            }
        }


        /// <summary>
        /// Appends items without clearing, so the combo is expected to start empty. In year mode
        /// the list comes from the clock, not from dtNow: for current year Y it holds Y down to
        /// Y-19, newest first. In month mode it holds "01" to "12", zero-padded so that
        /// dtNow.Month.ToString("00") matches an item exactly.
        /// </summary>
        public static void InitComboYearMonth(ComboBoxEdit combo, bool bYear, DateTime dtNow)
        {
            int m;

            DateTime dt;
            if (bYear)
            {
                dt = DateTime.Now;
                for (m = dt.Year; m > DateTime.Now.Year - 20; m--)
                {
                    combo.Properties.Items.Add(m.ToString());
                }
                combo.Text = dtNow.Year.ToString();
            }
            else
            {
                for (m = 1; m <= 12; m++)
                {
                    combo.Properties.Items.Add(m.ToString("00"));
                }
                combo.Text = dtNow.Month.ToString("00");


            }


        }
        /// <summary>
        /// Grid cell draw handler that matches the column by its visible caption, not its field
        /// name. The test compares strings, so only a value rendered as exactly "-" or "0" turns
        /// red; "0.00" or a negative quantity keeps the normal colour.
        /// </summary>
        public static void GridView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            string strCaption = e.Column.Caption;

            if (strCaption == "库存量") //低库存颜色
            {
                // A null cell value has nothing to test, and calling ToString on it would throw.
                if (e.CellValue == null)
                    return;

                string strValue = e.CellValue.ToString();
                if (strValue == "-" || strValue == "0")
                {
                    e.Appearance.ForeColor = Color.Red;
                }
            }

        }


        #endregion

        #region 基本数据Combo
        /// <summary>
        /// Clears the combo, then adds the first column of each returned row as text. The other
        /// plain-text fillers in this region follow the same pattern.
        /// </summary>
        public static void InitMemberTypeInfo(ComboBoxEdit combo)
        {
            combo.Properties.Items.Clear();
            DataTable dt = DataCRUD.GetMemberTypeInfo();
            foreach (DataRow dr in dt.Rows)
            {
                combo.Properties.Items.Add(dr[0].ToString());
            }
        }


        public static void InitMemberRechargeTypeInfo(ComboBoxEdit combo)
        {
            combo.Properties.Items.Clear();
            DataTable dt = DataCRUD.GetMemberRechargeTypeInfo();
            foreach (DataRow dr in dt.Rows)
            {
                combo.Properties.Items.Add(dr[0].ToString());
            }
        }
        /// <summary>
        /// 初始化经营人下拉列表
        /// </summary>
        /// <param name="combo"></param>
        public static void InitOperatorComboInfo(ComboBoxEdit combo)
        {
            combo.Properties.Items.Clear();
            DataTable dt = DataCRUD.GetUser();
            foreach (DataRow dr in dt.Rows)
            {
                // Reads the user name by the column name "sName" rather than by position.
                combo.Properties.Items.Add(dr["sName"].ToString());
            }
        }

        public static void InitComboPayType(ComboBoxEdit combo)
        {
            combo.Properties.Items.Clear();
            DataTable dt = DataCRUD.GetPayTypeInfo();
            foreach (DataRow dr in dt.Rows)
            {
                combo.Properties.Items.Add(dr[0].ToString());
            }
        }


        /// <summary>
        /// The blank first item lets the user pick no value, so index 0 is always empty and real
        /// rows start at index 1.
        /// </summary>
        public static void InitComboBasicData(ComboBoxEdit combo, string strTable)
        {
            combo.Properties.Items.Clear();
            combo.Properties.Items.Add("");
            DataTable dt = DataCRUD.GetBasicTempData(strTable);
            foreach (DataRow dr in dt.Rows)
            {
                combo.Properties.Items.Add(dr["sName"].ToString());
            }
        }


        /// <summary>
        /// Items are ItemKeyValue pairs of nID and sName. A row is selected when either its id or
        /// its name matches, and the last matching row wins because each match overwrites
        /// SelectedItem. If nothing matches and strInitName is non-empty, a placeholder with key 0
        /// is inserted at the top and selected. For example, (0, "X") with no "X" in the table puts
        /// item (0, "X") at index 0 so the name still shows.
        /// </summary>
        public static void InitComboSupplier(ComboBoxEdit combo, int nInitID, string strInitName)
        {
            ItemKeyValue<int, string> iv = null;

            combo.Properties.Items.Clear();
            DataTable dt = DataCRUD.GetSupplier();
            foreach (DataRow dr in dt.Rows)
            {
                ItemKeyValue<int, string> ivDr = new ItemKeyValue<int, string>((int)dr["nID"], dr["sName"] as string);
                combo.Properties.Items.Add(ivDr);

                if (ivDr.Key == nInitID || ivDr.Value == strInitName)
                {
                    combo.SelectedItem = ivDr;
                }

            }

            if (combo.SelectedItem != null)
                return;

            if (string.IsNullOrEmpty(strInitName))
                return;

            iv = new ItemKeyValue<int, string>(0, strInitName);
            combo.Properties.Items.Insert(0, iv);

            combo.SelectedItem = iv;
        }

        /// <summary>
        /// When bJustSelect is true the supplier list is not reloaded; the existing items are
        /// rescanned for an id or name match. The foreach casts every item to ItemKeyValue&lt;int,
        /// string&gt;, so the combo must already hold only such items. When bJustSelect is false it
        /// behaves like the three-argument overload.
        /// </summary>
        public static void InitComboSupplier(ComboBoxEdit combo, int nInitID, string strInitName, bool bJustSelect)
        {
            if (bJustSelect)
            {
                // Clearing first means that, when nothing matches, the combo ends with no
                // selection instead of keeping the previous one.
                combo.SelectedItem = null;

                foreach (ItemKeyValue<int, string> ivCombo in combo.Properties.Items)
                {
                    if (ivCombo.Key == nInitID || ivCombo.Value == strInitName)
                    {
                        combo.SelectedItem = ivCombo;
                    }
                }
                return;
            }

            combo.Properties.Items.Clear();

            DataTable dt = DataCRUD.GetSupplier();
            foreach (DataRow dr in dt.Rows)
            {
                ItemKeyValue<int, string> ivDr = new ItemKeyValue<int, string>((int)dr["nID"], dr["sName"] as string);
                combo.Properties.Items.Add(ivDr);

                if (ivDr.Key == nInitID || ivDr.Value == strInitName)
                {
                    combo.SelectedItem = ivDr;
                }
            }


            if (combo.SelectedItem != null)
                return;

            if (string.IsNullOrEmpty(strInitName))
                return;

            ItemKeyValue<int, string> iv = null;
            iv = new ItemKeyValue<int, string>(0, strInitName);
            combo.Properties.Items.Insert(0, iv);
            combo.SelectedItem = iv;
        }

        public static void InitComboLoation(ComboBoxEdit combo, int nInitID)
        {
            // Same as the full overload without the "(全部)" item.
            InitComboLoation(combo, nInitID, false);
        }
        /// <summary>
        /// Location rows use the columns "ID" and "Name", unlike the "nID"/"sName" used by the
        /// other tables here.
        /// </summary>
        public static void InitComboLoation(ComboBoxEdit combo, int nInitID, bool bAll)
        {
            combo.Properties.Items.Clear();
            DataTable dt = DataCRUD.GetLocations();
            if (bAll)
            {
                // The all-locations entry has key 0 and sits at index 0, so the fallback below
                // selects it when nInitID matches no row.
                combo.Properties.Items.Add(new ItemKeyValue<int, string>(0, "(全部)"));
            }
            foreach (DataRow dr in dt.Rows)
            {
                ItemKeyValue<int, string> ivDr = new ItemKeyValue<int, string>((int)dr["ID"], dr["Name"] as string);
                combo.Properties.Items.Add(ivDr);
                if (ivDr.Key == nInitID)
                {
                    combo.SelectedItem = ivDr;
                }
            }
            if (bAll)
            {
                if (combo.SelectedItem == null)
                {
                    combo.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// With bAll the first item is a blank entry with key 0. When nInitID matches nothing, the
        /// first item is selected: the blank entry if bAll is set, otherwise the first tax row.
        /// </summary>
        public static void InitComboTaxes(ComboBoxEdit combo, int nInitID, bool bAll)
        {
            combo.Properties.Items.Clear();
            if (bAll)
            {
                ItemKeyValue<int, string> ivAll = new ItemKeyValue<int, string>(0, "");

                combo.Properties.Items.Add(ivAll);
            }
            DataTable dt = DataCRUD.GetTaxes();
            foreach (DataRow dr in dt.Rows)
            {
                ItemKeyValue<int, string> ivDr = new ItemKeyValue<int, string>((int)dr["nID"], dr["sName"] as string);
                // The whole source DataRow rides along in Tag, so callers can read other tax
                // columns from the selected item.
                ivDr.Tag = dr;
                combo.Properties.Items.Add(ivDr);
                if (ivDr.Key == nInitID)
                {
                    combo.SelectedItem = ivDr;
                }
            }
            if (combo.SelectedItem == null)
            {
                if (combo.Properties.Items.Count > 0)
                {
                    combo.SelectedIndex = 0;
                }
            }



        }


        /// <summary>
        /// Selects the first item whose key equals nSelID and returns true. When no item matches it
        /// returns false and leaves the current selection unchanged. Every item must be an
        /// ItemKeyValue&lt;int, string&gt;, or the foreach cast throws.
        /// </summary>
        public static bool SeelctComboIndex(ComboBoxEdit combo, int nSelID)
        {
            foreach (ItemKeyValue<int, string> s in combo.Properties.Items)
            {
                if (s.Key != nSelID)
                    continue;

                combo.SelectedItem = s;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Uses two passes over the stock rows. The first finds the widest warehouse name and
        /// whether nInitWarehouseID is present; the second builds aligned "name quantity" texts.
        /// When nGoodsID is 0 the combo is left empty.
        /// </summary>
        public static void InitComboStockQuantity(ComboBoxEdit combo, int nGoodsID, int nInitWarehouseID)
        {
            combo.Properties.Items.Clear();

            if (nGoodsID == 0)
                return;

            DataTable dt = DataCRUD.GetStockQuantity(nGoodsID);
            int nMaxLength = 0;
            bool bSelected = false;
            foreach (DataRow dr in dt.Rows)
            {
                int nWarehouseID = (int)dr["nGodownID"];
                string strName = dr["sName"] as string;
                // The byte count in the system default encoding stands in for display width,
                // because a wide character can take more than one byte while counting as one char.
                int nLength = Encoding.Default.GetByteCount(strName);
                if (nLength > nMaxLength)
                    nMaxLength = nLength;

                if (nInitWarehouseID == nWarehouseID)
                {
                    bSelected = true;
                }
            }

            foreach (DataRow dr in dt.Rows)
            {
                int nWarehouseID = (int)dr["nGodownID"];
                string strName = dr["sName"] as string;
                decimal dcQuantity = (decimal)dr["uQuantity"];
                int nLength = Encoding.Default.GetByteCount(strName);
                // Pads to nMaxLength minus the extra bytes. Example: nMaxLength 8 and a 3-char
                // name taking 6 bytes pads to 8-(6-3)=5 chars, adding 2 spaces for a width of 8
                // bytes.
                strName = strName.PadLeft(nMaxLength - (nLength - strName.Length), ' ');
                // "0.###" keeps up to three decimals and drops trailing zeros, so 12.5000 shows as
                // "12.5". The quantity is padded to the same width as the names.
                string strQuantity = dcQuantity.ToString("0.###").PadLeft(nMaxLength, ' ');

                ItemKeyValue<int, string> iv = new ItemKeyValue<int, string>(nWarehouseID, string.Format("{0} {1}", strName, strQuantity));
                // The initial warehouse goes to index 0, which is what SelectedIndex = 0 below
                // relies on when bSelected is true.
                if (iv.Key == nInitWarehouseID)
                    combo.Properties.Items.Insert(0, iv);
                else
                    combo.Properties.Items.Add(iv);
            }

            if (bSelected)
            {
                combo.SelectedIndex = 0;
            }
            else
            {
                // With no matching warehouse, the last item is selected.
                combo.SelectedIndex = combo.Properties.Items.Count - 1;
            }
        }


        /// <summary>
        /// Fills from the first column of DataCRUD.GetSupplierTypeInfo.
        /// </summary>
        public static void InitCustomerTypeInfo(ComboBoxEdit combo)
        {
            combo.Properties.Items.Clear();
            DataTable dt = DataCRUD.GetSupplierTypeInfo();
            foreach (DataRow dr in dt.Rows)
            {
                combo.Properties.Items.Add(dr[0].ToString());
            }
        }
        #endregion

        #region 打印和导出处理
        /// <summary>
        /// Returns early when HasPowerWithMsg is false. Then copies only if CanUse() allows it. The
        /// log entry is written only when the copy succeeds, because SaveLog sits inside the try
        /// after CopyToClipboard. Any failure is logged with the current method and plays the error
        /// sound.
        /// </summary>
        public static void Copy(GridView grid)
        {
            if (!DataUser.HasPowerWithMsg(PowerType.Others_Copy))
                return;
            if (dlg_trans_main.Instance.CanUse())
            {
                try
                {
                    grid.CopyToClipboard();
                    ZalneNex.PublicFunc.PlayOKSound();
                    DataCRUD.SaveLog(LogType.Copy, "");
                }
                catch (Exception ex)
                {
                    ZalneNex.PublicFunc.ShowLog(ex, System.Reflection.MethodBase.GetCurrentMethod());
                    ZalneNex.PublicFunc.PlayErrorSound();
                }
            }
        }


        /// <summary>
        /// Same two gates as Copy. The operator's name is passed as an extra print text. There is
        /// no try/catch, so a print exception reaches the caller and no log entry is written.
        /// </summary>
        public static void Print(GridControl grid, string strTitle)
        {
            if (!DataUser.HasPowerWithMsg(PowerType.Others_Print))
                return;
            if (dlg_trans_main.Instance.CanUse())
            {
                DevPrint.Print(grid, strTitle, "操作人：" + DataUser.CurrentUser.Name, true);

                DataCRUD.SaveLog(LogType.Print, strTitle);
            }
        }

        /// <summary>
        /// Same gating as Print. The export title doubles as the log text.
        /// </summary>
        public static void Export(GridControl grid, string strTitle)
        {
            if (!DataUser.HasPowerWithMsg(PowerType.Others_Export))
                return;
            if (dlg_trans_main.Instance.CanUse())
            {
                DevFunc.ExportExcel2(grid, strTitle);

                DataCRUD.SaveLog(LogType.Export, strTitle);
            }

        }
        #endregion




        #region 计算数值




        /// <summary>
        /// 销售时计算的进价
        /// </summary>
        public static double GetCostPrice(double 最近进价, double 平均进价)
        {
            // A setting of 0 selects the latest purchase price; any other value selects the
            // average purchase price.
            if (SysCfg.m_nCostSettleType == 0)
            {
                return 最近进价;
            }
            else
            {
                return 平均进价;
            }

        }
        /// <summary>
        /// Looks up the goods row by sNO. It returns false and leaves both ref values untouched
        /// when no row is found. nCostType -1 forces the latest purchase price, 1 forces the
        /// average, and any other value follows the system setting. The price columns are cast
        /// directly to double, so a DBNull value throws.
        /// </summary>
        public static bool GetCostPrice(string strNo, ref double dbCostPrice, ref double dbSalePrice, int nCostType)
        {
            DataRow dr;

            // Doubling single quotes keeps the number inside the quoted SQL literal, e.g. a'b
            // becomes a''b.
            string strNoSafe = strNo == null ? null : strNo.Replace("'", "''");
            dr = ZalneNex.Db.Sqlite.GetRowValue("T_Goods", string.Format("sNO = '{0}'", strNoSafe), "");
            if (dr == null)
                return false;

            if (nCostType == -1)
            {
                dbCostPrice = (double)dr["uNormalInPrice"];
            }
            else if (nCostType == 1)
            {
                dbCostPrice = (double)dr["uAveryInPrice"];

            }
            else
            {
                dbCostPrice = ThisPublic.GetCostPrice((double)dr["uNormalInPrice"], (double)dr["uAveryInPrice"]);
            }

            dbSalePrice = (double)dr["uNormalSalePrice"];

            return true;
        }


        /// <summary>
        /// 获得商品的价格，也就是应该卖出去的价格
        /// </summary>
        /// <returns></returns>
        public static decimal GetGoodsPrice(decimal dbMemberPrice, decimal dbMemberDiscountPrice, ref bool bUseMemberDiscount)
        {
            decimal dbPrice = new decimal(0);

            // An unrecognised configured value falls to the default branch, which behaves like
            // 商品会员价.
            MemberPriceType stratage = (MemberPriceType)SysCfg.m_nMemberPriceStratage;
            switch (stratage)
            {
                case MemberPriceType.取二者较低价:
                    dbPrice = Math.Min(dbMemberDiscountPrice, dbMemberPrice);
                    // The flag compares the chosen price with the discount price, so a tie counts
                    // as using the discount. Example: member 12 and discount 9.5 give 9.5 and true
                    // under 取二者较低价, and 12 and false under 取二者较高价.
                    bUseMemberDiscount = (dbPrice == dbMemberDiscountPrice);
                    break;

                case MemberPriceType.商品会员价:
                    dbPrice = dbMemberPrice;
                    // Even under 商品会员价 the flag is true when both prices are equal, e.g. 10 and
                    // 10.
                    bUseMemberDiscount = (dbPrice == dbMemberDiscountPrice);
                    break;

                case MemberPriceType.取二者较高价:
                    dbPrice = Math.Max(dbMemberDiscountPrice, dbMemberPrice);
                    bUseMemberDiscount = (dbPrice == dbMemberDiscountPrice);
                    break;

                default:
                    dbPrice = dbMemberPrice;
                    bUseMemberDiscount = (dbPrice == dbMemberDiscountPrice);
                    break;
                case MemberPriceType.会员折扣价:
                    dbPrice = dbMemberDiscountPrice;
                    bUseMemberDiscount = (dbPrice == dbMemberDiscountPrice);
                    break;


            }

            return dbPrice;
        }
        #endregion

        #region 数量格式和列权限

        /// <summary>
        /// Builds a .NET custom format with up to N optional decimals; an unrecognised setting
        /// falls back to four. For example, "0.##" shows 3.456 as "3.46" and 2 as "2".
        /// </summary>
        public static string GetGoodsCountPattern()
        {
            string strPatten;

            switch (SysCfg.m_gcdType)
            {
                default:
                case GoodsCountDemacials.gcd_4:
                    strPatten = "0.####";
                    break;
                case GoodsCountDemacials.gcd_3:
                    strPatten = "0.###";
                    break;
                case GoodsCountDemacials.gcd_2:
                    strPatten = "0.##";
                    break;
                case GoodsCountDemacials.gcd_1:
                    strPatten = "0.#";
                    break;
                case GoodsCountDemacials.gcd_0:
                    strPatten = "0";
                    break;


            }

            return strPatten;
        }


        public static void InitGridPower_Count(params GridColumn[] gridCols)
        {
            string strPatten;
            GridColumn gridColAr;

            strPatten = GetGoodsCountPattern();

            for (int i = 0; i < gridCols.Length; i++)
            {
                gridColAr = gridCols[i];
                // The cell format takes the bare pattern, while the summary needs the composite
                // form, e.g. "{0:0.##}".
                gridColAr.DisplayFormat.FormatString = strPatten;
                gridColAr.SummaryItem.DisplayFormat = "{0:" + strPatten + "}";
            }
        }



        /// <summary>
        /// Removes the given columns from the view's Columns collection rather than hiding them.
        /// The check for whether to do so is left to the caller, as it is in the next two methods.
        /// </summary>
        public static void InitGridPower_Cost(GridView gridView, params GridColumn[] gridCols)
        {
            GridColumn col;

            for (int i = 0; i < gridCols.Length; i++)
            {
                col = gridCols[i];
                gridView.Columns.Remove(col);
            }
        }


        public static void InitGridPower_OutPrice(GridView gridView, params GridColumn[] gridCols)
        {
            GridColumn col;

            for (int i = 0; i < gridCols.Length; i++)
            {
                col = gridCols[i];
                gridView.Columns.Remove(col);
            }
        }

        public static void InitGridPower_Profit(GridView gridView, params GridColumn[] gridCols)
        {
            GridColumn col;

            for (int i = 0; i < gridCols.Length; i++)
            {
                col = gridCols[i];
                gridView.Columns.Remove(col);
            }
        }

        public static void InitGridPower_Tax(GridView gridView, params GridColumn[] gridCols)
        {
            GridColumn col;

            // Tax columns are removed only when tax is switched off system-wide (统一不用); under any
            // other setting they stay.
            if (SysCfg.m_tssUnifiedTaxType != TaxSetupType.统一不用)
                return;

            for (int i = 0; i < gridCols.Length; i++)
            {
                col = gridCols[i];
                gridView.Columns.Remove(col);
            }
        }

        public static void InitGridPower_UnitPay(GridView gridView, params GridColumn[] gridCols)
        {
            GridColumn col;

            // Columns are kept while m_bUseUnionPay is on and removed otherwise.
            if (SysCfg.m_bUseUnionPay)
                return;

            for (int i = 0; i < gridCols.Length; i++)
            {
                col = gridCols[i];
                gridView.Columns.Remove(col);
            }
        }
        #endregion

        #region 金额格式化处理

        public static decimal GetPosShoudPay(decimal dbMoney)
        {
            // Rounds the amount payable using the POS decimal settings. GetPosRowMoney below uses
            // the separate per-goods settings.
            return RoundMoney(dbMoney, SysCfg.m_PosDecimalCount, SysCfg.m_PosDecimalType);
        }
        /// <summary>
        /// 购物车物品总价
        /// </summary>
        /// <param name="dbMoney"></param>
        /// <returns></returns>
        public static decimal GetPosRowMoney(decimal dbMoney)
        {
            return RoundMoney(dbMoney, SysCfg.m_GoodsDecimalCount, SysCfg.m_GoodsDecimalType);
        }

        /// <summary>
        /// When the setting is two places, the amount is returned unchanged. Otherwise the integer
        /// part and the first and second decimals are taken by truncation. Only 四舍五入 uses
        /// (int)dctType, so that method relies on the enum's numeric value being the count of
        /// decimals. An unrecognised dhtType returns the amount unchanged.
        /// </summary>
        public static decimal RoundMoney(decimal dbMoney, DecimalCountType dctType, DecimalHandleType dhtType)
        {
            decimal dbNewMoney;
            decimal dbInteger;
            decimal dbFirst;
            decimal dbSecond;

            // 保留二位不处理
            if (dctType == DecimalCountType.二位)
                return dbMoney;

            dbNewMoney = dbMoney;

            dbInteger = Math.Truncate(dbNewMoney);
            // Truncate and % keep the sign, so -12.34 gives integer -12, first -3 and second -4.
            dbFirst = Math.Truncate(dbNewMoney * 10 % 10);
            dbSecond = Math.Truncate(dbNewMoney * 100 % 10);

            switch (dhtType)
            {
                // 四舍五入
                case DecimalHandleType.四舍五入:
                    dbNewMoney = DlMath.Round(dbNewMoney, (int)dctType);
                    break;

                // 进位处理
                case DecimalHandleType.进位:
                    if (dctType == DecimalCountType.一位)
                    {
                        // Only the second decimal is checked, so 12.34 becomes 12.4 but 12.301
                        // stays 12.3. A first decimal of 9 carries on its own: 12.95 gives 12 +
                        // 10/10 = 13.
                        if (dbSecond > 0)
                            dbFirst++;
                        dbNewMoney = dbInteger + dbFirst / 10;
                    }
                    else
                    {
                        // For zero places only the first decimal is checked: 12.05 becomes 12 and
                        // 12.1 becomes 13. For negatives, "> 0" never fires, so -12.34 stays -12.3
                        // with one place.
                        if (dbFirst > 0)
                            dbInteger++;
                        dbNewMoney = dbInteger;
                    }
                    break;

                // 舍去
                case DecimalHandleType.舍去:
                    // Cuts toward zero: 12.39 gives 12.3 with one place or 12 with none.
                    if (dctType == DecimalCountType.一位)
                        dbNewMoney = dbInteger + dbFirst / 10;
                    else
                        dbNewMoney = dbInteger;
                    break;
            }
            return dbNewMoney;

        }


        /// <summary>
        /// 积分处理
        /// </summary>
        /// <param name="dbPoint"></param>
        /// <returns></returns>
        public static decimal GetPosTotalPoint(decimal dbPoint)
        {
            // Truncate cuts toward zero, so 12.8 points becomes 12 and -1.5 becomes -1.
            if (SysCfg.m_bIgnorePointDecimal)
            {
                return Math.Truncate(dbPoint);
            }
            else
            {
                return dbPoint;
            }
        }

        #endregion

        #region 会员管理中的工具函数

        /// <summary>
        /// 是特殊商品吗
        /// </summary>
        /// <param name="strNo"></param>
        /// <returns></returns>
        public static bool IsSpecialGoods(string strNo)
        {
            // Compares against two fixed goods codes; these are the same two codes GetSpecialGoods
            // returns.
            return (strNo == "mmvtscz" || strNo=="mmvtsxf");
                
        }

        /// <summary>
        /// 是特殊商品吗
        /// </summary>
        /// <param name="nID"></param>
        /// <returns></returns>
        public static bool IsSpecialGoods(int nID)
        {
            // IDs 0 and 1 count as special, and so do any negative IDs.
            return nID <= 1;
        }

        public static string GetSpecialGoods()
        {
            // Returns the two codes as a comma-separated list of single-quoted literals.
            return string.Format("'{0}','{1}'", "mmvtscz", "mmvtsxf");
        }

        #endregion


        #region 字体处理
        public static void InitComboxFontName(ComboBoxEdit comb)
        {
            comb.Properties.Items.Clear();
            // The first call enumerates the installed fonts through FontList; later calls reuse
            // the cached list.
            foreach (string strFontName in ThisPublic.FontList)
            {
                comb.Properties.Items.Add(strFontName);
            }
        }
        #endregion

        #region 折扣扣率处理
        /// <summary>
        /// 根据进价和销售价格计算加价扣率
        /// </summary>
        /// <param name="dcCost"></param>
        /// <param name="dcPrice"></param>
        /// <returns></returns>
        public static decimal CalcProfitPercent(decimal dcCost, decimal dcPrice)
        {
            // This is margin on the selling price, not markup on cost, rounded to four places:
            // cost 80 and price 100 give 0.2, and a cost above the price gives a negative value. A
            // zero price returns 0 instead of dividing by zero.
            if (dcPrice == new decimal(0))
                return new decimal(0);

            return DlMath.Round((dcPrice - dcCost) / dcPrice, 4);

        }

        #endregion

        #region 声音处理
        public static void PlayScannerSound()
        {
            // The sound plays only when the scanner-sound option is on.
            if (SysCfg.m_bUseScannerSound)
                ZalneNex.PublicFunc.PlayOKSound();
        }
        #endregion

        #region 条形码处理
        /// <summary>
        /// 价格13个位条形码
        /// </summary>
        /// <param name="nPrefix">前缀代码</param>
        /// <param name="nNo">简码数值</param>
        /// <returns></returns>
        public static string GetEAN13Code(int nPrefix, int nNo)
        {
            // The prefix is followed by nNo, zero-padded to make 12 digits. If the prefix and
            // number together exceed 12 digits, it returns "".
            string strResult = nPrefix.ToString();

            string strNo = nNo.ToString();
            if (strResult.Length + strNo.Length <= 12)
            {
                strResult += strNo.PadLeft(12 - strResult.Length, '0');
            }
            else
                return "";

            int nEven = 0;
            int nOdd = 0;
            int nCheckNumber = 0;

            int n = strResult.Length;
            for (int i = 0; i < n; i++)
            {
                // Digits at even indexes get weight 1 and digits at odd indexes weight 3. Example:
                // prefix 20 and nNo 123 give "200000000123". The even-index sum is 4 and the
                // odd-index sum is 4, so 4*3+4=16 and the check digit is (10-6)%10=4, giving
                // "2000000001234".
                if (i % 2 == 0)
                {
                    nEven += int.Parse(strResult[i].ToString());
                    continue;
                }

                nOdd += int.Parse(strResult[i].ToString());
            }

            // The outer % 10 turns a weighted sum that is already a multiple of 10 into check
            // digit 0 instead of 10.
            nCheckNumber = (10 - (nOdd * 3 + nEven) % 10) % 10;
            strResult += nCheckNumber;
            return strResult;
        }

        #endregion


        #region 税金处理
        public static decimal GetDiscountRate(decimal dcCurrPrice, decimal dcOriginalPrice)
        {
            if (dcOriginalPrice == new decimal(0))
                return new decimal(0);


            // The result is a percentage: a current price of 85 against an original 100 gives 85.
            // A zero original price returns 0.
            return DlMath.Round(dcCurrPrice / dcOriginalPrice * 100);
        }
        /// <summary>
        /// 计算税金
        /// </summary>
        public static void CalcTaxMoney(decimal dcMoneyToCalc, TaxType ttType, decimal dcTaxRate, ref decimal dcTax, ref decimal dcWithTax)
        {
            // dcTaxRate is a fraction. For 价外税 the tax is added on top: 100 at 0.13 gives tax 13
            // and a total of 113. For 价内税 the tax is computed the same way but the total stays
            // 100.
            switch (ttType)
            {
                case TaxType.免税:
                    dcTax = 0;
                    dcWithTax = dcMoneyToCalc;
                    break;
                case TaxType.价外税:
                    dcTax = DlMath.Round(dcMoneyToCalc * dcTaxRate);
                    dcWithTax = dcMoneyToCalc + dcTax;
                    break;
                case TaxType.价内税:
                    dcTax = DlMath.Round(dcMoneyToCalc * dcTaxRate);
                    dcWithTax = dcMoneyToCalc;
                    break;
                default:
                    dcTax = 0;
                    dcWithTax = dcMoneyToCalc;
                    break;

            }
        }
        /// <summary>
        /// The system tax setting overrides the item's own type and rate. Under 统一不用, the result is
        /// tax-exempt with rate 0, and dcTax is not written, so it keeps the caller's value. An
        /// unrecognised setting leaves only the initial assignments below.
        /// </summary>
        public static void CalcTaxMoney8(decimal dcMoneyToCalc, TaxType ttType, decimal dcTaxRate, ref TaxType ttRetType, ref decimal dcRetTaxRate, ref decimal dcTax, ref decimal dcWithTax)
        {
            TaxSetupType tstType;

            dcWithTax = dcMoneyToCalc;
            ttRetType = ttType;
            dcRetTaxRate = dcTaxRate;

            tstType = SysCfg.m_tssUnifiedTaxType;


            switch (tstType)
            {
                case TaxSetupType.统一不用:
                    ttRetType = TaxType.免税;
                    dcRetTaxRate = 0;
                    return;

                case TaxSetupType.统一税率:
                    // The unified rate replaces the item's rate. Example: 200 at 0.06 gives tax
                    // 12, with a total of 212 for 价外税 or 200 for 价内税.
                    dcRetTaxRate = SysCfg.m_dcUnifiedTaxRate;
                    dcTax = DlMath.Round(dcMoneyToCalc * SysCfg.m_dcUnifiedTaxRate);

                    if (SysCfg.m_dtUnifiedTaxType == TaxType.价内税)
                    {
                        ttRetType = TaxType.价内税;
                        dcWithTax = dcMoneyToCalc;
                    }
                    else
                    {
                        ttRetType = TaxType.价外税;
                        dcWithTax = dcMoneyToCalc + dcTax;
                    }
                    return;

                // Under per-item setting, dcTax is not computed here. For non-exempt types the
                // incoming dcTax is used as it is passed in to form the total.
                case TaxSetupType.分别设置:
                    switch (ttType)
                    {
                        case TaxType.免税:
                            dcTax = 0;
                            dcWithTax = dcMoneyToCalc;
                            break;
                        case TaxType.价内税:
                            dcWithTax = dcMoneyToCalc;
                            break;
                        default:
                            dcWithTax = dcMoneyToCalc + dcTax;
                            break;

                    }
                    return;
            }
        }
        #endregion

        #region IP地址获取
        public static string GetIP()
        {
            string strReturn;

            // 获取外网IP
            strReturn = DlWeb.GetPublicIP_Whatsmyip();
            // Falls back to the configured address and pattern only when the first lookup returns
            // nothing. The result is "private host public", and the public part may still be
            // empty.
            if (string.IsNullOrEmpty(strReturn))
            {
                strReturn = DlWeb.GetPublicIP(DataConst.IpCheckAddr, DataConst.IpCheckPatten);
            }

            strReturn = string.Format("{0} {1} {2}", DlWeb.GetPrivateIP(), DlWeb.GetHostName(), strReturn);

            return strReturn;
        }
        #endregion

        #region 判断条码的特殊处理

        /// <summary>
        /// Returns false when member codes sharing the barcode field are disabled or the length
        /// differs from the configured one. Otherwise the tag is read at a 1-based position, so a
        /// tag "99" at position 1 is Substring(0, 2). strInput must be non-null when the option is
        /// on.
        /// </summary>
        public static bool IsMemberBarcode(string strInput)
        {
            string strMemberCodeTag;

            if (!SysCfg.m_bUseMemberCodeShareBarcode)
                return false;

            if (strInput.Length != SysCfg.m_nMemberCodeLength)
                return false;

            strMemberCodeTag = strInput.Substring(SysCfg.m_nMemberCodeTagPos - 1, SysCfg.m_strMemberCodeTag.Length);

            return (strMemberCodeTag == SysCfg.m_strMemberCodeTag);
        }
        #endregion


        #region 报表控制
        /// <summary>
        /// Turns off top, bottom, fill and floating docking along with the close and maximize
        /// buttons. Left and right docking are not changed here.
        /// </summary>
        public static void InitReportDockPanel(DockPanel panel)
        {
            panel.Options.AllowDockBottom = false;
            panel.Options.AllowDockTop = false;
            panel.Options.AllowDockFill = false;
            panel.Options.AllowFloating = false;
            panel.Options.ShowCloseButton = false;
            panel.Options.ShowMaximizeButton = false;

        }



        /// <summary>
        /// Applies the configured printer's paper kind and orientation when a name comes back. When
        /// it does not, the header/footer editing and page setup commands are hidden instead.
        /// Margins come from the configuration when it is enabled, otherwise from the printer
        /// defaults. The method returns true on every path.
        /// </summary>
        public static bool InitReport(XtraReport report)
        {
            report.XmlDataPath = "";

            PrintDocument doc = new PrintDocument();
            doc.PrinterSettings.PrinterName = GetReportPrinterName();

            if (doc.PrinterSettings.PrinterName != "")
            {
                report.PaperKind = doc.DefaultPageSettings.PaperSize.Kind;

                report.Landscape = doc.DefaultPageSettings.Landscape;
            }
            else
            {
                report.PrintingSystem.SetCommandVisibility(PrintingSystemCommand.EditPageHF, CommandVisibility.None);
                report.PrintingSystem.SetCommandVisibility(PrintingSystemCommand.PageSetup, CommandVisibility.None);
            }

            if (SysCfg.m_ReportPrinter_Margin_Use)
            {
                report.Margins = new Margins(SysCfg.m_ReportPrinter_Margin_Left, SysCfg.m_ReportPrinter_Margin_Right,
                    SysCfg.m_ReportPrinter_Margin_Top, SysCfg.m_ReportPrinter_Margin_Bottom);
            }
            else
            {
                report.Margins = doc.PrinterSettings.IsValid ? doc.DefaultPageSettings.Margins : new Margins();   // Mono asks the printer for these defaults and stops when there is none
            }

            // A custom paper kind has no fixed size, so the printer's paper width and height, in
            // hundredths of an inch, are copied into PageSize.
            if (report.PaperKind == PaperKind.Custom)
            {
                report.PageSize = new Size(doc.DefaultPageSettings.PaperSize.Width,
                       doc.DefaultPageSettings.PaperSize.Height);
            }

            return true;
        }


        public static string GetReportPrinterName()
        {
            // The NOT_DEFINED setting maps to "", which InitReport reads as "no report printer".
            if (SysCfg.Instance.m_ReportPrinter_Name == DataConst.NOT_DEFINED)
                return "";

            string strName = ZalneNex.Print.PublicFunc.GetPrinter(SysCfg.Instance.m_ReportPrinter_Name);

            return strName;
        }

        #endregion

        #region 消息框控制
        public static void MsgSucceded()
        {
            // Shows the fixed success message; MsgFailed below shows the matching failure message.
            ZalneNex.Dev.PublicFunc.MsgSuccess("操作成功");
        }

        public static void MsgFailed()
        {
            ZalneNex.Dev.PublicFunc.MsgError("操作失败");
        }


        #endregion
    }
}
