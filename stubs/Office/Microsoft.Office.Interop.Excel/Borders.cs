// Stand-in for Microsoft.Office.Interop.Excel (Office is not available here): see stubs/Office/README.md.
using System;
using ClosedXML.Excel;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>The borders of a range: all of them at once, or one edge / the inside lines through the indexer.</summary>
    public partial class Borders
    {
        static readonly XlBordersIndex[] all = { XlBordersIndex.xlEdgeLeft, XlBordersIndex.xlEdgeTop, XlBordersIndex.xlEdgeBottom,
            XlBordersIndex.xlEdgeRight, XlBordersIndex.xlInsideVertical, XlBordersIndex.xlInsideHorizontal };
        readonly Range range;

        internal Borders(Range range) { this.range = range; }

        public Border this[XlBordersIndex Index] { get { return new Border(range, Index); } }

        public dynamic LineStyle
        {
            get { return this[XlBordersIndex.xlEdgeTop].LineStyle; }
            set { foreach (XlBordersIndex i in all) this[i].LineStyle = value; }
        }

        public dynamic Color
        {
            get { return this[XlBordersIndex.xlEdgeTop].Color; }
            set { foreach (XlBordersIndex i in all) this[i].Color = value; }
        }
    }

    public partial class Border
    {
        readonly Range range;
        readonly XlBordersIndex index;

        internal Border(Range range, XlBordersIndex index) { this.range = range; this.index = index; }

        /// <summary>XlLineStyle.xlContinuous draws a thin line; other values (xlLineStyleNone, -4142) remove it.</summary>
        public dynamic LineStyle
        {
            get { return Read(b => b.TopBorder, b => b.LeftBorder, b => b.BottomBorder, b => b.RightBorder) == XLBorderStyleValues.None ? -4142 : (int)XlLineStyle.xlContinuous; }
            set
            {
                // Only xlContinuous draws a line here, and it is always thin; Excel's other
                // styles, such as dashed or double lines, remove the border in this stub instead
                // of drawing it, and the getter then gives -4142.
                XLBorderStyleValues s = Arg.Int(value) == (int)XlLineStyle.xlContinuous ? XLBorderStyleValues.Thin : XLBorderStyleValues.None;
                Apply(b => b.TopBorder = s, b => b.LeftBorder = s, b => b.BottomBorder = s, b => b.RightBorder = s);
            }
        }

        /// <summary>Excel's colour number: red + green * 256 + blue * 65536.</summary>
        public dynamic Color
        {
            get
            {
                XLColor c = Read(b => b.TopBorderColor, b => b.LeftBorderColor, b => b.BottomBorderColor, b => b.RightBorderColor);
                return c.Color.R + c.Color.G * 256 + c.Color.B * 65536;
            }
            set
            {
                int v = Arg.Int(value);
                XLColor c = XLColor.FromArgb(v & 0xFF, (v >> 8) & 0xFF, (v >> 16) & 0xFF);
                Apply(b => b.TopBorderColor = c, b => b.LeftBorderColor = c, b => b.BottomBorderColor = c, b => b.RightBorderColor = c);
            }
        }

        IXLBorder Cells(int r1, int c1, int r2, int c2) { return range.Sheet.Ws.Range(r1, c1, r2, c2).Style.Border; }

        T Read<T>(Func<IXLBorder, T> top, Func<IXLBorder, T> left, Func<IXLBorder, T> bottom, Func<IXLBorder, T> right)
        {
            switch (index)
            {
                case XlBordersIndex.xlEdgeTop: return top(range.Sheet.Ws.Cell(range.R1, range.C1).Style.Border);
                case XlBordersIndex.xlEdgeLeft: return left(range.Sheet.Ws.Cell(range.R1, range.C1).Style.Border);
                case XlBordersIndex.xlEdgeBottom:
                case XlBordersIndex.xlInsideHorizontal: return bottom(range.Sheet.Ws.Cell(range.R2 > range.R1 && index == XlBordersIndex.xlInsideHorizontal ? range.R1 : range.R2, range.C1).Style.Border);
                default: return right(range.Sheet.Ws.Cell(range.R1, range.C2 > range.C1 && index == XlBordersIndex.xlInsideVertical ? range.C1 : range.C2).Style.Border);
            }
        }

        void Apply(Action<IXLBorder> top, Action<IXLBorder> left, Action<IXLBorder> bottom, Action<IXLBorder> right)
        {
            int r1 = range.R1, c1 = range.C1, r2 = range.R2, c2 = range.C2;
            switch (index)
            {
                case XlBordersIndex.xlEdgeTop: top(Cells(r1, c1, r1, c2)); break;
                case XlBordersIndex.xlEdgeBottom: bottom(Cells(r2, c1, r2, c2)); break;
                case XlBordersIndex.xlEdgeLeft: left(Cells(r1, c1, r2, c1)); break;
                case XlBordersIndex.xlEdgeRight: right(Cells(r1, c2, r2, c2)); break;
                case XlBordersIndex.xlInsideHorizontal: for (int r = r1; r < r2; r++) bottom(Cells(r, c1, r, c2)); break;
                case XlBordersIndex.xlInsideVertical: for (int c = c1; c < c2; c++) right(Cells(r1, c, r2, c)); break;
            }
        }
    }
}
