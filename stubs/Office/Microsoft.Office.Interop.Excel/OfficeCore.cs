// Stand-in for Microsoft.Office.Core (Office is not available here): see stubs/Office/README.md.
namespace Microsoft.Office.Core
{
    public enum MsoFileValidationMode { msoFileValidationSkip = 1 }

    /// <summary>Vertical alignment as Office.Core names it; same numbers as Excel's XlVAlign, so it can be assigned to Range.VerticalAlignment.</summary>
    public enum XlVAlign { xlVAlignTop = -4160 }
}
