/*
 * Writes a grid report to an .xls or .xlsx file with the grid's exporter, then reopens it in Excel
 * through interop to add a header line, title and date rows, and signature blocks below the data.
 * The signature columns and column widths depend on Common.VarCOMPANY_TYPE, and the page is set to
 * portrait. The shared ExcelManagement instance carries the workbook and sheet between steps. The
 * finally block closes Excel and restores the thread culture even when a step throws.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using AccountManager;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using static ValvaVio.ReportManager;
using ValvaVio.ExcelClass;
using Utils;

namespace ValvaVio.ReportExportClass
{
    class ManagementInfoExportClass
    {
        ExcelManagement excelManager = new ExcelManagement();
        
        public ManagementInfoExportClass()
        {
        }

        /// <summary>
        /// bType picks .xls (true) or .xlsx (false), is passed to GetMaxRow and chooses the zoom;
        /// rptData supplies the grid, path, header, title, date and signature texts.
        /// </summary>
        public void SetExportExcel(ReportData rptData,bool bType, ProgressBar progressBar1, Label Labelprogress)
        {
            GridView view = (GridView)rptData.gcReportData.MainView;
            
            int iExportColumnCount = 0;

            // Visible headers get Near alignment before export, and their count sizes the title
            // and date rows further down.
            foreach (GridColumn col in view.Columns)
            {
                if (col.Visible)
                {
                    col.AppearanceHeader.Options.UseTextOptions = true;
                    col.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                    iExportColumnCount++;
                }
            }

            // Exporting happens before the culture switch and outside the try, so an export
            // failure never reaches the cleanup below.
            if (bType) view.ExportToXls(rptData._sFilePath);
            else view.ExportToXlsx(rptData._sFilePath);

            // Excel calls below run under en-US; the original culture is restored at the end of
            // the finally block.
            System.Globalization.CultureInfo oldCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
            try
            {
            // The workbook is opened writable, and Sheets[1] selects the first sheet since Excel
            // indexes from 1.
            excelManager._xlWorkBook = excelManager._ExcelApp.Workbooks.Open(rptData._sFilePath, 0, false, 5, Type.Missing, Type.Missing, false, Type.Missing, Type.Missing, true, false, Type.Missing, false, false, false);
            excelManager._xlWorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)excelManager._xlWorkBook.Sheets[1];
            // This overload takes no header or footer texts; the header text is written into cell
            // A1 instead, just after the insertion call.
            excelManager._xlWorkSheet = excelManager.ExcelPageSetup(excelManager._xlWorkSheet, true, 20, 20, 0, 0, true, false, true, true);
            excelManager._xlWorkSheet = excelManager.ExcelInsertRowColumn(true, excelManager._xlWorkSheet, 5);

            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLHeader, 1, 1, 50, "A1", true, 1, true, ExcelManagement.TextAlignType.LEFTAlign);
            // The title and date rows receive iExportColumnCount - 1, e.g. 3 when four columns are
            // visible; with no visible column the value is -1.
            excelManager._xlWorkSheet = excelManager.ExcelTitleInput(excelManager._xlWorkSheet, rptData._sTitle, 3, 1, true, 14, 50, "A3", iExportColumnCount - 1);
            excelManager._xlWorkSheet = excelManager.ExcelDateInfoInput(excelManager._xlWorkSheet, rptData._sDateInfo, 4, 1, 30, "A4", iExportColumnCount - 1);
            // Read after the header, title and date writes; each signature sits at iMaxRow + 5,
            // e.g. row 45 when iMaxRow is 40.
            int iMaxRow = excelManager.GetMaxRow(excelManager._xlWorkSheet, bType);

            // A null _sLSignature skips the left block; the prefix is stored into
            // rptData._sLSignature, while the cells receive _sLSignatureRoot and _sLSignatureName.
            if (rptData._sLSignature != null)
            {
                rptData._sLSignature = "  " + rptData._sLSignature;

                // VIET_ENG and VIET place left, centre and right signatures in columns A, B and C,
                // other company types in A, C and D; each block passes the root text, then the
                // name, for the same cell.
                if (Common.VarCOMPANY_TYPE == (int)COMPANY_TYPE.VIET_ENG || Common.VarCOMPANY_TYPE == (int)COMPANY_TYPE.VIET)
                {
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLSignatureRoot, iMaxRow + 5, 1, 30, string.Format("A{0}", iMaxRow + 5), false, 1, false, ExcelManagement.TextAlignType.CENTER);
                    excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sLSignatureName, iMaxRow + 5, 1, "A", 1, true, true, 5);
                }
                else
                {
                    // Outside the VIET layouts only the left root text is written with the true
                    // flags; the centre and right root texts use false in both layouts.
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLSignatureRoot, iMaxRow + 5, 1, 30, string.Format("A{0}", iMaxRow + 5), true, 1, true, ExcelManagement.TextAlignType.CENTER);
                    excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sLSignatureName, iMaxRow + 5, 1, "A", 1, true, true, 5);
                }
            }

            if (rptData._sCSignature != null)
            {
                if (Common.VarCOMPANY_TYPE == (int)COMPANY_TYPE.VIET_ENG || Common.VarCOMPANY_TYPE == (int)COMPANY_TYPE.VIET)
                {
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCSignatureRoot, iMaxRow + 5, 2, 30, string.Format("B{0}", iMaxRow + 5), false, 1, false, ExcelManagement.TextAlignType.CENTER);
                    excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sCSignatureName, iMaxRow + 5, 2, "B", 0, true, true, 5);
                }
                else
                {
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCSignatureRoot, iMaxRow + 5, 3, 30, string.Format("C{0}", iMaxRow + 5), false, 1, false, ExcelManagement.TextAlignType.CENTER);
                    excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sCSignatureName, iMaxRow + 5, 3, "C", 0, true, true, 5);
                }
            }


            if (rptData._sRSignature != null)
            {
                if (Common.VarCOMPANY_TYPE == (int)COMPANY_TYPE.VIET_ENG || Common.VarCOMPANY_TYPE == (int)COMPANY_TYPE.VIET)
                {
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRSignatureRoot, iMaxRow + 5, 3, 30, string.Format("C{0}", iMaxRow + 5), false, 1, false, ExcelManagement.TextAlignType.CENTER);
                    excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sRSignatureName, iMaxRow + 5, 3, "C", 0, true, true, 5);
                }
                else
                {
                    excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRSignatureRoot, iMaxRow + 5, 4, 30, string.Format("D{0}", iMaxRow + 5), false, 1, false, ExcelManagement.TextAlignType.CENTER);
                    excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sRSignatureName, iMaxRow + 5, 4, "D", 0, true, true, 5);
                }
            }

            // Both layouts use zoom 78 for .xls and 75 for .xlsx; only the widths differ, with A:C
            // at 40, or A at 11 and B:D at 38.
            if (Common.VarCOMPANY_TYPE == (int)COMPANY_TYPE.VIET_ENG || Common.VarCOMPANY_TYPE == (int)COMPANY_TYPE.VIET)
            {
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 40, "A:C");
                if (bType) excelManager._xlWorkSheet.PageSetup.Zoom = 78;
                else excelManager._xlWorkSheet.PageSetup.Zoom = 75;
            }
            else
            {
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 11, "A1");
                excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 38, "B:D");
                if (bType) excelManager._xlWorkSheet.PageSetup.Zoom = 78;
                else excelManager._xlWorkSheet.PageSetup.Zoom = 75;
            }  
            
            // Set after ExcelPageSetup and the width calls, so portrait is the orientation that
            // gets saved.
            excelManager._xlWorkSheet.PageSetup.Orientation = Microsoft.Office.Interop.Excel.XlPageOrientation.xlPortrait;

            // Fills the bar from 10 to 100 in 91 steps of 10 ms on the calling thread; Value
            // throws if a step is outside the bar's range.
            for (int i = 10; i <= 100; i++)
            {
                System.Threading.Thread.Sleep(10);
                progressBar1.Value = i;
            }

            // Save errors are shown to the user and swallowed, so the method still returns
            // normally after cleanup.
            try
            {
                excelManager._xlWorkBook.Save();
            }
            catch (Exception ex)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error", MessageBoxExButton.YesNo);
            }

            }
            finally
            {
            // Close(false) drops anything unsaved; Excel is then quit, its process killed, and the
            // culture reset last.
            if (excelManager._xlWorkBook != null)
                excelManager._xlWorkBook.Close(false, Type.Missing, Type.Missing);
            excelManager._xlWorkBook = null;
            excelManager._ExcelApp.Quit();
            excelManager.KillExcelApplicationProcess();
            System.Threading.Thread.CurrentThread.CurrentCulture = oldCulture;
            }

        }
    }
}
