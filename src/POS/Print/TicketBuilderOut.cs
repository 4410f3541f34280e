/*
 * Builds the plain-text receipt for one sale. BilderTickt looks up the sale's items through
 * DataMgrSql and builds the receipt in this order: title, timestamp, heavy rule, item table, heavy
 * rule, cashier line, footer. The header and footer parts come from TicketBase or from the
 * overrides here. CreateTables writes two lines per item and adds totals for two amount columns.
 */
using System.Data;
using eldaVex.Data;
using System;
using System.Text;

namespace eldaVex.POS.Print
{
    /// <summary>
    /// 外帶
    /// </summary>
    public class TicketBuilderOut:TicketBase 
    {
        /// <summary>
        /// Sale id fixed at construction and passed with the query text in BilderTickt.
        /// </summary>
        private string m_strSaleId;

        public TicketBuilderOut(string strSaleId)
        {
            m_strSaleId = strSaleId;
        }

        private string CreateTables(DataTable dtItem)
        {
            StringBuilder strBud = new StringBuilder();
            string strLine = "";
            decimal mAmount = 0;
            decimal mAsktAmount = 0;
            int intRow;

            // A null table, or one with no columns or rows, gives an empty string, so the two
            // heavy rules in BilderTickt then print next to each other.
            if (dtItem == null) return strBud.ToString();
            if (dtItem.Columns.Count <= 0) return strBud.ToString();
            if (dtItem.Rows.Count <= 0) return strBud.ToString();

            strBud.Append(AddBlankChar("數量", TicketWidth, m_dcCollWidth[0], false));
            strBud.Append(AddBlankChar("品名", TicketWidth, m_dcCollWidth[1], true));
            strBud.Append(AddBlankChar("單價", TicketWidth, m_dcCollWidth[2], true));
            strBud.Append(AddBlankChar("金額", TicketWidth, m_dcCollWidth[3], true));
            strBud.Append("\r\n");
            strBud.Append(CreateLineLight());

            // Each row prints its code and name on one line, then four padded columns on the next;
            // PriceAsk, Amount and AmtAsk must hold decimals, since the casts throw on any other
            // type or on DBNull.
            intRow = 0;
            while (intRow < dtItem.Rows.Count)
            {
                strLine = string.Format("{0} {1}"
                    , dtItem.Rows[intRow]["ItemCode"].ToString()
                    , dtItem.Rows[intRow]["ItemName"].ToString());

                strBud.Append(SetArgPosition(strLine, TicketWidth, false));
                strBud.Append(AddBlankChar(dtItem.Rows[intRow]["QTY"].ToString(), TicketWidth, m_dcCollWidth[0], false));
                // Under "#,###" a zero prints as nothing, while 1234.6 rounds to "1,235".
                strBud.Append(AddBlankChar(((decimal)dtItem.Rows[intRow]["PriceAsk"]).ToString("#,###"), TicketWidth, m_dcCollWidth[1], true));
                strBud.Append(AddBlankChar(((decimal)dtItem.Rows[intRow]["Amount"]).ToString("#,###,##0.0"), TicketWidth, m_dcCollWidth[2], true));
                strBud.Append(AddBlankChar(((decimal)dtItem.Rows[intRow]["AmtAsk"]).ToString("#,###"), TicketWidth, m_dcCollWidth[3], true));
                strBud.Append("\r\n");

                // Running totals: rows with Amount 12.5 and 30 give 42.5, printed "42.5"; a total
                // of 0 prints "0".
                mAmount = mAmount + (decimal)dtItem.Rows[intRow]["Amount"];
                mAsktAmount = mAsktAmount + (decimal)dtItem.Rows[intRow]["AmtAsk"];
                intRow++;
            }

            strBud.Append(CreateLineLight());
            strBud.Append(mAmount.ToString("#,###,##0.#"));
            strBud.Append("\r\n");
            strBud.Append(mAsktAmount.ToString("#,###,##0.#"));
            strBud.Append("\r\n");

            return strBud.ToString();
        }


          protected override string GetTop()
        {
            // Invariant format info keeps the day-name abbreviation and separators the same
            // whatever the machine's culture.
            string strLine= DateTime.Now.ToString("yyyy/MM/dd(ddd) HH:mm:ss", System.Globalization.DateTimeFormatInfo.InvariantInfo) ;
            
              return SetArgPosition(strLine, TicketWidth, false);
        }
 
        protected override string GetBottom()
        {
            // The cashier name is read from the current user when the ticket is built.
            return SetArgPosition("收銀員：" + DataUser.CurrentUser.Name, TicketWidth, false);
           
        }


        public override string BilderTickt()
        {
            string strSql;
            DataTable dtItem;
            StringBuilder strBud;

            strSql = string.Format("SaleOut.ky", m_strSaleId);
            dtItem = DataMgrSql.Instance.ExecuteForTable(strSql);

            strBud = new StringBuilder();
            strBud.Append(GetTitle());
            strBud.Append(GetTop());
            strBud.Append(CreateLineWeight());

            strBud.Append(CreateTables(dtItem));

            strBud.Append(CreateLineWeight());
            strBud.Append(GetBottom());
            strBud.Append(GetFooter());

            return strBud.ToString();
        }
    }
}
