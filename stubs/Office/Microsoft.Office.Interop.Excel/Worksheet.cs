// Stand-in for Microsoft.Office.Interop.Excel (Office is not available here): see stubs/Office/README.md.
using System;
using ClosedXML.Excel;

namespace Microsoft.Office.Interop.Excel
{
    public partial class Worksheet
    {
        internal readonly Workbook Book;
        internal readonly IXLWorksheet Ws;

        internal Worksheet(Workbook book, IXLWorksheet ws) { Book = book; Ws = ws; }

        /// <summary>All cells of the sheet; Cells[row, column] is one cell.</summary>
        public Range Cells { get { return new Range(this, 1, 1, Range.MaxRow, Range.MaxColumn, Range.Kind.Cells); } }

        /// <summary>All cells of the sheet, indexed by address: Range["A1:C3"] (COM's Range property).</summary>
        public Range Range { get { return Cells; } }

        public Range Rows { get { return new Range(this, 1, 1, Range.MaxRow, Range.MaxColumn, Range.Kind.Rows); } }

        public Range get_Range(object Cell1, object Cell2 = null) { return Cells.get_Range(Cell1, Cell2); }

        /// <summary>The rectangle from the first to the last cell with content (A1 on an empty sheet).</summary>
        public Range UsedRange
        {
            get
            {
                IXLRange used = Ws.RangeUsed(XLCellsUsedOptions.AllContents);
                if (used == null) return new Range(this, 1, 1, 1, 1, Range.Kind.Cells);
                return new Range(this, used.FirstRow().RowNumber(), used.FirstColumn().ColumnNumber(),
                    used.LastRow().RowNumber(), used.LastColumn().ColumnNumber(), Range.Kind.Cells);
            }
        }

        public PageSetup PageSetup { get { return new PageSetup(Ws.PageSetup); } }

        public string Name { get { return Ws.Name; } set { Ws.Name = value; } }

        /// <summary>Makes this sheet the selected, active one.</summary>
        public void Select(object Replace = null)
        {
            foreach (IXLWorksheet w in Book.Xl.Worksheets) { w.TabSelected = false; w.TabActive = false; }
            Ws.TabSelected = true;
            Ws.TabActive = true;
        }

        /// <summary>Copies the sheet before the sheet Before (or after the sheet After), in that sheet's workbook.</summary>
        public void Copy(object Before = null, object After = null)
        {
            Worksheet anchor = (Worksheet)(Arg.Given(Before) ? Before : After);
            int position = anchor.Ws.Position + (Arg.Given(Before) ? 0 : 1);
            XLWorkbook target = anchor.Book.Xl;
            string name = Ws.Name;
            for (int n = 2; target.Worksheets.Contains(name); n++)
            {
                string suffix = " (" + n + ")";
                name = (Ws.Name.Length + suffix.Length > 31 ? Ws.Name.Substring(0, 31 - suffix.Length) : Ws.Name) + suffix;
            }
            Ws.CopyTo(target, name, position);
        }

        public void Delete()
        {
            if (Book.Xl.Worksheets.Count == 1) throw new InvalidOperationException("A workbook must keep at least one sheet.");
            Ws.Delete();
        }
    }
}
