// Stand-in for Microsoft.Office.Interop.Excel (Office is not available here): see stubs/Office/README.md.
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Excel
{
    public partial class Workbooks
    {
        readonly Application app;
        internal readonly List<Workbook> Open_ = new List<Workbook>();

        internal Workbooks(Application app) { this.app = app; }

        /// <summary>
        /// Opens the workbook file. Only the file name and ReadOnly are acted on; the other arguments concern
        /// links, passwords, text import and the user interface. The file must hold xlsx content whatever its
        /// extension (the stand-in writes .xls names with xlsx content, see README).
        /// </summary>
        public Workbook Open(string Filename, object UpdateLinks = null, object ReadOnly = null, object Format = null,
            object Password = null, object WriteResPassword = null, object IgnoreReadOnlyRecommended = null, object Origin = null,
            object Delimiter = null, object Editable = null, object Notify = null, object Converter = null,
            object AddToMru = null, object Local = null, object CorruptLoad = null)
        {
            Workbook wb = Workbook.Load(this, Filename, Arg.Flag(ReadOnly, false));
            Open_.Add(wb);
            return wb;
        }

        /// <summary>A new workbook with one empty sheet.</summary>
        public Workbook Add(object Template = null)
        {
            Workbook wb = Workbook.New(this);
            Open_.Add(wb);
            return wb;
        }

        /// <summary>Closes every open workbook without saving.</summary>
        public void Close()
        {
            foreach (Workbook wb in Open_.ToArray()) wb.Close(false);
        }
    }
}
