// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System;

namespace DevExpress.Utils
{
    /// <summary>How a value is turned into display text: FormatType picks numbers or dates, FormatString the pattern.</summary>
    public partial class FormatInfo
    {
        FormatType formatType;
        string formatString = "";
        IFormatProvider format;

        public event EventHandler Changed;

        public FormatType FormatType { get { return formatType; } set { formatType = value; OnChanged(); } }
        public string FormatString { get { return formatString; } set { formatString = value ?? ""; OnChanged(); } }
        public IFormatProvider Format { get { return format; } set { format = value; OnChanged(); } }

        public bool IsEmpty { get { return formatType == FormatType.None && string.IsNullOrEmpty(formatString); } }

        void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }

        public void Assign(FormatInfo source)
        {
            if (source == null) return;
            formatType = source.formatType; formatString = source.formatString; format = source.format;
            OnChanged();
        }

        /// <summary>
        /// The value as display text. A pattern may be a plain format ("n2", "yyyy-MM-dd") or a composite one
        /// ("{0:n0}"). Numeric formats apply to numbers (and to text that parses as one), DateTime to dates.
        /// </summary>
        public string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return "";
            if (formatType == FormatType.None || string.IsNullOrEmpty(formatString)) return Convert.ToString(value, format);
            object v = value;
            if (formatType == FormatType.Numeric && v is string)
            {
                decimal d;
                if (decimal.TryParse((string)v, out d)) v = d;
            }
            else if (formatType == FormatType.DateTime && v is string)
            {
                DateTime dt;
                if (DateTime.TryParse((string)v, out dt)) v = dt;
            }
            try
            {
                if (formatString.Contains("{")) return string.Format(format, formatString, v);
                IFormattable f = v as IFormattable;
                return f != null ? f.ToString(formatString, format) : Convert.ToString(v, format);
            }
            catch (FormatException)
            {
                return Convert.ToString(value, format);
            }
        }
    }
}
