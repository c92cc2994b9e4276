/*
 * Adjusts the wide eight- and nine-column header tables of the balance sheet report to match the
 * header texts in the detail data. Each createTable method first restores its header row to all of
 * its cells through the matching resetDefault method. It then binds and shows the detail band and
 * walks the columns left to right. A column whose first-row text is blank is deleted, and its
 * width is merged into the nearest kept cell to its left. Borders are chosen from the first and
 * second rows, and the collected widths are applied only after every deletion.
 */
using System;
using System.Data;
using Utils;
using System.Data.SqlClient;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Data.Linq;
using DevExpress.XtraReports.UI;
using AccountManager;
using System.Collections.Generic;

namespace ValvaVio.BalanceSheet
{
    public partial class RptBalanceSheet : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Builds the eight-column header from the first two rows of dataDetail. dataDetail[0]
        /// decides which columns stay, and dataDetail[1] decides whether a kept cell gets a bottom
        /// border. Column 1 is never deleted. Column 1 starts at 113.84 and every other column at
        /// 84.45. Because deleted widths are merged rather than dropped, the kept widths always add
        /// up to 113.84 + 7 × 84.45 = 704.99.
        /// </summary>
        private void createTable8Col(DataTable dtAuditDetail, DataRow[] dataDetail)
        {
            // Must run before the walk. DeleteColumn below removes cells from the row, so without
            // this reset a later call would start with columns already missing from an earlier
            // report.
            resetDefaultTable8Col();
            // lastCell is the nearest kept cell to the left, and lastWith is its running width.
            // Both initial values are replaced with column 1 and 113.84 before they are used.
            float lastWith = 0;
            XRTableCell lastCell = new XRTableCell();

            // Holds each kept cell with its final width. The list is filled during the walk and
            // applied in one pass at the end.
            List<KeyValuePair<XRTableCell, float>> lstCell_with = new List<KeyValuePair<XRTableCell, float>>();
            lastWith = 113.84f;
            lastCell = xrTableCell8_col1;

            // The band is bound and made visible outside the try block, so it stays shown even if
            // the header adjustment below stops part-way.
            rptDetailAuditInfo_Col8_Group.DataSource = dtAuditDetail;
            rptDetailAuditInfo_Col8_Group.DataMember = dtAuditDetail.TableName;
            rptDetailAuditInfo_Col8_Group.Visible = true;

            // Any exception inside is caught and ignored. Examples are dataDetail having fewer
            // than two rows, or a missing ITEM_COL column for the configured language. The header
            // is then left as far as the walk got, and no widths are written if the failure comes
            // before the final loop.
            try
            {
                // Column names are the column number plus the configured language suffix. A DBNull
                // value's ToString is empty, so a null header text counts as blank and the column
                // is removed.
                if (dataDetail[0]["ITEM_COL_2_" + Config.Instance.configData.languages].ToString().Trim() == "")
                {
                    // With column 2 blank, its width joins column 1. For example, column 1 becomes
                    // 113.84 + 84.45 = 198.29 if column 3 is kept.
                    lastWith = lastWith + 84.45f;
                    xrTableHeader8Col.DeleteColumn(xrTableCell8_col2);
                    // Column 1 now stands alone up to the next kept column, so it gets all four
                    // borders.
                    xrTableCell8_col1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
                }
                else
                {
                    // Column 2 is kept, so column 1 is closed off here. Its bottom border is left
                    // out only when dataDetail[1]'s ITEM_COL_1 text is blank.
                    if (dataDetail[1]["ITEM_COL_1_" + Config.Instance.configData.languages].ToString().Trim() == "") xrTableCell8_col1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top;
                    else xrTableCell8_col1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;

                    // Records column 1 with its final width, then makes column 2 the running cell
                    // at the base width.
                    lstCell_with.Add(new KeyValuePair<XRTableCell, float>(lastCell, lastWith));
                    lastCell = xrTableCell8_col2;
                    lastWith = 84.45f;
                }
                // Columns 3 to 7 repeat the same step. Blank row-0 text deletes column k and adds
                // 84.45 to the running cell. Kept text records the running cell and starts column
                // k fresh. In both branches column k-1 gets Right and Top, plus Bottom where the
                // rules above allow it; only column 1 ever draws a Left edge.
                if (dataDetail[0]["ITEM_COL_3_" + Config.Instance.configData.languages].ToString().Trim() == "")
                {
                    lastWith = lastWith + 84.45f;
                    xrTableHeader8Col.DeleteColumn(xrTableCell8_col3);
                    xrTableCell8_col2.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
                }
                else
                {
                    if (dataDetail[1]["ITEM_COL_2_" + Config.Instance.configData.languages].ToString().Trim() == "") xrTableCell8_col2.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top;
                    else xrTableCell8_col2.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
                    lstCell_with.Add(new KeyValuePair<XRTableCell, float>(lastCell, lastWith));
                    lastCell = xrTableCell8_col3;
                    lastWith = 84.45f;
                }
                if (dataDetail[0]["ITEM_COL_4_" + Config.Instance.configData.languages].ToString().Trim() == "")
                {
                    // Example: with ITEM_COL_3 and ITEM_COL_4 blank and the rest set, column 2
                    // starts at 84.45. It grows to 168.9 when column 3 is deleted and to 253.35
                    // here. It is recorded at 253.35 once column 5 turns out to be kept.
                    lastWith = lastWith + 84.45f;
                    xrTableHeader8Col.DeleteColumn(xrTableCell8_col4);
                    xrTableCell8_col3.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
                }
                else
                {
                    if (dataDetail[1]["ITEM_COL_3_" + Config.Instance.configData.languages].ToString().Trim() == "") xrTableCell8_col3.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top;
                    else xrTableCell8_col3.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
                    lstCell_with.Add(new KeyValuePair<XRTableCell, float>(lastCell, lastWith));
                    lastCell = xrTableCell8_col4;
                    lastWith = 84.45f;
                }
                if (dataDetail[0]["ITEM_COL_5_" + Config.Instance.configData.languages].ToString().Trim() == "")
                {
                    lastWith = lastWith + 84.45f;
                    xrTableHeader8Col.DeleteColumn(xrTableCell8_col5);
                    xrTableCell8_col4.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
                }
                else
                {
                    if (dataDetail[1]["ITEM_COL_4_" + Config.Instance.configData.languages].ToString().Trim() == "") xrTableCell8_col4.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top;
                    else xrTableCell8_col4.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
                    lstCell_with.Add(new KeyValuePair<XRTableCell, float>(lastCell, lastWith));
                    lastCell = xrTableCell8_col5;
                    lastWith = 84.45f;
                }
                if (dataDetail[0]["ITEM_COL_6_" + Config.Instance.configData.languages].ToString().Trim() == "")
                {
                    lastWith = lastWith + 84.45f;
                    xrTableHeader8Col.DeleteColumn(xrTableCell8_col6);
                    xrTableCell8_col5.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
                }
                else
                {
                    if (dataDetail[1]["ITEM_COL_5_" + Config.Instance.configData.languages].ToString().Trim() == "") xrTableCell8_col5.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top;
                    else xrTableCell8_col5.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
                    lstCell_with.Add(new KeyValuePair<XRTableCell, float>(lastCell, lastWith));
                    lastCell = xrTableCell8_col6;
                    lastWith = 84.45f;
                }
                if (dataDetail[0]["ITEM_COL_7_" + Config.Instance.configData.languages].ToString().Trim() == "")
                {
                    lastWith = lastWith + 84.45f;
                    xrTableHeader8Col.DeleteColumn(xrTableCell8_col7);
                    xrTableCell8_col6.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
                }
                else
                {
                    if (dataDetail[1]["ITEM_COL_6_" + Config.Instance.configData.languages].ToString().Trim() == "") xrTableCell8_col6.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top;
                    else xrTableCell8_col6.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
                    lstCell_with.Add(new KeyValuePair<XRTableCell, float>(lastCell, lastWith));
                    lastCell = xrTableCell8_col7;
                    lastWith = 84.45f;
                }
                // Final column of the eight-column walk. Whatever cell is running after this step
                // is recorded once more below.
                if (dataDetail[0]["ITEM_COL_8_" + Config.Instance.configData.languages].ToString().Trim() == "")
                {
                    lastWith = lastWith + 84.45f;
                    xrTableHeader8Col.DeleteColumn(xrTableCell8_col8);
                    // Column 8 is dropped, and the closed border set is written to column 7 and
                    // also to the removed column 8 cell in one assignment.
                    xrTableCell8_col7.Borders = xrTableCell8_col8.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
                }
                else
                {
                    if (dataDetail[1]["ITEM_COL_7_" + Config.Instance.configData.languages].ToString().Trim() == "") xrTableCell8_col7.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top;
                    else xrTableCell8_col7.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
                    // A kept column 8 is the last cell and always gets Right and Top without
                    // Bottom. Unlike the other columns, no second-row check is made for it.
                    xrTableCell8_col8.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top;
                    lstCell_with.Add(new KeyValuePair<XRTableCell, float>(lastCell, lastWith));
                    lastCell = xrTableCell8_col8;
                    lastWith = 84.45f;
                }
                // Records the last running cell. This is column 8 if it was kept; otherwise it is
                // the nearest kept cell to its left, carrying the widths of all trailing blank
                // columns.
                lstCell_with.Add(new KeyValuePair<XRTableCell, float>(lastCell, lastWith));

                // Widths are written only now, after all deletions, so each kept cell ends with
                // its merged width.
                foreach (var row in lstCell_with)
                {
                    row.Key.WidthF = row.Value;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs the same walk as createTable8Col for nine columns. Column 1 starts at 85.13 and
        /// each other column at 77.48, so the kept widths always total 85.13 + 8 × 77.48 = 704.97.
        /// Here columns 8 and 9 take the roles that columns 7 and 8 have in the eight-column table.
        /// </summary>
        private void createTable9Col(DataTable dtAuditDetail, DataRow[] dataDetail)
        {
            // Puts back any cells deleted by an earlier call, so the walk starts from all nine
            // columns.
            resetDefaultTable9Col();
            float lastWith = 0;
            XRTableCell lastCell = new XRTableCell();

            List<KeyValuePair<XRTableCell, float>> lstCell_with = new List<KeyValuePair<XRTableCell, float>>();
            // Column 1 is the first running cell, and its base width differs from the 77.48 used
            // for the other columns.
            lastWith = 85.13f;
            lastCell = xrTableCell9_col1;

            // Bound and shown before the try block, so a failure in the walk still leaves the
            // nine-column band visible.
            rptDetailAuditInfo_Col9_Group.DataSource = dtAuditDetail;
            rptDetailAuditInfo_Col9_Group.DataMember = dtAuditDetail.TableName;
            rptDetailAuditInfo_Col9_Group.Visible = true;

            // Exceptions from short dataDetail arrays or missing language columns are caught
            // silently. They leave deletions and borders as far as the walk reached, without
            // applying widths.
            try
            {
                // With column 2 blank, column 1 grows to 85.13 + 77.48 = 162.61 if column 3 is
                // kept, and it keeps all four borders.
                if (dataDetail[0]["ITEM_COL_2_" + Config.Instance.configData.languages].ToString().Trim() == "")
                {
                    lastWith = lastWith + 77.48f;
                    xrTableHeader9Col.DeleteColumn(xrTableCell9_col2);
                    xrTableCell9_col1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
                }
                else
                {
                    // Column 1's bottom border depends on the second row's ITEM_COL_1 text,
                    // following the same rule as the eight-column table.
                    if (dataDetail[1]["ITEM_COL_1_" + Config.Instance.configData.languages].ToString().Trim() == "") xrTableCell9_col1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top;
                    else xrTableCell9_col1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;

                    lstCell_with.Add(new KeyValuePair<XRTableCell, float>(lastCell, lastWith));
                    lastCell = xrTableCell9_col2;
                    lastWith = 77.48f;
                }
                // Columns 3 to 8 follow the same rule: a blank row-0 text deletes the column and
                // widens the running cell by 77.48, and a kept text records the running cell and
                // restarts at 77.48.
                if (dataDetail[0]["ITEM_COL_3_" + Config.Instance.configData.languages].ToString().Trim() == "")
                {
                    lastWith = lastWith + 77.48f;
                    xrTableHeader9Col.DeleteColumn(xrTableCell9_col3);
                    xrTableCell9_col2.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
                }
                else
                {
                    if (dataDetail[1]["ITEM_COL_2_" + Config.Instance.configData.languages].ToString().Trim() == "") xrTableCell9_col2.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top;
                    else xrTableCell9_col2.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
                    lstCell_with.Add(new KeyValuePair<XRTableCell, float>(lastCell, lastWith));
                    lastCell = xrTableCell9_col3;
                    lastWith = 77.48f;
                }
                if (dataDetail[0]["ITEM_COL_4_" + Config.Instance.configData.languages].ToString().Trim() == "")
                {
                    lastWith = lastWith + 77.48f;
                    xrTableHeader9Col.DeleteColumn(xrTableCell9_col4);
                    xrTableCell9_col3.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
                }
                else
                {
                    if (dataDetail[1]["ITEM_COL_3_" + Config.Instance.configData.languages].ToString().Trim() == "") xrTableCell9_col3.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top;
                    else xrTableCell9_col3.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
                    lstCell_with.Add(new KeyValuePair<XRTableCell, float>(lastCell, lastWith));
                    lastCell = xrTableCell9_col4;
                    lastWith = 77.48f;
                }
                if (dataDetail[0]["ITEM_COL_5_" + Config.Instance.configData.languages].ToString().Trim() == "")
                {
                    lastWith = lastWith + 77.48f;
                    xrTableHeader9Col.DeleteColumn(xrTableCell9_col5);
                    xrTableCell9_col4.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
                }
                else
                {
                    if (dataDetail[1]["ITEM_COL_4_" + Config.Instance.configData.languages].ToString().Trim() == "") xrTableCell9_col4.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top;
                    else xrTableCell9_col4.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
                    lstCell_with.Add(new KeyValuePair<XRTableCell, float>(lastCell, lastWith));
                    lastCell = xrTableCell9_col5;
                    lastWith = 77.48f;
                }
                if (dataDetail[0]["ITEM_COL_6_" + Config.Instance.configData.languages].ToString().Trim() == "")
                {
                    lastWith = lastWith + 77.48f;
                    xrTableHeader9Col.DeleteColumn(xrTableCell9_col6);
                    xrTableCell9_col5.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
                }
                else
                {
                    if (dataDetail[1]["ITEM_COL_5_" + Config.Instance.configData.languages].ToString().Trim() == "") xrTableCell9_col5.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top;
                    else xrTableCell9_col5.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
                    lstCell_with.Add(new KeyValuePair<XRTableCell, float>(lastCell, lastWith));
                    lastCell = xrTableCell9_col6;
                    lastWith = 77.48f;
                }
                if (dataDetail[0]["ITEM_COL_7_" + Config.Instance.configData.languages].ToString().Trim() == "")
                {
                    lastWith = lastWith + 77.48f;
                    xrTableHeader9Col.DeleteColumn(xrTableCell9_col7);
                    xrTableCell9_col6.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
                }
                else
                {
                    if (dataDetail[1]["ITEM_COL_6_" + Config.Instance.configData.languages].ToString().Trim() == "") xrTableCell9_col6.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top;
                    else xrTableCell9_col6.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
                    lstCell_with.Add(new KeyValuePair<XRTableCell, float>(lastCell, lastWith));
                    lastCell = xrTableCell9_col7;
                    lastWith = 77.48f;
                }
                // Column 8 is not the last column here. When it is kept it first gets Right and
                // Top, but column 9's step then overwrites column 8's borders in either branch.
                if (dataDetail[0]["ITEM_COL_8_" + Config.Instance.configData.languages].ToString().Trim() == "")
                {
                    lastWith = lastWith + 77.48f;
                    xrTableHeader9Col.DeleteColumn(xrTableCell9_col8);
                    xrTableCell9_col7.Borders = xrTableCell9_col8.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
                }
                else
                {
                    if (dataDetail[1]["ITEM_COL_7_" + Config.Instance.configData.languages].ToString().Trim() == "") xrTableCell9_col7.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top;
                    else xrTableCell9_col7.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
                    xrTableCell9_col8.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top;
                    lstCell_with.Add(new KeyValuePair<XRTableCell, float>(lastCell, lastWith));
                    lastCell = xrTableCell9_col8;
                    lastWith = 77.48f;
                }
                // Final step. A kept column 9 always ends with Right and Top and no Bottom, with
                // no second-row check. A blank column 9 is deleted, and its 77.48 joins the
                // running cell.
                if (dataDetail[0]["ITEM_COL_9_" + Config.Instance.configData.languages].ToString().Trim() == "")
                {
                    lastWith = lastWith + 77.48f;
                    xrTableHeader9Col.DeleteColumn(xrTableCell9_col9);
                    // When column 9 is dropped, column 8 and the removed column 9 cell receive the
                    // closed border set in one assignment.
                    xrTableCell9_col8.Borders = xrTableCell9_col9.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
                }
                else
                {
                    if (dataDetail[1]["ITEM_COL_8_" + Config.Instance.configData.languages].ToString().Trim() == "") xrTableCell9_col8.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top;
                    else xrTableCell9_col8.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
                    xrTableCell9_col9.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top;
                    lstCell_with.Add(new KeyValuePair<XRTableCell, float>(lastCell, lastWith));
                    lastCell = xrTableCell9_col9;
                    lastWith = 77.48f;
                }
                // Records the last running cell with any trailing blank widths. For example, with
                // column 7 kept and columns 8 and 9 blank, column 7 is recorded at 77.48 × 3 =
                // 232.44.
                lstCell_with.Add(new KeyValuePair<XRTableCell, float>(lastCell, lastWith));

                // Applies every recorded width after the last deletion, so no later DeleteColumn
                // runs on the sized cells.
                foreach (var row in lstCell_with)
                {
                    row.Key.WidthF = row.Value;
                }
            }
            catch
            {
            }
        }



        /// <summary>
        /// Rebuilds xrTableRow40 from its three cells in column order, undoing any cells removed
        /// earlier. Widths and borders are left as they are.
        /// </summary>
        private void resetDefaultTable3Col()
        {
            xrTableRow40.Cells.Clear();
            xrTableRow40.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell3_col1,
            this.xrTableCell3_col2,
            this.xrTableCell3_col3});
        }
        /// <summary>
        /// Rebuilds xrTableRow38 from its four cells in column order. Only cell membership and
        /// order are restored, not sizes or borders.
        /// </summary>
        private void resetDefaultTable4Col()
        {
            xrTableRow38.Cells.Clear();
            xrTableRow38.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell4_col1,
            this.xrTableCell4_col2,
            this.xrTableCell4_col3,
            this.xrTableCell4_col4});
        }
        /// <summary>
        /// Rebuilds xrTableRow42 from its five cells in column order, clearing the row first so no
        /// cell appears twice.
        /// </summary>
        private void resetDefaultTable5Col()
        {
            xrTableRow42.Cells.Clear();
            xrTableRow42.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell5_col1,
            this.xrTableCell5_col2,
            this.xrTableCell5_col3,
            this.xrTableCell5_col4,
            this.xrTableCell5_col5});
        }
        /// <summary>
        /// Rebuilds xrTableRow44 from its six cells in column order. Clearing first means cells
        /// already present are not added a second time.
        /// </summary>
        private void resetDefaultTable6Col()
        {
            xrTableRow44.Cells.Clear();
          
            xrTableRow44.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell6_col1,
            this.xrTableCell6_col2,
            this.xrTableCell6_col3,
            this.xrTableCell6_col4,
            this.xrTableCell6_col5,
            this.xrTableCell6_col6});
        }
        /// <summary>
        /// Rebuilds xrTableRow36 from its seven cells in column order, restoring any that were
        /// removed.
        /// </summary>
        private void resetDefaultTable7Col()
        {
            xrTableRow36.Cells.Clear();
            xrTableRow36.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell7_col1,
            this.xrTableCell7_col2,
            this.xrTableCell7_col3,
            this.xrTableCell7_col4,
            this.xrTableCell7_col5,
            this.xrTableCell7_col6,
            this.xrTableCell7_col7});
        }
        /// <summary>
        /// Called at the start of createTable8Col. It puts all eight cells back into xrTableRow46
        /// in column order. Widths are not reset here; createTable8Col writes the width of every
        /// kept cell itself.
        /// </summary>
        private void resetDefaultTable8Col()
        {
            xrTableRow46.Cells.Clear();
            xrTableRow46.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell8_col1,
            this.xrTableCell8_col2,
            this.xrTableCell8_col3,
            this.xrTableCell8_col4,
            this.xrTableCell8_col5,
            this.xrTableCell8_col6,
            this.xrTableCell8_col7,
            this.xrTableCell8_col8 });
        }
        /// <summary>
        /// Called at the start of createTable9Col. It restores xrTableRow48 to all nine cells in
        /// column order before that method deletes the blank columns again.
        /// </summary>
        private void resetDefaultTable9Col()
        {
            xrTableRow48.Cells.Clear();
            xrTableRow48.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell9_col1,
            this.xrTableCell9_col2,
            this.xrTableCell9_col3,
            this.xrTableCell9_col4,
            this.xrTableCell9_col5,
            this.xrTableCell9_col6,
            this.xrTableCell9_col7,
            this.xrTableCell9_col8,
            this.xrTableCell9_col9});
        }
    }
}
