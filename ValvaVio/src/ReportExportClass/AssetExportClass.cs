/*
 * Declares part of a partial export class; each instance gets its own ExcelManagement.
 */
using ValvaVio.ExcelClass;
using DevExpress.XtraReports.UI;
using System.Windows.Forms;

namespace ValvaVio.ReportExportClass
{
    partial class AssetExportClass
    {
        /// <summary>
        /// Initialized before the empty constructor body runs.
        /// </summary>
        ExcelManagement excelManager = new ExcelManagement();

        public AssetExportClass(){
        }//end
    }//end class
}//end namespace
