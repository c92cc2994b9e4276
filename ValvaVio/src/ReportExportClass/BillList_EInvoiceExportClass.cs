using System;
using Microsoft.Office.Interop.Excel;
using System.Windows.Forms;
using System.Globalization;
using DevExpress.XtraReports.UI;

namespace ValvaVio.ReportExportClass
{
    /// <summary>
    /// Exports an invoice list report to Excel and sets it up to print as one landscape A5 page.
    /// </summary>
    class BillList_EInvoiceExportClass 
    {
        private ValvaVio.ExcelClass.ExcelManagement excelManager = new ValvaVio.ExcelClass.ExcelManagement();

        public BillList_EInvoiceExportClass() { }

        public void SetExportExcel(XtraReport DGPreviewReport, ReportManager.ReportData rptData, bool bType,
            System.Windows.Forms.ProgressBar progressBar1, System.Windows.Forms.Label Labelprogress)
        {
            #region 설정

            // The configured language is saved here so it can be restored after the export runs
            // under the print language.
            String languages = Utils.BaseSingleton<AccountManager.Config>.Instance.configData.languages;
            // Country settings switch to the print language before exporting, so the report's text
            // is rendered for printing.
            AccountManager.Common.SetCountry(AccountManager.Common.languages_print);

            DevExpress.XtraPrinting.PrintingSystemBase ps = DGPreviewReport.PrintingSystem;

            DevExpress.XtraPrinting.ExportOptions expOptions = ps.ExportOptions;

            if (bType)
            {
                DGPreviewReport.ExportOptions.Xls.ShowGridLines = false;
                // Text export mode writes values as text cells, so Excel does not turn them into
                // numbers or dates.
                DGPreviewReport.ExportOptions.Xls.TextExportMode = DevExpress.XtraPrinting.TextExportMode.Text;
                DGPreviewReport.ExportToXls(rptData._sFilePath);
            }
            else
            {
                DGPreviewReport.ExportOptions.Xlsx.ShowGridLines = false;
                DGPreviewReport.ExportOptions.Xlsx.TextExportMode = DevExpress.XtraPrinting.TextExportMode.Text;
                DGPreviewReport.ExportToXlsx(rptData._sFilePath);
            }

            System.Globalization.CultureInfo oldCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("en-US");
            try
            {

            //엑셀오픈
            excelManager._ExcelApp.FileValidation = Microsoft.Office.Core.MsoFileValidationMode.msoFileValidationSkip;
            excelManager._xlWorkBook = excelManager._ExcelApp.Workbooks.Open(rptData._sFilePath, 0, false, 5, Type.Missing,
                Type.Missing, false, Type.Missing, Type.Missing, true, false, Type.Missing, false, false, false);
            excelManager._xlWorkSheet = (Worksheet)excelManager._xlWorkBook.Sheets[1];

            // The first column of the exported sheet is deleted, so everything shifts one column
            // left.
            excelManager._xlWorkSheet.get_Range("A1", Type.Missing).EntireColumn.Delete();
            excelManager._xlWorkSheet.PageSetup.Zoom = false;
            excelManager._xlWorkSheet.PageSetup.Orientation = XlPageOrientation.xlLandscape;        // 가로 출력 방향
            excelManager._xlWorkSheet.PageSetup.PaperSize = XlPaperSize.xlPaperA5;
            // Fitting to one page tall and one page wide applies because Zoom is turned off above.
            excelManager._xlWorkSheet.PageSetup.FitToPagesTall = 1;
            excelManager._xlWorkSheet.PageSetup.FitToPagesWide = 1;
            excelManager._xlWorkSheet.PageSetup.TopMargin = 30;
            excelManager._xlWorkSheet.PageSetup.LeftMargin = 20;
            excelManager._xlWorkSheet.PageSetup.RightMargin = 0;
            excelManager._xlWorkSheet.PageSetup.BottomMargin = 0.5;
            // The language is restored only if every step above succeeds. An exception before this
            // line leaves the print language active.
            AccountManager.Common.SetCountry(languages);
            #endregion

            
            
            #region 로딩 바 시간 주기
            for (int i = 10; i <= 100; i += 1)
            {
                System.Threading.Thread.Sleep(10);

                progressBar1.Value = i;
            }
            #endregion

            try
            {
                excelManager._xlWorkBook.Save();
            }
            catch (System.Exception e)
            {
                Utils.BaseSingleton<Utils.Ne_MessageBox>.Instance.show(e.Message, "error", Utils.MessageBoxExButton.OK);
            }
            }
            finally
            {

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
