// Stand-in for Microsoft.Office.Interop.Excel (Office is not available here): see stubs/Office/README.md.
using System;
using System.Globalization;
using ClosedXML.Excel;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// A rectangle of cells on a sheet (rows R1..R2, columns C1..C2, from 1). Reads and writes go to the ClosedXML
    /// worksheet. Rows/Columns/EntireRow/EntireColumn give the same rectangle seen as rows or columns, which
    /// decides what Count, the one-argument indexer, AutoFit and Delete work on.
    /// </summary>
    public partial class Range
    {
        internal const int MaxRow = 1048576, MaxColumn = 16384;
        internal enum Kind { Cells, Rows, Columns }

        internal readonly Worksheet Sheet;
        internal readonly int R1, C1, R2, C2;
        readonly Kind kind;

        internal Range(Worksheet sheet, int r1, int c1, int r2, int c2, Kind kind)
        {
            if (r1 < 1 || c1 < 1 || r2 > MaxRow || c2 > MaxColumn || r1 > r2 || c1 > c2)
                throw new ArgumentOutOfRangeException("range", "No such cell range: rows " + r1 + ".." + r2 + ", columns " + c1 + ".." + c2 + ".");
            Sheet = sheet; R1 = r1; C1 = c1; R2 = r2; C2 = c2; this.kind = kind;
        }

        IXLWorksheet Ws { get { return Sheet.Ws; } }
        bool WholeColumns { get { return R1 == 1 && R2 == MaxRow; } }
        bool WholeRows { get { return C1 == 1 && C2 == MaxColumn; } }
        IXLCell First { get { return Ws.Cell(R1, C1); } }
        IXLRange XlRange { get { return Ws.Range(R1, C1, R2, C2); } }

        /// <summary>The style to change: sheet, row or column styles for whole rows/columns, else the cells'.</summary>
        internal IXLStyle Style
        {
            get
            {
                if (WholeRows && WholeColumns) return Ws.Style;
                if (WholeRows) return Ws.Rows(R1, R2).Style;
                if (WholeColumns) return Ws.Columns(C1, C2).Style;
                return XlRange.Style;
            }
        }

        Range Sub(int r1, int c1, int r2, int c2, Kind k) { return new Range(Sheet, r1, c1, r2, c2, k); }

        #region Addressing
        /// <summary>
        /// [row, column]: one cell, counted from this range's top-left corner. [n]: the n-th row (of Rows), column
        /// (of Columns) or cell (row by row). ["A1:B2"]: that address, counted from the top-left corner.
        /// Setting it sets the value.
        /// </summary>
        public dynamic this[object RowIndex, object ColumnIndex = null]
        {
            get { return At(RowIndex, ColumnIndex); }
            set { At(RowIndex, ColumnIndex).Value2 = value; }
        }

        Range At(object rowIndex, object columnIndex)
        {
            if (rowIndex is string) return get_Range(rowIndex, columnIndex);
            int n = Arg.Int(rowIndex);
            if (Arg.Given(columnIndex))
            {
                int r = R1 + n - 1, c = C1 + Arg.Int(columnIndex) - 1;
                return Sub(r, c, r, c, Kind.Cells);
            }
            if (kind == Kind.Rows) return Sub(R1 + n - 1, C1, R1 + n - 1, C2, Kind.Rows);
            if (kind == Kind.Columns) return Sub(R1, C1 + n - 1, R2, C1 + n - 1, Kind.Columns);
            int width = C2 - C1 + 1, row = R1 + (n - 1) / width, col = C1 + (n - 1) % width;
            return Sub(row, col, row, col, Kind.Cells);
        }

        /// <summary>
        /// The range between Cell1 and Cell2 (addresses like "A1", "B2:C5", "A:G", "3:5", or Range objects);
        /// addresses count from this range's top-left corner.
        /// </summary>
        public Range get_Range(object Cell1, object Cell2 = null)
        {
            Range a = Corner(Cell1), b = Arg.Given(Cell2) ? Corner(Cell2) : a;
            return Sub(Math.Min(a.R1, b.R1), Math.Min(a.C1, b.C1), Math.Max(a.R2, b.R2), Math.Max(a.C2, b.C2), Kind.Cells);
        }

        Range Corner(object cell)
        {
            Range r = cell as Range;
            if (r != null) return r;
            int r1, c1, r2, c2;
            Address.Parse(Convert.ToString(cell, CultureInfo.InvariantCulture), out r1, out c1, out r2, out c2);
            // Whole rows/columns stay whole; cell addresses move with this range's corner.
            if (r1 != 1 || r2 != MaxRow) { r1 += R1 - 1; r2 += R1 - 1; }
            if (c1 != 1 || c2 != MaxColumn) { c1 += C1 - 1; c2 += C1 - 1; }
            return Sub(r1, c1, Math.Min(r2, MaxRow), Math.Min(c2, MaxColumn), Kind.Cells);
        }

        /// <summary>Number of the first row / column.</summary>
        public int Row { get { return R1; } }

        public Range Rows { get { return Sub(R1, C1, R2, C2, Kind.Rows); } }
        public Range Columns { get { return Sub(R1, C1, R2, C2, Kind.Columns); } }
        public Range EntireRow { get { return Sub(R1, 1, R2, MaxColumn, Kind.Rows); } }
        public Range EntireColumn { get { return Sub(1, C1, MaxRow, C2, Kind.Columns); } }

        /// <summary>Number of rows (of Rows), columns (of Columns) or cells.</summary>
        public int Count
        {
            get
            {
                if (kind == Kind.Rows) return R2 - R1 + 1;
                if (kind == Kind.Columns) return C2 - C1 + 1;
                return checked((R2 - R1 + 1) * (C2 - C1 + 1));
            }
        }
        #endregion

        #region Values
        /// <summary>The value of a cell (number as double, date as OLE date, text, bool; null when empty); a 1-based object[,] for several cells.</summary>
        public dynamic Value2 { get { return Read(true); } set { Write(value); } }

        /// <summary>As Value2, but dates come back as DateTime.</summary>
        public dynamic Value { get { return Read(false); } set { Write(value); } }

        /// <summary>The first cell's value as shown, through its number format.</summary>
        public dynamic Text { get { return First.GetFormattedString(); } }

        /// <summary>The first cell's formula ("=..."), or its value as text. Setting it enters the text into every cell.</summary>
        public dynamic Formula
        {
            get { IXLCell c = First; return c.HasFormula ? "=" + c.FormulaA1 : c.GetFormattedString(); }
            set { Write(value); }
        }

        object Read(bool oleDates)
        {
            if (R1 == R2 && C1 == C2) return CellValue(First, oleDates);
            object[,] values = (object[,])Array.CreateInstance(typeof(object), new[] { R2 - R1 + 1, C2 - C1 + 1 }, new[] { 1, 1 });
            for (int r = R1; r <= R2; r++)
                for (int c = C1; c <= C2; c++)
                    values[r - R1 + 1, c - C1 + 1] = CellValue(Ws.Cell(r, c), oleDates);
            return values;
        }

        static object CellValue(IXLCell cell, bool oleDates)
        {
            XLCellValue v = cell.Value;
            switch (v.Type)
            {
                case XLDataType.Blank: return null;
                case XLDataType.Boolean: return v.GetBoolean();
                case XLDataType.Number: return v.GetNumber();
                case XLDataType.DateTime: return oleDates ? v.GetDateTime().ToOADate() : v.GetDateTime();
                case XLDataType.TimeSpan: return v.GetTimeSpan().TotalDays;
                case XLDataType.Error: return v.ToString();
                default: return v.GetText();
            }
        }

        /// <summary>Writes a value (or a 1-based object[,] of values) into the cells, as if typed in.</summary>
        void Write(object value)
        {
            object[,] values = value as object[,];
            if (values == null && (value == null || value is DBNull) && (WholeRows || WholeColumns))
            {
                XlRange.Clear(XLClearOptions.Contents);
                return;
            }
            for (int r = R1; r <= R2; r++)
                for (int c = C1; c <= C2; c++)
                {
                    object v = value;
                    if (values != null)
                    {
                        int i = values.GetLowerBound(0) + r - R1, j = values.GetLowerBound(1) + c - C1;
                        if (i > values.GetUpperBound(0) || j > values.GetUpperBound(1)) continue;
                        v = values[i, j];
                    }
                    Enter(Ws.Cell(r, c), v);
                }
        }

        /// <summary>
        /// Like typing into the cell: text starting with "=" becomes a formula and text that reads as a number
        /// becomes a number, unless the cell is formatted as text ("@").
        /// </summary>
        static void Enter(IXLCell cell, object v)
        {
            if (v == null || v is DBNull) { cell.Clear(XLClearOptions.Contents); return; }
            if (v is bool) { cell.Value = (bool)v; return; }
            if (v is DateTime) { cell.Value = (DateTime)v; return; }
            if (v is IConvertible && !(v is string) && !(v is char)) { cell.Value = Convert.ToDouble(v, CultureInfo.InvariantCulture); return; }
            string s = Convert.ToString(v, CultureInfo.CurrentCulture);
            IXLNumberFormat nf = cell.Style.NumberFormat;
            if (nf.Format == "@" || nf.NumberFormatId == 49) { cell.Value = s; return; }
            if (s.Length > 1 && s[0] == '=') { cell.FormulaA1 = s.Substring(1); return; }
            double d;
            if (double.TryParse(s, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out d)
                && !double.IsNaN(d) && !double.IsInfinity(d))
            {
                cell.Value = d;
                return;
            }
            cell.Value = s;
        }
        #endregion

        #region Formatting
        public dynamic NumberFormat
        {
            get { return First.Style.NumberFormat.Format; }
            set { Style.NumberFormat.Format = Convert.ToString(value, CultureInfo.InvariantCulture); }
        }

        public Font Font { get { return new Font(() => First.Style.Font, () => new IXLFontBase[] { Style.Font }); } }

        public Borders Borders { get { return new Borders(this); } }

        public Characters get_Characters(object Start = null, object Length = null)
        {
            int start = Arg.Given(Start) ? Arg.Int(Start) : 1;
            int length = Arg.Given(Length) ? Arg.Int(Length) : First.GetText().Length - start + 1;
            return new Characters(First, start, length);
        }

        /// <summary>Excel's alignment numbers (XlHAlign, Constants, or plain ints).</summary>
        public dynamic HorizontalAlignment
        {
            get { return Align.FromH(First.Style.Alignment.Horizontal); }
            set { Style.Alignment.Horizontal = Align.ToH(Arg.Int(value)); }
        }

        public dynamic VerticalAlignment
        {
            get { return Align.FromV(First.Style.Alignment.Vertical); }
            set { Style.Alignment.Vertical = Align.ToV(Arg.Int(value)); }
        }

        public dynamic WrapText
        {
            get { return First.Style.Alignment.WrapText; }
            set { Style.Alignment.WrapText = Convert.ToBoolean(value); }
        }

        /// <summary>Row height in points.</summary>
        public dynamic RowHeight
        {
            get { return Ws.Row(R1).Height; }
            set { Ws.Rows(R1, R2).Height = Convert.ToDouble(value, CultureInfo.InvariantCulture); }
        }

        /// <summary>Column width in characters.</summary>
        public dynamic ColumnWidth
        {
            get { return Ws.Column(C1).Width; }
            set { Ws.Columns(C1, C2).Width = Convert.ToDouble(value, CultureInfo.InvariantCulture); }
        }

        /// <summary>Merges the cells into one (Across: one merged cell per row).</summary>
        public void Merge(object Across = null)
        {
            if (Arg.Flag(Across, false))
            {
                if (C1 != C2) for (int r = R1; r <= R2; r++) Ws.Range(r, C1, r, C2).Merge();
            }
            else if (R1 != R2 || C1 != C2) XlRange.Merge();
        }

        /// <summary>Fits row heights (of Rows/EntireRow) or column widths (of Columns/EntireColumn) to their content.</summary>
        public dynamic AutoFit()
        {
            if (kind == Kind.Rows) Ws.Rows(R1, R2).AdjustToContents();
            else if (kind == Kind.Columns)
            {
                if (WholeColumns) Ws.Columns(C1, C2).AdjustToContents();
                else Ws.Columns(C1, C2).AdjustToContents(R1, R2);
            }
            else throw new InvalidOperationException("AutoFit works on the Rows or Columns of a range.");
            return true;
        }

        /// <summary>Puts a manual page break above the range (XlPageBreak.xlPageBreakNone removes it).</summary>
        public dynamic PageBreak
        {
            get { return Ws.PageSetup.RowBreaks.Contains(R1 - 1) ? -4135 : (int)XlPageBreak.xlPageBreakNone; }
            set
            {
                Ws.PageSetup.RowBreaks.Remove(R1 - 1);
                if (Arg.Int(value) != (int)XlPageBreak.xlPageBreakNone) Ws.PageSetup.AddHorizontalPageBreak(R1 - 1);
            }
        }
        #endregion

        #region Inserting and deleting
        /// <summary>Deletes whole rows/columns, or the cells, moving the cells below up (Shift xlShiftToLeft, -4159: from the right).</summary>
        public dynamic Delete(object Shift = null)
        {
            if (WholeRows) Ws.Rows(R1, R2).Delete();
            else if (WholeColumns) Ws.Columns(C1, C2).Delete();
            else XlRange.Delete(Arg.Given(Shift) && Arg.Int(Shift) == -4159 ? XLShiftDeletedCells.ShiftCellsLeft : XLShiftDeletedCells.ShiftCellsUp);
            return true;
        }

        /// <summary>Inserts empty rows/columns, or cells moving the existing ones right (xlShiftToRight) or down.</summary>
        public dynamic Insert(object Shift = null, object CopyOrigin = null)
        {
            if (WholeRows) Ws.Row(R1).InsertRowsAbove(R2 - R1 + 1);
            else if (WholeColumns) Ws.Column(C1).InsertColumnsBefore(C2 - C1 + 1);
            else if (Arg.Given(Shift) && Arg.Int(Shift) == (int)XlInsertShiftDirection.xlShiftToRight) XlRange.InsertColumnsBefore(C2 - C1 + 1);
            else XlRange.InsertRowsAbove(R2 - R1 + 1);
            return true;
        }
        #endregion
    }
}
