  /*
   * Exports the product registration grid to .xls or .xlsx and then reopens the file through Excel
   * interop to lay it out for landscape printing. While counting the visible columns, it records
   * the sheet column letters of four named fields, split into two groups. After the header rows
   * and signatures are written, one group is formatted as "VND" and the other as "USD". As in the
   * cost account export, one ExcelManagement instance carries the workbook and sheet through every
   * step. A finally block closes Excel and restores the thread culture.
   */
  using System;
  using System.Collections.Generic;
  using Utils;
  using System.Windows.Forms;
  using DevExpress.XtraGrid.Columns;
  using System.Threading;
  using DevExpress.XtraGrid.Views.Grid;
  using DevExpress.XtraPrinting;
  using DevExpress.XtraGrid;
  using Microsoft.Office.Interop.Excel;
  using ValvaVio.ExcelClass;

  namespace ValvaVio.ReportExportClass
  {
      class ProductRegistrationExportClass
      {
          /// <summary>
          /// Holds the Excel application, workbook and worksheet that every step of SetExportExcel
          /// reads and replaces.
          /// </summary>
          ExcelManagement excelManager = new ExcelManagement();

          public ProductRegistrationExportClass()
          {
          }

          /// <summary>
          /// bType picks the .xls or .xlsx export, the way GetMaxRow finds the last row, and the
          /// print zoom; progressBar1 is filled from 10 to 100 before saving.
          /// </summary>
          public void SetExportExcel(ReportManager.ReportData rptData, bool bType,ProgressBar progressBar1, Label Labelprogress)
          {
              GridView gv = (GridView)rptData.gcReportData.MainView;

              //통화컬럼
              List<string> testC= new List<string>();
              //환율컬럼
              List<string> testUSD = new List<string>();

              // The letter list is indexed with VisibleIndex + 1, so a column at visible position
              // 2 takes list entry 3.
              List<string> alphaInfo = excelManager.GetAlphaBet();

              int iMaxColumn = 0;

              //컬럼뷰의 갯수 찾기 
              foreach (GridColumn gc in gv.Columns)
              {
                  if (gc.Visible)
                  {
                      gc.AppearanceHeader.Options.UseTextOptions = true;
                      gc.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                      iMaxColumn++;

                      // UNIT_PRICE_CC and EX_RATE columns go to the "VND" group, and FITNESS_STOCK
                      // and UNIT_PRICE_FC columns go to the "USD" group. Hidden columns are never
                      // collected, so their formats are not applied.
                      if (gc.FieldName == "UNIT_PRICE_CC" || gc.FieldName == "EX_RATE")
                      {
                          testC.Add(alphaInfo[gc.VisibleIndex + 1]);
                      }

                      if (gc.FieldName == "FITNESS_STOCK" || gc.FieldName == "UNIT_PRICE_FC")
                      {
                          testUSD.Add(alphaInfo[gc.VisibleIndex + 1]);
                      }
                  }
              }

              // 리포트 엑셀 형태로 만들기 
              if (bType) gv.ExportToXls(rptData._sFilePath);
              else gv.ExportToXlsx(rptData._sFilePath);

              // The thread culture is put back once Excel has been closed, so later number and
              // date formatting on the calling thread is not affected.
              System.Globalization.CultureInfo oldCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
              // Everything from here until the finally block runs under en-US, and the try makes
              // sure Excel is closed and the culture restored even if a step throws.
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

              //좌측 최상단 눈금 정보 입력 
              excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLHeader, 1, 1,
                                                                          50, "A1", true, 2, true,
                                                                          ExcelManagement.TextAlignType.LEFTAlign);

              //타이틀 입력하기 
              excelManager._xlWorkSheet = excelManager.ExcelTitleInput(excelManager._xlWorkSheet, rptData._sTitle, 3, 1, true, 14, 50, "A3", iMaxColumn-1);

              //인쇄 정보 입력하기 
              excelManager._xlWorkSheet = excelManager.ExcelDateInfoInput(excelManager._xlWorkSheet, rptData._sDateInfo, 4, 1,
                                                                          30, "A4", iMaxColumn -1);

              //엑셀에 마지막에 위치한 로우 가저오기 
              int iMaxRow = excelManager.GetMaxRow(excelManager._xlWorkSheet, bType);

              //엑셀에 서명 입력하기 
              if (rptData._sLSignature != null)
              {
                  // The signatures sit at iMaxRow + 5 in columns A, H and I. If iMaxRow is 40,
                  // they go in row 45.
                  rptData._sLSignature = "  " + rptData._sLSignature;
                  excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sLSignatureRoot, iMaxRow + 5, 1,
                                                                              30, string.Format("A{0}", iMaxRow + 5), true, 6, true, ExcelManagement.TextAlignType.CENTER);

                  excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sLSignatureName, iMaxRow + 5, 1, "A", 6, true,
                                                                        true, 5);
              }

              // The centre block is the only one that passes false for both flags of
              // ExcelDataInfoInput, and it passes 0 to SetSignature where the left block passes 6
              // and the right block 5.
              if (rptData._sCSignature != null)    //가운데 
              {
                  excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sCSignatureRoot, iMaxRow + 5, 8,
                                                                              30, string.Format("H{0}", iMaxRow + 5), false, 1, false, ExcelManagement.TextAlignType.CENTER);

                  excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sCSignatureName, iMaxRow + 5, 8, "H",0, true, true, 5);
              }

              if (rptData._sRSignature != null)
              {
                  excelManager._xlWorkSheet = excelManager.ExcelDataInfoInput(excelManager._xlWorkSheet, rptData._sRSignatureRoot, iMaxRow + 5, 9,
                                                                              30, string.Format("I{0}", iMaxRow + 5), true, 5, true, ExcelManagement.TextAlignType.CENTER);

                  excelManager._xlWorkSheet = excelManager.SetSignature(excelManager._xlWorkSheet, rptData._sRSignatureName, iMaxRow + 5, 9, "I",5, true, true, 5);
              }

              //통화값에 미화, 원화 추가하기 
              string strStart;
              string strEnd;
              string strImsi;

              // Each collected column is formatted from row 9 to the last used row, so column
              // letter "F" with iMaxRow 40 gives F9:F40. A column appears in the list only if its
              // field name matched, so an empty list formats nothing.
              foreach (string fixI in testC)
              {
                  strImsi = fixI;
                  strStart = String.Format("{0}9", strImsi);
                  strEnd = String.Format("{0}{1}", strImsi, iMaxRow);

                  excelManager.SetFormatExcel(strStart, strEnd, "VND");
              }

              // Same range pattern as the loop above, applied with "USD" to the stock and
              // foreign-price columns.
              foreach (string fixI in testUSD)
              {
                  strImsi = fixI;
                  strStart = String.Format("{0}9", strImsi);
                  strEnd = String.Format("{0}{1}", strImsi, iMaxRow);

                  excelManager.SetFormatExcel(strStart, strEnd, "USD");
              }

              // Fixed widths are set for columns A through N, whatever the number of visible
              // columns.
              excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 2, "A2");
              excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 27, "B2");

              excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 15.14, "C6");
              excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 8, "D6");
              excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 30.57, "E6");
              excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 19.57, "F6");
              excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 12, "G6");
              excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 15, "H6");
              excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 15, "I6");
              excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 21.71, "J6");
              excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 20, "K6");
              excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 12.00, "L6");
              excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 16, "M6");
              excelManager._xlWorkSheet = excelManager.ExcelCellIntegrationWidth(excelManager._xlWorkSheet, 13, "N6");

              // The zoom is 61 for .xls and 63 for .xlsx.
              if (bType) excelManager._xlWorkSheet.PageSetup.Zoom = 61;
              else excelManager._xlWorkSheet.PageSetup.Zoom = 63;

              // This report always prints in landscape orientation.
              excelManager._xlWorkSheet.PageSetup.Orientation = XlPageOrientation.xlLandscape;

              int i;
              // The loop makes 91 steps of 10 ms each, about 0.9 s on the calling thread. The
              // bar's Maximum must be at least 100, or setting Value throws
              // ArgumentOutOfRangeException.
              for (i = 10; i <= 100; i++)
              {
                  Thread.Sleep(10);
                  progressBar1.Value = i;
              }

              // 결과값을 파일로 저장하기 

              try
              {
                  // A save error is shown to the user and swallowed, so the method returns
                  // normally and the cleanup below still runs.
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
              // The workbook was already closed without saving, so anything the Save above did not
              // write is lost. The Excel application is then quit and its process killed, and the
              // culture is restored last.
              excelManager._xlWorkBook = null;
              excelManager._ExcelApp.Quit();
              excelManager.KillExcelApplicationProcess();
              System.Threading.Thread.CurrentThread.CurrentCulture = oldCulture;
              }
          }
      }
  }
