// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;

namespace DevExpress.XtraPrinting
{
    /// <summary>Holds a document: its page settings, the bricks the links/reports draw, and the pages they are laid out on.
    /// Units are 1/100 inch. Export writes the pages as real files (see DocumentExport).</summary>
    public partial class PrintingSystemBase : Component
    {
        readonly List<Brick> body = new List<Brick>();
        readonly List<Brick> pageHeader = new List<Brick>();
        readonly List<Brick> pageFooter = new List<Brick>();
        float areaTop;        // top of the area being created, in document coordinates
        float areaBottom;     // lowest brick bottom of the area being created

        public PrintingSystemBase()
        {
            Graph = new BrickGraphics(this);
            Pages = new PageList();
            ExportOptions = new ExportOptions();
            Margins = new Margins(100, 100, 100, 100);
            PaperKind = PaperKind.A4;
        }

        public BrickGraphics Graph { get; private set; }
        public PageList Pages { get; private set; }
        public ExportOptions ExportOptions { get; private set; }
        public int PageCount { get { return Pages.Count; } }
        public PaperKind PaperKind { get; set; }
        public bool Landscape { get; set; }
        public Margins Margins { get; set; }

        public event PagePaintEventHandler AfterPagePaint;
        public event EventHandler DocumentChanged;

        /// <summary>Paper size in 1/100 inch for the paper kind and orientation.</summary>
        public SizeF PageSize
        {
            get
            {
                if (CustomPageSize.HasValue) return CustomPageSize.Value;
                SizeF s;
                switch (PaperKind)
                {
                    case PaperKind.A5: s = new SizeF(583, 827); break;
                    case PaperKind.A3: s = new SizeF(1169, 1654); break;
                    case PaperKind.B5: s = new SizeF(717, 1012); break;
                    case PaperKind.Letter: s = new SizeF(850, 1100); break;
                    case PaperKind.Legal: s = new SizeF(850, 1400); break;
                    default: s = new SizeF(827, 1169); break;
                }
                return Landscape ? new SizeF(s.Height, s.Width) : s;
            }
        }

        /// <summary>Page size (1/100 inch, already oriented) that replaces the paper kind's, when set.</summary>
        public SizeF? CustomPageSize { get; set; }

        public SizeF ClientPageSize
        {
            get { SizeF p = PageSize; return new SizeF(p.Width - Margins.Left - Margins.Right, p.Height - Margins.Top - Margins.Bottom); }
        }

        /// <summary>Drops the bricks and pages of the current document.</summary>
        public void ClearContent()
        {
            body.Clear(); pageHeader.Clear(); pageFooter.Clear(); Pages.Clear();
            PageHeaderHeight = PageFooterHeight = 0;
            areaTop = areaBottom = 0;
        }

        /// <summary>Starts a new area below what has been drawn so far; bricks drawn next are relative to its top.</summary>
        public void BeginArea() { areaTop = Math.Max(areaTop, areaBottom); areaBottom = areaTop; }

        /// <summary>Current top of the body in document coordinates (where the next area starts).</summary>
        public float CurrentY { get { return Math.Max(areaTop, areaBottom); } }

        /// <summary>Least height of the part repeated at the top / bottom of every page (bands taller than their bricks).</summary>
        public float PageHeaderHeight { get; set; }
        public float PageFooterHeight { get; set; }

        /// <summary>Makes the current area at least this tall (a band's height even where it has no bricks there).</summary>
        public void ExtendArea(float height) { areaBottom = Math.Max(areaBottom, areaTop + height); }

        internal void AddBrick(BrickModifier modifier, Brick brick)
        {
            switch (modifier)
            {
                case BrickModifier.MarginalHeader:
                case BrickModifier.InnerPageHeader:
                    pageHeader.Add(brick); break;
                case BrickModifier.MarginalFooter:
                case BrickModifier.InnerPageFooter:
                    pageFooter.Add(brick); break;
                default:
                    RectangleF r = brick.Rect;
                    brick.Rect = new RectangleF(r.X, r.Y + areaTop, r.Width, r.Height);
                    areaBottom = Math.Max(areaBottom, brick.Rect.Bottom);
                    body.Add(brick);
                    break;
            }
        }

        /// <summary>Adds a forced page break at the current position.</summary>
        public void InsertPageBreak() { BeginArea(); body.Add(new Brick { Rect = new RectangleF(0, areaTop, 0, 0), PageInfo = (PageInfo)(-1) }); }

        /// <summary>Lays the body bricks out on pages, repeating page header/footer bricks on every page, and fills page info.</summary>
        public void EndDocument()
        {
            Pages.Clear();
            SizeF client = ClientPageSize;
            float headerHeight = Math.Max(PageHeaderHeight, Height(pageHeader)), footerHeight = Math.Max(PageFooterHeight, Height(pageFooter));
            float room = Math.Max(10f, client.Height - headerHeight - footerHeight);
            List<Brick> sorted = new List<Brick>(body);
            sorted.Sort((a, b) => a.Rect.Top.CompareTo(b.Rect.Top));
            Page page = NewPage(headerHeight, footerHeight, client);
            float offset = 0;
            foreach (Brick b in sorted)
            {
                bool isBreak = b.PageInfo == (PageInfo)(-1);
                if ((isBreak && page.Bricks.Count > pageHeader.Count + pageFooter.Count) ||
                    (!isBreak && b.Rect.Bottom - offset > room && b.Rect.Top > offset))
                {
                    page = NewPage(headerHeight, footerHeight, client);
                    offset = b.Rect.Top;
                }
                if (isBreak) continue;
                Brick c = b.Clone();
                c.Rect = new RectangleF(b.Rect.X, b.Rect.Y - offset + headerHeight, b.Rect.Width, b.Rect.Height);
                page.Bricks.Add(c);
            }
            int total = Pages.Count;
            foreach (Page p in Pages)
                foreach (Brick b in p.Bricks)
                    if (b.PageInfo != PageInfo.None) b.Text = PageInfoText(b.PageInfo, b.PageInfoFormat, p.Index + 1, total);
            DocumentChanged?.Invoke(this, EventArgs.Empty);
        }

        Page NewPage(float headerHeight, float footerHeight, SizeF client)
        {
            Page page = new Page(PageSize, new Margins(Margins.Left, Margins.Right, Margins.Top, Margins.Bottom));
            foreach (Brick b in pageHeader) page.Bricks.Add(b.Clone());
            foreach (Brick b in pageFooter)
            {
                Brick c = b.Clone();
                c.Rect = new RectangleF(b.Rect.X, client.Height - footerHeight + b.Rect.Y, b.Rect.Width, b.Rect.Height);
                page.Bricks.Add(c);
            }
            Pages.Add(page);
            return page;
        }

        static float Height(List<Brick> bricks)
        {
            float h = 0;
            foreach (Brick b in bricks) h = Math.Max(h, b.Rect.Bottom);
            return h;
        }

        internal static string PageInfoText(PageInfo info, string format, int number, int total)
        {
            string f = string.IsNullOrEmpty(format) ? (info == PageInfo.NumberOfTotal ? "{0} / {1}" : "{0}") : format;
            switch (info)
            {
                case PageInfo.Number: return string.Format(f, number, total);
                case PageInfo.NumberOfTotal: return string.Format(f, number, total);
                case PageInfo.Total: return string.Format(f, total, total);
                case PageInfo.DateTime: return string.Format(f, DateTime.Now);
                case PageInfo.UserName: return string.Format(f, Environment.UserName);
                default: return string.Empty;
            }
        }

        /// <summary>Called by the preview after it painted a page.</summary>
        public void OnAfterPagePaint(Page page, Graphics graphics)
        {
            AfterPagePaint?.Invoke(this, new PagePaintEventArgs(page, graphics));
        }

        public void ExportToPdf(string filePath) { DocumentExport.ToPdf(Pages, filePath); }
        public void ExportToXls(string filePath) { ExportToXls(filePath, ExportOptions.Xls); }
        public void ExportToXls(string filePath, XlsExportOptions options) { DocumentExport.ToXls(Pages, filePath, options == null ? null : options.SheetName); }
        public void ExportToXlsx(string filePath) { ExportToXlsx(filePath, ExportOptions.Xlsx); }
        public void ExportToXlsx(string filePath, XlsxExportOptions options) { DocumentExport.ToXlsx(Pages, filePath, options == null ? null : options.SheetName); }
    }
}
