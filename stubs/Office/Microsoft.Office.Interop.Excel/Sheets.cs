// Stand-in for Microsoft.Office.Interop.Excel (Office is not available here): see stubs/Office/README.md.
using System.Runtime.CompilerServices;
using ClosedXML.Excel;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>The sheets of a workbook, by position (from 1) or by name.</summary>
    public partial class Sheets
    {
        readonly Workbook book;

        internal Sheets(Workbook book) { this.book = book; }

        [IndexerName("_Default")]
        public dynamic this[object Index] { get { return get_Item(Index); } }

        public object get_Item(object Index)
        {
            string name = Index as string;
            IXLWorksheet ws = name != null ? book.Xl.Worksheet(name) : book.Xl.Worksheet(Arg.Int(Index));
            return new Worksheet(book, ws);
        }

        public int Count { get { return book.Xl.Worksheets.Count; } }
    }
}
