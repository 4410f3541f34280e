/*
 * Builds the text of a point-of-sale receipt for a fixed-width printer from a sale record, a
 * `PosInfo` whose `DataPosDetail` table holds one row per item. `GetTicketPOS` loads a real sale,
 * and `GetTicketPOS_Preview` makes a sample one. Both pick a layout class from the configured
 * print style, set the bill header and footer, and return the result of `BilderTickt`. The
 * overrides `GetTop`, `GetContent` and `GetBottom` produce the sections, and derived styles can
 * replace the virtual helpers. Column widths are measured in bytes of `Encoding.Default` and not
 * in characters, so double-byte text takes two columns.
 */
using System;
using System.Text;
using System.Data;
using System.Windows.Forms;

using eldaVex.Data;

namespace eldaVex.POS.Print
{
    public partial class TicketBuilderPOS : TicketBase
    {
        /// <summary>
        /// Sale being printed. Every section method reads it, so it must be set before building;
        /// the parameterless constructor leaves it null.
        /// </summary>
        public Data.Model.PosInfo m_info;
        public TicketBuilderPOS()
            : base()
        {
        }

        public TicketBuilderPOS(Data.Model.PosInfo info)
            : this()
        {
            m_info = info;
        }

        /// <summary>
        /// Left empty; this layout resolves every label through `LangManage` when it is rendered.
        /// </summary>
        public override void InitLanguage()
        {
        }

        /// <summary>
        /// Uses the configured bill header and footer text for this ticket.
        /// </summary>
        public override void InitHeaderAndFooter()
        {
            InitHeaderAndFooterManual(SysCfg.Bill_Header, SysCfg.Bill_Footer);
        }

        /// <summary>
        /// Prints one heading row of four column labels taken from `m_nColCharWidth[0..3]`, then a
        /// light rule. Each detail row then takes two lines: item number and name across the whole
        /// ticket width, then unit, price, quantity and amount in the four columns. The totals
        /// block comes last.
        /// </summary>
        protected override string GetContent()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(AddBlankChar(LangManage.Instance.FindValue("Unit"), m_nColCharWidth[0], false));
            sb.Append(AddBlankChar(LangManage.Instance.FindValue("Price"), m_nColCharWidth[1], true));
            sb.Append(AddBlankChar(LangManage.Instance.FindValue("Qty"), m_nColCharWidth[2], false));
            sb.Append(AddBlankChar(LangManage.Instance.FindValue("Amount"), m_nColCharWidth[3], true));
            sb.Append("\r\n");
            sb.Append(CreateLineLight());

            foreach (DataRow dr in m_info.DataPosDetail.Rows)
            {
                // The two spaces keep the number and name apart on the item's first line.
                string strValue = String.Format("{0}  {1}", dr["Item_No"].ToString(), dr["Item_Name"].ToString());
                sb.Append(SetArgPosition(strValue, TicketWidth, false));
                sb.Append(AddBlankChar(dr["Item_Unit"].ToString(), m_nColCharWidth[0], false));
                // These casts need decimal cells. A DBNull or another boxed type throws
                // `InvalidCastException`.
                sb.Append(AddBlankChar(((decimal)dr["Item_Price"]).ToString("0.00"), m_nColCharWidth[1], true));
                // Quantity is printed with no decimals, so a fractional quantity is rounded to a
                // whole number.
                sb.Append(AddBlankChar(((decimal)dr["Item_Qty"]).ToString("0"), m_nColCharWidth[2], false));
                sb.Append(AddBlankChar(((decimal)dr["Item_Total"]).ToString("0.00"), m_nColCharWidth[3], true));
                sb.Append("\r\n");
            }

            sb.Append(CreateLineLight());
            sb.Append(GetTotal());
            return sb.ToString();
        }

        /// <summary>
        /// Builds an optional extra line for a detail row. It can hold the production date and the
        /// `MFResourceValue` when `IsManualSellStyle` is 1, and the batch number when one is
        /// present; each part is switched on by its own `SysCfg` flag. Each part starts with four
        /// spaces, and parts after the first add one more space. With all flags on, the result is "
        /// 2013-05-01     200     20130501\r\n"; with nothing to print, it returns an empty string
        /// with no line break.
        /// </summary>
        protected virtual string GetContentConfig(DataRow dr)
        {
            string strValue;
            string strContent = "";

            // The cast needs an Int32 column, which is why the preview table declares the column
            // as `System.Int32`.
            if ((int)dr["IsManualSellStyle"] == 1)
            {
                if (SysCfg.m_bPrintProductionDate)
                {
                    strContent += String.Format("    {0}", ((DateTime)dr[DataNewPOS.PosDetail.FROM_DATE]).ToString("yyyy-MM-dd"));
                }

                if (SysCfg.m_bPrintShelfLife)
                {
                    if (!String.IsNullOrEmpty(strContent))
                    {
                        strContent += " ";
                    }
                    strContent += String.Format("    {0}", dr["MFResourceValue"]);
                }
            }

            // `as string` turns a DBNull cell into null, so rows with no batch skip this part.
            strValue = dr["BatchNo"] as string;
            if (!String.IsNullOrEmpty(strValue) && SysCfg.m_bPrintProductionBatch)
            {
                if (!String.IsNullOrEmpty(strContent))
                {
                    strContent += " ";
                }
                strContent += String.Format("    {0}", dr["BatchNo"]);
            }

            if (!String.IsNullOrEmpty(strContent))
            {
                strContent += "\r\n";
            }

            return strContent;
        }

        /// <summary>
        /// The label is "Total" plus the item count. It is padded to the ticket width minus the
        /// last column's width, and the amount fills that last column. The amount is `RetailMoney`
        /// minus `DetailDiscount`; with the preview data that is 223 − 22.78 = 200.22. The tax
        /// block follows.
        /// </summary>
        protected virtual string GetTotal()
        {
            StringBuilder sb = new StringBuilder();
            int nColWidth = m_nColCharWidth[m_nColCharWidth.Length - 1];

            sb.Append(AddBlankChar(LangManage.Instance.FindValue("Total") + " " + m_info.RetailCount.ToString("0"), m_nTicketCharWidth - nColWidth, false));
            sb.Append(AddBlankChar((m_info.RetailMoney - m_info.DetailDiscount).ToString("0.00"), nColWidth, true));
            sb.Append("\r\n");
            sb.Append(GetTax());

            return sb.ToString();
        }

        /// <summary>
        /// Starts with a heavy rule, then prints the cash/flow number and, if enabled, the terminal
        /// id. It then prints the operation date and, depending on two flags, the saler and guide
        /// names. Pairs of items share one line only when their combined byte length is less than
        /// the ticket width.
        /// </summary>
        protected override string GetTop()
        {
            StringBuilder sb;

            string strCashNo;
            string strPosDay;
            int nCashLength;
            string strPOSID;
            int nPOSIDLength;
            string strSaleName;
            int nSaleLength;
            string strGuideName;
            int nGuideLength;

            sb = new StringBuilder();
            sb.Append(CreateLineWeight());

            strCashNo = String.Format("{0}{1}", LangManage.Instance.FindValue("Cash_No"), m_info.FlowNo);
            // The invariant culture keeps the date separators fixed whatever the machine's culture
            // is.
            strPosDay = m_info.OperateDate.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.DateTimeFormatInfo.InvariantInfo);
            // The flow-number text is padded to exactly its own byte length, so the terminal id
            // starts straight after it.
            nCashLength = Encoding.Default.GetByteCount(strCashNo);
            sb.Append(AddBlankChar(strCashNo, nCashLength, false));

            if (SysCfg.m_bPrintTermNo)
            {
                strPOSID = String.Format("{0}{1}", LangManage.Instance.FindValue("POS_ID"), m_info.TermNo);
                nPOSIDLength = Encoding.Default.GetByteCount(strPOSID);

                // Example: on a 32-column ticket, with a 20-byte cash text and a 14-byte terminal
                // text, 32 <= 34, so the terminal id moves to its own line. With a 10-byte
                // terminal text, it fills the remaining `TicketWidth - 20` columns with the flag
                // set to true.
                if (m_nTicketCharWidth <= nCashLength + nPOSIDLength)
                {
                    sb.Append("\r\n");
                    sb.Append(AddBlankChar(strPOSID, m_nTicketCharWidth, false));
                }
                else
                {
                    sb.Append(AddBlankChar(strPOSID, TicketWidth - nCashLength, true));
                }
            }

            sb.Append("\r\n");
            sb.Append(AddBlankChar(LangManage.Instance.FindValue("Date") + ":" + strPosDay, m_nTicketCharWidth, false));

            if (SysCfg.m_bPrintSalerName || SysCfg.m_bPrintAssistantName)
            {
                strSaleName = LangManage.Instance.FindValue("Saler") + ":" + m_info.Operator;
                strGuideName = LangManage.Instance.FindValue("Guider") + ":" + m_info.Guide;
                nSaleLength = Encoding.Default.GetByteCount(strSaleName);
                nGuideLength = Encoding.Default.GetByteCount(strGuideName);

                // With both flags on, saler and guide share one line if they fit, and otherwise
                // each takes a line. With one flag on, only that name is printed, on its own line.
                if (SysCfg.m_bPrintSalerName && SysCfg.m_bPrintAssistantName)
                {
                    if (m_nTicketCharWidth <= nSaleLength + nGuideLength)
                    {
                        sb.Append("\r\n");
                        sb.Append(AddBlankChar(strSaleName, TicketWidth, false));
                        sb.Append("\r\n");
                        sb.Append(AddBlankChar(strGuideName, TicketWidth, false));
                    }
                    else
                    {
                        sb.Append("\r\n");
                        sb.Append(AddBlankChar(strSaleName, nSaleLength, false));
                        sb.Append(AddBlankChar(strGuideName, TicketWidth - nSaleLength, true));
                    }
                }
                else if (SysCfg.m_bPrintSalerName)
                {
                    sb.Append("\r\n");
                    sb.Append(AddBlankChar(strSaleName, TicketWidth, false));
                }
                else
                {
                    sb.Append("\r\n");
                    sb.Append(AddBlankChar(strGuideName, TicketWidth, false));
                }
            }

            sb.Append("\r\n");
            return sb.ToString();
        }

        /// <summary>
        /// Splits the ticket into a left and a right half with an optional one-column gap, then
        /// prints deduction and receivables on one line and received money and change on the next.
        /// The payment type, the member block and a closing heavy rule follow.
        /// </summary>
        protected override string GetBottom()
        {
            StringBuilder sb;
            int[] nTempColWidth;

            sb = new StringBuilder();
            nTempColWidth = new int[3];

            // A one-column gap is added only above 32 columns. At width 40 the halves are (40−1)/2
            // = 19 and 40−19−1 = 20; at width 32 there is no gap and the halves are 16 and 16; at
            // width 33 they are 16, 1 and 16.
            if (m_nTicketCharWidth > 32)
            {
                nTempColWidth[1] = 1;
            }
            nTempColWidth[0] = (m_nTicketCharWidth - nTempColWidth[1]) / 2;
            nTempColWidth[2] = m_nTicketCharWidth - nTempColWidth[0] - nTempColWidth[1];

            // The deduction shown is the line discounts plus `Preferential`; in the preview that
            // is 22.78 + 20.22 = 43.00.
            sb.Append(GetFixedText("Deduction", m_info.DetailDiscount + m_info.Preferential, nTempColWidth[0]));
            sb.Append(AddBlankChar("", nTempColWidth[1], true));
            sb.Append(GetFixedText("Receivables", m_info.Receivables, nTempColWidth[2]));
            sb.Append("\r\n");

            sb.Append(GetFixedText("Receivables2", m_info.ReceiveMoney, nTempColWidth[0]));
            sb.Append(AddBlankChar("", nTempColWidth[1], true));
            sb.Append(GetFixedText("Change", m_info.Change, nTempColWidth[2]));
            sb.Append("\r\n");

            sb.Append(GetPayType());
            sb.Append(GetMember());
            sb.Append(CreateLineWeight());

            return sb.ToString();
        }

        protected string GetFixedText(string strTagKey, double dbValue, int nColWidth)
        {
            string strValue = dbValue.ToString("0.00");
            return GetFixedText(strTagKey, strValue, nColWidth);
        }

        protected string GetFixedText(string strTagKey, decimal dbValue, int nColWidth)
        {
            string strValue = dbValue.ToString("0.00");
            return GetFixedText(strTagKey, strValue, nColWidth);
        }

        /// <summary>
        /// Looks up the label for `strTagKey` and appends a colon. The value is padded into the
        /// columns left after the label's byte count, with the flag set to true as for the money
        /// columns. Example: a 7-byte "Change:" in a 20-column half leaves 13 columns for "20.00".
        /// </summary>
        protected string GetFixedText(string strTagKey, string strValue, int nColWidth)
        {
            string strFixedText;
            int nFixedTextCount;

            strFixedText = LangManage.Instance.FindValue(strTagKey) + ":";
            nFixedTextCount = Encoding.Default.GetByteCount(strFixedText);
            strValue = AddBlankChar(strValue, nColWidth - nFixedTextCount, true);

            return strFixedText + strValue;
        }

        /// <summary>
        /// Returns an empty string when payment type printing is off; a derived style can override
        /// it.
        /// </summary>
        protected virtual string GetPayType()
        {
            StringBuilder sb;
            string sPayType;

            sb = new StringBuilder();
            if (!SysCfg.m_bPrintPayType)
            {
                return sb.ToString();
            }

            // The name of the payment-type value is used as the language lookup key, and
            // `SplitOneLine` is applied to the combined text before the line break is added.
            sPayType = LangManage.Instance.FindValue("PayType") + ":" + LangManage.Instance.FindValue(m_info.付款方式.ToString());
            sPayType = SplitOneLine(sPayType);
            sb.Append(sPayType);
            sb.Append("\r\n");

            return sb.ToString();
        }

        /// <summary>
        /// Adds nothing in this layout, so no member lines are printed here; derived styles can
        /// override it to print member details.
        /// </summary>
        protected virtual string GetMember()
        {
            return "";
        }
        /// <summary>
        /// Returns nothing when the unified tax type equals the enum's default value. Otherwise it
        /// prints the tax amount across the full ticket width, followed by a light rule.
        /// </summary>
        protected virtual string GetTax()
        {
            StringBuilder sb;

            if (SysCfg.m_tssUnifiedTaxType == default(TaxSetupType))
            {
                return "";
            }

            sb = new StringBuilder();
            // The label key is the formatted rate, for example 0.06 becomes "6.00% ". It is passed
            // through `LangManage` like any other key, and `GetFixedText` adds the colon.
            sb.Append(GetFixedText(String.Format("{0:#0.00}% ", SysCfg.m_dcUnifiedTaxRate * 100M), m_info.Tax, TicketWidth));
            sb.Append("\r\n");
            sb.Append(CreateLineLight());

            return sb.ToString();
        }

        /// <summary>
        /// A single-column form of `GetBottom`: each amount takes a full-width line, and the
        /// "SxAmt" label is used for receivables.
        /// </summary>
        protected virtual string GetBottom2()
        {
            StringBuilder sb;

            sb = new StringBuilder();
            sb.Append(GetFixedText("Deduction", m_info.DetailDiscount + m_info.Preferential, m_nTicketCharWidth));
            sb.Append("\r\n");
            sb.Append(GetFixedText("SxAmt", m_info.Receivables, m_nTicketCharWidth));
            sb.Append("\r\n");
            sb.Append(GetFixedText("Receivables2", m_info.ReceiveMoney, m_nTicketCharWidth));
            sb.Append("\r\n");
            sb.Append(GetFixedText("Change", m_info.Change, m_nTicketCharWidth));
            sb.Append("\r\n");
            sb.Append(GetPayType());
            sb.Append(GetMember());
            sb.Append(CreateLineWeight());

            return sb.ToString();
        }

        /// <summary>
        /// Maps `m_nPrintStyle` 1 to 15 to the matching numbered builder. Any other value,
        /// including 0, negatives and values over 15, falls back to this base layout. Each variant
        /// gets the same `PosInfo`.
        /// </summary>
        public static TicketBuilderPOS GetPrintStyle(Data.Model.PosInfo info)
        {
            TicketBuilderPOS tbs = null;

            switch (SysCfg.m_nPrintStyle)
            {
                case 1:
                    tbs = new TicketBuilderPOS1(info);
                    break;
                case 2:
                    tbs = new TicketBuilderPOS2(info);
                    break;
                case 3:
                    tbs = new TicketBuilderPOS3(info);
                    break;
                case 4:
                    tbs = new TicketBuilderPOS4(info);
                    break;
                case 5:
                    tbs = new TicketBuilderPOS5(info);
                    break;
                case 6:
                    tbs = new TicketBuilderPOS6(info);
                    break;
                case 7:
                    tbs = new TicketBuilderPOS7(info);
                    break;
                case 8:
                    tbs = new TicketBuilderPOS8(info);
                    break;
                case 9:
                    tbs = new TicketBuilderPOS9(info);
                    break;
                case 10:
                    tbs = new TicketBuilderPOS10(info);
                    break;
                case 11:
                    tbs = new TicketBuilderPOS11(info);
                    break;
                case 12:
                    tbs = new TicketBuilderPOS12(info);
                    break;
                case 13:
                    tbs = new TicketBuilderPOS13(info);
                    break;
                case 14:
                    tbs = new TicketBuilderPOS14(info);
                    break;
                case 15:
                    tbs = new TicketBuilderPOS15(info);
                    break;
                default:
                    tbs = new TicketBuilderPOS(info);
                    break;
            }

            return tbs;
        }

        /// <summary>
        /// Returns an empty string without loading anything when the printer is disabled.
        /// </summary>
        public static string GetTicketPOS(int nID)
        {
            if (!SysCfg.m_bUsePrinter)
            {
                return "";
            }

            Data.Model.PosInfo info = Data.DataCRUD.GetPosInfo(nID);

            // Member data is loaded into `info` only when a member field is to be printed, which
            // saves the lookup for plain sales.
            if (SysCfg.m_bPrintMember_Point || SysCfg.m_bPrintMember_Balance || SysCfg.m_bPrintMember_Name || SysCfg.m_bPrintMember_No)
            {
                Data.DataCRUD.GetMemberPoint(info);
            }

            TicketBuilderPOS tbs = TicketBuilderPOS.GetPrintStyle(info);
            // Header and footer are set on the chosen builder before the ticket is built, so each
            // style starts from the configured bill text.
            tbs.InitHeaderAndFooter();
            return tbs.BilderTickt();
        }

        /// <summary>
        /// Renders the current print settings against built-in sample data, with no database
        /// access.
        /// </summary>
        public static string GetTicketPOS_Preview()
        {
            Data.Model.PosInfo info;
            DataTable dtPosDetail;
            DataRow dr;

            dtPosDetail = new DataTable();
            #region Init Data For Ticket

            #region PosDetail
            // The column names and types match what `GetContent` and `GetContentConfig` read,
            // including the decimal money columns and the Int32 flag, so the casts there succeed.
            dtPosDetail.Columns.Add("Item_No", typeof(System.String));
            dtPosDetail.Columns.Add("Item_Unit", typeof(System.String));
            dtPosDetail.Columns.Add("BatchNo", typeof(System.String));
            dtPosDetail.Columns.Add("Item_Name", typeof(System.String));
            dtPosDetail.Columns.Add("Item_Qty", typeof(System.Decimal));
            dtPosDetail.Columns.Add("Item_Discount", typeof(System.Decimal));
            dtPosDetail.Columns.Add("Item_Total", typeof(System.Decimal));
            dtPosDetail.Columns.Add("Item_Price", typeof(System.Decimal));
            dtPosDetail.Columns.Add("IsManualSellStyle", typeof(System.Int32));
            dtPosDetail.Columns.Add(DataNewPOS.PosDetail.FROM_DATE, typeof(DateTime));
            dtPosDetail.Columns.Add("MFResourceValue", typeof(System.Int32));
            dtPosDetail.Columns.Add("Staff_No", typeof(System.String));

            dr = dtPosDetail.NewRow();
            dr["Item_No"] = "1000001";
            dr["Item_Unit"] = "份";
            dr["BatchNo"] = "20130501";
            dr["Item_Name"] = "田鸡大补汤";
            // The integer values are converted to the decimal column type when they are assigned.
            dr["Item_Qty"] = 4;
            dr["Item_Discount"] = 3.56;
            dr["Item_Total"] = 12;
            dr["Item_Price"] = 42.72;
            dr["IsManualSellStyle"] = 1;
            dr[DataNewPOS.PosDetail.FROM_DATE] = new DateTime(2013, 5, 1);
            dr["MFResourceValue"] = 200;
            dr["Staff_No"] = "001";
            dtPosDetail.Rows.Add(dr);

            dr = dtPosDetail.NewRow();
            dr["Item_No"] = "1000002";
            dr["Item_Unit"] = "份";
            dr["BatchNo"] = "20130510";
            dr["Item_Name"] = "炒三鲜";
            dr["Item_Qty"] = 5;
            dr["Item_Discount"] = 4.5;
            dr["Item_Total"] = 35;
            dr["Item_Price"] = 157.5;
            dr["IsManualSellStyle"] = 1;
            dr[DataNewPOS.PosDetail.FROM_DATE] = new DateTime(2013, 5, 10);
            dr["MFResourceValue"] = 300;
            dr["Staff_No"] = "002";
            dtPosDetail.Rows.Add(dr);
            #endregion

            info = new Data.Model.PosInfo();
            info.FlowNo = "000000000001";
            info.TermNo = SysCfg.m_strTerminalNo;
            info.RetailMoney = 223M;
            info.DetailDiscount = 22.78M;
            info.Tax = 20.02M;
            info.Preferential = 20.22M;
            info.Receivables = 180;
            info.ReceiveMoney = 200;
            info.Change = 20;
            info.RetailCount = 37;
            info.DataPosDetail = dtPosDetail;
            info.Operator = "宝宝";
            info.Guide = "dawang";

            // Member fields and the payment type are filled only when point or balance printing is
            // on. Otherwise the payment type keeps its default value.
            if (SysCfg.m_bPrintMember_Point || SysCfg.m_bPrintMember_Balance)
            {
                info.CardNo = "9527123456789";
                info.MemberName = "Beta";
                info.Point = 56.39M;
                info.PointBalance = 296.67M;
                info.CardMoney = 200;
                info.付款方式 = eldaVex.Data.PayType.Cheque;
                info.CardBalance = 300;
            }
            #endregion

            TicketBuilderPOS builderPos = GetPrintStyle(info);
            builderPos.InitHeaderAndFooter();
            return builderPos.BilderTickt();
        }
    }
}
