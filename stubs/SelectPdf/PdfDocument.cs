// Stand-in for SelectPdf (not available here): a PDF of plain text lines (Helvetica, WinAnsi).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace SelectPdf
{
    /// <summary>
    /// A PDF made of text lines: the lines are wrapped to the page width and split over as many
    /// pages as they need. Characters outside WinAnsi lose their accents (Vietnamese "ệ" -> "e");
    /// what still does not fit becomes '?'.
    /// </summary>
    public class PdfDocument
    {
        const double FontSize = 10, Leading = 12, CharWidth = 5.0;
        readonly List<List<string>> pages = new List<List<string>>();
        readonly double width, height, left, top;

        internal PdfDocument(string text, HtmlToPdfOptions o)
        {
            double w = 595, h = 842;
            // Any page size other than the four below falls back to A4 (595 by 842 points) in this
            // stub. SelectPdf lays out each of its page sizes.
            switch (o.PdfPageSize)
            {
                case PdfPageSize.A3: w = 842; h = 1191; break;
                case PdfPageSize.A5: w = 420; h = 595; break;
                case PdfPageSize.Letter: w = 612; h = 792; break;
                case PdfPageSize.Legal: w = 612; h = 1008; break;
            }
            if (o.PdfPageOrientation == PdfPageOrientation.Landscape) { double t = w; w = h; h = t; }
            width = w; height = h;
            // A margin of 0 still keeps the text off the paper's edge.
            left = Math.Max(o.MarginLeft, 20); top = Math.Max(o.MarginTop, 20);
            double right = Math.Max(o.MarginRight, 20), bottom = Math.Max(o.MarginBottom, 20);
            // Wrapping counts characters at a fixed 5 points each rather than measuring
            // Helvetica's real glyph widths, unlike SelectPdf's layout engine. Take an A4 portrait
            // page with 20-point margins: (595 - 40) / 5 gives 111 characters per line, so a line
            // of wide letters can run past the right margin.
            int perLine = Math.Max(10, (int)((w - left - right) / CharWidth));
            int perPage = Math.Max(1, (int)((h - top - bottom) / Leading));

            var lines = new List<string>();
            foreach (string raw in (text ?? "").Replace("\r", "").Split('\n'))
            {
                string line = raw;
                while (line.Length > perLine)
                {
                    int cut = line.LastIndexOf(' ', perLine);
                    if (cut <= 0) cut = perLine;
                    lines.Add(line.Substring(0, cut));
                    line = line.Substring(cut).TrimStart();
                }
                lines.Add(line);
            }
            for (int i = 0; i < lines.Count; i += perPage)
                pages.Add(lines.GetRange(i, Math.Min(perPage, lines.Count - i)));
            if (pages.Count == 0)
                pages.Add(new List<string>());
        }

        public int PageCount { get { return pages.Count; } }

        public void Save(string fileName)
        {
            File.WriteAllBytes(fileName, Save());
        }

        public byte[] Save()
        {
            var enc = Encoding.GetEncoding(1252);
            var ms = new MemoryStream();
            var offsets = new List<long>();
            Action<string> write = s => { byte[] b = enc.GetBytes(s); ms.Write(b, 0, b.Length); };
            Action<string> obj = body => { offsets.Add(ms.Position); write(offsets.Count + " 0 obj\n" + body + "\nendobj\n"); };

            write("%PDF-1.4\n");
            int n = pages.Count;
            // 1 catalog, 2 pages, 3 font, then page/content pairs.
            obj("<< /Type /Catalog /Pages 2 0 R >>");
            var kids = new StringBuilder();
            for (int i = 0; i < n; i++) kids.Append(4 + 2 * i).Append(" 0 R ");
            obj("<< /Type /Pages /Kids [" + kids + "] /Count " + n + " >>");
            obj("<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>");
            string box = F(width) + " " + F(height);
            for (int i = 0; i < n; i++)
            {
                obj("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 " + box + "] /Resources << /Font << /F1 3 0 R >> >> /Contents " + (5 + 2 * i) + " 0 R >>");
                var c = new StringBuilder();
                c.Append("BT /F1 ").Append(F(FontSize)).Append(" Tf ").Append(F(Leading)).Append(" TL ")
                 .Append(F(left)).Append(' ').Append(F(height - top - FontSize)).Append(" Td\n");
                foreach (string line in pages[i])
                    c.Append('(').Append(Escape(line)).Append(") '\n");
                c.Append("ET");
                byte[] content = enc.GetBytes(c.ToString());
                offsets.Add(ms.Position);
                write(offsets.Count + " 0 obj\n<< /Length " + content.Length + " >>\nstream\n");
                ms.Write(content, 0, content.Length);
                write("\nendstream\nendobj\n");
            }
            long xref = ms.Position;
            var x = new StringBuilder();
            x.Append("xref\n0 ").Append(offsets.Count + 1).Append("\n0000000000 65535 f \n");
            foreach (long off in offsets) x.Append(off.ToString("D10")).Append(" 00000 n \n");
            x.Append("trailer\n<< /Size ").Append(offsets.Count + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            write(x.ToString());
            return ms.ToArray();
        }

        public void Close()
        {
            pages.Clear();
        }

        static string F(double d) { return d.ToString("0.##", CultureInfo.InvariantCulture); }

        static string Escape(string s)
        {
            var enc = Encoding.GetEncoding(1252, EncoderFallback.ExceptionFallback, DecoderFallback.ExceptionFallback);
            var sb = new StringBuilder();
            foreach (char ch in s)
            {
                string c = ch.ToString();
                if (!Fits(enc, c))
                {
                    c = ch == 'đ' ? "d" : ch == 'Đ' ? "D" : StripMarks(c);
                    if (!Fits(enc, c)) c = "?";
                }
                foreach (char k in c)
                {
                    if (k == '(' || k == ')' || k == '\\') sb.Append('\\');
                    sb.Append(k);
                }
            }
            return sb.ToString();
        }

        static bool Fits(Encoding enc, string s)
        {
            try { enc.GetBytes(s); return s.Length > 0; } catch (EncoderFallbackException) { return false; }
        }

        static string StripMarks(string s)
        {
            var sb = new StringBuilder();
            foreach (char k in s.Normalize(NormalizationForm.FormD))
                if (CharUnicodeInfo.GetUnicodeCategory(k) != UnicodeCategory.NonSpacingMark) sb.Append(k);
            return sb.ToString().Normalize(NormalizationForm.FormC);
        }
    }
}
