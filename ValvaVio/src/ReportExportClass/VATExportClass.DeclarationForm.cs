/*
 * Builds a VAT declaration worksheet from a DevExpress grid's report data, laid out as either a
 * SELL or a BUY form. The display texts of the grid's first five group rows become five section
 * titles. Each data row of the underlying table that is not reported empty goes into one of five
 * lists by matching its CHIT_ITEM against those titles. The sheet then gets a shared header block
 * and captions, then every section as a title row, numbered item rows and a total row, and finally
 * borders, footer text, signatures, column widths and number formats. Worksheet creation and page
 * setup must come first, because every later step writes into ExmanagementObj._xlWorkSheet.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using DevExpress.XtraGrid.Views.Grid;
using ValvaVio.ExcelClass;
using DevExpress.Utils;
using Microsoft.Office.Interop.Excel;
using System.Drawing;
using System.Data;
using DevExpress.XtraGrid.Columns;
using Utils;

namespace ValvaVio.ReportExportClass
{
    partial class VATExportClass
    {
        /// <summary>
        /// Returns the ExcelManagement object whose _xlWorkSheet holds the finished form.
        /// rptData._oETCData[0] picks the layout by exact string: "SELL" fills columns B to L, and
        /// "BUY" adds a DUTY_RATE column and fills B to M. Any other value skips both branches and
        /// returns a sheet that has only page setup applied.
        /// </summary>
        private ExcelManagement makeFormWithDeclarationType(ReportManager.ReportData rptData)
        {
            ExcelManagement ExmanagementObj = new ExcelManagement();
            GridView _gvReportData = (GridView)rptData.gcReportData.MainView;
            // _nColNum counts visible grid columns. It is read only when placing the right-hand
            // signature: exactly 11 puts it in column J, and any other count puts it in column K.
            int _nColNum = 0;
            string _sGridColumns = "";

            foreach (GridColumn _goColumn in _gvReportData.Columns)
            {
                // Header text is centred on each visible column of the grid itself, so exporting
                // also changes the on-screen view.
                if (_goColumn.Visible)
                {
                    _sGridColumns += ";" + _goColumn.FieldName;
                    _nColNum += 1;

                    _goColumn.AppearanceHeader.Options.UseTextOptions = true;
                    _goColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                }
            }

            // ExcelCreate has to run first. Each ExcelManagement helper below takes the current
            // worksheet and returns one, and the result is stored back into _xlWorkSheet every
            // time, so later steps always act on the latest sheet.
            ExmanagementObj._xlWorkSheet = ExmanagementObj.ExcelCreate();
            ExmanagementObj._xlWorkSheet = ExmanagementObj.ExcelPageSetup
                (ExmanagementObj._xlWorkSheet
                , rptData._sLHeader,
                  rptData._sRHeader,
                  rptData._sLFooter,
                  rptData._sRFooter, true, 20, 20, 0, 0, true, false, true, false, false);

            string _performType = rptData._oETCData[0].ToString();//SELL or BUY
            // Negative row handles address group rows in a DevExpress GridView, so -1 to -5 read
            // the display text of the first five group rows. The first two characters are dropped
            // and the rest is trimmed to leave the value compared against CHIT_ITEM. Text shorter
            // than two characters makes Substring throw.
            string _sT1 = _gvReportData.GetGroupRowDisplayText(-1);
            _sT1 = _sT1.Substring(2, _sT1.Length - 2).Trim();
            string _sT2 = _gvReportData.GetGroupRowDisplayText(-2);
            _sT2 = _sT2.Substring(2, _sT2.Length - 2).Trim();
            string _sT3 = _gvReportData.GetGroupRowDisplayText(-3);
            _sT3 = _sT3.Substring(2, _sT3.Length - 2).Trim();
            string _sT4 = _gvReportData.GetGroupRowDisplayText(-4);
            _sT4 = _sT4.Substring(2, _sT4.Length - 2).Trim();
            string _sT5 = _gvReportData.GetGroupRowDisplayText(-5);
            _sT5 = _sT5.Substring(2, _sT5.Length - 2).Trim();
            // There is one list per section. Each is filled in table order and written out in that
            // same order.
            List<DataRow> _T1List = new List<DataRow>();
            List<DataRow> _T2List = new List<DataRow>();
            List<DataRow> _T3List = new List<DataRow>();
            List<DataRow> _T4List = new List<DataRow>();
            List<DataRow> _T5List = new List<DataRow>();
            // _currentTitle and _targetList are reused by both layout loops to point at the
            // section currently being written.
            string _currentTitle = string.Empty;
            List<DataRow> _targetList = new List<DataRow>();

            // DataSource must be a DataView or this cast throws. Rows are read from the view's
            // underlying DataTable, so the grid's sorting and filtering do not change which rows
            // are exported or their order.
            System.Data.DataTable _dtGridData = ((DataView)_gvReportData.DataSource).Table;
            for (int i = 0; i < _dtGridData.Rows.Count; i++)
            {
                DataRow _dr = _dtGridData.Rows[i];
                // CHIT_ITEM is trimmed so it can match the trimmed titles. The comparison below is
                // exact and case-sensitive.
                string _sChitItem = _dr["CHIT_ITEM"].ToString().Trim();
                // Rows that checkRowEmpty reports as empty for this perform type are dropped and
                // appear in no section.
                if (!checkRowEmpty(_dr,_performType))
                {
                    if (_sChitItem == _sT1)
                    {
                        _T1List.Add(_dr);
                    }
                    else if (_sChitItem == _sT2)
                    {
                        _T2List.Add(_dr);
                    }
                    else if (_sChitItem == _sT3)
                    {
                        _T3List.Add(_dr);
                    }
                    else if (_sChitItem == _sT4)
                    {
                        _T4List.Add(_dr);
                    }
                    else
                    {
                        // Any CHIT_ITEM that matches none of the first four titles lands here,
                        // whether or not it equals _sT5. For example, with titles A to E, a row
                        // with CHIT_ITEM "X" is listed under E.
                        _T5List.Add(_dr);
                    }
                }      
            }
            if (_performType == "SELL")
            {

                // Text format "@" on these columns keeps Excel from reinterpreting the strings
                // written into them later. Invoice names, serials, VAT numbers, dd/MM/yyyy dates,
                // names and notes therefore stay exactly as written.
                Microsoft.Office.Interop.Excel.Range range = ExmanagementObj._xlWorkSheet.get_Range("C:E", System.Reflection.Missing.Value);
                range.NumberFormat = "@";
                range = ExmanagementObj._xlWorkSheet.get_Range("L:L", System.Reflection.Missing.Value);
                range.NumberFormat = "@";
                range = ExmanagementObj._xlWorkSheet.get_Range("F:F", System.Reflection.Missing.Value);
                range.NumberFormat = "@";
                range = ExmanagementObj._xlWorkSheet.get_Range("G:I", System.Reflection.Missing.Value);
                range.NumberFormat = "@";
                // The SELL header spans columns B to L. The title goes in row 4, the date info is
                // merged over B6:L7 and the custom info over B9:L10, and the currency info goes at
                // J12.
                ExmanagementObj._xlWorkSheet = ExmanagementObj.ExcelTitleInput
                    (ExmanagementObj._xlWorkSheet, rptData._sTitle, 4, 2, true, 16, 22.5, "E4",10);
                ExmanagementObj._xlWorkSheet.get_Range(ExmanagementObj._xlWorkSheet.Cells[6, 2], ExmanagementObj._xlWorkSheet.Cells[7, 12]).Merge(System.Reflection.Missing.Value);
                ExmanagementObj._xlWorkSheet = ExmanagementObj.ExcelDateInfoInput
                    (ExmanagementObj._xlWorkSheet, rptData._sDateInfo, 6, 2, 15.0, "B6");
                ExmanagementObj._xlWorkSheet.get_Range(ExmanagementObj._xlWorkSheet.Cells[9, 2], ExmanagementObj._xlWorkSheet.Cells[10, 12]).Merge(System.Reflection.Missing.Value);
                ExmanagementObj._xlWorkSheet = ExmanagementObj.ExcelDataInfoInput
                    (ExmanagementObj._xlWorkSheet, rptData._sCustomInfo, 9, 2, 0, "B9", false);
                ExmanagementObj._xlWorkSheet = ExmanagementObj.ExcelDataInfoInput
                    (ExmanagementObj._xlWorkSheet, rptData._sCurrencyInfo, 12, 10, 30, "J12", true, 2, true, ExcelManagement.TextAlignType.RIGHAlign);
                // In caption rows 13 to 15, columns B and G to L are each merged down three rows.
                // C13:F14 is merged as one group cell above the four sub-captions in row 15 (C15
                // to F15). No text is written into that group cell here.
                ExmanagementObj._xlWorkSheet.get_Range(ExmanagementObj._xlWorkSheet.Cells[13, 2], ExmanagementObj._xlWorkSheet.Cells[15, 2]).Merge(System.Reflection.Missing.Value);
                ExmanagementObj._xlWorkSheet.get_Range(ExmanagementObj._xlWorkSheet.Cells[13, 3], ExmanagementObj._xlWorkSheet.Cells[14, 6]).Merge(System.Reflection.Missing.Value);
                ExmanagementObj._xlWorkSheet.get_Range(ExmanagementObj._xlWorkSheet.Cells[13, 7], ExmanagementObj._xlWorkSheet.Cells[15, 7]).Merge(System.Reflection.Missing.Value);
                ExmanagementObj._xlWorkSheet.get_Range(ExmanagementObj._xlWorkSheet.Cells[13, 8], ExmanagementObj._xlWorkSheet.Cells[15, 8]).Merge(System.Reflection.Missing.Value);
                ExmanagementObj._xlWorkSheet.get_Range(ExmanagementObj._xlWorkSheet.Cells[13, 9], ExmanagementObj._xlWorkSheet.Cells[15, 9]).Merge(System.Reflection.Missing.Value);
                ExmanagementObj._xlWorkSheet.get_Range(ExmanagementObj._xlWorkSheet.Cells[13, 10], ExmanagementObj._xlWorkSheet.Cells[15, 10]).Merge(System.Reflection.Missing.Value);
                ExmanagementObj._xlWorkSheet.get_Range(ExmanagementObj._xlWorkSheet.Cells[13, 11], ExmanagementObj._xlWorkSheet.Cells[15, 11]).Merge(System.Reflection.Missing.Value);
                ExmanagementObj._xlWorkSheet.get_Range(ExmanagementObj._xlWorkSheet.Cells[13, 12], ExmanagementObj._xlWorkSheet.Cells[15, 12]).Merge(System.Reflection.Missing.Value);

                // Each named FieldName must exist among the grid's columns. The caption text is
                // taken from the grid whether or not that column is visible.
                ExmanagementObj._xlWorkSheet = ExmanagementObj.ExcelDataInfoInput
                    (ExmanagementObj._xlWorkSheet, _gvReportData.Columns["NO_STT"].Caption, 13, 2, 0, "B13", false);
                ExmanagementObj._xlWorkSheet = ExmanagementObj.ExcelDataInfoInput
                    (ExmanagementObj._xlWorkSheet, _gvReportData.Columns["INVOICE_NM"].Caption, 15, 3, 0, "C15", false);
                ExmanagementObj._xlWorkSheet = ExmanagementObj.ExcelDataInfoInput
                    (ExmanagementObj._xlWorkSheet, _gvReportData.Columns["SERIAL_NO"].Caption, 15, 4, 0, "D15",false);
                ExmanagementObj._xlWorkSheet = ExmanagementObj.ExcelDataInfoInput
                    (ExmanagementObj._xlWorkSheet, _gvReportData.Columns["VAT_NO"].Caption, 15, 5, 0, "E15",false);
                ExmanagementObj._xlWorkSheet = ExmanagementObj.ExcelDataInfoInput
                    (ExmanagementObj._xlWorkSheet,  _gvReportData.Columns["VAT_YMD"].Caption, 15, 6, 0, "F15",false);
                ExmanagementObj._xlWorkSheet = ExmanagementObj.ExcelDataInfoInput
                    (ExmanagementObj._xlWorkSheet,  _gvReportData.Columns["BUYER_NM"].Caption, 13, 7, 0,"G13",false);
                ExmanagementObj._xlWorkSheet = ExmanagementObj.ExcelDataInfoInput
                    (ExmanagementObj._xlWorkSheet,  _gvReportData.Columns["BUY_DUTYNO"].Caption, 13, 8, 0, "H13",false);
                ExmanagementObj._xlWorkSheet = ExmanagementObj.ExcelDataInfoInput
                    (ExmanagementObj._xlWorkSheet, _gvReportData.Columns["DESCRIPTION"].Caption, 13, 9, 0, "I13",false);
                ExmanagementObj._xlWorkSheet = ExmanagementObj.ExcelDataInfoInput
                    (ExmanagementObj._xlWorkSheet,  _gvReportData.Columns["AMOUNT_VAT_EXCLUDED"].Caption, 13, 10, 0,"J13",false);
                ExmanagementObj._xlWorkSheet = ExmanagementObj.ExcelDataInfoInput
                    (ExmanagementObj._xlWorkSheet,  _gvReportData.Columns["VAT_NUM"].Caption, 13, 11, 0, "K13",false);
                ExmanagementObj._xlWorkSheet = ExmanagementObj.ExcelDataInfoInput
                    (ExmanagementObj._xlWorkSheet,  _gvReportData.Columns["ETC"].Caption, 13, 12, 0, "L13",false);
                // Row 17 holds the first section title. The counter is bumped before each item, so
                // item rows begin at 18, which is where the VND number formatting at the end
                // starts.
                int _curRow = 17;
                // k runs from 1 to 5 and selects each section's title and list in a fixed order.
                for (int k = 1; k < 6; k++)
                {
                    if (k == 1)
                    {
                        _currentTitle = _sT1;
                        _targetList = _T1List;
                    }
                    else if (k == 2)
                    {
                        _currentTitle = _sT2;
                        _targetList = _T2List;
                    }
                    else if (k == 3)
                    {
                        _currentTitle = _sT3;
                        _targetList = _T3List;
                    }
                    else if (k == 4)
                    {
                        _currentTitle = _sT4;
                        _targetList = _T4List;
                    }
                    else
                    {
                        _currentTitle = _sT5;
                        _targetList = _T5List;
                    }
                    ExmanagementObj._xlWorkSheet.get_Range(ExmanagementObj._xlWorkSheet.Cells[_curRow, 2], ExmanagementObj._xlWorkSheet.Cells[_curRow, 9]).Merge(System.Reflection.Missing.Value);
                    ExmanagementObj._xlWorkSheet = ExmanagementObj.ExcelDataInfoInput
                        (ExmanagementObj._xlWorkSheet, _currentTitle, _curRow, 2,0, string.Format("B{0}",_curRow));
                    double _tCostTotal = 0;
                    double _tTaxTotal = 0;
                    // i numbers the items from 1 and restarts for every section.
                    int i = 0;
                    foreach (DataRow _dr in _targetList)
                    {
                        _curRow++;
                        i++;
                        ExmanagementObj._xlWorkSheet.Cells[_curRow, 2] = i.ToString();
                        ExmanagementObj._xlWorkSheet.Cells[_curRow, 3] = _dr["INVOICE_NM"].ToString();
                        ExmanagementObj._xlWorkSheet.Cells[_curRow, 4] = _dr["SERIAL_NO"].ToString();
                        ExmanagementObj._xlWorkSheet.Cells[_curRow, 5] = _dr["VAT_NO"].ToString();
                        // VAT_YMD must hold a DateTime, because a DBNull value makes this cast
                        // throw. The date is written as dd/MM/yyyy text into the text-formatted
                        // column F.
                        ExmanagementObj._xlWorkSheet.Cells[_curRow, 6] = ((DateTime)_dr["VAT_YMD"]).ToString("dd/MM/yyyy");
                        ExmanagementObj._xlWorkSheet.Cells[_curRow, 7] = _dr["BUYER_NM"].ToString();
                        ExmanagementObj._xlWorkSheet.Cells[_curRow, 8] = _dr["BUY_DUTYNO"].ToString();
                        ExmanagementObj._xlWorkSheet.Cells[_curRow, 9] = _dr["DESCRIPTION"].ToString();
                        ExmanagementObj._xlWorkSheet.Cells[_curRow, 10] = _dr["AMOUNT_VAT_EXCLUDED"].ToString();
                        ExmanagementObj._xlWorkSheet.Cells[_curRow, 11] = _dr["VAT_NUM"].ToString();
                        ExmanagementObj._xlWorkSheet.Cells[_curRow, 12] = _dr["ETC"].ToString();
                       _tCostTotal += ToDouble( _dr["AMOUNT_VAT_EXCLUDED"].ToString());
                        _tTaxTotal += ToDouble(_dr["VAT_NUM"].ToString());
                    }
                    // Worked trace: a section titled at row 17 with two items writes them at rows
                    // 18 and 19. Adding 2 puts its total at row 21 and leaves row 20 blank. An
                    // empty section titled at 17 puts its total at row 19.
                    _curRow += 2;

                    // The total label comes from the ReportManager singleton's _totalStr and is
                    // the same for every section.
                    ExmanagementObj._xlWorkSheet = ExmanagementObj.ExcelDataInfoInput
                        (ExmanagementObj._xlWorkSheet, BaseSingleton<ReportManager>.Instance._rptStruct._totalStr,_curRow, 2, 0, string.Format("B{0}",_curRow), false, 1, true, ExcelManagement.TextAlignType.NONE);

                    // The cost total goes to column J and the tax total to column K, matching the
                    // AMOUNT_VAT_EXCLUDED and VAT_NUM item columns.
                    ExmanagementObj._xlWorkSheet = ExmanagementObj.ExcelDataInfoInput
                        (ExmanagementObj._xlWorkSheet,_tCostTotal.ToString(), _curRow, 10, 0, string.Format("I{0}",_curRow), false, 1, true, ExcelManagement.TextAlignType.NONE);
                    ExmanagementObj._xlWorkSheet = ExmanagementObj.ExcelDataInfoInput
                        (ExmanagementObj._xlWorkSheet, _tTaxTotal.ToString(), _curRow, 11, 0, string.Format("J{0}",_curRow), false, 1, true, ExcelManagement.TextAlignType.NONE);

                    // Each later section title starts one row below the previous total. In the
                    // trace above, the second title goes to row 22. After the fifth section,
                    // _curRow stays on the last total row, which is the bottom edge for borders,
                    // footer placement and number formats.
                    if (k != 5)
                        _curRow += 1;
                }
                // Borders and wrapping cover everything from caption row 13 down to the last total
                // row, across columns B to L.
                ExmanagementObj._xlWorkSheet.get_Range(ExmanagementObj._xlWorkSheet.Cells[13, 2], ExmanagementObj._xlWorkSheet.Cells[_curRow, 12]).Borders.LineStyle = XlLineStyle.xlContinuous;
                ExmanagementObj._xlWorkSheet.get_Range(ExmanagementObj._xlWorkSheet.Cells[13, 2], ExmanagementObj._xlWorkSheet.Cells[_curRow, 12]).Borders.Color = ColorTranslator.ToOle(Color.Black);
                ExmanagementObj._xlWorkSheet.get_Range(ExmanagementObj._xlWorkSheet.Cells[13, 2], ExmanagementObj._xlWorkSheet.Cells[_curRow, 12]).WrapText = true;

                // Footer rows are placed relative to the last total. Notes are merged over B to F
                // in the second and third rows below it, and the signatures go five rows below it.
                ExmanagementObj._xlWorkSheet.get_Range(ExmanagementObj._xlWorkSheet.Cells[_curRow + 2, 2], ExmanagementObj._xlWorkSheet.Cells[_curRow + 3, 6]).Merge(System.Reflection.Missing.Value);
                ExmanagementObj._xlWorkSheet = ExmanagementObj.ExcelDataInfoInput
                    (ExmanagementObj._xlWorkSheet, rptData._sETCInfo, _curRow + 2, 2, 0, string.Format("B{0}", _curRow + 2),true,3);
                // The left and centre signatures are written only when non-null and non-empty, in
                // columns B and F of the signature row.
                if (rptData._sLSignature != null && rptData._sLSignature != string.Empty)
                    ExmanagementObj._xlWorkSheet = ExmanagementObj.ExcelDataInfoInput
                        (ExmanagementObj._xlWorkSheet, rptData._sLSignature, _curRow + 5, 2, 0, string.Format("B{0}", _curRow),true,3, true,ExcelManagement.TextAlignType.NONE);
                if (rptData._sCSignature != null && rptData._sCSignature != string.Empty)
                    ExmanagementObj._xlWorkSheet = ExmanagementObj.ExcelDataInfoInput
                        (ExmanagementObj._xlWorkSheet, rptData._sCSignature, _curRow + 5, 6, 0, string.Format("B{0}", _curRow), true, 3, true, ExcelManagement.TextAlignType.NONE);
                if (rptData._sRSignature != null)
                {
                    // Each tab in the right signature becomes ten spaces, and the result is
                    // assigned back to rptData._sRSignature before it is written.
                    rptData._sRSignature = rptData._sRSignature.Replace("\t", "          ");
                    // Eleven visible grid columns put the right signature in column J, and any
                    // other count puts it in column K.
                    if (_nColNum == 11)
                    {
                        ExmanagementObj._xlWorkSheet = ExmanagementObj.ExcelDataInfoInput
                        (ExmanagementObj._xlWorkSheet, rptData._sRSignature, _curRow + 5, 10, 52.50, string.Format("K{0}",_curRow + 5),true,2,true,ExcelManagement.TextAlignType.CENTER);
                    }
                    else
                    {
                        ExmanagementObj._xlWorkSheet = ExmanagementObj.ExcelDataInfoInput
                         (ExmanagementObj._xlWorkSheet, rptData._sRSignature, _curRow + 5, 11, 52.50, string.Format("K{0}", _curRow + 5), true, 2, true, ExcelManagement.TextAlignType.CENTER);
                    }
                }
                // Each call gives one column a fixed width, and "D:E" sets both D and E in a
                // single call.
                ExmanagementObj._xlWorkSheet = ExmanagementObj.ExcelCellIntegrationWidth(ExmanagementObj._xlWorkSheet, 2.29, "A1");
                ExmanagementObj._xlWorkSheet = ExmanagementObj.ExcelCellIntegrationWidth(ExmanagementObj._xlWorkSheet, 10.00, "B1");
                ExmanagementObj._xlWorkSheet = ExmanagementObj.ExcelCellIntegrationWidth(ExmanagementObj._xlWorkSheet, 18.71, "C1");
                ExmanagementObj._xlWorkSheet = ExmanagementObj.ExcelCellIntegrationWidth(ExmanagementObj._xlWorkSheet, 16, "D:E");
                ExmanagementObj._xlWorkSheet = ExmanagementObj.ExcelCellIntegrationWidth(ExmanagementObj._xlWorkSheet, 25.71, "F1");
                ExmanagementObj._xlWorkSheet = ExmanagementObj.ExcelCellIntegrationWidth(ExmanagementObj._xlWorkSheet, 18.00, "G1");
                ExmanagementObj._xlWorkSheet = ExmanagementObj.ExcelCellIntegrationWidth(ExmanagementObj._xlWorkSheet, 20.14, "H1");
                ExmanagementObj._xlWorkSheet = ExmanagementObj.ExcelCellIntegrationWidth(ExmanagementObj._xlWorkSheet, 20.00, "I1");
                ExmanagementObj._xlWorkSheet = ExmanagementObj.ExcelCellIntegrationWidth(ExmanagementObj._xlWorkSheet, 26.00, "J1");
                ExmanagementObj._xlWorkSheet = ExmanagementObj.ExcelCellIntegrationWidth(ExmanagementObj._xlWorkSheet, 13.00, "K1");
                ExmanagementObj._xlWorkSheet = ExmanagementObj.ExcelCellIntegrationWidth(ExmanagementObj._xlWorkSheet, 20.00, "L1");

                // SELL uses a page zoom of 68, while the BUY sheet, which has one more column,
                // uses 64.
                ExmanagementObj._xlWorkSheet.PageSetup.Zoom = 68;
                // VND formatting runs from J18 through column K on the last total row. It
                // therefore covers the amount and VAT columns on item, blank, title and total rows
                // alike.
                ExmanagementObj.SetFormatExcel("J18", "K" + _curRow, "VND");

            }
            // The BUY layout follows the SELL one but is one column wider. Seller name and tax
            // number take columns G and H in place of the buyer fields, DUTY_RATE sits in K,
            // VAT_NUM in L and ETC in M.
            if (_performType == "BUY")
            {

                Microsoft.Office.Interop.Excel.Range range = ExmanagementObj._xlWorkSheet.get_Range("C:E", System.Reflection.Missing.Value);
                range.NumberFormat = "@";
                range = ExmanagementObj._xlWorkSheet.get_Range("M:M", System.Reflection.Missing.Value);
                range.NumberFormat = "@";
                range = ExmanagementObj._xlWorkSheet.get_Range("F:F", System.Reflection.Missing.Value);
                range.NumberFormat = "@";
                // K is text-formatted here because it holds DUTY_RATE, and M holds ETC.
                range = ExmanagementObj._xlWorkSheet.get_Range("K:K", System.Reflection.Missing.Value);
                range.NumberFormat = "@";
                range = ExmanagementObj._xlWorkSheet.get_Range("G:I", System.Reflection.Missing.Value);
                range.NumberFormat = "@";
                // The header merges now reach column M, and the currency info moves to K12.
                ExmanagementObj._xlWorkSheet = ExmanagementObj.ExcelTitleInput
                    (ExmanagementObj._xlWorkSheet, rptData._sTitle, 4, 2, true, 16, 22.5, "E4", 11);
                ExmanagementObj._xlWorkSheet.get_Range(ExmanagementObj._xlWorkSheet.Cells[6, 2], ExmanagementObj._xlWorkSheet.Cells[7, 13]).Merge(System.Reflection.Missing.Value);
                ExmanagementObj._xlWorkSheet = ExmanagementObj.ExcelDateInfoInput
                    (ExmanagementObj._xlWorkSheet, rptData._sDateInfo, 6, 2, 15.0, "B6");
                ExmanagementObj._xlWorkSheet.get_Range(ExmanagementObj._xlWorkSheet.Cells[9, 2], ExmanagementObj._xlWorkSheet.Cells[10, 13]).Merge(System.Reflection.Missing.Value);
                ExmanagementObj._xlWorkSheet = ExmanagementObj.ExcelDataInfoInput
                    (ExmanagementObj._xlWorkSheet, rptData._sCustomInfo, 9, 2, 0, "B9", false);
                ExmanagementObj._xlWorkSheet = ExmanagementObj.ExcelDataInfoInput
                    (ExmanagementObj._xlWorkSheet, rptData._sCurrencyInfo, 12, 11, 30, "K12", true, 2, true, ExcelManagement.TextAlignType.RIGHAlign);
                ExmanagementObj._xlWorkSheet.get_Range(ExmanagementObj._xlWorkSheet.Cells[13, 2], ExmanagementObj._xlWorkSheet.Cells[15, 2]).Merge(System.Reflection.Missing.Value);
                ExmanagementObj._xlWorkSheet.get_Range(ExmanagementObj._xlWorkSheet.Cells[13, 3], ExmanagementObj._xlWorkSheet.Cells[14, 6]).Merge(System.Reflection.Missing.Value);
                ExmanagementObj._xlWorkSheet.get_Range(ExmanagementObj._xlWorkSheet.Cells[13, 7], ExmanagementObj._xlWorkSheet.Cells[15, 7]).Merge(System.Reflection.Missing.Value);
                ExmanagementObj._xlWorkSheet.get_Range(ExmanagementObj._xlWorkSheet.Cells[13, 8], ExmanagementObj._xlWorkSheet.Cells[15, 8]).Merge(System.Reflection.Missing.Value);
                ExmanagementObj._xlWorkSheet.get_Range(ExmanagementObj._xlWorkSheet.Cells[13, 9], ExmanagementObj._xlWorkSheet.Cells[15, 9]).Merge(System.Reflection.Missing.Value);
                ExmanagementObj._xlWorkSheet.get_Range(ExmanagementObj._xlWorkSheet.Cells[13, 10], ExmanagementObj._xlWorkSheet.Cells[15, 10]).Merge(System.Reflection.Missing.Value);
                ExmanagementObj._xlWorkSheet.get_Range(ExmanagementObj._xlWorkSheet.Cells[13, 11], ExmanagementObj._xlWorkSheet.Cells[15, 11]).Merge(System.Reflection.Missing.Value);
                ExmanagementObj._xlWorkSheet.get_Range(ExmanagementObj._xlWorkSheet.Cells[13, 12], ExmanagementObj._xlWorkSheet.Cells[15, 12]).Merge(System.Reflection.Missing.Value);
                // The extra M13:M15 merge holds the ETC caption.
                ExmanagementObj._xlWorkSheet.get_Range(ExmanagementObj._xlWorkSheet.Cells[13, 13], ExmanagementObj._xlWorkSheet.Cells[15, 13]).Merge(System.Reflection.Missing.Value);
                ExmanagementObj._xlWorkSheet = ExmanagementObj.ExcelDataInfoInput
                    (ExmanagementObj._xlWorkSheet, _gvReportData.Columns["NO_STT"].Caption, 13, 2, 0, "B13", false);
                ExmanagementObj._xlWorkSheet = ExmanagementObj.ExcelDataInfoInput
                    (ExmanagementObj._xlWorkSheet, _gvReportData.Columns["INVOICE_NM"].Caption, 15, 3, 0, "C15", false);
                ExmanagementObj._xlWorkSheet = ExmanagementObj.ExcelDataInfoInput
                    (ExmanagementObj._xlWorkSheet, _gvReportData.Columns["SERIAL_NO"].Caption, 15, 4, 0, "D15", false);
                ExmanagementObj._xlWorkSheet = ExmanagementObj.ExcelDataInfoInput
                    (ExmanagementObj._xlWorkSheet, _gvReportData.Columns["VAT_NO"].Caption, 15, 5, 0, "E15", false);
                ExmanagementObj._xlWorkSheet = ExmanagementObj.ExcelDataInfoInput
                    (ExmanagementObj._xlWorkSheet, _gvReportData.Columns["VAT_YMD"].Caption, 15, 6, 0, "F15", false);
                ExmanagementObj._xlWorkSheet = ExmanagementObj.ExcelDataInfoInput
                    (ExmanagementObj._xlWorkSheet, _gvReportData.Columns["SALE_NM"].Caption, 13, 7, 0, "G13", false);
                ExmanagementObj._xlWorkSheet = ExmanagementObj.ExcelDataInfoInput
                    (ExmanagementObj._xlWorkSheet, _gvReportData.Columns["SALE_DUTYNO"].Caption, 13, 8, 0, "H13", false);
                ExmanagementObj._xlWorkSheet = ExmanagementObj.ExcelDataInfoInput
                    (ExmanagementObj._xlWorkSheet, _gvReportData.Columns["DESCRIPTION"].Caption, 13, 9, 0, "I13", false);
                ExmanagementObj._xlWorkSheet = ExmanagementObj.ExcelDataInfoInput
                    (ExmanagementObj._xlWorkSheet, _gvReportData.Columns["AMOUNT_VAT_EXCLUDED"].Caption, 13, 10, 0, "J13", false);
                ExmanagementObj._xlWorkSheet = ExmanagementObj.ExcelDataInfoInput
                    (ExmanagementObj._xlWorkSheet, _gvReportData.Columns["DUTY_RATE"].Caption, 13, 11, 0, "K13", false);
                ExmanagementObj._xlWorkSheet = ExmanagementObj.ExcelDataInfoInput
                    (ExmanagementObj._xlWorkSheet, _gvReportData.Columns["VAT_NUM"].Caption, 13, 12, 0, "L13", false);
                ExmanagementObj._xlWorkSheet = ExmanagementObj.ExcelDataInfoInput
                    (ExmanagementObj._xlWorkSheet, _gvReportData.Columns["ETC"].Caption, 13, 13, 0, "M13", false);
                // The row arithmetic matches the SELL loop: the title goes at 17, items start at
                // 18, and each total sits two rows after the section's last item.
                int _curRow = 17;
                for (int k = 1; k < 6; k++)
                {
                    if (k == 1)
                    {
                        _currentTitle = _sT1;
                        _targetList = _T1List;
                    }
                    else if (k == 2)
                    {
                        _currentTitle = _sT2;
                        _targetList = _T2List;
                    }
                    else if (k == 3)
                    {
                        _currentTitle = _sT3;
                        _targetList = _T3List;
                    }
                    else if (k == 4)
                    {
                        _currentTitle = _sT4;
                        _targetList = _T4List;
                    }
                    else
                    {
                        _currentTitle = _sT5;
                        _targetList = _T5List;
                    }
                    ExmanagementObj._xlWorkSheet.get_Range(ExmanagementObj._xlWorkSheet.Cells[_curRow, 2], ExmanagementObj._xlWorkSheet.Cells[_curRow, 9]).Merge(System.Reflection.Missing.Value);
                    ExmanagementObj._xlWorkSheet = ExmanagementObj.ExcelDataInfoInput
                        (ExmanagementObj._xlWorkSheet, _currentTitle, _curRow, 2, 0, string.Format("B{0}", _curRow));
                    double _tCostTotal = 0;
                    double _tTaxTotal = 0;
                    int i = 0;
                    foreach (DataRow _dr in _targetList)
                    {
                        _curRow++;
                        i++;
                        ExmanagementObj._xlWorkSheet.Cells[_curRow, 2] = i.ToString();
                        ExmanagementObj._xlWorkSheet.Cells[_curRow, 3] = _dr["INVOICE_NM"].ToString();
                        ExmanagementObj._xlWorkSheet.Cells[_curRow, 4] = _dr["SERIAL_NO"].ToString();
                        ExmanagementObj._xlWorkSheet.Cells[_curRow, 5] = _dr["VAT_NO"].ToString();
                        ExmanagementObj._xlWorkSheet.Cells[_curRow, 6] = ((DateTime)_dr["VAT_YMD"]).ToString("dd/MM/yyyy");
                        ExmanagementObj._xlWorkSheet.Cells[_curRow, 7] = _dr["SALE_NM"].ToString();
                        ExmanagementObj._xlWorkSheet.Cells[_curRow, 8] = _dr["SALE_DUTYNO"].ToString();
                        ExmanagementObj._xlWorkSheet.Cells[_curRow, 9] = _dr["DESCRIPTION"].ToString();
                        ExmanagementObj._xlWorkSheet.Cells[_curRow, 10] = _dr["AMOUNT_VAT_EXCLUDED"].ToString();
                        ExmanagementObj._xlWorkSheet.Cells[_curRow, 11] = _dr["DUTY_RATE"].ToString();
                        ExmanagementObj._xlWorkSheet.Cells[_curRow, 12] = _dr["VAT_NUM"].ToString();
                        ExmanagementObj._xlWorkSheet.Cells[_curRow, 13] = _dr["ETC"].ToString();
                        _tCostTotal += ToDouble(_dr["AMOUNT_VAT_EXCLUDED"].ToString());
                        _tTaxTotal += ToDouble(_dr["VAT_NUM"].ToString());
                    }
                    _curRow += 2;

                    ExmanagementObj._xlWorkSheet = ExmanagementObj.ExcelDataInfoInput
                        (ExmanagementObj._xlWorkSheet, BaseSingleton<ReportManager>.Instance._rptStruct._totalStr, _curRow, 2, 0, string.Format("B{0}", _curRow), false, 1, true, ExcelManagement.TextAlignType.NONE);

                    ExmanagementObj._xlWorkSheet = ExmanagementObj.ExcelDataInfoInput
                        (ExmanagementObj._xlWorkSheet,  _tCostTotal.ToString(), _curRow, 10, 0, string.Format("I{0}", _curRow),false,1,true,ExcelManagement.TextAlignType.NONE);
                    // The tax total goes to column L here because column K holds the duty rate.
                    ExmanagementObj._xlWorkSheet = ExmanagementObj.ExcelDataInfoInput
                        (ExmanagementObj._xlWorkSheet,  _tTaxTotal.ToString(), _curRow, 12, 0, string.Format("J{0}", _curRow),false,1,true,ExcelManagement.TextAlignType.NONE);

                    if (k != 5)
                        _curRow += 1;
                }
                // Borders and wrapping extend to column M to include the ETC column.
                ExmanagementObj._xlWorkSheet.get_Range(ExmanagementObj._xlWorkSheet.Cells[13, 2], ExmanagementObj._xlWorkSheet.Cells[_curRow, 13]).Borders.LineStyle = XlLineStyle.xlContinuous;
                ExmanagementObj._xlWorkSheet.get_Range(ExmanagementObj._xlWorkSheet.Cells[13, 2], ExmanagementObj._xlWorkSheet.Cells[_curRow, 13]).Borders.Color = ColorTranslator.ToOle(Color.Black);
                ExmanagementObj._xlWorkSheet.get_Range(ExmanagementObj._xlWorkSheet.Cells[13, 2], ExmanagementObj._xlWorkSheet.Cells[_curRow, 13]).WrapText = true;

                ExmanagementObj._xlWorkSheet.get_Range(ExmanagementObj._xlWorkSheet.Cells[_curRow + 2, 2], ExmanagementObj._xlWorkSheet.Cells[_curRow + 3, 6]).Merge(System.Reflection.Missing.Value);
                ExmanagementObj._xlWorkSheet = ExmanagementObj.ExcelDataInfoInput
                    (ExmanagementObj._xlWorkSheet, rptData._sETCInfo, _curRow + 2, 2, 0, string.Format("B{0}", _curRow + 2),true,3);
                // Here the left and centre signatures are skipped only when null, so an empty
                // string is still passed to ExcelDataInfoInput.
                if (rptData._sLSignature != null)
                    ExmanagementObj._xlWorkSheet = ExmanagementObj.ExcelDataInfoInput
                        (ExmanagementObj._xlWorkSheet, rptData._sLSignature, _curRow + 5, 2, 0, string.Format("B{0}", _curRow), true, 3, true, ExcelManagement.TextAlignType.NONE);
                if (rptData._sCSignature != null)
                    ExmanagementObj._xlWorkSheet = ExmanagementObj.ExcelDataInfoInput
                        (ExmanagementObj._xlWorkSheet, rptData._sCSignature, _curRow + 5, 6, 0, string.Format("B{0}", _curRow), true, 3, true, ExcelManagement.TextAlignType.NONE);
                if (rptData._sRSignature != null)
                {
                    rptData._sRSignature = rptData._sRSignature.Replace("\t", "          ");
                    if (_nColNum == 11)
                    {
                        ExmanagementObj._xlWorkSheet = ExmanagementObj.ExcelDataInfoInput
                            (ExmanagementObj._xlWorkSheet, rptData._sRSignature, _curRow + 5, 10, 52.50, string.Format("K{0}", _curRow + 5), true, 2, true, ExcelManagement.TextAlignType.CENTER);
                    }
                    else
                    {
                        ExmanagementObj._xlWorkSheet = ExmanagementObj.ExcelDataInfoInput
                            (ExmanagementObj._xlWorkSheet, rptData._sRSignature, _curRow + 5, 11, 52.50, string.Format("K{0}", _curRow + 5), true, 2, true, ExcelManagement.TextAlignType.CENTER);
                    }
                }
                ExmanagementObj._xlWorkSheet = ExmanagementObj.ExcelCellIntegrationWidth(ExmanagementObj._xlWorkSheet, 2.29, "A1");
                ExmanagementObj._xlWorkSheet = ExmanagementObj.ExcelCellIntegrationWidth(ExmanagementObj._xlWorkSheet, 10.00, "B1");
                ExmanagementObj._xlWorkSheet = ExmanagementObj.ExcelCellIntegrationWidth(ExmanagementObj._xlWorkSheet, 18.71, "C1");
                ExmanagementObj._xlWorkSheet = ExmanagementObj.ExcelCellIntegrationWidth(ExmanagementObj._xlWorkSheet, 16, "D:E");
                ExmanagementObj._xlWorkSheet = ExmanagementObj.ExcelCellIntegrationWidth(ExmanagementObj._xlWorkSheet, 25.71, "F1");
                ExmanagementObj._xlWorkSheet = ExmanagementObj.ExcelCellIntegrationWidth(ExmanagementObj._xlWorkSheet, 18.00, "G1");
                ExmanagementObj._xlWorkSheet = ExmanagementObj.ExcelCellIntegrationWidth(ExmanagementObj._xlWorkSheet, 20.14, "H1");
                ExmanagementObj._xlWorkSheet = ExmanagementObj.ExcelCellIntegrationWidth(ExmanagementObj._xlWorkSheet, 20.00, "I1");
                ExmanagementObj._xlWorkSheet = ExmanagementObj.ExcelCellIntegrationWidth(ExmanagementObj._xlWorkSheet, 26.00, "J1");
                // Columns K to M share one width of 13.
                ExmanagementObj._xlWorkSheet = ExmanagementObj.ExcelCellIntegrationWidth(ExmanagementObj._xlWorkSheet, 13.00, "K:M");

                ExmanagementObj._xlWorkSheet.PageSetup.Zoom = 64;
                // Amount (J) and VAT (L) get VND formatting separately, which leaves the duty-rate
                // column K between them in text format.
                ExmanagementObj.SetFormatExcel("J18", "J" + _curRow, "VND");
                ExmanagementObj.SetFormatExcel("L18","L" + _curRow, "VND");
            }
            // The same object is returned whether one branch ran or neither did.
            return ExmanagementObj;
        }
    }
}
