/*
 * Holds one Excel export column's settings (name, width, horizontal data alignment, caption, root
 * caption), each typed as object.
 */
using Microsoft.Office.Interop.Excel;

namespace ValvaVio.ReportExportClass
{
    public class columnOption
    {
        public object sColName = "";
        public object fColWidth = 10;
        public object xlDataHAlign = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
        public object sColCaption = "";
        public object sColCaptionRoot = "";

        /// <summary>
        /// This is the only constructor and it assigns every field, so the defaults set above are
        /// always replaced by the arguments.
        /// </summary>
        public columnOption(object _sColName, object _fColWidth, object _xlDataHAlign, object _sColCaption, object _sColCaptionRoot)
        {
            sColName = _sColName;
            fColWidth = _fColWidth;
            xlDataHAlign = _xlDataHAlign;
            sColCaption = _sColCaption;
            sColCaptionRoot = _sColCaptionRoot;
        }

    }
}
