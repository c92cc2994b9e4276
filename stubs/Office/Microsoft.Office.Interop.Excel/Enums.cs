// Stand-in for Microsoft.Office.Interop.Excel (Office is not available here): see stubs/Office/README.md.
// The Xl* enumerations and the members the code uses, with Excel's numeric values (the code also passes plain ints).
namespace Microsoft.Office.Interop.Excel
{
    public enum Constants { xlCenter = -4108, xlTop = -4160 }
    public enum XlBordersIndex { xlEdgeLeft = 7, xlEdgeTop = 8, xlEdgeBottom = 9, xlEdgeRight = 10, xlInsideVertical = 11, xlInsideHorizontal = 12 }
    public enum XlFileFormat { xlWorkbookNormal = -4143, xlOpenXMLWorkbook = 51, xlWorkbookDefault = 51, xlExcel8 = 56 }
    public enum XlHAlign { xlHAlignCenter = -4108, xlHAlignLeft = -4131, xlHAlignRight = -4152 }
    public enum XlVAlign { xlVAlignCenter = -4108, xlVAlignJustify = -4130, xlVAlignTop = -4160 }
    public enum XlInsertShiftDirection { xlShiftToRight = -4161 }
    public enum XlLineStyle { xlContinuous = 1 }
    public enum XlPageBreak { xlPageBreakNone = -4142 }
    public enum XlPageOrientation { xlPortrait = 1, xlLandscape = 2 }
    public enum XlPaperSize { xlPaperA4 = 9, xlPaperA5 = 11 }
    public enum XlPlatform { xlWindows = 2 }
    public enum XlSaveAction { xlDoNotSaveChanges = 2 }
    public enum XlSaveAsAccessMode { xlNoChange = 1, xlShared = 2, xlExclusive = 3 }
    public enum XlSaveConflictResolution { xlUserResolution = 1, xlLocalSessionChanges = 2 }
    public enum XlWBATemplate { xlWBATWorksheet = -4167 }
}
