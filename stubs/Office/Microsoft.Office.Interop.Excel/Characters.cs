// Stand-in for Microsoft.Office.Interop.Excel (Office is not available here): see stubs/Office/README.md.
using System;
using System.Collections.Generic;
using System.Linq;
using ClosedXML.Excel;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>Some characters of a cell's text (Start from 1); their Font formats that part of the text.</summary>
    public partial class Characters
    {
        readonly IXLCell cell;
        readonly int start, length;

        internal Characters(IXLCell cell, int start, int length) { this.cell = cell; this.start = start; this.length = length; }

        public Font Font
        {
            get
            {
                return new Font(() => Part().First(), () => Part().ToList());
            }
        }

        /// <summary>As in Excel, the part past the end of the text is left out (an empty cell has no part).</summary>
        IEnumerable<IXLRichString> Part()
        {
            IXLRichText text = cell.GetRichText();
            int from = Math.Max(start, 1) - 1;
            int count = Math.Min(length, text.Length - from);
            return count > 0 ? text.Substring(from, count) : Enumerable.Empty<IXLRichString>();
        }
    }
}
