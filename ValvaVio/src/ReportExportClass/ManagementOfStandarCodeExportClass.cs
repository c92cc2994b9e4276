//usage
using System;

using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;

using static ValvaVio.ReportManager;
using System.Threading;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using ValvaVio.ExcelClass;
using System.Globalization;
using Utils;
//usage

namespace ValvaVio.ReportExportClass
{
    class ManagementOfStandarCodeExportClass
    {
        /// <summary>
        /// Shared Excel state; each helper takes the current worksheet and its result is stored
        /// back, so the call order matters.
        /// </summary>
        ValvaVio.ExcelClass.ExcelManagement excelManager = new ValvaVio.ExcelClass.ExcelManagement();

        public ManagementOfStandarCodeExportClass( )
        {

        }


        /// <summary>
        /// Unlike the other two exporters, this layout writes no customer row and no blank cell
        /// under the grid. It puts the signatures in columns A to C, sets one width for columns A
        /// to D, and prints in portrait.
        /// </summary>
        public void SetExportExcel(ReportData rptData, bool bType, ProgressBar progressBar1, Label Labelprogress)
        {
            GridView gridView = (GridView)rptData.gcReportData.MainView;
            int iColumncnt = 0;

            // Counts the visible columns and centers their headers; iColumncnt - 1 is passed to
            // the title and date rows, so 4 visible columns give 3.
            foreach (GridColumn col in gridView.Columns)
            {
                if (col.Visible)
                {
                    col.AppearanceHeader.Options.UseTextOptions = true;
                    col.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    iColumncnt++;
                }
            }

            //Excel파일로 만들기
            if (bType)
            {
                gridView.ExportToXls(rptData._sFilePath);
            }
            else
            {
                gridView.ExportToXlsx(rptData._sFilePath);
            }

            //Excel파일을 불러오기위해 카르추어 설정
            System.Globalization.CultureInfo oldCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("en-US");
            try
            {
            // Culture is set to en-US just before this call to open the exported file through
            // Interop; the setting is put back once Excel has been closed.
            excelManager._xlWorkBook = excelManager._ExcelApp.Workbooks.Open(rptData._sFilePath, 0, false, 5, System.Reflection.Missing.Value,
                                                    System.Reflection.Missing.Value, false, System.Reflection.Missing.Value, System.Reflection.Missing.Value, true, false, System.Reflection.Missing.Value, false,
                                                    false, false);
            // Index 1 is the first sheet in Interop's 1-based Sheets collection, which is where
            // the grid was exported.
            excelManager._xlWorkSheet = (Excel.Worksheet)excelManager._xlWorkBook.Sheets[1];

            excelManager._xlWorkSheet = excelManager.ExcelPageSetup(excelManager._xlWorkSheet, true, 20, 20, 0, 0, true, false, true, true);
            // Must run before the writes to rows 1, 3 and 4 below; this layout writes nothing to
            // row 5.
            excelManager._xlWorkSheet = excelManager.ExcelInsertRowColumn(true, excelManager._xlWorkSheet, 5);

            //로그인정보~~
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLHeader, 1, 1, 50, "A1", true, 1, true, ExcelManagement.TextAlignType.LEFTAlign);

            //Title~Excel상의 시작할 row의 Title, column의 Title, Title만들때 글자 크기, 기본형태
            excelManager._xlWorkSheet = excelManager.ExcelTitleInput(excelManager._xlWorkSheet, rptData._sTitle, 3, 1, true, 14, 50, "A3",iColumncnt-1);

            //날짜정보~Excel상의 시작할 row의 Title, column의 Title, 기본형태, 
            excelManager._xlWorkSheet = excelManager.ExcelDateInfoInput(excelManager._xlWorkSheet, rptData._sDateInfo, 4, 1, 30, "A4",iColumncnt-1);

            //Report Detail Information Rows 총갯수
            int iRowCnt = excelManager.GetMaxRow(excelManager._xlWorkSheet, bType);
            
            //결재선
            if (rptData._sLSignature != null)
            {
                rptData._sLSignature = "  " + rptData._sLSignature;
                // iRowCnt is read after the header rows are written, and it places every signature
                // block five rows after it, so iRowCnt 40 gives row 45.
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLSignatureRoot, iRowCnt + 5, 1, 30, string.Format("A{0}", iRowCnt + 5),false, 1, false, ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sLSignatureName, iRowCnt + 5, 1, "A", 0, true, true,5);
            }

            // Each signature block is skipped when its name field is null. The blocks sit side by
            // side in columns 1, 2 and 3, and the letters A, B and C passed with them must match.
            if (rptData._sCSignature != null)
            {
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCSignatureRoot, iRowCnt + 5, 2, 30, string.Format("B{0}", iRowCnt + 5), false, 1, false, ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sCSignatureName, iRowCnt + 5, 2, "B", 0, true, true,5);
            }

            if (rptData._sRSignature != null)
            {
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRSignatureRoot, iRowCnt + 5, 3, 30, string.Format("C{0}", iRowCnt + 5), false, 1, false, ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sRSignatureName, iRowCnt + 5, 3, "C", 0, true, true,5);
            }

            //열폭
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 49, "A:D");

            
            //줌설정
            if(bType)
                excelManager._xlWorkSheet.PageSetup.Zoom = 100;
            else
                excelManager._xlWorkSheet.PageSetup.Zoom = 98;

            // Portrait is set after the zoom; the zoom chosen above depends on the format, 100 for
            // .xls and 98 for .xlsx.
            excelManager._xlWorkSheet.PageSetup.Orientation = Excel.XlPageOrientation.xlPortrait;
            
            // Moves the bar from 10 to 100 in 91 steps of 10 ms, about 0.9 s on the calling
            // thread; the sheet edits are already done by then.
            for (int index = 10; index <= 100; index++)
            {
                Thread.Sleep(10);
                progressBar1.Value = index;
            }
           
            try
            {
                // A save error is shown in a message box and swallowed, so the method still
                // returns normally once the finally block has run.
                excelManager._xlWorkBook.Save();
            }
            catch (Exception e)
            {
                (BaseSingleton<Ne_MessageBox>.Instance).show(e.Message, "error", MessageBoxExButton.OK);
            }

            }
            finally
            {
            // Close(false) discards anything unsaved. The reference is then cleared, Excel is quit
            // and its process killed, and the culture is restored last.
            if (excelManager._xlWorkBook != null)
                excelManager._xlWorkBook.Close(false, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
            excelManager._xlWorkBook = null;
            excelManager._ExcelApp.Quit();
            excelManager.KillExcelApplicationProcess();
            System.Threading.Thread.CurrentThread.CurrentCulture = oldCulture;
            }
        }//End Of Method
    }
}
