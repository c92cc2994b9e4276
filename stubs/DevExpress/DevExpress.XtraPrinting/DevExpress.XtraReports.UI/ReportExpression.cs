// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace DevExpress.XtraReports.UI
{
    /// <summary>Evaluates the expressions of formatting rules and calculated fields over a row:
    /// [Field] or bare field names, 'text', numbers, True/False, String.Empty, == = != &lt;&gt; &lt; &gt; &lt;= &gt;= + - * /,
    /// And/Or/Not, and the functions StartsWith, EndsWith, Contains, Substring, Len, Trim, Upper, Lower, Iif, IsNull, ToStr.</summary>
    internal class ReportExpression
    {
        readonly List<string> tokens = new List<string>();
        readonly Func<string, object> field;
        int pos;

        ReportExpression(string text, Func<string, object> field) { this.field = field; Tokenize(text ?? string.Empty); }

        public static object Evaluate(string expression, Func<string, object> field)
        {
            if (string.IsNullOrWhiteSpace(expression)) return null;
            ReportExpression e = new ReportExpression(expression, field);
            object v = e.Or();
            if (e.pos < e.tokens.Count) throw new FormatException("Unexpected '" + e.tokens[e.pos] + "' in " + expression);
            return v;
        }

        /// <summary>True when the condition holds for the row; a condition that can't be evaluated does not hold.</summary>
        public static bool IsTrue(string condition, Func<string, object> field)
        {
            try { object v = Evaluate(condition, field); return v is bool && (bool)v; }
            catch (Exception) { return false; }
        }

        void Tokenize(string s)
        {
            for (int i = 0; i < s.Length;)
            {
                char c = s[i];
                if (char.IsWhiteSpace(c)) { i++; continue; }
                if (c == '\'')
                {
                    StringBuilder sb = new StringBuilder("'");
                    for (i++; i < s.Length; i++)
                    {
                        if (s[i] == '\'') { if (i + 1 < s.Length && s[i + 1] == '\'') { sb.Append('\''); i++; } else { i++; break; } }
                        else sb.Append(s[i]);
                    }
                    tokens.Add(sb.ToString());
                    continue;
                }
                if (c == '[') { int j = s.IndexOf(']', i); if (j < 0) j = s.Length - 1; tokens.Add(s.Substring(i, j - i + 1)); i = j + 1; continue; }
                if (char.IsDigit(c)) { int j = i; while (j < s.Length && (char.IsDigit(s[j]) || s[j] == '.')) j++; tokens.Add(s.Substring(i, j - i)); i = j; continue; }
                if (char.IsLetter(c) || c == '_') { int j = i; while (j < s.Length && (char.IsLetterOrDigit(s[j]) || s[j] == '_' || s[j] == '.')) j++; tokens.Add(s.Substring(i, j - i)); i = j; continue; }
                if (i + 1 < s.Length)
                {
                    string two = s.Substring(i, 2);
                    if (two == "==" || two == "!=" || two == "<>" || two == "<=" || two == ">=" || two == "&&" || two == "||") { tokens.Add(two); i += 2; continue; }
                }
                tokens.Add(c.ToString()); i++;
            }
        }

        string Peek { get { return pos < tokens.Count ? tokens[pos] : null; } }
        bool Accept(string t) { if (Peek != null && string.Equals(Peek, t, StringComparison.OrdinalIgnoreCase)) { pos++; return true; } return false; }
        void Expect(string t) { if (!Accept(t)) throw new FormatException("Expected '" + t + "'"); }

        object Or() { object l = And(); while (Accept("Or") || Accept("||")) { object r = And(); l = Bool(l) || Bool(r); } return l; }
        object And() { object l = Not(); while (Accept("And") || Accept("&&")) { object r = Not(); l = Bool(l) && Bool(r); } return l; }
        object Not() { if (Accept("Not") || Accept("!")) return !Bool(Not()); return Compare(); }

        object Compare()
        {
            object l = Add();
            string op = Peek;
            if (op == "==" || op == "=" || op == "!=" || op == "<>" || op == "<" || op == ">" || op == "<=" || op == ">=")
            {
                pos++;
                object r = Add();
                if (op == "==" || op == "=") return Equal(l, r);
                if (op == "!=" || op == "<>") return !Equal(l, r);
                int c = CompareValues(l, r);
                return op == "<" ? c < 0 : op == ">" ? c > 0 : op == "<=" ? c <= 0 : c >= 0;
            }
            return l;
        }

        object Add()
        {
            object l = Mul();
            for (;;)
            {
                if (Accept("+")) { object r = Mul(); l = (l is string || r is string) ? Str(l) + Str(r) : Num(l) + Num(r); }
                else if (Accept("-")) l = Num(l) - Num(Mul());
                else return l;
            }
        }

        object Mul()
        {
            object l = Unary();
            for (;;)
            {
                if (Accept("*")) l = Num(l) * Num(Unary());
                else if (Accept("/")) { decimal d = Num(Unary()); l = d == 0 ? null : Num(l) / d; }
                else return l;
            }
        }

        object Unary() { if (Accept("-")) return -Num(Unary()); return Primary(); }

        object Primary()
        {
            string t = Peek;
            if (t == null) throw new FormatException("Unexpected end of expression");
            pos++;
            if (t == "(") { object v = Or(); Expect(")"); return v; }
            if (t.StartsWith("'")) return t.Substring(1);
            if (t.StartsWith("[")) return Clean(field(t.Trim('[', ']')));
            if (char.IsDigit(t[0])) return decimal.Parse(t, CultureInfo.InvariantCulture);
            if (t.Equals("True", StringComparison.OrdinalIgnoreCase)) return true;
            if (t.Equals("False", StringComparison.OrdinalIgnoreCase)) return false;
            if (t.Equals("String.Empty", StringComparison.OrdinalIgnoreCase)) return string.Empty;
            // A ? gives null here, while in DevExpress criteria text it is a positional parameter
            // that takes its value from the arguments passed to CriteriaOperator.Parse.
            if (t.Equals("null", StringComparison.OrdinalIgnoreCase) || t == "?") return null;
            if (Peek == "(")
            {
                pos++;
                List<object> args = new List<object>();
                if (!Accept(")")) { do args.Add(Or()); while (Accept(",")); Expect(")"); }
                return Call(t, args);
            }
            return Clean(field(t));
        }

        static object Call(string name, List<object> a)
        {
            switch (name.ToLowerInvariant())
            {
                case "startswith": return Str(a[0]).StartsWith(Str(a[1]), StringComparison.Ordinal);
                case "endswith": return Str(a[0]).EndsWith(Str(a[1]), StringComparison.Ordinal);
                case "contains": return Str(a[0]).Contains(Str(a[1]));
                case "substring":
                    {
                        string s = Str(a[0]);
                        int start = Math.Max(0, Math.Min(s.Length, (int)Num(a[1])));
                        int len = a.Count > 2 ? Math.Max(0, Math.Min(s.Length - start, (int)Num(a[2]))) : s.Length - start;
                        return s.Substring(start, len);
                    }
                case "len": return (decimal)Str(a[0]).Length;
                case "trim": return Str(a[0]).Trim();
                case "upper": return Str(a[0]).ToUpperInvariant();
                case "lower": return Str(a[0]).ToLowerInvariant();
                case "tostr": return Str(a[0]);
                case "isnull": return a.Count > 1 ? (a[0] ?? a[1]) : a[0] == null;
                case "isnullorempty": return string.IsNullOrEmpty(Str(a[0]));
                case "iif":
                    for (int i = 0; i + 1 < a.Count; i += 2) if (Bool(a[i])) return a[i + 1];
                    return a.Count % 2 == 1 ? a[a.Count - 1] : null;
                // Only the functions listed above are known here. Names that DevExpress criteria
                // do support, such as Abs, Round or Now, land here and throw FormatException, so
                // IsTrue counts such a condition as not holding.
                default: throw new FormatException("Unknown function " + name);
            }
        }

        static object Clean(object v) { return v is DBNull ? null : v; }
        static string Str(object v) { v = Clean(v); return v == null ? string.Empty : Convert.ToString(v, CultureInfo.InvariantCulture); }
        static bool Bool(object v) { v = Clean(v); if (v is bool) return (bool)v; if (v == null) return false; decimal d; return IsNumber(v, out d) ? d != 0 : Str(v).Length > 0; }
        static decimal Num(object v) { decimal d; return IsNumber(v, out d) ? d : 0m; }

        static bool IsNumber(object v, out decimal d)
        {
            d = 0;
            v = Clean(v);
            if (v == null || v is string || v is bool || v is DateTime) return v is string && decimal.TryParse((string)v, NumberStyles.Any, CultureInfo.InvariantCulture, out d);
            try { d = Convert.ToDecimal(v, CultureInfo.InvariantCulture); return true; } catch (Exception) { return false; }
        }

        static bool Equal(object l, object r)
        {
            l = Clean(l); r = Clean(r);
            if (l == null || r == null) return l == null && r == null || Str(l) == Str(r) && (l is string || r is string);
            if (l is bool || r is bool) return Bool(l) == Bool(r);
            decimal a, b;
            if (!(l is string) && !(r is string) && IsNumber(l, out a) && IsNumber(r, out b)) return a == b;
            if ((l is string) != (r is string) && IsNumber(l, out a) && IsNumber(r, out b)) return a == b;
            return Str(l) == Str(r);
        }

        static int CompareValues(object l, object r)
        {
            decimal a, b;
            if (IsNumber(l, out a) && IsNumber(r, out b)) return a.CompareTo(b);
            if (Clean(l) is DateTime && Clean(r) is DateTime) return ((DateTime)Clean(l)).CompareTo((DateTime)Clean(r));
            return string.CompareOrdinal(Str(l), Str(r));
        }
    }
}
