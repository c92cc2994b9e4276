// Stand-in for Microsoft.Office.Interop.Excel (Office is not available here): see stubs/Office/README.md.
using System;
using System.Globalization;
using ClosedXML.Excel;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>The sheet's print settings, kept in the workbook file. Margins are in points, as in Excel.</summary>
    public partial class PageSetup
    {
        readonly IXLPageSetup ps;

        internal PageSetup(IXLPageSetup ps) { this.ps = ps; }

        static double Points(object v) { return Convert.ToDouble(v, CultureInfo.InvariantCulture); }

        /// <summary>Print scale in percent; false lets FitToPagesWide/FitToPagesTall decide.</summary>
        public dynamic Zoom
        {
            get { return ps.PagesWide > 0 || ps.PagesTall > 0 ? false : ps.Scale; }
            // A bool value is dropped without any effect in this stub. In Excel, setting Zoom to
            // false makes FitToPagesWide and FitToPagesTall decide the scale.
            set { if (!(value is bool)) ps.AdjustTo(Arg.Int(value)); }
        }

        public dynamic FitToPagesWide { get { return ps.PagesWide; } set { ps.FitToPages(Arg.Int(value), ps.PagesTall); } }
        public dynamic FitToPagesTall { get { return ps.PagesTall; } set { ps.FitToPages(ps.PagesWide, Arg.Int(value)); } }

        public XlPageOrientation Orientation
        {
            get { return ps.PageOrientation == XLPageOrientation.Landscape ? XlPageOrientation.xlLandscape : XlPageOrientation.xlPortrait; }
            set { ps.PageOrientation = value == XlPageOrientation.xlLandscape ? XLPageOrientation.Landscape : XLPageOrientation.Portrait; }
        }

        /// <summary>Excel's paper numbers are the file format's, as are ClosedXML's.</summary>
        public XlPaperSize PaperSize { get { return (XlPaperSize)(int)ps.PaperSize; } set { ps.PaperSize = (XLPaperSize)(int)value; } }

        public dynamic LeftMargin { get { return ps.Margins.Left * 72; } set { ps.Margins.Left = Points(value) / 72; } }
        public dynamic RightMargin { get { return ps.Margins.Right * 72; } set { ps.Margins.Right = Points(value) / 72; } }
        public dynamic TopMargin { get { return ps.Margins.Top * 72; } set { ps.Margins.Top = Points(value) / 72; } }
        public dynamic BottomMargin { get { return ps.Margins.Bottom * 72; } set { ps.Margins.Bottom = Points(value) / 72; } }
        public dynamic HeaderMargin { get { return ps.Margins.Header * 72; } set { ps.Margins.Header = Points(value) / 72; } }
        public dynamic FooterMargin { get { return ps.Margins.Footer * 72; } set { ps.Margins.Footer = Points(value) / 72; } }

        /// <summary>Header and footer texts (Excel's codes such as &amp;P are kept as written).</summary>
        public string LeftHeader { get { return Get(ps.Header.Left); } set { Put(ps.Header.Left, value); } }
        public string RightHeader { get { return Get(ps.Header.Right); } set { Put(ps.Header.Right, value); } }
        public string LeftFooter { get { return Get(ps.Footer.Left); } set { Put(ps.Footer.Left, value); } }
        public string RightFooter { get { return Get(ps.Footer.Right); } set { Put(ps.Footer.Right, value); } }

        static string Get(IXLHFItem item) { return item.GetText(XLHFOccurrence.OddPages); }

        static void Put(IXLHFItem item, string text)
        {
            item.Clear(XLHFOccurrence.AllPages);
            if (!string.IsNullOrEmpty(text)) item.AddText(text, XLHFOccurrence.AllPages);
        }

        /// <summary>Rows printed on every page, e.g. "$1:$3".</summary>
        public string PrintTitleRows
        {
            get { return ps.FirstRowToRepeatAtTop > 0 ? "$" + ps.FirstRowToRepeatAtTop + ":$" + ps.LastRowToRepeatAtTop : ""; }
            set
            {
                int r1, c1, r2, c2;
                Address.Parse(value, out r1, out c1, out r2, out c2);
                ps.SetRowsToRepeatAtTop(r1, r2);
            }
        }
    }
}
