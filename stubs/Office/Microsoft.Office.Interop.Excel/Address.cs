// Stand-in for Microsoft.Office.Interop.Excel (Office is not available here): see stubs/Office/README.md.
using System;
using System.Text.RegularExpressions;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>A1-style addresses: "B3", "A1:C4", "A:G" (whole columns), "3:5" (whole rows); '$' is ignored.</summary>
    internal static class Address
    {
        static readonly Regex part = new Regex(@"^([A-Z]{0,3})([0-9]{0,7})$");

        /// <summary>
        /// Only one rectangle is parsed: a union such as "A1,C3" throws ArgumentException here,
        /// while Excel gives a range of several areas.
        /// </summary>
        public static void Parse(string address, out int r1, out int c1, out int r2, out int c2)
        {
            string[] ends = (address ?? "").Replace("$", "").Trim().ToUpperInvariant().Split(':');
            if (ends.Length > 2) throw new ArgumentException("Not a cell address: '" + address + "'");
            string[] a = Split(ends[0], address), b = ends.Length == 2 ? Split(ends[1], address) : a;
            // Both ends must be of one kind: cells, columns only or rows only.
            if ((a[0] == "") != (b[0] == "") || (a[1] == "") != (b[1] == "")) throw new ArgumentException("Not a cell address: '" + address + "'");
            if (a[0] == "") { c1 = 1; c2 = Range.MaxColumn; } else { c1 = Column(a[0]); c2 = Column(b[0]); }
            if (a[1] == "") { r1 = 1; r2 = Range.MaxRow; } else { r1 = int.Parse(a[1]); r2 = int.Parse(b[1]); }
            if (r1 > r2) { int t = r1; r1 = r2; r2 = t; }
            if (c1 > c2) { int t = c1; c1 = c2; c2 = t; }
        }

        static string[] Split(string end, string address)
        {
            Match m = part.Match(end);
            if (!m.Success || end == "") throw new ArgumentException("Not a cell address: '" + address + "'");
            return new[] { m.Groups[1].Value, m.Groups[2].Value };
        }

        static int Column(string letters)
        {
            int n = 0;
            foreach (char ch in letters) n = n * 26 + (ch - 'A' + 1);
            return n;
        }
    }
}
