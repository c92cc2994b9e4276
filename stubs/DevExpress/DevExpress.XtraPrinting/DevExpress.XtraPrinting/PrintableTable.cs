// Stand-in for DevExpress v12.1 (not available here): see stubs/DevExpress/README.md.
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.XtraPrinting
{
    /// <summary>Helper for IPrintable implementations (the grid): draws rows of cell texts as a bordered table.</summary>
    public static class PrintableTable
    {
        /// <summary>Draws each row's cells left to right with the given column widths, from y = 0 down; returns the height drawn.</summary>
        public static float DrawRows(BrickGraphics graph, IEnumerable<string[]> rows, float[] widths, float rowHeight, BorderSide sides)
        {
            float y = 0;
            foreach (string[] row in rows)
            {
                float x = 0;
                for (int i = 0; i < row.Length && i < widths.Length; i++)
                {
                    graph.DrawString(row[i], graph.ForeColor, new RectangleF(x, y, widths[i], rowHeight), sides);
                    x += widths[i];
                }
                y += rowHeight;
            }
            return y;
        }
    }
}
