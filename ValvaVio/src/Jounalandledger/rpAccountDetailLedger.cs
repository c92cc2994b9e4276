/*
 * Builds a landscape A4 ledger report from the data behind a DevExpress grid. BindData copies the
 * grid's table into a private DataSet, fills the title and signature labels from the ReportData
 * strings, and builds the column header and detail tables from the grid's visible columns.
 * InitDetails records every emitted column's field, caption and width in ColumnList, and the
 * banded layouts read those widths back to size the header cells that span several columns. While
 * the report prints, TextChanged handlers reformat cell text (amounts, document type codes, bold
 * '***' lines) and replace each group label's code with a localized code-and-name heading, adding
 * a row to ACCDistinct each time. ACCDistinct and ColumnList are appended to
 * rptData.dsLocationFields at the end of BindData, so the caller's DataSet holds the same table
 * objects that fill up as the report prints.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Drawing.Printing;
using System.Linq;
using AccountManager;
using DevExpress.XtraReports.UI;
using ValvaVio;
using static ValvaVio.ReportManager;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Utils;
using System.Windows.Forms;
namespace ValvaVio.Jounalandledger
{
    public partial class rpAccountDetailLedger : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Layout-only construction: the bands and labels exist, but no data is bound and rptData
        /// stays unset.
        /// </summary>
        public rpAccountDetailLedger()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Main entry point; rptData must be stored before BindData, because BindData and every
        /// init method read their strings and flags from it.
        /// </summary>
        public rpAccountDetailLedger(ReportData reportdata)
        {
            InitializeComponent();

            rptData = reportdata;
            BindData();
            this.ShowPrintMarginsWarning = false;
        }

        /// <summary>
        /// Order matters here: the ACC_CD/ACC_NM columns are added to ACCDistinct before
        /// initDeparterment, which clears and replaces them in department mode. InitDetails needs
        /// dsdataset to be already set, because it counts its columns.
        /// </summary>
        private void BindData()
        {
            ACCDistinct.Columns.Add("ACC_CD", typeof(string));
            ACCDistinct.Columns.Add("ACC_NM", typeof(string));
            ColumnList.Columns.Add("COL_NM", typeof(string));
            ColumnList.Columns.Add("COL_CAPTION", typeof(string));
            ColumnList.Columns.Add("COL_SIZE", typeof(string));

            // The main view is cast to GridView even when the grid is banded, since BandedGridView
            // derives from GridView. DataView.Table yields the whole underlying table, not just
            // the view's filtered or sorted rows.
            GridView gv = (GridView)rptData.gcReportData.MainView;
            DataTable dt = ((System.Data.DataView)gv.DataSource).Table;
            dsdataset = new DataSet("tbJounalledger");
            DataTable reprt = new DataTable("tbJounalledger");
            // Copy clones both schema and rows, so the report prints a snapshot that later grid
            // edits do not change; it replaces the empty table created on the line above.
            reprt = dt.Copy();
            dsdataset.Tables.Add(reprt);
            // Binding to the copy replaces the designer's typed dataset; every detail binding
            // built later uses the same 'tbJounalledger.' prefix as this DataMember.
            this.DataSource = dsdataset;
            this.DataMember = "tbJounalledger";

            // In department mode the outer group and its label switch from account code to
            // ACC_DEPARTMENT_CD, and ACCDistinct takes a three-column schema.
            if (rptData._groupByDeparterment) initDeparterment();

            initTitle();
            initSignature();
            InitDetails(this);

            // These run after InitDetails, so ColumnList already holds one row per printed column;
            // ACCDistinct is still empty here and gains rows only as group labels print.
            rptData.dsLocationFields.Tables.Add(ACCDistinct);
            rptData.dsLocationFields.Tables.Add(ColumnList);
        }

        #region Metthod: init
        public void initTitle()
        {
            // Lets the two multi-line title labels wrap and change height with their text.
            SetWrodWrap(xrLeftTitle);
            SetWrodWrap(xrRightTitle);

            xrTitle.Text = rptData._sTitle;

            string[] lefts = rptData._sLHeader.Split('\n');
            xrLeftTitleTop.Text = lefts[0];
            xrLeftTitle.Text = lefts[1] + "\n" + lefts[2];

            string[] rights = rptData._sRHeader.Split('\n');
            xrRightTitle.Text = (rights.Length > 0) ? rights[0] : string.Empty;
            xrRightTitle2.Text = (rights.Length > 2) ? rights[1] + rights[2] : string.Empty;

            // new Font(font, style) keeps the designer face and size but replaces the whole style
            // with the one given, so any italic the label had is dropped.
            xrRightTitle.Font = new System.Drawing.Font(xrRightTitle.Font, FontStyle.Bold);

            xrDate.Text = rptData._sDateInfo;
            xrDate.Font = new System.Drawing.Font(xrDate.Font, FontStyle.Bold);
            xrVND.Text = rptData._sCurrencyInfo;
            xrVND.Font = new System.Drawing.Font(xrVND.Font, FontStyle.Bold);

            // Repeats the department switch already made by initDeparterment; because each
            // collection is cleared before the add, exactly one binding and one group field
            // remain.
            if (rptData._groupByDeparterment)
            {
                this.xrGroupText.DataBindings.Clear();
                this.xrGroupText.DataBindings.Add(new XRBinding("Text", null, "tbJounalledger.ACC_DEPARTMENT_CD"));

                this.GroupHeader2.GroupFields.Clear();
                this.GroupHeader2.GroupFields.Add(new GroupField("ACC_DEPARTMENT_CD", XRColumnSortOrder.Ascending));
            }
        }

        /// <summary>
        /// Rebinds the outer group and its label to ACC_DEPARTMENT_CD, whose text
        /// xrGroupText_TextChanged later splits on '|' into account and department codes.
        /// </summary>
        public void initDeparterment()
        {
            this.xrGroupText.DataBindings.Clear();
            this.xrGroupText.DataBindings.Add(new XRBinding("Text", null, "tbJounalledger.ACC_DEPARTMENT_CD"));
            SetWrodWrap(xrGroupText);

            this.GroupHeader2.GroupFields.Clear();
            this.GroupHeader2.GroupFields.Add(new GroupField("ACC_DEPARTMENT_CD", XRColumnSortOrder.Ascending));

            // Replaces the ACC_CD/ACC_NM columns that BindData added, while the table is still
            // empty. The three columns match the three values that xrGroupText_TextChanged adds in
            // this mode: raw label text, composed heading and department name.
            ACCDistinct.Columns.Clear();
            ACCDistinct.Columns.Add("ACC_DEPARTMENT_CD", typeof(string));
            ACCDistinct.Columns.Add("ACC_DEPARTMENT_NM", typeof(string));
            ACCDistinct.Columns.Add("DEPARTMENT_NM", typeof(string));
        }

        /// <summary>
        /// Fills the GroupFooter1 labels, which print after each inner group; that footer forces a
        /// page break after itself.
        /// </summary>
        public void initSignature()
        {
            // _sRegistDate is split on tabs as day, month and year; with fewer than three parts
            // the designer captions Day, Month and Year are kept.
            string[] dates = rptData._sRegistDate.Split('\t');
            if (dates.Length >= 3)
            {
                lblYearTitle.Text = dates[2];
                lblMonthTitle.Text = dates[1];
                lblDayTitle.Text = dates[0];
            }

            // Each signature root string must hold at least two non-empty lines separated by \r\n.
            // The first line goes to the bold upper label, the second to the regular-weight label
            // below it. Empty lines are dropped before indexing, so 'A\r\n\r\nB' still yields 'A'
            // and 'B'.
            xrLSignTop.Text = rptData._sLSignatureRoot.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries)[0];
            xrLSignTop2.Text = rptData._sLSignatureRoot.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries)[1];
            xrCenterSignTop.Text = rptData._sCSignatureRoot.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries)[0];
            xrCenterSignTop2.Text = rptData._sCSignatureRoot.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries)[1];
            xrRightSignTop.Text = rptData._sRSignatureRoot.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries)[0];
            xrRightSignTop2.Text = rptData._sRSignatureRoot.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries)[1];

            // Names print in the lowest row of the footer, under the titles and the day/month/year
            // captions.
            xrLeftSignature.Text = rptData._sLSignatureName;
            xrCenSignature.Text = rptData._sCSignatureName;
            xrRightSignature.Text = rptData._sRSignatureName;
        }

        private void SetWrodWrap(XRLabel lb)
        {
            // The label wraps long text and grows or shrinks vertically to fit it.
            lb.WordWrap = true;
            lb.CanGrow = true;
            lb.CanShrink = true;
            lb.Multiline = true;
        }

        /// <summary>
        /// Builds two XRTables from the grid's visible columns: a header table placed in
        /// GroupHeader1, and a one-row detail table in the Detail band bound to tbJounalledger.
        /// There are three layouts: a banded grid with exactly six visible columns (two header
        /// rows), any other banded grid (three header rows), and a plain grid (one header row).
        /// Each emitted column adds a ColumnList row whose COL_SIZE must equal its cell width,
        /// because band header cells are sized by summing those rows.
        /// </summary>
        public void InitDetails(DevExpress.XtraReports.UI.XtraReport rep)
        {
            // With the designer page setup this is 1169 - (75 + 0) - 50 = 1044 units for both
            // tables.
            int rpWidth = rep.PageWidth - (rep.Margins.Left + rep.Margins.Right) - 50;
            DataSet dt = dsdataset;
            int colCount = dt.Tables[0].Columns.Count;
            int colWidth = (rep.PageWidth - (rep.Margins.Left + rep.Margins.Right)) / colCount;
            int index = 0;

            XRTable headerTable = new XRTable();
            // HeighOfHeader is 25, the same as the page footer height.
            headerTable.Height = HeighOfHeader;
            headerTable.Width = rpWidth;
            XRTableRow headerRow0 = new XRTableRow();
            headerRow0.Width = headerTable.Width;
            XRTableRow headerRow1 = new XRTableRow();
            headerRow1.Width = headerTable.Width;
            XRTableRow headerRow2 = new XRTableRow();
            headerRow2.Width = headerTable.Width;
            headerTable.BeginInit();

            XRTable detailTable = new XRTable();
            // The detail table takes the Detail band's height of 21.875. Its single row is reused
            // for every record, which is why its BeforePrint handler resets the font each time.
            detailTable.HeightF = this.Detail.HeightF;
            detailTable.Width = rpWidth;
            XRTableRow detailRow = new XRTableRow();
            detailRow.Width = detailTable.Width;
            detailRow.BeforePrint += new PrintEventHandler(detailRow_BeforePrint);
            detailTable.Rows.Add(detailRow);
            detailTable.BeginInit();

            // This is an exact type test: a view type derived from BandedGridView fails it and
            // takes the plain GridView branch.
            if (rptData.gcReportData.MainView.GetType().Equals(typeof(BandedGridView)))
            {
                BandedGridView gv = (BandedGridView)rptData.gcReportData.MainView;

                DataTable dataView = ((DataView)gv.DataSource).Table;
                int visibleCount = gv.VisibleColumns.Count;

                // Six visible columns selects the two-row header. Every other banded count takes
                // the three-row layout, which reads ColumnList rows 0 to 7, so it needs at least
                // eight emitted columns.
                if (visibleCount == 6)
                {
                    // Columns are walked in collection order, and index counts only the visible
                    // ones. ColumnList rows and cells follow this order, and the band spans below
                    // assume it.
                    foreach (BandedGridColumn col in gv.Columns)
                    {
                        if (col.Visible)
                        {
                            XRTableCell headerCell0 = new XRTableCell();
                            headerCell0.Width = col.Width;
                            // The lowest header row starts with each column's owning band caption,
                            // not the column caption; some cases below overwrite it.
                            headerCell0.Text = col.OwnerBand.Caption;
                            headerCell0.TextAlignment = TextAlignment.MiddleCenter;
                            headerCell0.Font = new System.Drawing.Font(headerCell0.Font, FontStyle.Bold);

                            XRTableCell detailCell = new XRTableCell();
                            detailCell.Width = headerCell0.Width;
                            detailCell.TextAlignment = TextAlignment.MiddleLeft;
                            detailCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2);
                            // Field names containing _YMD are bound with a day/month/year format
                            // that has two-digit day and month, and they are centred.
                            if (col.FieldName.Contains("_YMD"))
                            {
                                detailCell.DataBindings.Add("Text", null, "tbJounalledger." + col.FieldName, "{0:dd/MM/yyyy}");
                                detailCell.TextAlignment = TextAlignment.MiddleCenter;
                            }
                            else
                            {
                                detailCell.DataBindings.Add("Text", null, "tbJounalledger." + col.FieldName);
                            }

                            // Description and corresponding-account columns get fixed widths of
                            // 250 and 80, whatever their grid width. ColumnList records those
                            // widths so the band spans stay aligned, and both columns bold any
                            // text that starts with '***'.
                            if (col.FieldName.Contains("DESCRIPTION") || col.FieldName.Contains("CSD_ACC_CD"))
                            {
                                headerCell0.TextAlignment = TextAlignment.TopCenter;
                                detailCell.TextChanged += new EventHandler(detailCellDEP_TextChanged);
                                if (col.FieldName.Contains("DESCRIPTION"))
                                {
                                    headerCell0.Width = 250;
                                    detailCell.Width = headerCell0.Width;
                                    ColumnList.Rows.Add(col.FieldName, col.Caption, 250);
                                }
                                else if (col.FieldName.Contains("CSD_ACC_CD"))
                                {
                                    //계정과목명
                                    headerCell0.Width = 80;
                                    headerCell0.Text = LanguageManager.Instance.getLanguage("lblcor_account2", true);
                                    detailCell.Width = headerCell0.Width;
                                    detailCell.TextAlignment = TextAlignment.MiddleCenter;
                                    ColumnList.Rows.Add(col.FieldName, col.Caption, 80);
                                }
                            }
                            else
                            {
                                ColumnList.Rows.Add(col.FieldName, col.Caption, col.Width);
                            }
                            // Each cell draws its left and bottom edges; only the cell whose index
                            // equals the last visible position also draws the right edge, which
                            // closes the table.
                            if (index == 0)
                            {
                                headerCell0.Borders = BorderSide.Left | BorderSide.Bottom;
                                detailCell.Borders = BorderSide.Left | BorderSide.Bottom;
                            }
                            else if (index == gv.VisibleColumns.Count - 1)
                            {
                                headerCell0.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
                                detailCell.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
                            }
                            else
                            {
                                headerCell0.Borders = BorderSide.Left | BorderSide.Bottom;
                                detailCell.Borders = BorderSide.Left | BorderSide.Bottom;
                            }

                            // AMOUNT or BAL_ fields are right-aligned and reformatted whenever
                            // their text is set. Names containing FC_ keep Common.NUMBER_DIGIT
                            // decimals; the others are rounded to whole numbers.
                            if (col.FieldName.Contains("AMOUNT") || col.FieldName.Contains("BAL_"))
                            {
                                if (col.FieldName.IndexOf("FC_") > -1)
                                    detailCell.TextChanged += new EventHandler(detailCellFC_AMOUNT_TextChanged);
                                else
                                    detailCell.TextChanged += new EventHandler(detailCellAMOUNT_TextChanged);
                                detailCell.TextAlignment = TextAlignment.MiddleRight;
                            }

                            // CHIT_TYPE codes are translated into localized labels as they print.
                            if (col.FieldName.Equals("CHIT_TYPE"))
                            {
                                detailCell.TextChanged += new EventHandler(detailCell_TextChanged);
                            }

                            index++;
                            detailRow.Cells.Add(detailCell);
                            headerRow2.Cells.Add(headerCell0);
                        }
                    }

                    // This second pass builds the top header row, one cell per band, sized from
                    // ColumnList. Band 0 spans rows 0 and 1, band 1 row 2, band 2 row 3, and band
                    // 3 rows 4 and 5, or rows 4 to 7 when ColumnList has more than six rows. For
                    // example, COL_SIZE values 80 and 90 in rows 0 and 1 make band 0 170 wide.
                    int index0 = 0;
                    foreach (GridBand band in gv.Bands)
                    {
                        XRTableCell headerCell0 = new XRTableCell();
                        headerCell0.Text = band.Caption;
                        headerCell0.TextAlignment = TextAlignment.MiddleCenter;
                        headerCell0.Font = new System.Drawing.Font(headerCell0.Font, FontStyle.Bold);
                        headerRow0.Cells.Add(headerCell0);

                        switch (index0)
                        {
                            case 0:
                                headerRow0.Cells[index0].Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
                                headerCell0.Width = int.Parse(ColumnList.Rows[0]["COL_SIZE"].ToString())
                                                  + int.Parse(ColumnList.Rows[1]["COL_SIZE"].ToString());
                                break;
                            case 1:
                                headerRow0.Cells[index0].Borders = BorderSide.Left | BorderSide.Top;
                                // Band 1's top caption is blanked, and band 2's top caption is
                                // replaced by the localized corresponding-account caption.
                                headerCell0.TextAlignment = TextAlignment.BottomCenter;
                                headerCell0.Width = int.Parse(ColumnList.Rows[2]["COL_SIZE"].ToString());
                                headerCell0.Text = "";
                                break;
                            case 2:
                                headerRow0.Cells[index0].Borders = BorderSide.Left | BorderSide.Top;
                                headerCell0.TextAlignment = TextAlignment.BottomCenter;
                                headerCell0.Width = int.Parse(ColumnList.Rows[3]["COL_SIZE"].ToString());
                                headerCell0.Text = LanguageManager.Instance.getLanguage("lblcor_account1", true); //Corresponding Account
                                break;
                            case 3:
                                headerRow0.Cells[index0].Borders = BorderSide.All;
                                if (ColumnList.Rows.Count > 6)
                                {
                                    headerCell0.Width = int.Parse(ColumnList.Rows[4]["COL_SIZE"].ToString())
                                                      + int.Parse(ColumnList.Rows[5]["COL_SIZE"].ToString())
                                                      + int.Parse(ColumnList.Rows[6]["COL_SIZE"].ToString())
                                                      + int.Parse(ColumnList.Rows[7]["COL_SIZE"].ToString());
                                }
                                else
                                {
                                    headerCell0.Width = int.Parse(ColumnList.Rows[4]["COL_SIZE"].ToString())
                                                      + int.Parse(ColumnList.Rows[5]["COL_SIZE"].ToString());
                                }
                                break;
                        }
                        // headerRow0 is placed above headerRow2 in the header table.
                        headerTable.Rows.Add(headerRow0);
                        headerTable.Rows.Add(headerRow2);
                        index0++;
                    }
                }
                else
                {
                    // Same column pass as above but with different fixed widths: description 220,
                    // corresponding account 60, _YMD 98 and AMOUNT 100. The description and
                    // account header captions are blanked, so the upper header rows carry the
                    // wording.
                    foreach (BandedGridColumn col in gv.Columns)
                    {
                        if (col.Visible)
                        {
                            XRTableCell headerCell0 = new XRTableCell();
                            headerCell0.Width = col.Width;
                            headerCell0.Text = col.OwnerBand.Caption;
                            headerCell0.TextAlignment = TextAlignment.MiddleCenter;
                            headerCell0.Font = new System.Drawing.Font(headerCell0.Font, FontStyle.Bold);

                            XRTableCell detailCell = new XRTableCell();
                            detailCell.Width = headerCell0.Width;
                            detailCell.TextAlignment = TextAlignment.MiddleLeft;
                            detailCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2);
                            if (col.FieldName.Contains("_YMD"))
                            {
                                detailCell.DataBindings.Add("Text", null, "tbJounalledger." + col.FieldName, "{0:dd/MM/yyyy}");
                                detailCell.TextAlignment = TextAlignment.MiddleCenter;
                            }
                            else
                            {
                                detailCell.DataBindings.Add("Text", null, "tbJounalledger." + col.FieldName);
                            }

                            if (col.FieldName.Contains("DESCRIPTION") || col.FieldName.Contains("CSD_ACC_CD"))
                            {
                                headerCell0.TextAlignment = TextAlignment.TopCenter;
                                detailCell.TextChanged += new EventHandler(detailCellDEP_TextChanged);
                                if (col.FieldName.Contains("DESCRIPTION"))
                                {
                                    headerCell0.Width = 220;
                                    headerCell0.Text = "";
                                    detailCell.Width = headerCell0.Width;
                                    ColumnList.Rows.Add(col.FieldName, col.Caption, 220);
                                }
                                else if (col.FieldName.Contains("CSD_ACC_CD"))
                                {
                                    headerCell0.Width = 60;
                                    headerCell0.Text = "";
                                    detailCell.Width = headerCell0.Width;
                                    detailCell.TextAlignment = TextAlignment.MiddleCenter;
                                    ColumnList.Rows.Add(col.FieldName, col.Caption, 60);
                                }
                            }
                            else if (col.FieldName.Contains("_YMD"))
                            {
                                headerCell0.Width = 98;
                                detailCell.Width = headerCell0.Width;
                                detailCell.TextAlignment = TextAlignment.MiddleCenter;
                                ColumnList.Rows.Add(col.FieldName, col.Caption, 98);
                            }
                            else if (col.FieldName.Contains("AMOUNT"))
                            {
                                headerCell0.Width = 100;
                                detailCell.Width = headerCell0.Width;
                                ColumnList.Rows.Add(col.FieldName, col.Caption, 100);
                            }

                            else
                            {
                                ColumnList.Rows.Add(col.FieldName, col.Caption, col.Width);

                            }
                            if (index == 0)
                            {
                                headerCell0.Borders = BorderSide.Left | BorderSide.Bottom;
                                detailCell.Borders = BorderSide.Left | BorderSide.Bottom;
                            }
                            else if (index == gv.VisibleColumns.Count - 1)
                            {
                                headerCell0.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
                                detailCell.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
                            }
                            else
                            {
                                headerCell0.Borders = BorderSide.Left | BorderSide.Bottom;
                                detailCell.Borders = BorderSide.Left | BorderSide.Bottom;
                            }

                            if (col.FieldName.Contains("AMOUNT") || col.FieldName.Contains("BAL_"))
                            {
                                if (col.FieldName.IndexOf("FC_") > -1)
                                    detailCell.TextChanged += new EventHandler(detailCellFC_AMOUNT_TextChanged);
                                else
                                    detailCell.TextChanged += new EventHandler(detailCellAMOUNT_TextChanged);
                                detailCell.TextAlignment = TextAlignment.MiddleRight;
                            }

                            // In this layout CHIT_NO is centred, and CHIT_TYPE gets no translation
                            // handler.
                            if (col.FieldName.Equals("CHIT_NO"))
                            {
                                detailCell.TextAlignment = TextAlignment.MiddleCenter;
                            }

                            index++;
                            detailRow.Cells.Add(detailCell);
                            headerRow2.Cells.Add(headerCell0);
                        }
                    }

                    // headerRow0 and headerRow1 both get one cell per band. Bands 0 to 2 blank
                    // their top caption and show it in the middle row instead, and the borders
                    // leave no line between the two cells, so each reads as one tall cell.
                    int index0 = 0;
                    foreach (GridBand band in gv.Bands)
                    {
                        XRTableCell headerCell0 = new XRTableCell();
                        headerCell0.Text = band.Caption;
                        headerCell0.TextAlignment = TextAlignment.MiddleCenter;
                        headerCell0.Font = new System.Drawing.Font(headerCell0.Font, FontStyle.Bold);
                        headerRow0.Cells.Add(headerCell0);

                        XRTableCell headerCell1 = new XRTableCell();
                        headerCell1.Text = band.Caption;
                        headerCell1.TextAlignment = TextAlignment.MiddleCenter;
                        headerCell1.Font = new System.Drawing.Font(headerCell0.Font, FontStyle.Bold);
                        headerRow1.Cells.Add(headerCell1);

                        switch (index0)
                        {
                            case 0:
                                headerRow0.Cells[index0].Borders = BorderSide.Left | BorderSide.Top;
                                headerCell0.Width = int.Parse(ColumnList.Rows[0]["COL_SIZE"].ToString())
                                                  + int.Parse(ColumnList.Rows[1]["COL_SIZE"].ToString());
                                headerCell0.TextAlignment = TextAlignment.BottomCenter;
                                headerCell0.Text = "";
                                headerRow1.Cells[index0].Borders = BorderSide.Left | BorderSide.Bottom;
                                headerCell1.TextAlignment = TextAlignment.TopCenter;
                                headerCell1.Width = int.Parse(ColumnList.Rows[0]["COL_SIZE"].ToString())
                                                  + int.Parse(ColumnList.Rows[1]["COL_SIZE"].ToString());
                                break;
                            case 1:
                                headerRow0.Cells[index0].Borders = BorderSide.Left | BorderSide.Top;
                                headerCell0.TextAlignment = TextAlignment.BottomCenter;
                                headerCell0.Width = int.Parse(ColumnList.Rows[2]["COL_SIZE"].ToString());
                                headerCell0.Text = "";
                                headerRow1.Cells[index0].Borders = BorderSide.Left;
                                headerCell1.TextAlignment = TextAlignment.MiddleCenter;
                                headerCell1.Width = int.Parse(ColumnList.Rows[2]["COL_SIZE"].ToString());
                                break;
                            case 2:
                                headerRow0.Cells[index0].Borders = BorderSide.Left | BorderSide.Top;
                                headerCell0.TextAlignment = TextAlignment.BottomCenter;
                                headerCell0.Width = int.Parse(ColumnList.Rows[3]["COL_SIZE"].ToString());
                                headerCell0.Text = "";
                                headerRow1.Cells[index0].Borders = BorderSide.Left;
                                headerCell1.TextAlignment = TextAlignment.MiddleCenter;
                                headerCell1.Width = int.Parse(ColumnList.Rows[3]["COL_SIZE"].ToString());
                                break;
                            case 3:
                                headerRow0.Cells[index0].Borders = BorderSide.Left | BorderSide.Top | BorderSide.Right;
                                headerCell0.Width = int.Parse(ColumnList.Rows[4]["COL_SIZE"].ToString())
                                                  + int.Parse(ColumnList.Rows[5]["COL_SIZE"].ToString())
                                                  + int.Parse(ColumnList.Rows[6]["COL_SIZE"].ToString())
                                                  + int.Parse(ColumnList.Rows[7]["COL_SIZE"].ToString());
                                // Band 3 is split in the middle row: its single cell is removed
                                // and replaced by two cells titled with the band's first two child
                                // bands, spanning rows 4+5 and 6+7, so the band needs at least two
                                // children. After the removal, the middle row holds the cells for
                                // bands 0 to 2, so the new cells sit at indices 3 and 4.
                                headerRow1.Cells.Remove(headerCell1);

                                XRTableCell headerCell2 = new XRTableCell();
                                headerCell2.Text = band.Children[0].Caption;
                                headerCell2.TextAlignment = TextAlignment.MiddleCenter;
                                headerCell2.Font = new System.Drawing.Font(headerCell0.Font, FontStyle.Bold);
                                headerCell2.Width = int.Parse(ColumnList.Rows[4]["COL_SIZE"].ToString())
                                                  + int.Parse(ColumnList.Rows[5]["COL_SIZE"].ToString());
                                headerRow1.Cells.Add(headerCell2);
                                headerRow1.Cells[index0].Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;


                                XRTableCell headerCell3 = new XRTableCell();
                                headerCell3.Text = band.Children[1].Caption;
                                headerCell3.TextAlignment = TextAlignment.MiddleCenter;
                                headerCell3.Font = new System.Drawing.Font(headerCell0.Font, FontStyle.Bold);
                                headerCell3.Width = int.Parse(ColumnList.Rows[6]["COL_SIZE"].ToString())
                                                  + int.Parse(ColumnList.Rows[7]["COL_SIZE"].ToString());
                                headerRow1.Cells.Add(headerCell3);
                                headerRow1.Cells[index0+1].Borders = BorderSide.All;

                                break;
                        }
                        headerTable.Rows.Add(headerRow0);
                        headerTable.Rows.Add(headerRow1);
                        headerTable.Rows.Add(headerRow2);
                        index0++;
                    }
                }
            }
            else
            {
                // Plain grid: every visible column keeps its grid width and caption, and its
                // ColumnList row is written before the cell is built. Header cells also draw a top
                // border, because no band row sits above them.
                GridView gv = (GridView)rptData.gcReportData.MainView;
                DataTable dataView = ((System.Data.DataView)gv.DataSource).Table;
                foreach (GridColumn col in gv.Columns)
                {
                    if (col.Visible)
                    {
                        ColumnList.Rows.Add(col.FieldName, col.Caption, col.Width);
                        XRTableCell headerCell0 = new XRTableCell();
                        
                        headerCell0.Width = col.Width;
                        headerCell0.Text = col.Caption;
                        headerCell0.TextAlignment = TextAlignment.MiddleCenter;
                        headerCell0.Font = new System.Drawing.Font(headerCell0.Font, FontStyle.Bold);

                        XRTableCell detailCell = new XRTableCell();
                        detailCell.Width = headerCell0.Width;
                        detailCell.TextAlignment = TextAlignment.MiddleLeft;
                        detailCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 2);
                        if (col.FieldName.Contains("_YMD"))
                        {
                            detailCell.DataBindings.Add("Text", null, "tbJounalledger." + col.FieldName, "{0:dd/MM/yyyy}");
                        }
                        else
                        {
                            detailCell.DataBindings.Add("Text", null, "tbJounalledger." + col.FieldName);
                        }

                        // Only description fields get the '***' bold handler in this layout.
                        if (col.FieldName.Contains("DESCRIPTION"))
                        {
                            detailCell.TextChanged += new EventHandler(detailCellDEP_TextChanged);
                        }

                        if (index == 0)
                        {
                            headerCell0.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
                            detailCell.Borders = BorderSide.Left | BorderSide.Bottom;
                        }
                        else if (index == gv.VisibleColumns.Count - 1)
                        {
                            headerCell0.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Top | BorderSide.Bottom;
                            detailCell.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
                        }
                        else
                        {
                            headerCell0.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
                            detailCell.Borders = BorderSide.Left | BorderSide.Bottom;
                        }

                        if (col.FieldName.Contains("AMOUNT") || col.FieldName.Contains("BAL_"))
                        {
                            if (col.FieldName.IndexOf("FC_") > -1)
                                detailCell.TextChanged += new EventHandler(detailCellFC_AMOUNT_TextChanged);
                            else
                                detailCell.TextChanged += new EventHandler(detailCellAMOUNT_TextChanged);
                            detailCell.TextAlignment = TextAlignment.MiddleRight;
                        }

                        if (col.FieldName.Equals("CHIT_TYPE"))
                        {
                            detailCell.TextChanged += new EventHandler(detailCell_TextChanged);
                        }

                        index++;
                        detailRow.Cells.Add(detailCell);
                        headerRow2.Cells.Add(headerCell0);
                    }
                }
                headerTable.Rows.Add(headerRow2);
            }

            headerTable.EndInit();
            detailTable.EndInit();

            // GroupHeader1 groups by the GroupName calculated field, Substring(ACC_CD, 0, 3), so
            // the column header repeats for each such group. The table top sits 20 units above the
            // band bottom: 30.20833 - 20 = 10.20833.
            this.GroupHeader1.Controls.Add(headerTable);
            headerTable.LocationF = new PointF(10, GroupHeader1.HeightF - 20);

            this.Detail.Controls.Add(detailTable);
            detailTable.LocationF = new PointF(10, 0);
        }

        /// <summary>
        /// Runs before each detail row prints. It resets the row font to regular, then makes the
        /// whole row bold if any cell's trimmed text starts with '***', stopping at the first
        /// match. The reset is needed because the same row object prints every record, so bold
        /// would otherwise carry over to later rows.
        /// </summary>
        void detailRow_BeforePrint(object sender, PrintEventArgs e)
        {
            XRTableRow row = (XRTableRow)sender;
            row.Font = new System.Drawing.Font(row.Font, FontStyle.Regular);
            foreach (XRTableCell cell in row.Cells)
            {
                if (cell.Text.Trim().StartsWith("***"))
                {
                    row.Font = new System.Drawing.Font(row.Font, FontStyle.Bold);
                    break;
                }
            }
        }

        // Event Method
        private void detailCell_TextChanged(object sender, EventArgs e)
        {
            // Replaces CHIT_TYPE codes '1' to '5' with localized labels; any other text, including
            // empty text, is left as bound.
            XRTableCell cell = (XRTableCell)sender;
            switch (cell.Text)
            {
                case "1":
                    cell.Text = LanguageManager.Instance.getLanguage("TSIn", true);
                    break;

                case "2":
                    cell.Text = LanguageManager.Instance.getLanguage("TSOut", true);
                    break;

                case "3":
                    cell.Text = LanguageManager.Instance.getLanguage("TSOther", true);
                    break;

                case "4":
                    cell.Text = LanguageManager.Instance.getLanguage("rpt_txttitle_04", true);
                    break;

                case "5":
                    cell.Text = LanguageManager.Instance.getLanguage("rpt_txttitle_05", true);
                    break;
            }
        }

        private void detailCellAMOUNT_TextChanged(object sender, EventArgs e)
        {
            // Blanks zero amounts: the literal '0' is cleared, and so is any value that rounds to
            // 0 at zero decimals, e.g. '0.4'. Other values print with group separators and no
            // decimals, e.g. '1234567.6' becomes '1,234,568' under an English culture. Non-empty
            // text must parse as a double under the current culture.
            XRTableCell cell = (XRTableCell)sender;
            switch (cell.Text)
            {
                case "0":
                    cell.Text = String.Empty;
                    break;
            }
            if (!String.IsNullOrEmpty(cell.Text))
            {
                if (Math.Round(Convert.ToDouble(cell.Text), 0) == 0)
                    cell.Text = String.Empty;
                else
                    cell.Text = Convert.ToDouble(cell.Text).ToString("N0");
            }
        }

        private void detailCellFC_AMOUNT_TextChanged(object sender, EventArgs e)
        {
            // Works like the amount handler, but rounds and formats to Common.NUMBER_DIGIT
            // decimals, so a value counts as zero only if it rounds to 0 at that precision.
            XRTableCell cell = (XRTableCell)sender;
            switch (cell.Text)
            {
                case "0":
                    cell.Text = String.Empty;
                    break;
            }
            if (!String.IsNullOrEmpty(cell.Text))
            {
                if (Math.Round(Convert.ToDouble(cell.Text), Common.NUMBER_DIGIT) == 0)
                    cell.Text = String.Empty;
                else
                    cell.Text = Convert.ToDouble(cell.Text).ToString("N" + Common.NUMBER_DIGIT);
            }
        }

        private void detailCellDEP_TextChanged(object sender, EventArgs e)
        {
            // Sets the cell's own font: bold when the trimmed text begins with '***', regular
            // otherwise. Both cases are set, because one cell instance prints every record.
            XRTableCell cell = (XRTableCell)sender;
            if (cell.Text.Trim().StartsWith("***"))
            {
                cell.Font = new System.Drawing.Font(cell.Font, FontStyle.Bold);
            }
            else cell.Font = new System.Drawing.Font(cell.Font, FontStyle.Regular);
        }

        private void xrGroupText_TextChanged(object sender, EventArgs e)
        {
            // Fires when the group label receives its bound value, swaps the raw code for a
            // localized heading, and records each heading it builds in ACCDistinct.
            // dsLocationFields Tables[0] is queried by ACC_CD and Tables[1] by DEPARTMENT_CD.
            // ACCDistinct and ColumnList were appended after those tables, so the two indices
            // still point at them.
            XRLabel label = (XRLabel)sender;
            if (rptData._groupByDeparterment)
            {
                // Quotes are doubled before splitting so both codes can go straight into
                // DataTable.Select filters. The value is read as 'account|department', e.g.
                // '1111|D01' gives account 1111 and department D01; without a '|', both codes stay
                // empty.
                string[] grpValue = label.Text.Trim().Replace("'", "''").Split('|');
                string grpACCCD = string.Empty;
                string grpDEPCD = string.Empty;
                if (grpValue.Length > 1)
                {
                    grpACCCD = grpValue[0].Trim() ?? "";
                    grpDEPCD = grpValue[1].Trim() ?? "";
                }

                string ACC_NM = string.Empty;
                string DEP_NM = string.Empty;

                string grpValues = string.Empty;

                DataRow[] ACC_data = rptData.dsLocationFields.Tables[0].Select(String.Format("ACC_CD='{0}'", grpACCCD));
                if (ACC_data.Length > 0)
                    ACC_NM = CommonFunc.getLanguage(ACC_data[0], "ACCTITLE_NM_");

                DataRow[] DEP_data = rptData.dsLocationFields.Tables[1].Select(String.Format("DEPARTMENT_CD='{0}'", grpDEPCD));
                if (DEP_data.Length > 0)
                    DEP_NM = CommonFunc.getLanguage(DEP_data[0], "DEP_NAME_");

                // The label is rewritten and a row recorded only when both names resolve;
                // otherwise the raw value prints. The recorded row keeps the original label text,
                // '|' included.
                if (!ACC_NM.Equals("") && !DEP_NM.Equals(""))
                {
                    // The heading spans two lines, the second starting with a tab, e.g. 'Account :
                    // 1111 - Cash' then '\tDepartment : Sales' when the language entries return
                    // those words.
                    grpValues = string.Format("{0} : {1} - {2}\n\t{3} : {4}"
                        ,LanguageManager.Instance.getLanguage("ACC_CD", true)
                        ,grpACCCD
                        ,ACC_NM
                        , LanguageManager.Instance.getLanguage("DEPARTMENT_NAME", true)
                        , DEP_NM);

                    ACCDistinct.Rows.Add(label.Text, grpValues, DEP_NM);
                    label.Text = grpValues;
                }
            }
            else
            {
                // Looks the account up by the whole label text, with quotes doubled for the
                // filter. If found, the label becomes 'caption : code - name' and ACCDistinct gets
                // the raw code and that heading; an unknown code prints unchanged and adds no row.
                DataRow[] dr = rptData.dsLocationFields.Tables[0].Select(string.Format("ACC_CD='{0}'", label.Text.Replace("'", "''")));
                if (dr.Length > 0)
                {
                    string ACC_NM = CommonFunc.getLanguage(dr[0], "ACCTITLE_NM_");
                    string grpValues = string.Format("{0} : {1} - {2}", LanguageManager.Instance.getLanguage("ACC_CD", true), label.Text, ACC_NM);

                    ACCDistinct.Rows.Add(label.Text, grpValues);
                    label.Text = grpValues;
                }
            }
        }
        #endregion Event Method
    }
}
