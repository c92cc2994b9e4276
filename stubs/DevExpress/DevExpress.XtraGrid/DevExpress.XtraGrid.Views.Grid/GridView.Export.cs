// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using ClosedXML.Excel;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>
    /// Export and printing of what the view shows: the band panel and the visible columns' headers, the shown rows (group rows as a
    /// line of their text, group footers printed below their group) and the footer's total summaries. Workbooks are written with ClosedXML in the xlsx
    /// format (also for .xls file names).
    /// </summary>
    public partial class GridView
    {
        /// <summary>
        /// Both ExportToXls overloads write the xlsx format through ClosedXML, even under an .xls
        /// file name. DevExpress's ExportToXls writes the older binary xls format instead.
        /// </summary>
        public void ExportToXls(string filePath) { ExportToXls(filePath, new XlsExportOptions()); }
        public void ExportToXls(string filePath, XlsExportOptions options)
        {
            ExportWorkbook(filePath, options != null ? options.TextExportMode : TextExportMode.Value, options != null ? options.SheetName : null, options != null && options.ShowGridLines);
        }
        public void ExportToXls(Stream stream) { ExportWorkbook(stream, TextExportMode.Value, null, false); }

        public void ExportToXlsx(string filePath) { ExportToXlsx(filePath, new XlsxExportOptions()); }
        public void ExportToXlsx(string filePath, XlsxExportOptions options)
        {
            ExportWorkbook(filePath, options != null ? options.TextExportMode : TextExportMode.Value, options != null ? options.SheetName : null, options != null && options.ShowGridLines);
        }
        public void ExportToXlsx(Stream stream) { ExportWorkbook(stream, TextExportMode.Value, null, false); }

        void ExportWorkbook(string filePath, TextExportMode mode, string sheetName, bool gridLines)
        {
            using (FileStream fs = new FileStream(filePath, FileMode.Create, FileAccess.Write))
                ExportWorkbook(fs, mode, sheetName, gridLines);
        }

        void ExportWorkbook(Stream stream, TextExportMode mode, string sheetName, bool gridLines)
        {
            List<GridColumn> cols = DisplayColumnList();
            using (XLWorkbook wb = new XLWorkbook())
            {
                IXLWorksheet ws = wb.Worksheets.Add(string.IsNullOrEmpty(sheetName) ? "Sheet" : sheetName);
                ws.ShowGridLines = gridLines;
                int r = 1;
                if (OptionsPrint.PrintHeader && this is BandedGridView)
                {
                    // The band panel: each band's caption in merged cells over its columns.
                    int depth;
                    foreach (BandedGridView.BandCell b in ((BandedGridView)this).BandCells(cols, out depth))
                    {
                        IXLRange band = ws.Range(r + b.Level, b.First + 1, r + b.Level + b.Rows - 1, b.Last + 1);
                        band.Merge();
                        band.FirstCell().Value = b.Band.Caption;
                        band.Style.Font.Bold = true;
                        band.Style.Fill.BackgroundColor = XLColor.LightGray;
                        band.Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Center;
                    }
                    r += depth;
                }
                if (OptionsPrint.PrintHeader)
                {
                    for (int c = 0; c < cols.Count; c++)
                    {
                        IXLCell cell = ws.Cell(r, c + 1);
                        cell.Value = cols[c].GetCaption();
                        cell.Style.Font.Bold = true;
                        cell.Style.Fill.BackgroundColor = XLColor.LightGray;
                    }
                    r++;
                }
                int n = RowCount;
                GridViewInfo vi = ShowsGroupFooters ? ViewInfo : null;
                for (int i = 0; i < n; i++, r++)
                {
                    int h = GetVisibleRowHandle(i);
                    bool group = IsGroupRow(h);
                    if (group)
                    {
                        IXLCell gc = ws.Cell(r, 1);
                        gc.Value = new string(' ', GetRowLevel(h) * 2) + GetGroupRowDisplayText(h) + " " + GetGroupSummaryText(h);
                        gc.Style.Font.Bold = true;
                    }
                    else
                        for (int c = 0; c < cols.Count; c++)
                        {
                            IXLCell cell = ws.Cell(r, c + 1);
                            if (mode == TextExportMode.Text) { cell.Value = GetRowCellDisplayText(h, cols[c]); continue; }
                            SetCellValue(cell, GetRowCellValue(h, cols[c]), cols[c]);
                        }
                    if (vi == null) continue;
                    // The group footers below the row, their summaries in bold under their columns.
                    foreach (GridRowFooterInfo f in vi.GetRowFooters(h, i, group, group && GetRowExpanded(h), GetRowLevel(h)))
                        if (IsGroupRow(f.RowHandle))
                        {
                            r++;
                            for (int c = 0; c < cols.Count; c++)
                            {
                                string text = GetGroupFooterText(f.RowHandle, cols[c]);
                                if (text.Length == 0) continue;
                                ws.Cell(r, c + 1).Value = text;
                                ws.Cell(r, c + 1).Style.Font.Bold = true;
                            }
                        }
                }
                if (OptionsView.ShowFooter && OptionsPrint.PrintFooter)
                {
                    bool any = false;
                    for (int c = 0; c < cols.Count; c++)
                    {
                        string text = GetTotalSummaryText(cols[c]);
                        if (text.Length == 0) continue;
                        any = true;
                        IXLCell cell = ws.Cell(r, c + 1);
                        cell.Value = text;
                        cell.Style.Font.Bold = true;
                    }
                    if (any) r++;
                }
                if (r > 1 && cols.Count > 0) ws.Columns(1, cols.Count).AdjustToContents();
                wb.SaveAs(stream);
            }
        }

        static void SetCellValue(IXLCell cell, object v, GridColumn column)
        {
            if (v == null || v is DBNull) return;
            if (v is DateTime)
            {
                cell.Value = (DateTime)v;
                if (!string.IsNullOrEmpty(column.DisplayFormat.FormatString) && column.DisplayFormat.FormatType == FormatType.DateTime)
                    cell.Style.DateFormat.Format = column.DisplayFormat.FormatString.Replace("{0:", "").Replace("}", "");
                return;
            }
            if (v is bool) { cell.Value = (bool)v; return; }
            if (v is decimal || v is double || v is float || v is int || v is long || v is short || v is byte)
            {
                cell.Value = Convert.ToDouble(v);
                if (!string.IsNullOrEmpty(column.DisplayFormat.FormatString) && column.DisplayFormat.FormatType == FormatType.Numeric)
                {
                    // Of the column's numeric display formats, only N-style ones become an Excel
                    // number format here, and other numeric formats leave the cell in the default
                    // format. DevExpress carries a column's display format into the exported
                    // cells.
                    string f = column.DisplayFormat.FormatString.Replace("{0:", "").Replace("}", "");
                    if (f.StartsWith("n", StringComparison.OrdinalIgnoreCase))
                    {
                        int d; int.TryParse(f.Substring(1), out d);
                        cell.Style.NumberFormat.Format = d > 0 ? "#,##0." + new string('0', d) : "#,##0";
                    }
                }
                return;
            }
            cell.Value = v.ToString();
        }

        // ---- printing (PrintableComponentLink) -------------------------------------------------

        /// <summary>Draws the view's headers ("DetailHeader"), rows ("Detail") or totals ("DetailFooter") into a print graph.</summary>
        internal void CreatePrintArea(string areaName, BrickGraphics graph)
        {
            List<GridColumn> cols = DisplayColumnList();
            if (cols.Count == 0) return;
            float pageWidth = graph.ClientPageSize.Width > 0 ? graph.ClientPageSize.Width : 800;
            int total = 0;
            foreach (GridColumn c in cols) total += Math.Max(1, c.Width);
            float[] widths = new float[cols.Count];
            for (int i = 0; i < cols.Count; i++) widths[i] = OptionsPrint.AutoWidth ? pageWidth * Math.Max(1, cols[i].Width) / total : Math.Max(1, cols[i].Width);
            // Every row is laid out at a fixed height of 20, and the page width falls back to 800
            // when the graph reports none. DevExpress prints rows at the heights the view works
            // out from fonts and content.
            float rowH = 20;
            bool styles = OptionsPrint.UsePrintStyles;
            switch (areaName)
            {
                case "DetailHeader":
                    if (!OptionsPrint.PrintHeader) return;
                    int depth = 0;
                    BandedGridView bv = this as BandedGridView;
                    if (bv != null)
                        foreach (BandedGridView.BandCell b in bv.BandCells(cols, out depth))
                        {
                            // The band panel above the column headers, each band over its columns.
                            float x = 0, w = 0;
                            for (int i = 0; i <= b.Last; i++) if (i < b.First) x += widths[i]; else w += widths[i];
                            Color oldBack = graph.BackColor;
                            graph.BackColor = Color.LightGray;
                            ApplyFont(graph, styles ? bv.AppearancePrint.BandPanel : bv.Appearance.BandPanel);
                            graph.StringFormat = graph.StringFormat.ChangeAlignment(StringAlignment.Center);
                            graph.DrawString(b.Band.Caption, Color.Black, new RectangleF(x, b.Level * rowH, w, b.Rows * rowH), BorderSide.All);
                            graph.BackColor = oldBack;
                        }
                    DrawLine(graph, cols, widths, depth * rowH, rowH, c => c.GetCaption(), styles ? AppearancePrint.HeaderPanel : Appearance.HeaderPanel, Color.LightGray);
                    return;
                case "Detail":
                    float y = 0;
                    int n = RowCount;
                    GridViewInfo vi = ShowsGroupFooters ? ViewInfo : null;
                    for (int i = 0; i < n; i++, y += rowH)
                    {
                        int h = GetVisibleRowHandle(i);
                        bool group = IsGroupRow(h);
                        if (group)
                        {
                            string text = GetGroupRowDisplayText(h) + " " + GetGroupSummaryText(h);
                            ApplyFont(graph, styles ? AppearancePrint.GroupRow : Appearance.GroupRow);
                            graph.StringFormat = graph.StringFormat.ChangeAlignment(StringAlignment.Near);
                            graph.DrawString(text, Color.Black, new RectangleF(GetRowLevel(h) * 10, y, pageWidth - GetRowLevel(h) * 10, rowH), BorderSide.All);
                        }
                        else
                        {
                            int handle = h;
                            DrawLine(graph, cols, widths, y, rowH, c => GetRowCellDisplayText(handle, c), styles ? AppearancePrint.Row : Appearance.Row, Color.Empty);
                        }
                        if (vi == null) continue;
                        // The group footers below the row, as the grid shows them.
                        foreach (GridRowFooterInfo f in vi.GetRowFooters(h, i, group, group && GetRowExpanded(h), GetRowLevel(h)))
                            if (IsGroupRow(f.RowHandle))
                            {
                                y += rowH;
                                int g = f.RowHandle;
                                DrawLine(graph, cols, widths, y, rowH, c => GetGroupFooterText(g, c), styles ? AppearancePrint.GroupFooter : Appearance.GroupFooter, Color.Empty);
                            }
                    }
                    return;
                case "DetailFooter":
                    if (!OptionsView.ShowFooter || !OptionsPrint.PrintFooter) return;
                    DrawLine(graph, cols, widths, 0, rowH, GetTotalSummaryText, styles ? AppearancePrint.FooterPanel : Appearance.FooterPanel, Color.Empty);
                    return;
            }
        }

        static void ApplyFont(BrickGraphics graph, AppearanceObject a)
        {
            if (a.Options.UseFont) graph.Font = a.Font;
        }

        static void DrawLine(BrickGraphics graph, List<GridColumn> cols, float[] widths, float y, float h, Func<GridColumn, string> text, AppearanceObject a, Color back)
        {
            ApplyFont(graph, a);
            Color oldBack = graph.BackColor;
            if (a.Options.UseBackColor && !a.BackColor.IsEmpty) graph.BackColor = a.BackColor;
            else if (!back.IsEmpty) graph.BackColor = back;
            Color fore = a.Options.UseForeColor && !a.ForeColor.IsEmpty ? a.ForeColor : Color.Black;
            float x = 0;
            for (int i = 0; i < cols.Count; i++)
            {
                graph.StringFormat = graph.StringFormat.ChangeAlignment(PrintAlignment(cols[i], a));
                graph.DrawString(text(cols[i]) ?? "", fore, new RectangleF(x, y, widths[i], h), BorderSide.All);
                x += widths[i];
            }
            graph.BackColor = oldBack;
        }

        /// <summary>A printed cell's alignment: its appearance's, else the column's, else numbers to the right.</summary>
        static StringAlignment PrintAlignment(GridColumn c, AppearanceObject a)
        {
            HorzAlignment h = a.Options.UseTextOptions ? a.TextOptions.HAlignment
                : c.AppearanceCell.Options.UseTextOptions ? c.AppearanceCell.TextOptions.HAlignment : HorzAlignment.Default;
            if (h == HorzAlignment.Default)
            {
                Type t = Nullable.GetUnderlyingType(c.ColumnType ?? typeof(string)) ?? c.ColumnType;
                h = t == typeof(decimal) || t == typeof(double) || t == typeof(float) || t == typeof(int) || t == typeof(long) || t == typeof(short) ? HorzAlignment.Far : HorzAlignment.Near;
            }
            return h == HorzAlignment.Far ? StringAlignment.Far : h == HorzAlignment.Center ? StringAlignment.Center : StringAlignment.Near;
        }

        /// <summary>Whether group footers are shown: grouped, not hidden, and a group summary shown in a column's footer.</summary>
        internal bool ShowsGroupFooters
        {
            get
            {
                if (GroupCount == 0 || GroupFooterShowMode == GroupFooterShowMode.Hidden) return false;
                foreach (GridSummaryItem i in GroupSummary)
                {
                    GridGroupSummaryItem g = i as GridGroupSummaryItem;
                    if (g != null && g.ShowInGroupColumnFooter != null) return true;
                }
                return false;
            }
        }

        /// <summary>A group footer's text under a column: the first group summary shown in that column's footer (a footer cell holds one).</summary>
        internal string GetGroupFooterText(int groupHandle, GridColumn c)
        {
            foreach (GridSummaryItem i in GroupSummary)
            {
                GridGroupSummaryItem g = i as GridGroupSummaryItem;
                if (g != null && g.ShowInGroupColumnFooter == c) return GetGroupSummaryDisplayText(groupHandle, g);
            }
            return "";
        }
    }
}
