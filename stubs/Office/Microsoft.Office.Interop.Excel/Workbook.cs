// Stand-in for Microsoft.Office.Interop.Excel (Office is not available here): see stubs/Office/README.md.
using System;
using System.IO;
using System.Linq;
using ClosedXML.Excel;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// A workbook held by ClosedXML. Files are always written in the xlsx format under the name the caller gives
    /// (also for .xls names and XlFileFormat.xlExcel8/xlWorkbookNormal), and read back the same way.
    /// </summary>
    public partial class Workbook
    {
        readonly Workbooks owner;
        internal readonly XLWorkbook Xl;
        string path;
        bool readOnly;

        Workbook(Workbooks owner, XLWorkbook xl, string path, bool readOnly)
        {
            this.owner = owner; Xl = xl; this.path = path; this.readOnly = readOnly;
        }

        internal static Workbook Load(Workbooks owner, string filename, bool readOnly)
        {
            string full = Path.GetFullPath(filename);
            // Read into memory: the file is not kept open, so it can be replaced or deleted while the workbook is open.
            XLWorkbook xl = new XLWorkbook(new MemoryStream(File.ReadAllBytes(full)));
            return new Workbook(owner, xl, full, readOnly);
        }

        internal static Workbook New(Workbooks owner)
        {
            XLWorkbook xl = new XLWorkbook();
            xl.AddWorksheet("Sheet1");
            return new Workbook(owner, xl, null, false);
        }

        public Sheets Sheets { get { return new Sheets(this); } }
        public Sheets Worksheets { get { return new Sheets(this); } }

        /// <summary>The sheet whose tab is active (the first one if none is marked).</summary>
        public dynamic ActiveSheet
        {
            get
            {
                IXLWorksheet ws = Xl.Worksheets.FirstOrDefault(w => w.TabActive) ?? Xl.Worksheets.First();
                return new Worksheet(this, ws);
            }
        }

        public bool CheckCompatibility { get; set; }

        public void Save()
        {
            if (path == null) throw new InvalidOperationException("The workbook has no file name yet: save it with SaveAs.");
            if (readOnly) throw new IOException("'" + path + "' was opened read-only and cannot be saved under its own name.");
            Write(path);
        }

        /// <summary>Saves under Filename (xlsx content, the name kept as given); the format and sharing arguments are not acted on.</summary>
        public void SaveAs(object Filename, object FileFormat = null, object Password = null, object WriteResPassword = null,
            object ReadOnlyRecommended = null, object CreateBackup = null, XlSaveAsAccessMode AccessMode = XlSaveAsAccessMode.xlNoChange,
            object ConflictResolution = null, object AddToMru = null, object TextCodepage = null, object TextVisualLayout = null, object Local = null)
        {
            string full = Path.GetFullPath(Convert.ToString(Filename));
            Write(full);
            path = full;
            readOnly = false;
        }

        /// <summary>Closes the workbook, first saving it when SaveChanges says so (to Filename if given).</summary>
        public void Close(object SaveChanges = null, object Filename = null, object RouteWorkbook = null)
        {
            bool save = SaveChanges is XlSaveAction ? (int)SaveChanges == 1 : Arg.Flag(SaveChanges, false);
            if (save)
            {
                if (Arg.Given(Filename)) SaveAs(Filename);
                else Save();
            }
            owner.Open_.Remove(this);
            Xl.Dispose();
        }

        void Write(string file)
        {
            // Through a stream that stays open: ClosedXML reads its last saved stream again when the workbook is saved once more.
            MemoryStream ms = new MemoryStream();
            Xl.SaveAs(ms);
            File.WriteAllBytes(file, ms.ToArray());
        }
    }
}
