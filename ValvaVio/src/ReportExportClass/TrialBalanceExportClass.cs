        /*
         * Exports the trial balance grid to Excel and reworks the file through interop. It adds a
         * header, print date, title, date, custom and currency lines, signature blocks, number
         * formats for the amount columns, column widths and print settings. SetExportExcel first
         * maps the visible amount columns to sheet column letters. A VND list holds every
         * debit/credit field, and a USD list holds only the FC_ ones. After formatting,
         * FindRowAccount007 finds the row whose account code starts with "007", and that row's
         * amount cells are given the USD format. The ExcelManagement field carries the workbook
         * between steps and is closed, quit and killed in the finally block.
         */
        using System;
using System.Collections.Generic;
using System.Linq;
using static ValvaVio.ReportManager;
using System.Reflection;
using System.Globalization;
using System.Threading;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Utils;
using ValvaVio.ExcelClass;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;


namespace ValvaVio.ReportExportClass
{
    class TrialBalanceExportClass
    {
        /// <summary>
        /// One interop wrapper per instance; SetExportExcel fills its workbook and sheet, and the
        /// finally block clears the workbook and quits Excel.
        /// </summary>
        ExcelManagement excelManager = new ExcelManagement();

        public TrialBalanceExportClass()
        {
        }

        public void SetExportExcel(ReportData rptData, bool bType, ProgressBar progressBar1,Label Labelprogress)
        {
            GridView gridView = (GridView)rptData.gcReportData.MainView;
            List<string> lstCellVND = new List<string>();
            List<string> lstCellUSD = new List<string>();
            List<string> alphabet = excelManager.GetAlphaBet();
            // Ends as the count of visible columns; the title span, currency cell and centre and
            // right signature columns are derived from it.
            int iVisibleIndex = 0;
            foreach (GridColumn gCol in gridView.Columns)
            {
                if (gCol.Visible)
                {
                  
                    gCol.AppearanceHeader.Options.UseTextOptions = true;
                    gCol.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    iVisibleIndex += 1;
                    // FC_ fields match both conditions, so those columns sit in both lists: they
                    // get the VND format first and the USD format afterwards. The letter is taken
                    // from GetAlphaBet at VisibleIndex + 1.
                    if (gCol.FieldName == "preDeb"
                        || gCol.FieldName == "preCdt"
                        || gCol.FieldName == "Deb"
                        || gCol.FieldName == "Cdt"
                        || gCol.FieldName == "endDeb"
                        || gCol.FieldName == "endCdt"
                        
                        || gCol.FieldName == "FC_preDeb"
                        || gCol.FieldName == "FC_preCdt"
                        || gCol.FieldName == "FC_Deb"
                        || gCol.FieldName == "FC_Cdt"
                        || gCol.FieldName == "FC_endDeb"
                        || gCol.FieldName == "FC_endCdt"
                        )
                    {
                        lstCellVND.Add(alphabet[(gCol.VisibleIndex + 1)]);
                    }

                    if (gCol.FieldName == "FC_preDeb"
                        || gCol.FieldName == "FC_preCdt"
                        || gCol.FieldName == "FC_Deb"
                        || gCol.FieldName == "FC_Cdt"
                        || gCol.FieldName == "FC_endDeb"
                        || gCol.FieldName == "FC_endCdt"
                        )
                    {
                        lstCellUSD.Add(alphabet[(gCol.VisibleIndex + 1)]);
                    }
                }
            }

            if (bType)
            {
                gridView.ExportToXls(rptData._sFilePath);
            }
            else
            {
                gridView.ExportToXlsx(rptData._sFilePath);
            }
            // The interop calls run under en-US, and the finally block puts the caller's culture
            // back.
            System.Globalization.CultureInfo oldCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("en-US");
            try
            {

            excelManager._xlWorkBook = excelManager._ExcelApp.Workbooks.Open(rptData._sFilePath, 0,false,5,Missing.Value, Missing.Value,false,Missing.Value,Missing.Value,true,false,Missing.Value,false,false,false);
            excelManager._xlWorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)excelManager._xlWorkBook.Sheets[1];
            excelManager._xlWorkSheet = excelManager.ExcelPageSetup(excelManager._xlWorkSheet, true, 10.8, 10.8, 54, 36, true, true, true, true);
            excelManager._xlWorkSheet = excelManager.ExcelInsertRowColumn(true, excelManager._xlWorkSheet, 5);


            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLHeader, 1, 1, 42, "A1", true, 3, true, ExcelManagement.TextAlignType.LEFTAlign);
            excelManager._xlWorkSheet.get_Range("A1").Font.Size = 10;

            
            // The print date is written to I2 only when _sPrintDate is not empty.
            if(rptData._sPrintDate != "")
             {
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sPrintDate, 2, 9, 13, "I2", false, 0, false, ExcelManagement.TextAlignType.RIGHAlign);
            }
            // Title and date span iVisibleIndex - 1; for example, 9 visible columns give 8.
            excelManager._xlWorkSheet = excelManager.ExcelTitleInput(excelManager._xlWorkSheet, rptData._sTitle, 3, 1, true, 14, 44, "A3", (iVisibleIndex - 1));
            excelManager._xlWorkSheet = excelManager.ExcelDateInfoInput(excelManager._xlWorkSheet, rptData._sDateInfo, 4, 1, 30, "A4", (iVisibleIndex - 1));
            excelManager._xlWorkSheet.get_Range("A4").Font.Size = 10;
            excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCustomInfo, 5, 1, 30, "A5", false, 3, true, ExcelManagement.TextAlignType.LEFTAlign);
            List<string> alphaBet = excelManager.GetAlphaBet();
            // With at least 4 visible columns, the currency line goes in row 5 at
            // alphaBet[iVisibleIndex - 2], e.g. alphaBet[7] for 9 columns; with fewer columns it
            // is left out.
            if (iVisibleIndex >= 4)
            {
                 excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCurrencyInfo, 5, iVisibleIndex-1, 30, string.Format("{0}5", alphaBet[iVisibleIndex-2]), true, 1, true, ExcelManagement.TextAlignType.RIGHAlign);
                 excelManager._xlWorkSheet.get_Range(string.Format("{0}5", alphaBet[iVisibleIndex - 2])).Font.Size = 10;
            }
            int _rowindex = excelManager.GetMaxRow(excelManager._xlWorkSheet, bType);
            excelManager.SetTotalManyRows(excelManager._xlWorkSheet, iVisibleIndex, _rowindex);
            // Tabs in the register date become runs of spaces, and the text goes two rows below
            // the last row, in column H.
            if (rptData._sRegistDate != null && rptData._sRegistDate != "")
            {
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRegistDate.Replace("\t", "             "), _rowindex + 2, iVisibleIndex - 1, 30, string.Format("H{0}", _rowindex + 2), true, 1, true, ExcelManagement.TextAlignType.CENTER);
            }

            // All signatures share row _rowindex + 3. The left one goes at A, the centre one at D
            // with column iVisibleIndex / 2 (integer division, 9 gives 4), and the right one at H
            // with iVisibleIndex - 1. Each block runs only when its _s?Signature is non-null, but
            // the text written comes from the matching Root and Name fields.
            if (rptData._sLSignature != null)
            {
                rptData._sLSignature = "  " + rptData._sLSignature;
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLSignatureRoot, _rowindex + 3, 1, 30, string.Format("A{0}", _rowindex + 3), true, 2, true, ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sLSignatureName, _rowindex + 3, 1, "A", 2, true, true, 5);
            }

            if (rptData._sCSignature != null)
            {
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCSignatureRoot, _rowindex + 3, iVisibleIndex / 2, 30, string.Format("D{0}", _rowindex + 3), true, 3, true, ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sCSignatureName, _rowindex + 3, iVisibleIndex / 2, "D", 3, true, true, 5);
            }

            if (rptData._sRSignature != null)
            {
                excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRSignatureRoot, _rowindex + 3, iVisibleIndex - 1, 30, string.Format("H{0}", _rowindex + 3), true, 1, true, ExcelManagement.TextAlignType.CENTER);
                excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sRSignatureName, _rowindex + 3, iVisibleIndex - 1, "H", 1, true, true, 5);
            }

            // Each format range runs from row 8 down to _rowindex, one call per column letter.
            foreach (string columnName in lstCellVND)
            {
                string fromRange = string.Format("{0}8", columnName);
                string toRange = string.Format("{0}{1}", columnName, _rowindex);
                excelManager.SetFormatExcel(fromRange, toRange, "VND");
            }

            foreach (string columnName in lstCellUSD)
            {
                string fromRange = string.Format("{0}8", columnName);
                string toRange = string.Format("{0}{1}", columnName, _rowindex);
                excelManager.SetFormatExcel(fromRange, toRange, "USD");
            }

            // -1 means no account code starts with "007". Otherwise both loops apply "USD" to that
            // single row, so the non-FC amount columns also get the USD format there.
            int row007 = FindRowAccount007(excelManager._xlWorkSheet, _rowindex);
            if(row007 != -1) {
                foreach (string columnName in lstCellVND)
                {
                    string fromRange = string.Format("{0}{1}", columnName, row007);
                    string toRange = string.Format("{0}{1}", columnName, row007);
                    excelManager.SetFormatExcel(fromRange, toRange, "USD");
                }

                foreach (string columnName in lstCellUSD)
                {
                    string fromRange = string.Format("{0}{1}", columnName, row007);
                    string toRange = string.Format("{0}{1}", columnName, row007);
                    excelManager.SetFormatExcel(fromRange, toRange, "USD");
                }
            }

            excelManager._xlWorkSheet.get_Range("A3:A5").EntireRow.RowHeight = 20;
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 10, "B1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 30, "C1");
            excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 16, "D:I");
            // AutoFit runs over rows 7 to _rowindex before the row above the last is set to height
            // 0; the reverse order would let AutoFit unhide it.
            excelManager._xlWorkSheet.get_Range(string.Concat("A7:A", _rowindex.ToString()), Missing.Value).Rows.AutoFit();
            excelManager._xlWorkSheet.get_Range(string.Concat("A", (_rowindex - 1).ToString()), Missing.Value).EntireRow.RowHeight = 0;
            excelManager._xlWorkSheet.get_Range("A6", Missing.Value).EntireRow.RowHeight = 28;
            excelManager._xlWorkSheet.get_Range("A1", Missing.Value).EntireRow.RowHeight = 39;

            // Zoom is 98 for .xls and 96 for .xlsx; rows 1 to 7 repeat at the top of each printed
            // page.
            if (bType) (excelManager._xlWorkSheet.PageSetup).Zoom = 98;
            else (excelManager._xlWorkSheet.PageSetup).Zoom = 96;
            (excelManager._xlWorkSheet.PageSetup).HeaderMargin = 18;
            (excelManager._xlWorkSheet.PageSetup).FooterMargin = 18;
            (excelManager._xlWorkSheet.PageSetup).PrintTitleRows = "$1:$7";
            // 91 steps of 10 ms, under a second; Value must stay within the bar's Minimum and
            // Maximum.
            for (int i = 10; i <= 100; ++i)
            {
                System.Threading.Thread.Sleep(10);
                progressBar1.Value = i;
            }
            try
            {
                excelManager._xlWorkBook.Save();
            }
            catch (Exception ex)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message,"error", MessageBoxExButton.OK);
            }

            }
            finally
            {
            if (excelManager._xlWorkBook != null)
                excelManager._xlWorkBook.Close(false, Missing.Value, Missing.Value);
            excelManager._xlWorkBook = null;
            excelManager._ExcelApp.Quit();
            excelManager.KillExcelApplicationProcess();
            System.Threading.Thread.CurrentThread.CurrentCulture = oldCulture;
            }
        }


        /// <summary>
        /// Scans column B from row 2 to iRowIndex, reading each cell's displayed Text, trimmed. The
        /// loop does not stop at a match, so the last row starting with "007" wins, and -1 means
        /// none was found. Only the prefix is tested, so a code such as "0071" also matches.
        /// </summary>
        private int FindRowAccount007(Microsoft.Office.Interop.Excel.Worksheet _xlWorkSheet, int iRowIndex) {
            int result = -1;
            for (int i = 2; i <= iRowIndex; i++)
            {
                Microsoft.Office.Interop.Excel.Range rAccCode = _xlWorkSheet.get_Range(string.Format("B{0}", i));
                string accCode = rAccCode.Text.ToString().Trim();
                if (accCode.IndexOf("007") == 0)
                {
                    result = i;
                }
            }
            return result;
        }
    }
}
