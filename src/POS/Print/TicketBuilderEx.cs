/*
 * Builds the text of a sale receipt from a SaleInfo. The top block holds the serial number, an
 * optional terminal number and the date. An item table follows, with column widths taken from
 * m_nColCharWidth, then totals with optional tax, then subtotal, taxes, payment rows and member
 * card at the bottom. Each section method returns a string that its caller appends, so GetContent
 * pulls in GetTotal and GetTax, and GetBottom pulls in GetPayType and GetMember. Static entry
 * points pick a builder for the configured print style, set header and footer from SysCfg, and
 * call BilderTickt, either for a stored sale or for a fixed sample sale.
 */
using System;
using System.Data;
using System.Text;
using eldaVex.Data;
using eldaVex.Data.Model;
using eldaVex.POS.Print;

namespace eldaVex.POS.Print
{
    public partial class TicketBuilderEx : TicketBase
    {
        /// <summary>
        /// Sale whose ticket is printed; the parameterless constructor leaves it null, yet every
        /// section method dereferences it, so it must be set before the ticket is built.
        /// </summary>
        public SaleInfo m_info;

        public TicketBuilderEx()
        {
        }

        public TicketBuilderEx(SaleInfo info)
            : this()
        {
            m_info = info;
        }

        /// <summary>
        /// Left empty; labels are looked up through LangManage each time a section is built rather
        /// than cached here.
        /// </summary>
        public override void InitLanguage()
        {
        }

        public override void InitHeaderAndFooter()
        {
            // Header and footer text come straight from the bill settings in SysCfg, so changing
            // them there changes every ticket built afterwards.
            InitHeaderAndFooterManual(SysCfg.Bill_Header, SysCfg.Bill_Footer);
        }

        /// <summary>
        /// 返回菜品信息
        /// </summary>
        /// <returns></returns>
        protected override String GetContent()
        {
            StringBuilder sb ;
            String strProduct;

            sb = new StringBuilder();
            {
                // Column headings use the same four widths as the item rows below, so headings and
                // values line up; the second and fourth cells pass true to AddBlankChar, the same
                // flag used for the count and subtotal values.
                sb.Append(AddBlankChar(LangManage.Instance.FindValue("Product"), m_nColCharWidth[0], false));
                sb.Append(AddBlankChar(LangManage.Instance.FindValue("SaleCount"), m_nColCharWidth[1], true));
                sb.Append(AddBlankChar(LangManage.Instance.FindValue("Price"), m_nColCharWidth[2], false));
                sb.Append(AddBlankChar(LangManage.Instance.FindValue("SaleSubTotal"), m_nColCharWidth[3], true));
            }
            sb.AppendLine("");
            sb.Append(CreateLineLight());
            // 内容
            for (var i1 = 0; i1 < m_info.ProductDetail.Rows.Count; i1++)
            {
                // Wrapping in parentheses means this string is never empty, so the product line is
                // always written, padded to the full ticket width, above the row's name and
                // figures.
                strProduct = String.Format("({0})", ((DataRow)m_info.ProductDetail.Rows[i1])["Product"].ToString());
                if (!String.IsNullOrEmpty(strProduct))
                {
                    sb.Append(AddBlankChar(strProduct, TicketWidth, false));
                }

                // 商品名称
                sb.Append(AddBlankChar(((DataRow)m_info.ProductDetail.Rows[i1])["Name"].ToString(), m_nColCharWidth[0], false));

                // 数量
                sb.Append(AddBlankChar(((decimal)((DataRow)m_info.ProductDetail.Rows[i1])["SaleCount"]).ToString("F2"), m_nColCharWidth[1], true));

                // 价格
                sb.Append(AddBlankChar(((decimal)((DataRow)m_info.ProductDetail.Rows[i1])["Price"]).ToString("F2"), m_nColCharWidth[2], false));

                // 金额
                sb.Append(AddBlankChar(((decimal)((DataRow)m_info.ProductDetail.Rows[i1])["Total"]).ToString("F2"), m_nColCharWidth[3], true));

                // With no rows the loop is skipped and the result is just the heading line, two
                // light rules and the totals block.
                sb.AppendLine("");
            }
            sb.Append(CreateLineLight());
            sb.Append(GetTotal());
            return sb.ToString();
        }

        /// <summary>
        /// Builds an optional detail line for one item row, or returns an empty string. Production
        /// date and shelf life apply only when TypeID is 1. Each enabled part is wrapped in
        /// parentheses and joined with a slash, e.g. shelf life 30 and batch B7 give "(30)/(B7)"
        /// plus a newline. The row must contain TypeID, ProductionDate, ShelfLife and
        /// ProductionBatch columns.
        /// </summary>
        protected virtual String GetContentConfig(DataRow dr)
        {
            String str = "";

            if ((int)dr["TypeID"] == 1)
            {
                if (SysCfg.m_bPrintProductionDate)
                {
                    str += String.Format("({0})", ((DateTime)dr["ProductionDate"]).ToString("yyyy-MM-dd"));
                }

                if (SysCfg.m_bPrintShelfLife)
                {
                    if (!String.IsNullOrEmpty(str))
                    {
                        str += "/";
                    }
                    str += String.Format("({0})", dr["ShelfLife"]);
                }
            }

            // The as-cast turns DBNull or a non-string value into null, so a missing batch is
            // skipped instead of throwing.
            String strProducitonBatch = dr["ProductionBatch"] as String;
            if (!String.IsNullOrEmpty(strProducitonBatch) && SysCfg.m_bPrintProductionBatch)
            {
                if (!String.IsNullOrEmpty(str))
                {
                    str += "/";
                }
                str += String.Format("({0})", dr["ProductionBatch"]);
            }

            if (!String.IsNullOrEmpty(str))
            {
                // The newline is added only when something was written, so an empty result adds no
                // blank line to the ticket.
                str += Environment.NewLine;
            }

            return str;
        }

        /// <summary>
        ///  总计
        /// </summary>
        /// <returns></returns>
        protected virtual String GetTotal()
        {
            StringBuilder sb = new StringBuilder();
            Int32 nSecondWidth = 0;

            // The total amount sits under the last item column; the label and count fill the rest
            // of the line. For example, with a 32-wide ticket and a last column of 8,
            // "TotalCount:14.00" is padded into 24 and the total into 8.
            nSecondWidth = m_nColCharWidth[m_nColCharWidth.Length - 1];
            sb.Append(AddBlankChar(LangManage.Instance.FindValue("TotalCount") + ":" + m_info.SaleCount.ToString("F2"), m_nTicketCharWidth - nSecondWidth, false));
            sb.Append(AddBlankChar(m_info.Total.ToString("F2"), nSecondWidth, true));
            sb.AppendLine("");
            // Tax appears here only when the unified tax setting is non-zero, since GetTax returns
            // an empty string otherwise.
            sb.Append(GetTax());

            return sb.ToString();
        }

        /// <summary>
        /// 始顶部打印线
        /// </summary>
        /// <returns></returns>
        protected override String GetTop()
        {
            StringBuilder sb = new StringBuilder();
            String strMsg, strSerial, strWaiter;
            Int32 nCount , nWaiter ;

            sb.Append(CreateLineWeight());

            strSerial = String.Format("{0}:{1}", LangManage.Instance.FindValue("Serial"), m_info.SerialNo);
            // A multi-character pattern is a custom format, so this yields eight literal spaces
            // followed by the full sale date. InvariantInfo
            // keeps the output independent of the terminal's culture.
            strMsg = m_info.OperateDate.ToString("        yyyy-MM-dd", System.Globalization.DateTimeFormatInfo.InvariantInfo);
            // Widths are counted in bytes under Encoding.Default, so a character that encodes to
            // two bytes takes two columns in these calculations.
            nCount = Encoding.Default.GetByteCount(strSerial);

            // Padding to the string's own byte count leaves the serial number at its natural
            // width, so the terminal text can follow on the same line.
            sb.Append(AddBlankChar(strSerial, Encoding.Default.GetByteCount(strSerial), false));

            if (SysCfg.m_bPrintTermNo)
            {
                strWaiter = String.Format("{0}:{1}", LangManage.Instance.FindValue("Terminal"), m_info.TerminalNo);
                nWaiter = Encoding.Default.GetByteCount(strWaiter);

                // The terminal number shares the serial line only if both fit in the ticket width.
                // For example, 10 bytes of serial and 17 of terminal on a 32-wide ticket fit, so
                // the terminal is padded into TicketWidth minus 10 with the true flag. Otherwise
                // it moves to its own line.
                if (m_nTicketCharWidth > nCount + nWaiter)
                {
                    sb.Append(AddBlankChar(strWaiter, TicketWidth - nCount, true));
                }
                else
                {
                    sb.AppendLine("");
                    sb.Append(AddBlankChar(strWaiter, m_nTicketCharWidth, false));
                }
            }

            sb.AppendLine("");
            sb.Append(AddBlankChar(LangManage.Instance.FindValue("Date") + ":" + strMsg, m_nTicketCharWidth, false));
            sb.AppendLine("");
            return sb.ToString();
        }

        protected virtual String GetBottom2()
        {
            return ""; 
        }

        /// <summary>
        /// Both numeric overloads format with two decimals, e.g. 14.7 becomes "14.70", then pass to
        /// the string overload.
        /// </summary>
        protected String GetFixedText(String strTagKey, double dbValue, Int32 nColWidth)
        {
            String strValue = dbValue.ToString("F2");
            return GetFixedText(strTagKey, strValue, nColWidth);
        }

        protected String GetFixedText(String strTagKey, Decimal dbValue, Int32 nColWidth)
        {
            String strValue = dbValue.ToString("F2");

            return GetFixedText(strTagKey, strValue, nColWidth);
        }

        /// <summary>
        /// Puts the localized label and a colon first, then pads the value into whatever width
        /// remains. For example, "Taxes:" is 6 bytes, so at width 32 the value gets 26 columns with
        /// the true flag.
        /// </summary>
        protected String GetFixedText(String strTagKey, String strValue, Int32 nColWidth)
        {
            String strTitle = null;
            Int32 nMsgLength = 0;

            {
                strTitle = LangManage.Instance.FindValue(strTagKey) + ":";
                nMsgLength = Encoding.Default.GetByteCount(strTitle);
            }

            strValue = AddBlankChar(strValue, nColWidth - nMsgLength, true);
            return strTitle + strValue;
        }

        protected virtual String GetPayType()
        {
            StringBuilder sb = new StringBuilder();
            PayType ptype;

            String strOther = LangManage.Instance.FindValue("OtherPayTypeColumnName") + ":{0}";

            sb.Append(strOther);
            sb.AppendLine("");

            // One block per payment row; a cash row first adds its given and change lines, then
            // the row's "type:paid" line, passed through SplitOneLine.
            foreach (DataRow dr in m_info.PayDetail.Rows)
            {
                // Unboxing to the enum needs the stored value to be the enum or its underlying
                // integer type, as with the int column in the preview table.
                ptype = (PayType)dr["PayType"];
                strOther = ptype.ToString() + ":" + ((Decimal)dr["Paid"]).ToString("F2");

                if (ptype == PayType.Cash)
                {
                    sb.Append(GetFixedText("Given", (Decimal)dr["Given"], m_nTicketCharWidth));
                    sb.AppendLine("");
                    sb.Append(GetFixedText("Change", (Decimal)dr["Change"], m_nTicketCharWidth));
                }

                strOther = SplitOneLine(strOther);
                sb.AppendLine("");
                sb.Append(strOther);
                sb.AppendLine("");
            }

            return sb.ToString();
        }

        /// <summary>
        /// 会员
        /// </summary>
        /// <returns></returns>
        protected virtual String GetMember()
        {
            StringBuilder sb = new StringBuilder();
            String strMem = "";

            // No member line is written when the sale has no customer.
            if (m_info.Customer != null)
            {
                strMem = String.Format("会员:{0}", m_info.Customer.Card);

                sb.Append(GetFixedText("Member", strMem, TicketWidth));
                sb.AppendLine("");
            }

            return sb.ToString();
        }

        protected virtual String GetTax()
        {
            StringBuilder sb = null;

            // A unified tax type of 0 suppresses the tax line and its rule entirely.
            if (0 == SysCfg.m_tssUnifiedTaxType)
            {
                return "";
            }

            sb = new StringBuilder();
            sb.Append(GetFixedText("Taxes", m_info.Taxes, TicketWidth));
            sb.AppendLine("");
            sb.Append(CreateLineLight());
            return sb.ToString();
        }

        /// <summary>
        /// 结尾打印线
        /// </summary>
        /// <returns></returns>
        protected override String GetBottom()
        {
            StringBuilder sb = new StringBuilder();

            // Fixed order: subtotal, taxes, payment lines, member card, then a heavy rule closing
            // the ticket body.
            sb.Append(GetFixedText("SubTotal", m_info.SubTotal, m_nTicketCharWidth));
            sb.AppendLine("");
            sb.Append(GetFixedText("Taxes", m_info.Taxes, m_nTicketCharWidth));
            sb.AppendLine("");
            sb.Append(GetPayType());
            sb.Append(GetMember());
            sb.Append(CreateLineWeight());

            return sb.ToString();
        }

        /// <summary>
        /// 获得打印样式对应的打印类
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public static TicketBuilderPOS GetPrintStyle(PosInfo info)
        {
            // Styles 1 to 15 map to their numbered builders; 0, negative values and anything above
            // 15 fall back to the plain TicketBuilderPOS.
            switch (SysCfg.m_nPrintStyle)
            {
                case 1:
                    return new TicketBuilderPOS1(info);
                case 2:
                    return new TicketBuilderPOS2(info);
                case 3:
                    return new TicketBuilderPOS3(info);
                case 4:
                    return new TicketBuilderPOS4(info);
                case 5:
                    return new TicketBuilderPOS5(info);
                case 6:
                    return new TicketBuilderPOS6(info);
                case 7:
                    return new TicketBuilderPOS7(info);
                case 8:
                    return new TicketBuilderPOS8(info);
                case 9:
                    return new TicketBuilderPOS9(info);
                case 10:
                    return new TicketBuilderPOS10(info);
                case 11:
                    return new TicketBuilderPOS11(info);
                case 12:
                    return new TicketBuilderPOS12(info);
                case 13:
                    return new TicketBuilderPOS13(info);
                case 14:
                    return new TicketBuilderPOS14(info);
                case 15:
                    return new TicketBuilderPOS15(info);
                default:
                    return new TicketBuilderPOS(info);
            }
        }

        /// <summary>
        /// Unlike the PosInfo overload, the result is always a TicketBuilderEx bound to info,
        /// whatever style is configured.
        /// </summary>
        public static TicketBuilderEx GetPrintStyle(SaleInfo info)
        {
            TicketBuilderEx builder;
            Int32 nStyle = 0;

            builder = new TicketBuilderEx(info);
            nStyle = SysCfg.m_nPrintStyle;

            // Style 1 and every other style use this builder.
            if (1 == nStyle)
            {
                builder = new TicketBuilderEx(info);
            }

            return builder;
        }
        
        /// <summary>
        /// 获得打印结果
        /// </summary>
        /// <param name="nID"></param>
        /// <returns></returns>
        public static String GetTicketPOS(Int32  nID)
        {
            // The sale is loaded by its ID; header and footer are then set before BilderTickt
            // runs, the same order the preview path uses.
            SaleInfo info = Data.DataCRUD.GetSaleInfo(nID);
            TicketBuilderEx bulider = GetPrintStyle(info);
            bulider.InitHeaderAndFooter();

            return bulider.BilderTickt();

        }

        /// <summary>
        /// Builds a ticket from a fixed sample sale so the layout can be checked without stored
        /// data. The item table's column names and types match what GetContent reads. The figures
        /// agree with each other: 3.56 × 12 = 42.72 and 7.35 × 2 = 14.70 add up to 57.42, and
        /// subtotal 41.68 plus taxes 15.74 equals the same total.
        /// </summary>
        public static String GetTicketPOS_Preview()
        {
            TicketBuilderEx builder;
            DataTable items = new DataTable();
            DataTable pay;
            DataRow item;

            items.Columns.Add("Product", typeof(string));
            items.Columns.Add("SaleCount", typeof(decimal));
            items.Columns.Add("Price", typeof(decimal));
            items.Columns.Add("Discount", typeof(decimal));
            items.Columns.Add("Total", typeof(decimal));
            items.Columns.Add("Unit", typeof(int));
            items.Columns.Add("Name", typeof(string));
            items.Columns.Add("TaxRate", typeof(decimal));
            items.Columns.Add("OriginalPrice", typeof(decimal));
            items.Columns.Add("ProductID", typeof(int));
            items.Columns.Add("TaxAmount", typeof(decimal));

            item = items.NewRow();
            item["Product"] = "商品1";
            item["SaleCount"] = 3.56M;
            item["Price"] = 12M;
            item["Total"] = 42.72M;
            item["Unit"] = 4;
            item["Name"] = "Sample Item 1";
            item["TaxRate"] = 4;
            item["OriginalPrice"] = 28.45M;
            item["ProductID"] = 1;
            item["TaxAmount"] = 14.27M;

            items.Rows.Add(item);

            item = items.NewRow();
            item["Product"] = "商品2";
            item["SaleCount"] = 7.35M;
            item["Price"] = 2M;
            item["Total"] = 14.7M;
            item["Unit"] = 4;
            item["Name"] = "Sample Item 2";
            item["TaxRate"] = 5.25M;
            item["OriginalPrice"] = 13.23M;
            item["ProductID"] = 1;
            item["TaxAmount"] = 1.47M;

            items.Rows.Add(item);

            pay = new DataTable();
            pay.Columns.Add("PayType", typeof(int));
            pay.Columns.Add("Paid", typeof(decimal));
            pay.Columns.Add("Given", typeof(decimal));
            pay.Columns.Add("Change", typeof(decimal));
            pay.Columns.Add("PayTypeName", typeof(string));

            // One payment row: 57.42 paid from 60 given leaves 2.58 change, matching the sale
            // total set below.
            item = pay.NewRow();
            item["PayType"] = 0;
            item["Paid"] = 57.42M;
            item["Given"] = 60M;
            item["Change"] = 2.58M;
            item["PayTypeName"] = "";
            pay.Rows.Add(item);

            SaleInfo info = new SaleInfo();
            info.Ticket = 85;
            info.SerialNo = "2053";
            info.Operator = "张三";
            info.SaleCount = 14M;
            info.SubTotal = 41.68M;
            info.Taxes = 15.74M;
            info.Total = 57.42M;
            info.LocationID = 1;
            info.Given = 57.42M;
            info.Debt = 0.00M;
            info.CustomerID = 0;
            // A customer is attached so the member line also appears in the preview.
            info.Customer = new CustomerInfo();
            info.Customer.Card = "00001";
            info.Type = 0;
            info.TerminalNo = "08262158";
            info.TerminalName = "收银机";
            info.ProductDetail = items;
            info.PayDetail = pay;

            // The sample goes through the same style selection and header setup as a real sale, so
            // the preview reflects the current settings.
            builder = GetPrintStyle(info);
            builder.InitHeaderAndFooter();

            return builder.BilderTickt();
        }
    }
}
