// Stand-in for Microsoft.Office.Interop.Excel (Office is not available here): see stubs/Office/README.md.
using System;
using System.Collections.Generic;
using System.Globalization;
using ClosedXML.Excel;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>The font of a range's cells or of some characters of a cell; reads come from the first of them.</summary>
    public partial class Font
    {
        readonly Func<IXLFontBase> first;
        readonly Func<IEnumerable<IXLFontBase>> all;

        internal Font(Func<IXLFontBase> first, Func<IEnumerable<IXLFontBase>> all) { this.first = first; this.all = all; }

        void Set(Action<IXLFontBase> change) { foreach (IXLFontBase f in all()) change(f); }

        public dynamic Bold { get { return first().Bold; } set { bool b = Convert.ToBoolean(value); Set(f => f.Bold = b); } }
        public dynamic Italic { get { return first().Italic; } set { bool b = Convert.ToBoolean(value); Set(f => f.Italic = b); } }
        public dynamic Size
        {
            get { return first().FontSize; }
            set { double d = Convert.ToDouble(value, CultureInfo.InvariantCulture); Set(f => f.FontSize = d); }
        }
        public dynamic Name { get { return first().FontName; } set { string s = Convert.ToString(value); Set(f => f.FontName = s); } }

        /// <summary>true/false (single or no underline).</summary>
        public dynamic Underline
        {
            get { return first().Underline != XLFontUnderlineValues.None; }
            set { XLFontUnderlineValues u = Convert.ToBoolean(value) ? XLFontUnderlineValues.Single : XLFontUnderlineValues.None; Set(f => f.Underline = u); }
        }
    }
}
