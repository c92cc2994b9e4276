// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    /// <summary>Lays a report's bands out into a printing system: margins and page header/footer repeat on every page;
    /// report header, groups (headers/footers by GroupFields and Level), detail per row and detail reports, report footer.
    /// Bound texts, running summaries, formatting rules and the print events are applied as each band is printed.</summary>
    internal class ReportRenderer
    {
        readonly XtraReport report;
        readonly PrintingSystemBase ps;
        List<XRLabel> summaries = new List<XRLabel>();
        float headerY, footerY;

        ReportRenderer(XtraReport report, PrintingSystemBase ps)
        {
            this.report = report; this.ps = ps;
        }

        public static void Render(XtraReport report, PrintingSystemBase ps)
        {
            new ReportRenderer(report, ps).Run();
        }

        void Run()
        {
            // the report's BeforePrint comes first: handlers may still set the data source, bands and controls
            PrintEventArgs pe = new PrintEventArgs();
            report.OnBeforePrint(pe);
            summaries = report.AllControls<XRLabel>().Where(l => l.Summary != null && l.Summary.Running != SummaryRunning.None).ToList();
            ps.ClearContent();
            ps.PaperKind = report.PaperKind;
            ps.Landscape = report.Landscape;
            float w = report.PageWidth, h = report.PageHeight;
            ps.CustomPageSize = report.Landscape == (w > h) ? new SizeF(w, h) : new SizeF(h, w);
            Band top = Find<TopMarginBand>(report), bottom = Find<BottomMarginBand>(report);
            Margins m = report.Margins ?? new Margins(100, 100, 100, 100);
            ps.Margins = new Margins(m.Left, m.Right, top != null ? 0 : m.Top, bottom != null ? 0 : m.Bottom);
            foreach (XRLabel l in summaries) l.OnSummaryReset(EventArgs.Empty);

            report.CurrentRows = report.DataSource == null ? new object[] { null } : report.GetDataRows();
            report.CurrentIndex = report.CurrentRows.Count > 0 ? 0 : -1;
            PrintBand(report, top, BrickModifier.InnerPageHeader);
            // The page header and footer bands are printed once, before the body, with the first
            // row current, and their bricks are then repeated on each page, so their BeforePrint
            // handlers and bindings run only once; DevExpress raises them again for every page.
            PrintBand(report, Find<PageHeaderBand>(report), BrickModifier.InnerPageHeader);
            PrintBand(report, Find<PageFooterBand>(report), BrickModifier.InnerPageFooter);
            PrintBand(report, bottom, BrickModifier.InnerPageFooter);
            ps.PageHeaderHeight = headerY;
            ps.PageFooterHeight = footerY;
            if (!pe.Cancel) PrintBody(report);
            ps.EndDocument();
            RaisePrintOnPage();
            report.OnAfterPrint(EventArgs.Empty);
        }

        /// <summary>Raises PrintOnPage for each page a control (or its row/container) printed on; a cancel removes its bricks from
        /// that page, and a changed Text is what the page shows.</summary>
        void RaisePrintOnPage()
        {
            foreach (Page page in ps.Pages)
            {
                Dictionary<XRControl, bool> cancelled = new Dictionary<XRControl, bool>();
                foreach (Brick b in page.Bricks.ToArray())
                {
                    XRControl source = b.Source as XRControl;
                    for (XRControl c = source; c != null && !(c is Band); c = c.Parent)
                    {
                        if (!c.HasPrintOnPage) continue;
                        bool cancel;
                        if (!cancelled.TryGetValue(c, out cancel))
                        {
                            PrintOnPageEventArgs e = new PrintOnPageEventArgs(page.Index, ps.Pages.Count);
                            c.OnPrintOnPage(e);
                            cancelled[c] = cancel = e.Cancel;
                        }
                        if (cancel) { page.Bricks.Remove(b); break; }
                        if (c == source && b.PageInfo == PageInfo.None) b.Text = c.Text;
                    }
                }
            }
        }

        static T Find<T>(XtraReportBase rb) where T : Band { return rb.Bands.OfType<T>().FirstOrDefault(); }

        void PrintBody(XtraReportBase rb)
        {
            if (!(rb is XtraReport))
            {
                if (!rb.Visible) return;
                rb.CurrentRows = rb.GetDataRows();
                rb.CurrentIndex = rb.CurrentRows.Count > 0 ? 0 : -1;
                if (rb.CurrentRows.Count == 0) return;
                PrintEventArgs pe = new PrintEventArgs();
                rb.OnBeforePrint(pe);
                if (pe.Cancel) return;
            }
            List<GroupHeaderBand> groups = rb.Bands.OfType<GroupHeaderBand>().OrderByDescending(g => g.Level).ToList(); // outer first
            List<GroupFooterBand> footers = rb.Bands.OfType<GroupFooterBand>().ToList();
            DetailBand detail = Find<DetailBand>(rb);
            List<DetailReportBand> subReports = rb.Bands.OfType<DetailReportBand>().OrderBy(d => d.Level).ToList();
            Sort(rb, groups, detail);
            IList rows = rb.CurrentRows;

            PrintBand(rb, Find<ReportHeaderBand>(rb), BrickModifier.ReportHeader);
            object[] prev = null;
            for (int i = 0; i < rows.Count; i++)
            {
                rb.CurrentIndex = i;
                object[] keys = groups.Select(g => GroupKey(rb, g)).ToArray();
                int changed = 0;
                if (prev != null) while (changed < groups.Count && Equals(keys[changed], prev[changed])) changed++;
                if (prev != null && changed < groups.Count)
                {
                    rb.CurrentIndex = i - 1;
                    for (int k = groups.Count - 1; k >= changed; k--) PrintGroupFooter(rb, footers, groups[k].Level, false);
                    rb.CurrentIndex = i;
                }
                if (changed < groups.Count || prev == null)
                {
                    foreach (XRLabel l in summaries.Where(s => s.Report == rb && s.Summary.Running == SummaryRunning.Group && !(s.Band is GroupFooterBand)))
                        l.OnSummaryReset(EventArgs.Empty);
                    for (int k = changed; k < groups.Count; k++) PrintBand(rb, groups[k], BrickModifier.DetailHeader);
                }
                Accumulate(rb);
                PrintBand(rb, detail, BrickModifier.Detail, i == rows.Count - 1);
                foreach (DetailReportBand sub in subReports) PrintBody(sub);
                prev = keys;
            }
            if (rows.Count > 0)
            {
                rb.CurrentIndex = rows.Count - 1;
                HashSet<int> levels = new HashSet<int>(groups.Select(g => g.Level));
                for (int k = groups.Count - 1; k >= 0; k--) PrintGroupFooter(rb, footers, groups[k].Level, k == 0);
                foreach (GroupFooterBand f in footers.Where(f => !levels.Contains(f.Level)).OrderBy(f => f.Level)) PrintBand(rb, f, BrickModifier.DetailFooter, true);
            }
            PrintBand(rb, Find<ReportFooterBand>(rb), BrickModifier.ReportFooter, true);
        }

        void PrintGroupFooter(XtraReportBase rb, List<GroupFooterBand> footers, int level, bool last)
        {
            foreach (GroupFooterBand f in footers.Where(f => f.Level == level))
            {
                PrintBand(rb, f, BrickModifier.DetailFooter, last);
                foreach (XRLabel l in summaries.Where(s => s.Band == f && s.Summary.Running == SummaryRunning.Group)) l.OnSummaryReset(EventArgs.Empty);
            }
        }

        static object GroupKey(XtraReportBase rb, GroupHeaderBand g)
        {
            return string.Join("\u0001", g.GroupFields.Select(f => Convert.ToString(rb.GetCurrentColumnValue(f.FieldName))));
        }

        /// <summary>Orders the rows by the group fields (outer group first) and the detail's sort fields; stable.</summary>
        static void Sort(XtraReportBase rb, List<GroupHeaderBand> groups, DetailBand detail)
        {
            List<GroupField> fields = groups.SelectMany(g => g.GroupFields).Concat(detail == null ? Enumerable.Empty<GroupField>() : detail.SortFields)
                                            .Where(f => f.SortOrder != XRColumnSortOrder.None && !string.IsNullOrEmpty(f.FieldName)).ToList();
            if (fields.Count == 0) return;
            List<object> rows = rb.CurrentRows.Cast<object>().ToList();
            IOrderedEnumerable<object> sorted = null;
            foreach (GroupField f in fields)
            {
                Func<object, object> key = r => SortKey(rb.GetFieldValue(r, f.FieldName));
                bool desc = f.SortOrder == XRColumnSortOrder.Descending;
                sorted = sorted == null ? (desc ? rows.OrderByDescending(key, Comparer.Default) : rows.OrderBy(key, Comparer.Default))
                                        : (desc ? sorted.ThenByDescending(key, Comparer.Default) : sorted.ThenBy(key, Comparer.Default));
            }
            rb.CurrentRows = sorted.ToList();
        }

        static object SortKey(object v) { return v == null || v is DBNull ? string.Empty : v is IComparable ? v : Convert.ToString(v); }

        sealed class Comparer : IComparer<object>
        {
            public static readonly Comparer Default = new Comparer();
            public int Compare(object a, object b)
            {
                if (a.GetType() == b.GetType()) return ((IComparable)a).CompareTo(b);
                return string.CompareOrdinal(Convert.ToString(a), Convert.ToString(b));
            }
        }

        void Accumulate(XtraReportBase rb)
        {
            object row = rb.GetCurrentRow();
            foreach (XRLabel l in summaries.Where(s => s.Report == rb))
            {
                XRBinding b = l.DataBindings["Text"];
                object v = b == null ? null : rb.GetFieldValue(row, b.DataMember);
                if (l.Summary.IgnoreNullValues && (v == null || v is DBNull)) continue;
                l.SummaryValues.Add(v);
                l.OnSummaryRowChanged(EventArgs.Empty);
            }
        }

        void PrintBand(XtraReportBase rb, Band band, BrickModifier modifier, bool lastEntry = false)
        {
            if (band == null || !band.Visible) return;
            PrintEventArgs e = new PrintEventArgs();
            band.OnBeforePrint(e);
            if (e.Cancel || !band.Visible) return;
            bool header = modifier == BrickModifier.InnerPageHeader, footer = modifier == BrickModifier.InnerPageFooter;
            if (!header && !footer && band.PageBreak == PageBreak.BeforeBand) ps.InsertPageBreak();
            ps.BeginArea();
            float y = header ? headerY : footer ? footerY : 0;
            foreach (XRControl c in band.Controls.ToArray()) PrintControl(c, 0, y, modifier, null);
            if (header) headerY += band.HeightF;
            else if (footer) footerY += band.HeightF;
            else
            {
                ps.ExtendArea(band.HeightF);
                if (band.PageBreak == PageBreak.AfterBand || band.PageBreak == PageBreak.AfterBandExceptLastEntry && !lastEntry) ps.InsertPageBreak();
            }
            band.OnAfterPrint(EventArgs.Empty);
        }

        void PrintControl(XRControl c, float dx, float dy, BrickModifier modifier, RectangleF? bounds)
        {
            if (!c.Visible) return;
            XtraReportBase owner = c.Report ?? report;
            object row = owner.GetCurrentRow();
            Font font = c.GetEffectiveFont();
            Color back = c.BackColor, fore = c.ForeColor;
            foreach (FormattingRule rule in c.FormattingRules)
            {
                if (!ReportExpression.IsTrue(rule.Condition, name => owner.GetFieldValue(row, name))) continue;
                if (rule.Formatting.Visible == DefaultBoolean.False) return;
                if (rule.Formatting.Font != null) font = rule.Formatting.Font;
                if (!rule.Formatting.BackColor.IsEmpty) back = rule.Formatting.BackColor;
                if (!rule.Formatting.ForeColor.IsEmpty) fore = rule.Formatting.ForeColor;
            }
            Bind(c, owner, row);
            PrintEventArgs e = new PrintEventArgs();
            c.OnBeforePrint(e);
            if (e.Cancel || !c.Visible) return;

            // CanGrow and CanShrink are never read, so each brick keeps the control's design
            // height whatever its text; in DevExpress a label with CanGrow grows to fit its
            // content and pushes the controls below it down.
            RectangleF r = bounds ?? new RectangleF(dx + c.LeftF, dy + c.TopF, c.WidthF, c.HeightF);
            XRTable table = c as XRTable;
            XRLine line = c as XRLine;
            if (table != null) PrintTable(table, r, modifier);
            else if (line != null)
            {
                PointF[] pts;
                switch (line.LineDirection)
                {
                    case LineDirection.Vertical: pts = new[] { new PointF(r.Width / 2, 0), new PointF(r.Width / 2, r.Height) }; break;
                    case LineDirection.Slant: pts = new[] { new PointF(0, r.Height), new PointF(r.Width, 0) }; break;
                    case LineDirection.BackSlant: pts = new[] { new PointF(0, 0), new PointF(r.Width, r.Height) }; break;
                    default: pts = new[] { new PointF(0, r.Height / 2), new PointF(r.Width, r.Height / 2) }; break;
                }
                ps.AddBrick(modifier, new Brick { Source = c, Rect = r, Line = pts, BorderColor = fore, BorderWidth = Math.Max(1, line.LineWidth), Sides = c.Borders, BackColor = back });
            }
            else if (c is XRLabel)
            {
                XRPageInfo info = c as XRPageInfo;
                ps.AddBrick(modifier, new Brick
                {
                    Source = c, Rect = r, Text = info == null ? c.Text : null, Font = font, ForeColor = fore, BackColor = back,
                    BorderColor = c.BorderColor, BorderWidth = c.BorderWidth, Sides = c.Borders, Format = Format(c.TextAlignment), Padding = c.Padding,
                    PageInfo = info == null ? PageInfo.None : info.PageInfo, PageInfoFormat = info == null ? null : info.Format
                });
            }
            else
            {   // panel or other container: its frame, then its children inside it
                if (c.Borders != BorderSide.None || back.A != 0)
                    ps.AddBrick(modifier, new Brick { Source = c, Rect = r, BackColor = back, BorderColor = c.BorderColor, BorderWidth = c.BorderWidth, Sides = c.Borders });
                foreach (XRControl child in c.Controls.ToArray()) PrintControl(child, r.X, r.Y, modifier, null);
            }
            c.OnAfterPrint(EventArgs.Empty);
        }

        void PrintTable(XRTable table, RectangleF r, BrickModifier modifier)
        {
            double rowWeights = table.Rows.Where(x => x.Visible).Sum(x => x.Weight);
            float y = r.Y;
            foreach (XRTableRow row in table.Rows.ToArray())
            {
                if (!row.Visible) continue;
                PrintEventArgs e = new PrintEventArgs();
                row.OnBeforePrint(e);
                if (e.Cancel) continue;
                float h = rowWeights > 0 ? (float)(r.Height * row.Weight / rowWeights) : row.HeightF;
                double cellWeights = row.Cells.Sum(x => x.Weight);
                float x0 = r.X;
                foreach (XRTableCell cell in row.Cells.ToArray())
                {
                    float w = cellWeights > 0 ? (float)(r.Width * cell.Weight / cellWeights) : cell.WidthF;
                    PrintControl(cell, 0, 0, modifier, new RectangleF(x0, y, w, h));
                    x0 += w;
                }
                y += h;
                row.OnAfterPrint(EventArgs.Empty);
            }
        }

        /// <summary>Sets the control's Text from its Text binding (or its running summary), through EvaluateBinding and the format string.</summary>
        void Bind(XRControl c, XtraReportBase owner, object row)
        {
            XRBinding b = c.DataBindings["Text"];
            XRLabel label = c as XRLabel;
            bool isSummary = label != null && summaries.Contains(label);
            if (b == null && !isSummary) return;
            object value;
            string format = b == null ? null : b.FormatString;
            if (isSummary)
            {
                value = SummaryResult(label);
                if (!string.IsNullOrEmpty(label.Summary.FormatString)) format = label.Summary.FormatString;
            }
            else value = owner.GetFieldValue(row, b.DataMember);
            BindingEventArgs be = new BindingEventArgs(b, value);
            c.OnEvaluateBinding(be);
            value = be.Value;
            string text;
            if (value == null || value is DBNull) text = c.NullValueText ?? string.Empty;
            else if (!string.IsNullOrEmpty(format))
            {
                try { text = string.Format(format, value); } catch (FormatException) { text = Convert.ToString(value); }
            }
            else text = Convert.ToString(value);
            c.Text = text;
        }

        static object SummaryResult(XRLabel l)
        {
            if (l.HasSummaryGetResult)
            {
                SummaryGetResultEventArgs e = new SummaryGetResultEventArgs(l.SummaryValues.ToList());
                l.OnSummaryGetResult(e);
                if (e.Handled) return e.Result;
            }
            List<object> values = l.SummaryValues;
            List<decimal> nums = new List<decimal>();
            foreach (object v in values)
                if (v != null && !(v is DBNull) && !(v is string && string.IsNullOrWhiteSpace((string)v)))
                    try { nums.Add(Convert.ToDecimal(v)); } catch (Exception) { }
            switch (l.Summary.Func)
            {
                case SummaryFunc.Count:
                case SummaryFunc.RecordNumber: return values.Count;
                case SummaryFunc.DCount: return values.Select(v => Convert.ToString(v)).Distinct().Count();
                case SummaryFunc.Avg: return nums.Count == 0 ? null : nums.Average();
                case SummaryFunc.DAvg: return nums.Count == 0 ? null : nums.Distinct().Average();
                case SummaryFunc.DSum: return nums.Distinct().Sum();
                case SummaryFunc.Max: return nums.Count == 0 ? null : nums.Max();
                case SummaryFunc.Min: return nums.Count == 0 ? null : nums.Min();
                case SummaryFunc.Median:
                    {
                        if (nums.Count == 0) return null;
                        List<decimal> s = nums.OrderBy(x => x).ToList();
                        return s.Count % 2 == 1 ? s[s.Count / 2] : (s[s.Count / 2 - 1] + s[s.Count / 2]) / 2;
                    }
                case SummaryFunc.Var: case SummaryFunc.VarP: case SummaryFunc.StdDev: case SummaryFunc.StdDevP:
                case SummaryFunc.DVar: case SummaryFunc.DVarP: case SummaryFunc.DStdDev: case SummaryFunc.DStdDevP:
                    {
                        SummaryFunc f = l.Summary.Func;
                        List<double> d = (f >= SummaryFunc.DVar ? nums.Distinct() : nums).Select(x => (double)x).ToList();
                        bool population = f == SummaryFunc.VarP || f == SummaryFunc.StdDevP || f == SummaryFunc.DVarP || f == SummaryFunc.DStdDevP;
                        int n = population ? d.Count : d.Count - 1;
                        if (n <= 0) return null;
                        double mean = d.Average(), var = d.Sum(x => (x - mean) * (x - mean)) / n;
                        return f == SummaryFunc.StdDev || f == SummaryFunc.StdDevP || f == SummaryFunc.DStdDev || f == SummaryFunc.DStdDevP ? Math.Sqrt(var) : var;
                    }
                case SummaryFunc.Custom: return null;
                // Percentage gives the plain sum of the values here, whereas DevExpress gives each
                // value's share of the total for the summary range.
                default: return nums.Sum(); // Sum, RunningSum, Percentage
            }
        }

        static BrickStringFormat Format(TextAlignment a)
        {
            int v = (int)a;
            StringAlignment h = (v & (2 | 32 | 512)) != 0 ? StringAlignment.Center : (v & (4 | 64 | 1024)) != 0 ? StringAlignment.Far : StringAlignment.Near;
            StringAlignment vert = (v & (16 | 32 | 64 | 128)) != 0 ? StringAlignment.Center : (v & (256 | 512 | 1024 | 2048)) != 0 ? StringAlignment.Far : StringAlignment.Near;
            return new BrickStringFormat(h, vert);
        }
    }
}
