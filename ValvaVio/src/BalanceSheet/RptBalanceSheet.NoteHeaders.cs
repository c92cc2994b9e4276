/*
 * Builds the multi-row header tables of a balance-sheet report section, with one method for each
 * column count from three to seven, and drops any column whose first-row label is blank. Each
 * method binds a detail group to the audit-detail table. It then walks the columns from left to
 * right, holding one pending cell and that cell's running width. A blank next column is deleted
 * and its width folded into the pending cell. A filled next column closes the pending cell into a
 * list and becomes the new pending cell. Widths from the list are written only after the walk, and
 * border sides come from whether the second data row has text under each column.
 */
using System;
using System.Collections.Generic;
using Utils;
using System.Data;
using DevExpress.XtraReports.UI;
using AccountManager;
using DevExpress.XtraPrinting;

namespace ValvaVio.BalanceSheet
{
    public partial class RptBalanceSheet : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Lays out the three-column header from the first two rows of dataDetail: row 0 decides
        /// which columns survive, and row 1 decides which kept cells lose their bottom edge. The
        /// base widths 304.74, 200.21 and 200.05 add up to 705.00, and merging only moves width
        /// between cells, so the surviving cells still total 705.00. For example, with a blank
        /// ITEM_COL_2 and a filled ITEM_COL_3, column 2 is deleted, column 1 ends at 504.95 and
        /// column 3 at 200.05.
        /// </summary>
        private void createTable3Col(DataTable dtAuditDetail, DataRow[] dataDetail)
        {
            // Runs before any column is deleted or resized below, so whatever it sets up is what
            // the deletions and width changes then act on.
            resetDefaultTable3Col();
            // Running width of the pending cell, which absorbs the widths of any blank columns to
            // its right until a non-blank column closes it.
            float xuLyCotVoTri = 0;
            XRTableCell xuLyGiaTriCotVaVoTriDauTien = new XRTableCell();
            // Closed (cell, width) pairs in left-to-right order; a cell enters only once the
            // column to its right is known to stay, or at the very end.
            List<KeyValuePair<XRTableCell, float>> lstCot = new List<KeyValuePair<XRTableCell, float>>();
            // Column 1's base width starts the pending width, so the 0 above is never used in any
            // sum.
            xuLyCotVoTri = 304.74f;
            xuLyGiaTriCotVaVoTriDauTien = this.xrTableCell3_col1;
            // The group is bound to the audit table by its name and shown before the try block, so
            // it stays bound and visible even if building the header fails.
            this.rptDetailAuditInfo_Col3_Group.DataSource = dtAuditDetail;
            this.rptDetailAuditInfo_Col3_Group.DataMember = dtAuditDetail.TableName;
            this.rptDetailAuditInfo_Col3_Group.Visible = true;
            // Any exception, for example dataDetail holding fewer than two rows or lacking a
            // language column, is swallowed; because widths are applied only in the final loop, a
            // failure part-way keeps earlier deletions and borders but changes no width.
            try
            {
                #region col 1
                // Column 2 survives only if row 0 has a non-blank label for it in the configured
                // language; DBNull reads as an empty string and whitespace is trimmed, so both
                // count as blank. Column 1 is never tested and is always kept.
                if (dataDetail[0]["ITEM_COL_2_" + BaseSingleton<Config>.Instance.configData.languages].ToString().Trim() == "")
                {
                    // Column 2 is hidden, so its 200.21 goes to the pending column 1: 304.74 +
                    // 200.21 = 504.95, and column 1 stays pending.
                    xuLyCotVoTri = xuLyCotVoTri + 200.21f;
                    // Removes column 2 from the header table; row 1 is not read for it and it gets
                    // no entry in the list.
                    xrTableHeader3Col.DeleteColumn(this.xrTableCell3_col2);
                    // Column 1 gets a full box once its neighbour is gone.
                    this.xrTableCell3_col1.Borders = BorderSide.All;
                }
                else
                {
                    // A blank row-1 label under column 1 leaves column 1 without a bottom edge,
                    // open toward the row below; otherwise it is fully boxed.
                    if (dataDetail[1]["ITEM_COL_1_" + BaseSingleton<Config>.Instance.configData.languages].ToString().Trim() == "")
                        this.xrTableCell3_col1.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Right;
                    else
                        this.xrTableCell3_col1.Borders = BorderSide.All;

                    // Column 2 stays, so column 1 is closed at its base width and column 2 becomes
                    // the pending cell at its own 200.21.
                    lstCot.Add(new KeyValuePair<XRTableCell, float>(xuLyGiaTriCotVaVoTriDauTien, xuLyCotVoTri));
                    xuLyGiaTriCotVaVoTriDauTien = this.xrTableCell3_col2;
                    xuLyCotVoTri = 200.21f;
                }
                #endregion
                #region col 2
                // Same step for column 3: whichever cell is pending (column 1 at 504.95, or column
                // 2 at 200.21) absorbs 200.05 if row 0 has no label for column 3, so column 1 can
                // reach 705.00.
                if (dataDetail[0]["ITEM_COL_3_" + BaseSingleton<Config>.Instance.configData.languages].ToString().Trim() == "")
                {
                    xuLyCotVoTri = xuLyCotVoTri + 200.05f;
                    xrTableHeader3Col.DeleteColumn(xrTableCell3_col3);
                    // Both cells get top, right and bottom but no left, because the cell to their
                    // left draws the shared edge; this assignment is made whichever cell is
                    // pending.
                    this.xrTableCell3_col2.Borders = this.xrTableCell3_col3.Borders = BorderSide.All ^ BorderSide.Left;
                }
                else
                {
                    // With column 3 kept, column 2's bottom edge follows its row-1 label the same
                    // way column 1's did, and its left edge is left to the cell beside it.
                    if (dataDetail[1]["ITEM_COL_2_" + BaseSingleton<Config>.Instance.configData.languages].ToString().Trim() == "")
                        this.xrTableCell3_col2.Borders = BorderSide.Top | BorderSide.Right;
                    else
                        this.xrTableCell3_col2.Borders = BorderSide.All ^ BorderSide.Left;

                    // The last column draws only top and right; no row-1 label is read for it.
                    this.xrTableCell3_col3.Borders = BorderSide.Top | BorderSide.Right;
                    // Closes whichever cell is pending; if column 2 was deleted, this is column 1
                    // at 504.95.
                    lstCot.Add(new KeyValuePair<XRTableCell, float>(xuLyGiaTriCotVaVoTriDauTien, xuLyCotVoTri));
                    xuLyGiaTriCotVaVoTriDauTien = this.xrTableCell3_col3;
                    xuLyCotVoTri = 200.05f;
                }
                #endregion
                #region col 3
                // The last pending cell is always added, so the list holds one entry per surviving
                // column: three when no label is blank, one when both later labels are blank
                // (column 1 at 705.00).
                lstCot.Add(new KeyValuePair<XRTableCell, float>(xuLyGiaTriCotVaVoTriDauTien, xuLyCotVoTri));

                // Widths are written only after every deletion has been made, each cell getting
                // the width recorded for it in the list.
                foreach (KeyValuePair<XRTableCell, float> i in lstCot)
                {
                    i.Key.WidthF = i.Value;
                }
                #endregion
            }
            catch
            {
            }
        }
        /// <summary>
        /// Four-column form of the same walk; the base widths 269.86, 145.12, 145.12 and 144.90
        /// total 705.00, the same overall width as the three-column table. Row 0's ITEM_COL_2 to
        /// ITEM_COL_4 decide which of columns 2 to 4 remain, and row 1's ITEM_COL_1 to ITEM_COL_3
        /// decide which kept cells lose their bottom edge. With ITEM_COL_2 and ITEM_COL_4 blank,
        /// the result is column 1 at 414.98 and column 3 at 290.02.
        /// </summary>
        private void createTable4Col(DataTable dtAuditDetail, DataRow[] dataDetail)
        {
            resetDefaultTable4Col();
            float xuLyCotVoTri = 0;
            XRTableCell xuLyGiaTriCotVaVoTriDauTien = new XRTableCell();
            List<KeyValuePair<XRTableCell, float>> lstCot = new List<KeyValuePair<XRTableCell, float>>();
            // Column 1's base width, the starting pending width.
            xuLyCotVoTri = 269.86f;
            xuLyGiaTriCotVaVoTriDauTien = this.xrTableCell4_col1;
            // Binding and visibility of the four-column group are set before the try block and
            // outlast any failure inside it.
            this.rptDetailAuditInfo_Col4_Group.DataSource = dtAuditDetail;
            this.rptDetailAuditInfo_Col4_Group.DataMember = dtAuditDetail.TableName;
            this.rptDetailAuditInfo_Col4_Group.Visible = true;
            try
            {
                #region col 1
                // With ITEM_COL_2 blank, column 1 absorbs 145.12 and becomes 414.98; a run of
                // blanks keeps adding to the same pending cell.
                if (dataDetail[0]["ITEM_COL_2_" + BaseSingleton<Config>.Instance.configData.languages].ToString().Trim() == "")
                {
                    xuLyCotVoTri = xuLyCotVoTri + 145.12f;
                    xrTableHeader4Col.DeleteColumn(this.xrTableCell4_col2);
                    this.xrTableCell4_col1.Borders = BorderSide.All;
                }
                else
                {
                    // Column 1's bottom edge is dropped when row 1 has nothing under it.
                    if (dataDetail[1]["ITEM_COL_1_" + BaseSingleton<Config>.Instance.configData.languages].ToString().Trim() == "")
                        this.xrTableCell4_col1.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Right;
                    else
                        this.xrTableCell4_col1.Borders = BorderSide.All;

                    // Column 2 is kept, so column 1 is closed at 269.86.
                    lstCot.Add(new KeyValuePair<XRTableCell, float>(xuLyGiaTriCotVaVoTriDauTien, xuLyCotVoTri));
                    xuLyGiaTriCotVaVoTriDauTien = this.xrTableCell4_col2;
                    xuLyCotVoTri = 145.12f;
                }
                #endregion
                #region col 2
                // A blank column 3 is folded into whichever cell is pending; with columns 2 and 3
                // both blank, column 1 reaches 269.86 + 145.12 + 145.12 = 560.10.
                if (dataDetail[0]["ITEM_COL_3_" + BaseSingleton<Config>.Instance.configData.languages].ToString().Trim() == "")
                {
                    xuLyCotVoTri = xuLyCotVoTri + 145.12f;
                    xrTableHeader4Col.DeleteColumn(xrTableCell4_col3);
                    // Only column 2's borders change here; the pending cell, which may be column
                    // 1, keeps the borders set in the step before.
                    this.xrTableCell4_col2.Borders = BorderSide.All ^ BorderSide.Left;
                }
                else
                {
                    if (dataDetail[1]["ITEM_COL_2_" + BaseSingleton<Config>.Instance.configData.languages].ToString().Trim() == "")
                        this.xrTableCell4_col2.Borders = BorderSide.Top | BorderSide.Right;
                    else
                        this.xrTableCell4_col2.Borders = BorderSide.All ^ BorderSide.Left;
                    // Column 3 stays, so the pending cell is closed at its running width and
                    // column 3 starts as pending at 145.12.
                    lstCot.Add(new KeyValuePair<XRTableCell, float>(xuLyGiaTriCotVaVoTriDauTien, xuLyCotVoTri));
                    xuLyGiaTriCotVaVoTriDauTien = this.xrTableCell4_col3;
                    xuLyCotVoTri = 145.12f;
                }
                #endregion
                #region col 3
                // Last check: a blank ITEM_COL_4 deletes column 4 and adds its 144.90 to the
                // pending cell, so with all three labels blank column 1 alone spans 705.00.
                if (dataDetail[0]["ITEM_COL_4_" + BaseSingleton<Config>.Instance.configData.languages].ToString().Trim() == "")
                {
                    xuLyCotVoTri = xuLyCotVoTri + 144.9f;
                    xrTableHeader4Col.DeleteColumn(this.xrTableCell4_col4);
                    // Column 3 and the removed column 4 both get every side except the left.
                    this.xrTableCell4_col3.Borders = this.xrTableCell4_col4.Borders = BorderSide.All ^ BorderSide.Left;
                }
                else
                {
                    if (dataDetail[1]["ITEM_COL_3_" + BaseSingleton<Config>.Instance.configData.languages].ToString().Trim() == "")
                        this.xrTableCell4_col3.Borders = BorderSide.Top | BorderSide.Right;
                    else
                        this.xrTableCell4_col3.Borders = BorderSide.All ^ BorderSide.Left;

                    // The last column draws only top and right, with no row-1 check.
                    this.xrTableCell4_col4.Borders = BorderSide.Top | BorderSide.Right;
                    lstCot.Add(new KeyValuePair<XRTableCell, float>(xuLyGiaTriCotVaVoTriDauTien, xuLyCotVoTri));
                    xuLyGiaTriCotVaVoTriDauTien = this.xrTableCell4_col4;
                    xuLyCotVoTri = 144.9f;
                }
                #endregion
                #region col 4
                // Final pending cell added; with ITEM_COL_2 and ITEM_COL_4 blank, the list ends as
                // column 1 at 414.98 and column 3 at 145.12 + 144.90 = 290.02.
                lstCot.Add(new KeyValuePair<XRTableCell, float>(xuLyGiaTriCotVaVoTriDauTien, xuLyCotVoTri));

                // Widths are applied in one pass after all deletions.
                foreach (KeyValuePair<XRTableCell, float> i in lstCot)
                {
                    i.Key.WidthF = i.Value;
                }
                #endregion
            }
            catch
            {
            }
        }
        /// <summary>
        /// Five-column form of the same walk, checking row 0's ITEM_COL_2 to ITEM_COL_5 and row 1's
        /// ITEM_COL_1 to ITEM_COL_4. Column 1 starts at 243.11 and each other column at 115.47,
        /// 704.99 in all.
        /// </summary>
        private void createTable5Col(DataTable dtAuditDetail, DataRow[] dataDetail)
        {
            // Runs before any deletion or resize in this method.
            resetDefaultTable5Col();
            float xuLyCotVoTri = 0;
            XRTableCell xuLyGiaTriCotVaVoTriDauTien = new XRTableCell();
            List<KeyValuePair<XRTableCell, float>> lstCot = new List<KeyValuePair<XRTableCell, float>>();
            xuLyCotVoTri = 243.11f;
            xuLyGiaTriCotVaVoTriDauTien = this.xrTableCell5_col1;
            // Bound and shown outside the try block, like the other sizes.
            this.rptDetailAuditInfo_Col5_Group.DataSource = dtAuditDetail;
            this.rptDetailAuditInfo_Col5_Group.DataMember = dtAuditDetail.TableName;
            this.rptDetailAuditInfo_Col5_Group.Visible = true;
            try
            {
                #region col 1
                // Columns are tested one at a time from the left; only column 1 is kept without a
                // test.
                if (dataDetail[0]["ITEM_COL_2_" + BaseSingleton<Config>.Instance.configData.languages].ToString().Trim() == "")
                {
                    // Column 2 blank: pending column 1 becomes 243.11 + 115.47 = 358.58.
                    xuLyCotVoTri = xuLyCotVoTri + 115.47f;
                    xrTableHeader5Col.DeleteColumn(this.xrTableCell5_col2);
                    this.xrTableCell5_col1.Borders = BorderSide.All;
                }
                else
                {
                    if (dataDetail[1]["ITEM_COL_1_" + BaseSingleton<Config>.Instance.configData.languages].ToString().Trim() == "")
                        this.xrTableCell5_col1.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Right;
                    else
                        this.xrTableCell5_col1.Borders = BorderSide.All;

                    lstCot.Add(new KeyValuePair<XRTableCell, float>(xuLyGiaTriCotVaVoTriDauTien, xuLyCotVoTri));
                    xuLyGiaTriCotVaVoTriDauTien = this.xrTableCell5_col2;
                    xuLyCotVoTri = 115.47f;
                }
                #endregion
                #region col 2
                // Column 3 is merged into the pending cell when its row-0 label is blank.
                if (dataDetail[0]["ITEM_COL_3_" + BaseSingleton<Config>.Instance.configData.languages].ToString().Trim() == "")
                {
                    xuLyCotVoTri = xuLyCotVoTri + 115.47f;
                    xrTableHeader5Col.DeleteColumn(xrTableCell5_col3);
                    this.xrTableCell5_col2.Borders = BorderSide.All ^ BorderSide.Left;
                }
                else
                {
                    if (dataDetail[1]["ITEM_COL_2_" + BaseSingleton<Config>.Instance.configData.languages].ToString().Trim() == "")
                        this.xrTableCell5_col2.Borders = BorderSide.Top | BorderSide.Right;
                    else
                        this.xrTableCell5_col2.Borders = BorderSide.All ^ BorderSide.Left;
                    lstCot.Add(new KeyValuePair<XRTableCell, float>(xuLyGiaTriCotVaVoTriDauTien, xuLyCotVoTri));
                    xuLyGiaTriCotVaVoTriDauTien = this.xrTableCell5_col3;
                    xuLyCotVoTri = 115.47f;
                }
                #endregion
                #region col 3
                // Column 4 follows the same rule; each blank adds another 115.47 to the pending
                // cell.
                if (dataDetail[0]["ITEM_COL_4_" + BaseSingleton<Config>.Instance.configData.languages].ToString().Trim() == "")
                {
                    xuLyCotVoTri = xuLyCotVoTri + 115.47f;
                    xrTableHeader5Col.DeleteColumn(this.xrTableCell5_col4);
                    this.xrTableCell5_col3.Borders = BorderSide.All ^ BorderSide.Left;
                }
                else
                {
                    if (dataDetail[1]["ITEM_COL_3_" + BaseSingleton<Config>.Instance.configData.languages].ToString().Trim() == "")
                        this.xrTableCell5_col3.Borders = BorderSide.Top | BorderSide.Right;
                    else
                        this.xrTableCell5_col3.Borders = BorderSide.All ^ BorderSide.Left;

                    lstCot.Add(new KeyValuePair<XRTableCell, float>(xuLyGiaTriCotVaVoTriDauTien, xuLyCotVoTri));
                    xuLyGiaTriCotVaVoTriDauTien = this.xrTableCell5_col4;
                    xuLyCotVoTri = 115.47f;
                }
                #endregion
                #region col 4
                // For the last column, a blank label adds 115.47 to the pending cell; with every
                // label blank, column 1 ends at 243.11 + 4 × 115.47 = 704.99.
                if (dataDetail[0]["ITEM_COL_5_" + BaseSingleton<Config>.Instance.configData.languages].ToString().Trim() == "")
                {
                    xuLyCotVoTri = xuLyCotVoTri + 115.47f;
                    xrTableHeader5Col.DeleteColumn(this.xrTableCell5_col5);
                    // Column 4 and the removed column 5 get every side except the left.
                    this.xrTableCell5_col4.Borders = this.xrTableCell5_col5.Borders = BorderSide.All ^ BorderSide.Left;
                }
                else
                {
                    if (dataDetail[1]["ITEM_COL_4_" + BaseSingleton<Config>.Instance.configData.languages].ToString().Trim() == "")
                        this.xrTableCell5_col4.Borders = BorderSide.Top | BorderSide.Right;
                    else
                        this.xrTableCell5_col4.Borders = BorderSide.All ^ BorderSide.Left;

                    // The kept last column draws only top and right.
                    this.xrTableCell5_col5.Borders = BorderSide.Top | BorderSide.Right;
                    lstCot.Add(new KeyValuePair<XRTableCell, float>(xuLyGiaTriCotVaVoTriDauTien, xuLyCotVoTri));
                    xuLyGiaTriCotVaVoTriDauTien = this.xrTableCell5_col5;
                    xuLyCotVoTri = 115.47f;
                }
                #endregion
                #region col 5
                // Closing the pending cell; the list gains one entry for each non-blank label from
                // ITEM_COL_2 to ITEM_COL_5 plus this final one, so it holds between one and five
                // entries.
                lstCot.Add(new KeyValuePair<XRTableCell, float>(xuLyGiaTriCotVaVoTriDauTien, xuLyCotVoTri));

                foreach (KeyValuePair<XRTableCell, float> i in lstCot)
                {
                    i.Key.WidthF = i.Value;
                }
                #endregion
            }
            catch
            {
            }
        }
        /// <summary>
        /// Six-column form of the same walk; 186.69 plus five times 103.66 makes 704.99. Row 0's
        /// ITEM_COL_2 to ITEM_COL_6 decide deletions, and row 1's ITEM_COL_1 to ITEM_COL_5 decide
        /// which kept cells lose their bottom edge.
        /// </summary>
        private void createTable6Col(DataTable dtAuditDetail, DataRow[] dataDetail)
        {
            resetDefaultTable6Col();
            float xuLyCotVoTri = 0;
            XRTableCell xuLyGiaTriCotVaVoTriDauTien = new XRTableCell();
            List<KeyValuePair<XRTableCell, float>> lstCot = new List<KeyValuePair<XRTableCell, float>>();
            // Column 1's base width.
            xuLyCotVoTri = 186.69f;
            xuLyGiaTriCotVaVoTriDauTien = this.xrTableCell6_col1;
            this.rptDetailAuditInfo_Col6_Group.DataSource = dtAuditDetail;
            this.rptDetailAuditInfo_Col6_Group.DataMember = dtAuditDetail.TableName;
            this.rptDetailAuditInfo_Col6_Group.Visible = true;
            try
            {
                #region col 1
                if (dataDetail[0]["ITEM_COL_2_" + BaseSingleton<Config>.Instance.configData.languages].ToString().Trim() == "")
                {
                    // Column 2 blank: pending column 1 becomes 290.35.
                    xuLyCotVoTri = xuLyCotVoTri + 103.66f;
                    xrTableHeader6Col.DeleteColumn(this.xrTableCell6_col2);
                    this.xrTableCell6_col1.Borders = BorderSide.All;
                }
                else
                {
                    if (dataDetail[1]["ITEM_COL_1_" + BaseSingleton<Config>.Instance.configData.languages].ToString().Trim() == "")
                        this.xrTableCell6_col1.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Right;
                    else
                        this.xrTableCell6_col1.Borders = BorderSide.All;

                    lstCot.Add(new KeyValuePair<XRTableCell, float>(xuLyGiaTriCotVaVoTriDauTien, xuLyCotVoTri));
                    xuLyGiaTriCotVaVoTriDauTien = this.xrTableCell6_col2;
                    xuLyCotVoTri = 103.66f;
                }
                #endregion
                #region col 2
                // Column 3 is folded into the pending cell when blank.
                if (dataDetail[0]["ITEM_COL_3_" + BaseSingleton<Config>.Instance.configData.languages].ToString().Trim() == "")
                {
                    xuLyCotVoTri = xuLyCotVoTri + 103.66f;
                    xrTableHeader6Col.DeleteColumn(xrTableCell6_col3);
                    this.xrTableCell6_col2.Borders = BorderSide.All ^ BorderSide.Left;
                }
                else
                {
                    if (dataDetail[1]["ITEM_COL_2_" + BaseSingleton<Config>.Instance.configData.languages].ToString().Trim() == "")
                        this.xrTableCell6_col2.Borders = BorderSide.Top | BorderSide.Right;
                    else
                        this.xrTableCell6_col2.Borders = BorderSide.All ^ BorderSide.Left;
                    lstCot.Add(new KeyValuePair<XRTableCell, float>(xuLyGiaTriCotVaVoTriDauTien, xuLyCotVoTri));
                    xuLyGiaTriCotVaVoTriDauTien = this.xrTableCell6_col3;
                    xuLyCotVoTri = 103.66f;
                }
                #endregion
                #region col 3
                // Column 4 is tested the same way.
                if (dataDetail[0]["ITEM_COL_4_" + BaseSingleton<Config>.Instance.configData.languages].ToString().Trim() == "")
                {
                    xuLyCotVoTri = xuLyCotVoTri + 103.66f;
                    xrTableHeader6Col.DeleteColumn(this.xrTableCell6_col4);
                    this.xrTableCell6_col3.Borders = BorderSide.All ^ BorderSide.Left;
                }
                else
                {
                    if (dataDetail[1]["ITEM_COL_3_" + BaseSingleton<Config>.Instance.configData.languages].ToString().Trim() == "")
                        this.xrTableCell6_col3.Borders = BorderSide.Top | BorderSide.Right;
                    else
                        this.xrTableCell6_col3.Borders = BorderSide.All ^ BorderSide.Left;

                    lstCot.Add(new KeyValuePair<XRTableCell, float>(xuLyGiaTriCotVaVoTriDauTien, xuLyCotVoTri));
                    xuLyGiaTriCotVaVoTriDauTien = this.xrTableCell6_col4;
                    xuLyCotVoTri = 103.66f;
                }
                #endregion
                #region col 4
                // Column 5 is tested the same way.
                if (dataDetail[0]["ITEM_COL_5_" + BaseSingleton<Config>.Instance.configData.languages].ToString().Trim() == "")
                {
                    xuLyCotVoTri = xuLyCotVoTri + 103.66f;
                    xrTableHeader6Col.DeleteColumn(this.xrTableCell6_col5);
                    this.xrTableCell6_col4.Borders = BorderSide.All ^ BorderSide.Left;
                }
                else
                {
                    if (dataDetail[1]["ITEM_COL_4_" + BaseSingleton<Config>.Instance.configData.languages].ToString().Trim() == "")
                        this.xrTableCell6_col4.Borders = BorderSide.Top | BorderSide.Right;
                    else
                        this.xrTableCell6_col4.Borders = BorderSide.All ^ BorderSide.Left;

                    lstCot.Add(new KeyValuePair<XRTableCell, float>(xuLyGiaTriCotVaVoTriDauTien, xuLyCotVoTri));
                    xuLyGiaTriCotVaVoTriDauTien = this.xrTableCell6_col5;
                    xuLyCotVoTri = 103.66f;
                }
                #endregion
                #region col 5
                // Example: with only ITEM_COL_4 and ITEM_COL_6 filled, column 1 collects columns 2
                // and 3 (186.69 + 2 × 103.66 = 394.01), column 4 collects column 5 (207.32), and
                // column 6 keeps 103.66.
                if (dataDetail[0]["ITEM_COL_6_" + BaseSingleton<Config>.Instance.configData.languages].ToString().Trim() == "")
                {
                    xuLyCotVoTri = xuLyCotVoTri + 103.66f;
                    xrTableHeader6Col.DeleteColumn(this.xrTableCell6_col6);
                    this.xrTableCell6_col5.Borders = this.xrTableCell6_col6.Borders = BorderSide.All ^ BorderSide.Left;
                }
                else
                {
                    if (dataDetail[1]["ITEM_COL_5_" + BaseSingleton<Config>.Instance.configData.languages].ToString().Trim() == "")
                        this.xrTableCell6_col5.Borders = BorderSide.Top | BorderSide.Right;
                    else
                        this.xrTableCell6_col5.Borders = BorderSide.All ^ BorderSide.Left;

                    // The kept last column draws only top and right.
                    this.xrTableCell6_col6.Borders = BorderSide.Top | BorderSide.Right;
                    lstCot.Add(new KeyValuePair<XRTableCell, float>(xuLyGiaTriCotVaVoTriDauTien, xuLyCotVoTri));
                    xuLyGiaTriCotVaVoTriDauTien = this.xrTableCell6_col6;
                    xuLyCotVoTri = 103.66f;
                }
                #endregion
                #region col 6
                // The final pending cell is added, so the widths always sum to the 704.99 starting
                // total.
                lstCot.Add(new KeyValuePair<XRTableCell, float>(xuLyGiaTriCotVaVoTriDauTien, xuLyCotVoTri));

                foreach (KeyValuePair<XRTableCell, float> i in lstCot)
                {
                    i.Key.WidthF = i.Value;
                }
                #endregion
            }
            catch
            {
            }
        }
        /// <summary>
        /// Seven-column form of the same walk. Column 1 starts at 163.25, columns 2 to 6 at 90.28
        /// and column 7 at 90.36, so the total is 705.01. Row 0's ITEM_COL_2 to ITEM_COL_7 and row
        /// 1's ITEM_COL_1 to ITEM_COL_6 are read.
        /// </summary>
        private void createTable7Col(DataTable dtAuditDetail, DataRow[] dataDetail)
        {
            resetDefaultTable7Col();
            float xuLyCotVoTri = 0;
            XRTableCell xuLyGiaTriCotVaVoTriDauTien = new XRTableCell();
            List<KeyValuePair<XRTableCell, float>> lstCot = new List<KeyValuePair<XRTableCell, float>>();
            // Column 1's base width.
            xuLyCotVoTri = 163.25f;
            xuLyGiaTriCotVaVoTriDauTien = this.xrTableCell7_col1;
            this.rptDetailAuditInfo_Col7_Group.DataSource = dtAuditDetail;
            this.rptDetailAuditInfo_Col7_Group.DataMember = dtAuditDetail.TableName;
            this.rptDetailAuditInfo_Col7_Group.Visible = true;
            try
            {
                #region col 1
                if (dataDetail[0]["ITEM_COL_2_" + BaseSingleton<Config>.Instance.configData.languages].ToString().Trim() == "")
                {
                    // Column 2 blank: pending column 1 becomes 163.25 + 90.28 = 253.53.
                    xuLyCotVoTri = xuLyCotVoTri + 90.28f;
                    xrTableHeader7Col.DeleteColumn(this.xrTableCell7_col2);
                    this.xrTableCell7_col1.Borders = BorderSide.All;
                }
                else
                {
                    if (dataDetail[1]["ITEM_COL_1_" + BaseSingleton<Config>.Instance.configData.languages].ToString().Trim() == "")
                        this.xrTableCell7_col1.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Right;
                    else
                        this.xrTableCell7_col1.Borders = BorderSide.All;

                    lstCot.Add(new KeyValuePair<XRTableCell, float>(xuLyGiaTriCotVaVoTriDauTien, xuLyCotVoTri));
                    xuLyGiaTriCotVaVoTriDauTien = this.xrTableCell7_col2;
                    xuLyCotVoTri = 90.28f;
                }
                #endregion
                #region col 2
                // Columns 3 to 6 are each tested in turn in the same way.
                if (dataDetail[0]["ITEM_COL_3_" + BaseSingleton<Config>.Instance.configData.languages].ToString().Trim() == "")
                {
                    xuLyCotVoTri = xuLyCotVoTri + 90.28f;
                    xrTableHeader7Col.DeleteColumn(xrTableCell7_col3);
                    this.xrTableCell7_col2.Borders = BorderSide.All ^ BorderSide.Left;
                }
                else
                {
                    if (dataDetail[1]["ITEM_COL_2_" + BaseSingleton<Config>.Instance.configData.languages].ToString().Trim() == "")
                        this.xrTableCell7_col2.Borders = BorderSide.Top | BorderSide.Right;
                    else
                        this.xrTableCell7_col2.Borders = BorderSide.All ^ BorderSide.Left;
                    lstCot.Add(new KeyValuePair<XRTableCell, float>(xuLyGiaTriCotVaVoTriDauTien, xuLyCotVoTri));
                    xuLyGiaTriCotVaVoTriDauTien = this.xrTableCell7_col3;
                    xuLyCotVoTri = 90.28f;
                }
                #endregion
                #region col 3
                if (dataDetail[0]["ITEM_COL_4_" + BaseSingleton<Config>.Instance.configData.languages].ToString().Trim() == "")
                {
                    xuLyCotVoTri = xuLyCotVoTri + 90.28f;
                    xrTableHeader7Col.DeleteColumn(this.xrTableCell7_col4);
                    this.xrTableCell7_col3.Borders = BorderSide.All ^ BorderSide.Left;
                }
                else
                {
                    if (dataDetail[1]["ITEM_COL_3_" + BaseSingleton<Config>.Instance.configData.languages].ToString().Trim() == "")
                        this.xrTableCell7_col3.Borders = BorderSide.Top | BorderSide.Right;
                    else
                        this.xrTableCell7_col3.Borders = BorderSide.All ^ BorderSide.Left;

                    lstCot.Add(new KeyValuePair<XRTableCell, float>(xuLyGiaTriCotVaVoTriDauTien, xuLyCotVoTri));
                    xuLyGiaTriCotVaVoTriDauTien = this.xrTableCell7_col4;
                    xuLyCotVoTri = 90.28f;
                }
                #endregion
                #region col 4
                if (dataDetail[0]["ITEM_COL_5_" + BaseSingleton<Config>.Instance.configData.languages].ToString().Trim() == "")
                {
                    xuLyCotVoTri = xuLyCotVoTri + 90.28f;
                    xrTableHeader7Col.DeleteColumn(this.xrTableCell7_col5);
                    this.xrTableCell7_col4.Borders = BorderSide.All ^ BorderSide.Left;
                }
                else
                {
                    if (dataDetail[1]["ITEM_COL_4_" + BaseSingleton<Config>.Instance.configData.languages].ToString().Trim() == "")
                        this.xrTableCell7_col4.Borders = BorderSide.Top | BorderSide.Right;
                    else
                        this.xrTableCell7_col4.Borders = BorderSide.All ^ BorderSide.Left;

                    lstCot.Add(new KeyValuePair<XRTableCell, float>(xuLyGiaTriCotVaVoTriDauTien, xuLyCotVoTri));
                    xuLyGiaTriCotVaVoTriDauTien = this.xrTableCell7_col5;
                    xuLyCotVoTri = 90.28f;
                }
                #endregion
                #region col 5
                if (dataDetail[0]["ITEM_COL_6_" + BaseSingleton<Config>.Instance.configData.languages].ToString().Trim() == "")
                {
                    xuLyCotVoTri = xuLyCotVoTri + 90.28f;
                    xrTableHeader7Col.DeleteColumn(this.xrTableCell7_col6);
                    this.xrTableCell7_col5.Borders = BorderSide.All ^ BorderSide.Left;
                }
                else
                {
                    if (dataDetail[1]["ITEM_COL_5_" + BaseSingleton<Config>.Instance.configData.languages].ToString().Trim() == "")
                        this.xrTableCell7_col5.Borders = BorderSide.Top | BorderSide.Right;
                    else
                        this.xrTableCell7_col5.Borders = BorderSide.All ^ BorderSide.Left;

                    lstCot.Add(new KeyValuePair<XRTableCell, float>(xuLyGiaTriCotVaVoTriDauTien, xuLyCotVoTri));
                    xuLyGiaTriCotVaVoTriDauTien = this.xrTableCell7_col6;
                    xuLyCotVoTri = 90.28f;
                }
                #endregion
                #region col 6
                if (dataDetail[0]["ITEM_COL_7_" + BaseSingleton<Config>.Instance.configData.languages].ToString().Trim() == "")
                {
                    // Column 7 has its own width, 90.36, and that is what the pending cell absorbs
                    // when its label is blank.
                    xuLyCotVoTri = xuLyCotVoTri + 90.36f;
                    xrTableHeader7Col.DeleteColumn(this.xrTableCell7_col7);
                    // Column 6 and the removed column 7 get every side except the left.
                    this.xrTableCell7_col6.Borders = this.xrTableCell7_col7.Borders = BorderSide.All ^ BorderSide.Left;
                }
                else
                {
                    if (dataDetail[1]["ITEM_COL_6_" + BaseSingleton<Config>.Instance.configData.languages].ToString().Trim() == "")
                        this.xrTableCell7_col6.Borders = BorderSide.Top | BorderSide.Right;
                    else
                        this.xrTableCell7_col6.Borders = BorderSide.All ^ BorderSide.Left;

                    // The kept last column draws only top and right.
                    this.xrTableCell7_col7.Borders = BorderSide.Top | BorderSide.Right;
                    lstCot.Add(new KeyValuePair<XRTableCell, float>(xuLyGiaTriCotVaVoTriDauTien, xuLyCotVoTri));
                    xuLyGiaTriCotVaVoTriDauTien = this.xrTableCell7_col7;
                    xuLyCotVoTri = 90.36f;
                }
                #endregion
                #region col 7
                // Closing the last pending cell; with every label blank, column 1 alone spans
                // 705.01.
                lstCot.Add(new KeyValuePair<XRTableCell, float>(xuLyGiaTriCotVaVoTriDauTien, xuLyCotVoTri));

                // All widths are applied after the last deletion.
                foreach (KeyValuePair<XRTableCell, float> i in lstCot)
                {
                    i.Key.WidthF = i.Value;
                }
                #endregion
            }
            catch
            {
            }
        }
    }
}
