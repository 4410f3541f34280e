// Stand-in for DevExpress: display/edit formats (DevExpress.Utils.FormatInfo) on .NET composite formatting.
using System;
using System.Globalization;

namespace DevExpress.Utils
{
    public enum FormatType { None, Numeric, DateTime, Custom }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
        public IFormatProvider Format { get; set; }

        public static IFormatProvider InvariantInfo { get { return CultureInfo.InvariantCulture; } }

        // The text of a value under this format: "{0:n2}" style or bare "n2" style, as the code writes both.
        public string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return "";
            string fs = FormatString;
            if (FormatType == FormatType.None || string.IsNullOrEmpty(fs)) return Convert.ToString(value);
            try
            {
                if (FormatType == FormatType.Numeric && value is string)
                {
                    decimal d;
                    if (decimal.TryParse((string)value, out d)) value = d;
                }
                if (fs.Contains("{")) return string.Format(Format, fs, value);
                IFormattable f = value as IFormattable;
                return f != null ? f.ToString(fs, Format) : Convert.ToString(value);
            }
            catch (FormatException)
            {
                return Convert.ToString(value);
            }
        }
    }
}
