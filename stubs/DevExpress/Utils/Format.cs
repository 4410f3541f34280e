// Stand-in for DevExpress: display/edit formats (DevExpress.Utils.FormatInfo) on .NET composite formatting.
using System;
using System.Globalization;

namespace DevExpress.Utils
{
    public enum FormatType { None, Numeric, DateTime, Custom }

    public class FormatInfo
    {
        private FormatType m_type;
        private string m_string;

        public FormatType FormatType { get { return m_type; } set { m_type = value; OnChanged(); } }
        public string FormatString { get { return m_string; } set { m_string = value; OnChanged(); } }
        public IFormatProvider Format { get; set; }

        public event EventHandler Changed;
        private void OnChanged() { if (Changed != null) Changed(this, EventArgs.Empty); }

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
