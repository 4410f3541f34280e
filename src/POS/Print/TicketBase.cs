/*
 * Builds plain-text receipts as fixed-width lines ending in CRLF. BilderTickt is a template: it
 * joins the centered header lines, the text of the overridable GetTop, GetContent and GetBottom
 * hooks, and the centered footer lines, then stores the result in static fields, logs it and
 * returns it. The header and footer lists must be filled through InitHeaderAndFooter or
 * InitHeaderAndFooterManual before building. Text width is measured as a byte count in
 * Encoding.Default, so a character that encodes to two bytes takes two columns.
 */
namespace eldaVex.POS.Print
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using System.Text;

    public class TicketBase
    {
        /// <summary>
        /// These four parts are static, so every instance shares them and each BilderTickt call
        /// overwrites what the previous ticket left.
        /// </summary>
        public static string m_strTitle;
        public static string m_strInfo;
        public static string m_strFooter;
        public static string m_strTicket;
        public List<string> m_listTitle;
        public List<string> m_listFooter;
        private char m_signFatLine;
        private char m_signThinLine;
        protected int m_nTicketCharWidth;
        /// <summary>
        /// Fractions of the ticket width, one per column; the TicketWidth setter turns them into
        /// m_nColCharWidth.
        /// </summary>
        public decimal[] m_dcCollWidth;
        public int[] m_nColCharWidth;

        static TicketBase()
        {
            m_strTitle = "";
            m_strInfo = "";
            m_strFooter = "";
            m_strTicket = "";
        }

        public const string FullDateTimeFormat = "yyyy-MM-dd HH:mm:ss";

        /// <summary>
        /// Empty header/footer lists, '-' and '=' rules, four equal columns over the configured
        /// receipt width (SysCfg.m_nPrintLenCharCount).
        /// </summary>
        public TicketBase()
        {
            // m_dcCollWidth is assigned before TicketWidth because the TicketWidth setter reads it
            // to size the columns.
            m_listTitle = new List<string>();
            m_listFooter = new List<string>();
            m_signFatLine = '-';
            m_signThinLine = '=';
            m_dcCollWidth = new decimal[] { 0.25M, 0.25M, 0.25M, 0.25M };
            TicketWidth = SysCfg.m_nPrintLenCharCount;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string AddBlankChar(string arg, int ticketwidth, decimal colPer, bool alignRight)
        {
            // Convert.ToInt32 rounds half to even, so a width of 42 at 0.25 gives 10.5, which
            // becomes 10.
            int nWidth = Convert.ToInt32((decimal) (m_nTicketCharWidth * colPer));
            return this.AddBlankChar(arg, nWidth, alignRight);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string AddBlankChar(string arg, int nWidth, bool alignRight)
        {
            StringBuilder builder = new StringBuilder();
            int nTotal = nWidth;
            // A zero-width column yields an empty string whatever arg holds.
            if (nTotal == 0)
            {
                builder.Remove(0, builder.Length);
                return builder.ToString();
            }
            int num = Encoding.Default.GetByteCount(arg);
            // No spaces are added when arg is already at least nWidth bytes, and arg is never cut,
            // so the result can be wider than the column.
            for (int num3 = 0; num3 < (nTotal - num); num3++)
            {
                builder.Append(" ");
            }
            // With right alignment the spaces go first. For "ab" and width 5, that gives "   ab";
            // otherwise the result is "ab   ".
            if (alignRight)
            {
                builder.Append(arg);
            }
            else
            {
                builder.Insert(0, arg);
            }
            return builder.ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string AddBlankChar(string arg, int nWidth, int nAlign)
        {
            StringBuilder builder = new StringBuilder();
            int nTotal = nWidth;
            if (nTotal == 0)
            {
                return builder.ToString();
            }
            int num = Encoding.Default.GetByteCount(arg);
            // Text that fills or overflows the column is returned unpadded.
            if (num >= nWidth)
            {
                return arg;
            }
            int nLeft = (nTotal - num) / 2;
            int nRight = (nTotal - num) - nLeft;
            // Odd leftover space goes to the left side. For width 10 and "abc", 7 spaces split 3/4
            // and then shift to 4 left, 3 right.
            if (nLeft < nRight)
            {
                nLeft++;
                nRight--;
            }
            string padLeft = "";
            string padRight = "";
            padLeft = padLeft.PadLeft(nLeft);
            padRight = padRight.PadRight(nRight);
            switch (nAlign)
            {
                // -1 puts all padding after arg; 1 and any other value center it.
                case -1:
                    builder.Append(arg + padLeft + padRight);
                    break;

                case 1:
                    builder.Append(padLeft + arg + padRight);
                    break;

                default:
                    builder.Append(padLeft + arg + padRight);
                    break;
            }
            return builder.ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual string BilderTickt()
        {
            StringBuilder builder = new StringBuilder();
            m_strTitle = this.GetTitle();
            m_strInfo = this.GetTop();
            m_strInfo = m_strInfo + this.GetContent();
            m_strInfo = m_strInfo + this.GetBottom();
            m_strFooter = this.GetFooter();
            builder.Append(m_strTitle);
            builder.Append(m_strInfo);
            builder.Append(m_strFooter);
            m_strTicket = builder.ToString();
            string[] msg = new string[] { m_strTicket };
            ZalneNex.PublicFunc.ShowLog(msg);
            return m_strTicket;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int CalcColumnsWidth(params decimal[] dcColPer)
        {
            int num = 0;
            decimal[] numArray = dcColPer;
            int index = 0;
            while (index < numArray.Length)
            {
                decimal num3 = numArray[index];
                // Each fraction is rounded on its own before summing. At width 30, the fractions
                // 0.25 and 0.25 give 8 + 8 = 16.
                num += Convert.ToInt32((decimal) (m_nTicketCharWidth * num3));
                index++;
            }
            return num;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string CreateLine(int ticketwidth, char signChar)
        {
            int num = 0;
            StringBuilder builder = new StringBuilder();
            // A width of zero or less yields only the CRLF.
            while (num < ticketwidth)
            {
                builder.Append(signChar);
                num++;
            }
            builder.Append("\r\n");
            return builder.ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string CreateLineLight()
        {
            // The light rule uses the character in m_signFatLine ('-' by default), and the weight
            // rule uses m_signThinLine ('=').
            return this.CreateLine(m_nTicketCharWidth, this.m_signFatLine);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string CreateLineWeight()
        {
            return this.CreateLine(m_nTicketCharWidth, this.m_signThinLine);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetFooter()
        {
            StringBuilder builder = new StringBuilder();
            foreach (string str in this.m_listFooter)
            {
                // Each footer line is centered and ends with CRLF; over-wide lines are broken by
                // SetArgPosition.
                builder.Append(this.SetArgPosition(str, this.TicketWidth, true));
            }
            return builder.ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual string GetTop()
        {
            // Subclasses override these hooks to supply the ticket body; the base returns nothing.
            return "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual string GetBottom()
        {
            return "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual string GetContent()
        {
            return "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetTitle()
        {
            StringBuilder builder = new StringBuilder();
            foreach (string str in this.m_listTitle)
            {
                builder.Append(this.SetArgPosition(str, this.TicketWidth, true));
            }
            return builder.ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void InitHeaderAndFooter()
        {
            // The header and footer text comes from SysCfg.Bill_Header and SysCfg.Bill_Footer.
            this.InitHeaderAndFooterManual(SysCfg.Bill_Header, SysCfg.Bill_Footer);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void InitHeaderAndFooterManual(string strHeader, string strFooter)
        {
            // Lines are appended without clearing the lists, so a second call repeats the header
            // and footer. An empty string still adds one blank line.
            string[] strArray = strHeader.Split(new string[] { "\r\n" }, StringSplitOptions.None);
            foreach (string str in strArray)
            {
                this.m_listTitle.Add(str);
            }
            string[] strArray2 = strFooter.Split(new string[] { "\r\n" }, StringSplitOptions.None);
            foreach (string str in strArray2)
            {
                this.m_listFooter.Add(str);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void InitLanguage()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string SetArgPosition(string arg, int ticketwidth, bool isMiddle)
        {
            StringBuilder builder = new StringBuilder();
            int num = Encoding.Default.GetByteCount(arg);
            // When text is wider than the ticket, split points from half the width up to the full
            // width are tried. The first prefix whose byte count equals the width, or the width
            // plus one, becomes line one, and the rest follows unsplit and uncentered. At width
            // 10, a 14-character ASCII string splits 10/4.
            if (num > ticketwidth)
            {
                for (int offset = 0; offset <= (ticketwidth / 2); offset++)
                {
                    int nSplit = (ticketwidth / 2) + offset;
                    int nBytes = Encoding.Default.GetByteCount(arg.Substring(0, nSplit));
                    if ((ticketwidth == nBytes) || (ticketwidth == (nBytes - 1)))
                    {
                        builder.Append(arg.Substring(0, nSplit));
                        builder.Append("\r\n");
                        builder.Append(arg.Substring(nSplit, arg.Length - nSplit));
                        builder.Append("\r\n");
                        return builder.ToString();
                    }
                }
                // No split point matched, so nothing is printed for this text.
                return builder.ToString();
            }
            if (isMiddle)
            {
                // Centering adds only leading spaces, (width - bytes) / 2 rounded down. At width
                // 32, "THANK YOU" gets 11 spaces.
                for (int num2 = 0; num2 < ((ticketwidth - num) / 2); num2++)
                {
                    builder.Append(" ");
                }
            }
            builder.Append(arg);
            builder.Append("\r\n");
            return builder.ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string SplitOneLine(string strText)
        {
            int num = Encoding.Default.GetByteCount(strText);
            if (num <= this.m_nTicketCharWidth)
            {
                return strText;
            }
            int index = strText.Length - 1;
            // The loop shrinks the prefix one character at a time until it fits, and index ends
            // one below that prefix length. At width 5, "abcdefgh" ends with index 4.
            while (num > this.m_nTicketCharWidth)
            {
                num = Encoding.Default.GetByteCount(strText.Substring(0, index));
                index--;
            }
            if (index == (strText.Length - 1))
            {
                return strText;
            }
            // Only one break is inserted at the fitting prefix length, giving "abcde\r\nfgh"; the
            // remainder may still exceed the width.
            strText = strText.Insert(index + 1, "\r\n");
            return strText;
        }

        public int TicketWidth
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.m_nTicketCharWidth;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Changing m_dcCollWidth later has no effect on m_nColCharWidth until TicketWidth
                // is set again.
                this.m_nTicketCharWidth = value;
                this.m_nColCharWidth = new int[this.m_dcCollWidth.Length];
                int num = 0;
                for (int index = 0; index < this.m_dcCollWidth.Length; index++)
                {
                    // The last column takes whatever width the rounded columns left, so the
                    // columns always sum to the ticket width. At 42 with four 0.25 fractions, the
                    // widths are 10, 10, 10 and 12.
                    if (index == (this.m_dcCollWidth.Length - 1))
                    {
                        this.m_nColCharWidth[index] = this.m_nTicketCharWidth - num;
                        return;
                    }
                    decimal[] numArray = new decimal[] { this.m_dcCollWidth[index] };
                    this.m_nColCharWidth[index] = this.CalcColumnsWidth(numArray);
                    num += this.m_nColCharWidth[index];
                }
            }
        }

        public char SignLight
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.m_signFatLine;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // This setter changes the character used by CreateLineLight.
                this.m_signFatLine = value;
            }
        }

        public char SignWeight
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.m_signThinLine;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // This setter changes the character used by CreateLineWeight.
                this.m_signThinLine = value;
            }
        }
    }
}
