// Stand-in for Microsoft.Office.Interop.Excel (Office is not available here): see stubs/Office/README.md.
namespace Microsoft.Office.Interop.Excel
{
    public partial class Range
    {
        /// <summary>Whether the range's first cell is merged; setting true merges the range, false unmerges it.</summary>
        public dynamic MergeCells
        {
            get { return First.IsMerged(); }
            set
            {
                if (System.Convert.ToBoolean(value)) Merge();
                else XlRange.Unmerge();
            }
        }
    }
}
