// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace DevExpress.XtraEditors.Mask
{
    /// <summary>
    /// An edit mask: what text may be typed (Numeric, RegEx, DateTime) and how the value reads back.
    /// </summary>
    public partial class MaskProperties
    {
        string editMask = "";
        public event EventHandler Changed;
        public MaskType MaskType { get { return maskType; } set { maskType = value; OnChanged(); } }
        MaskType maskType;
        public string EditMask { get { return editMask; } set { editMask = value ?? ""; OnChanged(); } }
        public bool UseMaskAsDisplayFormat { get; set; }
        public bool SaveLiteral { get; set; } = true;
        public bool ShowPlaceHolders { get; set; } = true;
        public bool IgnoreMaskBlank { get; set; } = true;
        public bool BeepOnError { get; set; }
        public CultureInfo Culture { get; set; }
        void OnChanged() { if (Changed != null) Changed(this, EventArgs.Empty); }

        public void Assign(MaskProperties m)
        {
            if (m == null) return;
            maskType = m.maskType; editMask = m.editMask; UseMaskAsDisplayFormat = m.UseMaskAsDisplayFormat;
            SaveLiteral = m.SaveLiteral; ShowPlaceHolders = m.ShowPlaceHolders; IgnoreMaskBlank = m.IgnoreMaskBlank;
            BeepOnError = m.BeepOnError; Culture = m.Culture; OnChanged();
        }

        internal CultureInfo UsedCulture { get { return Culture ?? CultureInfo.CurrentCulture; } }
        internal bool IsActive { get { return maskType != MaskType.None && maskType != MaskType.Custom && (maskType != MaskType.RegEx || editMask.Length > 0); } }
        internal bool IsNumeric { get { return maskType == MaskType.Numeric; } }
        internal bool IsDateTime { get { return maskType == MaskType.DateTime || maskType == MaskType.DateTimeAdvancingCaret; } }

        /// <summary>Decimals that a numeric mask such as "n2", "N0", "#,##0.00" or "c2" allows.</summary>
        internal int NumericDecimals
        {
            get
            {
                string m = editMask.Trim();
                if (m.Length == 0) return 2;
                char f = char.ToLowerInvariant(m[0]);
                if ((f == 'n' || f == 'f' || f == 'c' || f == 'p' || f == 'd') && (m.Length == 1 || char.IsDigit(m[1])))
                {
                    if (m.Length == 1) return f == 'd' ? 0 : 2;
                    int d; return int.TryParse(m.Substring(1), out d) ? d : 2;
                }
                int dot = m.IndexOf('.');
                if (dot < 0) return 0;
                int n = 0;
                for (int i = dot + 1; i < m.Length && (m[i] == '0' || m[i] == '#'); i++) n++;
                return n;
            }
        }

        /// <summary>Whether the text (as it would be after a key) is allowed by the mask.</summary>
        internal bool IsAllowedText(string text)
        {
            if (!IsActive || string.IsNullOrEmpty(text)) return true;
            if (IsNumeric)
            {
                NumberFormatInfo nf = UsedCulture.NumberFormat;
                string t = text.Replace(nf.NumberGroupSeparator, "").Replace(nf.CurrencySymbol, "").Replace("%", "").Trim();
                if (t == "-" ) return true;
                string dec = Regex.Escape(nf.NumberDecimalSeparator);
                int d = NumericDecimals;
                string pattern = d > 0 ? "^-?\\d*(" + dec + "\\d{0," + d + "})?$" : "^-?\\d*$";
                return Regex.IsMatch(t, pattern);
            }
            // Regular masks go through the same .NET Regex as RegEx masks here, while DevExpress
            // reads MaskType.Regular in its own simplified regular-expression syntax.
            if (maskType == MaskType.RegEx || maskType == MaskType.Regular)
                return RegexMatchesOrIsPrefix(text);
            // DateTime masks and the other mask types accept any typed text in this stub, while
            // DevExpress's DateTime mask lets the user type only into the date and time parts of
            // the format.
            return true;
        }

        /// <summary>
        /// A partial text passes only if appending one probe character, plus at most one more,
        /// gives a full match; the probes are "0", "a", "A" and the mask's literal punctuation. A
        /// prefix that needs a longer or different completion is rejected here, while DevExpress's
        /// RegEx mask accepts any text that some continuation could still match.
        /// </summary>
        bool RegexMatchesOrIsPrefix(string text)
        {
            Regex full;
            try { full = new Regex("^(?:" + editMask + ")$"); } catch (ArgumentException) { return true; }
            if (full.IsMatch(text)) return true;
            // Incomplete input is allowed while some short completion would match.
            StringBuilder lits = new StringBuilder("0aA");
            foreach (char c in editMask) if (!char.IsLetterOrDigit(c) && "\\()[]{}|*+?^$.,".IndexOf(c) < 0 && lits.ToString().IndexOf(c) < 0) lits.Append(c);
            foreach (char c in lits.ToString())
            {
                if (full.IsMatch(text + c)) return true;
                if (full.IsMatch(text + c + "0") || full.IsMatch(text + c + "a")) return true;
            }
            return false;
        }

        /// <summary>The value the mask gives for the text: a decimal for Numeric, a DateTime for DateTime, else the text.</summary>
        internal object ParseValue(string text)
        {
            if (IsNumeric)
            {
                if (string.IsNullOrWhiteSpace(text) || text.Trim() == "-") return null;
                decimal d;
                NumberFormatInfo nf = UsedCulture.NumberFormat;
                string t = text.Replace(nf.CurrencySymbol, "").Replace("%", "").Trim();
                if (decimal.TryParse(t, NumberStyles.Number, UsedCulture, out d)) return d;
                return null;
            }
            if (IsDateTime)
            {
                DateTime dt;
                if (string.IsNullOrWhiteSpace(text)) return null;
                if (editMask.Length > 1 && DateTime.TryParseExact(text, editMask, UsedCulture, DateTimeStyles.None, out dt)) return dt;
                if (DateTime.TryParse(text, UsedCulture, DateTimeStyles.None, out dt)) return dt;
                return null;
            }
            return text;
        }

        /// <summary>The text the mask shows for a value.</summary>
        internal string FormatValue(object value, bool editing)
        {
            if (value == null || value is DBNull) return "";
            if (IsNumeric)
            {
                decimal d;
                if (!TryDecimal(value, out d)) return Convert.ToString(value, UsedCulture);
                if (editing) return d.ToString("0." + new string('#', Math.Max(NumericDecimals, 0)), UsedCulture).TrimEnd(UsedCulture.NumberFormat.NumberDecimalSeparator.ToCharArray());
                try { return d.ToString(editMask.Length == 0 ? "n2" : editMask, UsedCulture); } catch (FormatException) { return d.ToString(UsedCulture); }
            }
            if (IsDateTime && value is DateTime)
            {
                try { return ((DateTime)value).ToString(editMask.Length == 0 ? "d" : editMask, UsedCulture); } catch (FormatException) { return value.ToString(); }
            }
            return Convert.ToString(value, UsedCulture);
        }

        internal static bool TryDecimal(object value, out decimal d)
        {
            d = 0;
            if (value == null || value is DBNull) return false;
            if (value is string) return decimal.TryParse((string)value, NumberStyles.Any, CultureInfo.CurrentCulture, out d);
            try { d = Convert.ToDecimal(value, CultureInfo.CurrentCulture); return true; } catch (Exception) { return false; }
        }
    }
}
