/*
 * Builds a landscape printed report from the rows and column layout of a grid shown on screen. The
 * constructor that takes report data runs the designer setup first. It then calls BindData, which
 * copies the grid's table into a dataset under the "tbJournal" member, fills the title, header and
 * signature labels from the report data's strings, and calls InitDetails to generate header,
 * detail and sum tables from the visible grid columns. InitDetails records each printed column's
 * field, caption and width in ColumnList, and the banded-header code reads those widths back by
 * position. BindData then adds ColumnList to the report data's dsLocationFields dataset. Handlers
 * attached to the generated cells reformat amounts and bold text starting with "***" as each row
 * prints, and rows are grouped by PRODUCT_NM at two levels, with a page break after each inner
 * group footer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;

using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

using AccountManager;

namespace ValvaVio.Jounalandledger
{
    /// <summary>
    /// Holds per-instance layout state: the copied dataset, the ColumnList of printed column widths
    /// and the report data passed in. All three are filled once during construction.
    /// </summary>
    public class rpDetailSalesBook : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// This is the height used for both the column header table and the sum table.
        /// </summary>
        int HeighOfHeader = 25;
        /// <summary>
        /// Set by BindData before InitDetails runs. InitDetails reads its first table for the
        /// AMOUNT_CC and AMOUNT_FC totals, so InitDetails cannot be called before BindData has
        /// filled it.
        /// </summary>
        System.Data.DataSet dsdataset = null;
        /// <summary>
        /// Gets one row per visible grid column, in the order the column loop meets them. The
        /// banded band-width code relies on that order when it reads rows 0 to 9 by index.
        /// </summary>
        DataTable ColumnList = new DataTable();
        /// <summary>
        /// The parameterless constructor runs only the designer setup. rptData stays null and
        /// BindData is not called, so only the static designer layout exists.
        /// </summary>
        public rpDetailSalesBook()
        {
            InitializeComponent();
        }

        /// <summary>
        /// InitializeComponent must run first, because BindData places tables into the designer
        /// bands.
        /// </summary>
        public rpDetailSalesBook(ReportManager.ReportData reportdata)
        {
            InitializeComponent();
            // rptData must be assigned before BindData, because every step in BindData and the
            // methods it calls reads from it.
            this.rptData = reportdata;
            BindData();
            // Turning this off stops the preview from warning when the margins fall outside the
            // printer's printable area.
            this.ShowPrintMarginsWarning = false;
        }
        /// <summary>
        /// This builds the report's data from the grid, sets the titles and signatures, creates the
        /// column tables, and then publishes ColumnList.
        /// </summary>
        void BindData()
        {
            // COL_SIZE is typed as string, so the integer widths added later are stored as text.
            // The band layout turns them back into numbers with int.Parse.
            ColumnList.Columns.Add("COL_NM", typeof(string));
            ColumnList.Columns.Add("COL_CAPTION", typeof(string));
            ColumnList.Columns.Add("COL_SIZE", typeof(string));

            // The cast needs the grid's main view to be a GridView or a subclass such as
            // BandedGridView, and its DataSource must be a DataView. Otherwise the casts throw
            // before anything is built.
            DevExpress.XtraGrid.Views.Grid.GridView grdv = (DevExpress.XtraGrid.Views.Grid.GridView)this.rptData.gcReportData.MainView;
            DataTable summaryTable = ((DataView)grdv.DataSource).Table;
            dsdataset = new System.Data.DataSet("tbJournal");
            DataTable dt = new System.Data.DataTable("tbJournal");
            // Copy detaches the report from the grid's live table, so later grid edits do not
            // change the printed rows. The copy keeps the grid table's own TableName, and the
            // bindings below use the "tbJournal" member.
            dt = summaryTable.Copy();
            // This copy is the dataset's only table, so Tables[0] in InitDetails refers to it.
            dsdataset.Tables.Add(dt);

            // This replaces the designer's data source. The designer fields must already exist, so
            // InitializeComponent has to run before this.
            base.DataSource = dsdataset;
            // This member name matches the "tbJournal." prefix of every binding that InitDetails
            // creates and of the designer's product label binding.
            base.DataMember = "tbJournal";

            // The titles and signatures only read strings from rptData, so their order relative to
            // InitDetails does not matter. InitDetails does need dsdataset and the designer bands,
            // which already exist at this point.
            this.initTitle();

            this.initSignature();

            // The report passes itself in, so the page width and margins used for the table width
            // are this report's designer values.
            this.InitDetails(this);

            // A DataTable can belong to only one DataSet. ColumnList is added here once per report
            // instance, so BindData must not run twice on the same instance.
            if (this.rptData.dsLocationFields == null) this.rptData.dsLocationFields = new DataSet();
            this.rptData.dsLocationFields.Tables.Add(ColumnList);
        }
        /// <summary>
        /// Fills the header block labels in the outer group header from rptData's title strings and
        /// from localized text. Both headers must be non-null, or Split throws.
        /// </summary>
        public void initTitle()
        {
            // Word wrap and growth are set before the text is assigned, so multi-line header text
            // expands the labels instead of being cut off.
            SetWrodWrap(this.xrLeftTitle);
            SetWrodWrap(this.xrRightTitle);
            // The main title is copied as is, with no splitting or trimming.
            xrTitle.Text = this.rptData._sTitle;

            // At least two lines are required. With a single line, index 1 throws. A third line,
            // if present, is joined under the second, and further lines are ignored.
            string[] lheader = this.rptData._sLHeader.Split(new char[1] { '\n' });
            // The first left header line goes to the small top label. The remaining lines go to
            // the taller label under it.
            this.xrLeftTitleTop.Text = lheader[0];
            this.xrLeftTitle.Text = lheader[1];
            if (lheader.Length > 2) this.xrLeftTitle.Text = lheader[1] + "\n" + lheader[2];

            string[] rHeader = this.rptData._sRHeader.Split(new char[1] { '\n' });
            // Split never returns an empty array, so index 0 always exists. An empty header just
            // gives an empty label.
            this.xrRightTitle.Text = rHeader.Length > 0 ? rHeader[0] : string.Empty;
            // Lines 2 to 5 of the right header are trimmed and stacked into the second label. If
            // there is only one line, the designer text is kept.
            if (rHeader.Length > 1) this.xrRightTitle2.Text = rHeader[1].Trim() ?? "";
            // Each later condition rebuilds the whole text, so only the longest matching case
            // counts. For example, "A\nB\nC" sets the right title to "A" and the second label to
            // "B\nC".
            if (rHeader.Length > 2) this.xrRightTitle2.Text = rHeader[1].Trim() + "\n" + rHeader[2].Trim();
            if (rHeader.Length > 3) this.xrRightTitle2.Text = rHeader[1].Trim() + "\n" + rHeader[2].Trim() + "\n" + rHeader[3].Trim();
            if (rHeader.Length > 4) this.xrRightTitle2.Text = rHeader[1].Trim() + "\n" + rHeader[2].Trim() + "\n" + rHeader[3].Trim() + "\n" + rHeader[4].Trim();
            // This trims the joined text so a blank trailing line adds no empty row.
            this.xrRightTitle2.Text = this.xrRightTitle2.Text.Trim();
            // This reapplies bold while keeping the label's font family and size, whatever style
            // it had before.
            xrRightTitle.Font = new Font(xrRightTitle.Font, FontStyle.Bold);
            // The Tag holds a format with {0}. The product name is filled in when the bound hidden
            // label's text changes.
            this.xrProductNM.Tag = LanguageManager.Instance.getLanguage("lblTitleProduct", true) + " {0}";
            // The dotted tails are blank spaces for writing the year and book number by hand on
            // the printout.
            this.xrYear.Text = LanguageManager.Instance.getLanguage("lblYEAR", true) + " :.........................";
            this.xrBookNo.Text = LanguageManager.Instance.getLanguage("CHIT_REPORT_BOOK_NO", true) + "....................";
            // Every page placeholder in the book description is filled with "01".
            this.xrLBottomDescription.Text = "- " + string.Format(LanguageManager.Instance.getLanguage("BookTotalPage", true), "01", "01", "01");
            // The opening date is left as "..." to be written in by hand.
            this.xrLDateBookOpenning.Text = "- " + LanguageManager.Instance.getLanguage("OpenningDate", true) + ": ...";
            // This uses the machine date at the time the report is built, not the date of the
            // data.
            this.xrDayMonthYear.Text = LanguageManager.Instance.getLanguage("lblDAY", true) + " " + DateTime.Now.ToString("dd") + " " + LanguageManager.Instance.getLanguage("lblMONTH", true) + " " + DateTime.Now.ToString("MM") + " " + LanguageManager.Instance.getLanguage("lblYEAR", true) + " " + DateTime.Now.Year;
        }
        /// <summary>
        /// Fills the three signature blocks (left, centre and right) with two lines of role text
        /// above each name. It reads only rptData strings.
        /// </summary>
        public void initSignature()
        {
            // Each signature root must contain at least two non-empty CRLF-separated lines, or
            // index 1 throws. Blank lines are dropped before indexing.
            this.xrLSignTop.Text = this.rptData._sLSignatureRoot.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries)[0];
            this.xrLSignTop2.Text = this.rptData._sLSignatureRoot.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries)[1];
            // The name string is used as is and may be null or empty, which just gives a blank
            // label.
            this.xrLeftSignature.Text = this.rptData._sLSignatureName;

            // The centre and right blocks follow the same two-line split as the left one, so each
            // root string has the same two-line requirement.
            this.xrCenterSignTop.Text = this.rptData._sCSignatureRoot.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries)[0];
            this.xrCenterSignTop2.Text = this.rptData._sCSignatureRoot.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries)[1];
            this.xrCenSignature.Text = this.rptData._sCSignatureName;

            this.xrRightSignTop.Text = this.rptData._sRSignatureRoot.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries)[0];
            this.xrRightSignTop2.Text = this.rptData._sRSignatureRoot.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries)[1];
            this.xrRightSignature.Text = this.rptData._sRSignatureName;
        }
        /// <summary>
        /// CanGrow and CanShrink let multi-line title text resize its label.
        /// </summary>
        private void SetWrodWrap(XRLabel lb)
        {
            lb.WordWrap = true;
            lb.CanGrow = true;
            lb.CanShrink = true;
            lb.Multiline = true;
        }
        /// <summary>
        /// This builds the two-row header table and the one-row detail table from the grid's
        /// visible columns, and adds an empty sum table to the group footer.
        /// </summary>
        public void InitDetails(XtraReport rep)
        {
            //check page size, get & set width
            int width = rep.PageWidth - (rep.Margins.Left + rep.Margins.Right) - 25;

            // This is the same dataset BindData just built, holding a single copied table.
            System.Data.DataSet SummaryData = dsdataset;
            int columnsCount = 0;

            double totalCC = 0;
            // Compute returns DBNull when there are no rows or all values are null. DBNull
            // concatenated with "" gives an empty string, so the cast is skipped and the total
            // stays 0. The cast needs the column to be of type double.
            if (SummaryData.Tables[0].Compute("SUM(AMOUNT_CC)", "") + "" != "")
                totalCC = (double)SummaryData.Tables[0].Compute("SUM(AMOUNT_CC)", "");
            // The foreign-currency total is computed the same way as the currency total, with the
            // same DBNull handling and the same need for a double column.
            double totalFC = 0;
            if (SummaryData.Tables[0].Compute("SUM(AMOUNT_FC)", "") + "" != "")
                totalFC = (double)SummaryData.Tables[0].Compute("SUM(AMOUNT_FC)", "");

            // With the designer's page settings, the width is 1100 - (40 + 0) - 25 = 1035. It is
            // given to all three generated tables.
            XRTable headerTable = new XRTable();
            headerTable.Height = HeighOfHeader;
            headerTable.Width = width;

            // topheaderRow gets one cell per visible column. In the banded branch, headerRow gets
            // one cell per band and carries the band captions.
            XRTableRow topheaderRow = new XRTableRow();
            topheaderRow.Width = headerTable.Width;

            XRTableRow headerRow = new XRTableRow();
            headerRow.Width = headerTable.Width;

            #region detail table
            headerTable.BeginInit();
            //create table for detail
            XRTable detailTable = new XRTable();
            // The detail table takes the band height so one data row fills the Detail band.
            detailTable.HeightF = Detail.HeightF;
            detailTable.Width = width;

            XRTableRow detailRow = new XRTableRow();
            detailRow.Width = detailTable.Width;
            // This bolds a whole printed row when any of its cells starts with "***". That marker
            // is used for summary lines.
            detailRow.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.detailRow_BeforePrint);
            // This single row is reused for every data row, and its bindings refill the cells each
            // time. That is why the print handlers reset fonts instead of only setting bold.
            detailTable.Rows.Add(detailRow);
            detailTable.BeginInit();
            //create table for sum
            XRTable sumTable = new XRTable();
            // The sum table gets a height and width but no rows or cells. It occupies its place in
            // the group footer.
            sumTable.Height = HeighOfHeader;
            sumTable.Width = width;
            headerTable.BeginInit();
            //add header column from gridview and assign corresponding properties for detail cells
            int i = 0;
            // This is an exact type match, so a subclass of BandedGridView takes the plain grid
            // branch.
            if (this.rptData.gcReportData.MainView.GetType().Equals(typeof(DevExpress.XtraGrid.Views.BandedGrid.BandedGridView)))
            {
                // The DataView cast has the same requirement as in BindData. The grid's source
                // must be a DataView.
                DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gv = (DevExpress.XtraGrid.Views.BandedGrid.BandedGridView)this.rptData.gcReportData.MainView;
                DataTable table = ((DataView)gv.DataSource).Table;
                // VisibleColumns.Count is also the bound used below to pick out the last visible
                // column for the right border.
                columnsCount = gv.VisibleColumns.Count;

                // This walks all columns, but i counts only the visible ones. The last-column
                // check therefore compares against the visible count.
                foreach (DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col in gv.Columns)
                {
                    // Hidden columns produce no header cell, no detail cell and no ColumnList row.
                    // Hiding one in the grid therefore shifts every later ColumnList index used by
                    // the band widths.
                    if (col.Visible)
                    {
                        XRTableCell headerCell = new XRTableCell();
                        // The grid column width is only a starting value. Most branches below
                        // replace it with a fixed width.
                        headerCell.Width = col.Width;
                        // In a banded view, the header shows the owning band's caption, not the
                        // column caption.
                        headerCell.Text = col.OwnerBand.Caption;
                        headerCell.TextAlignment = TextAlignment.MiddleCenter;
                        headerCell.Font = new System.Drawing.Font(headerCell.Font, FontStyle.Bold);
                        XRTableCell detailCell = new XRTableCell();


                        detailCell.TextAlignment = TextAlignment.MiddleLeft;
                        // Two units of padding on each side keep cell text off the drawn borders.
                        detailCell.Padding = new PaddingInfo(2, 2, 2, 2);
                        // Any field whose name contains "_YMD" or "Date" is bound with
                        // day/month/year formatting.
                        if (col.FieldName.Contains("_YMD") || col.FieldName.Contains("Date"))
                        {
                            // The match is case-sensitive. "BookDate" and "INVENTORY_YMD" get
                            // day/month/year formatting, but a field named "DATE" does not.
                            detailCell.DataBindings.Add("Text", null, "tbJournal." + col.FieldName, "{0:dd/MM/yyyy}");
                        }
                        else
                            detailCell.DataBindings.Add("Text", null, "tbJournal." + col.FieldName);


                        //assign formatnumberdetail event
                        if (col.FieldName.Contains("UNIT_NM"))
                        { // do nothing
                        }
                        else if (col.FieldName.Contains("AMOUNT") || col.FieldName.Contains("UNIT") || col.FieldName == "VAT_GTGT1" || col.FieldName == "Other")
                        {
                            //set detail alignment
                            if (col.FieldName.IndexOf("FC_") > -1 || col.FieldName.EndsWith("_FC"))
                                detailCell.TextChanged += new EventHandler(this.detailCellFC_AMOUNT_TextChanged);
                            else
                                detailCell.TextChanged += new EventHandler(this.detailCellAMOUNT_TextChanged);
                            // Amounts are right-aligned. The TextChanged handler reformats or
                            // blanks them when printed.
                            detailCell.TextAlignment = TextAlignment.MiddleRight;
                        }

                        // These branches are tested in order, and the first match sets the printed
                        // width. For example, "BookDate" is caught here before the "_YMD" test.
                        // "FC_AMOUNT" reaches the AMOUNT branch and gets width 95. "UNIT_PRICE"
                        // keeps its grid width in the UNIT branch.
                        if (col.FieldName.Contains("BookDate"))
                        {
                            // This keeps the second half of the band caption's words, starting at
                            // Length / 2. It pairs with the first half printed by band case 0. A
                            // one-word caption leaves this cell empty.
                            string[] arrHeaderText = headerCell.Text.Trim().Split(' ');
                            headerCell.Text = "";
                            if (arrHeaderText.Length > 1)
                            {
                                int j = arrHeaderText.Length / 2;
                                for (; j < arrHeaderText.Length; j++)
                                    headerCell.Text = headerCell.Text + " " + arrHeaderText[j];
                            }
                            headerCell.Text = headerCell.Text.Trim();

                            headerCell.TextAlignment = TextAlignment.TopCenter;
                            headerCell.HeightF = 0;
                            // This writes back to the grid column itself, so the on-screen grid
                            // also becomes 100 wide once the report is built.
                            col.Width = 100;
                            // The printed width is fixed at 75 no matter what width the grid
                            // column had.
                            headerCell.Width = 75;
                            detailCell.TextAlignment = TextAlignment.MiddleCenter;

                            // COL_SIZE stores the printed header width, not the grid width. The
                            // band widths below add these values up, so every branch must record
                            // the same width it gives headerCell.
                            ColumnList.Rows.Add(new object[] { col.FieldName, col.Caption, headerCell.Width });
                        }
                        else if (col.FieldName.Contains("DESCRIPTION"))
                        {
                            // The header text is blanked and the column is widened to 180. Its
                            // caption is expected to come from the band row above. The detail
                            // handler bolds "***" descriptions.
                            headerCell.TextAlignment = TextAlignment.TopCenter;
                            detailCell.TextChanged += new EventHandler(this.detailCellDEP_TextChanged);
                            headerCell.Width = 180;

                            headerCell.Text = "";

                            ColumnList.Rows.Add(new object[] { col.FieldName, col.Caption, headerCell.Width });
                        }
                        else if (col.FieldName.Contains("CHIT_NO"))
                        {
                            // Contains matches any field with "CHIT_NO" in its name, so
                            // "VAT_CHIT_NO" is also printed 100 wide and centred here.
                            headerCell.Width = 100;
                            detailCell.TextAlignment = TextAlignment.MiddleCenter;

                            ColumnList.Rows.Add(new object[] { col.FieldName, col.Caption, headerCell.Width });
                        }
                        else if (col.FieldName.Contains("_YMD"))
                        {
                            // Date fields without "_YMD" or "BookDate" in their names skip this
                            // branch and keep their grid width in the final else.
                            headerCell.Width = 75;
                            detailCell.TextAlignment = TextAlignment.MiddleCenter;

                            ColumnList.Rows.Add(new object[] { col.FieldName, col.Caption, headerCell.Width });
                        }
                        else if (col.FieldName.Contains("CSD_ACC_CD"))
                        {
                            // Like BookDate, this keeps only the second half of the band caption's
                            // words. A one-word caption leaves this cell empty.
                            string[] arrHeaderText = headerCell.Text.Trim().Split(' ');
                            headerCell.Text = "";
                            if (arrHeaderText.Length > 1)
                            {
                                int j = arrHeaderText.Length / 2;
                                for (; j < arrHeaderText.Length; j++)
                                    headerCell.Text = headerCell.Text + " " + arrHeaderText[j];
                            }
                            headerCell.Text = headerCell.Text.Trim();

                            // At 45 units, the account code column is the narrowest fixed width
                            // used.
                            headerCell.Width = 45;
                            detailCell.TextAlignment = TextAlignment.MiddleCenter;
                            headerCell.TextAlignment = TextAlignment.TopCenter;

                            ColumnList.Rows.Add(new object[] { col.FieldName, col.Caption, headerCell.Width });
                        }
                        else if (col.FieldName.Contains("AMOUNT"))
                        {
                            // Amount columns are 95 wide with centred headings and right-aligned
                            // values.
                            headerCell.Width = 95;
                            headerCell.TextAlignment = TextAlignment.MiddleCenter;
                            detailCell.TextAlignment = TextAlignment.MiddleRight;

                            ColumnList.Rows.Add(new object[] { col.FieldName, col.Caption, headerCell.Width });
                        }
                        else if (col.FieldName.Contains("DEBIT") || col.FieldName.Contains("CREDIT"))
                        {
                            // The heading is bottom-aligned, so it sits on the line nearest the
                            // data.
                            headerCell.Width = 50;
                            headerCell.TextAlignment = TextAlignment.BottomCenter;
                            detailCell.TextAlignment = TextAlignment.MiddleCenter;

                            ColumnList.Rows.Add(new object[] { col.FieldName, col.Caption, headerCell.Width });
                        }
                        else if (col.FieldName.Contains("QUANTITY"))
                        {
                            // Quantity keeps the grid width both in print and in ColumnList.
                            detailCell.TextAlignment = TextAlignment.MiddleRight;

                            ColumnList.Rows.Add(new object[] { col.FieldName, col.Caption, col.Width });
                        }
                        else if (col.FieldName.Contains("UNIT"))
                        {
                            // In this branch, a UNIT_NM field also lands here and is
                            // right-aligned, even though it was given no amount handler above.
                            detailCell.TextAlignment = TextAlignment.MiddleRight;

                            ColumnList.Rows.Add(new object[] { col.FieldName, col.Caption, col.Width });
                        }
                        else
                        {
                            // Any other field keeps the grid column's width and caption unchanged.
                            ColumnList.Rows.Add(new object[] { col.FieldName, col.Caption, col.Width });
                        }
                        // Every cell draws its left and bottom edges, and only the last one also
                        // draws its right edge. This way adjacent cells never draw a double line.
                        if (i == 0)
                        {
                            headerCell.Borders = BorderSide.Left | BorderSide.Bottom;
                            detailCell.Borders = BorderSide.Left | BorderSide.Bottom;
                        }
                        else if (i == gv.VisibleColumns.Count - 1)
                        {
                            headerCell.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
                            detailCell.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
                        }
                        else
                        {
                            headerCell.Borders = BorderSide.Left | BorderSide.Bottom;
                            detailCell.Borders = BorderSide.Left | BorderSide.Bottom;
                        }
                        // The detail cell copies the header width so data columns line up under
                        // their headings.
                        detailCell.Width = headerCell.Width;
                        if (col.FieldName.Equals("CHIT_NO"))
                        {
                            detailCell.TextAlignment = TextAlignment.MiddleCenter;
                        }
                        // i advances only for visible columns, so it stays aligned with the
                        // VisibleColumns count used in the border test.
                        i++;
                        topheaderRow.Cells.Add(headerCell);
                        // Header and detail cells are appended in the same order, so each detail
                        // cell sits under its own heading.
                        detailRow.Cells.Add(detailCell);
                    }
                }

                //check column layout
                int j2 = 0;
                // Each band in gv.Bands gets one cell in the band row, in collection order. Bands
                // after the sixth get a cell with no width or border set by the switch.
                foreach (DevExpress.XtraGrid.Views.BandedGrid.GridBand band in gv.Bands)
                {
                    XRTableCell headerCell = new XRTableCell();
                    headerCell.Text = band.Caption;
                    headerCell.TextAlignment = TextAlignment.MiddleCenter;
                    headerCell.Font = new System.Drawing.Font(headerCell.Font, FontStyle.Bold);

                    // Cells[j2] in the switch is the cell added here, because headerRow gains
                    // exactly one cell per band iteration.
                    headerRow.Cells.Add(headerCell);

                    switch (j2)
                    {
                        case 0:
                            // The band caption keeps only the first half of its words, and the
                            // BookDate and CSD_ACC_CD column headers keep the second half. One
                            // caption is split this way across the two header rows. For example,
                            // "A B C D" gives "A B" here, and "C D" below it. With an odd count
                            // such as five words, this half gets two and the other gets three.
                            string[] arrHeaderText = headerCell.Text.Trim().Split(' ');
                            headerCell.Text = "";
                            if (arrHeaderText.Length > 1)
                            {
                                int j = 0;
                                for (; j < arrHeaderText.Length / 2; j++)
                                    headerCell.Text = headerCell.Text + " " + arrHeaderText[j];
                            }
                            headerCell.Text = headerCell.Text.Trim();

                            // Band 0 has no bottom edge, so its caption runs visually into the
                            // column heading below it.
                            headerRow.Cells[j2].Borders = BorderSide.Left | BorderSide.Top;
                            headerCell.TextAlignment = TextAlignment.BottomCenter;
                            // Band widths come from ColumnList by position. ColumnList rows are
                            // added in the order the first loop meets visible columns. So band 0
                            // is as wide as visible column 0. Band 1 spans columns 1 and 2, band 2
                            // spans column 3, band 3 spans column 4, band 4 spans columns 5 to 7,
                            // and band 5 spans columns 8 and 9. At least ten visible columns must
                            // exist, or the row lookups throw.
                            headerCell.Width = int.Parse(ColumnList.Rows[0]["COL_SIZE"].ToString());
                            break;
                        case 1:
                            headerRow.Cells[j2].Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
                            headerCell.TextAlignment = TextAlignment.MiddleCenter;
                            // For example, if visible columns 1 and 2 are CHIT_NO (100) and an
                            // _YMD field (75), band 1 is 175 wide. It carries a bottom edge
                            // because its columns have their own captions.
                            headerCell.Width = int.Parse(ColumnList.Rows[1]["COL_SIZE"].ToString()) + int.Parse(ColumnList.Rows[2]["COL_SIZE"].ToString());
                            break;
                        case 2:
                            headerRow.Cells[j2].Borders = BorderSide.Left | BorderSide.Top;
                            headerCell.TextAlignment = TextAlignment.BottomCenter;
                            headerCell.Width = int.Parse(ColumnList.Rows[3]["COL_SIZE"].ToString());

                            break;
                        case 3:
                            // Band 3 gets the same first-half word split as band 0. Its lower half
                            // comes from the column heading below it.
                            arrHeaderText = headerCell.Text.Trim().Split(' ');
                            headerCell.Text = "";
                            if (arrHeaderText.Length > 1)
                            {
                                int j = 0;
                                for (; j < arrHeaderText.Length / 2; j++)
                                    headerCell.Text = headerCell.Text + " " + arrHeaderText[j];
                            }
                            headerCell.Text = headerCell.Text.Trim();

                            headerRow.Cells[j2].Borders = BorderSide.Left | BorderSide.Top;
                            headerCell.Width = int.Parse(ColumnList.Rows[4]["COL_SIZE"].ToString());
                            headerCell.TextAlignment = TextAlignment.MiddleCenter;

                            break;
                        case 4:
                            headerRow.Cells[j2].Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
                            // For example, three AMOUNT columns at 95 each make band 4 285 wide.
                            headerCell.Width = int.Parse(ColumnList.Rows[5]["COL_SIZE"].ToString()) + int.Parse(ColumnList.Rows[6]["COL_SIZE"].ToString()) + int.Parse(ColumnList.Rows[7]["COL_SIZE"].ToString());
                            headerCell.TextAlignment = TextAlignment.MiddleCenter;
                            break;
                        case 5:
                            // Band 5 is the last band, so it draws all four edges, including the
                            // right one that closes the table.
                            headerRow.Cells[j2].Borders = BorderSide.All;
                            headerCell.Width = int.Parse(ColumnList.Rows[8]["COL_SIZE"].ToString()) + int.Parse(ColumnList.Rows[9]["COL_SIZE"].ToString());
                            headerCell.TextAlignment = TextAlignment.MiddleCenter;
                            break;
                    }
                    headerTable.Rows.Add(headerRow);
                    headerTable.Rows.Add(topheaderRow);

                    j2++;
                }
            }
            else
            {
                // This branch is used for a plain grid view. It prints a single heading row of
                // column captions.
                DevExpress.XtraGrid.Views.Grid.GridView gv = (DevExpress.XtraGrid.Views.Grid.GridView)this.rptData.gcReportData.MainView;
                DataTable table = ((DataView)gv.DataSource).Table;
                columnsCount = gv.VisibleColumns.Count;

                foreach (DevExpress.XtraGrid.Columns.GridColumn col in gv.Columns)
                {
                    if (col.Visible)
                    {
                        XRTableCell headerCell = new XRTableCell();
                        headerCell.Width = col.Width;
                        // In the plain grid, headings come from the column's own caption instead
                        // of its band.
                        headerCell.Text = col.Caption;
                        headerCell.TextAlignment = TextAlignment.MiddleCenter;
                        headerCell.Font = new System.Drawing.Font(headerCell.Font, FontStyle.Bold);
                        XRTableCell detailCell = new XRTableCell();

                        detailCell.TextAlignment = TextAlignment.MiddleLeft;
                        detailCell.Padding = new PaddingInfo(2, 2, 2, 2);

                        // Currency amounts ending in "_CC" are formatted with no decimals. Fields
                        // ending in "_CF" use the shared decimal digit count.
                        if (col.FieldName.Contains("_YMD") || (col.FieldName.Contains("Date")))
                            detailCell.DataBindings.Add("Text", null, "tbJournal." + col.FieldName, "{0:dd/MM/yyyy}");
                        else if (col.FieldName.EndsWith("_CC") || col.FieldName == "VAT_GTGT1" || col.FieldName == "Other")
                        {
                            // N0 rounds to whole numbers with group separators. With an en-US
                            // culture, 1234567.8 prints as "1,234,568". Fields that also contain
                            // "AMOUNT" get reformatted again by the amount handler.
                            detailCell.DataBindings.Add("Text", null, "tbJournal." + col.FieldName, "{0:N0}");
                            detailCell.TextAlignment = TextAlignment.MiddleRight;
                        }
                        else if (col.FieldName.EndsWith("_CF"))
                            detailCell.DataBindings.Add("Text", null, "tbJournal." + col.FieldName, "{0:N" + AccountManager.Common.NUMBER_DIGIT + "}");
                        else detailCell.DataBindings.Add("Text", null, "tbJournal." + col.FieldName);


                        //assign formatnumberdetail event
                        if (col.FieldName.Contains("UNIT_NM"))
                        { // do nothing
                        }
                        else if (col.FieldName.Contains("AMOUNT") || col.FieldName.Contains("UNIT") || col.FieldName == "VAT_GTGT1" || col.FieldName == "Other")
                        {
                            //set detail alignment
                            if (col.FieldName.IndexOf("FC_") > -1 || col.FieldName.EndsWith("_FC"))
                                detailCell.TextChanged += new EventHandler(this.detailCellFC_AMOUNT_TextChanged);
                            else
                                detailCell.TextChanged += new EventHandler(this.detailCellAMOUNT_TextChanged);
                            // This right alignment overrides the left alignment set above for
                            // every amount-like field.
                            detailCell.TextAlignment = TextAlignment.MiddleRight;
                        }

                        // In the plain grid, the BookDate header keeps its full caption and is
                        // centred vertically.
                        if (col.FieldName.Contains("BookDate"))
                        {
                            headerCell.TextAlignment = TextAlignment.MiddleCenter;

                            headerCell.HeightF = 0;
                            // Here too the grid column itself is set to 100 wide, while the
                            // printed cell is 75.
                            col.Width = 100;
                            headerCell.Width = 75;
                            detailCell.TextAlignment = TextAlignment.MiddleCenter;

                            ColumnList.Rows.Add(new object[] { col.FieldName, col.Caption, headerCell.Width });
                        }
                        else if (col.FieldName.Contains("DESCRIPTION"))
                        {
                            // Unlike the banded branch, the description heading keeps its caption,
                            // because there is no band row above it.
                            headerCell.TextAlignment = TextAlignment.MiddleCenter;
                            detailCell.TextChanged += new EventHandler(this.detailCellDEP_TextChanged);
                            headerCell.Width = 180;

                            ColumnList.Rows.Add(new object[] { col.FieldName, col.Caption, headerCell.Width });
                        }
                        else if (col.FieldName == "CHIT_NO")
                        {
                            // This test is an exact match, so only CHIT_NO itself gets this
                            // branch. VAT_CHIT_NO has its own branch with the same settings.
                            headerCell.Width = 100;
                            detailCell.TextAlignment = TextAlignment.MiddleCenter;

                            ColumnList.Rows.Add(new object[] { col.FieldName, col.Caption, headerCell.Width });
                        }
                        else if (col.FieldName == "VAT_CHIT_NO")
                        {
                            headerCell.Width = 100;
                            detailCell.TextAlignment = TextAlignment.MiddleCenter;

                            ColumnList.Rows.Add(new object[] { col.FieldName, col.Caption, headerCell.Width });
                        }
                        else if (col.FieldName.Contains("INVENTORY_YMD"))
                        {
                            // This gives the same result as the general _YMD branch that follows.
                            // It is simply checked first.
                            headerCell.Width = 75;
                            detailCell.TextAlignment = TextAlignment.MiddleCenter;

                            ColumnList.Rows.Add(new object[] { col.FieldName, col.Caption, headerCell.Width });
                        }
                        else if (col.FieldName.Contains("_YMD"))
                        {
                            headerCell.Width = 75;
                            detailCell.TextAlignment = TextAlignment.MiddleCenter;

                            ColumnList.Rows.Add(new object[] { col.FieldName, col.Caption, headerCell.Width });
                        }
                        else if (col.FieldName.Contains("CSD_ACC_CD"))
                        {
                            // The account code heading keeps its full caption here, with no word
                            // splitting.
                            headerCell.Width = 45;
                            detailCell.TextAlignment = TextAlignment.MiddleCenter;
                            headerCell.TextAlignment = TextAlignment.TopCenter;

                            ColumnList.Rows.Add(new object[] { col.FieldName, col.Caption, headerCell.Width });
                        }
                        else if (col.FieldName.Contains("AMOUNT"))
                        {
                            headerCell.Width = 95;
                            headerCell.TextAlignment = TextAlignment.MiddleCenter;
                            detailCell.TextAlignment = TextAlignment.MiddleRight;

                            ColumnList.Rows.Add(new object[] { col.FieldName, col.Caption, headerCell.Width });
                        }
                        else if (col.FieldName.Contains("DEBIT") || col.FieldName.Contains("CREDIT"))
                        {
                            headerCell.Width = 50;
                            headerCell.TextAlignment = TextAlignment.BottomCenter;
                            detailCell.TextAlignment = TextAlignment.MiddleCenter;

                            ColumnList.Rows.Add(new object[] { col.FieldName, col.Caption, headerCell.Width });
                        }
                        else if (col.FieldName.Contains("QUANTITY"))
                        {
                            detailCell.TextAlignment = TextAlignment.MiddleRight;

                            ColumnList.Rows.Add(new object[] { col.FieldName, col.Caption, col.Width });
                        }
                        else if (col.FieldName.Contains("UNIT_NM"))
                        {
                            // In the plain grid, unit names are left-aligned text, unlike other
                            // UNIT fields, which are right-aligned.
                            detailCell.TextAlignment = TextAlignment.MiddleLeft;
                            headerCell.TextAlignment = TextAlignment.MiddleCenter;
                            ColumnList.Rows.Add(new object[] { col.FieldName, col.Caption, col.Width });
                        }
                        else if (col.FieldName.Contains("UNIT"))
                        {
                            detailCell.TextAlignment = TextAlignment.MiddleRight;

                            ColumnList.Rows.Add(new object[] { col.FieldName, col.Caption, col.Width });
                        }
                        else
                        {
                            ColumnList.Rows.Add(new object[] { col.FieldName, col.Caption, col.Width });
                        }
                        // In the plain grid, every header cell also draws its top edge, since
                        // there is no band row above it.
                        if (i == 0)
                        {
                            headerCell.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
                            detailCell.Borders = BorderSide.Left | BorderSide.Bottom;
                        }
                        else if (i == gv.VisibleColumns.Count - 1)
                        {
                            headerCell.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom | BorderSide.Right;
                            detailCell.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
                        }
                        else
                        {
                            headerCell.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
                            detailCell.Borders = BorderSide.Left | BorderSide.Bottom;
                        }
                        // Widths are copied after the branches run, so each detail cell gets the
                        // final printed width.
                        detailCell.Width = headerCell.Width;

                        i++;
                        topheaderRow.Cells.Add(headerCell);
                        detailRow.Cells.Add(detailCell);
                    }
                }

                //check column layout
                int j2 = 0;

                foreach (DevExpress.XtraGrid.Columns.GridColumn col in gv.VisibleColumns)
                {
                    XRTableCell headerCell = new XRTableCell();
                    headerCell.Text = col.Caption;
                    headerCell.TextAlignment = TextAlignment.MiddleCenter;
                    headerCell.Font = new System.Drawing.Font(headerCell.Font, FontStyle.Bold);

                    headerTable.Rows.Add(topheaderRow);

                    j2++;
                }
            }
            // All three tables end initialization here, after their cells are in place.
            headerTable.EndInit();
            detailTable.EndInit();
            sumTable.EndInit();

            //GroupHeader1 add Header table
            this.GroupHeader1.Controls.Add(headerTable);
            // The header table sits 20 above the bottom of GroupHeader1 and repeats with every
            // product group.
            headerTable.LocationF = new PointF(0, this.GroupHeader1.HeightF - 20);

            //AddData into Detail.add Detail table
            this.Detail.Controls.Add(detailTable);
            // The detail table starts at the top-left of the Detail band. Since it has the band's
            // height, one table row fills the band.
            detailTable.LocationF = new PointF(0, 0);

            //add sum table
            this.GroupFooter1.Controls.Add(sumTable);
            // The sum table sits at the top of GroupFooter1, above the designer's date and
            // signature labels.
            sumTable.LocationF = new PointF(0, 0);
            #endregion
        }

        /// <summary>
        /// The font is reset to regular before scanning each cell. Without this, bold from a
        /// summary row would carry over to later rows.
        /// </summary>
        private void detailRow_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // The sender is the single shared detail row, raised once per printed data row.
            XRTableRow detailRow = (XRTableRow)sender;
            detailRow.Font = new System.Drawing.Font(detailRow.Font, FontStyle.Regular);
            foreach (XRTableCell cell in detailRow.Cells)
            {
                // Leading spaces are ignored, so "  *** Total" still bolds the row. The first
                // matching cell is enough, and the rest are not checked.
                if (cell.Text.Trim().StartsWith("***"))
                {
                    detailRow.Font = new System.Drawing.Font(detailRow.Font, FontStyle.Bold);
                    break;
                }
            }
        }
        /// <summary>
        /// This maps the codes "1" to "5" to localized labels. Any other text is left unchanged.
        /// </summary>
        private void detailCell_TextChanged(object sender, EventArgs e)
        {
            XRTableCell cell = (XRTableCell)sender;
            // This is an exact string match. " 1" or "01" are not translated and print as they
            // are.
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
            XRTableCell cell = (XRTableCell)sender;
            switch (cell.Text)
            {
                // Plain "0" is blanked before parsing. A formatted "0.00" is caught by the
                // rounding test below instead.
                case "0":
                    cell.Text = string.Empty;
                    break;
            }
            if (!string.IsNullOrEmpty(cell.Text))
            {
                if (Math.Round(Convert.ToDouble(cell.Text), 0) == 0)
                    cell.Text = string.Empty;
                else
                    cell.Text = Convert.ToDouble(cell.Text).ToString("N0");
            }
        }
        /// <summary>
        /// This works like the currency handler, but rounds and formats to the shared decimal digit
        /// count. With 2 digits, 0.004 prints as blank and 12.345 prints as 12.35.
        /// </summary>
        private void detailCellFC_AMOUNT_TextChanged(object sender, EventArgs e)
        {
            XRTableCell cell = (XRTableCell)sender;
            switch (cell.Text)
            {
                case "0":
                    cell.Text = string.Empty;
                    break;
            }
            if (!string.IsNullOrEmpty(cell.Text))
            {
                // NUMBER_DIGIT sets both the rounding used for the blank test and the number of
                // decimals printed.
                if (Math.Round(Convert.ToDouble(cell.Text), AccountManager.Common.NUMBER_DIGIT) == 0)
                    cell.Text = string.Empty;
                else
                    cell.Text = Convert.ToDouble(cell.Text).ToString("N" + AccountManager.Common.NUMBER_DIGIT);
            }
        }
        /// <summary>
        /// Descriptions starting with "***" are bold. All others are explicitly set back to
        /// regular, because the cell is reused for every row.
        /// </summary>
        private void detailCellDEP_TextChanged(object sender, EventArgs e)
        {
            XRTableCell cell = (XRTableCell)sender;
            if (cell.Text.Trim().StartsWith("***"))
            {
                cell.Font = new System.Drawing.Font(cell.Font, FontStyle.Bold);
            }
            else
                cell.Font = new System.Drawing.Font(cell.Font, FontStyle.Regular);
        }
        /// <summary>
        /// Looks up the label's text as ACC_CD in the first table of dsLocationFields. On a match,
        /// it replaces the text with the localized label, the code and the title. For example, code
        /// 111 becomes "&lt;label&gt; : 111 - &lt;title&gt;". With no match, the code stays as it
        /// is.
        /// </summary>
        private void xrGroupText_TextChanged(object sender, EventArgs e)
        {
            XRLabel cell = (XRLabel)sender;
            // Single quotes are doubled so the account code stays a valid string literal in the
            // Select filter.
            DataRow[] dr = this.rptData.dsLocationFields.Tables[0].Select(string.Format("ACC_CD='{0}'", cell.Text.Replace("'", "''")));
            if (dr.Length > 0)
            {
                // The title column is chosen by the configured language suffix.
                string expression = string.Format("{0} : {1} - {2}", LanguageManager.Instance.getLanguage("ACC_CD", true), cell.Text, dr[0][string.Format("ACCTITLE_NM_{0}", Config.Instance.configData.languages)].ToString());
                cell.Text = expression;
            }
        }
        /// <summary>
        /// The hidden bound label changes text for each product group. This copies its value into
        /// the visible label's Tag format, so the product name prints after the localized product
        /// title.
        /// </summary>
        private void xrLabel1ProductNM_TextChanged(object sender, EventArgs e)
        {
            // Tag + "" turns a null Tag into an empty format instead of throwing.
            this.xrProductNM.Text = string.Format(this.xrProductNM.Tag + "", this.xrLabel1ProductNM.Text);
        }

        #region Designer generated code

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private dsJounalledger dsJounalledger1;
        private DevExpress.XtraReports.UI.XRLabel xrLeftTitle;
        private DevExpress.XtraReports.UI.XRLabel xrTitle;
        private DevExpress.XtraReports.UI.XRLabel xrRightTitle;
        private DevExpress.XtraReports.UI.XRLabel xrProductNM;
        private DevExpress.XtraReports.UI.XRLabel xrRightSignTop;
        private DevExpress.XtraReports.UI.XRLabel xrCenterSignTop;
        private DevExpress.XtraReports.UI.XRLabel xrLSignTop;
        /// <summary>
        /// This calculated field exposes PRODUCT_NM from the tbJournal member, the same field both
        /// group bands sort and group on.
        /// </summary>
        private DevExpress.XtraReports.UI.CalculatedField GroupName;
        private DevExpress.XtraReports.UI.XRLabel xrRightSignature;
        private DevExpress.XtraReports.UI.XRLabel xrCenSignature;
        private DevExpress.XtraReports.UI.XRLabel xrLeftSignature;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter2;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        /// <summary>
        /// This rule bolds text when DESCRIPTION_VIET starts with "*" or " *". It is registered in
        /// the report's rule sheet.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule formattingRule1;
        private DevExpress.XtraReports.UI.XRLabel xrRightTitle2;
        private DevExpress.XtraReports.UI.XRLabel xrRightSignTop2;
        private DevExpress.XtraReports.UI.XRLabel xrCenterSignTop2;
        private DevExpress.XtraReports.UI.XRLabel xrLSignTop2;
        private DevExpress.XtraReports.UI.XRLabel xrLeftTitleTop;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRLabel xrBookNo;
        private DevExpress.XtraReports.UI.XRLabel xrYear;
        /// <summary>
        /// Bound to PRODUCT_NM and kept invisible. Its TextChanged handler is what feeds the
        /// product name into xrProductNM.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel1ProductNM;
        private DevExpress.XtraReports.UI.XRLabel xrDayMonthYear;
        private DevExpress.XtraReports.UI.XRLabel xrLDateBookOpenning;
        private DevExpress.XtraReports.UI.XRLabel xrLBottomDescription;
        /// <summary>
        /// GroupHeader1 is the inner group level. InitDetails places the generated column header
        /// table in it, so the headings repeat for each product group.
        /// </summary>
        public DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        /// <summary>
        /// This is set only by the constructor that takes report data. BindData and every handler
        /// that reads titles or location fields depend on it.
        /// </summary>
        private ReportManager.ReportData rptData;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent does not create components, so disposal here normally only reaches
        /// the base report.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the bands and labels and sets the designer layout: landscape 1100 by 850,
        /// margins 40, 0, 17 and 12, two group levels on PRODUCT_NM, and the title block in the
        /// outer GroupHeader2. The signatures sit in GroupFooter1, which breaks the page after it.
        /// BindData later replaces the data source set here.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.dsJounalledger1 = new dsJounalledger();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrProductNM = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrRightTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLeftTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrRightSignTop = new DevExpress.XtraReports.UI.XRLabel();
            this.xrCenterSignTop = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLSignTop = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupName = new DevExpress.XtraReports.UI.CalculatedField();
            this.xrLeftSignature = new DevExpress.XtraReports.UI.XRLabel();
            this.xrCenSignature = new DevExpress.XtraReports.UI.XRLabel();
            this.xrRightSignature = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrLabel1ProductNM = new DevExpress.XtraReports.UI.XRLabel();
            this.xrBookNo = new DevExpress.XtraReports.UI.XRLabel();
            this.xrYear = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLeftTitleTop = new DevExpress.XtraReports.UI.XRLabel();
            this.xrRightTitle2 = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupFooter2 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrDayMonthYear = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLDateBookOpenning = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLBottomDescription = new DevExpress.XtraReports.UI.XRLabel();
            this.xrRightSignTop2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrCenterSignTop2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLSignTop2 = new DevExpress.XtraReports.UI.XRLabel();
            this.formattingRule1 = new DevExpress.XtraReports.UI.FormattingRule();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            ((System.ComponentModel.ISupportInitialize)(this.dsJounalledger1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.HeightF = 21.875F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 17F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 12F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // dsJounalledger1
            // 
            this.dsJounalledger1.DataSetName = "dsJounalledger";
            this.dsJounalledger1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("PRODUCT_NM", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeader1.HeightF = 30.20833F;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // xrProductNM
            // 
            this.xrProductNM.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrProductNM.LocationFloat = new DevExpress.Utils.PointFloat(9.999974F, 106.0417F);
            this.xrProductNM.Name = "xrProductNM";
            this.xrProductNM.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrProductNM.SizeF = new System.Drawing.SizeF(1037.916F, 28.12502F);
            this.xrProductNM.StylePriority.UseFont = false;
            this.xrProductNM.StylePriority.UseTextAlignment = false;
            this.xrProductNM.Text = "xrProductNM";
            this.xrProductNM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTitle
            // 
            this.xrTitle.Font = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Bold);
            this.xrTitle.LocationFloat = new DevExpress.Utils.PointFloat(9.999974F, 77.91666F);
            this.xrTitle.Name = "xrTitle";
            this.xrTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTitle.SizeF = new System.Drawing.SizeF(1037.916F, 28.12501F);
            this.xrTitle.StylePriority.UseFont = false;
            this.xrTitle.StylePriority.UseTextAlignment = false;
            this.xrTitle.Text = "xrTitle";
            this.xrTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrRightTitle
            // 
            this.xrRightTitle.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrRightTitle.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.xrRightTitle.LocationFloat = new DevExpress.Utils.PointFloat(718.3332F, 0F);
            this.xrRightTitle.Name = "xrRightTitle";
            this.xrRightTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRightTitle.SizeF = new System.Drawing.SizeF(331.6668F, 20.62498F);
            this.xrRightTitle.StylePriority.UseBorders = false;
            this.xrRightTitle.StylePriority.UseFont = false;
            this.xrRightTitle.StylePriority.UseTextAlignment = false;
            this.xrRightTitle.Text = "xrLabel1";
            this.xrRightTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLeftTitle
            // 
            this.xrLeftTitle.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.xrLeftTitle.LocationFloat = new DevExpress.Utils.PointFloat(9.999974F, 20.62499F);
            this.xrLeftTitle.Name = "xrLeftTitle";
            this.xrLeftTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLeftTitle.SizeF = new System.Drawing.SizeF(364.5833F, 57.29166F);
            this.xrLeftTitle.StylePriority.UseFont = false;
            this.xrLeftTitle.Text = "xrLeftTitle";
            // 
            // xrRightSignTop
            // 
            this.xrRightSignTop.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrRightSignTop.LocationFloat = new DevExpress.Utils.PointFloat(796.8747F, 129.4167F);
            this.xrRightSignTop.Name = "xrRightSignTop";
            this.xrRightSignTop.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRightSignTop.SizeF = new System.Drawing.SizeF(253.1249F, 23F);
            this.xrRightSignTop.StylePriority.UseFont = false;
            this.xrRightSignTop.StylePriority.UseTextAlignment = false;
            this.xrRightSignTop.Text = "xrLabel1";
            this.xrRightSignTop.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrCenterSignTop
            // 
            this.xrCenterSignTop.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrCenterSignTop.LocationFloat = new DevExpress.Utils.PointFloat(401.4584F, 129.4167F);
            this.xrCenterSignTop.Name = "xrCenterSignTop";
            this.xrCenterSignTop.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCenterSignTop.SizeF = new System.Drawing.SizeF(270.8333F, 23F);
            this.xrCenterSignTop.StylePriority.UseFont = false;
            this.xrCenterSignTop.StylePriority.UseTextAlignment = false;
            this.xrCenterSignTop.Text = "xrLabel1";
            this.xrCenterSignTop.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLSignTop
            // 
            this.xrLSignTop.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLSignTop.LocationFloat = new DevExpress.Utils.PointFloat(12.08324F, 129.4167F);
            this.xrLSignTop.Name = "xrLSignTop";
            this.xrLSignTop.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLSignTop.SizeF = new System.Drawing.SizeF(225F, 23F);
            this.xrLSignTop.StylePriority.UseFont = false;
            this.xrLSignTop.StylePriority.UseTextAlignment = false;
            this.xrLSignTop.Text = "xrLSignTop";
            this.xrLSignTop.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // GroupName
            // 
            this.GroupName.DataMember = "tbJournal";
            this.GroupName.Expression = "PRODUCT_NM";
            this.GroupName.Name = "GroupName";
            // 
            // xrLeftSignature
            // 
            this.xrLeftSignature.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLeftSignature.LocationFloat = new DevExpress.Utils.PointFloat(9.999784F, 242.9167F);
            this.xrLeftSignature.Name = "xrLeftSignature";
            this.xrLeftSignature.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLeftSignature.SizeF = new System.Drawing.SizeF(225F, 23F);
            this.xrLeftSignature.StylePriority.UseFont = false;
            this.xrLeftSignature.StylePriority.UseTextAlignment = false;
            this.xrLeftSignature.Text = "xrLSignTop";
            this.xrLeftSignature.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrCenSignature
            // 
            this.xrCenSignature.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrCenSignature.LocationFloat = new DevExpress.Utils.PointFloat(399.3751F, 242.9167F);
            this.xrCenSignature.Name = "xrCenSignature";
            this.xrCenSignature.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCenSignature.SizeF = new System.Drawing.SizeF(270.8333F, 22.99997F);
            this.xrCenSignature.StylePriority.UseFont = false;
            this.xrCenSignature.StylePriority.UseTextAlignment = false;
            this.xrCenSignature.Text = "xrLabel1";
            this.xrCenSignature.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrRightSignature
            // 
            this.xrRightSignature.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrRightSignature.LocationFloat = new DevExpress.Utils.PointFloat(796.8751F, 242.9167F);
            this.xrRightSignature.Name = "xrRightSignature";
            this.xrRightSignature.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRightSignature.SizeF = new System.Drawing.SizeF(251.0413F, 22.99997F);
            this.xrRightSignature.StylePriority.UseFont = false;
            this.xrRightSignature.StylePriority.UseTextAlignment = false;
            this.xrRightSignature.Text = "xrLabel1";
            this.xrRightSignature.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1ProductNM,
            this.xrBookNo,
            this.xrYear,
            this.xrLeftTitleTop,
            this.xrRightTitle2,
            this.xrRightTitle,
            this.xrLeftTitle,
            this.xrTitle,
            this.xrProductNM});
            this.GroupHeader2.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("PRODUCT_NM", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeader2.HeightF = 190.4167F;
            this.GroupHeader2.Level = 1;
            this.GroupHeader2.Name = "GroupHeader2";
            // 
            // xrLabel1ProductNM
            // 
            this.xrLabel1ProductNM.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "tbJournal.PRODUCT_NM")});
            this.xrLabel1ProductNM.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel1ProductNM.LocationFloat = new DevExpress.Utils.PointFloat(545.2086F, 111.1667F);
            this.xrLabel1ProductNM.Name = "xrLabel1ProductNM";
            this.xrLabel1ProductNM.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1ProductNM.SizeF = new System.Drawing.SizeF(127.0831F, 23F);
            this.xrLabel1ProductNM.StylePriority.UseFont = false;
            this.xrLabel1ProductNM.Text = "xrLabel1ProductNM";
            this.xrLabel1ProductNM.Visible = false;
            this.xrLabel1ProductNM.TextChanged += new System.EventHandler(this.xrLabel1ProductNM_TextChanged);
            // 
            // xrBookNo
            // 
            this.xrBookNo.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrBookNo.LocationFloat = new DevExpress.Utils.PointFloat(9.999879F, 162.2917F);
            this.xrBookNo.Name = "xrBookNo";
            this.xrBookNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrBookNo.SizeF = new System.Drawing.SizeF(1037.917F, 28.12502F);
            this.xrBookNo.StylePriority.UseFont = false;
            this.xrBookNo.StylePriority.UseTextAlignment = false;
            this.xrBookNo.Text = "xrBookNo";
            this.xrBookNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrYear
            // 
            this.xrYear.Font = new System.Drawing.Font("Times New Roman", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.xrYear.LocationFloat = new DevExpress.Utils.PointFloat(10.00023F, 134.1667F);
            this.xrYear.Name = "xrYear";
            this.xrYear.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrYear.SizeF = new System.Drawing.SizeF(1037.917F, 28.12502F);
            this.xrYear.StylePriority.UseFont = false;
            this.xrYear.StylePriority.UseTextAlignment = false;
            this.xrYear.Text = "xrYear";
            this.xrYear.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLeftTitleTop
            // 
            this.xrLeftTitleTop.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.xrLeftTitleTop.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 0F);
            this.xrLeftTitleTop.Name = "xrLeftTitleTop";
            this.xrLeftTitleTop.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLeftTitleTop.SizeF = new System.Drawing.SizeF(364.5833F, 20.62498F);
            this.xrLeftTitleTop.StylePriority.UseFont = false;
            this.xrLeftTitleTop.StylePriority.UseTextAlignment = false;
            this.xrLeftTitleTop.Text = "xrLeftTitleTop";
            this.xrLeftTitleTop.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrRightTitle2
            // 
            this.xrRightTitle2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrRightTitle2.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrRightTitle2.LocationFloat = new DevExpress.Utils.PointFloat(718.3332F, 20.62499F);
            this.xrRightTitle2.Multiline = true;
            this.xrRightTitle2.Name = "xrRightTitle2";
            this.xrRightTitle2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRightTitle2.SizeF = new System.Drawing.SizeF(331.6667F, 57.29167F);
            this.xrRightTitle2.StylePriority.UseBorders = false;
            this.xrRightTitle2.StylePriority.UseFont = false;
            this.xrRightTitle2.StylePriority.UseTextAlignment = false;
            this.xrRightTitle2.Text = "(Ban hành theo thông tư \r\nsố 200/2014/TT-BTC \r\nNgày 22/12/2014 của Bộ Tài chính)";
            this.xrRightTitle2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // GroupFooter2
            // 
            this.GroupFooter2.HeightF = 0F;
            this.GroupFooter2.Level = 1;
            this.GroupFooter2.Name = "GroupFooter2";
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrDayMonthYear,
            this.xrLDateBookOpenning,
            this.xrLBottomDescription,
            this.xrRightSignTop2,
            this.xrCenterSignTop2,
            this.xrLSignTop2,
            this.xrRightSignature,
            this.xrCenSignature,
            this.xrLeftSignature,
            this.xrRightSignTop,
            this.xrCenterSignTop,
            this.xrLSignTop});
            this.GroupFooter1.HeightF = 265.9167F;
            this.GroupFooter1.Name = "GroupFooter1";
            this.GroupFooter1.PageBreak = DevExpress.XtraReports.UI.PageBreak.AfterBand;
            // 
            // xrDayMonthYear
            // 
            this.xrDayMonthYear.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrDayMonthYear.LocationFloat = new DevExpress.Utils.PointFloat(796.8751F, 92.87504F);
            this.xrDayMonthYear.Name = "xrDayMonthYear";
            this.xrDayMonthYear.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDayMonthYear.SizeF = new System.Drawing.SizeF(253.1249F, 23F);
            this.xrDayMonthYear.StylePriority.UseFont = false;
            this.xrDayMonthYear.StylePriority.UseTextAlignment = false;
            this.xrDayMonthYear.Text = "Day ... month ... year ...";
            this.xrDayMonthYear.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLDateBookOpenning
            // 
            this.xrLDateBookOpenning.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrLDateBookOpenning.LocationFloat = new DevExpress.Utils.PointFloat(10.1251F, 69.87502F);
            this.xrLDateBookOpenning.Name = "xrLDateBookOpenning";
            this.xrLDateBookOpenning.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLDateBookOpenning.SizeF = new System.Drawing.SizeF(1037.791F, 23F);
            this.xrLDateBookOpenning.StylePriority.UseFont = false;
            this.xrLDateBookOpenning.StylePriority.UseTextAlignment = false;
            this.xrLDateBookOpenning.Text = "Date of Book Openning";
            this.xrLDateBookOpenning.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLBottomDescription
            // 
            this.xrLBottomDescription.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrLBottomDescription.LocationFloat = new DevExpress.Utils.PointFloat(10.12513F, 46.875F);
            this.xrLBottomDescription.Name = "xrLBottomDescription";
            this.xrLBottomDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLBottomDescription.SizeF = new System.Drawing.SizeF(1037.791F, 23F);
            this.xrLBottomDescription.StylePriority.UseFont = false;
            this.xrLBottomDescription.StylePriority.UseTextAlignment = false;
            this.xrLBottomDescription.Text = "xrLBottomDescription";
            this.xrLBottomDescription.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrRightSignTop2
            // 
            this.xrRightSignTop2.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrRightSignTop2.LocationFloat = new DevExpress.Utils.PointFloat(796.8751F, 153.3751F);
            this.xrRightSignTop2.Name = "xrRightSignTop2";
            this.xrRightSignTop2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRightSignTop2.SizeF = new System.Drawing.SizeF(253.1249F, 23F);
            this.xrRightSignTop2.StylePriority.UseFont = false;
            this.xrRightSignTop2.StylePriority.UseTextAlignment = false;
            this.xrRightSignTop2.Text = "xrLabel1";
            this.xrRightSignTop2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrCenterSignTop2
            // 
            this.xrCenterSignTop2.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrCenterSignTop2.LocationFloat = new DevExpress.Utils.PointFloat(401.4584F, 153.3751F);
            this.xrCenterSignTop2.Name = "xrCenterSignTop2";
            this.xrCenterSignTop2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCenterSignTop2.SizeF = new System.Drawing.SizeF(270.8333F, 23F);
            this.xrCenterSignTop2.StylePriority.UseFont = false;
            this.xrCenterSignTop2.StylePriority.UseTextAlignment = false;
            this.xrCenterSignTop2.Text = "xrLabel1";
            this.xrCenterSignTop2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLSignTop2
            // 
            this.xrLSignTop2.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrLSignTop2.LocationFloat = new DevExpress.Utils.PointFloat(12.08324F, 153.3751F);
            this.xrLSignTop2.Name = "xrLSignTop2";
            this.xrLSignTop2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLSignTop2.SizeF = new System.Drawing.SizeF(225F, 23F);
            this.xrLSignTop2.StylePriority.UseFont = false;
            this.xrLSignTop2.StylePriority.UseTextAlignment = false;
            this.xrLSignTop2.Text = "xrLSignTop";
            this.xrLSignTop2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // formattingRule1
            // 
            this.formattingRule1.Condition = "StartsWith('[DESCRIPTION_VIET]', '*')==True Or StartsWith('[DESCRIPTION_VIET]', ' *')==True";
            this.formattingRule1.Formatting.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.formattingRule1.Name = "formattingRule1";
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPageInfo1});
            this.PageFooter.HeightF = 25F;
            this.PageFooter.Name = "PageFooter";
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(401.4584F, 0F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(270.8333F, 25F);
            this.xrPageInfo1.StylePriority.UseFont = false;
            this.xrPageInfo1.StylePriority.UseTextAlignment = false;
            this.xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // rpDetailSalesBook
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.GroupHeader1,
            this.GroupFooter1,
            this.GroupHeader2,
            this.GroupFooter2,
            this.PageFooter});
            this.CalculatedFields.AddRange(new DevExpress.XtraReports.UI.CalculatedField[] {
            this.GroupName});
            this.DataMember = "tbJournal";
            this.DataSource = this.dsJounalledger1;
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.formattingRule1});
            this.Landscape = true;
            this.Margins = new System.Drawing.Printing.Margins(40, 0, 17, 12);
            this.PageHeight = 850;
            this.PageWidth = 1100;
            this.Version = "12.1";
            ((System.ComponentModel.ISupportInitialize)(this.dsJounalledger1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}
