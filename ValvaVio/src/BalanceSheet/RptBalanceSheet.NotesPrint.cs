/*
 * Handles BeforePrint events for the notes part of the balance sheet report. Each handler fetches
 * the data row being printed, then sets fonts, cell widths, alignment, borders and band visibility
 * from that row's flag columns (IS_BOLD, IS_HEAD_TB, AUDIT_ORDER, TAB) and from text columns whose
 * names end in the configured language suffix. The rich-text handlers rewrite their RTF through a
 * temporary RichEditControl and copy its plain text into a label that bold rows show instead. The
 * xrRichText3 handler pulls the table rows under a heading out of tb_AuditReport, counts their
 * filled columns with getNumColumnActive, then binds a matching sub-report or builds a table. The
 * cells, fonts and the countxrRichText2 counter are report fields, so whatever one row sets stays
 * in place for the next row unless a later branch changes it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using AccountManager;

namespace ValvaVio.BalanceSheet
{
    public partial class RptBalanceSheet : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Switches the row between two layouts. If the language-specific ITEM_NM_ column has text,
        /// only the centered bold xtrCellItemPage cell remains. Otherwise the two column cells are
        /// filled and appended, and the single cell is removed. Any exception inside either try
        /// block is swallowed, so the row keeps whatever changes were made before the failure.
        /// </summary>
        private void xrTable14_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            XRTable xTableCurr = (sender as DevExpress.XtraReports.UI.XRTable);

            XRTableRow xTableRowCurr = xTableCurr.Rows[0];
            // The cast assumes the report's data source yields DataRowView rows. When there is no
            // current row, the handler returns and the table keeps the previous row's layout.
            DataRowView current = (DataRowView)xTableRowCurr.Report.GetCurrentRow();

            if (current == null)
                return;

            // The column name is built from the configured language value. A value X selects
            // column ITEM_NM_X. This read is outside the try block, so a missing column is not
            // swallowed.
            if (current.Row["ITEM_NM_" + Utils.BaseSingleton<AccountManager.Config>.Instance.configData.languages].ToString() != "")
            {
                try
                {
                    this.xtrCellItemPage.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    this.xtrCellItemPage.Font = this.font11Bold;
                    xTableRowCurr.Cells.Remove(this.xtrCellItemPage1);
                    xTableRowCurr.Cells.Remove(this.xtrCellItemPage2);
                }
                catch { }
            }
            else
            {

                try
                {
                    // A head row and a row with IS_BOLD both get the bold font. Only the exact
                    // text "1" counts as set.
                    if (current.Row["IS_HEAD_TB"].ToString() == "1")
                    {
                        this.xtrCellItemPage1.Font = this.font11Bold;
                        this.xtrCellItemPage2.Font = this.font11Bold;
                    }
                    else
                    {
                        if (current.Row["IS_BOLD"].ToString() == "1")
                        {
                            this.xtrCellItemPage1.Font = this.font11Bold;
                            this.xtrCellItemPage2.Font = this.font11Bold;
                        }
                        else
                        {
                            this.xtrCellItemPage1.Font = this.font11;
                            this.xtrCellItemPage2.Font = this.font11;
                        }
                    }

                    // Texts come from ITEM_COL_1_ and ITEM_COL_2_ with the same language suffix as
                    // the name column.
                    this.xtrCellItemPage1.Text = current.Row["ITEM_COL_1_" + Utils.BaseSingleton<AccountManager.Config>.Instance.configData.languages].ToString();
                    this.xtrCellItemPage2.Text = current.Row["ITEM_COL_2_" + Utils.BaseSingleton<AccountManager.Config>.Instance.configData.languages].ToString();
                    // The same cell instances serve every row. Cells removed for a name row are
                    // added back here for a column row, and the single cell is taken out again.
                    xTableRowCurr.Cells.Add(xtrCellItemPage1);
                    xTableRowCurr.Cells.Add(xtrCellItemPage2);
                    xTableRowCurr.Cells.Remove(this.xtrCellItemPage);
                }
                catch { }
            }
        }


        /// <summary>
        /// Rebuilds xrTableRow25 with its three fixed cells in order. Clearing first keeps the
        /// cells from being listed twice.
        /// </summary>
        private void resetDefaultXRTable13()
        {
            this.xrTableRow25.Cells.Clear();
            xrTableRow25.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell14,
            this.xrTableCell49,
            this.xrTableCell50});
            xrTableRow25.Name = "xrTableRow25";
            xrTableRow25.Weight = 1D;
        }

        /// <summary>
        /// Sets the font and column widths of the first row of xrTable13 from the current data row.
        /// The widths always sum to the same total: 236.59 + 299.13 + 169.29 = 705.01, and 236.59 +
        /// 468.42 = 705.01, which is the single-cell width. The row therefore keeps one overall
        /// width whichever layout applies.
        /// </summary>
        private void xrTable13_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            XRTable xTableCurr = (sender as DevExpress.XtraReports.UI.XRTable);

            XRTableRow xTableRowCurr = xTableCurr.Rows[0];
            DataRowView current = (DataRowView)xTableRowCurr.Report.GetCurrentRow();

            if (current == null)
                return;

            // All three cells share one font choice, bold only when IS_BOLD is "1".
            if (current.Row["IS_BOLD"].ToString() == "1")
            {
                this.xrTableCell14.Font = this.font11Bold;
                this.xrTableCell49.Font = this.font11Bold;
                this.xrTableCell50.Font = this.font11Bold;
            }
            else
            {
                this.xrTableCell14.Font = this.font11;
                this.xrTableCell49.Font = this.font11;
                this.xrTableCell50.Font = this.font11;
            }

            // The conditions are checked from the widest layout down, and Trim makes
            // whitespace-only text count as empty. If all three columns are blank, no width is set
            // and the widths from the previous row stay. Writing to Cells[2] needs at least three
            // cells in the row.
            if (current.Row["ITEM_COL_2_" + Utils.BaseSingleton<AccountManager.Config>.Instance.configData.languages].ToString().Trim() != "")
            {
                xTableRowCurr.Cells[0].WidthF = 236.59F;
                xTableRowCurr.Cells[1].WidthF = 299.13F;
                xTableRowCurr.Cells[2].WidthF = 169.29F;

            }
            else if (current.Row["ITEM_COL_1_" + Utils.BaseSingleton<AccountManager.Config>.Instance.configData.languages].ToString().Trim() != "")
            {
                xTableRowCurr.Cells[0].WidthF = 236.59F;
                xTableRowCurr.Cells[1].WidthF = 468.42F;
            }
            else if (current.Row["ITEM_NM_" + Utils.BaseSingleton<AccountManager.Config>.Instance.configData.languages].ToString().Trim() != "")
            {
                xTableRowCurr.Cells[0].WidthF = 705.01F;
            }
            
        }

        /// <summary>
        /// Rewrites the RTF of xrRichText1 with exact line spacing of fSpacingLine and justified
        /// alignment over the whole document. It then copies the plain text into xrLabel62. A bold
        /// row shows DetailReport5 with the label in bold and hides the rich text. Other rows show
        /// the rich text in the regular font.
        /// </summary>
        private void xrRichText1_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            DataRowView current = (DataRowView)this.Detail15.Report.GetCurrentRow();

            if (current == null)
                return;

            DevExpress.XtraRichEdit.RichEditControl richEdit = new DevExpress.XtraRichEdit.RichEditControl();
            richEdit.RtfText = this.xrRichText1.Rtf;
            // Paragraph changes made between BeginUpdateParagraphs and EndUpdateParagraphs are
            // applied when EndUpdateParagraphs runs. The RTF must therefore be read back only
            // after that call.
            DevExpress.XtraRichEdit.API.Native.ParagraphProperties para = richEdit.Document.BeginUpdateParagraphs(richEdit.Document.Range);
            para.LineSpacingType = DevExpress.XtraRichEdit.API.Native.ParagraphLineSpacing.Exactly;
            para.LineSpacing = this.fSpacingLine;
            para.Alignment = DevExpress.XtraRichEdit.API.Native.ParagraphAlignment.Justify;
            xrLabel62.TextAlignment = TextAlignment.TopJustify;
            richEdit.Document.EndUpdateParagraphs(para);
            this.xrRichText1.Rtf = richEdit.RtfText;
            // The label gets the plain text, so the bold layout loses any formatting inside the
            // RTF.
            this.xrLabel62.Text = this.xrRichText1.Text;
            if (current.Row["IS_BOLD"].ToString() == "1")
            {
                this.DetailReport5.Visible = true;
                this.xrRichText1.Visible = false;
                this.xrLabel62.Font = this.font11Bold;
                // The bold label gets top padding of 4. The rich text gets bottom padding of 6
                // instead, which separates the two layouts vertically.
                this.xrLabel62.Padding = new PaddingInfo(2, 0, 4, 0);
            }
            else
            {
                this.DetailReport5.Visible = false;
                this.xrRichText1.Visible = true;
                this.xrRichText1.Font = this.font11;
                this.xrRichText1.Padding = new PaddingInfo(2, 0, 0, 6);
            }

        }

        /// <summary>
        /// Same RTF rewrite as xrRichText1, but the alignment depends on a call counter. The first
        /// three calls center the text and every later call justifies it. For example, the fourth
        /// call takes the Justify branch.
        /// </summary>
        private void xrRichText2_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {

            // The counter goes up before the null check, so calls with no current row also count
            // toward the three centered ones. Nothing in this handler resets it.
            countxrRichText2 += 1;

            DataRowView current = (DataRowView)this.Detail24.Report.GetCurrentRow();

            if (current == null)
                return;


            DevExpress.XtraRichEdit.RichEditControl richEdit = new DevExpress.XtraRichEdit.RichEditControl();
            richEdit.RtfText = this.xrRichText2.Rtf;
            DevExpress.XtraRichEdit.API.Native.ParagraphProperties para = richEdit.Document.BeginUpdateParagraphs(richEdit.Document.Range);
            para.LineSpacingType = DevExpress.XtraRichEdit.API.Native.ParagraphLineSpacing.Exactly;
            para.LineSpacing = this.fSpacingLine;

            if (countxrRichText2 <= 3)
            {
                para.Alignment = DevExpress.XtraRichEdit.API.Native.ParagraphAlignment.Center;
                this.xrLabel60.TextAlignment = TextAlignment.MiddleCenter;
            }
            else
            {
                para.Alignment = DevExpress.XtraRichEdit.API.Native.ParagraphAlignment.Justify;
                this.xrLabel60.TextAlignment = TextAlignment.TopJustify;
            }

            richEdit.Document.EndUpdateParagraphs(para);
            this.xrRichText2.Rtf = richEdit.RtfText;
            this.xrLabel60.Text = this.xrRichText2.Text;


            // Rows with AUDIT_ORDER D.01 or D.01.01 always use the label layout in the regular
            // font. This is checked before IS_BOLD, so it wins even when the row is bold.
            if (current.Row["AUDIT_ORDER"].ToString() == "D.01" || current.Row["AUDIT_ORDER"].ToString() == "D.01.01")
            {
                this.DetailReport3.Visible = true;
                this.xrRichText2.Visible = false;
                this.xrLabel60.Font = this.font11;
                this.xrLabel60.Padding = new PaddingInfo(2, 0, 4, 0);
            }
            else if (current.Row["IS_BOLD"].ToString() == "1")
            {
                this.DetailReport3.Visible = true;
                this.xrRichText2.Visible = false;
                this.xrLabel60.Font = this.font11Bold;
                this.xrLabel60.Padding = new PaddingInfo(2, 0, 4, 0);
            }
            else
            {
                this.DetailReport3.Visible = false;
                this.xrRichText2.Visible = true;
                this.xrRichText2.Font = this.font11;
                this.xrRichText2.Padding = new PaddingInfo(2, 0, 0, 6);
            }
        }

        /// <summary>
        /// Binds the Text of each cell in the table's first row to the matching numbered language
        /// column of tb_AuditReport. With three cells, cell 0 binds to ITEM_COL_1_, cell 1 to
        /// ITEM_COL_2_ and cell 2 to ITEM_COL_3_, each followed by the language suffix. The cast
        /// assumes the table's first control is an XRTableRow.
        /// </summary>
        private void setDataMemberBinding(XRTable xTable)
        {
            XRTableRow xrTableRow = (XRTableRow)xTable.Controls[0];
            for (int i = 0; i < xrTableRow.Cells.Count; i++)
            {
                XRTableCell xrtc = xrTableRow.Cells[i];
                xrtc.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                    new DevExpress.XtraReports.UI.XRBinding("Text", null, "tb_AuditReport.ITEM_COL_"+(i+1).ToString()+"_" + Utils.BaseSingleton<AccountManager.Config>.Instance.configData.languages)});
            }
        }

        /// <summary>
        /// Shared by the detail cells of the audit sub-report tables. Cells of the 8- and 9-column
        /// tables get 9pt fonts and all other cells 11pt, bold when IS_BOLD is "1". Head rows are
        /// centered with full borders. Numeric text is blanked when zero, reformatted after a
        /// V.01.02 row, and right-aligned. Other text is left-aligned.
        /// </summary>
        private void xrtCellItem_Detail_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            try
            {
                XRTableCell xrTableCell = sender as XRTableCell;
                DataRowView current = (DataRowView)xrTableCell.Row.Report.GetCurrentRow();
                if (current == null)
                    return;
                int rowIndex = xrTableCell.Row.Report.CurrentRowIndex;
                string sIS_BOLD_PREVIOUS = "";

                // Appending "" turns a null previous value into an empty string, so on the first
                // row the V.01.02 check cannot match.
                string sAUDIT_ORDER_PREVIOUS = xrTableCell.Row.Report.GetPreviousColumnValue("AUDIT_ORDER") +"";

                if (xrTableCell.Row.Report.GetPreviousColumnValue("IS_BOLD") !=null)
                    sIS_BOLD_PREVIOUS = xrTableCell.Row.Report.GetPreviousColumnValue("IS_BOLD") + "";

                string sIS_BOLD_NEXT = "";
                if (xrTableCell.Row.Report.GetNextColumnValue("IS_BOLD") != null)
                    sIS_BOLD_NEXT = xrTableCell.Row.Report.GetNextColumnValue("IS_BOLD") + "";

                string sIS_BOLD = current.Row["IS_BOLD"].ToString();

                    // The cell is identified by its Name, so a renamed cell in these tables would
                    // fall through to the 11pt fonts.
                    if (xrTableCell.Name == "xCel8Col_Col1"
                            || xrTableCell.Name == "xCel8Col_Col2"
                            || xrTableCell.Name == "xCel8Col_Col3"
                            || xrTableCell.Name == "xCel8Col_Col4"
                            || xrTableCell.Name == "xCel8Col_Col5"
                            || xrTableCell.Name == "xCel8Col_Col6"
                            || xrTableCell.Name == "xCel8Col_Col7"
                            || xrTableCell.Name == "xCel8Col_Col8"
                            || xrTableCell.Name == "xCel9Col_Col1"
                            || xrTableCell.Name == "xCel9Col_Col2"
                            || xrTableCell.Name == "xCel9Col_Col3"
                            || xrTableCell.Name == "xCel9Col_Col4"
                            || xrTableCell.Name == "xCel9Col_Col5"
                            || xrTableCell.Name == "xCel9Col_Col6"
                            || xrTableCell.Name == "xCel9Col_Col7"
                            || xrTableCell.Name == "xCel9Col_Col8"
                        || xrTableCell.Name == "xCel9Col_Col9")
                    {
                        if (sIS_BOLD == "1")
                            xrTableCell.Font =  font9Bold;
                        else
                            xrTableCell.Font = font9;
                    }
                    else
                    {
                        if (sIS_BOLD == "1")
                            xrTableCell.Font =  font11Bold;
                        else
                            xrTableCell.Font = font11;
                    }
                // A head row gets no padding and borders on all sides, so header cells form a
                // closed grid.
                if (current.Row["IS_HEAD_TB"].ToString() == "1")
                {
                    xrTableCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    xrTableCell.Borders = DevExpress.XtraPrinting.BorderSide.All;
                    xrTableCell.Padding = new PaddingInfo(0, 0, 0, 0);
                }
                else
                {
                    double numericTatalRes = 0;
                    string sCurrent = xrTableCell.Text;
                    // The position of "%" is recorded before it is stripped. This lets a percent
                    // value be parsed as a number but left untouched when reformatting.
                    int typePercent = sCurrent.IndexOf("%");
                    sCurrent = sCurrent.Replace("%", "");
                    // TryParse uses the current culture. Text that does not parse is treated as a
                    // label and goes to the left-aligned branch.
                    if (double.TryParse(sCurrent, out numericTatalRes))
                    {
                        // A zero prints as an empty cell. For example, both "0" and "0%" become
                        // blank.
                        if (numericTatalRes == 0)
                            xrTableCell.Text = "";
                        else if (typePercent < 0)
                        {
                            // Only non-percent numbers whose previous row has AUDIT_ORDER V.01.02
                            // are reformatted. The pattern uses Common.NUMBER_DIGIT optional
                            // decimals and shows negatives in parentheses. With NUMBER_DIGIT 2,
                            // the format is "#,###.##;(#,###.##)", so -1234.5 prints as
                            // "(1,234.5)".
                            if (sAUDIT_ORDER_PREVIOUS == "V.01.02")
                                xrTableCell.Text = numericTatalRes.ToString(string.Format("#,###.{0};(#,###.{0})","".PadLeft(Common.NUMBER_DIGIT,'#')));
                        }
                        xrTableCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                        xrTableCell.Padding = new PaddingInfo(0, 2, 0, 0);
                    }
                    else
                    {
                        xrTableCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                        xrTableCell.Padding = new PaddingInfo(2, 0, 0, 0);
                    }
                    // Body rows have no top border. Each row relies on the bottom border of the
                    // row above, so stacked rows draw one line between them.
                    xrTableCell.Borders = DevExpress.XtraPrinting.BorderSide.Left
                        | DevExpress.XtraPrinting.BorderSide.Right
                        | DevExpress.XtraPrinting.BorderSide.Bottom;
                }
            }
            catch (Exception)
            {
                throw;

            }
        }

        private void xrRichText3_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {

            //--------fill data detail----------------
            this.rptDetailAuditInfo_Col2.Visible = false;
            // All table sub-reports are hidden first so none stays visible from an earlier row.
            // Because this runs before the null check, a missing row leaves them all hidden.
            this.rptDetailAuditInfo_Col3.Visible = false;
            this.rptDetailAuditInfo_Col3_Group.Visible = false;
            this.rptDetailAuditInfo_Col4.Visible = false;
            this.rptDetailAuditInfo_Col4_Group.Visible = false;
            this.rptDetailAuditInfo_Col5.Visible = false;
            this.rptDetailAuditInfo_Col5_Group.Visible = false;
            this.rptDetailAuditInfo_Col6.Visible = false;
            this.rptDetailAuditInfo_Col6_Group.Visible = false;
            this.rptDetailAuditInfo_Col7.Visible = false;
            this.rptDetailAuditInfo_Col7_Group.Visible = false;
            this.rptDetailAuditInfo_Col8.Visible = false;
            this.rptDetailAuditInfo_Col8_Group.Visible = false;
            this.rptDetailAuditInfo_Col9.Visible = false;
            this.rptDetailAuditInfo_Col9_Group.Visible = false;

            DataRowView current = (DataRowView)this.Detail4.Report.GetCurrentRow();
            if (current == null)
                return;
            
            // Values that repeat in adjacent rows are hidden and the control shrinks.
            this.xrRichText3.ProcessDuplicates = ValueSuppressType.SuppressAndShrink;
            string sTAB = current.Row["TAB"].ToString();

            if (current.Row["IS_HEAD_TB"].ToString() == "1")
            {
                // Single quotes are doubled because DataTable.Select string literals are quoted
                // with single quotes.
                string sTABFilter = sTAB.Replace("'", "''");
                // Selects the rows whose AUDIT_ORDER starts with the heading's order, that share
                // its TAB, and that are head or table rows, sorted by order. For example, heading
                // V.02 in tab 6 selects V.02 and the rows under it in tab 6.
                string sWhere = "(AUDIT_ORDER LIKE '" + current.Row["AUDIT_ORDER"].ToString().Replace("'", "''") +"%') AND "+
                    "((TAB='" + sTABFilter + "'AND IS_HEAD_TB='1' ) "+
                    "OR (TAB='" + sTABFilter + "'AND IS_TABLE='1' ))";
                DataRow[] dtRows = dataReport.Tables["tb_AuditReport"].Select(sWhere, "AUDIT_ORDER ASC");
                if (dtRows.Length > 0)
                {
                    DataTable dtAuditDetail = dtRows.CopyToDataTable();
                    // More than one head row in the selection means the table has two header
                    // levels. Those cases call the createTableNCol methods instead of binding a
                    // prebuilt sub-report.
                    bool is2bang = dtAuditDetail.Select("IS_HEAD_TB=1").Length > 1;
                    // The column count decides which sub-report or builder is used, with at most
                    // nine columns checked.
                    int iNumColumnActive = getNumColumnActive(dtAuditDetail, 9);

                    // The copy is renamed so that DataMember and the cell bindings, which refer to
                    // tb_AuditReport, resolve against it.
                    dtAuditDetail.TableName = "tb_AuditReport";
                    
                    switch (iNumColumnActive)
                    {
                        case 2:
                            rptDetailAuditInfo_Col2.DataSource = dtAuditDetail;
                            rptDetailAuditInfo_Col2.DataMember = dtAuditDetail.TableName;
                            rptDetailAuditInfo_Col2.Visible = true;
                            // TAB "6" centers the second column. Other tabs left-align it.
                            if (sTAB == "6")
                                xCell2Col_Col2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                            else
                                xCell2Col_Col2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                            break;
                        case 3:
                            // The two-column case has no two-header variant. From three columns
                            // up, each count chooses between the prebuilt sub-report and its
                            // createTableNCol builder.
                            if (is2bang)
                            {

                                createTable3Col(dtAuditDetail, dtRows);
                                
                            }
                            else
                            {
                                rptDetailAuditInfo_Col3.DataSource = dtAuditDetail;
                                rptDetailAuditInfo_Col3.DataMember = dtAuditDetail.TableName;
                                rptDetailAuditInfo_Col3.Visible = true;
                            }
                            break;
                        case 4:
                            if (is2bang)
                            {
                                createTable4Col(dtAuditDetail, dtRows);
                            }
                            else
                            {
                                rptDetailAuditInfo_Col4.DataSource = dtAuditDetail;
                                rptDetailAuditInfo_Col4.DataMember = dtAuditDetail.TableName;
                                rptDetailAuditInfo_Col4.Visible = true;
                            }
                            break;

                        case 5:
                            if (is2bang)
                            {
                                createTable5Col(dtAuditDetail, dtRows);
                            }
                            else
                            {
                                rptDetailAuditInfo_Col5.DataSource = dtAuditDetail;
                                rptDetailAuditInfo_Col5.DataMember = dtAuditDetail.TableName;
                                rptDetailAuditInfo_Col5.Visible = true;
                            }
                            break;

                        case 6:
                            if (is2bang)
                            {
                                createTable6Col(dtAuditDetail, dtRows);
                            }
                            else
                            {
                                rptDetailAuditInfo_Col6.DataSource = dtAuditDetail;
                                rptDetailAuditInfo_Col6.DataMember = dtAuditDetail.TableName;
                                rptDetailAuditInfo_Col6.Visible = true;
                            }
                            break;
                        case 7:
                            if (is2bang)
                            {
                                createTable7Col(dtAuditDetail, dtRows);
                            }
                            else
                            {
                                rptDetailAuditInfo_Col7.DataSource = dtAuditDetail;
                                rptDetailAuditInfo_Col7.DataMember = dtAuditDetail.TableName;
                                rptDetailAuditInfo_Col7.Visible = true;
                            }
                            break;
                        case 8:
                            if (is2bang)
                            {
                                createTable8Col(dtAuditDetail, dtRows);
                            }
                            else
                            {
                                rptDetailAuditInfo_Col8.DataSource = dtAuditDetail;
                                rptDetailAuditInfo_Col8.DataMember = dtAuditDetail.TableName;
                                rptDetailAuditInfo_Col8.Visible = true;
                            }
                            break;
                        case 9:
                            if (is2bang)
                            {
                                createTable9Col(dtAuditDetail, dtRows);
                            }
                            else
                            {
                                rptDetailAuditInfo_Col9.DataSource = dtAuditDetail;
                                rptDetailAuditInfo_Col9.DataMember = dtAuditDetail.TableName;
                                rptDetailAuditInfo_Col9.Visible = true;
                            }
                            break;
                        default:
                            // A count of 1 ends up here, so no table is shown although the rich
                            // text is still hidden below.
                            rptDetailAuditInfo_Col2.Visible = false;
                            break;
                    }


                    // The table takes the place of the heading's rich text.
                    this.xrRichText3.Visible = false;
                    dtAuditDetail = null;
                }
                else
                {
                    // No rows matched the filter, so the heading prints as ordinary rich text.
                    this.xrRichText3.Visible = true;
                }
               
            }
            else
            {
                this.xrRichText3.Visible = true;
            }
            // Same exact-spacing, justified RTF rewrite as the other rich-text handlers, applied
            // after the table decision.
            DevExpress.XtraRichEdit.RichEditControl richEdit = new DevExpress.XtraRichEdit.RichEditControl();
            richEdit.RtfText = this.xrRichText3.Rtf;
            DevExpress.XtraRichEdit.API.Native.ParagraphProperties para = richEdit.Document.BeginUpdateParagraphs(richEdit.Document.Range);
            para.LineSpacingType = DevExpress.XtraRichEdit.API.Native.ParagraphLineSpacing.Exactly;
            para.LineSpacing = this.fSpacingLine;
            para.Alignment = DevExpress.XtraRichEdit.API.Native.ParagraphAlignment.Justify;
            xrLabel63.TextAlignment = TextAlignment.TopJustify;
            richEdit.Document.EndUpdateParagraphs(para);
            this.xrRichText3.Rtf = richEdit.RtfText;
            this.xrLabel63.Text = this.xrRichText3.Text;
            if (current.Row["IS_BOLD"].ToString() == "1")
            {
                // A bold row shows DetailReport4 only when the rich text was going to be shown,
                // that is, when no table replaced it. The rich text is then hidden in favour of
                // the bold label.
                this.DetailReport4.Visible = this.xrRichText3.Visible;
                this.xrRichText3.Visible = false;
                this.xrLabel63.Font = this.font11Bold;
                this.xrLabel63.Padding = new PaddingInfo(2, 0, 0, 0);
            }
            else
            {
                // A regular row keeps the rich text visibility decided above and never shows the
                // label band.
                this.DetailReport4.Visible = false;
                this.xrRichText3.Font = this.font11;
                this.xrRichText3.Padding = new PaddingInfo(2, 0, 0, 6);
            }
        }

        /// <summary>
        /// Returns the highest column number, from iMax down to 2, whose language column holds
        /// non-empty text in any row, and 1 if none does. For example, with iMax 9, text in some
        /// row's ITEM_COL_5_ and columns 6 to 9 empty, it returns 5. Null values do not satisfy the
        /// "&lt;&gt; ''" comparison in Select, so they count as empty.
        /// </summary>
        private int getNumColumnActive(DataTable dtAuditDetail, int iMax)
        {
            for (int i = iMax; i > 1; i--)
            {
                if (dtAuditDetail.Select("ITEM_COL_" + i + "_" + Utils.BaseSingleton<AccountManager.Config>.Instance.configData.languages + " <> ''").Length > 0)
                    return i;
            }
            return 1;
        }
    }
}
