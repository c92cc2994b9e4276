// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System;
using System.Globalization;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>
    /// Evaluates an unbound column's arithmetic expression over one row: numbers, [FIELD] references,
    /// + - * / and parentheses. A null field makes the result null.
    /// </summary>
    internal sealed class UnboundExpression
    {
        readonly string text;
        readonly Func<string, object> field;
        int pos;

        UnboundExpression(string text, Func<string, object> field) { this.text = text; this.field = field; }

        /// <summary>
        /// Only decimal numbers, [field] references, unary minus, + - * / and parentheses are
        /// parsed. Anything else throws FormatException, unlike DevExpress unbound expressions,
        /// which accept the full criteria language with functions, comparisons and strings.
        /// </summary>
        public static object Evaluate(string expression, Func<string, object> field)
        {
            UnboundExpression e = new UnboundExpression(expression ?? "", field);
            decimal? v = e.Sum();
            e.Skip();
            if (e.pos < e.text.Length) throw new FormatException("Unexpected '" + e.text.Substring(e.pos) + "' in " + expression);
            return v.HasValue ? v.Value : null;
        }

        void Skip() { while (pos < text.Length && char.IsWhiteSpace(text[pos])) pos++; }

        decimal? Sum()
        {
            decimal? v = Product();
            for (Skip(); pos < text.Length && (text[pos] == '+' || text[pos] == '-'); Skip())
            {
                char op = text[pos++];
                decimal? r = Product();
                v = v.HasValue && r.HasValue ? (op == '+' ? v + r : v - r) : null;
            }
            return v;
        }

        decimal? Product()
        {
            decimal? v = Factor();
            for (Skip(); pos < text.Length && (text[pos] == '*' || text[pos] == '/'); Skip())
            {
                char op = text[pos++];
                decimal? r = Factor();
                if (!v.HasValue || !r.HasValue) { v = null; continue; }
                if (op == '/' && r.Value == 0) { v = null; continue; }
                v = op == '*' ? v * r : v / r;
            }
            return v;
        }

        decimal? Factor()
        {
            Skip();
            if (pos >= text.Length) throw new FormatException("Expression ends early: " + text);
            char c = text[pos];
            if (c == '-') { pos++; decimal? v = Factor(); return -v; }
            if (c == '(')
            {
                pos++;
                decimal? v = Sum();
                Skip();
                if (pos >= text.Length || text[pos] != ')') throw new FormatException("Missing ')' in " + text);
                pos++;
                return v;
            }
            if (c == '[')
            {
                int end = text.IndexOf(']', pos);
                if (end < 0) throw new FormatException("Missing ']' in " + text);
                string name = text.Substring(pos + 1, end - pos - 1);
                pos = end + 1;
                object o = field(name);
                if (o == null || o is DBNull) return null;
                decimal d;
                return decimal.TryParse(Convert.ToString(o, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out d) ? d : null;
            }
            int start = pos;
            while (pos < text.Length && (char.IsDigit(text[pos]) || text[pos] == '.')) pos++;
            if (start == pos) throw new FormatException("Unexpected '" + c + "' in " + text);
            return decimal.Parse(text.Substring(start, pos - start), CultureInfo.InvariantCulture);
        }
    }
}
