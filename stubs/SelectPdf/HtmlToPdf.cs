// Stand-in for SelectPdf (not available here): turns the text of an HTML string into a plain PDF.
using System.Text.RegularExpressions;

namespace SelectPdf
{
    /// <summary>
    /// Converts an HTML string into a PDF document. The stand-in keeps the text of the page only:
    /// block ends (br, p, div, tr, li, headings) become line breaks, table cells are separated by
    /// spaces, scripts and styles are dropped and entities are decoded. No layout is rendered.
    /// </summary>
    public class HtmlToPdf
    {
        public HtmlToPdfOptions Options { get; } = new HtmlToPdfOptions();

        public int WebPageWidth { get; set; }
        public int WebPageHeight { get; set; }

        public HtmlToPdf() { }

        public HtmlToPdf(int webPageWidth, int webPageHeight)
        {
            WebPageWidth = webPageWidth;
            WebPageHeight = webPageHeight;
        }

        public PdfDocument ConvertHtmlString(string htmlString)
        {
            return new PdfDocument(HtmlToText(htmlString), Options);
        }

        internal static string HtmlToText(string html)
        {
            if (string.IsNullOrEmpty(html))
                return string.Empty;
            string s = Regex.Replace(html, @"<(script|style|head)[^>]*>.*?</\1\s*>", "", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"<!--.*?-->", "", RegexOptions.Singleline);
            s = Regex.Replace(s, @"\s+", " ");
            s = Regex.Replace(s, @"<\s*br\s*/?\s*>", "\n", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"<\s*/\s*(p|div|tr|li|h[1-6]|table|thead|tbody)\s*>", "\n", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"<\s*/\s*(td|th)\s*>", "  ", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"<[^>]*>", "");
            s = System.Net.WebUtility.HtmlDecode(s);
            s = Regex.Replace(s, @"[ \t\u00A0]+", " ");
            s = Regex.Replace(s, @" *\n *", "\n");
            s = Regex.Replace(s, @"\n{3,}", "\n\n");
            return s.Trim();
        }
    }

    public class HtmlToPdfOptions
    {
        public PdfPageSize PdfPageSize { get; set; } = PdfPageSize.A4;
        public PdfPageOrientation PdfPageOrientation { get; set; } = PdfPageOrientation.Portrait;
        public HtmlToPdfPageFitMode AutoFitWidth { get; set; } = HtmlToPdfPageFitMode.ShrinkOnly;
        public HtmlToPdfPageFitMode AutoFitHeight { get; set; } = HtmlToPdfPageFitMode.NoAdjustment;
        /// <summary>Margins in points.</summary>
        public int MarginTop { get; set; }
        public int MarginBottom { get; set; }
        public int MarginLeft { get; set; }
        public int MarginRight { get; set; }
    }

    public enum PdfPageSize { A4, A3, A5, Letter, Legal }

    public enum PdfPageOrientation { Portrait, Landscape }

    public enum HtmlToPdfPageFitMode { NoAdjustment, ShrinkOnly, AutoFit }
}
