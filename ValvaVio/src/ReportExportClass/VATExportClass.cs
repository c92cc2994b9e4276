/*
 * Builds a VAT report workbook from the grid data in Excel and saves it to the report's file path.
 * The form builder is chosen by report code, then by the declaration date and VAT method, and
 * replaces the shared Excel manager. The progress bar moves in fixed steps, and Excel is always
 * closed afterwards.
 */
using System;
using System.Drawing.Printing;
using System.Threading;
using System.Windows.Forms;
using AccountManager;
using ValvaVio.ExcelClass;
using DevExpress.Data;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.BarCode;
using DevExpress.XtraReports.UI;
using static ValvaVio.ReportManager;
using Utils;
using Excel = Microsoft.Office.Interop.Excel;


namespace ValvaVio.ReportExportClass
{
    partial class VATExportClass
    {
        /// <summary>
        /// Replaced by whichever form builder runs, so the finally block closes the workbook and
        /// Excel instance that builder opened.
        /// </summary>
        ExcelManagement excelManager = new ExcelManagement();

        public VATExportClass()
        {


        }


        #region -- 부가세 관련 --



        public void SetExportExcel(ReportManager.ReportData rptData, bool bType, ProgressBar progressBar1, Label Labelprogress, string reportCode = "")
        {
            object missing = System.Reflection.Missing.Value;
            System.Globalization.CultureInfo oldCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // The en-US culture covers all the Excel interop calls below, and the finally block
            // restores the caller's culture even when building or saving throws.
            Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
            try
            {

            GridView view = (GridView)rptData.gcReportData.MainView;

            progressBar1.Value = 30;

            if (reportCode != "")
            {
                excelManager = makeFormWithDirectType(rptData);
            }
            else
            {
                // Forms declared in 2015 or later with VAT method "1" use the NO119 layout.
                // Earlier dates, or any other method, use the declaration-type layout.
                if (((DateTime)rptData._oETCData[4]).Year >= 2015 && Common.sVATMethodType == "1") // 신고방식
                {
                    excelManager = makeExcelFormNO119(rptData);
                }
                else
                {
                    excelManager = makeFormWithDeclarationType(rptData);
                }
            }

            // Animates the bar from 30 to 95 in 10 ms steps, about 0.66 seconds on the calling
            // thread, after the form is already built.
            for (int i = 30; i <= 95; i++)
            {
                Thread.Sleep(10);
                progressBar1.Value = i;
            }
            try
            {
                // When true, saves in Excel 97-2003 format; otherwise saves as an Open XML
                // workbook.
                if (bType)
                {
                    excelManager._xlWorkBook.SaveAs(rptData._sFilePath, Excel.XlFileFormat.xlExcel8, missing, missing,
        missing, missing, Excel.XlSaveAsAccessMode.xlNoChange, missing, missing, missing, missing, missing);
                }
                else
                {
                    //워크북을 저장합니다.
                    excelManager._xlWorkBook.SaveAs(rptData._sFilePath, Excel.XlFileFormat.xlOpenXMLWorkbook, missing,
                missing, false, false, Excel.XlSaveAsAccessMode.xlNoChange, Excel.XlSaveConflictResolution.xlUserResolution,
                true, Type.Missing, Type.Missing, Type.Missing);
                }
            }
            catch (Exception ex)
            {
                // A failed save is only shown to the user and is not rethrown, so the bar still
                // reaches 100.
                Ne_MessageBox.Instance.show(ex.Message, "error");
            }

            progressBar1.Value = 100;

            }
            finally
            {
            //엑셀파일을 종료
            if (excelManager._xlWorkBook != null)
                excelManager._xlWorkBook.Close(false, Type.Missing, Type.Missing);
            excelManager._xlWorkBook = null;
            // Quits Excel even when no workbook was open, then kills the Excel process through the
            // manager.
            excelManager._ExcelApp.Quit();
            excelManager.KillExcelApplicationProcess();
            System.Threading.Thread.CurrentThread.CurrentCulture = oldCulture;
            }
        }




        #endregion
    }
}
