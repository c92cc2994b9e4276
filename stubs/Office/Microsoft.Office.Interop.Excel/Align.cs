// Stand-in for Microsoft.Office.Interop.Excel (Office is not available here): see stubs/Office/README.md.
using System;
using ClosedXML.Excel;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>Excel's alignment numbers (center -4108, left -4131, right -4152, top -4160, bottom -4107, justify -4130, general 1) to ClosedXML's.</summary>
    internal static class Align
    {
        public static XLAlignmentHorizontalValues ToH(int v)
        {
            switch (v)
            {
                case -4108: return XLAlignmentHorizontalValues.Center;
                case -4131: return XLAlignmentHorizontalValues.Left;
                case -4152: return XLAlignmentHorizontalValues.Right;
                case -4130: return XLAlignmentHorizontalValues.Justify;
                case 1: return XLAlignmentHorizontalValues.General;
                // Other horizontal alignments that Excel accepts, such as fill or distributed,
                // throw here instead of being applied.
                default: throw new ArgumentException("Not a horizontal alignment: " + v);
            }
        }

        public static int FromH(XLAlignmentHorizontalValues v)
        {
            switch (v)
            {
                case XLAlignmentHorizontalValues.Center: return -4108;
                case XLAlignmentHorizontalValues.Left: return -4131;
                case XLAlignmentHorizontalValues.Right: return -4152;
                case XLAlignmentHorizontalValues.Justify: return -4130;
                // ClosedXML values with no case here, such as Fill or Distributed, read back as
                // general.
                default: return 1;
            }
        }

        public static XLAlignmentVerticalValues ToV(int v)
        {
            switch (v)
            {
                case -4108: return XLAlignmentVerticalValues.Center;
                case -4160: return XLAlignmentVerticalValues.Top;
                case -4107: return XLAlignmentVerticalValues.Bottom;
                case -4130: return XLAlignmentVerticalValues.Justify;
                default: throw new ArgumentException("Not a vertical alignment: " + v);
            }
        }

        public static int FromV(XLAlignmentVerticalValues v)
        {
            switch (v)
            {
                case XLAlignmentVerticalValues.Center: return -4108;
                case XLAlignmentVerticalValues.Top: return -4160;
                case XLAlignmentVerticalValues.Justify: return -4130;
                default: return -4107;
            }
        }
    }
}
