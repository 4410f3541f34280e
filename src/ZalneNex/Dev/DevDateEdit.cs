/*
 * Links a from-date editor, a to-date editor and an optional range combo. Choosing a range writes
 * both dates, and each date change calls the refresh handler unless that is suppressed. m_bSetting
 * hides the two edit events raised while a range is written. A single refresh then follows, which
 * AutoRefresh and Enabled can still block. The static helpers set editor formats and build SQL
 * BETWEEN text.
 */
using System;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace ZalneNex.Dev
{
    /// <summary>
    /// 日期区间：起止两个日期框加一个区间下拉框（今天、本周、本月……）。选了区间就填好两个日期；
    /// 日期改变时（AutoRefresh 且 Enabled）调用刷新函数。
    /// </summary>
    public class DevDateEdit
    {
        /// <summary>
        /// The order must match the SetRange cases: indexes 0–5 set dates, and "自定义" (6) leaves
        /// them unchanged.
        /// </summary>
        private static readonly string[] RANGES = { "今天", "昨天", "本周", "本月", "上月", "本年", "自定义" };

        private DateEdit m_dtFrom;
        private DateEdit m_dtTo;
        private ComboBoxEdit m_cboRange;
        private EventHandler m_Refresh;
        /// <summary>
        /// True while SetRange writes both editors, so their EditValueChanged events do not refresh
        /// twice.
        /// </summary>
        private bool m_bSetting;

        /// <summary>日期改变时是否刷新</summary>
        public bool AutoRefresh { get; set; } = true;

        /// <summary>为 false 时暂停刷新（如程序自己改日期时）</summary>
        public bool Enabled { get; set; } = true;

        public DevDateEdit(DateEdit dtFrom, DateEdit dtTo, ComboBoxEdit cboRange, EventHandler refresh)
        {
            m_dtFrom = dtFrom;
            m_dtTo = dtTo;
            m_cboRange = cboRange;
            m_Refresh = refresh;
            InitDateTime(dtFrom, DateTime.Today);
            // 23:59:59 of today.
            InitDateTime(dtTo, DateTime.Today.AddDays(1).AddSeconds(-1));
            if (cboRange != null)
            {
                cboRange.Properties.Items.Clear();
                cboRange.Properties.Items.AddRange(RANGES);
                // Set before the handler is attached, so the constructor does not run SetRange or
                // refresh.
                cboRange.SelectedIndex = 0;
                cboRange.SelectedIndexChanged += (sender, e) => SetRange(cboRange.SelectedIndex);
            }
            dtFrom.EditValueChanged += OnDateChanged;
            dtTo.EditValueChanged += OnDateChanged;
        }

        private void SetRange(int nIndex)
        {
            DateTime today = DateTime.Today;
            DateTime dtFrom;
            switch (nIndex)
            {
                case 0: dtFrom = today; break;
                case 1: dtFrom = today.AddDays(-1); break;
                // Monday of the current week. For example, Sunday goes back 6 days.
                case 2: dtFrom = today.AddDays(-(((int)today.DayOfWeek + 6) % 7)); break;
                case 3: dtFrom = new DateTime(today.Year, today.Month, 1); break;
                case 4: dtFrom = new DateTime(today.Year, today.Month, 1).AddMonths(-1); break;
                case 5: dtFrom = new DateTime(today.Year, 1, 1); break;
                default: return;
            }
            // dtTo is an exclusive bound, and one second is taken off it. For example, 本月 gives
            // the 1st at 00:00:00 to today 23:59:59, 昨天 gives yesterday 00:00:00–23:59:59, and 上月
            // ends on the previous month's last day at 23:59:59.
            DateTime dtTo = nIndex == 1 ? today : nIndex == 4 ? new DateTime(today.Year, today.Month, 1) : today.AddDays(1);
            m_bSetting = true;
            m_dtFrom.DateTime = dtFrom;
            m_dtTo.DateTime = dtTo.AddSeconds(-1);
            m_bSetting = false;
            // One refresh after both dates are in place, with this object as the sender.
            OnDateChanged(this, EventArgs.Empty);
        }

        private void OnDateChanged(object sender, EventArgs e)
        {
            if (m_bSetting || !AutoRefresh || !Enabled || m_Refresh == null)
                return;
            m_Refresh(sender, e);
        }

        /// <summary>日期框显示和输入到秒，值为 dtValue</summary>
        public static void InitDateTime(DateEdit edit, DateTime dtValue)
        {
            edit.Properties.DisplayFormat.FormatType = FormatType.DateTime;
            edit.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            edit.Properties.EditFormat.FormatType = FormatType.DateTime;
            edit.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            edit.DateTime = dtValue;
        }

        /// <summary>日期框只显示和输入到日，值为今天</summary>
        public static void InitAutoSelectDay(DateEdit edit)
        {
            edit.Properties.DisplayFormat.FormatType = FormatType.DateTime;
            edit.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            edit.Properties.EditFormat.FormatType = FormatType.DateTime;
            edit.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            edit.DateTime = DateTime.Today;
        }

        /// <summary>日期框显示和输入到秒，值为现在</summary>
        public static void InitDateTime(DateEdit edit)
        {
            InitDateTime(edit, DateTime.Now);
        }

        /// <summary>SQL 的 BETWEEN 两端，只到日："'起' AND '止'"</summary>
        public static string FormatBetweenDate(DateTime dtFrom, DateTime dtTo)
        {
            // Time parts are dropped, so each bound is that day's date only.
            return string.Format("'{0:yyyy-MM-dd}' AND '{1:yyyy-MM-dd}'", dtFrom, dtTo);
        }

        /// <summary>SQL 的 BETWEEN 两端："'起' AND '止'"</summary>
        public static string FormatBetweenDateTime(DateEdit dtFrom, DateEdit dtTo)
        {
            return string.Format("'{0:yyyy-MM-dd HH:mm:ss}' AND '{1:yyyy-MM-dd HH:mm:ss}'", dtFrom.DateTime, dtTo.DateTime);
        }
    }
}
