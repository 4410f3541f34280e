// Stands in for Microsoft SQL Server: the T-SQL built-in functions that SQLite lacks, bound to each
// SQLite connection. Dates are kept as text "yyyy-MM-dd HH:mm:ss.fff".
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Globalization;
using System.Linq;

namespace SqlServerStandIn
{
    static class Functions
    {
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        static readonly Dictionary<string, Func<object[], object>> All = new Dictionary<string, Func<object[], object>>();

        public static string DateText(DateTime d) => d.ToString("yyyy-MM-dd HH:mm:ss.fff", Inv);

        public static DateTime ToDate(object v)
        {
            if (v is DateTime d) return d;
            if (v is long || v is double) return new DateTime(1900, 1, 1).AddDays(Convert.ToDouble(v));
            var s = v.ToString().Trim();
            if (s.Length == 8 && s.All(char.IsDigit)) return DateTime.ParseExact(s, "yyyyMMdd", Inv);
            return DateTime.Parse(s, Inv, DateTimeStyles.AllowWhiteSpaces);
        }

        static bool Null(object[] a) => a.Any(x => x == null || x is DBNull);

        public static void Register()
        {
            All["tsql_len"] = a => (long)a[0].ToString().TrimEnd(' ').Length;
            // the one login may use every database there is; NULL for a name that is none
            All["tsql_has_dbaccess"] = a => a[0].ToString().Equals("master", StringComparison.OrdinalIgnoreCase)
                || System.IO.Directory.GetFiles(Program.DataDir, "*.db").Any(f => string.Equals(System.IO.Path.GetFileNameWithoutExtension(f), a[0].ToString(), StringComparison.OrdinalIgnoreCase)) ? (object)1L : null;
            All["tsql_charindex"] = a =>
            {
                var start = a.Length > 2 ? Math.Max(0, Convert.ToInt32(a[2]) - 1) : 0;
                var s = a[1].ToString();
                return start > s.Length ? 0L : (long)s.IndexOf(a[0].ToString(), start, StringComparison.OrdinalIgnoreCase) + 1;
            };
            // Strips the outer % and finds the rest anywhere as plain text; SQL Server PATINDEX
            // also honours _ and [ ] and anchors a pattern that lacks a leading or trailing %.
            All["tsql_patindex"] = a => (long)a[1].ToString().IndexOf(a[0].ToString().Trim('%'), StringComparison.OrdinalIgnoreCase) + 1;
            All["tsql_getdate"] = a => DateText(DateTime.Now);
            All["tsql_getutcdate"] = a => DateText(DateTime.UtcNow);
            All["tsql_newid"] = a => Guid.NewGuid().ToString().ToUpperInvariant();
            // A negative length gives an empty string here, as it does in tsql_right below; SQL
            // Server LEFT and RIGHT raise an error for it.
            All["tsql_left"] = a => { var s = a[0].ToString(); var n = Convert.ToInt32(a[1]); return n >= s.Length ? s : s.Substring(0, Math.Max(0, n)); };
            All["tsql_right"] = a => { var s = a[0].ToString(); var n = Convert.ToInt32(a[1]); return n >= s.Length ? s : s.Substring(s.Length - Math.Max(0, n)); };
            // A negative count gives an empty string here, as it does in tsql_space; SQL Server
            // REPLICATE and SPACE return NULL.
            All["tsql_replicate"] = a => string.Concat(Enumerable.Repeat(a[0].ToString(), Math.Max(0, Convert.ToInt32(a[1]))));
            All["tsql_space"] = a => new string(' ', Math.Max(0, Convert.ToInt32(a[0])));
            All["tsql_stuff"] = a => { var s = a[0].ToString(); int st = Convert.ToInt32(a[1]) - 1, n = Convert.ToInt32(a[2]); return s.Substring(0, st) + a[3] + s.Substring(Math.Min(s.Length, st + n)); };
            All["tsql_ceiling"] = a => Math.Ceiling(Convert.ToDouble(a[0], Inv));
            All["tsql_floor"] = a => Math.Floor(Convert.ToDouble(a[0], Inv));
            All["tsql_power"] = a => Math.Pow(Convert.ToDouble(a[0], Inv), Convert.ToDouble(a[1], Inv));
            // A number wider than the length comes back whole; SQL Server STR returns asterisks
            // instead.
            All["tsql_str"] = a => Convert.ToDouble(a[0], Inv).ToString("F" + (a.Length > 2 ? Convert.ToInt32(a[2]) : 0), Inv).PadLeft(a.Length > 1 ? Convert.ToInt32(a[1]) : 10);
            All["tsql_isnumeric"] = a => double.TryParse(a[0].ToString(), NumberStyles.Any, Inv, out _) ? 1L : 0L;
            All["tsql_year"] = a => (long)ToDate(a[0]).Year;
            All["tsql_month"] = a => (long)ToDate(a[0]).Month;
            All["tsql_day"] = a => (long)ToDate(a[0]).Day;
            All["tsql_datepart"] = a => (long)DatePart(a[0].ToString(), ToDate(a[1]));
            // A part that starts with w and is longer than two letters, week included, yields a
            // day name; dw and month yield numbers, where SQL Server names the weekday and the
            // month.
            All["tsql_datename"] = a => a[0].ToString().ToLowerInvariant().StartsWith("w") && a[0].ToString().Length > 2 ? ToDate(a[1]).DayOfWeek.ToString() : DatePart(a[0].ToString(), ToDate(a[1])).ToString(Inv);
            All["tsql_dateadd"] = a => DateText(DateAdd(a[0].ToString(), Convert.ToDouble(a[1], Inv), ToDate(a[2])));
            All["tsql_datediff"] = a => DateDiff(a[0].ToString(), ToDate(a[1]), ToDate(a[2]));
            All["tsql_cast"] = a => Convert_(a[1].ToString(), a[0], null);
            All["tsql_convert"] = a => Convert_(a[0].ToString(), a[1], a.Length > 2 ? a[2] : null);
        }

        // datetime columns compare as dates, whatever text form a value was written in.
        static string DateKey(string s)
        {
            if (s.Length >= 10 && s[4] == '-' && s[7] == '-' && char.IsDigit(s[0]))
                return s.Length >= 23 ? s.Replace('T', ' ') : s.Replace('T', ' ') + "0000-00-00 00:00:00.000".Substring(s.Length);
            try { return DateText(ToDate(s)); } catch (FormatException) { return s; }
        }

        public static void Bind(SQLiteConnection c)
        {
            c.BindFunction(new SQLiteFunctionAttribute("TSQLDATE", 0, FunctionType.Collation),
                new SQLiteCompareDelegate((n, a, b) => string.CompareOrdinal(DateKey(a), DateKey(b))), null);
            foreach (var f in All)
            {
                var fn = f.Value;
                var nullable = f.Key == "tsql_getdate" || f.Key == "tsql_getutcdate" || f.Key == "tsql_newid";
                c.BindFunction(new SQLiteFunctionAttribute(f.Key, -1, FunctionType.Scalar),
                    new SQLiteInvokeDelegate((name, args) =>
                    {
                        if (!nullable && (f.Key == "tsql_convert" || f.Key == "tsql_cast" ? args[f.Key == "tsql_cast" ? 0 : 1] is DBNull || args[f.Key == "tsql_cast" ? 0 : 1] == null : Null(args))) return DBNull.Value;
                        return fn(args);
                    }), null);
            }
        }

        static string Part(string p)
        {
            switch (p.ToLowerInvariant())
            {
                case "yy": case "yyyy": case "year": return "y";
                case "qq": case "q": case "quarter": return "q";
                case "mm": case "m": case "month": return "M";
                case "dy": case "y": case "dayofyear": return "dy";
                case "dd": case "d": case "day": return "d";
                case "wk": case "ww": case "week": return "wk";
                case "dw": case "w": case "weekday": return "dw";
                case "hh": case "hour": return "h";
                case "mi": case "n": case "minute": return "mi";
                case "ss": case "s": case "second": return "s";
                case "ms": case "millisecond": return "ms";
                default: throw new TsqlException(155, "'" + p + "' is not a recognized datepart option.");
            }
        }

        static int DatePart(string p, DateTime d)
        {
            switch (Part(p))
            {
                case "y": return d.Year;
                case "q": return (d.Month - 1) / 3 + 1;
                case "M": return d.Month;
                case "dy": return d.DayOfYear;
                case "d": return d.Day;
                case "wk": return Inv.Calendar.GetWeekOfYear(d, CalendarWeekRule.FirstDay, DayOfWeek.Sunday);
                case "dw": return (int)d.DayOfWeek + 1;
                case "h": return d.Hour;
                case "mi": return d.Minute;
                case "s": return d.Second;
                default: return d.Millisecond;
            }
        }

        static DateTime DateAdd(string p, double n, DateTime d)
        {
            switch (Part(p))
            {
                case "y": return d.AddYears((int)n);
                case "q": return d.AddMonths(3 * (int)n);
                case "M": return d.AddMonths((int)n);
                case "wk": return d.AddDays(7 * (int)n);
                case "h": return d.AddHours((int)n);
                case "mi": return d.AddMinutes((int)n);
                case "s": return d.AddSeconds((int)n);
                case "ms": return d.AddMilliseconds((int)n);
                default: return d.AddDays((int)n);
            }
        }

        // Boundaries crossed between a and b, as SQL Server counts them.
        static long DateDiff(string p, DateTime a, DateTime b)
        {
            switch (Part(p))
            {
                case "y": return b.Year - a.Year;
                case "q": return (b.Year - a.Year) * 4 + (b.Month - 1) / 3 - (a.Month - 1) / 3;
                case "M": return (b.Year - a.Year) * 12 + b.Month - a.Month;
                case "wk": return ((b.Date - a.Date).Days + (int)a.DayOfWeek - (int)b.DayOfWeek) / 7;
                case "h": return (long)(Trunc(b, TimeSpan.TicksPerHour) - Trunc(a, TimeSpan.TicksPerHour)) / TimeSpan.TicksPerHour;
                case "mi": return (long)(Trunc(b, TimeSpan.TicksPerMinute) - Trunc(a, TimeSpan.TicksPerMinute)) / TimeSpan.TicksPerMinute;
                case "s": return (long)(Trunc(b, TimeSpan.TicksPerSecond) - Trunc(a, TimeSpan.TicksPerSecond)) / TimeSpan.TicksPerSecond;
                case "ms": return (long)(b - a).TotalMilliseconds;
                default: return (b.Date - a.Date).Days;
            }
        }

        static long Trunc(DateTime d, long unit) => d.Ticks - d.Ticks % unit;

        // CONVERT(type, value[, style]) and CAST(value AS type).
        static object Convert_(string type, object v, object style)
        {
            var c = Column.FromDecl("", type);
            var t = type.ToLowerInvariant();
            // A character type without a length is not cut here; SQL Server CAST and CONVERT give
            // it 30 characters.
            var len = t.Contains("(") && !t.Contains("max") ? int.Parse(t.Substring(t.IndexOf('(') + 1).TrimEnd(')').Split(',')[0]) : int.MaxValue;
            switch (c?.Type)
            {
                case "int": case "bigint": case "smallint": case "tinyint":
                    // Text with a fraction such as '1.5' is truncated to 1 here; SQL Server fails
                    // to convert it to an integer type.
                    return v is string s ? (long)decimal.Parse(s.Trim(), Inv) : (long)Convert.ToDouble(v, Inv);
                case "bit": return Convert.ToDouble(v, Inv) != 0 ? 1L : 0L;
                case "decimal": return (double)Math.Round(Convert.ToDecimal(v, Inv), c.Scale, MidpointRounding.AwayFromZero);
                case "float": case "real": return Convert.ToDouble(v, Inv);
                case "datetime": return t.StartsWith("date") && !t.StartsWith("datetime") ? ToDate(v).ToString("yyyy-MM-dd", Inv) : DateText(ToDate(v));
                case "varbinary": return v;
                default:
                    string r;
                    if (style != null && !(style is DBNull)) r = DateStyle(ToDate(v), Convert.ToInt32(style));
                    else if (v is double d) r = d.ToString("0.##############", Inv);
                    else r = Convert.ToString(v, Inv);
                    return r.Length > len ? r.Substring(0, len) : r;
            }
        }

        static string DateStyle(DateTime d, int style)
        {
            switch (style)
            {
                case 1: return d.ToString("MM/dd/yy", Inv);
                case 101: return d.ToString("MM/dd/yyyy", Inv);
                case 2: return d.ToString("yy.MM.dd", Inv);
                case 102: return d.ToString("yyyy.MM.dd", Inv);
                case 103: return d.ToString("dd/MM/yyyy", Inv);
                case 8: case 108: return d.ToString("HH:mm:ss", Inv);
                case 11: return d.ToString("yy/MM/dd", Inv);
                case 111: return d.ToString("yyyy/MM/dd", Inv);
                case 12: return d.ToString("yyMMdd", Inv);
                case 112: return d.ToString("yyyyMMdd", Inv);
                case 20: case 120: return d.ToString("yyyy-MM-dd HH:mm:ss", Inv);
                case 23: return d.ToString("yyyy-MM-dd", Inv);
                case 24: return d.ToString("HH:mm:ss", Inv);
                case 126: return d.ToString("yyyy-MM-ddTHH:mm:ss.fff", Inv);
                // Unlisted styles, 0 and 100 among them, fall back to this text; SQL Server style
                // 100 gives mon dd yyyy hh:miAM.
                default: return DateText(d);
            }
        }
    }
}
