/*
 * Derives fixed calendar dates from one day. Today is stored without its time part, and every
 * other date is computed from it when read.
 */
using System;

namespace ZalneNex.Date
{
    /// <summary>以某一天为准的常用日期：当天、本周一、本月一日、本年一月一日、本年十二月三十一日</summary>
    public class DateRange
    {
        public DateTime Today { get; private set; }
        /// <summary>
        /// DayOfWeek counts Sunday as 0. Adding 6 and taking mod 7 gives the number of days since
        /// Monday: Wednesday (3) goes back 2 days, Sunday (0) goes back 6.
        /// </summary>
        public DateTime Week_First { get { return Today.AddDays(-(((int)Today.DayOfWeek + 6) % 7)); } }
        public DateTime Month_First { get { return new DateTime(Today.Year, Today.Month, 1); } }
        public DateTime YearMonth_Start { get { return new DateTime(Today.Year, 1, 1); } }
        public DateTime YearMonth_End { get { return new DateTime(Today.Year, 12, 31); } }

        public DateRange(DateTime dtDay)
        {
            Today = dtDay.Date;
        }
    }
}
