  /*
   * Exports a grid report to an .xls or .xlsx file and then reopens that file through Excel
   * interop to finish the layout. The finishing steps add header rows, a total row, signatures,
   * column widths, number formats and print settings. The grid's visible-column count is counted
   * once at the start, and the later steps use it to place cells and choose between a five-column
   * layout and a wider one. Every step reads and replaces the worksheet held by one
   * ExcelManagement instance, so the steps must run in the order written. The workbook is saved
   * inside a try, and a finally closes Excel and restores the thread culture whether or not any
   * step threw.
   */
  using System;
  using System.Collections.Generic;
  using DevExpress.XtraGrid;
  using DevExpress.XtraGrid.Columns;
  using DevExpress.XtraGrid.Views.Grid;
  using System.Globalization;
  using System.Windows.Forms;
  using System.Threading;
  using DevExpress.XtraEditors;
  using DevExpress.XtraPrinting;
  using Microsoft.Office.Interop.Excel;
  using Utils;
  using ValvaVio.ExcelClass;

  namespace ValvaVio.ReportExportClass
  {
      /// <summary>
      /// Builds the Excel output for the product cost account report; the instance holds no state
      /// of its own apart from its ExcelManagement helper.
      /// </summary>
      internal class ProductCostAccountExportClass
      {
          /// <summary>
          /// Holds the open Excel application, workbook and worksheet that every call in
          /// SetExportExcel reads and replaces, so one instance should not run two exports at the
          /// same time.
          /// </summary>
          ExcelManagement excelManager = new ExcelManagement();

          public ProductCostAccountExportClass()
          {
          }

          /// <summary>
          /// When bType is true the grid is written as .xls, otherwise as .xlsx, and the same flag
          /// is passed to GetMaxRow so the last row is found for that format; progressBar1 is
          /// driven from 10 to 100 near the end.
          /// </summary>
          public void SetExportExcel(ReportManager.ReportData rptData, bool bType, ProgressBar progressBar1, Label Labelprogress)
          {
              GridView gv = (GridView)rptData.gcReportData.MainView;

              int iMaxColumn = 0;

              // Only visible columns are counted and left-aligned, and the alignment is set before
              // the export so the exported header cells keep it; with 5 visible columns the title
              // and date calls receive 4 and the five-column layout is chosen below.
              foreach (GridColumn gc in gv.Columns)
              {
                  if (gc.Visible)
                  {
                      iMaxColumn++;
                      gc.AppearanceHeader.Options.UseTextOptions = true;
                      gc.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                  }
              }

              // 리포트 엑셀 형태로 만들기 
              if (bType) gv.ExportToXls(rptData._sFilePath);
              else gv.ExportToXlsx(rptData._sFilePath);

              // The thread culture is put back once Excel has been closed.
              System.Globalization.CultureInfo oldCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
              // Everything from here until the finally block runs under en-US; the try that
              // follows makes sure the cleanup runs even when opening or formatting the workbook
              // throws.
              Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
              try
              {

              //저장된 엑셀 파일 다시 읽어 드리기 
              excelManager._xlWorkBook = excelManager._ExcelApp.Workbooks.Open(rptData._sFilePath, 0, false, 5,
                                         Type.Missing, Type.Missing, false, Type.Missing, Type.Missing, true, false, Type.Missing, false,
                                         false, false);

              //쉬트 가저 오기 
              excelManager._xlWorkSheet = (Worksheet)excelManager._xlWorkBook.Sheets[1];

              //엑셀에 인쇄 설정 
              excelManager._xlWorkSheet = excelManager.ExcelPageSetup(excelManager._xlWorkSheet, true, 20, 20, 0, 0, true, false, true, true);

              //상단에 데이터 정리를 위한 셀 5개 추가하기 
              excelManager._xlWorkSheet = excelManager.ExcelInsertRowColumn(true, excelManager._xlWorkSheet, 5);

              //엑셀 알파벳 가저오기 
              List<string> excelNumberInfo = excelManager.GetAlphaBet();

              //좌측 최상단 눈금 정보 입력 
              excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLHeader, 1, 1,
                                                                          49, "A1", true, 1, true,
                                                                          ExcelManagement.TextAlignType.LEFTAlign);
              //타이틀 입력하기 
              excelManager._xlWorkSheet = excelManager.ExcelTitleInput(excelManager._xlWorkSheet, rptData._sTitle, 2, 1, true, 14, 44, "A2", iMaxColumn - 1);

              //인쇄 정보 입력하기 
              excelManager._xlWorkSheet = excelManager.ExcelDateInfoInput(excelManager._xlWorkSheet, rptData._sDateInfo, 3, 1,
                                                                          12.57, "A3", iMaxColumn - 1);

              // Row 4 receives the custom information; unlike the header row, the flag passed here
              // is false.
              excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCustomInfo, 4, 1,
                                                                         30, "A4", false, 3, true, ExcelManagement.TextAlignType.LEFTAlign);

              //metadata
              if (iMaxColumn >= 4)
              {
                  // The currency line is written only when the grid has at least 4 visible
                  // columns; it goes into row 5 at column iMaxColumn - 1, and its address uses
                  // list entry iMaxColumn - 2, so with 7 columns that is column 6 and entry 5.
                  excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCurrencyInfo, 5, iMaxColumn - 1,
                                                                             30, string.Format("{0}5", excelNumberInfo[iMaxColumn - 2]), true, 1, true, ExcelManagement.TextAlignType.RIGHAlign);
              }

              //엑셀에 마지막에 위치한 로우 가저오기 
              int iMaxRow = excelManager.GetMaxRow(excelManager._xlWorkSheet, bType);

              //마지막 줄에 TOTAL 만들기 
              excelManager.SetTotalManyRows(excelManager._xlWorkSheet, iMaxColumn, iMaxRow);

              //엑셀에 서명 입력하기 
              rptData._sRegistDate = rptData._sRegistDate.Replace("\t", "          ");

              // The registration date goes two rows below the last used row, starting in column C.
              // Just before this, each tab in the date text is replaced by ten spaces. If iMaxRow
              // is 30, the date lands in C32.
              excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRegistDate, iMaxRow + 2, 2,
                                                                          0, string.Format("C{0}", iMaxRow + 2), true, 2, true, ExcelManagement.TextAlignType.LEFTAlign);

              string strPosition;

              // Each signature block is written only when its signature text is non-null, and
              // every block sits three rows below the registration date at iMaxRow + 5.
              if (rptData._sLSignature != null)
              {
                  // FindExcelCharacter(1) returns "A", so with iMaxRow 30 the left signature
                  // starts at A35.
                  strPosition = String.Format("{0}{1}", FindExcelCharacter(1), iMaxRow + 5);

                  rptData._sLSignature = "  " + rptData._sLSignature;
                  excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLSignatureRoot, iMaxRow + 5, 1,
                                                                              30, strPosition, true, 1, true, ExcelManagement.TextAlignType.CENTER);

                  excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sLSignatureName, iMaxRow + 5, 1, "A", 1, true, true, 5);
              }

              string strColumnDRow;

              // In the five-column layout the centre and right signatures go to columns C and D.
              // In the wider layout the right signature moves to column E and gets a different
              // second numeric argument.
              if (iMaxColumn == 5)
              {
                  if (rptData._sCSignature != null)
                  {
                      excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCSignatureRoot, iMaxRow + 5, 3, 30, String.Format("C{0}", iMaxRow + 5), false, 0, true, ExcelManagement.TextAlignType.CENTER);
                      excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sCSignatureName, iMaxRow + 5, 3, "c", 0, true, true, 5);
                  }
                  if (rptData._sRSignature != null)
                  {
                      excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRSignatureRoot, iMaxRow + 5, 4, 30,
                                                                                  String.Format("D{0}", iMaxRow + 5), true, 1, true, ExcelManagement.TextAlignType.CENTER);

                      excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sRSignatureName, iMaxRow + 5, 4, "d", 1, true, true, 5);
                  }
              }
              else
              {
                  if (rptData._sCSignature != null)
                  {
                      excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCSignatureRoot, iMaxRow + 5, 3, 30,
                                                                                  string.Format("C{0}", iMaxRow + 5), true, 1, true, ExcelManagement.TextAlignType.CENTER);

                      excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sCSignatureName, iMaxRow + 5, 3, "c", 1, true, true, 5);
                  }

                  if (rptData._sRSignature != null)
                  {
                      strColumnDRow = String.Format("{0}{1}", FindExcelCharacter(iMaxColumn), iMaxRow + 5);

                      excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRSignatureRoot, iMaxRow + 5, 5, 30,
                                                                                  String.Format("E{0}", iMaxRow + 5), true, 2, true, ExcelManagement.TextAlignType.CENTER);

                      excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sRSignatureName, iMaxRow + 5, 5, "e", 2, true, true, 5);
                  }
              }

              // Columns A to E get fixed widths in every layout, and columns F and G are widened
              // only in the wider branch below.
              excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 10, "A1");
              excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 36.00, "B1");
              excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 34.57, "C1");
              excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 23.57, "D1");
              excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 23.57, "E1");

              if (iMaxColumn == 5)
              {
                  // D7 is the first cell of the range, which sits below the five inserted rows and
                  // the exported header row. The range runs down to the last used row, so with
                  // iMaxRow 30 it is D7:E30.
                  excelManager.SetFormatExcel("D7", String.Format("{0}{1}", "E", iMaxRow), true);
                  excelManager._xlWorkSheet.PageSetup.Zoom = 75;
              }
              else
              {
                  // In the wider layout, columns D–E and G get the same flag as in the five-column
                  // case, column F gets the opposite flag, and the zoom drops from 75 to 61.
                  excelManager.SetFormatExcel("D7", String.Format("{0}{1}", "E", iMaxRow), true);
                  excelManager.SetFormatExcel("F7", String.Format("{0}{1}", "F", iMaxRow), false);
                  excelManager.SetFormatExcel("G7", String.Format("{0}{1}", "G", iMaxRow), true);

                  excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 14.86, "F1");
                  excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 14.86, "G1");

                  excelManager._xlWorkSheet.PageSetup.Zoom = 61;
              }

              // This report always prints in portrait orientation.
              excelManager._xlWorkSheet.PageSetup.Orientation = XlPageOrientation.xlPortrait;

              int i;
              // The loop makes 91 steps of 10 ms each on the calling thread, so it waits about 0.9
              // s. A WinForms ProgressBar throws ArgumentOutOfRangeException if its Maximum is
              // below 100.
              for (i = 10; i <= 100; i++)
              {
                  Thread.Sleep(10);
                  progressBar1.Value = i;
              }

              // 결과값을 파일로 저장하기 
              try
              {
                  // A failed save is shown in a message box and is not rethrown, so the caller
                  // sees a normal return and the finally block still closes Excel.
                  excelManager._xlWorkBook.Save();
              }
              catch (Exception ex)
              {
                  Ne_MessageBox.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
              }

              }
              finally
              {
              //엑셀 objects를 해제 
              if (excelManager._xlWorkBook != null)
                  excelManager._xlWorkBook.Close(false, Type.Missing, Type.Missing);
              // The workbook is closed without saving, so any change the Save above did not write
              // is discarded. The application is then quit and its process killed. The thread
              // culture is restored last.
              excelManager._xlWorkBook = null;
              excelManager._ExcelApp.Quit();
              excelManager.KillExcelApplicationProcess();
              System.Threading.Thread.CurrentThread.CurrentCulture = oldCulture;
              }
          }

          /// <summary>
          /// Maps a 1-based column number to a single letter, so 1 gives "A" and 26 gives "Z". Any
          /// value outside 1 to 26 throws IndexOutOfRangeException, which means only columns A
          /// through Z can be addressed.
          /// </summary>
          public string FindExcelCharacter(int iIndex)
          {
              string[] strIndex = { "A", "B", "C", "D", "E", "F", "G", "H", "I", "J", "K", "L", "M", "N", "O", "P", "Q", "R", "S", "T", "U", "V", "W", "X", "Y", "Z" };

              return strIndex[iIndex - 1];
          }
      }
  }
