/*
 * Builds and runs the till's sale-line table. InitControls creates the in-memory table from
 * DataPosDetail's schema plus working columns, and goods enter it through AddGoodsByCode,
 * weighing-scale barcodes, special-goods commands or recalled held bills. Each added or changed
 * row goes through CalRowMoney, which derives the row's money, discount, profit and points from
 * its discount type and then refreshes the bill totals. The partial class also holds the bill
 * totals and payment fields, member lookup, hold and recall, the scale reader, the per-row batch
 * dropdown, tray locking and a background thread that watches the database connection.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using eldaVex.Data;
using eldaVex.Data.Model;
using eldaVex.POS.Print;
using ZalneNex.Utility;

namespace eldaVex.POS
{
    /// <summary>
    /// 销售明细的列名：即 DataCRUD.SavePosInfo 存入 DataPosDetail、小票读出的列；
    /// 其余几列（优惠方式、积分…）只在收银单内存表里
    /// </summary>
    internal static class iField
    {
        public const string count = "Count";
        public const string curPrice = "Price";
        public const string orgPrice = "RetailPrice";
        public const string memberPrice = "MemberPrice";
        public const string drv = "RetailDiscount";
        public const string amount = "DetailMoney";
        public const string orgMoney = "RetailMoney";
        public const string disMoney = "Discount";
        /// <summary>
        /// Same column name as amount, so reading or writing pac and amount touches one cell.
        /// </summary>
        public const string pac = "DetailMoney";
        public const string costMoney = "Cost";
        public const string dct = "DiscountType";
        public const string isProm = "IsProm";
        public const string editCount = "EditCount";
        public const string point = "Point";
        public const string promMoney = "PromMoney";
        public const string useIntegral = "UseIntegral";
        public const string integralPrice = "IntegralPrice";
        public const string stockQty = "StockQty";
    }

    // 前台收银：各分部调用而没有定义的成员
    public partial class dlgPos
    {
        public delegate void DelegateSetConnectState(bool bConnect);

        /// <summary>
        /// Static, so the server client adopted in ReconnectOK is shared by every dlgPos instance;
        /// DisConnectServer skips closing while it is null.
        /// </summary>
        private static NetConnect.Net.NetClient m_netClient;
        private RegisterHotKeyClass m_hotKey;
        private MemberInfo _memberInfo;
        private PayType m_ptType = PayType.Cash;
        private bool m_bExit, m_bFirstMaling, m_bFirstShow;
        private string m_strLastInput, m_strLastCode, m_strFlowNo = "", m_strMemo = "", m_strOpenBillCustomName = "";
        private int m_nLocalID;
        // 整单合计
        private decimal m_dbRetailCount, m_dbRetailMoney, m_dbDetailDiscount, m_dbDetailMoney, m_dbDetailCost, m_dbDetailProfit;
        private decimal m_dbTax, m_dbWithTax, m_dbMaLing, m_dbRound, m_dbReceiveMoney, m_dbTotalPoint;
        private decimal m_dbPromMoney, m_dbOrgMoney, m_dbPacMoney;
        private decimal m_dbExchangePoint, m_dbExchangeMoney;
        // 付款
        private decimal m_dbCash, m_dbStore, m_dbBank, m_dbVoucher, m_dbReturn;

        /// <summary>收银明细表：DataPosDetail 的列加上收银时用的几列</summary>
        private void InitControls()
        {
            // The always-false filter returns no rows but keeps DataPosDetail's columns, giving an
            // empty table with the saved schema.
            DataTable dt = DataMgrSql.Instance.ExecuteForTable("select * from DataPosDetail where 1=0");
            // Working columns that DataPosDetail lacks; NewGoodsRow, CalRowMoney and the batch
            // handlers read or write them, so removing one breaks those accesses.
            dt.Columns.Add(iField.dct, typeof(int));
            dt.Columns.Add(iField.isProm, typeof(int));
            dt.Columns.Add(iField.editCount, typeof(int));
            dt.Columns.Add(iField.point, typeof(decimal));
            dt.Columns.Add(iField.promMoney, typeof(decimal));
            dt.Columns.Add(iField.useIntegral, typeof(int));
            dt.Columns.Add(iField.integralPrice, typeof(decimal));
            dt.Columns.Add(iField.stockQty, typeof(decimal));
            // 批次（货位）：行里选的批次和它的入库时间、数量、出库时间
            dt.Columns.Add("Place", typeof(string));
            dt.Columns.Add("InputTime", typeof(DateTime));
            dt.Columns.Add("Quan", typeof(int));
            dt.Columns.Add("OutTime", typeof(DateTime));
            gcOrder.DataSource = dt;
            // The next flow number is shown at once; ClearPos fetches a fresh one after each sale.
            lblRetailCount.Text = DataCRUD.GetNewFlowNo("DataPosInfo");
        }

        /// <summary>按编号或条码找货品并加一行；同一货品再扫时数量加一。
        /// 编号条码都不是时按编码、条码、名称、简拼的一部分找：找到一个就加，多个弹出列表让收银员选</summary>
        private void AddGoodsByCode(string s)
        {
            // A ReturnCount above 1 is treated below as an ambiguous code, which sends the input
            // to the partial-match search instead of adding a row.
            GoodsInfo goods = DataCRUD.GetGoodsInfo(SysCfg.m_nLoginLocationID, (int)DataQuery.QueryType.Exact, s);
            // 称重条码：前几位是货品的编号或条码，其后是重量、单价或金额（GetNewRow，dlgPos.ScaleBarcode）
            string strScaleNo = goods == null ? DataCRUD.GetScaleBarNo(s) : "";
            if (strScaleNo != "")
            {
                goods = DataCRUD.GetGoodsInfo(SysCfg.m_nLoginLocationID, (int)DataQuery.QueryType.Exact, strScaleNo);
                // A scale code whose prefix is ambiguous or unknown falls through to the
                // partial-match search with the full input.
                if (goods != null && goods.ReturnCount <= 1)
                {
                    AddScaleBarLine(s, goods);
                    return;
                }
            }
            if (goods == null || goods.ReturnCount > 1)
            {
                // Partial match on number, barcode, name or JP; for input 12 the pattern %12%
                // matches any of them containing 12.
                DataTable dtFound = DataMgrSql.Instance.ExecuteForTable("select * from GetWarehouseGoods where WarehouseID=@WarehouseID and (GoodsNo like @Text or Barcode like @Text or Name like @Text or JP like @Text)",
                    new[] { new System.Data.SqlClient.SqlParameter("@WarehouseID", SysCfg.m_nLoginLocationID), new System.Data.SqlClient.SqlParameter("@Text", "%" + s + "%") });
                // Several hits show the F5 list instead of guessing; double-clicking one there
                // calls this method again with its goods number (see InitPanels).
                if (dtFound.Rows.Count > 1)
                {
                    gcItems.DataSource = dtFound;
                    gcItems.Visible = true;
                    gcItems.Focus();
                    return;
                }
                // Exactly one hit is converted to GoodsInfo and added; no hit leaves goods null
                // for the error below.
                goods = dtFound.Rows.Count == 1 ? (GoodsInfo)DataConvert.ConvertTo(dtFound.Rows[0], typeof(GoodsInfo)) : null;
            }
            if (goods == null)
            {
                ZalneNex.PublicFunc.PlayErrorSound();
                // The code is selected so the next scan replaces it.
                txtCode.ErrorText = string.Format("No goods found: {0}", s);
                txtCode.SelectAll();
                return;
            }
            txtCode.Text = "";
            DataTable dt = gcOrder.DataSource as DataTable;
            // A goods item already on the bill gets its quantity raised by one instead of a second
            // row; matching is by GoodsID alone.
            foreach (DataRow r in dt.Rows)
                if ((int)r["GoodsID"] == goods.GoodsID)
                {
                    AddGoodsCount(r, 1);
                    // The existing row is focused so the cashier sees the raised count.
                    gvOrder.FocusedRowHandle = gvOrder.GetRowHandle(dt.Rows.IndexOf(r));
                    CalTotalMoney();
                    return;
                }
            // New rows start at retail price with no discount; Cal_Discount then reprices the row,
            // as it does for every row when the member changes.
            DataRow dr = NewGoodsRow(goods, goods.Barcode, 1M, goods.RetailPrice, goods.RetailPrice, goods.MemberPrice, DiscountType.dtNoDiscount);
            dt.Rows.Add(dr);
            Cal_Discount(dr, false);
            gvOrder.FocusedRowHandle = gvOrder.GetRowHandle(dt.Rows.Count - 1);
            CalTotalMoney();
        }

        /// <summary>货品的新一行（还没加进收银单）：条码、数量、原价、现价、会员价和优惠方式按给的，其余取货品的</summary>
        private DataRow NewGoodsRow(GoodsInfo goods, string barcode, decimal num, decimal orgPrice, decimal price, decimal memberPrice, DiscountType discountType)
        {
            // NewRow gives a detached row with the table's schema; the caller decides whether to
            // add it.
            DataRow dr = (gcOrder.DataSource as DataTable).NewRow();
            dr["GoodsID"] = goods.GoodsID;
            dr["Name"] = goods.Name;
            dr["Barcode"] = barcode;
            dr["Spec"] = goods.Spec;
            dr["Unit"] = goods.Unit;
            dr[iField.count] = num;
            dr[iField.orgPrice] = orgPrice;
            dr[iField.curPrice] = price;
            dr[iField.memberPrice] = memberPrice;
            dr[iField.costMoney] = goods.SaleCost;
            // Rate 100 means no rate discount, so CalRowMoney's rate branch would leave the
            // original money unchanged.
            dr[iField.drv] = 100M;
            dr[iField.dct] = (int)discountType;
            dr[iField.isProm] = goods.UseDiscountAuto;
            // Regular goods start editable; special-goods rows get 0 here instead.
            dr[iField.editCount] = 1;
            dr[iField.point] = 0M;
            dr[iField.promMoney] = 0M;
            dr[iField.useIntegral] = goods.UseIntegral;
            dr[iField.integralPrice] = goods.IntegralPrice;
            dr[iField.stockQty] = goods.StockQuantity;
            dr["Memo"] = goods.Memo;
            return dr;
        }

        /// <summary>称重条码的一行：数量、单价、金额按条码里的重量、单价、金额和设置算（GetNewRow 的称重部分，dlgPos.ScaleBarcode）</summary>
        private void AddScaleBarLine(string inputCode, GoodsInfo goods)
        {
            // Defaults are quantity 1 at retail price with dtDiscountPrice; the branches below
            // replace them from the barcode and the four SysCfg flags.
            decimal num = new decimal(1);
            decimal orgPrice = goods.RetailPrice;
            decimal price = goods.RetailPrice;
            decimal amount = goods.RetailPrice;
            decimal memberPrice = goods.MemberPrice;
            DiscountType discountType = DiscountType.dtDiscountPrice;
            decimal scalePrice;
            decimal scaleWeight;
            decimal scaleMoney;
            // A barcode whose weight, price and money cannot be read adds nothing and leaves the
            // code box as it is.
            if (!DataCRUD.GetScaleBarWeight(inputCode, out scalePrice, out scaleWeight, out scaleMoney))
            {
                return;
            }

            // Money mode: the scanned amount is fixed, and quantity or price is derived from it.
            if (SysCfg.m_bUseScaleBar_Money)
            {
                amount = scaleMoney;
                if (SysCfg.m_bUseScaleBar_Price)
                {
                    price = scalePrice;
                    if (SysCfg.m_bUseScaleBarPriceAsDetailPrice)
                    {
                        orgPrice = scalePrice;
                        memberPrice = scalePrice;
                    }
                    if (SysCfg.m_bUseScaleBar_Weight)
                    {
                        // With price and weight both on the code, all three values come straight
                        // from the barcode without any arithmetic.
                        num = scaleWeight;
                    }
                    else
                    {
                        // A zero scale price would divide by zero, so the scan is dropped.
                        if (price == 0M)
                        {
                            txtCode.Text = "";
                            return;
                        }
                        // Quantity is amount over price, truncated to three decimals; the line is
                        // then marked dtMoney so the scanned amount stays fixed.
                        num = Floor(decimal.Divide(amount, price), 3);
                        discountType = DiscountType.dtMoney;
                    }
                }
                else if (SysCfg.m_bUseScaleBar_Weight)
                {
                    num = scaleWeight;
                    if (num == 0M)
                    {
                        txtCode.Text = "";
                        return;
                    }
                    // Weight plus money: unit price is money over weight rounded to cents, e.g.
                    // 10.00 over 3 kg gives 3.33, while the amount stays 10.00 under dtMoney.
                    price = DioHelper.r2(decimal.Divide(amount, num));
                    if (SysCfg.m_bUseScaleBarPriceAsDetailPrice)
                    {
                        orgPrice = price;
                        memberPrice = price;
                    }
                    discountType = DiscountType.dtMoney;
                }
                else if (SysCfg.m_bUseScaleBarPriceAsDetailPrice)
                {
                    // Price-as-detail without weight or price on the code: one unit priced at the
                    // scanned amount.
                    num = new decimal(1);
                    price = amount;
                    orgPrice = price;
                    memberPrice = price;
                    discountType = DiscountType.dtDiscountPrice;
                }
                else
                {
                    // A zero retail price would divide by zero, so the scan is dropped.
                    if (price == 0M)
                    {
                        txtCode.Text = "";
                        return;
                    }
                    // E.g. amount 12.50 at retail 5.00 gives quantity 2.500; 10.00 at 3.00 gives
                    // 3.333 after truncation, and the amount stays 10.00.
                    num = Floor(decimal.Divide(amount, price), 3);
                    discountType = DiscountType.dtMoney;
                }
            }
            else
            {
                // With no money on the code, a price, a weight or both must be on it; otherwise
                // the scan is dropped.
                if (SysCfg.m_bUseScaleBar_Price)
                {
                    price = scalePrice;
                    if (SysCfg.m_bUseScaleBarPriceAsDetailPrice)
                    {
                        orgPrice = price;
                        memberPrice = price;
                    }
                }
                else if (!SysCfg.m_bUseScaleBar_Weight)
                {
                    txtCode.Text = "";
                    return;
                }

                if (SysCfg.m_bUseScaleBar_Weight)
                {
                    num = scaleWeight;
                    // Amount is weight times price rounded to cents, e.g. 0.756 kg at 12.80 gives
                    // 9.68.
                    amount = DioHelper.r2(decimal.Multiply(num, price));
                }
                else
                {
                    // Price only: one unit at the scanned price.
                    num = new decimal(1);
                    amount = price;
                    if (SysCfg.m_bUseScaleBarPriceAsDetailPrice)
                    {
                        orgPrice = price;
                        memberPrice = price;
                    }
                }
            }

            DataTable dt = gcOrder.DataSource as DataTable;
            // The full scanned code is kept as the line's barcode.
            DataRow dr = NewGoodsRow(goods, inputCode, num, orgPrice, price, memberPrice, discountType);
            // Set before CalRowMoney because dtMoney rows read their amount from this cell instead
            // of computing it.
            dr[iField.amount] = amount;
            // The quantity check runs before the row is added, so a rejected scan leaves the grid untouched.
            if (!ThisPublic.CheckStock(dr, num))
            {
                txtCode.Text = "";
                return;
            }
            dt.Rows.Add(dr);
            // CalRowMoney also refreshes the bill totals, so nothing else is needed for them here.
            CalRowMoney(dr, true);
            txtCode.Text = "";
            gvOrder.FocusedRowHandle = gvOrder.GetRowHandle(dt.Rows.Count - 1);
        }

        private static decimal Floor(decimal d, int nDigits)
        {
            // E.g. 3.33333 with 3 digits: 3333.33 floors to 3333, giving 3.333; negatives move
            // down, so -1.2345 gives -1.235.
            decimal dcScale = (decimal)Math.Pow(10, nDigits);
            return decimal.Floor(d * dcScale) / dcScale;
        }

        /// <summary>按数量、现价（或折扣率）算出一行的金额、折扣、利润和积分</summary>
        private void CalRowMoney(DataRow dr, bool bKeepPrice)
        {
            // orgMoney is always count times original price rounded to cents; the discount type
            // then picks how the paid amount is found.
            decimal count = (decimal)dr[iField.count];
            decimal orgMoney = DioHelper.r2(count * (decimal)dr[iField.orgPrice]);
            decimal amount;
            switch ((DiscountType)(int)dr[iField.dct])
            {
                case DiscountType.dtDiscountRate:
                    // E.g. 3 at 9.99 is 29.97; at rate 85 the amount is 25.47 and the current
                    // price becomes 8.49. A zero count keeps the original price so nothing is
                    // divided by zero.
                    amount = DioHelper.r2(orgMoney * (decimal)dr[iField.drv] / 100);
                    dr[iField.curPrice] = count == 0 ? dr[iField.orgPrice] : amount / count;
                    break;
                case DiscountType.dtMoney:
                    // Fixed-amount rows keep the amount already in the row, so it must be filled
                    // before this call.
                    amount = (decimal)dr[iField.amount];
                    break;
                default:
                    // Other types price by the current price, e.g. 2 at 4.50 gives 9.00.
                    amount = DioHelper.r2(count * (decimal)dr[iField.curPrice]);
                    break;
            }
            dr[iField.orgMoney] = orgMoney;
            dr[iField.amount] = amount;
            // Discount money is whatever the amount falls short of the original money; a negative
            // value means the row sells above its original price.
            dr[iField.disMoney] = orgMoney - amount;
            dr["Money"] = amount * 100;
            // Profit subtracts count times cost rounded to cents, e.g. 9.00 less 2 × 3.10 gives
            // 2.80.
            dr["Profit"] = dr["DetailProfit"] = amount - DioHelper.r2(count * (decimal)dr[iField.costMoney]);
            // 会员积分：积分货品按积分单价折成积分
            decimal dbIntegralPrice = dr[iField.integralPrice] is decimal ? (decimal)dr[iField.integralPrice] : 0;
            // Points need a member, a goods item flagged for points and a positive point price;
            // e.g. amount 25.47 at point price 1 passes 25.47 to GetPosTotalPoint. Otherwise the
            // row earns 0.
            dr[iField.point] = _memberInfo != null && (int)ZalneNex.PublicFunc.IsNull(dr[iField.useIntegral], 0) > 0 && dbIntegralPrice > 0
                ? ThisPublic.GetPosTotalPoint(amount / dbIntegralPrice) : 0;
            // Every row change ends by refreshing the bill totals.
            CalTotalMoney();
        }

        /// <summary>整单合计显示到应收、件数和顾客显示屏</summary>
        private void ShowTotalInfo()
        {
            // Profit is summed again from all rows on each call rather than adjusted step by step.
            m_dbDetailProfit = 0;
            foreach (DataRow dr in (gcOrder.DataSource as DataTable).Rows)
                m_dbDetailProfit += (decimal)dr["DetailProfit"];
            lblReceiveMoney.Text = m_dbReceiveMoney.ToString("N2");
            DisplayHandler.SendData(DisplayHandler.DisplayCommand.dcTotal, m_dbRetailCount, m_dbReceiveMoney);
        }

        /// <summary>实收够付应收才结算，并算出找零</summary>
        private bool CheckPayMoney()
        {
            decimal dbCash;
            // Unparsable input, or less than the amount due, fails and shows the due amount on the
            // box; e.g. due 87.50 with 100 tendered gives change 12.50.
            if (!decimal.TryParse(txtSigning.Text.Trim(), out dbCash) || dbCash < m_dbReceiveMoney)
            {
                ZalneNex.PublicFunc.PlayErrorSound();
                txtSigning.ErrorText = m_dbReceiveMoney.ToString("N2");
                txtSigning.SelectAll();
                return false;
            }
            // A successful check always records the payment as cash.
            m_ptType = PayType.Cash;
            m_dbCash = dbCash;
            m_dbReturn = dbCash - m_dbReceiveMoney;
            txtChange.Text = m_dbReturn.ToString("N2");
            return true;
        }

        /// <summary>结算完清空收银单，换新流水号</summary>
        private void ClearPos()
        {
            (gcOrder.DataSource as DataTable).Rows.Clear();
            // ResetRetailInfo also zeroes the whole-bill preferential, so the next sale starts
            // without it.
            Global.ResetRetailInfo();
            _memberInfo = null;
            txtMember.Text = "";
            m_strMemo = "";
            m_strOpenBillCustomName = "";
            m_dbExchangePoint = m_dbExchangeMoney = 0;
            txtSigning.Text = "";
            // A new flow number is fetched for the next sale before totals are recalculated on the
            // now empty table.
            lblRetailCount.Text = DataCRUD.GetNewFlowNo("DataPosInfo");
            CalTotalMoney();
            txtCode.Focus();
        }

        /// <summary>整单折扣后重算</summary>
        private void RefreshTotal()
        {
            // Totals are rebuilt first, then the whole-bill preferential is taken off the amount
            // due, e.g. 200.00 less 20.00 shows 180.00.
            CalTotalMoney();
            m_dbMaLing = Global.m_dcPreferential;
            m_dbReceiveMoney -= m_dbMaLing;
            ShowTotalInfo();
        }

        // 数量框：只收数字，回车改当前行数量
        private void txtInput_EditValueChanging(object sender, ChangingEventArgs e)
        {
            decimal d;
            string s = Convert.ToString(e.NewValue);
            // Empty text is allowed so the box can be cleared; any other text that is not a
            // decimal is refused before it reaches the box.
            e.Cancel = s != "" && !decimal.TryParse(s, out d);
        }

        private void txtInput_EditValueChanged(object sender, EventArgs e)
        {
            m_strLastInput = txtInput.Text;
        }

        private void Input_KeyDown(object sender, KeyEventArgs e)
        {
            decimal d;
            // Only Enter in the quantity box acts; other keys and senders are ignored.
            if (e.KeyCode != Keys.Return || sender != txtInput)
                return;
            DataRow dr = gvOrder.GetFocusedDataRow();
            // Text that does not parse, or no focused row, leaves the line unchanged, but focus
            // still returns to the code box.
            if (dr != null && decimal.TryParse(txtInput.Text, out d))
                SetGoodsCount(dr, d);
            txtCode.Focus();
        }

        private void gvOrder_Click(object sender, EventArgs e)
        {
            DataRow dr = gvOrder.GetFocusedDataRow();
            if (dr != null)
                txtInput.Text = ((decimal)dr[iField.count]).ToString("0.###");
        }

        private void gvOrder_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            DataRow dr = gvOrder.GetFocusedDataRow();
            if (dr != null)
                DisplayHandler.SendData(DisplayHandler.DisplayCommand.dcPrice, (decimal)dr[iField.count], (decimal)dr[iField.curPrice]);
        }

        // 会员卡号：回车或按钮查会员，按会员价/折扣重算
        private void txtMember_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                beCard_ButtonClick(sender, null);
        }

        private void beCard_Click(object sender, EventArgs e)
        {
            txtMember.SelectAll();
        }

        private void beCard_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            string s = txtMember.Text.Trim();
            // Empty text clears the member; an unknown card also ends with no member, plus an
            // error sound.
            _memberInfo = s == "" ? null : DataCRUD.GetMemberInfo(0, s);
            if (s != "" && _memberInfo == null)
            {
                ZalneNex.PublicFunc.PlayErrorSound();
                txtMember.SelectAll();
            }
            // Every row is repriced through Cal_Discount after any member lookup, including a
            // failed one.
            foreach (DataRow dr in (gcOrder.DataSource as DataTable).Rows)
                Cal_Discount(dr, false);
            CalTotalMoney();
        }

        // Ctrl+L：锁定（隐到托盘）与解锁来回切换
        private void RegisterHotKeys(bool bRegister)
        {
            // The hotkey is tied to this window's handle; Ctrl+L then shows the window when it is
            // hidden and hides it when it is visible.
            m_hotKey.WindowHandle = Handle;
            if (bRegister)
            {
                // Any earlier L registration is removed before the modifier is set and the key is
                // registered again.
                m_hotKey.UnregisterHotKey(Keys.L);
                m_hotKey.CustMODKEY(RegisterHotKeyClass.MODKEY.MOD_CONTROL);
                m_hotKey.HotKeyPressed += delegate { Lock(!Visible); };
                m_hotKey.RegisterHotKey();
            }
            else
                m_hotKey.UnregisterHotKey();
        }

        // 键盘日志
        private void LogKey(string s)
        {
            ZalneNex.PublicFunc.ShowLog(new string[] { s });
        }

        // F12：备注（当前单的备注随单保存；上一单的备注对话框自己存）
        private void EditMemo()
        {
            // The memo is kept for this bill only when the dialog returns true and its
            // save-with-sale flag is set; otherwise m_strMemo keeps its old value.
            if (dlgPosMemo.Show(lblRetailCount.Text, true, m_strMemo) && dlgPosMemo.m_bSaveSalingMemo)
                m_strMemo = dlgPosMemo.m_strInputMemo;
        }
   
        // F9 开钱箱（管理员密码）
        private bool m_bCashBoxManual = true;

        // F5 货品列表
        private void ShowGoodsList(Control control)
        {
            // The list is shown and selected so keyboard input goes to it.
            control.Visible = true;
            control.Select();
        }

        // 单行折扣：输入该行优惠后的金额
        private void SetRowPreferential(DataRow dr)
        {
            decimal orgMoney = (decimal)dr[iField.orgMoney];
            // The dialog proposes the current amount against the row's original money. Switching
            // to dtMoney makes CalRowMoney keep the entered amount, e.g. 50.00 entered as 45.00
            // gives discount 5.00.
            dr[iField.amount] = dlgPreferential.Show(orgMoney, (decimal)dr[iField.amount]);
            dr[iField.dct] = (int)DiscountType.dtMoney;
            CalRowMoney(dr, true);
        }

        // Ctrl+1 挂单：当前单存为备单，清屏
        private void HoldBill()
        {
            // The bill is held only when CheckPosDetail passes.
            if (!CheckPosDetail())
                return;
            PosInfo info = GetPosInfo();
            // 备单明细按 PosDetail 的列存
            DataTable dtRest = DataMgrSql.Instance.ExecuteForTable("select * from PosDetail where 1=0");
            foreach (DataRow r in info.DataPosDetail.Rows)
            {
                DataRow d = dtRest.NewRow();
                foreach (DataColumn c in dtRest.Columns)
                    if (info.DataPosDetail.Columns.Contains(c.ColumnName) && c.ColumnName != "ID")
                        d[c] = r[c.ColumnName];
                d["Qty"] = r[iField.count];
                d["Standard"] = r["Spec"];
                d["Batch"] = r["BatchNo"];
                d["Money"] = r[iField.amount];
                d["Discount"] = (decimal)r[iField.disMoney] * 100;
                dtRest.Rows.Add(d);
            }
            info.DataPosDetail = dtRest;
            // The screen is cleared only when the hold is saved, so a failed save keeps the sale
            // in front of the cashier.
            if (DataCRUD.SavePosInfo_Rest(info))
                ClearPos();
        }

        // Ctrl+2 取单：按流水号取回备单
        private void RecallBill()
        {
            // The held bill's flow number is typed into the code box before the command.
            string strFlowNo = txtCode.Text.Trim();
            PosInfo info = DataCRUD.GetPosInfo_Rest(strFlowNo);
            // An unknown number, or a bill with no lines, plays the error sound and leaves the
            // current sale untouched.
            if (info == null || info.DataPosDetail == null)
            {
                ZalneNex.PublicFunc.PlayErrorSound();
                return;
            }
            // The current sale is cleared before the held lines are loaded, so they replace it
            // rather than join it.
            ClearPos();
            DataTable dt = gcOrder.DataSource as DataTable;
            foreach (DataRow r in info.DataPosDetail.Rows)
            {
                DataRow dr = dt.NewRow();
                foreach (DataColumn c in info.DataPosDetail.Columns)
                    if (dt.Columns.Contains(c.ColumnName) && c.ColumnName != "ID")
                        dr[c.ColumnName] = r[c];
                // Restored rows are fixed-amount with the held Money as their amount, so
                // CalRowMoney keeps the held price instead of repricing from current prices.
                dr[iField.dct] = (int)DiscountType.dtMoney;
                dr[iField.isProm] = 0;
                dr[iField.editCount] = 1;
                dr[iField.point] = 0M;
                dr[iField.promMoney] = 0M;
                dr[iField.amount] = r["Money"];
                dt.Rows.Add(dr);
                CalRowMoney(dr, true);
            }
            // The held copy is deleted only after all its lines are loaded.
            DataCRUD.DeletePosInfo_Reset(strFlowNo);
            txtCode.Text = "";
        }

        // Ctrl+3 重打上一单小票
        private void PrintLastTicket()
        {
            // m_nLocalID must name a saved sale; zero or less prints nothing.
            if (m_nLocalID > 0)
                Global.PrintRetail(m_nLocalID);
        }

        // 输入框里的指令（HandleInputCommand，dlgPos.InputCommands，那一版不在编译里）：* 加固定参数读秤上的重量为当前行数量，
        // * 单独开特殊商品对话框、* 加金额直接加特殊商品行，+n / -n 改当前行数量；返回 false 的都当货品编码去找。
        // 它的 / 指令（行折扣率、行折扣额）写的行列名是隐藏的字串（dlgPos.InputCommands.cs:71-72、85-86），这里没有
        private bool RunInputCommand(string s)
        {
            // s must hold at least one character; the first is the command and the rest is its
            // argument.
            char prefix = s[0];
            string argument = s.Substring(1);
            DataRow row = gvOrder.GetFocusedDataRow();
            switch (prefix)
            {
                case '*':
                    // The fixed-argument form needs a focused row and the scale turned on. It then
                    // sets the row's count to the latest weight from scale_ReceiveWeight; if
                    // either is missing it returns false.
                    if (argument == TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(43774))
                    {
                        if (row == null)
                        {
                            return false;
                        }
                        if (!SysCfg.m_WeidhtScale_Use)
                        {
                            return false;
                        }
                        SetGoodsCount(row, m_dbWeight);
                        return true;
                    }
                    decimal cost = 0, money = 0, point = 0;
                    // A bare * asks for cost, money and points in a dialog; *12.5 uses money 12.5
                    // with zero cost and points; text that does not parse returns false.
                    if (argument == "")
                    {
                        if (!dlgAddSpecialGoods.Show(0, 0, 0))
                        {
                            return false;
                        }
                        cost = dlgAddSpecialGoods.m_dbCost;
                        money = dlgAddSpecialGoods.m_dbMoney;
                        point = dlgAddSpecialGoods.m_dbPoint;
                    }
                    else if (!decimal.TryParse(argument, out money))
                    {
                        return false;
                    }
                    // Zero or negative money is rejected on both paths.
                    if (money <= 0)
                    {
                        return false;
                    }
                    AddSpecialGoods(cost, money, point);
                    return true;

                case '+':
                case '-':
                    if (row == null)
                    {
                        return false;
                    }
                    if (argument == "")
                    {
                        // A bare + or - uses a fixed default argument from the same lookup as
                        // above.
                        argument = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(36710);
                    }
                    decimal quantity;
                    if (!decimal.TryParse(argument, out quantity))
                    {
                        return false;
                    }
                    // The minus sign is applied here, so -2 passes -2 to AddGoodsCount and +2
                    // passes 2.
                    if (prefix == '-')
                    {
                        quantity = decimal.Negate(quantity);
                    }
                    AddGoodsCount(row, quantity);
                    return true;

                default:
                    return false;
            }
        }

        /// <summary>特殊商品行（* 指令）：不是货品（货品号 0，见 ThisPublic.IsSpecialGoods），数量 1 不能改，金额、成本、积分照输入</summary>
        private void AddSpecialGoods(decimal cost, decimal money, decimal point)
        {
            DataTable dt = gcOrder.DataSource as DataTable;
            DataRow dr = dt.NewRow();
            dr["GoodsID"] = 0;
            dr[iField.count] = 1M;
            // Every price column gets the entered money, so with count 1 and no discount
            // CalRowMoney makes the amount equal the money.
            dr[iField.orgPrice] = dr[iField.curPrice] = dr[iField.memberPrice] = money;
            dr[iField.costMoney] = cost;
            dr[iField.drv] = 100M;
            dr[iField.dct] = (int)DiscountType.dtNoDiscount;
            dr[iField.isProm] = 0;
            dr[iField.editCount] = 0;
            dr[iField.promMoney] = 0M;
            dr[iField.useIntegral] = 0;
            dr[iField.integralPrice] = 0M;
            dt.Rows.Add(dr);
            // CalRowMoney sets points to 0 because useIntegral is 0, so the entered points are
            // written after it and the totals are refreshed again to include them.
            CalRowMoney(dr, false);
            dr[iField.point] = point;
            gvOrder.FocusedRowHandle = gvOrder.GetRowHandle(dt.Rows.Count - 1);
            CalTotalMoney();
        }

        private SerialControlScale m_scale;
        private decimal m_dbWeight;

        //秤的相关操作
        private void OpenScale(bool bOpen)
        {
            // The scale object is created and its weight event hooked only once, so repeated calls
            // do not add handlers.
            if (m_scale == null)
            {
                m_scale = new SerialControlScale();
                m_scale.eReceiveWeight += new SerialControlScale.DelegateReceiveWeight(scale_ReceiveWeight);
            }
            // The scale is opened only when the configuration enables it and bOpen is true; every
            // other call closes it. A failed open is logged and the scale stays stopped.
            if (SysCfg.m_WeidhtScale_Use && bOpen)
            {
                if (m_scale.Open())
                {
                    m_scale.Start = true;
                }
                else
                {
                    ZalneNex.PublicFunc.ShowLog(new string[] { "Open scale failed: " + SysCfg.m_WeidhtScale_Port });
                }
                return;
            }
            m_scale.Close();
        }

        private void scale_ReceiveWeight(decimal weight)
        {
            // The latest weight is stored here; the weight command puts it into the sale.
            m_dbWeight = weight;
        }

        private void InitTray()
        {
            // Double-clicking the tray icon shows the window again through Lock(true), which may
            // ask for the lock password.
            notifyIcon.DoubleClick += delegate { Lock(true); };
        }

        private void InitPanels()
        {
            // The goods list is brought in front of the sale grid but stays hidden until F5 or an
            // ambiguous code shows it.
            InitComboColumn(gvOrder);
            gcItems.BringToFront();
            gcItems.Visible = false;
            // Picking a goods item there enters it again by goods number, then hides the list and
            // returns focus to the code box.
            gcItems.DoubleClick += delegate { DataRow dr = gvItems.GetFocusedDataRow(); if (dr != null) AddGoodsByCode(dr["GoodsNo"].ToString()); gcItems.Visible = false; txtCode.Focus(); };
        }

        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;

        // 行里的批次下拉（InitComboColumn 和它的两个处理，从 dlgPos.GoodsQuery 移来，接到这一版的收银明细）
        private void InitComboColumn(GridView gridView)
        {
            repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            // Only the till form named dlgPos gets the larger dropdown font.
            if (this.Name == "dlgPos")
            {
                repositoryItemComboBox1.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 14f);
                repositoryItemComboBox1.AppearanceDropDown.Options.UseFont = true;
            }
            repositoryItemComboBox1.AutoHeight = false;
            repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            colPlace.ColumnEdit = repositoryItemComboBox1;
            // The batch cell is a pick list with no typing; ShownEditor fills its items each time
            // the editor opens.
            repositoryItemComboBox1.TextEditStyle = TextEditStyles.HideTextEditor;
            gvOrder.ShownEditor += new EventHandler(gridView_ShownEditor);
            repositoryItemComboBox1.SelectedIndexChanged += new EventHandler(repositoryItemComboBox1_SelectedIndexChanged);
        }

        private void repositoryItemComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected GridsControl's dates and quantity are copied into the focused row; the
            // Place text shown comes from GridsControl.ToString.
            ComboBoxEdit combox = sender as ComboBoxEdit;
            GridsControl gridValue;
            gridValue = combox.SelectedItem as GridsControl;
            gvOrder.SetRowCellValue(gvOrder.FocusedRowHandle, "InputTime", gridValue.InputTime);
            gvOrder.SetRowCellValue(gvOrder.FocusedRowHandle, "Quan", gridValue.QUAN);
            gvOrder.SetRowCellValue(gvOrder.FocusedRowHandle, "OutTime", gridValue.OutTime);
        }

        private void gridView_ShownEditor(object sender, EventArgs e)
        {
            GridView view = sender as GridView;
            int nGoodsId;
            ComboBoxEdit combox;
            System.Data.DataTable dt;
            // Only the Place column gets batch items.
            if (view.FocusedColumn.FieldName != "Place")
            {
                return;
            }
            nGoodsId = (int)ZalneNex.PublicFunc.IsNull(view.GetRowCellValue(view.FocusedRowHandle, "GoodsId"), 0);
            // Goods ids of 2 or less get no batch list.
            if (nGoodsId <= 2)
            {
                return;
            }
            combox = (ComboBoxEdit)view.ActiveEditor;
            // Items are cleared first so batches from a previous row do not stay in the shared
            // editor.
            combox.Properties.Items.Clear();
            dt = (System.Data.DataTable)DBQuerysProvider.FindGoodsGrids(nGoodsId);
            if (dt.Rows.Count == 0)
            {
                return;
            }
            // Each batch row becomes one item, in the InputTime order in which FindGoodsGrids
            // returns them.
            foreach (System.Data.DataRow dataRow in dt.Rows)
            {
                combox.Properties.Items.Add(new GridsControl((System.DateTime)dataRow["InputTime"],
                    (int)dataRow["Quan"],
                    (System.DateTime)dataRow["OutTime"],
                    (string)dataRow["Place"]));
            }
        }

        /// <summary>F5 的货品列表：本门店的货品</summary>
        private void InitCategories()
        {
            // The whole store stock is loaded for the F5 list; AddGoodsByCode may later replace it
            // with partial-match results.
            gcItems.DataSource = DataMgrSql.Instance.ExecuteForTable("select * from GetWarehouseGoods where WarehouseID=@WarehouseID",
                new[] { new System.Data.SqlClient.SqlParameter("@WarehouseID", SysCfg.m_nLoginLocationID) });
        }

        private void LoadData()
        {
            // The guide list is rebuilt from the sellers' names on each call.
            cboGuiders.Properties.Items.Clear();
            foreach (DataRow dr in DataCRUD.GetSeller().Rows)
                cboGuiders.Properties.Items.Add(dr["Name"]);
        }

        private void UpdateSummary(GridView view)
        {
            view.OptionsView.ShowFooter = true;
        }

        private void InitStatus()
        {
            bciFullScreen.Checked = SysCfg.m_bPosFullScreen;
        }

        private void SaveState()
        {
            SysCfg.m_bPosFullScreen = bciFullScreen.Checked;
        }

        //锁定界面
        public void Lock(bool bShow)
        {
            // false hides the window to the tray with a balloon. true maximizes it when it is
            // already visible, shows it directly when locking is off, and otherwise shows it only
            // after dlgLock accepts.
            if (!bShow)
            {
                notifyIcon.ShowBalloonTip(100, "Sales", "The program keeps running in the tray.", ToolTipIcon.Info);
                Visible = false;
                return;
            }

            if (Visible)
            {
                WindowState = FormWindowState.Maximized;
                return;
            }

            if (!SysCfg.m_bPosLock)
            {
                Visible = true;
                return;
            }

            if (CashFlowManager.SysManage.dlgLock.ShowLock(null))
            {
                Visible = true;
            }
        }

        private void itemLock_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Lock(false);
        }

        //密码设置
        private void itemSetPwd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SysManage.User.dlgUser.Show(DataUser.CurrentUser.ID);
        }

        //重新登陆
        private void itemReLogin_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SysManage.dlg_trans_login dlg = new SysManage.dlg_trans_login();
            dlg.FirstLogin = false;

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // The title is rebuilt from a fixed prefix and the newly logged-in user's name.
                Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(467902) + ThisPublic.GetUserName();
            }
        }

        //会员按钮：收银选项（dlgPos.Member 的 dlgPosOption 即 dlgPosSetup）；确定后会员框随“收银用会员”显示
        private void EnterMemberID_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (dlgPosSetup.Show())
            {
                // After the setup dialog is confirmed, the member box shows or hides by the
                // member-in-till setting.
                txtMember.Visible = SysCfg.m_bUseMemberInPos;
            }
        }

        public void CloseMemberPanel()
        {
            txtMember.Visible = false;
        }

        private System.Threading.Thread m_threadDb;
        private bool m_bConnClosed;
        private DelegateSetConnectState m_setConnectState;

        //启动数据库线程
        public void InitDbThread()
        {
            // A background thread, so it does not keep the process running once the foreground
            // threads end.
            this.m_threadDb = new System.Threading.Thread(new System.Threading.ParameterizedThreadStart(InitDb)); //实例化启动数据库线程
            this.m_threadDb.IsBackground = true;
            this.m_threadDb.Start();
        }

        //数据库连接状态变化事件
        public void Connection_StateChange(object sender, StateChangeEventArgs e)
        {
            ZalneNex.PublicFunc.ShowLog(new string[] { "POS.Connection_StateChange" + " Changed to:" + e.CurrentState });

            // Open clears the closed flag; any other state sets it only while the app still counts
            // itself connected, and that starts InitDb's count.
            if (e.CurrentState == ConnectionState.Open)
            {
                m_bConnClosed = false;
            }
            else  //Open之外的所有状态
            {
                if (SysCfg.m_bConnected)
                {
                    ZalneNex.PublicFunc.ShowLog(new string[] { "POS.Connection_StateChange" + " Closed, state:" + e.CurrentState });
                    m_bConnClosed = true;
                }
            }
        }

        //检查数据库连接状态
        private void InitDb(object objParam)
        {
            int iWait = 0;

            // Polls once a second without end; the state-change event writes m_bConnClosed and
            // this loop reads it.
            while (true)
            {
                if (SysCfg.m_bConnected && m_bConnClosed)
                {
                    iWait++;

                    // The outage must last through 31 consecutive polls, about 31 seconds, before
                    // the offline state is set.
                    if (iWait > 30)
                    {
                        ZalneNex.PublicFunc.ShowLog(new string[] { "InitDB: " + "Connection is closed, set state false" });

                        if (m_setConnectState == null)
                        {
                            // The delegate is built on first use and then reused.
                            m_setConnectState += new DelegateSetConnectState(SetConnStateMethod);
                        }

                        // Invoke runs the state change on the UI thread and waits for it, and that
                        // includes the modal reconnect dialog.
                        this.Invoke(m_setConnectState, new object[] { false });

                        iWait = 0;
                        m_bConnClosed = false;
                    }
                }
                else
                {
                    // Any poll that is not an outage resets the count, so only an unbroken outage
                    // reaches the limit.
                    iWait = 0;
                }

                System.Threading.Thread.Sleep(1000);
            }
        }

        //连接状态变化
        private void SetConnStateMethod(bool bState)
        {
            // Repeated reports of the same state do nothing, so only a real change updates the
            // status bar and triggers a reconnect.
            if (SysCfg.m_bConnected == bState)
            {
                return;
            }

            SysCfg.m_bConnected = bState;
            this.bsiConnState.Caption = bState ? "数据库在线" : "数据库离线";

            if (bState)
            {
                ((DevExpress.Utils.ToolTipItem)this.bsiConnState.SuperTip.Items[0]).Text = "数据库在线,连接正常";
                return;
            }

            // Going offline closes the server client, tells the user, then opens the reconnect
            // dialog.
            DisConnectServer();

            string caption = "数据库连接已断开";
            notifyIcon.ShowBalloonTip(100, SysCfg.AppCaption, caption, System.Windows.Forms.ToolTipIcon.Error);

            ((DevExpress.Utils.ToolTipItem)this.bsiConnState.SuperTip.Items[0]).Text = "数据库离线";

            ZalneNex.PublicFunc.ShowLog(new string[] { "SetConnStateMethod" + " false -> ShowReconnect" });

            ShowReconnect();
        }

        // 断开与服务器的连接（同主窗口掉线时）
        private void DisConnectServer()
        {
            if (m_netClient != null)
            {
                // The close notice is sent before disconnecting, then the client is shut down.
                m_netClient.SendConnectClose();
                m_netClient.Disconnect();
                m_netClient.Exit();
            }
        }

        //显示重连数据库窗口
        public void ShowReconnect()
        {
            ZalneNex.PublicFunc.ShowLog(new string[] { "ShowReconnect start" });

            SysManage.dlgReconnect dlgConn = new SysManage.dlgReconnect();

            // Only OK from the dialog adopts its client; cancel leaves the till offline.
            DialogResult dr = dlgConn.ShowDialog();

            if (dr == DialogResult.OK)
            {
                ReconnectOK(dlgConn);
            }
        }

        //重连数据库成功
        public void ReconnectOK(SysManage.dlgReconnect dlg)
        {
            string caption = string.Empty;

            // The dialog's client replaces the static one and gets the connect-event handler
            // before the state is set back online.
            m_netClient = dlg.m_client;
            m_netClient.ConnectEventHandler += new NetConnect.Net.NetClient.ConnectServerEventDelegate(m_client_ConnectEventHandler);

            SetConnStateMethod(true);

            ZalneNex.PublicFunc.ShowLog(new string[] { "ReconnectOK" });

            caption = "数据库连接正常";
            notifyIcon.ShowBalloonTip(100, SysCfg.AppCaption, caption, System.Windows.Forms.ToolTipIcon.Info);
        }
    }
}
