// Stand-in for Microsoft.Office.Interop.Excel (Office is not available here): see stubs/Office/README.md.
namespace Microsoft.Office.Interop.Excel
{
    public partial class Workbooks
    {
        /// <summary>Open with one more trailing argument (OpenBalanceOfProductImportClass passes 16); the extra one is ignored like the other non-file options.</summary>
        public Workbook Open(string Filename, object UpdateLinks, object ReadOnly, object Format,
            object Password, object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin,
            object Delimiter, object Editable, object Notify, object Converter,
            object AddToMru, object Local, object CorruptLoad, object Extra)
        {
            return Open(Filename, UpdateLinks, ReadOnly, Format, Password, WriteResPassword, IgnoreReadOnlyRecommended, Origin,
                Delimiter, Editable, Notify, Converter, AddToMru, Local, CorruptLoad);
        }
    }
}
