/*
 * Builds a landscape A4 DevExpress ledger that lists a grid's rows grouped by a language-specific
 * group text, with one amount column per data column that belongs to the current group's account.
 * The constructor reads designer sizes, picks the VND or VND+FC header band from the
 * display-currency setting carried in ReportData, then fills titles, signatures and data bindings
 * once. At print time GroupHeader2's BeforePrint rebuilds the header rows and the detail row for
 * each group, then shares the fixed amount-area width among the new columns. The column set is
 * read from dtNewData, a copy of the grid table made in InitDetails, so InitDetails must run
 * before any group prints.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using AccountManager;
using System.Drawing;
using System.Data;
using System.Runtime.InteropServices;
using System.Linq;
using static ValvaVio.ReportManager;

namespace ValvaVio.Jounalandledger
{
    /// <summary>
    /// Three group headers sit on one group field. GroupHeader2 (level 2) holds the titles and
    /// drives the per-group rebuild, GroupHeader3 (level 1) and GroupHeader1 (level 0) hold the two
    /// column-header layouts, and GroupFooter1 breaks the page after the signatures, so each group
    /// starts on a new page.
    /// </summary>
    public class rpProductionBusinessCost : XtraReport
    {
        /// <summary>
        /// Set once in the constructor, before any column is added, so it stays the designer width
        /// of the single total cell; every group splits this same total.
        /// </summary>
        private float fWidthNum_Header = 0;
        /// <summary>
        /// Source of titles, header lines, signatures, the grid whose table is printed and the
        /// _oETCData slots read in the constructor and InitDetails.
        /// </summary>
        private ReportData rptData;
        /// <summary>
        /// Replaced in the constructor by slot 3 of _oETCData; its DCWayCode selects the VND, FC or
        /// VND_FC path throughout.
        /// </summary>
        private stDisplayCurrency dc = new stDisplayCurrency();
        /// <summary>
        /// Replaced in the constructor by the five fixed detail-cell widths; its length of 5 bounds
        /// the width-restoring loop in BeforePrint.
        /// </summary>
        private float[] fWidth = new float[1];
        /// <summary>
        /// Designer heights of xrTable12, xrTable10 and xrTable9, then the Y position of xrTable3,
        /// in that order; BeforePrint reads indexes 0 to 3 back.
        /// </summary>
        private float[] fBaseHeaderFC = new float[4];
        public string pageInfoText = "";
        /// <summary>
        /// Set in InitDetails and read by BeforePrint to decide which columns a group gets.
        /// </summary>
        private DataTable dtNewData;
        /// <summary>
        /// Used for both CHIT_YMD cells, so dates print as day/month/year.
        /// </summary>
        private string formatDate = "{0:dd/MM/yyyy}";
        /// <summary>
        /// Thousands separators and no decimals; 1234567.6 prints as "1,234,568", and a zero prints
        /// as an empty cell because every digit is optional.
        /// </summary>
        private string formatNumber = "{0:#,###}";

        /// <summary>
        /// FC amounts may show up to Common.NUMBER_DIGIT decimals. Example: 2 gives "{0:#,###.##}",
        /// so 1234.5 prints as "1,234.5".
        /// </summary>
        private string FCformatNumber = "{0:#,###." + "".PadRight(Common.NUMBER_DIGIT, '#') + "}";

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private dsJounalledger dsJounalledger1;
        private XRLabel xrLeftTitle;
        private XRLabel xrTitle;
        private XRLabel xrRightTitle;
        /// <summary>
        /// Takes the first three characters of ACC_CD under the designer data member
        /// tbJounalledger, which InitDetails replaces with tbProductionBussiness.
        /// </summary>
        private CalculatedField GroupName;
        private XRLabel xrVND;
        private XRLabel xrDate;
        private GroupHeaderBand GroupHeader2;
        private FormattingRule formattingRule1;
        private XRLabel xrRightTitle2;
        private XRLabel xrLeftTitleTop;
        private XRTable xrTable2;
        private XRTableRow xrTableRow2;
        /// <summary>
        /// setHeaderDataBinding turns header cell names into language keys, so xrCHIT_C132_Header
        /// and xrCHIT_C132_HeaderFC both show the text for CHIT_C132.
        /// </summary>
        private XRTableCell xrCHIT_C132_Header;
        private XRTable xrTable4;
        private XRTableRow xrTableRow4;
        private XRTableCell xrNO_C132_Header;
        private XRTable xrTable1;
        private XRTableRow xrTableRow3;
        private XRTableCell xrDateMonth_C132_Header;
        private XRTable xrTable5;
        private XRTableRow xrTableRow6;
        private XRTableCell xrDESCRIPTION_C132_Header;
        private XRTable xrTableACC_Header;
        /// <summary>
        /// Lacks the "xr" prefix, but the key still comes out as DateMonth1 for both this cell and
        /// DateMonth1_HeaderFC.
        /// </summary>
        private XRTableCell DateMonth1_Header;
        private XRTableRow xrTableRowAcc_Header;
        /// <summary>
        /// Shows the ALL_TOTAL text. In the width loop its name maps to xrAMOUNT, so it always sits
        /// over the fixed total detail column.
        /// </summary>
        private XRTableCell xrALL_TOTAL_Header;
        private XRTable xrTable8;
        private XRTableRow xrTableRow5;
        private XRTableCell xrDEBIT_C132_1_Header;
        private XRLabel xrACC_CD;
        private XRLabel xrLSignTop;
        private XRLabel xrCenterSignTop;
        private XRLabel xrRightSignTop;
        private XRLabel xrLeftSignature;
        private XRLabel xrCenSignature;
        private XRLabel xrRightSignature;
        private XRLabel xrLSignTop2;
        private XRLabel xrCenterSignTop2;
        private XRLabel xrRightSignTop2;
        private XRLabel lblDayTitle;
        private XRLabel lblMonthTitle;
        private XRLabel lblYearTitle;
        private XRLabel xrLabel4;
        private GroupFooterBand GroupFooter1;
        private XRTable xrTableNum;
        private XRTableRow xrTableRow23;
        /// <summary>
        /// The A–E row has fixed letters; setHeaderDataBinding skips it because the names start
        /// with "xrNum", and the FC-layout xrNumFC cells match that prefix too.
        /// </summary>
        private XRTableCell xrNum1;
        private XRTableCell xrNum2;
        private XRTableCell xrNum3;
        private XRTableCell xrNum4;
        private XRTableCell xrNum5;
        private XRTableCell xrCSD_ACC_CD_Header;
        private XRTable xrTableDetail;
        private XRTableRow xrTableRow1;
        private XRTableCell xrCHIT_YMD1;
        private XRTableCell xrCHIT_NO;
        private XRTableCell xrCHIT_YMD2;
        private XRTableCell xrDESCRIPTION;
        private XRTableCell xrCSD_ACC_CD;
        private GroupHeaderBand GroupHeader1;
        private PageFooterBand PageFooter;
        private XRPageInfo xrPageInfo1;
        private XRPageInfo xrPageInfo2;
        private GroupFooterBand GroupFooter2;
        /// <summary>
        /// Bound by setDetailDataBinding to the AMOUNT field with the whole-number format; it stays
        /// as the sixth detail cell in every group.
        /// </summary>
        private XRTableCell xrAMOUNT;
        private XRTableRow xrTableRowNum_Header;
        /// <summary>
        /// Carries the fixed number "1", so generated column numbers continue from 2.
        /// </summary>
        private XRTableCell xrNum_AMOUNT;
        private XRLabel xrLabel2;
        private XRLabel xrLabel3;
        private XRLabel xrLabel1;
        private GroupHeaderBand GroupHeader3;
        private XRTable xrTableACC_FC;
        private XRTableRow xrTableRowAcc_HeaderFC;
        private XRTableCell xrALL_TOTAL_HeaderFC;
        private XRTable xrTable3;
        private XRTableRow xrTableRow7;
        private XRTableCell xrNumFC1;
        private XRTableCell xrNumFC2;
        private XRTableCell xrNumFC3;
        private XRTableCell xrNumFC4;
        private XRTableCell xrNumFC5;
        private XRTable xrTable12;
        private XRTableRow xrTableRow14;
        private XRTableCell xrDateMonth_C132_HeaderFC;
        private XRTable xrTableACC_FC1;
        private XRTableRow xrTableRowAcc_HeaderFC1;
        /// <summary>
        /// Its text is set again for each group to the AMOUNT_VND_C132 text. Removing
        /// "_HeaderFC132" from its name gives "xrAMOUNT", the fixed detail cell it sits over.
        /// </summary>
        private XRTableCell xrAMOUNT_HeaderFC132;
        private XRTableRow xrTableRowNum_HeaderFC;
        private XRTableCell xrNum_AMOUNT_FC;
        private XRTable xrTable10;
        private XRTableRow xrTableRow11;
        private XRTableCell xrDESCRIPTION_C132_HeaderFC;
        private XRTableCell xrCSD_ACC_CD_HeaderFC;
        private XRTable xrTable6;
        private XRTableRow xrTableRow8;
        private XRTableCell xrDEBIT_C132_1_HeaderFC;
        private XRTable xrTable9;
        private XRTableRow xrTableRow10;
        private XRTableCell xrNO_C132_HeaderFC;
        private XRTableCell DateMonth1_HeaderFC;
        private XRTable xrTable7;
        private XRTableRow xrTableRow9;
        private XRTableCell xrCHIT_C132_HeaderFC;

        /// <summary>
        /// InitDetails replaces this instance before any binding, and the replacement is the one
        /// shared by all detail cells, fixed and generated.
        /// </summary>
        private FormattingRule rule1 = new FormattingRule();
        /// <summary>
        /// Stays null unless designer components are added; Dispose checks for that.
        /// </summary>
        private System.ComponentModel.IContainer components = null;



        /// <summary>
        /// InitializeComponent must run first because the snapshots below read designer sizes;
        /// BindData runs last because it needs rptData and dc.
        /// </summary>
        public rpProductionBusinessCost(ReportData reportdata)
        {
            InitializeComponent();
            // Taken right after InitializeComponent, so these are the designer values and not
            // sizes grown by an earlier group.
            fBaseHeaderFC = new float[] { xrTable12.HeightF, xrTable10.HeightF, xrTable9.HeightF, xrTable3.LocationF.Y };
            // Snapshot the designer widths of the five fixed detail cells before any columns are
            // added. The BeforePrint handler reapplies them after it adds columns, because adding
            // cells to an XRTableRow shrinks the existing cells to make room.
            fWidth = new float[]
            {
                xrCHIT_YMD1.WidthF, 
                xrCHIT_NO.WidthF,
                xrCHIT_YMD2.WidthF,
                xrDESCRIPTION.WidthF,
                xrCSD_ACC_CD.WidthF
            };

            rptData = reportdata;
            // The cast throws InvalidCastException if slot 3 holds another type.
            dc = ((stDisplayCurrency)rptData._oETCData[3]);
            // Only one of the two column-header bands is shown. Its controls are the ones labelled
            // in InitDetails and resized at print time. fWidthNum_Header is the width of that
            // band's amount area.
            if (dc.DCWayCode == DisplayCurrencyWay.VND_FC)
            {
                fWidthNum_Header = xrNum_AMOUNT_FC.WidthF;
                GroupHeader1.Visible = false;
                GroupHeader3.Visible = true;
            }
            else
            {
                // Both the VND and the FC ways use the single-row header band GroupHeader1; only
                // VND_FC uses the two-row band GroupHeader3.
                fWidthNum_Header = xrNum_AMOUNT.WidthF;
                GroupHeader1.Visible = true;
                GroupHeader3.Visible = false;
            }
            BindData();
            // Suppresses DevExpress's prompt about margins that fall outside the printable area.
            ShowPrintMarginsWarning = false;
        }


        /// <summary>
        /// Order matters: InitDetails is the step that sets the data source and creates dtNewData,
        /// which BeforePrint reads.
        /// </summary>
        private void BindData()
        {
            // The header is built per group, so the handler must be attached before printing
            // starts.
            GroupHeader2.BeforePrint += new System.Drawing.Printing.PrintEventHandler(GroupHeader2_BeforePrint);
            xrAMOUNT_HeaderFC132.SizeChanged += new ChangeEventHandler(xrAMOUNT_HeaderFC132_SizeChanged);

            initTitle();
            initSignature();
            InitDetails();
        }

        private void xrAMOUNT_HeaderFC132_SizeChanged(object sender, ChangeEventArgs e)
        {
        }

        /// <summary>
        /// For each group, reads the group's account code, resets every dynamic row to its fixed
        /// cells, adds one set of cells per matching column, restores the fixed widths, and then
        /// splits the amount area.
        /// </summary>
        private void GroupHeader2_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // An exception anywhere in the body is caught and ignored, so the group prints with
            // whatever layout was built up to that point.
            try
            {
                GroupHeaderBand b = (GroupHeaderBand)sender;
                XtraReport rpt = (XtraReport)b.Report;
                // Concatenating with "" turns null or DBNull into an empty code. With an empty
                // code the prefix is just "TK_", so every TK_ column would match.
                string tkCode = rpt.GetCurrentColumnValue("GROUP_CD") + "";
                // Incremented before each use, so the first generated column is numbered 2.
                int index_num = 1;

                if (dc.DCWayCode == DisplayCurrencyWay.VND_FC)
                {
                    // For example, code 621 gives the localized DEBIT_C132_1 text followed by "
                    // 621".
                    xrDEBIT_C132_1_HeaderFC.Text = LanguageManager.Instance.getLanguage("DEBIT_C132_1", true) + " " + tkCode;
                    xrAMOUNT_HeaderFC132.Text = LanguageManager.Instance.getLanguage("AMOUNT_VND_C132", true);
                    // BeforePrint runs once per group and columns depend on the group's account.
                    // Every dynamic row is reset to its fixed first cell before rebuilding;
                    // otherwise cells from earlier groups would pile up.
                    xrTableRowAcc_HeaderFC.Cells.Clear();
                    xrTableRowAcc_HeaderFC.Cells.Add(xrALL_TOTAL_HeaderFC);

                    xrTableRowAcc_HeaderFC1.Cells.Clear();
                    xrTableRowAcc_HeaderFC1.Cells.Add(xrAMOUNT_HeaderFC132);

                    xrTableRowNum_HeaderFC.Cells.Clear();
                    xrTableRowNum_HeaderFC.Cells.Add(xrNum_AMOUNT_FC);
                }
                else
                {
                    xrDEBIT_C132_1_Header.Text = LanguageManager.Instance.getLanguage("DEBIT_C132_1", true) + " " + tkCode;

                    xrTableRowAcc_Header.Cells.Clear();
                    xrTableRowAcc_Header.Cells.Add(xrALL_TOTAL_Header);

                    xrTableRowNum_Header.Cells.Clear();
                    xrTableRowNum_Header.Cells.Add(xrNum_AMOUNT);
                }

                //default
                xrTableRow1.Cells.Clear();
                // The detail row is rebuilt the same way: the six designer cells first, then one
                // bound cell per selected column.
                xrTableRow1.Cells.AddRange(
                    new XRTableCell[]
                    {
                        xrCHIT_YMD1,
                         xrCHIT_NO,
                         xrCHIT_YMD2,
                         xrDESCRIPTION,
                         xrCSD_ACC_CD,
                         xrAMOUNT
                    });


                // Reassigned for each selected column; the value only matters for the cell bound
                // in the same iteration.
                string format = formatNumber;
                // Cells are added in the DataTable's column order, so that order decides the
                // left-to-right order of the amount columns.
                foreach (DataColumn col in dtNewData.Columns)
                {
                    // A column is used when it belongs to this group's account (prefix "TK_" +
                    // code). In the foreign-currency layout, the FC_AMOUNT total column is used as
                    // well. FC columns are skipped in VND mode and non-FC columns in FC mode.
                    if (col.ColumnName.StartsWith("TK_" + tkCode) || (dc.DCWayCode == DisplayCurrencyWay.VND_FC && col.ColumnName == "FC_AMOUNT"))
                    {
                        // A name counts as foreign currency if it contains "_FC" or "FC_". For
                        // example, "TK_6211_FC" and "FC_AMOUNT" are FC columns and "TK_6211" is
                        // not.
                        if (col.ColumnName.Contains("_FC") || col.ColumnName.Contains("FC_"))
                        {
                            if (dc.DCWayCode == DisplayCurrencyWay.VND)
                                continue;
                            format = FCformatNumber;
                        }
                        else
                        {
                            // In FC mode FC_AMOUNT is never picked by the condition above, so that
                            // layout gets only the group's own FC columns.
                            if (dc.DCWayCode == DisplayCurrencyWay.FC)
                                continue;
                            format = formatNumber;
                        }

                        // In the foreign-currency layout, an account header cell is added only for
                        // the VND column of each pair. Both columns get a currency sub-header and
                        // a number cell.
                        if (dc.DCWayCode == DisplayCurrencyWay.VND_FC)
                        {
                            // FC_AMOUNT is an FC column, so it gets no account cell of its own;
                            // the pairing loop below makes it share the fixed total's account cell
                            // when it directly follows that cell.
                            if (!col.ColumnName.Contains("_FC") && !col.ColumnName.Contains("FC_"))
                            {
                                XRTableCell c_acc_ = new XRTableCell();
                                c_acc_.Name = "xr" + col.ColumnName + "_Header";
                                c_acc_.Borders = BorderSide.Right | BorderSide.Bottom;
                                c_acc_.TextAlignment = TextAlignment.MiddleCenter;
                                c_acc_.Font = new Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
                                // The header shows the part after the first underscore, so a name
                                // like "TK_6211" shows "6211". Column names must contain an
                                // underscore.
                                c_acc_.Text = col.ColumnName.Split(new[] { '_' })[1];
                                xrTableRowAcc_HeaderFC.Cells.Add(c_acc_);
                            }



                            XRTableCell c1Fc = new XRTableCell();
                            c1Fc.Name = "xr" + col.ColumnName + "_HeaderFC132";
                            c1Fc.Borders = BorderSide.Right | BorderSide.Bottom;
                            c1Fc.TextAlignment = TextAlignment.MiddleCenter;
                            c1Fc.Font = new Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
                            // The currency sub-header uses the NT text for FC columns and the VND
                            // text for the others.
                            if (col.ColumnName.Contains("_FC") || col.ColumnName.Contains("FC_"))
                                c1Fc.Text = LanguageManager.Instance.getLanguage("AMOUNT_NT_C132", true);
                            else
                                c1Fc.Text = LanguageManager.Instance.getLanguage("AMOUNT_VND_C132", true);
                            xrTableRowAcc_HeaderFC1.Cells.Add(c1Fc);

                            XRTableCell c = new XRTableCell();
                            c.Name = "xrNum_" + col.ColumnName;
                            c.Borders = BorderSide.Right | BorderSide.Bottom;
                            c.TextAlignment = TextAlignment.MiddleCenter;
                            c.Font = new Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
                            // Column numbers start at 2 because the fixed total column is labelled
                            // "1".
                            c.Text = (++index_num) + "";
                            xrTableRowNum_HeaderFC.Cells.Add(c);
                        }
                        else
                        {
                            XRTableCell c = new XRTableCell();
                            c.Name = "xrNum_" + col.ColumnName;
                            c.Borders = BorderSide.Right | BorderSide.Bottom;
                            c.TextAlignment = TextAlignment.MiddleCenter;
                            c.Font = new Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
                            c.Text = (++index_num) + "";
                            xrTableRowNum_Header.Cells.Add(c);

                            XRTableCell c_acc = new XRTableCell();
                            c_acc.Name = "xr" + col.ColumnName + "_Header";
                            c_acc.Borders = BorderSide.Right | BorderSide.Bottom;
                            c_acc.TextAlignment = TextAlignment.MiddleCenter;
                            c_acc.Font = new Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
                            // In FC mode a column such as "TK_6211_FC" also shows "6211", because
                            // only the second underscore-separated part is used.
                            c_acc.Text = col.ColumnName.Split(new[] { '_' })[1];
                            xrTableRowAcc_Header.Cells.Add(c_acc);
                        }

                        XRTableCell c1 = new XRTableCell();
                        // The width loop finds this cell again by this exact name, which it
                        // derives from the header cell names, so the three naming patterns must
                        // stay in step.
                        c1.Name = "xr" + col.ColumnName;
                        c1.Borders = BorderSide.Right | BorderSide.Bottom;
                        // Right padding of 2 keeps right-aligned numbers off the border, matching
                        // the fixed xrAMOUNT cell.
                        c1.Padding = new PaddingInfo(0, 2, 0, 0);
                        c1.TextAlignment = TextAlignment.MiddleRight;
                        // Binds to the same table name set as DataMember, with the VND or FC
                        // format chosen above.
                        c1.DataBindings.AddRange(new XRBinding[]{   new XRBinding("Text", null, "tbProductionBussiness." + col.ColumnName, format)});
                        c1.FormattingRules.Add(rule1);
                        // Generated cells always follow the six fixed cells, so fixed indexes 0 to
                        // 5 are stable.
                        xrTableRow1.Cells.Add(c1);
                    }
                }

                //Resizing widh
                for (int i = 0; i < fWidth.Length; i++)
                {
                    // Adding cells shrinks the existing ones, so each fixed width is set again. If
                    // the row does not take the value exactly, the difference is pushed into the
                    // next cell and the width is set once more. For example, if cell 0 should be
                    // 60 but stays at 55, cell 1 gains 5 and cell 0 is set to 60 again. Index i +
                    // 1 reaches at most 5, the fixed xrAMOUNT cell, so it always exists.
                    xrTableRow1.Cells[i].WidthF = fWidth[i];
                    if (xrTableRow1.Cells[i].WidthF != fWidth[i])
                    {
                        xrTableRow1.Cells[i + 1].WidthF += fWidth[i] - xrTableRow1.Cells[i].WidthF;
                        xrTableRow1.Cells[i].WidthF = fWidth[i];
                    }
                }



                int Num_DataColumnsNum = 0;
                if (dc.DCWayCode == DisplayCurrencyWay.VND_FC)
                {
                    // Counts the fixed first cell, so the divisor below is never zero.
                    Num_DataColumnsNum = xrTableRowNum_HeaderFC.Cells.Count;
                    // The amount area is split evenly and rounded to two decimals, and the first
                    // column absorbs the rounding so the total is unchanged. Example: 475.39 over
                    // 3 columns gives 158.46 each, and the first gets 475.39 - 316.92 = 158.47.
                    float headerColWidth = (float)Math.Round((double)(fWidthNum_Header / Num_DataColumnsNum), 2);
                    float allColWidth_header = 0;
                    int j = 0;
                    for (int i = 0; i < Num_DataColumnsNum; i++)
                    {
                        XRTableCell cellNum = xrTableRowNum_HeaderFC.Cells[i];
                        XRTableCell cellHeader = xrTableRowAcc_HeaderFC1.Cells[i];
                        // Stripping the suffix from the header cell name gives the detail cell
                        // name ("xr" + column name). The fixed first header, xrAMOUNT_HeaderFC132,
                        // maps to the fixed xrAMOUNT detail cell.
                        String DataColumnName = cellHeader.Name.Replace("_HeaderFC132", "");

                        if (i == 0)
                        {
                            float l;
                            // The detail cell, the sub-header and the number cell all get the same
                            // width so the header columns line up with the data. For example, 4
                            // columns over 475.39 give 118.85 each, and the first gets 475.39 -
                            // 356.55 = 118.84.
                            xrTableRow1.Cells[DataColumnName].WidthF = cellHeader.WidthF = cellNum.WidthF = l = fWidthNum_Header - headerColWidth * (Num_DataColumnsNum - 1);
                        }
                        else
                        {
                            float l;
                            xrTableRow1.Cells[DataColumnName].WidthF = cellHeader.WidthF = cellNum.WidthF = l = headerColWidth;
                        }

                        allColWidth_header += cellHeader.WidthF;

                        // In the foreign-currency layout, each account header cell spans two
                        // amount columns (a VND one and an FC one). Widths are summed in pairs,
                        // and every second column closes one account cell. This needs exactly half
                        // as many account cells as amount columns.
                        if ((i + 1) % 2 == 0)
                        {
                            XRTableCell cellAccHH = xrTableRowAcc_HeaderFC.Cells[j];
                            // With the 4 columns above, account cell 0 gets 118.84 + 118.85 =
                            // 237.69 at i = 1, and account cell 1 gets 237.70 at i = 3.
                            cellAccHH.WidthF = allColWidth_header;
                            allColWidth_header = 0;
                            j++;
                        }
                    }


                    // The designer sizes are restored for every group, so growth from a wide group
                    // does not carry over to the next group.
                    xrTable12.HeightF = fBaseHeaderFC[0];
                    xrTable10.HeightF = fBaseHeaderFC[1];
                    xrTable9.HeightF = fBaseHeaderFC[2];
                    xrTable3.LocationF = new PointF(xrTable3.LocationF.X, fBaseHeaderFC[3]);

                    // With many columns the header labels wrap, so the side header tables grow by
                    // 7 and the A–E number row moves down by the same amount. The wrap point
                    // depends on the language of the label text.
                    if ((Config.Instance.configData.languages == "ENG" && Num_DataColumnsNum > 4)
                        || (Config.Instance.configData.languages == "KOR" && Num_DataColumnsNum > 6))
                    {
                        // For example, ENG grows the header with 5 amount columns, while KOR needs
                        // 7. Any other language setting keeps the designer heights.
                        float _changeRow = 7;

                        xrTable12.HeightF += _changeRow;
                        xrTable10.HeightF += _changeRow;
                        xrTable9.HeightF += _changeRow;
                        xrTable3.LocationF = new PointF(xrTable3.LocationF.X, xrTable3.LocationF.Y + _changeRow);
                    }
                }
                else
                {
                    // Each generated column adds exactly one cell to both the account row and the
                    // number row, so both rows have the same count and can be walked with one
                    // index.
                    Num_DataColumnsNum = xrTableRowNum_Header.Cells.Count;
                    float headerColWidth = (float)Math.Round((double)(fWidthNum_Header / Num_DataColumnsNum), 2);
                    for (int i = 0; i < Num_DataColumnsNum; i++)
                    {
                        XRTableCell cellNum = xrTableRowNum_Header.Cells[i];
                        XRTableCell cellAccHH = xrTableRowAcc_Header.Cells[i];
                        // For example, "xrTK_6211_Header" becomes "xrTK_6211", the name given to
                        // that column's detail cell.
                        String DataColumnName = cellAccHH.Name.Replace("_Header", "");

                        // The fixed total header has no matching data column; its values print in
                        // the fixed xrAMOUNT detail cell.
                        if (DataColumnName == "xrALL_TOTAL")
                            DataColumnName = "xrAMOUNT";

                        if (i == 0)
                        {
                            float l;
                            xrTableRow1.Cells[DataColumnName].WidthF = cellAccHH.WidthF = cellNum.WidthF = l = fWidthNum_Header - headerColWidth * (Num_DataColumnsNum - 1);

                        }
                        else
                        {
                            float l;
                            xrTableRow1.Cells[DataColumnName].WidthF = cellAccHH.WidthF = cellNum.WidthF = l = headerColWidth;

                        }
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Sets up the group label, grouping, the data source copy, the shared bold rule and the
        /// fixed bindings; BeforePrint depends on dtNewData and rule1 set here.
        /// </summary>
        public void InitDetails()
        {
            // For example, with the language set to KOR the group label reads the GROUPTEXT_KOR
            // column.
            xrACC_CD.DataBindings.AddRange(new XRBinding[]
            {
                new XRBinding("Text", null, "tbProductionBussiness.GROUPTEXT_" + Config.Instance.configData.languages)
            });

            // All three group headers group on the same language-specific text field, so their
            // group breaks stay aligned.
            GroupHeader1.GroupFields.AddRange(new GroupField[] { new GroupField("GROUPTEXT_" + Config.Instance.configData.languages, XRColumnSortOrder.Ascending) });
            GroupHeader2.GroupFields.AddRange(new GroupField[] { new GroupField("GROUPTEXT_" + Config.Instance.configData.languages, XRColumnSortOrder.Ascending) });
            GroupHeader3.GroupFields.AddRange(new GroupField[] { new GroupField("GROUPTEXT_" + Config.Instance.configData.languages, XRColumnSortOrder.Ascending) });

            // Slot 4 of _oETCData must hold a List<string> of account codes. Slot 3, read in the
            // constructor, must hold a stDisplayCurrency.
            List<string> accList = (List<string>)rptData._oETCData[4];
            // The localized USE_ACC text gets the account codes joined by ", ", so ["6211",
            // "6271"] fills it with "6211, 6271".
            xrLabel1.Text = string.Format(LanguageManager.Instance.getLanguage("USE_ACC",true), string.Join(", ", accList.ToArray()));

            // Throws InvalidCastException unless the grid's MainView is a GridView whose
            // DataSource is a DataView.
            DevExpress.XtraGrid.Views.Grid.GridView gvReportData = (DevExpress.XtraGrid.Views.Grid.GridView)rptData.gcReportData.MainView;
            DataTable dt = ((DataView)gvReportData.DataSource).Table;

            DataSet ds = new DataSet("tbProductionBussiness");

            // The report works on a copy of the grid's table. Later changes to the grid do not
            // affect a report already built, and the column loop reads this copy.
            dtNewData = dt.Copy();
            ds.Tables.Add("tbProductionBussiness");
            // Merging into the empty table brings over both the schema and the rows of the copy.
            ds.Tables["tbProductionBussiness"].Merge(dtNewData);


            rule1 = new FormattingRule();
            // The rule is added to the report's rule sheet before it is attached to any cell.
            FormattingRuleSheet.Add(rule1);
            rule1.DataSource = ds.Tables["tbProductionBussiness"];
            rule1.DataMember = "tbProductionBussiness";
            // Rows with an empty CHIT_CD print in bold. The same rule is attached to every detail
            // cell, including the dynamic ones.
            rule1.Condition = "[CHIT_CD] == String.Empty";
            rule1.Formatting.Font = new Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);

            // Replaces the designer data source dsJounalledger1, so every binding path starts with
            // tbProductionBussiness.
            DataSource = ds.Tables["tbProductionBussiness"];
            DataMember = "tbProductionBussiness";



            if (dc.DCWayCode == DisplayCurrencyWay.VND_FC)
            {
                // Only the visible header band gets localized texts.
                foreach (XRControl c in GroupHeader3.Controls)
                {
                    if (c is XRTable)
                    {
                        XRTable t = (XRTable)c;
                        foreach (XRTableRow r in t.Rows)
                            setHeaderDataBinding(r);
                    }
                }
            }
            else
            {
                foreach (XRControl c in GroupHeader1.Controls)
                {
                    if (c is XRTable)
                    {
                        XRTable t = (XRTable)c;
                        foreach (XRTableRow r in t.Rows)
                            setHeaderDataBinding(r);
                    }
                }
            }

            // The detail row is bound here while it holds only the designer cells. Cells added
            // later are bound when they are created.
            setDetailDataBinding(xrTableDetail.Rows[0], rule1);
        }

        /// <summary>
        /// Fills the title block in GroupHeader2 and the page-total text in GroupFooter1 from
        /// rptData and localized keys.
        /// </summary>
        public void initTitle()
        {
            xrTitle.Text = rptData._sTitle;

            // _sLHeader must contain at least three lines separated by \n.
            string[] sLHeader = rptData._sLHeader.Split('\n');
            xrLeftTitleTop.Text = sLHeader[0];
            xrLeftTitle.Text = sLHeader[1] + "\n" + sLHeader[2];

            // Lines 1 and 2 of _sRHeader are joined without a separator into the second label.
            string[] sRHeader = rptData._sRHeader.Split('\n');
            // Split always returns at least one element, so _sRHeader also needs three lines for
            // indexes 1 and 2.
            xrRightTitle.Text = sRHeader.Length > 0 ? sRHeader[0] : string.Empty;
            xrRightTitle2.Text = sRHeader.Length > 0 ? sRHeader[1] + sRHeader[2] : string.Empty;
            // Builds a bold copy of the label's current font, keeping its family and size.
            xrRightTitle.Font = new Font(xrRightTitle.Font, FontStyle.Bold);

            xrVND.Text = rptData._sCurrencyInfo;
            xrVND.Font = new Font(xrVND.Font, FontStyle.Bold);

            xrDate.Text = rptData._sDateInfo;
            xrDate.Font = new Font(xrDate.Font, FontStyle.Bold);

            xrLabel2.Text = LanguageManager.Instance.getLanguage("WORKSHOP_NAME", true);
            xrLabel3.Text = LanguageManager.Instance.getLanguage("PRODUCT_SERVICE_NAME", true);
            xrLabel4.Text = LanguageManager.Instance.getLanguage("OpenningDate_C132", true); 
            // The format is built from the localized page-count text, with "{0:0#}" filling the
            // page-total slots so counts print with two digits.
            xrPageInfo2.Format = string.Format(LanguageManager.Instance.getLanguage("BookTotalPage", true), "{0:0#}", "01", "{0:0#}") ;
        }

        /// <summary>
        /// Fills the date and signature labels in GroupFooter1 from rptData.
        /// </summary>
        public void initSignature()
        {
            // _sRegistDate is day, month and year separated by tabs. With fewer than three parts,
            // the designer text is kept.
            string[] sRegistDate = rptData._sRegistDate.Split('\t');
            if (sRegistDate.Length >= 3)
            {
                lblYearTitle.Text = sRegistDate[2];
                lblMonthTitle.Text = sRegistDate[1];
                lblDayTitle.Text = sRegistDate[0];
            }

            // Each signature root must contain at least two non-empty lines separated by CRLF.
            // Empty lines are dropped before indexing.
            xrLSignTop.Text = rptData._sLSignatureRoot.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries)[0];
            xrLSignTop2.Text = rptData._sLSignatureRoot.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries)[1];

            xrCenterSignTop.Text = rptData._sCSignatureRoot.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries)[0];
            xrCenterSignTop2.Text = rptData._sCSignatureRoot.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries)[1];

            xrRightSignTop.Text = rptData._sRSignatureRoot.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries)[0];
            xrRightSignTop2.Text = rptData._sRSignatureRoot.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries)[1];

            // Names are copied as given, with no splitting.
            xrLeftSignature.Text = rptData._sLSignatureName;
            xrCenSignature.Text = rptData._sCSignatureName;
            xrRightSignature.Text = rptData._sRSignatureName;
        }

        /// <summary>
        /// Every cell gets a regular 9 pt font and the bold rule, then a binding chosen from its
        /// name. The rule1 parameter shadows the field of the same name.
        /// </summary>
        private void setDetailDataBinding(XRTableRow xrRow, FormattingRule rule1)
        {
            foreach (XRControl c in xrRow.Controls)
            {
                String format = "";
                c.Font = new Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular);

                c.FormattingRules.Add(rule1);

                // For example, with ENG the description cell binds to DESCRIPTION_ENG.
                if (c.Name.Contains("DESCRIPTION"))
                {
                    c.DataBindings.AddRange(new XRBinding[]
                        {
                                new XRBinding("Text", null, "tbProductionBussiness.DESCRIPTION_"+Config.Instance.configData.languages)
                        });
                    continue;
                }
                else
                {
                    // The binding field is the cell name without its "xr" prefix, so cell names
                    // must match data column names.
                    string bindingName = c.Name.Substring(2, c.Name.Length - 2);

                    // Both xrCHIT_YMD1 and xrCHIT_YMD2 match here, so both columns show the same
                    // CHIT_YMD value.
                    if (c.Name.Contains("CHIT_YMD"))
                    {

                        c.DataBindings.AddRange(new XRBinding[]
                            {
                                 new XRBinding("Text", null, "tbProductionBussiness.CHIT_YMD", formatDate)
                            });
                        continue;
                    }
                    else if (c.Name.Contains("AMOUNT"))
                    {
                        format = formatNumber;
                        // A cell named with "FC_" binds to FC_AMOUNT with the decimal format,
                        // whatever the rest of its name says.
                        if (c.Name.Contains("FC_"))
                        {
                            bindingName = "FC_AMOUNT";
                            format = FCformatNumber;
                        }
                    }

                    // For example, xrCHIT_NO binds to CHIT_NO and xrCSD_ACC_CD to CSD_ACC_CD, both
                    // with an empty format string.
                    c.DataBindings.AddRange(new XRBinding[]
                        {
                                new XRBinding("Text", null, "tbProductionBussiness."+bindingName, format)
                        });
                }
            }
        }

        /// <summary>
        /// Sets a bold 9 pt font on every cell of the row, including the number cells that are
        /// skipped for text.
        /// </summary>
        private void setHeaderDataBinding(XRTableRow xrRow)
        {
            foreach (XRControl c in xrRow.Controls)
            {
                c.Font = new Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
                // Number-row cells keep their fixed or generated text; only the label cells get
                // localized text.
                if (c.Name.StartsWith("xrNum"))
                    continue;

                String bindingName = "";
                // The language key comes from the cell name, so renaming a header cell changes
                // which text it shows. "FC" is removed so FC-layout cells share keys with the VND
                // layout.
                bindingName = c.Name.Replace("xr", "").Replace("_Header", "").Replace("FC", "");

                // The currency sub-headers are checked by name before lookup. Their stripped names
                // would not form the AMOUNT_*_C132 keys.
                if (c.Name.Contains("AMOUNT_VND"))
                    bindingName = "AMOUNT_VND_C132";
                else if (c.Name.Contains("AMOUNT_NT"))
                    bindingName = "AMOUNT_NT_C132";

                // For example, xrDESCRIPTION_C132_HeaderFC becomes DESCRIPTION_C132FC after the
                // first two replacements and DESCRIPTION_C132 after "FC" is removed.
                c.Text = LanguageManager.Instance.getLanguage(bindingName, true);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes designer components only on an explicit dispose, before the base report
            // releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a 1169 by 827 landscape A4 page. Cell weights are relative within each
        /// row, and the constructor reads the widths they produce. GroupHeader2 is set to level 2
        /// and GroupHeader3 to level 1, and GroupFooter1 breaks the page after the band.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTableDetail = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrCHIT_YMD1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCHIT_NO = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCHIT_YMD2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrDESCRIPTION = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCSD_ACC_CD = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrAMOUNT = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.dsJounalledger1 = new ValvaVio.Jounalandledger.dsJounalledger();
            this.xrVND = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrRightTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLeftTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupName = new DevExpress.XtraReports.UI.CalculatedField();
            this.GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xrACC_CD = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLeftTitleTop = new DevExpress.XtraReports.UI.XRLabel();
            this.xrRightTitle2 = new DevExpress.XtraReports.UI.XRLabel();
            this.formattingRule1 = new DevExpress.XtraReports.UI.FormattingRule();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrCHIT_C132_Header = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrDateMonth_C132_Header = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTable4 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrNO_C132_Header = new DevExpress.XtraReports.UI.XRTableCell();
            this.DateMonth1_Header = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable5 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrDESCRIPTION_C132_Header = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCSD_ACC_CD_Header = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableACC_Header = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRowAcc_Header = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrALL_TOTAL_Header = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRowNum_Header = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrNum_AMOUNT = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable8 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrDEBIT_C132_1_Header = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableNum = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow23 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrNum1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrNum2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrNum3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrNum4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrNum5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLSignTop = new DevExpress.XtraReports.UI.XRLabel();
            this.xrCenterSignTop = new DevExpress.XtraReports.UI.XRLabel();
            this.xrRightSignTop = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLeftSignature = new DevExpress.XtraReports.UI.XRLabel();
            this.xrCenSignature = new DevExpress.XtraReports.UI.XRLabel();
            this.xrRightSignature = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLSignTop2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrCenterSignTop2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrRightSignTop2 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDayTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblMonthTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblYearTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.GroupFooter2 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.GroupHeader3 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTableACC_FC = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRowAcc_HeaderFC = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrALL_TOTAL_HeaderFC = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrNumFC1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrNumFC2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrNumFC3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrNumFC4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrNumFC5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable12 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow14 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrDateMonth_C132_HeaderFC = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableACC_FC1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRowAcc_HeaderFC1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrAMOUNT_HeaderFC132 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRowNum_HeaderFC = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrNum_AMOUNT_FC = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable10 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow11 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrDESCRIPTION_C132_HeaderFC = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCSD_ACC_CD_HeaderFC = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable6 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrDEBIT_C132_1_HeaderFC = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable9 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow10 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrNO_C132_HeaderFC = new DevExpress.XtraReports.UI.XRTableCell();
            this.DateMonth1_HeaderFC = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable7 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow9 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrCHIT_C132_HeaderFC = new DevExpress.XtraReports.UI.XRTableCell();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsJounalledger1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableACC_Header)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableACC_FC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableACC_FC1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTableDetail});
            this.Detail.HeightF = 25F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTableDetail
            // 
            this.xrTableDetail.LocationFloat = new DevExpress.Utils.PointFloat(7.531295F, 0F);
            this.xrTableDetail.Name = "xrTableDetail";
            this.xrTableDetail.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.xrTableDetail.SizeF = new System.Drawing.SizeF(1116.703F, 25F);
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCHIT_YMD1,
            this.xrCHIT_NO,
            this.xrCHIT_YMD2,
            this.xrDESCRIPTION,
            this.xrCSD_ACC_CD,
            this.xrAMOUNT});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // xrCHIT_YMD1
            // 
            this.xrCHIT_YMD1.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCHIT_YMD1.Name = "xrCHIT_YMD1";
            this.xrCHIT_YMD1.StylePriority.UseBorders = false;
            this.xrCHIT_YMD1.StylePriority.UseTextAlignment = false;
            this.xrCHIT_YMD1.Text = "xrCHIT_YMD1";
            this.xrCHIT_YMD1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCHIT_YMD1.Weight = 0.30178465432747491D;
            // 
            // xrCHIT_NO
            // 
            this.xrCHIT_NO.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCHIT_NO.Name = "xrCHIT_NO";
            this.xrCHIT_NO.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrCHIT_NO.StylePriority.UseBorders = false;
            this.xrCHIT_NO.StylePriority.UsePadding = false;
            this.xrCHIT_NO.StylePriority.UseTextAlignment = false;
            this.xrCHIT_NO.Text = "xrCHIT_NO";
            this.xrCHIT_NO.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrCHIT_NO.Weight = 0.33256605640920234D;
            // 
            // xrCHIT_YMD2
            // 
            this.xrCHIT_YMD2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCHIT_YMD2.Name = "xrCHIT_YMD2";
            this.xrCHIT_YMD2.StylePriority.UseBorders = false;
            this.xrCHIT_YMD2.StylePriority.UseTextAlignment = false;
            this.xrCHIT_YMD2.Text = "xrCHIT_YMD2";
            this.xrCHIT_YMD2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCHIT_YMD2.Weight = 0.32211313815598416D;
            // 
            // xrDESCRIPTION
            // 
            this.xrDESCRIPTION.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrDESCRIPTION.Name = "xrDESCRIPTION";
            this.xrDESCRIPTION.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrDESCRIPTION.StylePriority.UseBorders = false;
            this.xrDESCRIPTION.StylePriority.UsePadding = false;
            this.xrDESCRIPTION.StylePriority.UseTextAlignment = false;
            this.xrDESCRIPTION.Text = "xrDESCRIPTION";
            this.xrDESCRIPTION.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrDESCRIPTION.Weight = 1.1084732412528095D;
            // 
            // xrCSD_ACC_CD
            // 
            this.xrCSD_ACC_CD.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCSD_ACC_CD.Name = "xrCSD_ACC_CD";
            this.xrCSD_ACC_CD.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.xrCSD_ACC_CD.StylePriority.UseBorders = false;
            this.xrCSD_ACC_CD.StylePriority.UsePadding = false;
            this.xrCSD_ACC_CD.StylePriority.UseTextAlignment = false;
            this.xrCSD_ACC_CD.Text = "xrCSD_ACC_CD";
            this.xrCSD_ACC_CD.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCSD_ACC_CD.Weight = 0.42286043390974026D;
            // 
            // xrAMOUNT
            // 
            this.xrAMOUNT.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrAMOUNT.Name = "xrAMOUNT";
            this.xrAMOUNT.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.xrAMOUNT.StylePriority.UseBorders = false;
            this.xrAMOUNT.StylePriority.UsePadding = false;
            this.xrAMOUNT.StylePriority.UseTextAlignment = false;
            this.xrAMOUNT.Text = "xrAMOUNT";
            this.xrAMOUNT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrAMOUNT.Weight = 1.8426051274537234D;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 19F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 0F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // dsJounalledger1
            // 
            this.dsJounalledger1.DataSetName = "dsJounalledger";
            this.dsJounalledger1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // xrVND
            // 
            this.xrVND.LocationFloat = new DevExpress.Utils.PointFloat(846.213F, 198.9023F);
            this.xrVND.Name = "xrVND";
            this.xrVND.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrVND.SizeF = new System.Drawing.SizeF(278.2505F, 23F);
            this.xrVND.StylePriority.UseTextAlignment = false;
            this.xrVND.Text = "xrVND";
            this.xrVND.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTitle
            // 
            this.xrTitle.Font = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Bold);
            this.xrTitle.LocationFloat = new DevExpress.Utils.PointFloat(7.531349F, 77.91666F);
            this.xrTitle.Name = "xrTitle";
            this.xrTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTitle.SizeF = new System.Drawing.SizeF(1116.703F, 28.12501F);
            this.xrTitle.StylePriority.UseFont = false;
            this.xrTitle.StylePriority.UseTextAlignment = false;
            this.xrTitle.Text = "xrLabel1";
            this.xrTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrRightTitle
            // 
            this.xrRightTitle.LocationFloat = new DevExpress.Utils.PointFloat(796.6093F, 0F);
            this.xrRightTitle.Name = "xrRightTitle";
            this.xrRightTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRightTitle.SizeF = new System.Drawing.SizeF(327.625F, 20.62498F);
            this.xrRightTitle.StylePriority.UseTextAlignment = false;
            this.xrRightTitle.Text = "xrLabel1";
            this.xrRightTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLeftTitle
            // 
            this.xrLeftTitle.LocationFloat = new DevExpress.Utils.PointFloat(7.531349F, 20.62499F);
            this.xrLeftTitle.Name = "xrLeftTitle";
            this.xrLeftTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLeftTitle.SizeF = new System.Drawing.SizeF(278.5103F, 57.29167F);
            this.xrLeftTitle.Text = "xrLeftTitle";
            // 
            // GroupName
            // 
            this.GroupName.DataMember = "tbJounalledger";
            this.GroupName.Expression = "Substring([ACC_CD],0  , 3)";
            this.GroupName.Name = "GroupName";
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1,
            this.xrLabel3,
            this.xrLabel2,
            this.xrDate,
            this.xrACC_CD,
            this.xrLeftTitleTop,
            this.xrRightTitle2,
            this.xrRightTitle,
            this.xrLeftTitle,
            this.xrTitle,
            this.xrVND});
            this.GroupHeader2.HeightF = 224.6066F;
            this.GroupHeader2.Level = 2;
            this.GroupHeader2.Name = "GroupHeader2";
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(7.531203F, 106.0417F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(1116.703F, 23F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "xrLabel1";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(98.80608F, 198.9023F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(702.8784F, 22.99997F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "xrLabel3";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(98.57682F, 175.9023F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(703.1075F, 22.99997F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "xrLabel2";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrDate
            // 
            this.xrDate.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrDate.LocationFloat = new DevExpress.Utils.PointFloat(7.531203F, 129.9023F);
            this.xrDate.Name = "xrDate";
            this.xrDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDate.SizeF = new System.Drawing.SizeF(1116.703F, 23F);
            this.xrDate.StylePriority.UseFont = false;
            this.xrDate.StylePriority.UseTextAlignment = false;
            this.xrDate.Text = "xrDate";
            this.xrDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrACC_CD
            // 
            this.xrACC_CD.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrACC_CD.LocationFloat = new DevExpress.Utils.PointFloat(7.531203F, 152.9023F);
            this.xrACC_CD.Name = "xrACC_CD";
            this.xrACC_CD.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrACC_CD.SizeF = new System.Drawing.SizeF(1116.703F, 23F);
            this.xrACC_CD.StylePriority.UseFont = false;
            this.xrACC_CD.StylePriority.UseTextAlignment = false;
            this.xrACC_CD.Text = "xrACC_CD";
            this.xrACC_CD.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLeftTitleTop
            // 
            this.xrLeftTitleTop.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLeftTitleTop.LocationFloat = new DevExpress.Utils.PointFloat(7.531293F, 0F);
            this.xrLeftTitleTop.Name = "xrLeftTitleTop";
            this.xrLeftTitleTop.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLeftTitleTop.SizeF = new System.Drawing.SizeF(278.5103F, 20.62498F);
            this.xrLeftTitleTop.StylePriority.UseFont = false;
            this.xrLeftTitleTop.StylePriority.UseTextAlignment = false;
            this.xrLeftTitleTop.Text = "xrLeftTitleTop";
            this.xrLeftTitleTop.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrRightTitle2
            // 
            this.xrRightTitle2.LocationFloat = new DevExpress.Utils.PointFloat(796.6094F, 20.62499F);
            this.xrRightTitle2.Name = "xrRightTitle2";
            this.xrRightTitle2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRightTitle2.SizeF = new System.Drawing.SizeF(327.625F, 57.29167F);
            this.xrRightTitle2.StylePriority.UseTextAlignment = false;
            this.xrRightTitle2.Text = "xrRightTitle2";
            this.xrRightTitle2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // formattingRule1
            // 
            this.formattingRule1.Condition = "StartsWith(\'[DESCRIPTION_VIET]\', \'*\')==True Or StartsWith(\'[DESCRIPTION_VIET]\', " +
    "\' *\')==True";
            this.formattingRule1.Formatting.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.formattingRule1.Name = "formattingRule1";
            // 
            // xrTable2
            // 
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(85.35402F, 0F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2});
            this.xrTable2.SizeF = new System.Drawing.SizeF(168.8254F, 26.45833F);
            this.xrTable2.StylePriority.UseTextAlignment = false;
            this.xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCHIT_C132_Header});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // xrCHIT_C132_Header
            // 
            this.xrCHIT_C132_Header.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCHIT_C132_Header.Name = "xrCHIT_C132_Header";
            this.xrCHIT_C132_Header.StylePriority.UseBorders = false;
            this.xrCHIT_C132_Header.Text = "xrCHIT_C132_Header";
            this.xrCHIT_C132_Header.Weight = 2.7833417807433145D;
            // 
            // xrDateMonth_C132_Header
            // 
            this.xrDateMonth_C132_Header.Name = "xrDateMonth_C132_Header";
            this.xrDateMonth_C132_Header.Text = "xrDateMonth_C132_Header";
            this.xrDateMonth_C132_Header.Weight = 3D;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrDateMonth_C132_Header});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1D;
            // 
            // xrTable1
            // 
            this.xrTable1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(7.916537F, 0F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow3});
            this.xrTable1.SizeF = new System.Drawing.SizeF(77.43746F, 51.45833F);
            this.xrTable1.StylePriority.UseBorders = false;
            this.xrTable1.StylePriority.UseTextAlignment = false;
            this.xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTable4
            // 
            this.xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(85.35402F, 26.45836F);
            this.xrTable4.Name = "xrTable4";
            this.xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow4});
            this.xrTable4.SizeF = new System.Drawing.SizeF(168.8254F, 25F);
            this.xrTable4.StylePriority.UseTextAlignment = false;
            this.xrTable4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrNO_C132_Header,
            this.DateMonth1_Header});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1D;
            // 
            // xrNO_C132_Header
            // 
            this.xrNO_C132_Header.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrNO_C132_Header.Name = "xrNO_C132_Header";
            this.xrNO_C132_Header.StylePriority.UseBorders = false;
            this.xrNO_C132_Header.Text = "xrNO_C132_Header";
            this.xrNO_C132_Header.Weight = 1.4428447029335147D;
            // 
            // DateMonth1_Header
            // 
            this.DateMonth1_Header.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.DateMonth1_Header.Name = "DateMonth1_Header";
            this.DateMonth1_Header.StylePriority.UseBorders = false;
            this.DateMonth1_Header.Text = "DateMonth1_Header";
            this.DateMonth1_Header.Weight = 1.3974956992528202D;
            // 
            // xrTable5
            // 
            this.xrTable5.LocationFloat = new DevExpress.Utils.PointFloat(254.1794F, 0F);
            this.xrTable5.Name = "xrTable5";
            this.xrTable5.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow6});
            this.xrTable5.SizeF = new System.Drawing.SizeF(394.8928F, 51.45833F);
            this.xrTable5.StylePriority.UseTextAlignment = false;
            this.xrTable5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrDESCRIPTION_C132_Header,
            this.xrCSD_ACC_CD_Header});
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 1D;
            // 
            // xrDESCRIPTION_C132_Header
            // 
            this.xrDESCRIPTION_C132_Header.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrDESCRIPTION_C132_Header.Name = "xrDESCRIPTION_C132_Header";
            this.xrDESCRIPTION_C132_Header.StylePriority.UseBorders = false;
            this.xrDESCRIPTION_C132_Header.Text = "xrDESCRIPTION_C132_Header";
            this.xrDESCRIPTION_C132_Header.Weight = 3.5879979291736914D;
            // 
            // xrCSD_ACC_CD_Header
            // 
            this.xrCSD_ACC_CD_Header.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCSD_ACC_CD_Header.Name = "xrCSD_ACC_CD_Header";
            this.xrCSD_ACC_CD_Header.StylePriority.UseBorders = false;
            this.xrCSD_ACC_CD_Header.Text = "xrCSD_ACC_CD_Header";
            this.xrCSD_ACC_CD_Header.Weight = 1.368751827828459D;
            // 
            // xrTableACC_Header
            // 
            this.xrTableACC_Header.LocationFloat = new DevExpress.Utils.PointFloat(649.0723F, 26.45836F);
            this.xrTableACC_Header.Name = "xrTableACC_Header";
            this.xrTableACC_Header.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRowAcc_Header,
            this.xrTableRowNum_Header});
            this.xrTableACC_Header.SizeF = new System.Drawing.SizeF(475.3908F, 50F);
            this.xrTableACC_Header.StylePriority.UseTextAlignment = false;
            this.xrTableACC_Header.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRowAcc_Header
            // 
            this.xrTableRowAcc_Header.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrALL_TOTAL_Header});
            this.xrTableRowAcc_Header.Name = "xrTableRowAcc_Header";
            this.xrTableRowAcc_Header.Weight = 1D;
            // 
            // xrALL_TOTAL_Header
            // 
            this.xrALL_TOTAL_Header.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrALL_TOTAL_Header.Name = "xrALL_TOTAL_Header";
            this.xrALL_TOTAL_Header.StylePriority.UseBorders = false;
            this.xrALL_TOTAL_Header.Text = "xrALL_TOTAL_Header";
            this.xrALL_TOTAL_Header.Weight = 7.720110397432993D;
            // 
            // xrTableRowNum_Header
            // 
            this.xrTableRowNum_Header.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrNum_AMOUNT});
            this.xrTableRowNum_Header.Name = "xrTableRowNum_Header";
            this.xrTableRowNum_Header.Weight = 1D;
            // 
            // xrNum_AMOUNT
            // 
            this.xrNum_AMOUNT.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrNum_AMOUNT.Name = "xrNum_AMOUNT";
            this.xrNum_AMOUNT.StylePriority.UseBorders = false;
            this.xrNum_AMOUNT.Text = "1";
            this.xrNum_AMOUNT.Weight = 7.720110397432993D;
            // 
            // xrTable8
            // 
            this.xrTable8.LocationFloat = new DevExpress.Utils.PointFloat(649.0723F, 0F);
            this.xrTable8.Name = "xrTable8";
            this.xrTable8.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow5});
            this.xrTable8.SizeF = new System.Drawing.SizeF(475.3911F, 26.45833F);
            this.xrTable8.StylePriority.UseTextAlignment = false;
            this.xrTable8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrDEBIT_C132_1_Header});
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 1D;
            // 
            // xrDEBIT_C132_1_Header
            // 
            this.xrDEBIT_C132_1_Header.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrDEBIT_C132_1_Header.Name = "xrDEBIT_C132_1_Header";
            this.xrDEBIT_C132_1_Header.StylePriority.UseBorders = false;
            this.xrDEBIT_C132_1_Header.Text = "xrDEBIT_C132_1_Header";
            this.xrDEBIT_C132_1_Header.Weight = 3D;
            // 
            // xrTableNum
            // 
            this.xrTableNum.LocationFloat = new DevExpress.Utils.PointFloat(7.916534F, 51.5F);
            this.xrTableNum.Name = "xrTableNum";
            this.xrTableNum.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow23});
            this.xrTableNum.SizeF = new System.Drawing.SizeF(641.1558F, 25F);
            this.xrTableNum.StylePriority.UseTextAlignment = false;
            this.xrTableNum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow23
            // 
            this.xrTableRow23.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrNum1,
            this.xrNum2,
            this.xrNum3,
            this.xrNum4,
            this.xrNum5});
            this.xrTableRow23.Name = "xrTableRow23";
            this.xrTableRow23.Weight = 1D;
            // 
            // xrNum1
            // 
            this.xrNum1.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrNum1.Name = "xrNum1";
            this.xrNum1.StylePriority.UseBorders = false;
            this.xrNum1.StylePriority.UseTextAlignment = false;
            this.xrNum1.Text = "A";
            this.xrNum1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrNum1.Weight = 0.30025826622020687D;
            // 
            // xrNum2
            // 
            this.xrNum2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrNum2.Name = "xrNum2";
            this.xrNum2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrNum2.StylePriority.UseBorders = false;
            this.xrNum2.StylePriority.UsePadding = false;
            this.xrNum2.StylePriority.UseTextAlignment = false;
            this.xrNum2.Text = "B";
            this.xrNum2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrNum2.Weight = 0.33253002729726863D;
            // 
            // xrNum3
            // 
            this.xrNum3.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrNum3.Name = "xrNum3";
            this.xrNum3.StylePriority.UseBorders = false;
            this.xrNum3.StylePriority.UseTextAlignment = false;
            this.xrNum3.Text = "C";
            this.xrNum3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrNum3.Weight = 0.32207838819603153D;
            // 
            // xrNum4
            // 
            this.xrNum4.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrNum4.Name = "xrNum4";
            this.xrNum4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrNum4.StylePriority.UseBorders = false;
            this.xrNum4.StylePriority.UsePadding = false;
            this.xrNum4.StylePriority.UseTextAlignment = false;
            this.xrNum4.Text = "D";
            this.xrNum4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrNum4.Weight = 1.1083534284394889D;
            // 
            // xrNum5
            // 
            this.xrNum5.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrNum5.Name = "xrNum5";
            this.xrNum5.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.xrNum5.StylePriority.UseBorders = false;
            this.xrNum5.StylePriority.UsePadding = false;
            this.xrNum5.StylePriority.UseTextAlignment = false;
            this.xrNum5.Text = "E";
            this.xrNum5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrNum5.Weight = 0.42281542688518184D;
            // 
            // xrLSignTop
            // 
            this.xrLSignTop.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLSignTop.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 76.41665F);
            this.xrLSignTop.Name = "xrLSignTop";
            this.xrLSignTop.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLSignTop.SizeF = new System.Drawing.SizeF(247.2917F, 23F);
            this.xrLSignTop.StylePriority.UseFont = false;
            this.xrLSignTop.StylePriority.UseTextAlignment = false;
            this.xrLSignTop.Text = "xrLSignTop";
            this.xrLSignTop.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrCenterSignTop
            // 
            this.xrCenterSignTop.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrCenterSignTop.LocationFloat = new DevExpress.Utils.PointFloat(451.2357F, 76.41665F);
            this.xrCenterSignTop.Name = "xrCenterSignTop";
            this.xrCenterSignTop.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCenterSignTop.SizeF = new System.Drawing.SizeF(231.25F, 23F);
            this.xrCenterSignTop.StylePriority.UseFont = false;
            this.xrCenterSignTop.StylePriority.UseTextAlignment = false;
            this.xrCenterSignTop.Text = "xrLabel1";
            this.xrCenterSignTop.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrRightSignTop
            // 
            this.xrRightSignTop.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrRightSignTop.LocationFloat = new DevExpress.Utils.PointFloat(845.8331F, 76.41666F);
            this.xrRightSignTop.Name = "xrRightSignTop";
            this.xrRightSignTop.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRightSignTop.SizeF = new System.Drawing.SizeF(276.1669F, 23F);
            this.xrRightSignTop.StylePriority.UseFont = false;
            this.xrRightSignTop.StylePriority.UseTextAlignment = false;
            this.xrRightSignTop.Text = "xrLabel1";
            this.xrRightSignTop.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLeftSignature
            // 
            this.xrLeftSignature.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLeftSignature.LocationFloat = new DevExpress.Utils.PointFloat(7.916538F, 184.9166F);
            this.xrLeftSignature.Name = "xrLeftSignature";
            this.xrLeftSignature.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLeftSignature.SizeF = new System.Drawing.SizeF(247.2917F, 23.00002F);
            this.xrLeftSignature.StylePriority.UseFont = false;
            this.xrLeftSignature.StylePriority.UseTextAlignment = false;
            this.xrLeftSignature.Text = "xrLSignTop";
            this.xrLeftSignature.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrCenSignature
            // 
            this.xrCenSignature.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrCenSignature.LocationFloat = new DevExpress.Utils.PointFloat(449.1521F, 184.9166F);
            this.xrCenSignature.Name = "xrCenSignature";
            this.xrCenSignature.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCenSignature.SizeF = new System.Drawing.SizeF(231.25F, 23.00002F);
            this.xrCenSignature.StylePriority.UseFont = false;
            this.xrCenSignature.StylePriority.UseTextAlignment = false;
            this.xrCenSignature.Text = "xrLabel1";
            this.xrCenSignature.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrRightSignature
            // 
            this.xrRightSignature.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrRightSignature.LocationFloat = new DevExpress.Utils.PointFloat(843.7495F, 184.9166F);
            this.xrRightSignature.Name = "xrRightSignature";
            this.xrRightSignature.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRightSignature.SizeF = new System.Drawing.SizeF(278.2505F, 23.00002F);
            this.xrRightSignature.StylePriority.UseFont = false;
            this.xrRightSignature.StylePriority.UseTextAlignment = false;
            this.xrRightSignature.Text = "xrLabel1";
            this.xrRightSignature.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLSignTop2
            // 
            this.xrLSignTop2.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrLSignTop2.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 100.375F);
            this.xrLSignTop2.Name = "xrLSignTop2";
            this.xrLSignTop2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLSignTop2.SizeF = new System.Drawing.SizeF(247.2917F, 22.99999F);
            this.xrLSignTop2.StylePriority.UseFont = false;
            this.xrLSignTop2.StylePriority.UseTextAlignment = false;
            this.xrLSignTop2.Text = "xrLSignTop";
            this.xrLSignTop2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrCenterSignTop2
            // 
            this.xrCenterSignTop2.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrCenterSignTop2.LocationFloat = new DevExpress.Utils.PointFloat(451.2357F, 100.375F);
            this.xrCenterSignTop2.Name = "xrCenterSignTop2";
            this.xrCenterSignTop2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCenterSignTop2.SizeF = new System.Drawing.SizeF(231.25F, 22.99999F);
            this.xrCenterSignTop2.StylePriority.UseFont = false;
            this.xrCenterSignTop2.StylePriority.UseTextAlignment = false;
            this.xrCenterSignTop2.Text = "xrLabel1";
            this.xrCenterSignTop2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrRightSignTop2
            // 
            this.xrRightSignTop2.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrRightSignTop2.LocationFloat = new DevExpress.Utils.PointFloat(845.8334F, 100.375F);
            this.xrRightSignTop2.Name = "xrRightSignTop2";
            this.xrRightSignTop2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRightSignTop2.SizeF = new System.Drawing.SizeF(276.1667F, 22.99999F);
            this.xrRightSignTop2.StylePriority.UseFont = false;
            this.xrRightSignTop2.StylePriority.UseTextAlignment = false;
            this.xrRightSignTop2.Text = "xrLabel1";
            this.xrRightSignTop2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lblDayTitle
            // 
            this.lblDayTitle.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblDayTitle.LocationFloat = new DevExpress.Utils.PointFloat(872.0572F, 53.41667F);
            this.lblDayTitle.Name = "lblDayTitle";
            this.lblDayTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDayTitle.SizeF = new System.Drawing.SizeF(67.83313F, 23F);
            this.lblDayTitle.StylePriority.UseFont = false;
            this.lblDayTitle.StylePriority.UseTextAlignment = false;
            this.lblDayTitle.Text = "Day";
            this.lblDayTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // lblMonthTitle
            // 
            this.lblMonthTitle.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblMonthTitle.LocationFloat = new DevExpress.Utils.PointFloat(939.8903F, 53.41667F);
            this.lblMonthTitle.Name = "lblMonthTitle";
            this.lblMonthTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblMonthTitle.SizeF = new System.Drawing.SizeF(67.83313F, 23F);
            this.lblMonthTitle.StylePriority.UseFont = false;
            this.lblMonthTitle.StylePriority.UseTextAlignment = false;
            this.lblMonthTitle.Text = "Month";
            this.lblMonthTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // lblYearTitle
            // 
            this.lblYearTitle.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblYearTitle.LocationFloat = new DevExpress.Utils.PointFloat(1007.723F, 53.41667F);
            this.lblYearTitle.Name = "lblYearTitle";
            this.lblYearTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblYearTitle.SizeF = new System.Drawing.SizeF(67.83313F, 23F);
            this.lblYearTitle.StylePriority.UseFont = false;
            this.lblYearTitle.StylePriority.UseTextAlignment = false;
            this.lblYearTitle.Text = "Year";
            this.lblYearTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(7.531293F, 23.00002F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(1116.703F, 23F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "xrLabel4";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPageInfo2,
            this.xrLabel4,
            this.lblYearTitle,
            this.lblMonthTitle,
            this.lblDayTitle,
            this.xrRightSignTop2,
            this.xrCenterSignTop2,
            this.xrLSignTop2,
            this.xrRightSignature,
            this.xrCenSignature,
            this.xrLeftSignature,
            this.xrRightSignTop,
            this.xrCenterSignTop,
            this.xrLSignTop});
            this.GroupFooter1.HeightF = 207.9166F;
            this.GroupFooter1.Name = "GroupFooter1";
            this.GroupFooter1.PageBreak = DevExpress.XtraReports.UI.PageBreak.AfterBand;
            // 
            // xrPageInfo2
            // 
            this.xrPageInfo2.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrPageInfo2.Format = "Sổ này có {0} trang, đánh dấu từ trang 01 đến trang {0}";
            this.xrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(7.916537F, 0F);
            this.xrPageInfo2.Name = "xrPageInfo2";
            this.xrPageInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo2.PageInfo = DevExpress.XtraPrinting.PageInfo.Total;
            this.xrPageInfo2.SizeF = new System.Drawing.SizeF(1116.547F, 23F);
            this.xrPageInfo2.StylePriority.UseFont = false;
            this.xrPageInfo2.StylePriority.UseTextAlignment = false;
            this.xrPageInfo2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1,
            this.xrTableACC_Header,
            this.xrTable5,
            this.xrTable4,
            this.xrTable2,
            this.xrTable8,
            this.xrTableNum});
            this.GroupHeader1.HeightF = 76.5F;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPageInfo1});
            this.PageFooter.HeightF = 28.125F;
            this.PageFooter.Name = "PageFooter";
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrPageInfo1.Format = "{0:0#}";
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(515.8829F, 1.5625F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(100F, 25F);
            this.xrPageInfo1.StylePriority.UseFont = false;
            this.xrPageInfo1.StylePriority.UseTextAlignment = false;
            this.xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // GroupFooter2
            // 
            this.GroupFooter2.HeightF = 0F;
            this.GroupFooter2.Level = 2;
            this.GroupFooter2.Name = "GroupFooter2";
            // 
            // GroupHeader3
            // 
            this.GroupHeader3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTableACC_FC,
            this.xrTable3,
            this.xrTable12,
            this.xrTableACC_FC1,
            this.xrTable10,
            this.xrTable6,
            this.xrTable9,
            this.xrTable7});
            this.GroupHeader3.HeightF = 103.8958F;
            this.GroupHeader3.Level = 1;
            this.GroupHeader3.Name = "GroupHeader3";
            // 
            // xrTableACC_FC
            // 
            this.xrTableACC_FC.LocationFloat = new DevExpress.Utils.PointFloat(649.0723F, 26.8542F);
            this.xrTableACC_FC.Name = "xrTableACC_FC";
            this.xrTableACC_FC.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRowAcc_HeaderFC});
            this.xrTableACC_FC.SizeF = new System.Drawing.SizeF(475.3912F, 26.45833F);
            this.xrTableACC_FC.StylePriority.UseTextAlignment = false;
            this.xrTableACC_FC.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRowAcc_HeaderFC
            // 
            this.xrTableRowAcc_HeaderFC.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrALL_TOTAL_HeaderFC});
            this.xrTableRowAcc_HeaderFC.Name = "xrTableRowAcc_HeaderFC";
            this.xrTableRowAcc_HeaderFC.Weight = 1D;
            // 
            // xrALL_TOTAL_HeaderFC
            // 
            this.xrALL_TOTAL_HeaderFC.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrALL_TOTAL_HeaderFC.Name = "xrALL_TOTAL_HeaderFC";
            this.xrALL_TOTAL_HeaderFC.StylePriority.UseBorders = false;
            this.xrALL_TOTAL_HeaderFC.Text = "xrALL_TOTAL_HeaderFC";
            this.xrALL_TOTAL_HeaderFC.Weight = 3D;
            // 
            // xrTable3
            // 
            this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(7.531198F, 78.85421F);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow7});
            this.xrTable3.SizeF = new System.Drawing.SizeF(641.5411F, 25.0416F);
            this.xrTable3.StylePriority.UseTextAlignment = false;
            this.xrTable3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow7
            // 
            this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrNumFC1,
            this.xrNumFC2,
            this.xrNumFC3,
            this.xrNumFC4,
            this.xrNumFC5});
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.Weight = 1D;
            // 
            // xrNumFC1
            // 
            this.xrNumFC1.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrNumFC1.Name = "xrNumFC1";
            this.xrNumFC1.StylePriority.UseBorders = false;
            this.xrNumFC1.StylePriority.UseTextAlignment = false;
            this.xrNumFC1.Text = "A";
            this.xrNumFC1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrNumFC1.Weight = 0.30189592894943281D;
            // 
            // xrNumFC2
            // 
            this.xrNumFC2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrNumFC2.Name = "xrNumFC2";
            this.xrNumFC2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrNumFC2.StylePriority.UseBorders = false;
            this.xrNumFC2.StylePriority.UsePadding = false;
            this.xrNumFC2.StylePriority.UseTextAlignment = false;
            this.xrNumFC2.Text = "B";
            this.xrNumFC2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrNumFC2.Weight = 0.33268839812957642D;
            // 
            // xrNumFC3
            // 
            this.xrNumFC3.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrNumFC3.Name = "xrNumFC3";
            this.xrNumFC3.StylePriority.UseBorders = false;
            this.xrNumFC3.StylePriority.UseTextAlignment = false;
            this.xrNumFC3.Text = "C";
            this.xrNumFC3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrNumFC3.Weight = 0.32223081013331152D;
            // 
            // xrNumFC4
            // 
            this.xrNumFC4.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrNumFC4.Name = "xrNumFC4";
            this.xrNumFC4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrNumFC4.StylePriority.UseBorders = false;
            this.xrNumFC4.StylePriority.UsePadding = false;
            this.xrNumFC4.StylePriority.UseTextAlignment = false;
            this.xrNumFC4.Text = "D";
            this.xrNumFC4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrNumFC4.Weight = 1.1088812522898677D;
            // 
            // xrNumFC5
            // 
            this.xrNumFC5.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrNumFC5.Name = "xrNumFC5";
            this.xrNumFC5.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.xrNumFC5.StylePriority.UseBorders = false;
            this.xrNumFC5.StylePriority.UsePadding = false;
            this.xrNumFC5.StylePriority.UseTextAlignment = false;
            this.xrNumFC5.Text = "E";
            this.xrNumFC5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrNumFC5.Weight = 0.42301585433358185D;
            // 
            // xrTable12
            // 
            this.xrTable12.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable12.LocationFloat = new DevExpress.Utils.PointFloat(7.916546F, 0.3958702F);
            this.xrTable12.Name = "xrTable12";
            this.xrTable12.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow14});
            this.xrTable12.SizeF = new System.Drawing.SizeF(77.4375F, 78.45836F);
            this.xrTable12.StylePriority.UseBorders = false;
            this.xrTable12.StylePriority.UseTextAlignment = false;
            this.xrTable12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow14
            // 
            this.xrTableRow14.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrDateMonth_C132_HeaderFC});
            this.xrTableRow14.Name = "xrTableRow14";
            this.xrTableRow14.Weight = 1D;
            // 
            // xrDateMonth_C132_HeaderFC
            // 
            this.xrDateMonth_C132_HeaderFC.Name = "xrDateMonth_C132_HeaderFC";
            this.xrDateMonth_C132_HeaderFC.Text = "xrDateMonth_C132_Header";
            this.xrDateMonth_C132_HeaderFC.Weight = 3D;
            // 
            // xrTableACC_FC1
            // 
            this.xrTableACC_FC1.LocationFloat = new DevExpress.Utils.PointFloat(649.0723F, 53.85418F);
            this.xrTableACC_FC1.Name = "xrTableACC_FC1";
            this.xrTableACC_FC1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRowAcc_HeaderFC1,
            this.xrTableRowNum_HeaderFC});
            this.xrTableACC_FC1.SizeF = new System.Drawing.SizeF(475.3912F, 50F);
            this.xrTableACC_FC1.StylePriority.UseTextAlignment = false;
            this.xrTableACC_FC1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRowAcc_HeaderFC1
            // 
            this.xrTableRowAcc_HeaderFC1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrAMOUNT_HeaderFC132});
            this.xrTableRowAcc_HeaderFC1.Name = "xrTableRowAcc_HeaderFC1";
            this.xrTableRowAcc_HeaderFC1.Weight = 1D;
            // 
            // xrAMOUNT_HeaderFC132
            // 
            this.xrAMOUNT_HeaderFC132.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrAMOUNT_HeaderFC132.Name = "xrAMOUNT_HeaderFC132";
            this.xrAMOUNT_HeaderFC132.StylePriority.UseBorders = false;
            this.xrAMOUNT_HeaderFC132.Text = "xrAMOUNT_HeaderFC132";
            this.xrAMOUNT_HeaderFC132.Weight = 7.720110397432993D;
            // 
            // xrTableRowNum_HeaderFC
            // 
            this.xrTableRowNum_HeaderFC.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrNum_AMOUNT_FC});
            this.xrTableRowNum_HeaderFC.Name = "xrTableRowNum_HeaderFC";
            this.xrTableRowNum_HeaderFC.Weight = 1D;
            // 
            // xrNum_AMOUNT_FC
            // 
            this.xrNum_AMOUNT_FC.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrNum_AMOUNT_FC.Name = "xrNum_AMOUNT_FC";
            this.xrNum_AMOUNT_FC.StylePriority.UseBorders = false;
            this.xrNum_AMOUNT_FC.Text = "1";
            this.xrNum_AMOUNT_FC.Weight = 7.720110397432993D;
            // 
            // xrTable10
            // 
            this.xrTable10.LocationFloat = new DevExpress.Utils.PointFloat(254.1794F, 0.3958702F);
            this.xrTable10.Name = "xrTable10";
            this.xrTable10.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow11});
            this.xrTable10.SizeF = new System.Drawing.SizeF(394.8929F, 78.45834F);
            this.xrTable10.StylePriority.UseTextAlignment = false;
            this.xrTable10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow11
            // 
            this.xrTableRow11.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrDESCRIPTION_C132_HeaderFC,
            this.xrCSD_ACC_CD_HeaderFC});
            this.xrTableRow11.Name = "xrTableRow11";
            this.xrTableRow11.Weight = 1D;
            // 
            // xrDESCRIPTION_C132_HeaderFC
            // 
            this.xrDESCRIPTION_C132_HeaderFC.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrDESCRIPTION_C132_HeaderFC.Name = "xrDESCRIPTION_C132_HeaderFC";
            this.xrDESCRIPTION_C132_HeaderFC.StylePriority.UseBorders = false;
            this.xrDESCRIPTION_C132_HeaderFC.Text = "xrDESCRIPTION_C132_Header";
            this.xrDESCRIPTION_C132_HeaderFC.Weight = 3.5942815307664553D;
            // 
            // xrCSD_ACC_CD_HeaderFC
            // 
            this.xrCSD_ACC_CD_HeaderFC.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCSD_ACC_CD_HeaderFC.Name = "xrCSD_ACC_CD_HeaderFC";
            this.xrCSD_ACC_CD_HeaderFC.StylePriority.UseBorders = false;
            this.xrCSD_ACC_CD_HeaderFC.Text = "xrCSD_ACC_CD_Header";
            this.xrCSD_ACC_CD_HeaderFC.Weight = 1.3711459280017264D;
            // 
            // xrTable6
            // 
            this.xrTable6.LocationFloat = new DevExpress.Utils.PointFloat(649.0723F, 0.3958384F);
            this.xrTable6.Name = "xrTable6";
            this.xrTable6.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow8});
            this.xrTable6.SizeF = new System.Drawing.SizeF(475.1619F, 26.45833F);
            this.xrTable6.StylePriority.UseTextAlignment = false;
            this.xrTable6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow8
            // 
            this.xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrDEBIT_C132_1_HeaderFC});
            this.xrTableRow8.Name = "xrTableRow8";
            this.xrTableRow8.Weight = 1D;
            // 
            // xrDEBIT_C132_1_HeaderFC
            // 
            this.xrDEBIT_C132_1_HeaderFC.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrDEBIT_C132_1_HeaderFC.Name = "xrDEBIT_C132_1_HeaderFC";
            this.xrDEBIT_C132_1_HeaderFC.StylePriority.UseBorders = false;
            this.xrDEBIT_C132_1_HeaderFC.Text = "xrDEBIT_C132_1_HeaderFC";
            this.xrDEBIT_C132_1_HeaderFC.Weight = 3D;
            // 
            // xrTable9
            // 
            this.xrTable9.LocationFloat = new DevExpress.Utils.PointFloat(85.35404F, 26.85417F);
            this.xrTable9.Name = "xrTable9";
            this.xrTable9.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow10});
            this.xrTable9.SizeF = new System.Drawing.SizeF(168.8253F, 52F);
            this.xrTable9.StylePriority.UseTextAlignment = false;
            this.xrTable9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow10
            // 
            this.xrTableRow10.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrNO_C132_HeaderFC,
            this.DateMonth1_HeaderFC});
            this.xrTableRow10.Name = "xrTableRow10";
            this.xrTableRow10.Weight = 1D;
            // 
            // xrNO_C132_HeaderFC
            // 
            this.xrNO_C132_HeaderFC.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrNO_C132_HeaderFC.Name = "xrNO_C132_HeaderFC";
            this.xrNO_C132_HeaderFC.StylePriority.UseBorders = false;
            this.xrNO_C132_HeaderFC.Text = "xrNO_C132_Header";
            this.xrNO_C132_HeaderFC.Weight = 1.4487677282190512D;
            // 
            // DateMonth1_HeaderFC
            // 
            this.DateMonth1_HeaderFC.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.DateMonth1_HeaderFC.Name = "DateMonth1_HeaderFC";
            this.DateMonth1_HeaderFC.StylePriority.UseBorders = false;
            this.DateMonth1_HeaderFC.Text = "DateMonth1_Header";
            this.DateMonth1_HeaderFC.Weight = 1.4032279759594652D;
            // 
            // xrTable7
            // 
            this.xrTable7.LocationFloat = new DevExpress.Utils.PointFloat(85.35404F, 0.3958384F);
            this.xrTable7.Name = "xrTable7";
            this.xrTable7.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow9});
            this.xrTable7.SizeF = new System.Drawing.SizeF(168.8254F, 26.45833F);
            this.xrTable7.StylePriority.UseTextAlignment = false;
            this.xrTable7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow9
            // 
            this.xrTableRow9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCHIT_C132_HeaderFC});
            this.xrTableRow9.Name = "xrTableRow9";
            this.xrTableRow9.Weight = 1D;
            // 
            // xrCHIT_C132_HeaderFC
            // 
            this.xrCHIT_C132_HeaderFC.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCHIT_C132_HeaderFC.Name = "xrCHIT_C132_HeaderFC";
            this.xrCHIT_C132_HeaderFC.StylePriority.UseBorders = false;
            this.xrCHIT_C132_HeaderFC.Text = "xrCHIT_C132_Header";
            this.xrCHIT_C132_HeaderFC.Weight = 2.7833417807433145D;
            // 
            // rpProductionBusinessCost
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.GroupHeader2,
            this.GroupFooter1,
            this.GroupHeader1,
            this.PageFooter,
            this.GroupFooter2,
            this.GroupHeader3});
            this.CalculatedFields.AddRange(new DevExpress.XtraReports.UI.CalculatedField[] {
            this.GroupName});
            this.DataMember = "tbJounalledger";
            this.DataSource = this.dsJounalledger1;
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.formattingRule1});
            this.Landscape = true;
            this.Margins = new System.Drawing.Printing.Margins(20, 18, 19, 0);
            this.PageHeight = 827;
            this.PageWidth = 1169;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.SnapToGrid = false;
            this.Version = "12.1";
            ((System.ComponentModel.ISupportInitialize)(this.xrTableDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsJounalledger1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableACC_Header)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableACC_FC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableACC_FC1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
