// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    /// <summary>Small helpers the editors share: value formatting and appearance to WinForms.</summary>
    internal static class EditorFormat
    {
        public static string Format(string formatString, object value)
        {
            if (value == null || value is DBNull) return "";
            FormatInfo fi = new FormatInfo();
            fi.FormatType = value is DateTime ? FormatType.DateTime : FormatType.Numeric;
            fi.FormatString = formatString;
            return fi.GetDisplayText(value);
        }

        public static bool IsNull(object value) { return value == null || value is DBNull; }

        /// <summary>Puts an appearance's used font and colours on a WinForms control.</summary>
        public static void Apply(AppearanceObject a, Control c, Font defaultFont, Color defaultBack, Color defaultFore)
        {
            if (a == null || c == null) return;
            Font f = a.Options.UseFont ? a.Font : defaultFont;
            if (f != null && !Equals(c.Font, f)) c.Font = f;
            Color b = a.GetBackColor(defaultBack);
            if (!b.IsEmpty && c.BackColor != b) { try { c.BackColor = b; } catch (ArgumentException) { } }
            Color fc = a.GetForeColor(defaultFore);
            if (!fc.IsEmpty && c.ForeColor != fc) c.ForeColor = fc;
        }

        public static HorizontalAlignment ToHorizontal(HorzAlignment h, HorizontalAlignment def)
        {
            switch (h)
            {
                case HorzAlignment.Near: return HorizontalAlignment.Left;
                case HorzAlignment.Center: return HorizontalAlignment.Center;
                case HorzAlignment.Far: return HorizontalAlignment.Right;
                default: return def;
            }
        }

        public static bool ValuesEqual(object a, object b)
        {
            if (IsNull(a) && IsNull(b)) return true;
            if (IsNull(a) || IsNull(b)) return false;
            if (Equals(a, b)) return true;
            if (a.GetType() != b.GetType() && IsNumber(a) && IsNumber(b))
            {
                try { return Convert.ToDecimal(a) == Convert.ToDecimal(b); } catch (Exception) { return false; }
            }
            return false;
        }

        public static bool IsNumber(object o)
        {
            return o is int || o is long || o is short || o is byte || o is decimal || o is double || o is float || o is uint || o is ulong || o is ushort || o is sbyte;
        }
    }
}
