/*
 * Turns a grouped VAT report grid into a formatted Excel worksheet and returns the ExcelManagement
 * object that holds it. The one method first reads the grid: it counts the visible columns and
 * reads four group captions. It then sorts the rows of the underlying DataView into four lists by
 * exact CHIT_ITEM match. One of four layouts is chosen from the SELL or BUY value and whether any
 * optional text column is visible. Each layout runs the same fixed order of steps: text formats,
 * title and header bands, header merges and captions, group sections with totals, borders, notes
 * and signatures, column widths, zoom and currency format. Most helper calls take the worksheet
 * and return it, and the result is assigned back to excelMgt._xlWorkSheet, so every step writes to
 * the same sheet.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraGrid.Views.Grid;
using System.Reflection;
using ValvaVio.ExcelClass;
using Microsoft.Office.Interop.Excel;
using static ValvaVio.ReportManager;
using Utils;
using AccountManager;
using System.Drawing;

namespace ValvaVio.ReportExportClass
{
    partial class VATExportClass
    {
        /// <summary>
        /// Builds the VAT register sheet from the report grid: header block, one titled section per
        /// tax group with its rows and a total row, then a notes and signature footer. There are
        /// four layouts: SELL or BUY, each with or without optional text columns.
        /// </summary>
        private ExcelManagement makeExcelFormNO119(ReportData rptData)
        {

            // This manager is the object returned at the end. Its _xlWorkSheet field is filled by
            // ExcelCreate below, and every cell write in this method goes through that one field.
            ExcelManagement excelMgt = new ExcelManagement();

            // Cell addresses below are built as lsAlphaBet[column - 1] + row, so list index 0 must
            // stand for column 1 (A).
            List<string> lsAlphaBet = excelMgt.GetAlphaBet();

            // The cast throws InvalidCastException when the main view is not a GridView. The same
            // view is the source of column visibility, column captions, group captions and the
            // data rows, so the export always reflects the grid as it is configured at the moment
            // of the call.
            GridView gridview = (GridView)rptData.gcReportData.MainView;

            // icheckColumn counts every visible grid column. ichecktext counts only the visible
            // optional text columns, and every column span in the text layouts is offset by it.
            int icheckColumn = 0;
            int ichecktext = 0;
            // The loop walks the Columns collection rather than the visible order, so only
            // visibility matters, not position. Matching is by substring of the column name. Every
            // visible column whose name contains one of the listed texts adds one to ichecktext.
            // For example, description columns for two languages would both count, even though
            // only the one for the current print language is placed later.
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in gridview.Columns)
            {
                if (column.Visible == true)
                {
                    icheckColumn++;

                    // This changes the header alignment of the live grid columns, not just the
                    // exported sheet.
                    column.AppearanceHeader.Options.UseTextOptions = true;
                    column.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                    // CHIT_YMD_PRINT counts here, so ichecktext can be one more than the number of
                    // optional columns that shift the amount columns. The span arithmetic relies
                    // on CHIT_YMD_PRINT being placed last.
                    if (column.Name.Contains("CUSTOMER_CD")
                        || column.Name.Contains("DESCRIPTION_")
                        || column.Name.Contains("DESCRIPTION2_")
                        || column.Name.Contains("ADDRESS")
                        || column.Name.Contains("ACCOUNT_NUM")
                        || column.Name.Contains("CHIT_YMD_PRINT"))
                        ichecktext++;
                }
            }

            // ExcelCreate must run before anything else touches the sheet, because page setup and
            // all later writes work on the worksheet it returns.
            excelMgt._xlWorkSheet = excelMgt.ExcelCreate();
            // Header and footer texts come directly from rptData. The margins and flags are the
            // same fixed values for all four layouts, so a change here affects every form variant
            // at once.
            excelMgt._xlWorkSheet = excelMgt.ExcelPageSetup(excelMgt._xlWorkSheet, rptData._sLHeader, rptData._sRHeader, rptData._sLFooter, rptData._sRFooter, true, 20, 20, 0, 0, true, false, true, false, false);


            // The first extra item selects the layout: "SELL" or "BUY". Any other value leaves the
            // sheet with only the page setup.
            String typeIO = rptData._oETCData[0].ToString();

            // Group row handles are negative (-1 is the first group row). The first two characters
            // of the display text are dropped, so each of the four group rows must have text of at
            // least two characters or Substring throws.
            String sGroucher1 = gridview.GetGroupRowDisplayText(-1);
            // Substring(2, Length - 2) keeps everything from index 2 to the end. For example, "X:
            // Group A" becomes "  Group A", and then "Group A" after Trim. The Trim matters
            // because each row's CHIT_ITEM is also trimmed before the exact comparison below.
            sGroucher1 = sGroucher1.Substring(2, sGroucher1.Length - 2).Trim();

            // Group row handles follow the view's current grouping and sort, so if the grid is
            // grouped or sorted differently, the captions read here and the order of the printed
            // sections change with it.
            String sGroucher2 = gridview.GetGroupRowDisplayText(-2);
            sGroucher2 = sGroucher2.Substring(2, sGroucher2.Length - 2).Trim();

            String sGroucher3 = gridview.GetGroupRowDisplayText(-3);
            sGroucher3 = sGroucher3.Substring(2, sGroucher3.Length - 2).Trim();

            // The fourth caption is used only as the title of the fourth section in the SELL
            // layouts. It is never compared against rows, because group 4 takes every row the
            // first three captions do not match.
            String sGroucher4 = gridview.GetGroupRowDisplayText(-4);
            sGroucher4 = sGroucher4.Substring(2, sGroucher4.Length - 2).Trim();

            // Each list keeps its rows in DataView order, which is also the order they are printed
            // within their section. The running number restarts in each section.
            List<DataRow> listChit1 = new List<DataRow>();
            List<DataRow> listChit2 = new List<DataRow>();
            List<DataRow> listChit3 = new List<DataRow>();
            List<DataRow> listChit4 = new List<DataRow>();

            // These two variables are reused by every section loop to point at the current group's
            // title and rows. Assigning a list to listTmpChit only copies the reference, so no
            // rows are copied.
            String sCompareString = string.Empty;
            List<DataRow> listTmpChit = new List<DataRow>();

            // Rows are read from the DataView directly, not through grid row handles, so their
            // order is the DataView's order. The cast throws when the grid's data source is some
            // other type.
            DataView orgDataview = (DataView)gridview.DataSource;
            foreach (DataRowView _drv in orgDataview)
            {
                // All later reads take fields from this DataRow by column name. The table behind
                // the view must therefore contain every field the chosen layout reads, whether or
                // not the matching grid column is visible.
                DataRow dr = _drv.Row;
                // DBNull converts to an empty string through ToString. Such a row is then compared
                // like any other value, and it lands in group 4 unless a trimmed caption matches
                // it exactly.
                String gcChit = dr["CHIT_ITEM"].ToString().Trim();

                // Rows that checkRowEmptyNO119 reports as empty are left out of every group, so
                // they add to no count or total.
                if (checkRowEmptyNO119(dr, typeIO)) continue;

                // Matching is by exact trimmed text, and the first matching group wins. Rows whose
                // CHIT_ITEM matches none of the first three group captions all fall into group 4.
                if (gcChit == sGroucher1)
                {
                    listChit1.Add(dr);
                }
                else if (gcChit == sGroucher2)
                {
                    listChit2.Add(dr);
                }
                else if (gcChit == sGroucher3)
                {
                    listChit3.Add(dr);
                }
                else
                {
                    // Group 4 ends up with every row that is not skipped and whose text differs
                    // from all three captions. A caption spelled slightly differently from the
                    // CHIT_ITEM values would therefore push that whole group's rows here.
                    listChit4.Add(dr);
                }
            }

            // INVOICE_NM and SERIAL_NO must exist in the grid, or these lookups fail before the
            // company check below can turn them off.
            bool cInvoiceNM = gridview.Columns["INVOICE_NM"].Visible;
            // Grid visibility is only the starting value. The company check right after can turn
            // both flags off, and then columns C and D get neither captions nor values in any
            // layout.
            bool cSerialNO = gridview.Columns["SERIAL_NO"].Visible;
            // These two widths are the values later passed for columns C and D in all four
            // layouts. They are changed together with the two flags, so the columns are either
            // filled and sized, or empty and hidden.
            double dductypewrit = 17.14f;
            double dvatcentral = 14.14f;
            // Only for company code "2026" are the invoice-name and serial columns (C and D)
            // filled and given a width. For every other company they stay empty and get width 0,
            // which hides them while keeping the fixed positions of later columns.
            if (Config.Instance.configData.companyCD != "2026")
            {
                cInvoiceNM = cSerialNO = false;
                dductypewrit = dvatcentral = 0;
            }

            // A text layout is used when any optional text column is visible. Otherwise a fixed
            // layout with no column shifting is used.
            if (ichecktext > 0)
            {
                // lang is appended to DESCRIPTION_ and DESCRIPTION2_ to choose the description
                // columns for the print language. The grid columns and the data table fields must
                // both carry names with that suffix, or the lookups below fail.
                String lang = Common.languages_print;
                // These columns must all be defined in the grid. Only CHIT_YMD_PRINT is allowed to
                // be missing.
                bool cCUSTOMER_CD = gridview.Columns["CUSTOMER_CD"].Visible;
                bool cADDRESS = gridview.Columns["ADDRESS"].Visible;
                bool cACCOUNT_NUM = gridview.Columns["ACCOUNT_NUM"].Visible;
                bool cDESCRIPTION = gridview.Columns["DESCRIPTION_" + lang].Visible;
                bool cDESCRIPTION2 = gridview.Columns["DESCRIPTION2_" + lang].Visible;
                // Because of the null test, a grid without this column can still export. The flag
                // is then false, and no date column is merged, captioned or filled in either text
                // layout.
                bool cCHIT_YMD_PRINT = gridview.Columns["CHIT_YMD_PRINT"] != null && gridview.Columns["CHIT_YMD_PRINT"].Visible ? true : false;

                // icount is the running shift for the optional columns. It is reset before the
                // captions and before each data row so that all three passes place a column at the
                // same index.
                int icount = 0;

                // The SELL and BUY blocks follow the same order of steps. Text formats, title,
                // header bands, header merges, captions, group sections, borders, footer, widths,
                // zoom and currency format each come in that order, so a change to one step
                // usually has a twin in the other block.
                if (typeIO == "SELL")
                {
                    // Whole columns are set to text so that invoice numbers and tax codes keep
                    // leading zeros. The amount cells later get their own number format to
                    // override this.
                    excelMgt._xlWorkSheet.get_Range("C:E").NumberFormat = "@";
                    excelMgt._xlWorkSheet.get_Range("M:M").NumberFormat = "@";

                    // Column F receives the VAT date already formatted as dd/MM/yyyy. As a text
                    // cell it keeps that exact string instead of being turned into an Excel date.
                    excelMgt._xlWorkSheet.get_Range("F:F").NumberFormat = "@";
                    // G to Q covers every position the shifted columns can reach in SELL. With all
                    // five optional columns and the date visible, icount is 5 and the date sits at
                    // 12 + 5 = 17, which is column Q.
                    excelMgt._xlWorkSheet.get_Range("G:Q").NumberFormat = "@";

                    // The last argument grows with ichecktext. It is 9 + ichecktext here and 10 +
                    // ichecktext in the BUY text layout, while the fixed layouts pass 10 and 11.
                    excelMgt._xlWorkSheet = excelMgt.ExcelTitleInput(excelMgt._xlWorkSheet, rptData._sTitle, 4, 2, true, 14, 22.5, "E4", 9 + ichecktext);

                    // The header bands span B to column 11 + ichecktext. For example, with
                    // customer and address visible, ichecktext = 2, so row 6 to 7 is merged from
                    // B6 to M7.
                    excelMgt._xlWorkSheet.get_Range(excelMgt._xlWorkSheet.Cells[6, 2], excelMgt._xlWorkSheet.Cells[7, 11 + ichecktext]).Merge(Missing.Value);
                    // The date text goes into B6, the top-left cell of the merged B6 band. A
                    // merged range shows the value of its top-left cell.
                    excelMgt._xlWorkSheet = excelMgt.ExcelDateInfoInput(excelMgt._xlWorkSheet, rptData._sDateInfo, 6, 2, 15, "B6", 0);

                    // The right edge 11 + ichecktext lands exactly on the last table column. With
                    // customer and date visible, ichecktext is 2, icount ends at 1, and the date
                    // sits at 12 + 1 = 13, which equals 11 + 2. With the customer column alone,
                    // the edge is 11 + 1 = 12, the note column.
                    excelMgt._xlWorkSheet.get_Range(excelMgt._xlWorkSheet.Cells[9, 2], excelMgt._xlWorkSheet.Cells[10, 11 + ichecktext]).Merge(Missing.Value);
                    excelMgt._xlWorkSheet = excelMgt.ExcelDataInfoInput(excelMgt._xlWorkSheet, rptData._sCustomInfo, 9, 2, 0, "B9", false, 1, true, ExcelManagement.TextAlignType.LEFTAlign);

                    // The column and the letter address both come from 8 + ichecktext. lsAlphaBet
                    // is read at index column − 1, so with ichecktext 2 the column is 10 and the
                    // address is J12.
                    excelMgt._xlWorkSheet = excelMgt.ExcelDataInfoInput(excelMgt._xlWorkSheet, rptData._sCurrencyInfo, 12, 8 + ichecktext, 30, lsAlphaBet[8 + ichecktext - 1].ToString() + 12, true, 3, true, ExcelManagement.TextAlignType.RIGHAlign);

                    // B13:B15 holds the NO_STT caption across all three header rows.
                    excelMgt._xlWorkSheet.get_Range(excelMgt._xlWorkSheet.Cells[13, 2], excelMgt._xlWorkSheet.Cells[15, 2]).Merge(Missing.Value);

                    // C13:F14 is a shared header area over the invoice columns. Their own captions
                    // go on row 15, C15 to F15.
                    excelMgt._xlWorkSheet.get_Range(excelMgt._xlWorkSheet.Cells[13, 3], excelMgt._xlWorkSheet.Cells[14, 6]).Merge(Missing.Value);
                    // The optional columns must be merged, captioned and filled in the same order:
                    // customer, then description, description 2, address, account. Otherwise the
                    // captions and the values end up in different columns.
                    if (cCUSTOMER_CD)
                    {
                        icount++;
                        excelMgt._xlWorkSheet.get_Range(excelMgt._xlWorkSheet.Cells[13, 6 + icount], excelMgt._xlWorkSheet.Cells[15, 6 + icount]).Merge(Missing.Value);
                    }
                    // The buyer name comes after the customer code. The three following single
                    // columns (amount, VAT, note) sit after every optional column.
                    excelMgt._xlWorkSheet.get_Range(excelMgt._xlWorkSheet.Cells[13, 7 + icount], excelMgt._xlWorkSheet.Cells[15, 7 + icount]).Merge(Missing.Value);
                    // The name and tax-code merges sit at 7 + icount and 8 + icount. After that,
                    // each optional column raises icount before it is merged at 8 + icount, so the
                    // optional columns follow the tax code directly.
                    excelMgt._xlWorkSheet.get_Range(excelMgt._xlWorkSheet.Cells[13, 8 + icount], excelMgt._xlWorkSheet.Cells[15, 8 + icount]).Merge(Missing.Value);

                    if (cDESCRIPTION)
                    {
                        icount++;
                        // The description merge lands one column past whatever came before it.
                        // With customer and description visible, icount goes to 1 and then 2, so
                        // the tax code is at column 9 and the description at 8 + 2 = 10.
                        excelMgt._xlWorkSheet.get_Range(excelMgt._xlWorkSheet.Cells[13, 8 + icount], excelMgt._xlWorkSheet.Cells[15, 8 + icount]).Merge(Missing.Value);
                    }

                    if (cDESCRIPTION2)
                    {
                        icount++;
                        excelMgt._xlWorkSheet.get_Range(excelMgt._xlWorkSheet.Cells[13, 8 + icount], excelMgt._xlWorkSheet.Cells[15, 8 + icount]).Merge(Missing.Value);
                    }

                    if (cADDRESS)
                    {
                        icount++;
                        excelMgt._xlWorkSheet.get_Range(excelMgt._xlWorkSheet.Cells[13, 8 + icount], excelMgt._xlWorkSheet.Cells[15, 8 + icount]).Merge(Missing.Value);
                    }

                    if (cACCOUNT_NUM)
                    {
                        icount++;
                        excelMgt._xlWorkSheet.get_Range(excelMgt._xlWorkSheet.Cells[13, 8 + icount], excelMgt._xlWorkSheet.Cells[15, 8 + icount]).Merge(Missing.Value);
                    }

                    // The amount, VAT and note columns take the final icount. With only the date
                    // among the optional columns, icount stays 0, so they are at I, J and K and
                    // the date is at L.
                    excelMgt._xlWorkSheet.get_Range(excelMgt._xlWorkSheet.Cells[13, 9 + icount], excelMgt._xlWorkSheet.Cells[15, 9 + icount]).Merge(Missing.Value);
                    excelMgt._xlWorkSheet.get_Range(excelMgt._xlWorkSheet.Cells[13, 10 + icount], excelMgt._xlWorkSheet.Cells[15, 10 + icount]).Merge(Missing.Value);
                    excelMgt._xlWorkSheet.get_Range(excelMgt._xlWorkSheet.Cells[13, 11 + icount], excelMgt._xlWorkSheet.Cells[15, 11 + icount]).Merge(Missing.Value);

                    // CHIT_YMD_PRINT does not advance icount. It is always the last column, one
                    // past the note column.
                    if (cCHIT_YMD_PRINT)
                    {
                        excelMgt._xlWorkSheet.get_Range(excelMgt._xlWorkSheet.Cells[13, 12 + icount], excelMgt._xlWorkSheet.Cells[15, 12 + icount]).Merge(Missing.Value);
                    }

                    // Reset so that the caption pass starts from the same base as the merge pass.
                    icount = 0;

                    // Every caption below is read from the grid column's Caption, so changing a
                    // caption in the grid changes the sheet header. Each of these columns must be
                    // defined in the grid, or the lookup fails.
                    excelMgt._xlWorkSheet = excelMgt.ExcelDataInfoInput(excelMgt._xlWorkSheet, gridview.Columns["NO_STT"].Caption, 13, 2, 0, "B13", false, 1, true, ExcelManagement.TextAlignType.LEFTAlign);
                    // Invoice name and serial captions are written only when their flags survived
                    // the company check. Otherwise C15 and D15 stay empty under the shared C13:F14
                    // area.
                    if (cInvoiceNM) excelMgt._xlWorkSheet = excelMgt.ExcelDataInfoInput(excelMgt._xlWorkSheet, gridview.Columns["INVOICE_NM"].Caption, 15, 3, 0, "C15", false, 1, true, ExcelManagement.TextAlignType.LEFTAlign);
                    if (cSerialNO) excelMgt._xlWorkSheet = excelMgt.ExcelDataInfoInput(excelMgt._xlWorkSheet, gridview.Columns["SERIAL_NO"].Caption, 15, 4, 0, "D15", false, 1, true, ExcelManagement.TextAlignType.LEFTAlign);
                    // The VAT number and date captions go on row 15, under the shared C13:F14
                    // area.
                    excelMgt._xlWorkSheet = excelMgt.ExcelDataInfoInput(excelMgt._xlWorkSheet, gridview.Columns["VAT_NO"].Caption, 15, 5, 0, "E15", false, 1, true, ExcelManagement.TextAlignType.LEFTAlign);
                    excelMgt._xlWorkSheet = excelMgt.ExcelDataInfoInput(excelMgt._xlWorkSheet, gridview.Columns["VAT_YMD"].Caption, 15, 6, 0, "F15", false, 1, true, ExcelManagement.TextAlignType.LEFTAlign);
                    if (cCUSTOMER_CD)
                    {
                        icount++;
                        // The row and column pair and the letter address must name the same cell,
                        // so both are built from 6 + icount. When the customer column is the first
                        // optional one, icount is 1 and the caption goes to G13.
                        excelMgt._xlWorkSheet = excelMgt.ExcelDataInfoInput(excelMgt._xlWorkSheet, gridview.Columns["CUSTOMER_CD"].Caption, 13, 6 + icount, 0, lsAlphaBet[6 + icount - 1].ToString() + 13, false, 1, true, ExcelManagement.TextAlignType.LEFTAlign);
                    }
                    excelMgt._xlWorkSheet = excelMgt.ExcelDataInfoInput(excelMgt._xlWorkSheet, gridview.Columns["BUYER_NM"].Caption, 13, 7 + icount, 0, lsAlphaBet[7 + icount - 1].ToString() + 13, false, 1, true, ExcelManagement.TextAlignType.LEFTAlign);
                    excelMgt._xlWorkSheet = excelMgt.ExcelDataInfoInput(excelMgt._xlWorkSheet, gridview.Columns["BUY_DUTYNO"].Caption, 13, 8 + icount, 0, lsAlphaBet[8 + icount - 1].ToString() + 13, false, 1, true, ExcelManagement.TextAlignType.LEFTAlign);

                    if (cDESCRIPTION)
                    {
                        icount++;
                        // The caption pass raises icount in the same places as the merge pass.
                        // With no customer column, the description caption lands at 8 + 1 = 9,
                        // column I, exactly over the merged block made for it.
                        excelMgt._xlWorkSheet = excelMgt.ExcelDataInfoInput(excelMgt._xlWorkSheet, gridview.Columns["DESCRIPTION_" + lang].Caption, 13, 8 + icount, 0, lsAlphaBet[8 + icount - 1].ToString() + 13, false, 1, true, ExcelManagement.TextAlignType.LEFTAlign);
                    }

                    if (cDESCRIPTION2)
                    {
                        icount++;
                        excelMgt._xlWorkSheet = excelMgt.ExcelDataInfoInput(excelMgt._xlWorkSheet, gridview.Columns["DESCRIPTION2_" + lang].Caption, 13, 8 + icount, 0, lsAlphaBet[8 + icount - 1].ToString() + 13, false, 1, true, ExcelManagement.TextAlignType.LEFTAlign); ;
                    }
                    if (cADDRESS)
                    {
                        icount++;
                        excelMgt._xlWorkSheet = excelMgt.ExcelDataInfoInput(excelMgt._xlWorkSheet, gridview.Columns["ADDRESS"].Caption, 13, 8 + icount, 0, lsAlphaBet[8 + icount - 1].ToString() + 13, false, 1, true, ExcelManagement.TextAlignType.LEFTAlign); ;
                    }

                    if (cACCOUNT_NUM)
                    {
                        icount++;
                        excelMgt._xlWorkSheet = excelMgt.ExcelDataInfoInput(excelMgt._xlWorkSheet, gridview.Columns["ACCOUNT_NUM"].Caption, 13, 8 + icount, 0, lsAlphaBet[8 + icount - 1].ToString() + 13, false, 1, true, ExcelManagement.TextAlignType.LEFTAlign); ;
                    }

                    // The amount caption uses the final icount. Its column moves one step right
                    // for each visible column among customer, description, description 2, address
                    // and account.
                    excelMgt._xlWorkSheet = excelMgt.ExcelDataInfoInput(excelMgt._xlWorkSheet, gridview.Columns["AMOUNT_VAT_EXCLUDED"].Caption, 13, 9 + icount, 0, lsAlphaBet[9 + icount - 1].ToString() + 13, false, 1, true, ExcelManagement.TextAlignType.LEFTAlign);
                    excelMgt._xlWorkSheet = excelMgt.ExcelDataInfoInput(excelMgt._xlWorkSheet, gridview.Columns["VAT_NUM"].Caption, 13, 10 + icount, 0, lsAlphaBet[10 + icount - 1].ToString() + 13, false, 1, true, ExcelManagement.TextAlignType.LEFTAlign);
                    excelMgt._xlWorkSheet = excelMgt.ExcelDataInfoInput(excelMgt._xlWorkSheet, gridview.Columns["ETC"].Caption, 13, 11 + icount, 0, lsAlphaBet[11 + icount - 1].ToString() + 13, false, 1, true, ExcelManagement.TextAlignType.LEFTAlign);

                    if (cCHIT_YMD_PRINT)
                    {
                        excelMgt._xlWorkSheet = excelMgt.ExcelDataInfoInput(excelMgt._xlWorkSheet, gridview.Columns["CHIT_YMD_PRINT"].Caption, 13, 12 + icount, 0, lsAlphaBet[12 + icount - 1].ToString() + 13, false, 1, true, ExcelManagement.TextAlignType.LEFTAlign);
                    }

                    // Row 16 is left empty below the header. The first group title goes on row 17,
                    // and icalRowTmp always points at the current row.
                    int icalRowTmp = 17;

                    // SELL prints all four groups, including the catch-all group 4.
                    for (int m = 1; m < 5; m++)
                    {
                        // Each pass writes one group's title, rows and total, and leaves
                        // icalRowTmp ready for the next title. For example, group 1 with two rows
                        // uses row 17 for the title, rows 18 and 19 for data and row 20 for the
                        // total, and group 2's title then goes on row 21.
                        if (m == 1)
                        {
                            sCompareString = sGroucher1;
                            listTmpChit = listChit1;
                        }


                        else if (m == 2)
                        {
                            sCompareString = sGroucher2;
                            listTmpChit = listChit2;
                        }
                        else if (m == 3)
                        {
                            sCompareString = sGroucher3;
                            listTmpChit = listChit3;
                        }
                        else
                        {
                            sCompareString = sGroucher4;
                            listTmpChit = listChit4;
                        }
                        // The group title spans the full table width on its own row.
                        excelMgt._xlWorkSheet.get_Range(excelMgt._xlWorkSheet.Cells[icalRowTmp, 2], excelMgt._xlWorkSheet.Cells[icalRowTmp, 11 + ichecktext]).Merge(Missing.Value);
                        excelMgt._xlWorkSheet = excelMgt.ExcelDataInfoInput(excelMgt._xlWorkSheet, sCompareString, icalRowTmp, 2, 0, "B" + icalRowTmp, false, 1, true, ExcelManagement.TextAlignType.LEFTAlign);

                        // Totals restart for each group. They are taken from the row values, not
                        // from the grid's summaries.
                        double dAmount1 = 0;
                        double dTax2 = 0;
                        int iRow = 0;
                        // icalRowTmp is raised before each row is written, so the first data row
                        // sits directly under the title and the cursor always stays on the last
                        // row written.
                        for (int k = 0; k < listTmpChit.Count; k++)
                        {
                            // Reset for each row so that every row places its optional values from
                            // the same base as the captions.
                            icount = 0;
                            DataRow dr = listTmpChit[k];
                            icalRowTmp += 1;
                            iRow += 1;

                            // The running number restarts at 1 in each group.
                            excelMgt._xlWorkSheet.Cells[icalRowTmp, 2] = iRow.ToString();
                            if (cInvoiceNM) excelMgt._xlWorkSheet.Cells[icalRowTmp, 3] = dr["INVOICE_NM"].ToString();
                            if (cSerialNO) excelMgt._xlWorkSheet.Cells[icalRowTmp, 4] = dr["SERIAL_NO"].ToString();
                            excelMgt._xlWorkSheet.Cells[icalRowTmp, 5] = dr["VAT_NO"].ToString();
                            // VAT_YMD must hold a DateTime in every printed row. A DBNull here
                            // throws InvalidCastException.
                            excelMgt._xlWorkSheet.Cells[icalRowTmp, 6] = ((DateTime)dr["VAT_YMD"]).ToString("dd/MM/yyyy");

                            if (cCUSTOMER_CD)
                            {
                                icount++;
                                excelMgt._xlWorkSheet.Cells[icalRowTmp, 6 + icount] = dr["CUSTOMER_CD"].ToString();
                            }
                            excelMgt._xlWorkSheet.Cells[icalRowTmp, 7 + icount] = dr["BUYER_NM"].ToString();
                            excelMgt._xlWorkSheet.Cells[icalRowTmp, 8 + icount] = dr["BUY_DUTYNO"].ToString();

                            if (cDESCRIPTION)
                            {
                                icount++;
                                excelMgt._xlWorkSheet.Cells[icalRowTmp, 8 + icount] = dr["DESCRIPTION_" + lang].ToString();
                            }

                            if (cDESCRIPTION2)
                            {
                                icount++;
                                excelMgt._xlWorkSheet.Cells[icalRowTmp, 8 + icount] = dr["DESCRIPTION2_" + lang].ToString();
                            }

                            if (cADDRESS)
                            {
                                icount++;
                                excelMgt._xlWorkSheet.Cells[icalRowTmp, 8 + icount] = dr["ADDRESS"].ToString();
                            }

                            if (cACCOUNT_NUM)
                            {
                                icount++;
                                excelMgt._xlWorkSheet.Cells[icalRowTmp, 8 + icount] = dr["ACCOUNT_NUM"].ToString();
                            }

                            ((Microsoft.Office.Interop.Excel.Range)excelMgt._xlWorkSheet.Cells[icalRowTmp, 9 + icount]).NumberFormat = "#,###";
                            // The number format is set before the value is written. In a cell
                            // still formatted as "@", Excel would keep the string as text instead
                            // of a number.
                            excelMgt._xlWorkSheet.Cells[icalRowTmp, 9 + icount] = dr["AMOUNT_VAT_EXCLUDED"].ToString();
                            ((Microsoft.Office.Interop.Excel.Range)excelMgt._xlWorkSheet.Cells[icalRowTmp, 10 + icount]).NumberFormat = "#,###";
                            excelMgt._xlWorkSheet.Cells[icalRowTmp, 10 + icount] = dr["VAT_NUM"].ToString();
                            excelMgt._xlWorkSheet.Cells[icalRowTmp, 11 + icount] = dr["ETC"].ToString();
                            if (cCHIT_YMD_PRINT)
                            {
                                // A DBNull converts to "" with ToString, so an empty date prints
                                // as a blank instead of failing the DateTime cast.
                                excelMgt._xlWorkSheet.Cells[icalRowTmp, 12 + icount] = dr["CHIT_YMD_PRINT"].ToString() == "" ? "" : ((DateTime)dr["CHIT_YMD_PRINT"]).ToString("dd/MM/yyyy");
                            }

                            dAmount1 = dAmount1 + ToDouble(dr["AMOUNT_VAT_EXCLUDED"].ToString());
                            dTax2 = dTax2 + ToDouble(dr["VAT_NUM"].ToString());

                        }
                        // An empty group leaves one blank row under its title before the total.
                        // For example, a title on row 17 with three rows gives data on rows 18 to
                        // 20 and the total on 21. With no rows, row 18 is blank and the total is
                        // on 19.
                        if (listTmpChit.Count == 0) icalRowTmp += 2;
                        else icalRowTmp += 1;
                        // The total label comes from the shared ReportManager instance, not from
                        // rptData, so every section in every layout gets the same label text.
                        excelMgt._xlWorkSheet = excelMgt.ExcelDataInfoInput(excelMgt._xlWorkSheet, ValvaVio.ReportManager.Instance._rptStruct._totalStr, icalRowTmp, 2, 0, "B" + icalRowTmp, false, 1, true, ExcelManagement.TextAlignType.NONE);

                        ((Microsoft.Office.Interop.Excel.Range)excelMgt._xlWorkSheet.Cells[icalRowTmp, 9 + icount]).NumberFormat = "#,###";
                        // The total cell uses the icount left over from the loop. The caption pass
                        // and every data row end with the same count, so the total lines up under
                        // the amount column even when a group has no rows.
                        excelMgt._xlWorkSheet = excelMgt.ExcelDataInfoInput(excelMgt._xlWorkSheet, dAmount1.ToString(), icalRowTmp, 9 + icount, 0, lsAlphaBet[9 + icount - 1] + icalRowTmp, false, 1, true, ExcelManagement.TextAlignType.NONE);
                        ((Microsoft.Office.Interop.Excel.Range)excelMgt._xlWorkSheet.Cells[icalRowTmp, 10 + icount]).NumberFormat = "#,###";
                        excelMgt._xlWorkSheet = excelMgt.ExcelDataInfoInput(excelMgt._xlWorkSheet, dTax2.ToString(), icalRowTmp, 10 + icount, 0, lsAlphaBet[10 + icount - 1] + icalRowTmp, false, 1, true, ExcelManagement.TextAlignType.NONE);

                        // There is no advance after the last group, so icalRowTmp ends on the
                        // final total row. The borders below stop there.
                        if (m != 4) icalRowTmp++;
                    }

                    // Borders and wrapping cover everything from the header on row 13 to the last
                    // total row, across the full width.
                    excelMgt._xlWorkSheet.get_Range(excelMgt._xlWorkSheet.Cells[13, 2], excelMgt._xlWorkSheet.Cells[icalRowTmp, 11 + ichecktext]).Borders.LineStyle = XlLineStyle.xlContinuous;
                    excelMgt._xlWorkSheet.get_Range(excelMgt._xlWorkSheet.Cells[13, 2], excelMgt._xlWorkSheet.Cells[icalRowTmp, 11 + ichecktext]).Borders.Color = ColorTranslator.ToOle(Color.Black);
                    // With wrapping on, long names, addresses and descriptions grow the row height
                    // instead of spilling into neighbouring cells of the bordered table.
                    excelMgt._xlWorkSheet.get_Range(excelMgt._xlWorkSheet.Cells[13, 2], excelMgt._xlWorkSheet.Cells[icalRowTmp, 11 + ichecktext]).WrapText = true;
                    // The bold range is fixed at B13:Q15 and does not follow ichecktext.
                    excelMgt._xlWorkSheet.get_Range("B13:Q15", Missing.Value).Font.Bold = true;


                    // The notes area starts two rows below the table and spans B to G over two
                    // rows.
                    excelMgt._xlWorkSheet.get_Range(excelMgt._xlWorkSheet.Cells[icalRowTmp + 2, 2], excelMgt._xlWorkSheet.Cells[icalRowTmp + 3, 7]).Merge(Missing.Value);

                    excelMgt._xlWorkSheet = excelMgt.ExcelDataInfoInput(excelMgt._xlWorkSheet, rptData._sETCInfo, icalRowTmp + 2, 2, 0, "B" + (icalRowTmp + 2), true, 3, true, ExcelManagement.TextAlignType.LEFTAlign);

                    // Left and center signatures are skipped when null or empty. All three
                    // signatures share the row five below the table.
                    if (rptData._sLSignature != null && rptData._sLSignature != string.Empty)
                    {
                        excelMgt._xlWorkSheet = excelMgt.ExcelDataInfoInput(excelMgt._xlWorkSheet, rptData._sLSignature, icalRowTmp + 5, 2, 0, "B" + icalRowTmp, true, 3, true, ExcelManagement.TextAlignType.NONE);
                    }
                    if (rptData._sCSignature != null && rptData._sCSignature != string.Empty)
                    {
                        excelMgt._xlWorkSheet = excelMgt.ExcelDataInfoInput(excelMgt._xlWorkSheet, rptData._sCSignature, icalRowTmp + 5, 6, 0, "B" + icalRowTmp, true, 3, true, ExcelManagement.TextAlignType.NONE);
                    }

                    if (rptData._sRSignature != null)
                    {
                        // Each tab becomes ten spaces. The replaced text is stored back into
                        // rptData, so the caller sees the changed signature afterwards.
                        rptData._sRSignature = rptData._sRSignature.Replace("\t", "          ");
                        // The column and the address for the right signature both come from 9 +
                        // ichecktext. With ichecktext 1, the signature goes to column 10, which is
                        // J, on row icalRowTmp + 5.
                        excelMgt._xlWorkSheet = excelMgt.ExcelDataInfoInput(excelMgt._xlWorkSheet, rptData._sRSignature, icalRowTmp + 5, 9 + ichecktext, 52.5, string.Format(lsAlphaBet[9 + ichecktext - 1].ToString() + "{0}", icalRowTmp + 5), true, 2, true, ExcelManagement.TextAlignType.CENTER);
                    }

                    // The font size range is fixed to columns A to P, from row 6 to the signature
                    // row.
                    excelMgt._xlWorkSheet.get_Range("A" + 6 + ":P" + (icalRowTmp + 5).ToString(), Missing.Value).Font.Size = 10;

                    // Widths are set by fixed letter, not by the shifted column index. Column C
                    // and D take the per-company widths, where 0 hides them.
                    excelMgt._xlWorkSheet = excelMgt.ExcelCellIntegrationWidth(excelMgt._xlWorkSheet, 2.29, "A1");
                    excelMgt._xlWorkSheet = excelMgt.ExcelCellIntegrationWidth(excelMgt._xlWorkSheet, 10.00, "B1");
                    excelMgt._xlWorkSheet = excelMgt.ExcelCellIntegrationWidth(excelMgt._xlWorkSheet, dductypewrit, "C1");
                    excelMgt._xlWorkSheet = excelMgt.ExcelCellIntegrationWidth(excelMgt._xlWorkSheet, dvatcentral, "D1");
                    excelMgt._xlWorkSheet = excelMgt.ExcelCellIntegrationWidth(excelMgt._xlWorkSheet, 16.00, "E1");
                    excelMgt._xlWorkSheet = excelMgt.ExcelCellIntegrationWidth(excelMgt._xlWorkSheet, 25.71, "F1");
                    excelMgt._xlWorkSheet = excelMgt.ExcelCellIntegrationWidth(excelMgt._xlWorkSheet, 24.00, "G1");
                    excelMgt._xlWorkSheet = excelMgt.ExcelCellIntegrationWidth(excelMgt._xlWorkSheet, 20.14, "H1");
                    excelMgt._xlWorkSheet = excelMgt.ExcelCellIntegrationWidth(excelMgt._xlWorkSheet, 10.00, "I1");
                    excelMgt._xlWorkSheet = excelMgt.ExcelCellIntegrationWidth(excelMgt._xlWorkSheet, 10.00, "J1");
                    excelMgt._xlWorkSheet = excelMgt.ExcelCellIntegrationWidth(excelMgt._xlWorkSheet, 26.00, "K1");
                    excelMgt._xlWorkSheet = excelMgt.ExcelCellIntegrationWidth(excelMgt._xlWorkSheet, 13.00, "L1");
                    // No width is set for columns past M, so optional columns that reach N to Q
                    // keep whatever width the sheet already has.
                    excelMgt._xlWorkSheet = excelMgt.ExcelCellIntegrationWidth(excelMgt._xlWorkSheet, 20.00, "M1");

                    // The zoom differs between SELL (85) and BUY (83).
                    excelMgt._xlWorkSheet.PageSetup.Zoom = 85;
                    // The currency range is fixed at K18 to column L of the last total row and
                    // does not move with icount. Row 18 is the first data row whenever group 1 has
                    // rows.
                    excelMgt.SetFormatExcel("K18", "L" + icalRowTmp, "VND");
                }
                // This is a separate if and not an else. Only one of the two blocks runs, because
                // typeIO holds one value.
                if (typeIO == "BUY")
                {
                    // The text formats here match SELL's, except that N is set to text where SELL
                    // uses M.
                    excelMgt._xlWorkSheet.get_Range("C:E").NumberFormat = "@";
                    excelMgt._xlWorkSheet.get_Range("N:N").NumberFormat = "@";

                    excelMgt._xlWorkSheet.get_Range("F:F").NumberFormat = "@";
                    excelMgt._xlWorkSheet.get_Range("G:Q").NumberFormat = "@";

                    // BUY has one more fixed column than SELL (DUTY_RATE), so every span here is
                    // one wider. For example, the header is 12 + ichecktext instead of 11 +
                    // ichecktext.
                    excelMgt._xlWorkSheet = excelMgt.ExcelTitleInput(excelMgt._xlWorkSheet, rptData._sTitle, 4, 2, true, 14, 22.5, "E4", 10 + ichecktext);

                    excelMgt._xlWorkSheet.get_Range(excelMgt._xlWorkSheet.Cells[6, 2], excelMgt._xlWorkSheet.Cells[7, 12 + ichecktext]).Merge(Missing.Value);
                    excelMgt._xlWorkSheet = excelMgt.ExcelDateInfoInput(excelMgt._xlWorkSheet, rptData._sDateInfo, 6, 2, 15, "B6", 0);

                    excelMgt._xlWorkSheet.get_Range(excelMgt._xlWorkSheet.Cells[9, 2], excelMgt._xlWorkSheet.Cells[10, 12 + ichecktext]).Merge(Missing.Value);
                    excelMgt._xlWorkSheet = excelMgt.ExcelDataInfoInput(excelMgt._xlWorkSheet, rptData._sCustomInfo, 9, 2, 0, "B9", false, 1, true, ExcelManagement.TextAlignType.LEFTAlign);

                    // The currency note sits one column right of SELL's, at 9 + ichecktext. With
                    // ichecktext 2 it goes to column 11, which is K12.
                    excelMgt._xlWorkSheet = excelMgt.ExcelDataInfoInput(excelMgt._xlWorkSheet, rptData._sCurrencyInfo, 12, 9 + ichecktext, 30, lsAlphaBet[9 + ichecktext - 1].ToString() + 12, true, 3, true, ExcelManagement.TextAlignType.RIGHAlign);

                    excelMgt._xlWorkSheet.get_Range(excelMgt._xlWorkSheet.Cells[13, 2], excelMgt._xlWorkSheet.Cells[15, 2]).Merge(Missing.Value);

                    excelMgt._xlWorkSheet.get_Range(excelMgt._xlWorkSheet.Cells[13, 3], excelMgt._xlWorkSheet.Cells[14, 6]).Merge(Missing.Value);
                    if (cCUSTOMER_CD)
                    {
                        icount++;
                        excelMgt._xlWorkSheet.get_Range(excelMgt._xlWorkSheet.Cells[13, 6 + icount], excelMgt._xlWorkSheet.Cells[15, 6 + icount]).Merge(Missing.Value);
                    }

                    excelMgt._xlWorkSheet.get_Range(excelMgt._xlWorkSheet.Cells[13, 7 + icount], excelMgt._xlWorkSheet.Cells[15, 7 + icount]).Merge(Missing.Value);
                    excelMgt._xlWorkSheet.get_Range(excelMgt._xlWorkSheet.Cells[13, 8 + icount], excelMgt._xlWorkSheet.Cells[15, 8 + icount]).Merge(Missing.Value);
                    if (cDESCRIPTION)
                    {
                        icount++;
                        excelMgt._xlWorkSheet.get_Range(excelMgt._xlWorkSheet.Cells[13, 8 + icount], excelMgt._xlWorkSheet.Cells[15, 8 + icount]).Merge(Missing.Value);
                    }

                    if (cDESCRIPTION2)
                    {
                        icount++;
                        excelMgt._xlWorkSheet.get_Range(excelMgt._xlWorkSheet.Cells[13, 8 + icount], excelMgt._xlWorkSheet.Cells[15, 8 + icount]).Merge(Missing.Value);
                    }
                    if (cADDRESS)
                    {
                        icount++;
                        excelMgt._xlWorkSheet.get_Range(excelMgt._xlWorkSheet.Cells[13, 8 + icount], excelMgt._xlWorkSheet.Cells[15, 8 + icount]).Merge(Missing.Value);
                    }

                    if (cACCOUNT_NUM)
                    {
                        icount++;
                        excelMgt._xlWorkSheet.get_Range(excelMgt._xlWorkSheet.Cells[13, 8 + icount], excelMgt._xlWorkSheet.Cells[15, 8 + icount]).Merge(Missing.Value);
                    }

                    excelMgt._xlWorkSheet.get_Range(excelMgt._xlWorkSheet.Cells[13, 9 + icount], excelMgt._xlWorkSheet.Cells[15, 9 + icount]).Merge(Missing.Value);
                    // In BUY the fixed columns after the optional ones are amount at 9, DUTY_RATE
                    // at 10, VAT at 11 and note at 12, each plus icount. The date, when shown,
                    // follows at 13 + icount.
                    excelMgt._xlWorkSheet.get_Range(excelMgt._xlWorkSheet.Cells[13, 10 + icount], excelMgt._xlWorkSheet.Cells[15, 10 + icount]).Merge(Missing.Value);
                    // lasticount is the sheet column of DUTY_RATE after the optional shift. That
                    // column is deleted at the end.
                    var lasticount = 10 + icount;
                    // lasticount is taken from the merge pass's final icount, and the caption and
                    // data passes end on the same count, so it names the DUTY_RATE column in all
                    // three passes. With customer and address visible, icount is 2 and column 12,
                    // which is L, is deleted at the end.
                    excelMgt._xlWorkSheet.get_Range(excelMgt._xlWorkSheet.Cells[13, 11 + icount], excelMgt._xlWorkSheet.Cells[15, 11 + icount]).Merge(Missing.Value);
                    excelMgt._xlWorkSheet.get_Range(excelMgt._xlWorkSheet.Cells[13, 12 + icount], excelMgt._xlWorkSheet.Cells[15, 12 + icount]).Merge(Missing.Value);

                    if (cCHIT_YMD_PRINT)
                    {
                        excelMgt._xlWorkSheet.get_Range(excelMgt._xlWorkSheet.Cells[13, 13 + icount], excelMgt._xlWorkSheet.Cells[15, 13 + icount]).Merge(Missing.Value);
                    }

                    icount = 0;

                    excelMgt._xlWorkSheet = excelMgt.ExcelDataInfoInput(excelMgt._xlWorkSheet, gridview.Columns["NO_STT"].Caption, 13, 2, 0, "B13", false, 1, true, ExcelManagement.TextAlignType.LEFTAlign);
                    if (cInvoiceNM) excelMgt._xlWorkSheet = excelMgt.ExcelDataInfoInput(excelMgt._xlWorkSheet, gridview.Columns["INVOICE_NM"].Caption, 15, 3, 0, "C15", false, 1, true, ExcelManagement.TextAlignType.LEFTAlign);
                    if (cSerialNO) excelMgt._xlWorkSheet = excelMgt.ExcelDataInfoInput(excelMgt._xlWorkSheet, gridview.Columns["SERIAL_NO"].Caption, 15, 4, 0, "D15", false, 1, true, ExcelManagement.TextAlignType.LEFTAlign);
                    excelMgt._xlWorkSheet = excelMgt.ExcelDataInfoInput(excelMgt._xlWorkSheet, gridview.Columns["VAT_NO"].Caption, 15, 5, 0, "E15", false, 1, true, ExcelManagement.TextAlignType.LEFTAlign);
                    excelMgt._xlWorkSheet = excelMgt.ExcelDataInfoInput(excelMgt._xlWorkSheet, gridview.Columns["VAT_YMD"].Caption, 15, 6, 0, "F15", false, 1, true, ExcelManagement.TextAlignType.LEFTAlign);
                    if (cCUSTOMER_CD)
                    {
                        icount++;
                        excelMgt._xlWorkSheet = excelMgt.ExcelDataInfoInput(excelMgt._xlWorkSheet, gridview.Columns["CUSTOMER_CD"].Caption, 13, 6 + icount, 0, lsAlphaBet[6 + icount - 1].ToString() + 13, false, 1, true, ExcelManagement.TextAlignType.LEFTAlign);
                    }
                    // BUY reads SALE_NM and SALE_DUTYNO in the two positions where SELL reads
                    // BUYER_NM and BUY_DUTYNO. The data rows must therefore carry these fields
                    // when this layout runs.
                    excelMgt._xlWorkSheet = excelMgt.ExcelDataInfoInput(excelMgt._xlWorkSheet, gridview.Columns["SALE_NM"].Caption, 13, 7 + icount, 0, lsAlphaBet[7 + icount - 1].ToString() + 13, false, 1, true, ExcelManagement.TextAlignType.LEFTAlign);
                    excelMgt._xlWorkSheet = excelMgt.ExcelDataInfoInput(excelMgt._xlWorkSheet, gridview.Columns["SALE_DUTYNO"].Caption, 13, 8 + icount, 0, lsAlphaBet[8 + icount - 1].ToString() + 13, false, 1, true, ExcelManagement.TextAlignType.LEFTAlign);

                    if (cDESCRIPTION)
                    {
                        icount++;
                        excelMgt._xlWorkSheet = excelMgt.ExcelDataInfoInput(excelMgt._xlWorkSheet, gridview.Columns["DESCRIPTION_" + lang].Caption, 13, 8 + icount, 0, lsAlphaBet[8 + icount - 1].ToString() + 13, false, 1, true, ExcelManagement.TextAlignType.LEFTAlign);
                    }
                    if (cDESCRIPTION2)
                    {
                        icount++;
                        excelMgt._xlWorkSheet = excelMgt.ExcelDataInfoInput(excelMgt._xlWorkSheet, gridview.Columns["DESCRIPTION2_" + lang].Caption, 13, 8 + icount, 0, lsAlphaBet[8 + icount - 1].ToString() + 13, false, 1, true, ExcelManagement.TextAlignType.LEFTAlign);
                    }

                    if (cADDRESS)
                    {
                        icount++;
                        excelMgt._xlWorkSheet = excelMgt.ExcelDataInfoInput(excelMgt._xlWorkSheet, gridview.Columns["ADDRESS"].Caption, 13, 8 + icount, 0, lsAlphaBet[8 + icount - 1].ToString() + 13, false, 1, true, ExcelManagement.TextAlignType.LEFTAlign);
                    }
                    if (cACCOUNT_NUM)
                    {
                        icount++;
                        excelMgt._xlWorkSheet = excelMgt.ExcelDataInfoInput(excelMgt._xlWorkSheet, gridview.Columns["ACCOUNT_NUM"].Caption, 13, 8 + icount, 0, lsAlphaBet[8 + icount - 1].ToString() + 13, false, 1, true, ExcelManagement.TextAlignType.LEFTAlign);
                    }

                    excelMgt._xlWorkSheet = excelMgt.ExcelDataInfoInput(excelMgt._xlWorkSheet, gridview.Columns["AMOUNT_VAT_EXCLUDED"].Caption, 13, 9 + icount, 0, lsAlphaBet[9 + icount - 1].ToString() + 13, false, 1, true, ExcelManagement.TextAlignType.LEFTAlign);
                    // DUTY_RATE gets a caption, but the data and total rows below never write to
                    // column 10 + icount.
                    excelMgt._xlWorkSheet = excelMgt.ExcelDataInfoInput(excelMgt._xlWorkSheet, gridview.Columns["DUTY_RATE"].Caption, 13, 10 + icount, 0, lsAlphaBet[10 + icount - 1].ToString() + 13, false, 1, true, ExcelManagement.TextAlignType.LEFTAlign);
                    excelMgt._xlWorkSheet = excelMgt.ExcelDataInfoInput(excelMgt._xlWorkSheet, gridview.Columns["VAT_NUM"].Caption, 13, 11 + icount, 0, lsAlphaBet[11 + icount - 1].ToString() + 13, false, 1, true, ExcelManagement.TextAlignType.LEFTAlign);
                    excelMgt._xlWorkSheet = excelMgt.ExcelDataInfoInput(excelMgt._xlWorkSheet, gridview.Columns["ETC"].Caption, 13, 12 + icount, 0, lsAlphaBet[12 + icount - 1].ToString() + 13, false, 1, true, ExcelManagement.TextAlignType.LEFTAlign);

                    if (cCHIT_YMD_PRINT)
                    {
                        excelMgt._xlWorkSheet = excelMgt.ExcelDataInfoInput(excelMgt._xlWorkSheet, gridview.Columns["CHIT_YMD_PRINT"].Caption, 13, 13 + icount, 0, lsAlphaBet[13 + icount - 1].ToString() + 13, false, 1, true, ExcelManagement.TextAlignType.LEFTAlign);
                    }

                    int icalRowTmp = 17;
                    // BUY prints only the first three groups. Rows collected in listChit4 do not
                    // appear in either BUY layout.
                    for (int m = 1; m < 4; m++)
                    {
                        // This chain has three branches, and the final else takes group 3, so
                        // group 4 is never selected here.
                        if (m == 1)
                        {
                            sCompareString = sGroucher1;
                            listTmpChit = listChit1;
                        }
                        else if (m == 2)
                        {
                            sCompareString = sGroucher2;
                            listTmpChit = listChit2;
                        }
                        else
                        {
                            sCompareString = sGroucher3;
                            listTmpChit = listChit3;
                        }
                        excelMgt._xlWorkSheet.get_Range(excelMgt._xlWorkSheet.Cells[icalRowTmp, 2], excelMgt._xlWorkSheet.Cells[icalRowTmp, 12 + ichecktext]).Merge(Missing.Value);
                        excelMgt._xlWorkSheet = excelMgt.ExcelDataInfoInput(excelMgt._xlWorkSheet, sCompareString, icalRowTmp, 2, 0, "B" + icalRowTmp, false, 1, true, ExcelManagement.TextAlignType.LEFTAlign);

                        double dAmount1 = 0;
                        double dTax2 = 0;
                        int iRow = 0;
                        for (int k = 0; k < listTmpChit.Count; k++)
                        {
                            // Reset for each row so that the values line up with the caption pass
                            // above.
                            icount = 0;
                            DataRow dr = listTmpChit[k];
                            icalRowTmp += 1;
                            iRow += 1;

                            excelMgt._xlWorkSheet.Cells[icalRowTmp, 2] = iRow.ToString();
                            if (cInvoiceNM) excelMgt._xlWorkSheet.Cells[icalRowTmp, 3] = dr["INVOICE_NM"].ToString();
                            if (cSerialNO) excelMgt._xlWorkSheet.Cells[icalRowTmp, 4] = dr["SERIAL_NO"].ToString();
                            excelMgt._xlWorkSheet.Cells[icalRowTmp, 5] = dr["VAT_NO"].ToString();
                            excelMgt._xlWorkSheet.Cells[icalRowTmp, 6] = ((DateTime)dr["VAT_YMD"]).ToString("dd/MM/yyyy");

                            if (cCUSTOMER_CD)
                            {
                                icount++;
                                excelMgt._xlWorkSheet.Cells[icalRowTmp, 6 + icount] = dr["CUSTOMER_CD"].ToString();
                            }
                            excelMgt._xlWorkSheet.Cells[icalRowTmp, 7 + icount] = dr["SALE_NM"].ToString();
                            excelMgt._xlWorkSheet.Cells[icalRowTmp, 8 + icount] = dr["SALE_DUTYNO"].ToString();
                            if (cDESCRIPTION)
                            {
                                icount++;
                                excelMgt._xlWorkSheet.Cells[icalRowTmp, 8 + icount] = dr["DESCRIPTION_" + lang].ToString();
                            }
                            if (cDESCRIPTION2)
                            {
                                icount++;
                                excelMgt._xlWorkSheet.Cells[icalRowTmp, 8 + icount] = dr["DESCRIPTION2_" + lang].ToString();
                            }

                            if (cADDRESS)
                            {
                                icount++;
                                excelMgt._xlWorkSheet.Cells[icalRowTmp, 8 + icount] = dr["ADDRESS"].ToString();
                            }

                            if (cACCOUNT_NUM)
                            {
                                icount++;
                                excelMgt._xlWorkSheet.Cells[icalRowTmp, 8 + icount] = dr["ACCOUNT_NUM"].ToString();
                            }

                            ((Microsoft.Office.Interop.Excel.Range)excelMgt._xlWorkSheet.Cells[icalRowTmp, 9 + icount]).NumberFormat = "#,###";
                            // As in SELL, the format is set before the value so the amount string
                            // is stored as a number. Column 10 + icount (DUTY_RATE) is skipped.
                            excelMgt._xlWorkSheet.Cells[icalRowTmp, 9 + icount] = dr["AMOUNT_VAT_EXCLUDED"].ToString();
                            ((Microsoft.Office.Interop.Excel.Range)excelMgt._xlWorkSheet.Cells[icalRowTmp, 11 + icount]).NumberFormat = "#,###";
                            // The VAT value is written at 11 + icount, leaving 10 + icount empty
                            // for DUTY_RATE. Once that column is deleted, the VAT value moves one
                            // column left into the freed position.
                            excelMgt._xlWorkSheet.Cells[icalRowTmp, 11 + icount] = dr["VAT_NUM"].ToString();
                            excelMgt._xlWorkSheet.Cells[icalRowTmp, 12 + icount] = dr["ETC"].ToString();

                            dAmount1 = dAmount1 + ToDouble(dr["AMOUNT_VAT_EXCLUDED"].ToString());
                            dTax2 = dTax2 + ToDouble(dr["VAT_NUM"].ToString());

                            if (cCHIT_YMD_PRINT)
                            {
                                // A DBNull date converts to "" and prints as a blank.
                                excelMgt._xlWorkSheet.Cells[icalRowTmp, 13 + icount] = dr["CHIT_YMD_PRINT"].ToString() == "" ? "" : ((DateTime)dr["CHIT_YMD_PRINT"]).ToString("dd/MM/yyyy");
                            }
                        }
                        // An empty group leaves one blank row between its title and its total.
                        if (listTmpChit.Count == 0) icalRowTmp += 2;
                        else icalRowTmp += 1;

                        excelMgt._xlWorkSheet = excelMgt.ExcelDataInfoInput(excelMgt._xlWorkSheet, ValvaVio.ReportManager.Instance._rptStruct._totalStr, icalRowTmp, 2, 0, "B" + icalRowTmp, false, 1, true, ExcelManagement.TextAlignType.NONE);

                        ((Microsoft.Office.Interop.Excel.Range)excelMgt._xlWorkSheet.Cells[icalRowTmp, 9 + icount]).NumberFormat = "#,###";
                        excelMgt._xlWorkSheet = excelMgt.ExcelDataInfoInput(excelMgt._xlWorkSheet, dAmount1.ToString(), icalRowTmp, 9 + icount, 0, lsAlphaBet[9 + icount - 1] + icalRowTmp, false, 1, true, ExcelManagement.TextAlignType.NONE);
                        ((Microsoft.Office.Interop.Excel.Range)excelMgt._xlWorkSheet.Cells[icalRowTmp, 11 + icount]).NumberFormat = "#,###";
                        // The VAT total also uses 11 + icount, so it stays under the VAT values
                        // before and after the column deletion.
                        excelMgt._xlWorkSheet = excelMgt.ExcelDataInfoInput(excelMgt._xlWorkSheet, dTax2.ToString(), icalRowTmp, 11 + icount, 0, lsAlphaBet[11 + icount - 1] + icalRowTmp, false, 1, true, ExcelManagement.TextAlignType.NONE);

                        // After the first group's total, the next three rows are hidden (height
                        // 0), and group 2 starts four rows down. For example, a total on row 25
                        // hides rows 26 to 28, and group 2's title is on row 29.
                        if (m == 1)
                        {
                            // Each A{row} address names one cell, and setting RowHeight on it sets
                            // the height of that whole row. Rows icalRowTmp + 1 to + 3 are
                            // collapsed this way.
                            for (int j = 1; j <= 3; j++)
                            {
                                string sRowCell = string.Format("A{0}", icalRowTmp + j);
                                excelMgt._xlWorkSheet.get_Range(sRowCell, Missing.Value).RowHeight = 0;
                            }
                            icalRowTmp += 4;
                        }
                        else icalRowTmp += 1;
                    }

                    // Because of that extra advance, the border range and the footer offsets in
                    // BUY both start one row lower than in SELL.
                    excelMgt._xlWorkSheet.get_Range(excelMgt._xlWorkSheet.Cells[13, 2], excelMgt._xlWorkSheet.Cells[icalRowTmp, 12 + ichecktext]).Borders.LineStyle = XlLineStyle.xlContinuous;
                    excelMgt._xlWorkSheet.get_Range(excelMgt._xlWorkSheet.Cells[13, 2], excelMgt._xlWorkSheet.Cells[icalRowTmp, 12 + ichecktext]).Borders.Color = ColorTranslator.ToOle(Color.Black);
                    excelMgt._xlWorkSheet.get_Range(excelMgt._xlWorkSheet.Cells[13, 2], excelMgt._xlWorkSheet.Cells[icalRowTmp, 12 + ichecktext]).WrapText = true;
                    excelMgt._xlWorkSheet.get_Range("B13:Q15", Missing.Value).Font.Bold = true;


                    excelMgt._xlWorkSheet.get_Range(excelMgt._xlWorkSheet.Cells[icalRowTmp + 2, 2], excelMgt._xlWorkSheet.Cells[icalRowTmp + 3, 7]).Merge(Missing.Value);

                    excelMgt._xlWorkSheet = excelMgt.ExcelDataInfoInput(excelMgt._xlWorkSheet, rptData._sETCInfo, icalRowTmp + 2, 2, 0, "B" + (icalRowTmp + 2), true, 3, true, ExcelManagement.TextAlignType.LEFTAlign);

                    // Here only null is checked, so an empty signature string is still written.
                    if (rptData._sLSignature != null)
                    {
                        excelMgt._xlWorkSheet = excelMgt.ExcelDataInfoInput(excelMgt._xlWorkSheet, rptData._sLSignature, icalRowTmp + 5, 2, 0, "B" + icalRowTmp, true, 3, true, ExcelManagement.TextAlignType.NONE);
                    }
                    if (rptData._sCSignature != null)
                    {
                        excelMgt._xlWorkSheet = excelMgt.ExcelDataInfoInput(excelMgt._xlWorkSheet, rptData._sCSignature, icalRowTmp + 5, 6, 0, "B" + icalRowTmp, true, 3, true, ExcelManagement.TextAlignType.NONE);
                    }
                    if (rptData._sRSignature != null)
                    {
                        rptData._sRSignature = rptData._sRSignature.Replace("\t", "          ");
                        // This call passes 3 where the SELL text layout passes 2 for the same
                        // argument. The rest of the placement matches SELL, at column 9 +
                        // ichecktext on row icalRowTmp + 5.
                        excelMgt._xlWorkSheet = excelMgt.ExcelDataInfoInput(excelMgt._xlWorkSheet, rptData._sRSignature, icalRowTmp + 5, 9 + ichecktext, 52.5, string.Format(lsAlphaBet[9 + ichecktext - 1].ToString() + "{0}", icalRowTmp + 5), true, 3, true, ExcelManagement.TextAlignType.CENTER);
                    }

                    // The A6:P range reaches the signature row, icalRowTmp + 5, and is applied
                    // before the column deletion shifts anything.
                    excelMgt._xlWorkSheet.get_Range("A" + 6 + ":P" + (icalRowTmp + 5).ToString(), Missing.Value).Font.Size = 10;

                    excelMgt._xlWorkSheet = excelMgt.ExcelCellIntegrationWidth(excelMgt._xlWorkSheet, 2.29, "A1");
                    excelMgt._xlWorkSheet = excelMgt.ExcelCellIntegrationWidth(excelMgt._xlWorkSheet, 10.00, "B1");
                    excelMgt._xlWorkSheet = excelMgt.ExcelCellIntegrationWidth(excelMgt._xlWorkSheet, dductypewrit, "C1");
                    excelMgt._xlWorkSheet = excelMgt.ExcelCellIntegrationWidth(excelMgt._xlWorkSheet, dvatcentral, "D1");
                    excelMgt._xlWorkSheet = excelMgt.ExcelCellIntegrationWidth(excelMgt._xlWorkSheet, 16.00, "E1");
                    excelMgt._xlWorkSheet = excelMgt.ExcelCellIntegrationWidth(excelMgt._xlWorkSheet, 25.71, "F1");
                    excelMgt._xlWorkSheet = excelMgt.ExcelCellIntegrationWidth(excelMgt._xlWorkSheet, 24.00, "G1");
                    excelMgt._xlWorkSheet = excelMgt.ExcelCellIntegrationWidth(excelMgt._xlWorkSheet, 20.14, "H1");
                    excelMgt._xlWorkSheet = excelMgt.ExcelCellIntegrationWidth(excelMgt._xlWorkSheet, 10.00, "I1");
                    excelMgt._xlWorkSheet = excelMgt.ExcelCellIntegrationWidth(excelMgt._xlWorkSheet, 10.00, "J1");
                    // K and L get a width of 20 each here, where the SELL text layout uses 26 and
                    // 13.
                    excelMgt._xlWorkSheet = excelMgt.ExcelCellIntegrationWidth(excelMgt._xlWorkSheet, 20.00, "K1");
                    excelMgt._xlWorkSheet = excelMgt.ExcelCellIntegrationWidth(excelMgt._xlWorkSheet, 20.00, "L1");
                    // M and N get the same width. After the DUTY_RATE column is deleted, these end
                    // up one column to the left.
                    excelMgt._xlWorkSheet = excelMgt.ExcelCellIntegrationWidth(excelMgt._xlWorkSheet, 19.50, "M:N");

                    excelMgt._xlWorkSheet.PageSetup.Zoom = 83;

                    // Both currency ranges start at row 18 and end at icalRowTmp, which in BUY is
                    // the row after the last total.
                    excelMgt.SetFormatExcel("K18", "K" + icalRowTmp, "VND");
                    excelMgt.SetFormatExcel("M18", "M" + icalRowTmp, "VND");
                    // The deletion runs last so that every column index and letter above refers to
                    // the layout before the shift. All later columns, with their widths and
                    // formats, move one place left.
                    excelMgt._xlWorkSheet.get_Range(excelMgt._xlWorkSheet.Cells[1, lasticount], excelMgt._xlWorkSheet.Cells[1, lasticount]).EntireColumn.Delete(Missing.Value);

                }
            }
            else
            {
                // Fixed SELL layout: the table always spans B to L, with no optional columns.
                if (typeIO == "SELL")
                {
                    excelMgt._xlWorkSheet.get_Range("C:E").NumberFormat = "@";
                    excelMgt._xlWorkSheet.get_Range("L:L").NumberFormat = "@";

                    excelMgt._xlWorkSheet.get_Range("F:F").NumberFormat = "@";
                    // J and K are not set to text, so the amount and VAT strings written there are
                    // stored as numbers.
                    excelMgt._xlWorkSheet.get_Range("G:I").NumberFormat = "@";

                    // The title argument is 10 here, the same value the SELL text layout uses when
                    // ichecktext is 1.
                    excelMgt._xlWorkSheet = excelMgt.ExcelTitleInput(excelMgt._xlWorkSheet, rptData._sTitle, 4, 2, true, 14, 22.5, "E4", 10);

                    // The header bands end at column 12, which is L, the note column and the last
                    // table column.
                    excelMgt._xlWorkSheet.get_Range(excelMgt._xlWorkSheet.Cells[6, 2], excelMgt._xlWorkSheet.Cells[7, 12]).Merge(Missing.Value);
                    excelMgt._xlWorkSheet = excelMgt.ExcelDateInfoInput(excelMgt._xlWorkSheet, rptData._sDateInfo, 6, 2, 15, "B6", 0);

                    excelMgt._xlWorkSheet.get_Range(excelMgt._xlWorkSheet.Cells[9, 2], excelMgt._xlWorkSheet.Cells[10, 12]).Merge(Missing.Value);
                    excelMgt._xlWorkSheet = excelMgt.ExcelDataInfoInput(excelMgt._xlWorkSheet, rptData._sCustomInfo, 9, 2, 0, "B9", false, 1, true, ExcelManagement.TextAlignType.LEFTAlign);
                    // The currency note sits at J12, above the amount column.
                    excelMgt._xlWorkSheet = excelMgt.ExcelDataInfoInput(excelMgt._xlWorkSheet, rptData._sCurrencyInfo, 12, 10, 30, "J12", true, 2, true, ExcelManagement.TextAlignType.RIGHAlign);

                    excelMgt._xlWorkSheet.get_Range(excelMgt._xlWorkSheet.Cells[13, 2], excelMgt._xlWorkSheet.Cells[15, 2]).Merge(Missing.Value);

                    excelMgt._xlWorkSheet.get_Range(excelMgt._xlWorkSheet.Cells[13, 3], excelMgt._xlWorkSheet.Cells[14, 6]).Merge(Missing.Value);
                    // Columns 7 to 12 each get a three-row header block. Column 9 is merged and
                    // bordered, but it gets neither a caption nor values.
                    excelMgt._xlWorkSheet.get_Range(excelMgt._xlWorkSheet.Cells[13, 7], excelMgt._xlWorkSheet.Cells[15, 7]).Merge(Missing.Value);
                    excelMgt._xlWorkSheet.get_Range(excelMgt._xlWorkSheet.Cells[13, 8], excelMgt._xlWorkSheet.Cells[15, 8]).Merge(Missing.Value);
                    excelMgt._xlWorkSheet.get_Range(excelMgt._xlWorkSheet.Cells[13, 9], excelMgt._xlWorkSheet.Cells[15, 9]).Merge(Missing.Value);
                    excelMgt._xlWorkSheet.get_Range(excelMgt._xlWorkSheet.Cells[13, 10], excelMgt._xlWorkSheet.Cells[15, 10]).Merge(Missing.Value);
                    excelMgt._xlWorkSheet.get_Range(excelMgt._xlWorkSheet.Cells[13, 11], excelMgt._xlWorkSheet.Cells[15, 11]).Merge(Missing.Value);
                    excelMgt._xlWorkSheet.get_Range(excelMgt._xlWorkSheet.Cells[13, 12], excelMgt._xlWorkSheet.Cells[15, 12]).Merge(Missing.Value);


                    excelMgt._xlWorkSheet = excelMgt.ExcelDataInfoInput(excelMgt._xlWorkSheet, gridview.Columns["NO_STT"].Caption, 13, 2, 0, "B13", false, 1, true, ExcelManagement.TextAlignType.LEFTAlign);
                    if (cInvoiceNM) excelMgt._xlWorkSheet = excelMgt.ExcelDataInfoInput(excelMgt._xlWorkSheet, gridview.Columns["INVOICE_NM"].Caption, 15, 3, 0, "C15", false, 1, true, ExcelManagement.TextAlignType.LEFTAlign);
                    if (cSerialNO) excelMgt._xlWorkSheet = excelMgt.ExcelDataInfoInput(excelMgt._xlWorkSheet, gridview.Columns["SERIAL_NO"].Caption, 15, 4, 0, "D15", false, 1, true, ExcelManagement.TextAlignType.LEFTAlign);
                    excelMgt._xlWorkSheet = excelMgt.ExcelDataInfoInput(excelMgt._xlWorkSheet, gridview.Columns["VAT_NO"].Caption, 15, 5, 0, "E15", false, 1, true, ExcelManagement.TextAlignType.LEFTAlign);
                    excelMgt._xlWorkSheet = excelMgt.ExcelDataInfoInput(excelMgt._xlWorkSheet, gridview.Columns["VAT_YMD"].Caption, 15, 6, 0, "F15", false, 1, true, ExcelManagement.TextAlignType.LEFTAlign);
                    // The captions sit at fixed places: name in G, tax code in H, amount in J, VAT
                    // in K and note in L. These are the same columns each data row writes.
                    excelMgt._xlWorkSheet = excelMgt.ExcelDataInfoInput(excelMgt._xlWorkSheet, gridview.Columns["BUYER_NM"].Caption, 13, 7, 0, "G13", false, 1, true, ExcelManagement.TextAlignType.LEFTAlign);
                    excelMgt._xlWorkSheet = excelMgt.ExcelDataInfoInput(excelMgt._xlWorkSheet, gridview.Columns["BUY_DUTYNO"].Caption, 13, 8, 0, "H13", false, 1, true, ExcelManagement.TextAlignType.LEFTAlign);
                    excelMgt._xlWorkSheet = excelMgt.ExcelDataInfoInput(excelMgt._xlWorkSheet, gridview.Columns["AMOUNT_VAT_EXCLUDED"].Caption, 13, 10, 0, "J13", false, 1, true, ExcelManagement.TextAlignType.LEFTAlign);
                    excelMgt._xlWorkSheet = excelMgt.ExcelDataInfoInput(excelMgt._xlWorkSheet, gridview.Columns["VAT_NUM"].Caption, 13, 11, 0, "K13", false, 1, true, ExcelManagement.TextAlignType.LEFTAlign);
                    excelMgt._xlWorkSheet = excelMgt.ExcelDataInfoInput(excelMgt._xlWorkSheet, gridview.Columns["ETC"].Caption, 13, 12, 0, "L13", false, 1, true, ExcelManagement.TextAlignType.LEFTAlign);

                    // Same cursor rules as the SELL text layout: the title is on row 17, an empty
                    // group leaves a blank row, and there is no advance after group 4.
                    int icalRowTmp = 17;
                    for (int m = 1; m < 5; m++)
                    {
                        if (m == 1)
                        {
                            sCompareString = sGroucher1;
                            listTmpChit = listChit1;
                        }

                        else if (m == 2)
                        {
                            sCompareString = sGroucher2;
                            listTmpChit = listChit2;
                        }
                        else if (m == 3)
                        {
                            sCompareString = sGroucher3;
                            listTmpChit = listChit3;
                        }
                        else
                        {
                            sCompareString = sGroucher4;
                            listTmpChit = listChit4;
                        }
                        // The group title is merged across the fixed width B to L.
                        excelMgt._xlWorkSheet.get_Range(excelMgt._xlWorkSheet.Cells[icalRowTmp, 2], excelMgt._xlWorkSheet.Cells[icalRowTmp, 12]).Merge(Missing.Value);
                        excelMgt._xlWorkSheet = excelMgt.ExcelDataInfoInput(excelMgt._xlWorkSheet, sCompareString, icalRowTmp, 2, 0, "B" + icalRowTmp, false, 1, true, ExcelManagement.TextAlignType.LEFTAlign);

                        double dAmount1 = 0;
                        double dTax2 = 0;
                        int iRow = 0;
                        // There is no icount in this loop, since no column shifts in the fixed
                        // layout.
                        for (int k = 0; k < listTmpChit.Count; k++)
                        {
                            DataRow dr = listTmpChit[k];
                            icalRowTmp += 1;
                            iRow += 1;

                            excelMgt._xlWorkSheet.Cells[icalRowTmp, 2] = iRow.ToString();
                            if (cInvoiceNM) excelMgt._xlWorkSheet.Cells[icalRowTmp, 3] = dr["INVOICE_NM"].ToString();
                            if (cSerialNO) excelMgt._xlWorkSheet.Cells[icalRowTmp, 4] = dr["SERIAL_NO"].ToString();
                            excelMgt._xlWorkSheet.Cells[icalRowTmp, 5] = dr["VAT_NO"].ToString();
                            excelMgt._xlWorkSheet.Cells[icalRowTmp, 6] = ((DateTime)dr["VAT_YMD"]).ToString("dd/MM/yyyy");
                            excelMgt._xlWorkSheet.Cells[icalRowTmp, 7] = dr["BUYER_NM"].ToString();
                            excelMgt._xlWorkSheet.Cells[icalRowTmp, 8] = dr["BUY_DUTYNO"].ToString();
                            // No per-cell #,### format is applied here, unlike the text layouts.
                            // The currency format over J18 to K is set once at the end of the
                            // layout.
                            excelMgt._xlWorkSheet.Cells[icalRowTmp, 10] = dr["AMOUNT_VAT_EXCLUDED"].ToString();
                            excelMgt._xlWorkSheet.Cells[icalRowTmp, 11] = dr["VAT_NUM"].ToString();
                            excelMgt._xlWorkSheet.Cells[icalRowTmp, 12] = dr["ETC"].ToString();

                            dAmount1 = dAmount1 + ToDouble(dr["AMOUNT_VAT_EXCLUDED"].ToString());
                            dTax2 = dTax2 + ToDouble(dr["VAT_NUM"].ToString());

                        }
                        if (listTmpChit.Count == 0) icalRowTmp += 2;
                        else icalRowTmp += 1;
                        excelMgt._xlWorkSheet = excelMgt.ExcelDataInfoInput(excelMgt._xlWorkSheet, ValvaVio.ReportManager.Instance._rptStruct._totalStr, icalRowTmp, 2, 0, "B" + icalRowTmp, false, 1, true, ExcelManagement.TextAlignType.NONE);

                        // Totals go in columns 10 and 11, under the amount and VAT values.
                        excelMgt._xlWorkSheet = excelMgt.ExcelDataInfoInput(excelMgt._xlWorkSheet, dAmount1.ToString(), icalRowTmp, 10, 0, "I" + icalRowTmp, false, 1, true, ExcelManagement.TextAlignType.NONE);
                        excelMgt._xlWorkSheet = excelMgt.ExcelDataInfoInput(excelMgt._xlWorkSheet, dTax2.ToString(), icalRowTmp, 11, 0, "J" + icalRowTmp, false, 1, true, ExcelManagement.TextAlignType.NONE);

                        // The cursor stays on the last total so the borders end there.
                        if (m != 4) icalRowTmp++;
                    }

                    excelMgt._xlWorkSheet.get_Range(excelMgt._xlWorkSheet.Cells[13, 2], excelMgt._xlWorkSheet.Cells[icalRowTmp, 12]).Borders.LineStyle = XlLineStyle.xlContinuous;
                    excelMgt._xlWorkSheet.get_Range(excelMgt._xlWorkSheet.Cells[13, 2], excelMgt._xlWorkSheet.Cells[icalRowTmp, 12]).Borders.Color = ColorTranslator.ToOle(Color.Black);
                    excelMgt._xlWorkSheet.get_Range(excelMgt._xlWorkSheet.Cells[13, 2], excelMgt._xlWorkSheet.Cells[icalRowTmp, 12]).WrapText = true;
                    excelMgt._xlWorkSheet.get_Range("B13:Q15", Missing.Value).Font.Bold = true;


                    excelMgt._xlWorkSheet.get_Range(excelMgt._xlWorkSheet.Cells[icalRowTmp + 2, 2], excelMgt._xlWorkSheet.Cells[icalRowTmp + 3, 7]).Merge(Missing.Value);

                    excelMgt._xlWorkSheet = excelMgt.ExcelDataInfoInput(excelMgt._xlWorkSheet, rptData._sETCInfo, icalRowTmp + 2, 2, 0, "B" + (icalRowTmp + 2), true, 3, true, ExcelManagement.TextAlignType.LEFTAlign);

                    // As in the SELL text layout, empty left and center signatures are skipped.
                    if (rptData._sLSignature != null && rptData._sLSignature != string.Empty)
                    {
                        excelMgt._xlWorkSheet = excelMgt.ExcelDataInfoInput(excelMgt._xlWorkSheet, rptData._sLSignature, icalRowTmp + 5, 2, 0, "B" + icalRowTmp, true, 3, true, ExcelManagement.TextAlignType.NONE);
                    }
                    if (rptData._sCSignature != null && rptData._sCSignature != string.Empty)
                    {
                        excelMgt._xlWorkSheet = excelMgt.ExcelDataInfoInput(excelMgt._xlWorkSheet, rptData._sCSignature, icalRowTmp + 5, 6, 0, "B" + icalRowTmp, true, 3, true, ExcelManagement.TextAlignType.NONE);
                    }

                    if (rptData._sRSignature != null)
                    {
                        // The tabs are replaced before the column choice, so both branches write
                        // the replaced text.
                        rptData._sRSignature = rptData._sRSignature.Replace("\t", "          ");
                        // The right signature column depends on the count of all visible grid
                        // columns: column 10 when exactly 8 are visible, otherwise 11.
                        if (icheckColumn == 8)
                        {
                            // Only the column number differs between the two branches. The address
                            // argument is K on the signature row in both.
                            excelMgt._xlWorkSheet = excelMgt.ExcelDataInfoInput(excelMgt._xlWorkSheet, rptData._sRSignature, icalRowTmp + 5, 10, 52.5, "K" + (icalRowTmp + 5).ToString(), true, 2, true, ExcelManagement.TextAlignType.CENTER);
                        }
                        else
                        {
                            excelMgt._xlWorkSheet = excelMgt.ExcelDataInfoInput(excelMgt._xlWorkSheet, rptData._sRSignature, icalRowTmp + 5, 11, 52.5, "K" + (icalRowTmp + 5).ToString(), true, 2, true, ExcelManagement.TextAlignType.CENTER);
                        }
                    }

                    excelMgt._xlWorkSheet.get_Range("A" + 6 + ":P" + (icalRowTmp + 5).ToString(), Missing.Value).Font.Size = 10;

                    excelMgt._xlWorkSheet = excelMgt.ExcelCellIntegrationWidth(excelMgt._xlWorkSheet, 2.29, "A1");
                    excelMgt._xlWorkSheet = excelMgt.ExcelCellIntegrationWidth(excelMgt._xlWorkSheet, 10.00, "B1");
                    excelMgt._xlWorkSheet = excelMgt.ExcelCellIntegrationWidth(excelMgt._xlWorkSheet, dductypewrit, "C1");
                    excelMgt._xlWorkSheet = excelMgt.ExcelCellIntegrationWidth(excelMgt._xlWorkSheet, dvatcentral, "D1");
                    excelMgt._xlWorkSheet = excelMgt.ExcelCellIntegrationWidth(excelMgt._xlWorkSheet, 16.00, "E1");
                    excelMgt._xlWorkSheet = excelMgt.ExcelCellIntegrationWidth(excelMgt._xlWorkSheet, 25.71, "F1");
                    excelMgt._xlWorkSheet = excelMgt.ExcelCellIntegrationWidth(excelMgt._xlWorkSheet, 24.00, "G1");
                    excelMgt._xlWorkSheet = excelMgt.ExcelCellIntegrationWidth(excelMgt._xlWorkSheet, 20.14, "H1");
                    // Width 0 hides column I, which this layout leaves empty.
                    excelMgt._xlWorkSheet = excelMgt.ExcelCellIntegrationWidth(excelMgt._xlWorkSheet, 0.00, "I1");
                    excelMgt._xlWorkSheet = excelMgt.ExcelCellIntegrationWidth(excelMgt._xlWorkSheet, 26.00, "J1");
                    excelMgt._xlWorkSheet = excelMgt.ExcelCellIntegrationWidth(excelMgt._xlWorkSheet, 13.00, "K1");
                    excelMgt._xlWorkSheet = excelMgt.ExcelCellIntegrationWidth(excelMgt._xlWorkSheet, 20.00, "L1");

                    excelMgt._xlWorkSheet.PageSetup.Zoom = 85;
                    // J and K are the amount and VAT columns in this layout. The range starts at
                    // row 18, the first data row whenever group 1 has rows.
                    excelMgt.SetFormatExcel("J18", "K" + icalRowTmp, "VND");
                }
                // Fixed BUY layout: the table always spans B to M.
                if (typeIO == "BUY")
                {



                    // The text ranges here are C:E, L, F, K and G:I. J, which holds the amount,
                    // and M, which holds the note, are left out.
                    excelMgt._xlWorkSheet.get_Range("C:E").NumberFormat = "@";
                    excelMgt._xlWorkSheet.get_Range("L:L").NumberFormat = "@";

                    excelMgt._xlWorkSheet.get_Range("F:F").NumberFormat = "@";
                    // Column K, the DUTY_RATE column, is also set to text.
                    excelMgt._xlWorkSheet.get_Range("K:K").NumberFormat = "@";
                    excelMgt._xlWorkSheet.get_Range("G:I").NumberFormat = "@";

                    excelMgt._xlWorkSheet = excelMgt.ExcelTitleInput(excelMgt._xlWorkSheet, rptData._sTitle, 4, 2, true, 14, 22.5, "E4", 11);

                    // The header bands end at column 13, which is M, one past fixed SELL because K
                    // is the DUTY_RATE column.
                    excelMgt._xlWorkSheet.get_Range(excelMgt._xlWorkSheet.Cells[6, 2], excelMgt._xlWorkSheet.Cells[7, 13]).Merge(Missing.Value);
                    excelMgt._xlWorkSheet = excelMgt.ExcelDateInfoInput(excelMgt._xlWorkSheet, rptData._sDateInfo, 6, 2, 15, "B6", 0);

                    excelMgt._xlWorkSheet.get_Range(excelMgt._xlWorkSheet.Cells[9, 2], excelMgt._xlWorkSheet.Cells[10, 13]).Merge(Missing.Value);
                    excelMgt._xlWorkSheet = excelMgt.ExcelDataInfoInput(excelMgt._xlWorkSheet, rptData._sCustomInfo, 9, 2, 0, "B9", false, 1, true, ExcelManagement.TextAlignType.LEFTAlign);
                    excelMgt._xlWorkSheet = excelMgt.ExcelDataInfoInput(excelMgt._xlWorkSheet, rptData._sCurrencyInfo, 12, 11, 30, "K12", true, 2, true, ExcelManagement.TextAlignType.RIGHAlign);

                    excelMgt._xlWorkSheet.get_Range(excelMgt._xlWorkSheet.Cells[13, 2], excelMgt._xlWorkSheet.Cells[15, 2]).Merge(Missing.Value);

                    excelMgt._xlWorkSheet.get_Range(excelMgt._xlWorkSheet.Cells[13, 3], excelMgt._xlWorkSheet.Cells[14, 6]).Merge(Missing.Value);
                    excelMgt._xlWorkSheet.get_Range(excelMgt._xlWorkSheet.Cells[13, 7], excelMgt._xlWorkSheet.Cells[15, 7]).Merge(Missing.Value);
                    excelMgt._xlWorkSheet.get_Range(excelMgt._xlWorkSheet.Cells[13, 8], excelMgt._xlWorkSheet.Cells[15, 8]).Merge(Missing.Value);
                    excelMgt._xlWorkSheet.get_Range(excelMgt._xlWorkSheet.Cells[13, 9], excelMgt._xlWorkSheet.Cells[15, 9]).Merge(Missing.Value);
                    excelMgt._xlWorkSheet.get_Range(excelMgt._xlWorkSheet.Cells[13, 10], excelMgt._xlWorkSheet.Cells[15, 10]).Merge(Missing.Value);
                    excelMgt._xlWorkSheet.get_Range(excelMgt._xlWorkSheet.Cells[13, 11], excelMgt._xlWorkSheet.Cells[15, 11]).Merge(Missing.Value);
                    excelMgt._xlWorkSheet.get_Range(excelMgt._xlWorkSheet.Cells[13, 12], excelMgt._xlWorkSheet.Cells[15, 12]).Merge(Missing.Value);
                    excelMgt._xlWorkSheet.get_Range(excelMgt._xlWorkSheet.Cells[13, 13], excelMgt._xlWorkSheet.Cells[15, 13]).Merge(Missing.Value);

                    excelMgt._xlWorkSheet = excelMgt.ExcelDataInfoInput(excelMgt._xlWorkSheet, gridview.Columns["NO_STT"].Caption, 13, 2, 0, "B13", false, 1, true, ExcelManagement.TextAlignType.LEFTAlign);
                    if (cInvoiceNM) excelMgt._xlWorkSheet = excelMgt.ExcelDataInfoInput(excelMgt._xlWorkSheet, gridview.Columns["INVOICE_NM"].Caption, 15, 3, 0, "C15", false, 1, true, ExcelManagement.TextAlignType.LEFTAlign);
                    if (cSerialNO) excelMgt._xlWorkSheet = excelMgt.ExcelDataInfoInput(excelMgt._xlWorkSheet, gridview.Columns["SERIAL_NO"].Caption, 15, 4, 0, "D15", false, 1, true, ExcelManagement.TextAlignType.LEFTAlign);
                    excelMgt._xlWorkSheet = excelMgt.ExcelDataInfoInput(excelMgt._xlWorkSheet, gridview.Columns["VAT_NO"].Caption, 15, 5, 0, "E15", false, 1, true, ExcelManagement.TextAlignType.LEFTAlign);
                    excelMgt._xlWorkSheet = excelMgt.ExcelDataInfoInput(excelMgt._xlWorkSheet, gridview.Columns["VAT_YMD"].Caption, 15, 6, 0, "F15", false, 1, true, ExcelManagement.TextAlignType.LEFTAlign);
                    excelMgt._xlWorkSheet = excelMgt.ExcelDataInfoInput(excelMgt._xlWorkSheet, gridview.Columns["SALE_NM"].Caption, 13, 7, 0, "G13", false, 1, true, ExcelManagement.TextAlignType.LEFTAlign);
                    excelMgt._xlWorkSheet = excelMgt.ExcelDataInfoInput(excelMgt._xlWorkSheet, gridview.Columns["SALE_DUTYNO"].Caption, 13, 8, 0, "H13", false, 1, true, ExcelManagement.TextAlignType.LEFTAlign);
                    excelMgt._xlWorkSheet = excelMgt.ExcelDataInfoInput(excelMgt._xlWorkSheet, gridview.Columns["AMOUNT_VAT_EXCLUDED"].Caption, 13, 10, 0, "J13", false, 1, true, ExcelManagement.TextAlignType.LEFTAlign);
                    // DUTY_RATE has its caption in K13, but no data row writes column 11, and its
                    // width of 0 below hides it.
                    excelMgt._xlWorkSheet = excelMgt.ExcelDataInfoInput(excelMgt._xlWorkSheet, gridview.Columns["DUTY_RATE"].Caption, 13, 11, 0, "K13", false, 1, true, ExcelManagement.TextAlignType.LEFTAlign);
                    // The VAT and note captions sit in L and M, one column right of their places
                    // in fixed SELL.
                    excelMgt._xlWorkSheet = excelMgt.ExcelDataInfoInput(excelMgt._xlWorkSheet, gridview.Columns["VAT_NUM"].Caption, 13, 12, 0, "L13", false, 1, true, ExcelManagement.TextAlignType.LEFTAlign);
                    excelMgt._xlWorkSheet = excelMgt.ExcelDataInfoInput(excelMgt._xlWorkSheet, gridview.Columns["ETC"].Caption, 13, 13, 0, "M13", false, 1, true, ExcelManagement.TextAlignType.LEFTAlign);

                    int icalRowTmp = 17;
                    // Only groups 1 to 3 are printed, as in the BUY text layout.
                    for (int m = 1; m < 4; m++)
                    {
                        if (m == 1)
                        {
                            sCompareString = sGroucher1;
                            listTmpChit = listChit1;
                        }

                        else if (m == 2)
                        {
                            sCompareString = sGroucher2;
                            listTmpChit = listChit2;
                        }
                        else
                        {
                            sCompareString = sGroucher3;
                            listTmpChit = listChit3;
                        }
                        excelMgt._xlWorkSheet.get_Range(excelMgt._xlWorkSheet.Cells[icalRowTmp, 2], excelMgt._xlWorkSheet.Cells[icalRowTmp, 13]).Merge(Missing.Value);
                        excelMgt._xlWorkSheet = excelMgt.ExcelDataInfoInput(excelMgt._xlWorkSheet, sCompareString, icalRowTmp, 2, 0, "B" + icalRowTmp, false, 1, true, ExcelManagement.TextAlignType.LEFTAlign);

                        double dAmount1 = 0;
                        double dTax2 = 0;
                        int iRow = 0;
                        for (int k = 0; k < listTmpChit.Count; k++)
                        {
                            DataRow dr = listTmpChit[k];
                            icalRowTmp += 1;
                            iRow += 1;

                            excelMgt._xlWorkSheet.Cells[icalRowTmp, 2] = iRow.ToString();
                            if (cInvoiceNM) excelMgt._xlWorkSheet.Cells[icalRowTmp, 3] = dr["INVOICE_NM"].ToString();
                            if (cSerialNO) excelMgt._xlWorkSheet.Cells[icalRowTmp, 4] = dr["SERIAL_NO"].ToString();
                            excelMgt._xlWorkSheet.Cells[icalRowTmp, 5] = dr["VAT_NO"].ToString();
                            excelMgt._xlWorkSheet.Cells[icalRowTmp, 6] = ((DateTime)dr["VAT_YMD"]).ToString("dd/MM/yyyy");
                            excelMgt._xlWorkSheet.Cells[icalRowTmp, 7] = dr["SALE_NM"].ToString();
                            excelMgt._xlWorkSheet.Cells[icalRowTmp, 8] = dr["SALE_DUTYNO"].ToString();
                            // Column 11 (K) is skipped for DUTY_RATE and column 9 (I) stays empty.
                            // That puts the amount in J, the VAT in L and the note in M.
                            excelMgt._xlWorkSheet.Cells[icalRowTmp, 10] = dr["AMOUNT_VAT_EXCLUDED"].ToString();
                            excelMgt._xlWorkSheet.Cells[icalRowTmp, 12] = dr["VAT_NUM"].ToString();
                            excelMgt._xlWorkSheet.Cells[icalRowTmp, 13] = dr["ETC"].ToString();

                            dAmount1 = dAmount1 + ToDouble(dr["AMOUNT_VAT_EXCLUDED"].ToString());
                            dTax2 = dTax2 + ToDouble(dr["VAT_NUM"].ToString());

                        }
                        if (listTmpChit.Count == 0) icalRowTmp += 2;
                        else icalRowTmp += 1;
                        excelMgt._xlWorkSheet = excelMgt.ExcelDataInfoInput(excelMgt._xlWorkSheet, ValvaVio.ReportManager.Instance._rptStruct._totalStr, icalRowTmp, 2, 0, "B" + icalRowTmp, false, 1, true, ExcelManagement.TextAlignType.NONE);

                        // The amount total goes in column 10, directly under the row amounts.
                        excelMgt._xlWorkSheet = excelMgt.ExcelDataInfoInput(excelMgt._xlWorkSheet, dAmount1.ToString(), icalRowTmp, 10, 0, "I" + icalRowTmp, false, 1, true, ExcelManagement.TextAlignType.NONE);
                        // The VAT total goes in column 12, under the VAT values.
                        excelMgt._xlWorkSheet = excelMgt.ExcelDataInfoInput(excelMgt._xlWorkSheet, dTax2.ToString(), icalRowTmp, 12, 0, "J" + icalRowTmp, false, 1, true, ExcelManagement.TextAlignType.NONE);
                        // As in the BUY text layout, the three rows after the first total are
                        // hidden, and group 2 starts four rows down.
                        if (m == 1)
                        {
                            for (int j = 1; j <= 3; j++)
                            {
                                string sRowCell = string.Format("A{0}", icalRowTmp + j);
                                excelMgt._xlWorkSheet.get_Range(sRowCell, Missing.Value).RowHeight = 0;
                            }
                            icalRowTmp += 4;
                        }
                        else icalRowTmp += 1;
                    }

                    // The border range runs to column 13 and down to icalRowTmp. After the loop,
                    // icalRowTmp is one row past group 3's total.
                    excelMgt._xlWorkSheet.get_Range(excelMgt._xlWorkSheet.Cells[13, 2], excelMgt._xlWorkSheet.Cells[icalRowTmp, 13]).Borders.LineStyle = XlLineStyle.xlContinuous;
                    excelMgt._xlWorkSheet.get_Range(excelMgt._xlWorkSheet.Cells[13, 2], excelMgt._xlWorkSheet.Cells[icalRowTmp, 13]).Borders.Color = ColorTranslator.ToOle(Color.Black);
                    excelMgt._xlWorkSheet.get_Range(excelMgt._xlWorkSheet.Cells[13, 2], excelMgt._xlWorkSheet.Cells[icalRowTmp, 13]).WrapText = true;
                    excelMgt._xlWorkSheet.get_Range("B13:Q15", Missing.Value).Font.Bold = true;


                    excelMgt._xlWorkSheet.get_Range(excelMgt._xlWorkSheet.Cells[icalRowTmp + 2, 2], excelMgt._xlWorkSheet.Cells[icalRowTmp + 3, 7]).Merge(Missing.Value);

                    excelMgt._xlWorkSheet = excelMgt.ExcelDataInfoInput(excelMgt._xlWorkSheet, rptData._sETCInfo, icalRowTmp + 2, 2, 0, "B" + (icalRowTmp + 2), true, 3, true, ExcelManagement.TextAlignType.LEFTAlign);

                    // Only null is checked, so an empty string is still written.
                    if (rptData._sLSignature != null)
                    {
                        excelMgt._xlWorkSheet = excelMgt.ExcelDataInfoInput(excelMgt._xlWorkSheet, rptData._sLSignature, icalRowTmp + 5, 2, 0, "B" + icalRowTmp, true, 3, true, ExcelManagement.TextAlignType.NONE);
                    }
                    if (rptData._sCSignature != null)
                    {
                        excelMgt._xlWorkSheet = excelMgt.ExcelDataInfoInput(excelMgt._xlWorkSheet, rptData._sCSignature, icalRowTmp + 5, 6, 0, "B" + icalRowTmp, true, 3, true, ExcelManagement.TextAlignType.NONE);
                    }
                    if (rptData._sRSignature != null)
                    {
                        rptData._sRSignature = rptData._sRSignature.Replace("\t", "          ");
                        // The right signature uses column 10 when exactly 11 grid columns are
                        // visible, otherwise 11.
                        if (icheckColumn == 11)
                        {
                            // icheckColumn counts every visible grid column, including columns
                            // this layout never prints. The threshold is 11 here and 8 in fixed
                            // SELL.
                            excelMgt._xlWorkSheet = excelMgt.ExcelDataInfoInput(excelMgt._xlWorkSheet, rptData._sRSignature, icalRowTmp + 5, 10, 52.5, "K" + (icalRowTmp + 5).ToString(), true, 2, true, ExcelManagement.TextAlignType.CENTER);
                        }
                        else
                        {
                            excelMgt._xlWorkSheet = excelMgt.ExcelDataInfoInput(excelMgt._xlWorkSheet, rptData._sRSignature, icalRowTmp + 5, 11, 52.5, "K" + (icalRowTmp + 5).ToString(), true, 2, true, ExcelManagement.TextAlignType.CENTER);
                        }
                    }

                    excelMgt._xlWorkSheet.get_Range("A" + 6 + ":P" + (icalRowTmp + 5).ToString(), Missing.Value).Font.Size = 10;

                    excelMgt._xlWorkSheet = excelMgt.ExcelCellIntegrationWidth(excelMgt._xlWorkSheet, 2.29, "A1");
                    excelMgt._xlWorkSheet = excelMgt.ExcelCellIntegrationWidth(excelMgt._xlWorkSheet, 10.00, "B1");
                    excelMgt._xlWorkSheet = excelMgt.ExcelCellIntegrationWidth(excelMgt._xlWorkSheet, dductypewrit, "C1");
                    excelMgt._xlWorkSheet = excelMgt.ExcelCellIntegrationWidth(excelMgt._xlWorkSheet, dvatcentral, "D1");
                    excelMgt._xlWorkSheet = excelMgt.ExcelCellIntegrationWidth(excelMgt._xlWorkSheet, 16.00, "E1");
                    excelMgt._xlWorkSheet = excelMgt.ExcelCellIntegrationWidth(excelMgt._xlWorkSheet, 25.71, "F1");
                    excelMgt._xlWorkSheet = excelMgt.ExcelCellIntegrationWidth(excelMgt._xlWorkSheet, 24.00, "G1");
                    excelMgt._xlWorkSheet = excelMgt.ExcelCellIntegrationWidth(excelMgt._xlWorkSheet, 20.14, "H1");
                    excelMgt._xlWorkSheet = excelMgt.ExcelCellIntegrationWidth(excelMgt._xlWorkSheet, 0.00, "I1");
                    excelMgt._xlWorkSheet = excelMgt.ExcelCellIntegrationWidth(excelMgt._xlWorkSheet, 26.00, "J1");
                    // Width 0 hides K, the DUTY_RATE column.
                    excelMgt._xlWorkSheet = excelMgt.ExcelCellIntegrationWidth(excelMgt._xlWorkSheet, 0.00, "K1");
                    // One call sets the VAT column L and the note column M to the same width.
                    excelMgt._xlWorkSheet = excelMgt.ExcelCellIntegrationWidth(excelMgt._xlWorkSheet, 19.50, "L:M");

                    excelMgt._xlWorkSheet.PageSetup.Zoom = 83;
                    // J and L are the amount and VAT columns. No column is deleted in this layout,
                    // so these letters stay where they are.
                    excelMgt.SetFormatExcel("J18", "J" + icalRowTmp, "VND");
                    excelMgt.SetFormatExcel("L18", "L" + icalRowTmp, "VND");
                }
            }
            // The returned object holds the worksheet that was just built.
            return excelMgt;
        }
    }
}
