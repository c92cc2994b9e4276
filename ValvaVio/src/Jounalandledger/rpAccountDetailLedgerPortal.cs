/*
 * Builds a printable DevExpress ledger report that copies the layout and data of a grid held in
 * ReportData. The ReportData constructor copies the grid's underlying table into a new dataset
 * that the report binds to. It then fills the title, header and signature labels from ReportData
 * strings and builds a header table in GroupHeader1 and a one-row detail table in Detail from the
 * grid's visible columns. There are three layouts: a banded grid with exactly six visible columns,
 * any other banded grid, and a plain GridView. While printing, TextChanged and BeforePrint
 * handlers reformat amounts, translate chit-type codes, bold text that starts with "***", and
 * replace the group label's raw code with a localized caption, recording each group in
 * ACCDistinct. ACCDistinct and ColumnList are handed to rptData.dsLocationFields, whose first two
 * tables must already hold the account and department name lookups.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using DevExpress.XtraReports.UI;
using static ValvaVio.ReportManager;
using DevExpress.XtraGrid.Views.Grid;
using System.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout;
using Utils;
using AccountManager;
using DevExpress.XtraGrid.Views.BandedGrid;

namespace ValvaVio.Jounalandledger
{
    public partial class rpAccountDetailLedgerPortal : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Source of the grid, title strings, signatures, flags and lookup tables. Only the
        /// ReportData constructor assigns it.
        /// </summary>
        private ReportData rptData;
        /// <summary>
        /// Builds only the fixed layout from InitializeComponent, with no data, titles or generated
        /// columns.
        /// </summary>
        public rpAccountDetailLedgerPortal()
        {
            InitializeComponent();
        }
        /// <summary>
        /// constructure
        /// </summary>
        /// <param name="reportdata">report information</param>
        public rpAccountDetailLedgerPortal(ReportData reportdata)
        {
            // InitializeComponent has to come first, because BindData rebinds xrGroupText,
            // rewrites GroupHeader2's group fields and adds generated tables to GroupHeader1 and
            // Detail. Those objects are created in InitializeComponent.
            InitializeComponent();
            // Stored before BindData runs, because every init step reads it.
            rptData = reportdata;
            BindData(); 
            // Turns off the margin warning prompt. The layout uses a left margin of 75 and a right
            // margin of 0.
            this.ShowPrintMarginsWarning = false;          
        }
        /// <summary>
        /// bind data to report
        /// </summary>
        private void BindData()
        {
            // ACCDistinct starts with an account code and name pair. initDeparterment may replace
            // these columns. Rows are added later by xrGroupText_TextChanged, one per printed
            // group.
            ACCDistinct.Columns.Add("ACC_CD", typeof(string));
            ACCDistinct.Columns.Add("ACC_NM", typeof(string));

            // ColumnList gets one row per visible grid column: field name, caption and the printed
            // width. The band-header code reads these widths back by row index, so the row order
            // must match the cell order.
            ColumnList.Columns.Add("COL_NM", typeof(string));
            ColumnList.Columns.Add("COL_CAPTION", typeof(string));
            ColumnList.Columns.Add("COL_SIZE", typeof(string));

            // BandedGridView derives from GridView, so this cast works for both layouts. The
            // view's DataSource is expected to be a DataView.
            GridView gridView1 = (GridView)rptData.gcReportData.MainView;

            // The report binds to a copy of the grid's table, so rendering never touches the rows
            // the grid shows. It also replaces the dsJounalledger1 source set in
            // InitializeComponent.
            DataTable dt = ((DataView)gridView1.DataSource).Table;
            dsdataset = new DataSet("tbJounalledger");
            DataTable dt1 = new DataTable("tbJounalledger");
            dt1 = dt.Copy();
            dsdataset.Tables.Add(dt1);
            this.DataSource = dsdataset;
            this.DataMember = "tbJounalledger";

            // Switching to department grouping must happen before InitDetails and before
            // ACCDistinct is handed to dsLocationFields, because it changes ACCDistinct's columns
            // and the grouping field.
            if (rptData._groupByDeparterment)
            {
                initDeparterment();
            }
            // Title and signature labels are filled before the column tables are generated. None
            // of them depend on each other.
            initTitle();
            initSignature();
            InitDetails(this);
            // ColumnList is complete at this point. ACCDistinct gets its rows only later, as group
            // headers print, so readers of dsLocationFields see group rows only after the report
            // has been rendered.
            rptData.dsLocationFields.Tables.Add(ACCDistinct);
            rptData.dsLocationFields.Tables.Add(ColumnList);
        }
        /// <summary>
        /// if group is deparerment first
        /// </summary>
        public void initDeparterment()
        {
            // In department mode the group label is bound to ACC_DEPARTMENT_CD.
            // xrGroupText_TextChanged expects that value in the form account code, '|', department
            // code.
            xrGroupText.DataBindings.Clear();
            xrGroupText.DataBindings.Add(new XRBinding("Text", null, "tbJounalledger.ACC_DEPARTMENT_CD"));
            SetWrodWrap(xrGroupText);

            // GroupHeader2 is the outer group (Level 1) that carries the titles and group label.
            // It now breaks on department code, while GroupHeader1 keeps grouping by ACC_CD inside
            // it.
            this.GroupHeader2.GroupFields.Clear();
            this.GroupHeader2.GroupFields.Add(new GroupField("ACC_DEPARTMENT_CD", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending));
            // The column set is swapped while ACCDistinct still has no rows. Department-mode rows
            // hold three values: raw label text, composed caption and department name.
            ACCDistinct.Columns.Clear();
            ACCDistinct.Columns.Add("ACC_DEPARTMENT_CD", typeof(string));
            ACCDistinct.Columns.Add("ACC_DEPARTMENT_NM", typeof(string));
            ACCDistinct.Columns.Add("DEPARTMENT_NM", typeof(string));
        }
        /// <summary>
        /// init inforamtion of title
        /// </summary>
        public void initTitle()
        {
            // Both title labels may receive multi-line text, so they wrap and resize to fit.
            SetWrodWrap(xrLeftTitle);
            SetWrodWrap(xrRightTitle);

            xrTitle.Text = rptData._sTitle;
            // _sLHeader is expected to have at least three newline-separated parts. For example,
            // "Co\nStreet\nTax" puts "Co" in the bold top label and "Street\nTax" in xrLeftTitle.
            // Any parts after the third are not shown.
            string[] arrLeftTitle = rptData._sLHeader.Split('\n');
            xrLeftTitleTop.Text = arrLeftTitle[0];
            xrLeftTitle.Text = arrLeftTitle[1] + "\n" + arrLeftTitle[2];

            string[] arrRightTitle = rptData._sRHeader.Split('\n');
            // The first part of _sRHeader goes to xrRightTitle. The second and third parts are
            // joined with no separator into xrRightTitle2, but only when there are at least three
            // parts. For example, "A\nB\nC" gives "A" and "BC", while "A\nB" gives "A" and an
            // empty second label.
            xrRightTitle.Text = (arrRightTitle.Length > 0) ? arrRightTitle[0] : string.Empty;

            xrRightTitle2.Text = (arrRightTitle.Length > 2) ? arrRightTitle[1] + arrRightTitle[2] : string.Empty;
            // new Font(font, style) keeps the family and size and only switches the style to Bold.
            xrRightTitle.Font = new Font(xrRightTitle.Font, System.Drawing.FontStyle.Bold);

            // The period text and currency text come straight from ReportData. Both are shown in
            // bold.
            xrDate.Text = rptData._sDateInfo;
            xrDate.Font = new Font(xrDate.Font, System.Drawing.FontStyle.Bold);
            xrVND.Text = rptData._sCurrencyInfo;
            xrVND.Font = new Font(xrVND.Font, System.Drawing.FontStyle.Bold);

        }
        /// <summary>
        /// init information of signature
        /// </summary>
        public void initSignature()
        {
            // _sRegistDate is tab separated in day, month, year order. For example, "D\tM\tY" puts
            // "D" in lblDayTitle and "Y" in lblYearTitle. With fewer than three parts, the fixed
            // "Day", "Month" and "Year" captions from InitializeComponent are printed.
            string[] ArraydayTitle = rptData._sRegistDate.Split('\t');
            if (ArraydayTitle.Length >= 3)
            {
                lblYearTitle.Text = ArraydayTitle[2];
                lblMonthTitle.Text = ArraydayTitle[1];
                lblDayTitle.Text = ArraydayTitle[0];
            }

            // Each signature root string is split on CRLF with empty lines dropped. The first
            // remaining line goes to the bold top label and the second to the regular label below
            // it. For example, "Prepared by\r\n\r\n(sign)" gives "Prepared by" and "(sign)". At
            // least two non-empty lines are required.
            xrLSignTop.Text = rptData._sLSignatureRoot.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries)[0];
            xrLSignTop2.Text = rptData._sLSignatureRoot.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries)[1];


            xrCenterSignTop.Text = rptData._sCSignatureRoot.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries)[0];
            xrCenterSignTop2.Text = rptData._sCSignatureRoot.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries)[1];


            xrRightSignTop.Text = rptData._sRSignatureRoot.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries)[0];
            xrRightSignTop2.Text = rptData._sRSignatureRoot.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries)[1];

            // Signer names sit near the bottom of GroupFooter1. That footer breaks the page after
            // itself, so each account group ends with its signatures and the next group starts on
            // a new page.
            xrLeftSignature.Text = rptData._sLSignatureName;
            xrCenSignature.Text = rptData._sCSignatureName;
            xrRightSignature.Text = rptData._sRSignatureName;
        }
        /// <summary>
        /// Lets a label wrap long text, show embedded newlines, and grow or shrink its height to
        /// the content.
        /// </summary>
        private void SetWrodWrap(XRLabel lb)
        {
            lb.WordWrap = true;
            lb.CanGrow = true;
            lb.CanShrink = true;
            lb.Multiline = true;
        }
        /// <summary>
        /// init detail information of report
        /// </summary>
        /// <param name="rep"></param>
        public void InitDetails(XtraReport rep)
        {
            // Starting width for the generated tables: the page width minus both margins minus 50.
            // Cell widths set later determine the final layout.
            int widthPage = rep.PageWidth - (rep.Margins.Left + rep.Margins.Right) - 50;

            DataSet dsCalc = dsdataset;
            int totalColumn = dsCalc.Tables[0].Columns.Count;

            int colSize = (rep.PageWidth - (rep.Margins.Left + rep.Margins.Right)) / totalColumn;

            // Holds the visible column count of a banded view. The value 6 selects the compact
            // two-row header layout.
            int bandTotal = 0;

            // headerTable repeats at the top of every GroupHeader1 group. rowHeader holds band
            // captions, rowBand holds sub-band captions (only in the general banded layout), and
            // rowData holds the per-column captions.
            XRTable headerTable = new XRTable();
            headerTable.Height = HeighOfHeader;
            headerTable.Width = widthPage;

            XRTableRow rowHeader = new XRTableRow();
            rowHeader.Width = headerTable.Width;

            XRTableRow rowBand = new XRTableRow();
            rowBand.Width = headerTable.Width;

            XRTableRow rowData = new XRTableRow();
            rowData.Width = headerTable.Width;

            headerTable.BeginInit();

            // detailTable has a single row as tall as the Detail band, with one bound cell per
            // visible column. That row is printed once per record.
            XRTable detailTable = new XRTable() { HeightF = Detail.HeightF };
            detailTable.Width = widthPage;
            XRTableRow detailRow = new XRTableRow();
            detailRow.Width = detailTable.Width;
            // Lets a whole record row turn bold when any of its cells starts with "***".
            detailRow.BeforePrint += new PrintEventHandler(detailRow_BeforePrint);
            detailTable.Rows.Add(detailRow);
            detailTable.BeginInit();

            // i counts processed visible columns and drives the borders. The first and middle
            // cells draw left and bottom borders, and the last cell also draws the right border,
            // which closes the table.
            int i = 0;
            // Exact type comparison. A view whose type derives from BandedGridView is not equal
            // here and goes to the plain GridView branch.
            if (rptData.gcReportData.MainView.GetType().Equals(typeof(DevExpress.XtraGrid.Views.BandedGrid.BandedGridView)))
            {
                BandedGridView view1 = (BandedGridView)rptData.gcReportData.MainView;
                DataTable dt = ((DataView)view1.DataSource).Table;
               
                bandTotal = view1.VisibleColumns.Count;
                // Compact banded layout with exactly six visible columns: band captions above one
                // column-caption row. The band loop below relies on ColumnList having these six
                // rows in cell order.
                if (bandTotal == 6)
                {
                    // Cells follow the order of view1.Columns, skipping hidden columns, not the
                    // on-screen VisibleIndex order. The same order feeds ColumnList.
                    foreach (BandedGridColumn col in view1.Columns)
                {
                    if (col.Visible)
                    {
                        // Column header cells show the caption of the column's owning band, not
                        // the column's own caption. Some branches below blank or replace it.
                        XRTableCell cellHeader = new XRTableCell();
                        cellHeader.Width = col.Width;
                        cellHeader.Text = col.OwnerBand.Caption;
                        cellHeader.TextAlignment = TextAlignment.MiddleCenter;
                        cellHeader.Font = new Font(cellHeader.Font, FontStyle.Bold);

                        XRTableCell cell = new XRTableCell();
                        cell.Width = cellHeader.Width;
                        cell.TextAlignment = TextAlignment.MiddleLeft;
                        cell.Padding = new PaddingInfo(2, 2, 2, 2);
                        // Any field whose name contains _YMD is formatted as day/month/year.
                        if (col.FieldName.Contains("_YMD"))
                        {
                            cell.DataBindings.Add("Text", null, "tbJounalledger." + col.FieldName, "{0:dd/MM/yyyy}");
                        }
                        else
                            cell.DataBindings.Add("Text", null, "tbJounalledger." + col.FieldName);

                        // Checked before _YMD and AMOUNT, so a name matching several tests is
                        // sized here. Description cells use a fixed width of 250 and a blank
                        // header, because the band row above names them. CSD_ACC_CD cells use a
                        // width of 80, a centered localized header, and centered data. Both get
                        // the "***" bolding handler.
                        if (col.FieldName.Contains("DESCRIPTION") || col.FieldName.Contains("CSD_ACC_CD"))
                        {
                            cellHeader.TextAlignment = TextAlignment.TopCenter;
                            cell.TextChanged += new EventHandler(detailCellDEP_TextChanged);
                            if (col.FieldName.Contains("DESCRIPTION"))
                            {
                                cellHeader.Width = 250;
                                cellHeader.Text = "";
                                cell.Width = cellHeader.Width;
                                ColumnList.Rows.Add(col.FieldName, col.Caption, 250);
                            }
                            else if (col.FieldName.Contains("CSD_ACC_CD"))
                            {
                                cellHeader.Width = 80;
                                cellHeader.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("lblcor_account2", true);
                                cellHeader.TextAlignment = TextAlignment.TopCenter;
                                cell.Width = cellHeader.Width;
                                cell.TextAlignment = TextAlignment.MiddleCenter;
                                ColumnList.Rows.Add(col.FieldName, col.Caption, 80);
                            }
                        }
                        else if (col.FieldName.Contains("_YMD"))
                        {
                            cellHeader.Width = 98;
                            cell.Width = cellHeader.Width;
                            cell.TextAlignment = TextAlignment.MiddleCenter;
                            ColumnList.Rows.Add(col.FieldName, col.Caption, 98);
                        }
                        else if (col.FieldName.Contains("AMOUNT"))
                        {
                            cellHeader.Width = 100;
                            cell.Width = cellHeader.Width;
                            ColumnList.Rows.Add(col.FieldName, col.Caption, 100);
                        }
                        else
                            ColumnList.Rows.Add(col.FieldName, col.Caption, col.Width);

                        // The first cell and the middle cells share the same borders. Only the
                        // last visible column adds a right border.
                        if (i == 0)
                        {
                            cellHeader.Borders = BorderSide.Left | BorderSide.Bottom;
                            cell.Borders = BorderSide.Left | BorderSide.Bottom;
                        }
                        else if (i == view1.VisibleColumns.Count - 1)
                        {
                            cellHeader.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
                            cell.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
                        }
                        else
                        {
                            cellHeader.Borders = BorderSide.Left | BorderSide.Bottom;
                            cell.Borders = BorderSide.Left | BorderSide.Bottom;
                        }

                        // Amount and balance cells are right aligned and reformatted while
                        // printing. Names containing FC_ get NUMBER_DIGIT decimals, and all others
                        // are rounded to whole numbers.
                        if (col.FieldName.Contains("AMOUNT") || col.FieldName.Contains("BAL_"))
                        {
                            if (col.FieldName.IndexOf("FC_") > -1)
                                cell.TextChanged += new EventHandler(detailCellFC_AMOUNT_TextChanged);
                            else
                                cell.TextChanged += new EventHandler(detailCellAMOUNT_TextChanged);
                            cell.TextAlignment = TextAlignment.MiddleRight;
                        }
                        // Chit numbers are centered but keep the grid width.
                        if (col.FieldName.Equals("CHIT_NO"))
                        {
                            cell.TextAlignment = TextAlignment.MiddleCenter;
                        }
                        i++;

                        // Header and data cells are added in the same order, so each caption sits
                        // above its bound column.
                        rowData.Cells.Add(cellHeader);
                        detailRow.Cells.Add(cell);
                    }
                }
                // One header cell per band, with widths summed from ColumnList rows so bands line
                // up with the columns below them. Band 0 covers rows 0–1, band 1 covers row 2,
                // band 2 covers row 3 with a localized caption, and band 3 covers rows 4–5. There
                // are only six rows here, so the eight-row sum is not used. For example, widths
                // 98,100,250,80,100,100 give bands of 198, 250, 80 and 200.
                int j = 0;
                foreach (GridBand band in view1.Bands)
                {
                    XRTableCell headerBand = new XRTableCell();
                    headerBand.Text = band.Caption;
                    headerBand.TextAlignment = TextAlignment.MiddleCenter;
                    headerBand.Font = new Font(headerBand.Font, FontStyle.Bold);
                    rowHeader.Cells.Add(headerBand);
                    switch (j)
                    {
                        case 0:
                            rowHeader.Cells[j].Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
                            headerBand.Width = Convert.ToInt32(ColumnList.Rows[0]["COL_SIZE"].ToString()) + Convert.ToInt32(ColumnList.Rows[1]["COL_SIZE"].ToString());
                            break;
                        case 1:
                            rowHeader.Cells[j].Borders = BorderSide.Left | BorderSide.Top;
                            headerBand.TextAlignment = TextAlignment.BottomCenter;
                            headerBand.Width = Convert.ToInt32(ColumnList.Rows[2]["COL_SIZE"].ToString());
                            break;
                        case 2:
                            rowHeader.Cells[j].Borders = BorderSide.Left | BorderSide.Top;
                            headerBand.TextAlignment = TextAlignment.BottomCenter;
                            headerBand.Width = Convert.ToInt32(ColumnList.Rows[3]["COL_SIZE"].ToString());
                            headerBand.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("lblcor_account1", true);
                            break;
                        case 3:
                            rowHeader.Cells[j].Borders = BorderSide.Right | BorderSide.Top | BorderSide.Bottom | BorderSide.Left;
                            if (ColumnList.Rows.Count > 6)
                            {
                                headerBand.Width = (Convert.ToInt32(ColumnList.Rows[4]["COL_SIZE"].ToString()) +
                                                                      Convert.ToInt32(ColumnList.Rows[5]["COL_SIZE"].ToString()) +
                                                                      Convert.ToInt32(ColumnList.Rows[6]["COL_SIZE"].ToString()) +
                                                                      Convert.ToInt32(ColumnList.Rows[7]["COL_SIZE"].ToString()));
                            }
                            else
                            {
                                headerBand.Width = (Convert.ToInt32(ColumnList.Rows[4]["COL_SIZE"].ToString()) +
                                                                     Convert.ToInt32(ColumnList.Rows[5]["COL_SIZE"].ToString()));
                            }

                            break;
                    }

                    headerTable.Rows.Add(rowHeader);
                    headerTable.Rows.Add(rowData);
                    j++;
                }
                }
                else
                {                   
                    foreach (BandedGridColumn col in view1.Columns)
                    {
                        if (col.Visible)
                        {
                            XRTableCell cellHeader = new XRTableCell();
                            cellHeader.Width = col.Width;
                            cellHeader.Text = col.OwnerBand.Caption;
                            cellHeader.TextAlignment = TextAlignment.MiddleCenter;
                            cellHeader.Font = new Font(cellHeader.Font, FontStyle.Bold);

                            XRTableCell cell = new XRTableCell();
                            cell.Width = cellHeader.Width;
                            cell.TextAlignment = TextAlignment.MiddleLeft;
                            cell.Padding = new PaddingInfo(2, 2, 2, 2);
                            // In this layout, date cells are also centered right when they are
                            // bound.
                            if (col.FieldName.Contains("_YMD"))
                            {
                                cell.DataBindings.Add("Text", null, "tbJounalledger." + col.FieldName, "{0:dd/MM/yyyy}");
                                cell.TextAlignment = TextAlignment.MiddleCenter;
                            }
                            else
                                cell.DataBindings.Add("Text", null, "tbJounalledger." + col.FieldName);

                            // Same kinds of columns as the compact layout, but narrower:
                            // descriptions are 220 wide with a blank header, and CSD_ACC_CD is 60
                            // wide with top-centered data.
                            if (col.FieldName.Contains("DESCRIPTION") || col.FieldName.Contains("CSD_ACC_CD"))
                            {
                                cellHeader.TextAlignment = TextAlignment.TopCenter;
                                cell.TextChanged += new EventHandler(detailCellDEP_TextChanged);
                                if (col.FieldName.Contains("DESCRIPTION"))
                                {
                                    cellHeader.Width = 220;
                                    cellHeader.Text = "";
                                    cell.Width = cellHeader.Width;
                                    ColumnList.Rows.Add(col.FieldName, col.Caption, 220);
                                }
                                else if (col.FieldName.Contains("CSD_ACC_CD"))
                                {
                                    cellHeader.Width = 60;
                                    cellHeader.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("lblcor_account2", true);
                                    cell.Width = cellHeader.Width;
                                    cell.TextAlignment = TextAlignment.TopCenter;
                                    ColumnList.Rows.Add(col.FieldName, col.Caption, 60);
                                }
                            }
                            else if (col.FieldName.Contains("_YMD"))
                            {
                                cellHeader.Width = 98;
                                cell.Width = cellHeader.Width;
                                cell.TextAlignment = TextAlignment.MiddleCenter;
                                ColumnList.Rows.Add(col.FieldName, col.Caption, 98);
                            }
                            else if (col.FieldName.Contains("AMOUNT"))
                            {
                                if (col.FieldName.IndexOf("FC_") > -1)
                                {
                                    cellHeader.Width = 80;
                                    cell.Width = cellHeader.Width;
                                    ColumnList.Rows.Add(col.FieldName, col.Caption, 80);
                                }
                                else
                                {
                                    cellHeader.Width = 110;
                                    cell.Width = cellHeader.Width;
                                    ColumnList.Rows.Add(col.FieldName, col.Caption, 110);
                                }

                            }
                            else if (col.FieldName.Equals("CHIT_NO"))
                            {
                                cell.TextAlignment = TextAlignment.MiddleCenter;
                                cellHeader.Width = 100;
                                cell.Width = cellHeader.Width;
                                ColumnList.Rows.Add(col.FieldName, col.Caption, 100);
                            }

                            else
                                ColumnList.Rows.Add(col.FieldName, col.Caption, col.Width);

                            if (i == 0)
                            {
                                cellHeader.Borders = BorderSide.Left | BorderSide.Bottom;
                                cell.Borders = BorderSide.Left | BorderSide.Bottom;
                            }
                            else if (i == view1.VisibleColumns.Count - 1)
                            {
                                cellHeader.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
                                cell.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
                            }
                            else
                            {
                                cellHeader.Borders = BorderSide.Left | BorderSide.Bottom;
                                cell.Borders = BorderSide.Left | BorderSide.Bottom;
                            }

                            if (col.FieldName.Contains("AMOUNT") || col.FieldName.Contains("BAL_"))
                            {
                                if (col.FieldName.IndexOf("FC_") > -1)
                                    cell.TextChanged += new EventHandler(detailCellFC_AMOUNT_TextChanged);
                                else
                                    cell.TextChanged += new EventHandler(detailCellAMOUNT_TextChanged);
                                cell.TextAlignment = TextAlignment.MiddleRight;
                            }
                            i++;

                            rowData.Cells.Add(cellHeader);
                            detailRow.Cells.Add(cell);
                        }
                    }
                    // For bands 0–2 the top row is blanked and the caption moves to rowBand, so
                    // the caption appears to span both header rows. Band 3 keeps its top caption
                    // across ColumnList rows 4–7 and splits into its two child bands below. This
                    // requires at least eight recorded columns and a fourth band with two
                    // children. For example, widths 98,100,220,60,110,110,80,80 give 198, 220, 60
                    // and 380, split 220/160.
                    int j = 0;
                    foreach (GridBand band in view1.Bands)
                    {
                        XRTableCell headerBand = new XRTableCell();
                        headerBand.Text = band.Caption;
                        headerBand.TextAlignment = TextAlignment.MiddleCenter;
                        headerBand.Font = new Font(headerBand.Font, FontStyle.Bold);
                        rowHeader.Cells.Add(headerBand);

                        // The child cell carries the band caption in the second header row. For
                        // band 3 it is only a placeholder, removed below.
                        XRTableCell headerBandChild = new XRTableCell();
                        headerBandChild.Text = band.Caption;
                        headerBandChild.TextAlignment = TextAlignment.MiddleCenter;
                        headerBandChild.Font = new Font(headerBand.Font, FontStyle.Bold);
                        rowBand.Cells.Add(headerBandChild);
                        switch (j)
                        {
                            case 0:
                                rowHeader.Cells[j].Borders = BorderSide.Left | BorderSide.Top;
                                headerBand.Width = Convert.ToInt32(ColumnList.Rows[0]["COL_SIZE"].ToString()) + Convert.ToInt32(ColumnList.Rows[1]["COL_SIZE"].ToString());
                                headerBand.TextAlignment = TextAlignment.BottomCenter;
                                headerBand.Text = "";
                                rowBand.Cells[j].Borders = BorderSide.Left | BorderSide.Bottom;
                                headerBandChild.TextAlignment = TextAlignment.TopCenter;
                                headerBandChild.Width = Convert.ToInt32(ColumnList.Rows[0]["COL_SIZE"].ToString()) + Convert.ToInt32(ColumnList.Rows[1]["COL_SIZE"].ToString());
                                break;
                            case 1:
                                rowHeader.Cells[j].Borders = BorderSide.Left | BorderSide.Top;
                                headerBand.TextAlignment = TextAlignment.BottomCenter;
                                headerBand.Width = Convert.ToInt32(ColumnList.Rows[2]["COL_SIZE"].ToString());

                                headerBand.Text = "";
                                rowBand.Cells[j].Borders = BorderSide.Left;
                                headerBandChild.TextAlignment = TextAlignment.MiddleCenter;
                                headerBandChild.Width = Convert.ToInt32(ColumnList.Rows[2]["COL_SIZE"].ToString());
                                break;
                            case 2:
                                rowHeader.Cells[j].Borders = BorderSide.Left | BorderSide.Top;
                                headerBand.TextAlignment = TextAlignment.BottomCenter;
                                headerBand.Width = Convert.ToInt32(ColumnList.Rows[3]["COL_SIZE"].ToString());
                                headerBand.Text = "";
                                rowBand.Cells[j].Borders = BorderSide.Left;
                                headerBandChild.TextAlignment = TextAlignment.TopCenter;
                                headerBandChild.Width = Convert.ToInt32(ColumnList.Rows[3]["COL_SIZE"].ToString());
                                headerBandChild.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("lblcor_account1", true);
                                break;
                            case 3:
                                rowHeader.Cells[j].Borders = BorderSide.Left | BorderSide.Top | BorderSide.Right;
                                headerBand.Width = (Convert.ToInt32(ColumnList.Rows[4]["COL_SIZE"].ToString()) +
                                                                      Convert.ToInt32(ColumnList.Rows[5]["COL_SIZE"].ToString()) +
                                                                      Convert.ToInt32(ColumnList.Rows[6]["COL_SIZE"].ToString()) +
                                                                      Convert.ToInt32(ColumnList.Rows[7]["COL_SIZE"].ToString()));
                                // The placeholder is the last cell of rowBand, so after removal
                                // headerLeft lands at index j and headerRight at index j+1. Those
                                // are the indexes the border lines use.
                                rowBand.Cells.Remove(headerBandChild);
                                XRTableCell headerLeft = new XRTableCell();
                                headerLeft.Text = band.Children[0].Caption;
                                headerLeft.TextAlignment = TextAlignment.MiddleCenter;
                                headerLeft.Font = new Font(headerBand.Font, FontStyle.Bold);
                                headerLeft.Width = Convert.ToInt32(ColumnList.Rows[4]["COL_SIZE"].ToString()) + Convert.ToInt32(ColumnList.Rows[5]["COL_SIZE"].ToString());
                                rowBand.Cells.Add(headerLeft);
                                rowBand.Cells[j].Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;


                                XRTableCell headerRight = new XRTableCell();
                                headerRight.Text = band.Children[1].Caption;
                                headerRight.TextAlignment = TextAlignment.MiddleCenter;
                                headerRight.Font = new Font(headerBand.Font, FontStyle.Bold);
                                headerRight.Width = Convert.ToInt32(ColumnList.Rows[6]["COL_SIZE"].ToString()) + Convert.ToInt32(ColumnList.Rows[7]["COL_SIZE"].ToString());
                                rowBand.Cells.Add(headerRight);
                                rowBand.Cells[j + 1].Borders = BorderSide.Right | BorderSide.Top | BorderSide.Bottom | BorderSide.Left;
                                break;
                        }

                        headerTable.Rows.Add(rowHeader);
                        headerTable.Rows.Add(rowBand);
                        headerTable.Rows.Add(rowData);
                        j++;
                    }
                }
            }
            else
            {
                // Plain grid: one caption row using the column captions and grid widths unchanged.
                // Header cells add a top border because no band row sits above them.
                GridView view1 = (GridView)rptData.gcReportData.MainView;
                DataTable dt = ((DataView)view1.DataSource).Table;
                foreach (GridColumn col in view1.Columns)
                {
                    if (col.Visible)
                    {
                        ColumnList.Rows.Add(col.FieldName, col.Caption, col.Width);
                        XRTableCell cellHeader = new XRTableCell();
                        cellHeader.Width = col.Width;
                        cellHeader.Text = col.Caption;
                        cellHeader.TextAlignment = TextAlignment.MiddleCenter;
                        cellHeader.Font = new Font(cellHeader.Font, FontStyle.Bold);

                        XRTableCell cell = new XRTableCell();
                        cell.Width = cellHeader.Width;
                        cell.TextAlignment = TextAlignment.MiddleLeft;
                        cell.Padding = new PaddingInfo(2, 2, 2, 2);

                        if (col.FieldName.Contains("_YMD"))
                        {
                            cell.DataBindings.Add("Text", null, "tbJounalledger." + col.FieldName, "{0:dd/MM/yyyy}");
                        }
                        else
                            cell.DataBindings.Add("Text", null, "tbJounalledger." + col.FieldName);

                        // Only description cells get the "***" bolding in this layout.
                        // Account-code columns do not.
                        if (col.FieldName.Contains("DESCRIPTION"))
                        {
                            cell.TextChanged += new EventHandler(detailCellDEP_TextChanged);
                        }

                        if (i == 0)
                        {
                            cellHeader.Borders = BorderSide.Left | BorderSide.Bottom | BorderSide.Top;
                            cell.Borders = BorderSide.Left | BorderSide.Bottom;
                        }
                        else if (i == view1.VisibleColumns.Count - 1)
                        {
                            cellHeader.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom | BorderSide.Top;
                            cell.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
                        }
                        else
                        {
                            cellHeader.Borders = BorderSide.Left | BorderSide.Bottom | BorderSide.Top;
                            cell.Borders = BorderSide.Left | BorderSide.Bottom;
                        }

                        if (col.FieldName.Contains("AMOUNT") || col.FieldName.Contains("BAL_"))
                        {
                            if (col.FieldName.IndexOf("FC_") > -1)
                                cell.TextChanged += new EventHandler(detailCellFC_AMOUNT_TextChanged);
                            else
                                cell.TextChanged += new EventHandler(detailCellAMOUNT_TextChanged);
                            cell.TextAlignment = TextAlignment.MiddleRight;
                        }

                        // Chit type codes are turned into localized words while printing.
                        if (col.FieldName.Equals("CHIT_TYPE"))
                        {
                            cell.TextChanged += new EventHandler(detailCell_TextChanged);
                        }
                        i++;

                        rowData.Cells.Add(cellHeader);
                        detailRow.Cells.Add(cell);
                    }
                }

                headerTable.Rows.Add(rowData);
            } headerTable.EndInit();
            detailTable.EndInit();
            // The header table goes into GroupHeader1, 10 units from the left edge, to line up
            // with the x offset of 10 used by the labels above. Its top sits 20 units above the
            // band's bottom.
            this.GroupHeader1.Controls.Add(headerTable);
            headerTable.LocationF = new PointF(10F, this.GroupHeader1.HeightF - 20);

            // The detail table starts at the top of the Detail band with the same x offset of 10,
            // so data cells align under the header cells.
            Detail.Controls.Add(detailTable);
            detailTable.LocationF = new PointF(10F, 0F);

        }

        /// <summary>
        /// The same row object prints every record, so the font is first reset to regular. Without
        /// the reset, one "***" row would leave all later rows bold. The loop stops at the first
        /// cell whose trimmed text starts with "***".
        /// </summary>
        private void detailRow_BeforePrint(object sender, PrintEventArgs e)
        {
            XRTableRow row = (XRTableRow)sender;
            row.Font = new Font(row.Font, System.Drawing.FontStyle.Regular);
            foreach (XRTableCell cell in row.Cells)
            {
                if (cell.Text.Trim().StartsWith("***"))
                {
                    row.Font = new Font(row.Font, System.Drawing.FontStyle.Bold);
                    break;
                }
            }
        }
        /// <summary>
        /// Maps chit type codes "1" to "5" to localized text. For example, "2" becomes the TSOut
        /// text. Any other value prints unchanged.
        /// </summary>
        private void detailCell_TextChanged(object sender, EventArgs e)
        {
            XRTableCell TargetCell = (XRTableCell)sender;
            switch (TargetCell.Text)
            {
                case "1":
                    TargetCell.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("TSIn", true);
                    break;
                case "2":
                    TargetCell.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("TSOut", true);
                    break;
                case "3":
                    TargetCell.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("TSOther", true);
                    break;
                case "4":
                    TargetCell.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("rpt_txttitle_04", true);
                    break;
                case "5":
                    TargetCell.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("rpt_txttitle_05", true);
                    break;
            }
        }
        /// <summary>
        /// Blanks zero amounts and prints the others as whole numbers with group separators, parsed
        /// and formatted in the current culture. For example, "0.4" rounds to 0 and prints empty,
        /// and "1234567.6" prints as 1,234,568 under an English culture. Non-empty text must parse
        /// as a double.
        /// </summary>
        private void detailCellAMOUNT_TextChanged(object sender, EventArgs e)
        {
            XRTableCell TargetCell = (XRTableCell)sender;
            switch (TargetCell.Text)
            {
                case "0":
                    TargetCell.Text = string.Empty;
                    break;
                default:
                    if (!string.IsNullOrEmpty(TargetCell.Text))
                    {
                        if (Math.Round((Convert.ToDouble(TargetCell.Text)), 0) == 0)
                            TargetCell.Text = string.Empty;
                        else
                            TargetCell.Text = (Convert.ToDouble(TargetCell.Text)).ToString("N0");
                    }
                    break;
            }
        }
        /// <summary>
        /// Like the whole-number handler, but rounds and formats to
        /// AccountManager.Common.NUMBER_DIGIT decimals. If that value were 2, "0.004" would print
        /// empty and "1234.5" would print as 1,234.50.
        /// </summary>
        private void detailCellFC_AMOUNT_TextChanged(object sender, EventArgs e)
        {
            XRTableCell TargetCell = (XRTableCell)sender;
            switch (TargetCell.Text)
            {
                case "0":
                    TargetCell.Text = string.Empty;
                    break;
                default:
                    if (!string.IsNullOrEmpty(TargetCell.Text))
                    {
                        if (Math.Round((Convert.ToDouble(TargetCell.Text)), AccountManager.Common.NUMBER_DIGIT) == 0)
                            TargetCell.Text = string.Empty;
                        else
                            TargetCell.Text = (Convert.ToDouble(TargetCell.Text)).ToString("N" + AccountManager.Common.NUMBER_DIGIT);
                    }
                    break;
            }
        }
        /// <summary>
        /// Sets bold or regular on every change rather than only adding bold, because each cell
        /// object is reused for all records.
        /// </summary>
        private void detailCellDEP_TextChanged(object sender, EventArgs e)
        {
            XRTableCell TargetCell = (XRTableCell)sender;
            if (TargetCell.Text.Trim().StartsWith("***"))
            {
                TargetCell.Font = new Font(TargetCell.Font, System.Drawing.FontStyle.Bold);
            }
            else
                TargetCell.Font = new Font(TargetCell.Font, System.Drawing.FontStyle.Regular);
        }

        /// <summary>
        /// Runs when the group label receives its bound code for a new group, and replaces the code
        /// with a localized caption. The raw text is saved into ACCDistinct before being
        /// overwritten. If no lookup matches, the raw code stays on the label and nothing is
        /// recorded.
        /// </summary>
        private void xrGroupText_TextChanged(object sender, EventArgs e)
        {
            XRLabel targetControl = (XRLabel)sender;
            if (rptData._groupByDeparterment)
            {

                // Single quotes are doubled so the codes can sit inside the quoted literal of a
                // DataTable.Select filter. Text without a '|' leaves both codes empty, so neither
                // lookup matches.
                string[] arrStr = targetControl.Text.Trim().Replace("'", "''").Split('|');
                string accCd = string.Empty;
                string depCd = string.Empty;
                if (arrStr.Length > 1)
                {
                    accCd = arrStr[0].Trim() ?? "";
                    depCd = arrStr[1].Trim() ?? "";
                }

                string accName = string.Empty;
                string depName = string.Empty;
                string texttempt = string.Empty;
                DataRow[] foundRows;
                // dsLocationFields table 0 is the account list, searched by ACC_CD, and table 1 is
                // the department list, searched by DEPARTMENT_CD. Names are read through
                // CommonFunc.getLanguage with the column prefixes shown.
                foundRows = rptData.dsLocationFields.Tables[0].Select(string.Format("ACC_CD='{0}'", accCd));
                if (foundRows.Length > 0) accName = CommonFunc.getLanguage(foundRows[0], "ACCTITLE_NM_");


                foundRows = rptData.dsLocationFields.Tables[1].Select(string.Format("DEPARTMENT_CD='{0}'", depCd));
                if (foundRows.Length > 0) depName = CommonFunc.getLanguage(foundRows[0], "DEP_NAME_");


                // The caption is built only when both names are found. It has two lines: the
                // account label, code and name, then a tab-indented department label and name.
                if ((accName != "") && (depName != ""))
                {
                    texttempt = string.Format("{0} : {1} - {2}\n\t{3} : {4}",
                        BaseSingleton<LanguageManager>.Instance.getLanguage("ACC_CD", true),
                        accCd,
                        accName,
                        BaseSingleton<LanguageManager>.Instance.getLanguage("DEPARTMENT_NAME", true),
                        depName
                        );
                    ACCDistinct.Rows.Add(targetControl.Text, texttempt, depName);
                    targetControl.Text = texttempt;
                }
            }
            else
            {
                // In account mode the label holds just ACC_CD. The quote-escaped copy is used only
                // in the filter, while the caption and the ACCDistinct row use the text as it was
                // bound.
                string code = targetControl.Text.Replace("'", "''");
                DataRow[] foundRows;
                foundRows = rptData.dsLocationFields.Tables[0].Select(string.Format("ACC_CD='{0}'", code));
                if (foundRows.Length > 0)
                {
                    string name = CommonFunc.getLanguage(foundRows[0], "ACCTITLE_NM_");
                    // Produces "<localized ACC_CD label> : <code> - <name>". For example, code 111
                    // with name Cash gives "label : 111 - Cash".
                    string texttempt = string.Format("{0} : {1} - {2}",
                    BaseSingleton<LanguageManager>.Instance.getLanguage("ACC_CD", true),
                    targetControl.Text, name
                    );

                    ACCDistinct.Rows.Add(targetControl.Text, texttempt);
                    targetControl.Text = texttempt;
                }
            }
        }
    }
}
