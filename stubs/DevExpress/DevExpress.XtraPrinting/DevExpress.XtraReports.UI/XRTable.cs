// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
namespace DevExpress.XtraReports.UI
{
    /// <summary>A table: rows of cells; cell widths come from their weights.</summary>
    public partial class XRTable : XRControl
    {
        public XRTable() { Rows = new XRTableRowCollection(this); }
        public XRTableRowCollection Rows { get; private set; }

        /// <summary>Inserts, in every row, a new cell right of the column the given cell is in; returns the new cell of that cell's row.</summary>
        public XRTableCell InsertColumnToRight(XRTableCell baseCell)
        {
            int index = baseCell.Row == null ? -1 : baseCell.Row.Cells.IndexOf(baseCell);
            XRTableCell result = null;
            foreach (XRTableRow row in Rows)
            {
                XRTableCell cell = new XRTableCell { Weight = baseCell.Weight, Font = baseCell.Font, Borders = baseCell.Borders, TextAlignment = baseCell.TextAlignment, Padding = baseCell.Padding };
                int at = System.Math.Min(index + 1, row.Cells.Count);
                row.Cells.Insert(at < 0 ? row.Cells.Count : at, cell);
                if (row == baseCell.Row) result = cell;
            }
            return result;
        }

        /// <summary>Removes the column the given cell is in from every row.</summary>
        public void DeleteColumn(XRTableCell cell)
        {
            int index = cell.Row == null ? -1 : cell.Row.Cells.IndexOf(cell);
            if (index < 0) return;
            foreach (XRTableRow row in Rows)
                if (index < row.Cells.Count) row.Cells.RemoveAt(index);
        }
    }
}
