/*
 * Builds a per-account detail ledger report from the rows of a grid, in one of two layouts chosen
 * by the display-currency setting. The constructor reads that setting, switches page orientation,
 * moves controls for the wide layout, and then fills titles, signatures and bindings. InitDetails
 * keeps a full copy of the grid rows in dtSource and makes the report's own source the distinct
 * GROUPTEXT values, so the outer report prints one section per account. At print time
 * GroupHeader2_BeforePrint filters dtSource to the current account and gives those rows to the
 * detail band for the active layout. Header captions come from language keys and detail bindings
 * from column names, both derived from designer cell names, so renaming a cell changes what it
 * shows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using static ValvaVio.ReportManager;
using AccountManager;
using System.Data;
using System.Drawing;
using Utils;
using System.Drawing.Printing;
namespace ValvaVio.Jounalandledger
{

    public class rpCustomAccDetailLedger : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Supplies the title and header texts, signature lines, registration date, the source grid
        /// and, at index 2 of _oETCData, the display-currency setting.
        /// </summary>
        private ReportManager.ReportData rptData;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private dsJounalledger dsJounalledger1;
        private DevExpress.XtraReports.UI.XRLabel xrLeftTitle;
        private DevExpress.XtraReports.UI.XRLabel xrTitle;
        private DevExpress.XtraReports.UI.XRLabel xrRightTitle;
        /// <summary>
        /// Designer calculated field holding the first three characters of ACC_CD. The designer
        /// groups GroupHeader2 on it, and InitDetails adds GROUPTEXT as a second group field.
        /// </summary>
        private DevExpress.XtraReports.UI.CalculatedField GroupName;
        private DevExpress.XtraReports.UI.XRLabel xrVND;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        private DevExpress.XtraReports.UI.XRLabel xrRightTitle2;
        private DevExpress.XtraReports.UI.XRLabel xrLeftTitleTop;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrCHIT_C132_Header;
        private DevExpress.XtraReports.UI.XRTable xrTable4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrNO_C132_Header;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrDateMonth_C132_Header;
        private DevExpress.XtraReports.UI.XRTable xrTable5;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell xrDESCRIPTION_C132_Header;
        private DevExpress.XtraReports.UI.XRTableCell DateMonth1_Header;
        /// <summary>
        /// Single-currency nested band (Level 0). The constructor hides it in VND_FC mode, and
        /// BeforePrint gives it rows only outside that mode.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
        private DevExpress.XtraReports.UI.DetailBand Detail1;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader3;
        private DevExpress.XtraReports.UI.XRTable xrTableDetail;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrCHIT_YMD1;
        private DevExpress.XtraReports.UI.XRTableCell xrCHIT_NO;
        private DevExpress.XtraReports.UI.XRTableCell xrCHIT_YMD2;
        private DevExpress.XtraReports.UI.XRTableCell xrDESCRIPTION;
        private DevExpress.XtraReports.UI.XRTableCell xrPAYABLE_AMOUNT;
        private DevExpress.XtraReports.UI.XRTableCell xrPAID_AMOUNT;
        private DevExpress.XtraReports.UI.XRTableCell xrSTILL_PAYABLE_AMOUNT;
        /// <summary>
        /// Two-currency nested band (Level 1) with ten detail columns. It is visible only in VND_FC
        /// mode.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand DetailReportFC;
        private DevExpress.XtraReports.UI.DetailBand Detail2;
        private DevExpress.XtraReports.UI.XRTable xrTableDetailFC;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow20;
        private DevExpress.XtraReports.UI.XRTableCell xrCHIT_YMD1_FC;
        private DevExpress.XtraReports.UI.XRTableCell xrCHIT_NO_FC;
        private DevExpress.XtraReports.UI.XRTableCell xrCHIT_YMD2_FC;
        private DevExpress.XtraReports.UI.XRTableCell xrDESCRIPTION_FC;
        private DevExpress.XtraReports.UI.XRTableCell xrPAYABLE_AMOUNT_FC;
        private DevExpress.XtraReports.UI.XRTableCell xrFC_PAYABLE_AMOUNT_FC;
        private DevExpress.XtraReports.UI.XRTableCell xrPAID_AMOUNT_FC;
        private DevExpress.XtraReports.UI.XRTableCell xrFC_PAID_AMOUNT_FC;
        private DevExpress.XtraReports.UI.XRTableCell xrSTILL_PAYABLE_AMOUNT_FC;
        private DevExpress.XtraReports.UI.XRTableCell xrFC_STILL_PAYABLE_AMOUNT_FC;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader5;
        private DevExpress.XtraReports.UI.XRTable xrTable14;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow17;
        private DevExpress.XtraReports.UI.XRTableCell xrNO_C132_HeaderFC;
        private DevExpress.XtraReports.UI.XRTableCell DateMonth1_HeaderFC;
        private DevExpress.XtraReports.UI.XRTable xrTable15;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow18;
        private DevExpress.XtraReports.UI.XRTableCell xrCHIT_C132_HeaderFC;
        private DevExpress.XtraReports.UI.XRTable xrTable18;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow21;
        private DevExpress.XtraReports.UI.XRTableCell xrAMOUNT_VND_C132_HeaderFC1;
        private DevExpress.XtraReports.UI.XRTableCell xrAMOUNT_NT_C132_HeaderFC2;
        private DevExpress.XtraReports.UI.XRTable xrTable16;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow19;
        private DevExpress.XtraReports.UI.XRTableCell xrDateMonth_C132_HeaderFC;
        private DevExpress.XtraReports.UI.XRTable xrTable13;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow16;
        private DevExpress.XtraReports.UI.XRTableCell xrDESCRIPTION_C132_HeaderFC;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow11;
        private DevExpress.XtraReports.UI.XRTableCell xrPAYABLE_AMOUNT_HeaderFC;
        private DevExpress.XtraReports.UI.XRLabel xrLSignTop;
        private DevExpress.XtraReports.UI.XRLabel xrCenterSignTop;
        private DevExpress.XtraReports.UI.XRLabel xrRightSignTop;
        private DevExpress.XtraReports.UI.XRLabel xrLeftSignature;
        private DevExpress.XtraReports.UI.XRLabel xrCenSignature;
        private DevExpress.XtraReports.UI.XRLabel xrRightSignature;
        private DevExpress.XtraReports.UI.XRLabel xrLSignTop2;
        private DevExpress.XtraReports.UI.XRLabel xrCenterSignTop2;
        private DevExpress.XtraReports.UI.XRLabel xrRightSignTop2;
        private DevExpress.XtraReports.UI.XRLabel lblDayTitle;
        private DevExpress.XtraReports.UI.XRLabel lblMonthTitle;
        private DevExpress.XtraReports.UI.XRLabel lblYearTitle;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        /// <summary>
        /// Closing block of each account section: page-total text, opening-date text, registration
        /// date and three signature columns. The page break after it starts the next account on a
        /// new page.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRTable xrTable17;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow23;
        private DevExpress.XtraReports.UI.XRTableCell xrNum1;
        private DevExpress.XtraReports.UI.XRTableCell xrNum2;
        private DevExpress.XtraReports.UI.XRTableCell xrNum3;
        private DevExpress.XtraReports.UI.XRTableCell xrNum4;
        private DevExpress.XtraReports.UI.XRTableCell xrNum5;
        private DevExpress.XtraReports.UI.XRTableCell xrNum6;
        private DevExpress.XtraReports.UI.XRTableCell xrNum7;
        private DevExpress.XtraReports.UI.XRLabel xrDate;
        private DevExpress.XtraReports.UI.XRTable xrTable19;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow24;
        private DevExpress.XtraReports.UI.XRTableCell xrNumFC1;
        private DevExpress.XtraReports.UI.XRTableCell xrNumFC2;
        private DevExpress.XtraReports.UI.XRTableCell xrNumFC3;
        private DevExpress.XtraReports.UI.XRTableCell xrNumFC4;
        private DevExpress.XtraReports.UI.XRTableCell xrNumFC5;
        private DevExpress.XtraReports.UI.XRTableCell xrNumFC6;
        private DevExpress.XtraReports.UI.XRTableCell xrNumFC8;
        private DevExpress.XtraReports.UI.XRTableCell xrNumFC7;
        private DevExpress.XtraReports.UI.XRTableCell xrNumFC9;
        private DevExpress.XtraReports.UI.XRTableCell xrNumFC10;
        private DevExpress.XtraReports.UI.XRLabel xrAccCD;
        private DevExpress.XtraReports.UI.XRTableCell xrAMOUNT_NT_C132_HeaderFC1;
        private DevExpress.XtraReports.UI.XRTableCell xrAMOUNT_VND_C132_HeaderFC2;
        private DevExpress.XtraReports.UI.XRTableCell xrAMOUNT_VND_C132_HeaderFC3;
        private DevExpress.XtraReports.UI.XRTableCell xrAMOUNT_NT_C132_HeaderFC3;
        private DevExpress.XtraReports.UI.XRTableCell xrSTILL_PAYABLE_AMOUNT_HeaderFC;
        private DevExpress.XtraReports.UI.XRTableCell xrPAID_AMOUNT_HeaderFC;
        /// <summary>
        /// Prints the total page count. Its designer format is replaced in initTitle by a format
        /// built from the language text.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo2;
        private DevExpress.XtraReports.UI.XRTableCell xrxrPAYABLE_AMOUNT_Header;
        private DevExpress.XtraReports.UI.XRTableCell xrPAID_AMOUNT_Header;
        private DevExpress.XtraReports.UI.XRTableCell xrSTILL_PAYABLE_AMOUNT_Header;
        /// <summary>
        /// Page number in the page footer. "{0:0#}" pads one digit to two, so page 7 prints as
        /// "07".
        /// </summary>
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        /// <summary>
        /// Replaced in the constructor by the value at rptData._oETCData[2], so this first instance
        /// is only in place until then. DCWayCode picks the layout and how the amount columns are
        /// bound.
        /// </summary>
        private stDisplayCurrency dc = new stDisplayCurrency();
        /// <summary>
        /// Full copy of the grid rows, set in InitDetails. Until then it is null, and the
        /// per-account filter in GroupHeader2_BeforePrint depends on it.
        /// </summary>
        private DataTable dtSource = null;
        /// <summary>
        /// One rule shared by every detail cell of both layouts. InitDetails sets its bold font,
        /// and GroupHeader2_BeforePrint resets its DataSource and Condition for each account.
        /// </summary>
        private FormattingRule rule1 = new FormattingRule();
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Takes all layout, text and data settings from reportdata. Nothing else needs to be
        /// called before the report is shown.
        /// </summary>
        public rpCustomAccDetailLedger(ReportData reportdata)
        {
            // Must run first because every control used below is created here.
            InitializeComponent();
            rptData = reportdata;
            // Throws an invalid cast if the item at index 2 is not a stDisplayCurrency.
            dc = (stDisplayCurrency)rptData._oETCData[2];


            // The two-currency layout needs the wider landscape page. These positions move the
            // right-hand titles, date labels and signature blocks onto that width, and hide the
            // single-currency detail band. Any other display mode uses portrait and hides the FC
            // band.
            if (dc.DCWayCode == DisplayCurrencyWay.VND_FC)
            {
                this.Landscape = true;
                this.DetailReport.Visible = false;

                // 796.61 plus the label width 327.625 gives about 1124.24, which is the right edge
                // of the FC tables (7.53 + 1116.7). The right-hand titles therefore end flush with
                // the table.
                xrRightTitle.LocationF = new System.Drawing.PointF(796.61F, 0);
                xrRightTitle2.LocationF = new System.Drawing.PointF(796.61F, 20.62F);

                // 1116.7 matches the width of the FC header and detail tables, so the centred
                // titles line up with them.
                this.xrDate.WidthF = this.xrLabel4.WidthF = xrTitle.WidthF = 1116.7F;
                // 845.98 plus the width 276.17 puts the right-aligned currency text near that same
                // right edge, on the line of the account label at y 132.04.
                this.xrVND.LocationF = new System.Drawing.PointF(845.98F, 132.04F);

                // 514.27 plus half of the 100-wide label gives 564.27, close to the centre of the
                // 1116.7-wide table that starts at 7.53, so the page number stays centred.
                this.xrPageInfo1.LocationF = new System.Drawing.PointF(514.27F, 0);
                this.xrCenterSignTop.LocationF = new System.Drawing.PointF(456, 71.42F);
                this.xrCenterSignTop2.LocationF = new System.Drawing.PointF(456, 95.38F);
                this.xrCenSignature.LocationF = new System.Drawing.PointF(456, 198.92F);
                // The three date labels keep their 67.83 spacing, the same as their width, so they
                // sit side by side exactly as in portrait. Only the x offset changes.
                this.lblDayTitle.LocationF = new System.Drawing.PointF(855.45F, 47.42F);
                this.lblMonthTitle.LocationF = new System.Drawing.PointF(923.28F, 47.42F);
                this.lblYearTitle.LocationF = new System.Drawing.PointF(991.11F, 47.42F);
                this.xrRightSignTop.LocationF = new System.Drawing.PointF(833.12F, 71.42F);
                this.xrRightSignTop2.LocationF = new System.Drawing.PointF(833.12F, 95.38F);
                this.xrRightSignature.LocationF = new System.Drawing.PointF(833.12F, 198.92F);
            }
            else
            {
                // Overrides the designer's Landscape = true, so every layout other than VND_FC
                // prints portrait.
                this.Landscape = false;
                this.DetailReportFC.Visible = false;
            }
            // BindData must run after dc is read, because both header and detail binding branch on
            // DCWayCode.
            BindData();
            // Turns off the margins warning that the printing engine shows when controls extend
            // past the printable area.
            ShowPrintMarginsWarning = false;
        }

        /// <summary>
        /// Runs once from the constructor. Each call would attach another BeforePrint handler and
        /// add another set of bindings and group fields.
        /// </summary>
        private void BindData()
        {

            // Attached here so the per-account filtering happens each time a new account section
            // is about to print.
            this.GroupHeader2.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.GroupHeader2_BeforePrint);

            // initTitle and initSignature only set control text. InitDetails sets the data source,
            // grouping and bindings.
            initTitle();
            initSignature();
            InitDetails();

        }

        //Filter 
        private void GroupHeader2_BeforePrint(object sender, PrintEventArgs e)
        {

            try
            {
                // The sender is the GroupHeader2 band itself. Its Report gives access to the
                // current outer row, which is one distinct GROUPTEXT value.
                GroupHeaderBand gp = (GroupHeaderBand)sender;
                XtraReport report = (XtraReport)gp.Report;
                // string.Concat turns a null or DBNull group value into an empty string instead of
                // throwing.
                string account = string.Concat(report.GetCurrentColumnValue("GROUPTEXT"));
                // Each account section shows only the rows of its own GROUPTEXT. Quotes are
                // doubled so that a name with an apostrophe still parses in the filter expression.
                // CopyToDataTable throws when no row matches, and the empty catch below then
                // leaves the detail band bound to the previous account's rows.
                DataTable filterDT = dtSource.Select("GROUPTEXT = '" + account.Replace("'", "''") + "'").CopyToDataTable();

                // The rule reads the same filtered table as the detail band, so its condition is
                // checked against the rows that actually print.
                rule1.DataSource = filterDT;
                // Rows whose CHIT_NO is empty are drawn in bold by the rule's formatting set in
                // InitDetails. These rows are taken to be the summary or opening lines, not
                // vouchers.
                rule1.Condition = "[CHIT_NO] = String.Empty";

                // Only the band used by the current layout receives the rows. The other band stays
                // hidden and unbound.
                if (dc.DCWayCode == DisplayCurrencyWay.VND_FC)
                    this.DetailReportFC.DataSource = filterDT;
                else
                {
                    this.DetailReport.DataSource = filterDT;
                }



            }
            catch (Exception) { }

        }

        /// <summary>
        /// Builds the two-level data shape and all detail and header bindings. Because dtSource is
        /// filled here, GroupHeader2_BeforePrint can only filter after this has run.
        /// </summary>
        public void InitDetails()
        {

            // Bound to GROUPTEXT of the outer table, so each section's header shows the account it
            // covers.
            this.xrAccCD.DataBindings.AddRange(new XRBinding[]{
                    new XRBinding("Text",null,"tbCustomAccDetailLedger.GROUPTEXT")});

            // This adds a second group field on top of the designer's GroupName field. Sections
            // are sorted by GROUPTEXT in ascending order.
            GroupHeader2.GroupFields.AddRange(new GroupField[]{new GroupField("GROUPTEXT",
							DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});



            // Requires the grid's main view to be a GridView whose DataSource is a DataView. Any
            // other source throws an invalid cast here.
            DevExpress.XtraGrid.Views.Grid.GridView oSourceGridView = (DevExpress.XtraGrid.Views.Grid.GridView)rptData.gcReportData.MainView;

            // DataView.Table is the view's underlying table, so all of its rows are taken whatever
            // RowFilter or sort the view has.
            DataTable oSourceDataTable = ((DataView)oSourceGridView.DataSource).Table;


            DataSet dataSet = new DataSet("tbCustomAccDetailLedger");


            // dtSource keeps every source row for the per-account filter in
            // GroupHeader2_BeforePrint. The report's own data source only holds the distinct
            // GROUPTEXT values, so the outer report prints one section per account.
            dtSource = oSourceDataTable.Copy();

            // Distinct GROUPTEXT values: one row per account drives the outer band, and the page
            // break after GroupFooter1 starts each account on a new page.
            oSourceDataTable = oSourceDataTable.DefaultView.ToTable(true, "GROUPTEXT");

            // Both tables start with no columns. Merge brings in the source schema along with the
            // rows.
            dataSet.Tables.Add("tbCustomAccDetailLedger");
            dataSet.Tables.Add("tbCustomAccDetailLedger1");

            dataSet.Tables["tbCustomAccDetailLedger"].Merge(oSourceDataTable);
            dataSet.Tables["tbCustomAccDetailLedger1"].Merge(dtSource);


            // Replaces the designer's dsJounalledger1 and tbJounalledger source. Every binding
            // path in this class uses the "tbCustomAccDetailLedger." prefix to match this member
            // name.
            this.DataSource = dataSet.Tables["tbCustomAccDetailLedger"];

            this.DataMember = "tbCustomAccDetailLedger";

            // The rule has to be in the report's sheet before cells can use it through their
            // FormattingRules.
            this.FormattingRuleSheet.Add(rule1);

            // Bold Times New Roman 9 replaces the regular 9-point font that setDetailDataBinding
            // gives each cell, but only on rows matching the condition.
            rule1.Formatting.Font = new System.Drawing.Font("Times New Roman", 9, System.Drawing.FontStyle.Bold);


            if (dc.DCWayCode == DisplayCurrencyWay.VND_FC)
            {
                // Every row of every table in the two-currency header gets captions. The xrNumFC
                // cells are only made bold.
                foreach (XRControl c in GroupHeader5.Controls)
                {
                    if (c is XRTable)
                    {
                        XRTable tb = (XRTable)c;
                        foreach (XRControl tr in tb.Rows)
                        {
                            if (tr is XRTableRow)
                                setHeaderDataBinding((XRTableRow)tr);
                        }
                    }
                }
                // Only the first row of the detail table is bound. Any added row would print the
                // designer's placeholder text.
                setDetailDataBinding(this.xrTableDetailFC.Rows[0], rule1);
            }
            else
            {

                // The same caption pass for the single-currency header in GroupHeader3.
                foreach (XRControl c in GroupHeader3.Controls)
                {
                    if (c is XRTable)
                    {
                        XRTable tb = (XRTable)c;
                        foreach (XRControl tr in tb.Rows)
                        {
                            if (tr is XRTableRow)
                                setHeaderDataBinding((XRTableRow)tr);
                        }
                    }
                }

                setDetailDataBinding(this.xrTableDetail.Rows[0], rule1);
            }

        }

        /// <summary>
        /// Fills the title block in GroupHeader2 and the page-count text from rptData. It reads
        /// only strings and the language manager.
        /// </summary>
        public void initTitle()
        {
            this.xrTitle.Text = rptData._sTitle;
            // _sLHeader must hold at least three lines separated by '\n'. Fewer lines throw an
            // IndexOutOfRangeException.
            string[] strLeftHeader = rptData._sLHeader.Split('\n');
            this.xrLeftTitleTop.Text = strLeftHeader[0];
            this.xrLeftTitle.Text = strLeftHeader[1] + "\n" + strLeftHeader[2];

            string[] strRHeader = rptData._sRHeader.Split('\n');
            this.xrRightTitle.Text = strRHeader.Length > 0 ? strRHeader[0] : string.Empty;
            // Lines two and three are joined with no separator. The second title stays empty
            // unless at least three lines are present.
            this.xrRightTitle2.Text = strRHeader.Length > 2 ? strRHeader[1] + strRHeader[2] : string.Empty;
            // Building the font from the label's current font keeps its family and size and only
            // adds bold.
            this.xrRightTitle.Font = new System.Drawing.Font(xrRightTitle.Font, FontStyle.Bold);

            this.xrVND.Text = rptData._sCurrencyInfo;
            this.xrVND.Font = new System.Drawing.Font(xrVND.Font, FontStyle.Bold);

            this.xrDate.Text = rptData._sDateInfo;
            this.xrDate.Font = new System.Drawing.Font(xrDate.Font, FontStyle.Bold);
            // The opening-date line in the footer comes from the language manager, not from
            // rptData.
            xrLabel4.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("OpenningDate_C132", true);
            // The localized text is formatted with "{0:0#}" placed into its slots, so the
            // page-info control can then fill the total page count, padded to two digits.
            this.xrPageInfo2.Format = string.Format(BaseSingleton<LanguageManager>.Instance.getLanguage("BookTotalPage", true), "{0:0#}", "01", "{0:0#}");
        }


        /// <summary>
        /// Fills the footer's date labels, the two-line signature headings and the three signer
        /// names.
        /// </summary>
        public void initSignature()
        {

            // The date is tab-separated as day, month and year. With fewer than three parts, the
            // designer's default labels are kept.
            string[] sDate = rptData._sRegistDate.Split('\t');
            if (sDate.Length >= 3)
            {

                this.lblYearTitle.Text = sDate[2];
                this.lblMonthTitle.Text = sDate[1];
                this.lblDayTitle.Text = sDate[0];
            }
            // Each signature root needs two non-empty lines separated by "\r\n". A single line
            // throws on index 1.
            this.xrLSignTop.Text = rptData._sLSignatureRoot.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries)[0];
            this.xrLSignTop2.Text = rptData._sLSignatureRoot.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries)[1];

            this.xrCenterSignTop.Text = rptData._sCSignatureRoot.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries)[0];
            this.xrCenterSignTop2.Text = rptData._sCSignatureRoot.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries)[1];

            this.xrRightSignTop.Text = rptData._sRSignatureRoot.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries)[0];
            this.xrRightSignTop2.Text = rptData._sRSignatureRoot.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries)[1];
            // Names are set as given, with no splitting.
            this.xrLeftSignature.Text = rptData._sLSignatureName;
            this.xrCenSignature.Text = rptData._sCSignatureName;
            this.xrRightSignature.Text = rptData._sRSignatureName;

        }

        /// <summary>
        /// The rule1 parameter hides the field of the same name. InitDetails passes that field, so
        /// both refer to the same rule.
        /// </summary>
        private void setDetailDataBinding(XRTableRow xrRow, FormattingRule rule1)
        {

            // Day, month and four-digit year, joined by slashes.
            string sYMDFormat = "{0:dd/MM/yyyy}";

            // With "#" in every place, a zero amount prints as empty text, not "0".
            string sDecimalFormat = "{0:#,###}";
            // Adds up to Common.NUMBER_DIGIT optional decimals. With 2 this gives "{0:#,###.##}",
            // so 1234.5 prints as "1,234.5". The local-currency format prints no decimals at all.
            string sFCDecimalFormat = "{0:#,###" + "." + "".PadRight(Common.NUMBER_DIGIT, '#') + "}";

            // Each cell first gets a regular font and the shared rule, so the rule's bold applies
            // only on rows matching its condition.
            foreach (XRControl xrCell in xrRow.Controls)
            {
                string sFormat = "";
                xrCell.Font = new System.Drawing.Font("Times New Roman", 9, System.Drawing.FontStyle.Regular);
                xrCell.FormattingRules.Add(rule1);

                // Checked before the name is stripped, so both description cells bind to the
                // language-specific column whatever their suffix.
                if (xrCell.Name.Contains("DESCRIPTION"))
                {

                    // Descriptions are stored per language, and the column suffix comes from the
                    // configured language.
                    xrCell.DataBindings.AddRange(new XRBinding[]{
                    new XRBinding("Text",null,"tbCustomAccDetailLedger."+"DESCRIPTION_"+BaseSingleton<Config>.Instance.configData.languages)});
                    continue;
                }
                else
                {
                    // Cell names are "xr" plus a column name, so dropping the first two characters
                    // gives the bound column, e.g. "xrPAID_AMOUNT" becomes "PAID_AMOUNT". Renaming
                    // a designer cell therefore changes which column it reads.
                    string sHeaderName = xrCell.Name.Substring(2, xrCell.Name.Length - 2);
                    // Cells in the two-currency row also end in "_FC", so three more characters
                    // are cut, e.g. "xrFC_PAID_AMOUNT_FC" becomes "FC_PAID_AMOUNT". A cell added
                    // to that row without the suffix would lose its last three letters.
                    if (dc.DCWayCode == DisplayCurrencyWay.VND_FC)
                        sHeaderName = xrCell.Name.Substring(2, xrCell.Name.Length - 5);

                    // CHIT_YMD1 and CHIT_YMD2, and their _FC forms, all bind to the one CHIT_YMD
                    // column.
                    if (xrCell.Name.Contains("CHIT_YMD"))
                    {

                        xrCell.DataBindings.AddRange(new XRBinding[]{
                        new XRBinding("Text",null,"tbCustomAccDetailLedger.CHIT_YMD", sYMDFormat)});
                        continue;
                    }
                    else if (xrCell.Name.Contains("AMOUNT") ||
                            xrCell.Name.Contains("BALANCE"))
                    {
                        // Whole numbers are the default. In VND_FC mode the local-currency cells
                        // keep this format, while cells whose names contain "FC_" switch to the
                        // decimal format below. Cells that are not amounts, such as CHIT_NO, keep
                        // the empty format set above.
                        sFormat = sDecimalFormat;
                        // FC mode uses the single-currency row, so its three amount cells are
                        // redirected to the FC_ columns and shown with decimals.
                        if (dc.DCWayCode == DisplayCurrencyWay.FC)
                        {
                            // The STILL_PAYABLE check must come first because
                            // "STILL_PAYABLE_AMOUNT" also contains "PAYABLE_AMOUNT". Without it
                            // the outstanding column would be bound to the payable amount.
                            if (xrCell.Name.Contains("PAYABLE_AMOUNT") && !xrCell.Name.Contains("STILL_PAYABLE_AMOUNT"))
                                sHeaderName = "FC_PAYABLE_AMOUNT";
                            else if (xrCell.Name.Contains("PAID_AMOUNT"))
                                sHeaderName = "FC_PAID_AMOUNT";
                            else if (xrCell.Name.Contains("STILL_PAYABLE_AMOUNT"))
                                sHeaderName = "FC_STILL_PAYABLE_AMOUNT";
                            
                            sFormat = sFCDecimalFormat;

                        }
                        else if (xrCell.Name.Contains("FC_"))
                            sFormat = sFCDecimalFormat;


                    }

                    // CHIT_NO cells end up here with no format. For example, "xrCHIT_NO_FC" in
                    // VND_FC mode becomes "CHIT_NO".
                    xrCell.DataBindings.AddRange(new XRBinding[]{
                    new XRBinding("Text",null,"tbCustomAccDetailLedger."+sHeaderName,sFormat)});
                }
            }
        }

        /// <summary>
        /// Replaces each header cell's designer text with a localized caption and makes every cell
        /// bold.
        /// </summary>
        private void setHeaderDataBinding(XRTableRow xrRow)
        {

            foreach (XRControl xrCell in xrRow.Controls)
            {
                // Bold is applied before the skip, so the xrNum letter and digit cells are bold
                // too.
                xrCell.Font = new System.Drawing.Font("Times New Roman", 9, System.Drawing.FontStyle.Bold);
                // Cells in the xrNum row keep their fixed designer letters and digits, and are
                // only made bold.
                if (xrCell.Name.StartsWith("xrNum"))
                    continue;

                // Names without the "xr" prefix work too: "DateMonth1_HeaderFC" loses "_Header"
                // and then "FC", giving "DateMonth1", the same key as its portrait twin.
                string sHeaderName = "";

                // Turns a cell name into its language key, e.g. "xrPAID_AMOUNT_HeaderFC" becomes
                // "PAID_AMOUNT". Replace also removes "xr" or "FC" from inside the name, so
                // "xrxrPAYABLE_AMOUNT_Header" becomes "PAYABLE_AMOUNT".
                sHeaderName = xrCell.Name.Replace("xr", "").Replace("_Header", "").Replace("FC", "");

                // The numbered VND and NT header cells all share one key for each currency, so
                // their numeric suffix is ignored.
                if (xrCell.Name.Contains("AMOUNT_VND"))
                    sHeaderName = "AMOUNT_VND_C132";
                else if (xrCell.Name.Contains("AMOUNT_NT"))
                    sHeaderName = "AMOUNT_NT_C132";
                // The key is looked up at construction time, so the captions follow the language
                // active when the report is created.
                xrCell.Text = BaseSingleton<LanguageManager>.Instance.getLanguage(sHeaderName, true);


            }

        }

        #region Component Designer generated code



        /// <summary>
        /// Disposes the designer container, if one exists, before the base report's own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        /// <summary>
        /// Designer layout: bands, tables, label positions and the portrait-width defaults that the
        /// constructor widens for VND_FC. Its data source dsJounalledger1 and member tbJounalledger
        /// are replaced in InitDetails. The letters and digits in the xrNum rows and the default
        /// Day, Month and Year captions are fixed here, and xrPageInfo2's format is overwritten in
        /// initTitle.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.dsJounalledger1 = new ValvaVio.Jounalandledger.dsJounalledger();
            this.xrVND = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrRightTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLeftTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupName = new DevExpress.XtraReports.UI.CalculatedField();
            this.GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrAccCD = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLeftTitleTop = new DevExpress.XtraReports.UI.XRLabel();
            this.xrRightTitle2 = new DevExpress.XtraReports.UI.XRLabel();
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
            this.xrxrPAYABLE_AMOUNT_Header = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPAID_AMOUNT_Header = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrSTILL_PAYABLE_AMOUNT_Header = new DevExpress.XtraReports.UI.XRTableCell();
            this.DetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail1 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTableDetail = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrCHIT_YMD1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCHIT_NO = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCHIT_YMD2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrDESCRIPTION = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPAYABLE_AMOUNT = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPAID_AMOUNT = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrSTILL_PAYABLE_AMOUNT = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupHeader3 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable17 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow23 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrNum1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrNum2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrNum3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrNum4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrNum5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrNum6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrNum7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.DetailReportFC = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail2 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTableDetailFC = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow20 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrCHIT_YMD1_FC = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCHIT_NO_FC = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCHIT_YMD2_FC = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrDESCRIPTION_FC = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPAYABLE_AMOUNT_FC = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrFC_PAYABLE_AMOUNT_FC = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPAID_AMOUNT_FC = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrFC_PAID_AMOUNT_FC = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrSTILL_PAYABLE_AMOUNT_FC = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrFC_STILL_PAYABLE_AMOUNT_FC = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupHeader5 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable19 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow24 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrNumFC1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrNumFC2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrNumFC3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrNumFC4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrNumFC5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrNumFC6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrNumFC8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrNumFC7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrNumFC9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrNumFC10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable14 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow17 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrNO_C132_HeaderFC = new DevExpress.XtraReports.UI.XRTableCell();
            this.DateMonth1_HeaderFC = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable15 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow18 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrCHIT_C132_HeaderFC = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable18 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow21 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrAMOUNT_VND_C132_HeaderFC1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrAMOUNT_NT_C132_HeaderFC1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrAMOUNT_VND_C132_HeaderFC2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrAMOUNT_NT_C132_HeaderFC2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrAMOUNT_VND_C132_HeaderFC3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrAMOUNT_NT_C132_HeaderFC3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable16 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow19 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrDateMonth_C132_HeaderFC = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable13 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow16 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrDESCRIPTION_C132_HeaderFC = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow11 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrPAYABLE_AMOUNT_HeaderFC = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPAID_AMOUNT_HeaderFC = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrSTILL_PAYABLE_AMOUNT_HeaderFC = new DevExpress.XtraReports.UI.XRTableCell();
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
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            ((System.ComponentModel.ISupportInitialize)(this.dsJounalledger1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableDetailFC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.HeightF = 0F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.Detail.Visible = false;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 19.125F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 4.625193F;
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
            this.xrVND.LocationFloat = new DevExpress.Utils.PointFloat(507.4583F, 132.0417F);
            this.xrVND.Name = "xrVND";
            this.xrVND.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrVND.SizeF = new System.Drawing.SizeF(276.1672F, 23F);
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
            this.xrTitle.SizeF = new System.Drawing.SizeF(776.0935F, 28.12501F);
            this.xrTitle.StylePriority.UseFont = false;
            this.xrTitle.StylePriority.UseTextAlignment = false;
            this.xrTitle.Text = "xrLabel1";
            this.xrTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrRightTitle
            // 
            this.xrRightTitle.LocationFloat = new DevExpress.Utils.PointFloat(455.9999F, 0F);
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
            this.xrAccCD,
            this.xrDate,
            this.xrLeftTitleTop,
            this.xrRightTitle2,
            this.xrRightTitle,
            this.xrLeftTitle,
            this.xrTitle,
            this.xrVND});
            this.GroupHeader2.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("GroupName", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeader2.HeightF = 157.1667F;
            this.GroupHeader2.Level = 1;
            this.GroupHeader2.Name = "GroupHeader2";
            // 
            // xrAccCD
            // 
            this.xrAccCD.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrAccCD.LocationFloat = new DevExpress.Utils.PointFloat(7.531293F, 132.0417F);
            this.xrAccCD.Name = "xrAccCD";
            this.xrAccCD.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrAccCD.SizeF = new System.Drawing.SizeF(488.5516F, 23F);
            this.xrAccCD.StylePriority.UseFont = false;
            this.xrAccCD.StylePriority.UseTextAlignment = false;
            this.xrAccCD.Text = "xrAccCD";
            this.xrAccCD.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrDate
            // 
            this.xrDate.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrDate.LocationFloat = new DevExpress.Utils.PointFloat(7.531293F, 106.0417F);
            this.xrDate.Name = "xrDate";
            this.xrDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDate.SizeF = new System.Drawing.SizeF(776.0941F, 23F);
            this.xrDate.StylePriority.UseFont = false;
            this.xrDate.StylePriority.UseTextAlignment = false;
            this.xrDate.Text = "xrDate";
            this.xrDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLeftTitleTop
            // 
            this.xrLeftTitleTop.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLeftTitleTop.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 0F);
            this.xrLeftTitleTop.Name = "xrLeftTitleTop";
            this.xrLeftTitleTop.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLeftTitleTop.SizeF = new System.Drawing.SizeF(276.0416F, 20.62498F);
            this.xrLeftTitleTop.StylePriority.UseFont = false;
            this.xrLeftTitleTop.StylePriority.UseTextAlignment = false;
            this.xrLeftTitleTop.Text = "xrLeftTitleTop";
            this.xrLeftTitleTop.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrRightTitle2
            // 
            this.xrRightTitle2.LocationFloat = new DevExpress.Utils.PointFloat(456F, 20.62499F);
            this.xrRightTitle2.Name = "xrRightTitle2";
            this.xrRightTitle2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRightTitle2.SizeF = new System.Drawing.SizeF(327.625F, 57.29167F);
            this.xrRightTitle2.StylePriority.UseTextAlignment = false;
            this.xrRightTitle2.Text = "xrRightTitle2";
            this.xrRightTitle2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrTable2
            // 
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(75.12508F, 0F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2});
            this.xrTable2.SizeF = new System.Drawing.SizeF(143.4088F, 26.45833F);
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
            this.xrTable1.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(7.687601F, 0F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow3});
            this.xrTable1.SizeF = new System.Drawing.SizeF(67.43748F, 50F);
            this.xrTable1.StylePriority.UseBorders = false;
            this.xrTable1.StylePriority.UseTextAlignment = false;
            this.xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTable4
            // 
            this.xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(75.12506F, 26.45833F);
            this.xrTable4.Name = "xrTable4";
            this.xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow4});
            this.xrTable4.SizeF = new System.Drawing.SizeF(143.4088F, 23.54167F);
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
            this.xrNO_C132_Header.Weight = 1.2781082142503004D;
            // 
            // DateMonth1_Header
            // 
            this.DateMonth1_Header.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.DateMonth1_Header.Name = "DateMonth1_Header";
            this.DateMonth1_Header.StylePriority.UseBorders = false;
            this.DateMonth1_Header.Text = "DateMonth1_Header";
            this.DateMonth1_Header.Weight = 1.1346199740726783D;
            // 
            // xrTable5
            // 
            this.xrTable5.LocationFloat = new DevExpress.Utils.PointFloat(218.5338F, 0F);
            this.xrTable5.Name = "xrTable5";
            this.xrTable5.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow6});
            this.xrTable5.SizeF = new System.Drawing.SizeF(565.0915F, 50F);
            this.xrTable5.StylePriority.UseTextAlignment = false;
            this.xrTable5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrDESCRIPTION_C132_Header,
            this.xrxrPAYABLE_AMOUNT_Header,
            this.xrPAID_AMOUNT_Header,
            this.xrSTILL_PAYABLE_AMOUNT_Header});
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
            this.xrDESCRIPTION_C132_Header.Weight = 1.2606780188798157D;
            // 
            // xrxrPAYABLE_AMOUNT_Header
            // 
            this.xrxrPAYABLE_AMOUNT_Header.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrxrPAYABLE_AMOUNT_Header.Name = "xrxrPAYABLE_AMOUNT_Header";
            this.xrxrPAYABLE_AMOUNT_Header.StylePriority.UseBorders = false;
            this.xrxrPAYABLE_AMOUNT_Header.Text = "xrxrPAYABLE_AMOUNT_Header";
            this.xrxrPAYABLE_AMOUNT_Header.Weight = 0.5909790441368267D;
            // 
            // xrPAID_AMOUNT_Header
            // 
            this.xrPAID_AMOUNT_Header.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrPAID_AMOUNT_Header.Name = "xrPAID_AMOUNT_Header";
            this.xrPAID_AMOUNT_Header.StylePriority.UseBorders = false;
            this.xrPAID_AMOUNT_Header.Text = "xrPAID_AMOUNT_Header";
            this.xrPAID_AMOUNT_Header.Weight = 0.5887728994641549D;
            // 
            // xrSTILL_PAYABLE_AMOUNT_Header
            // 
            this.xrSTILL_PAYABLE_AMOUNT_Header.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrSTILL_PAYABLE_AMOUNT_Header.Name = "xrSTILL_PAYABLE_AMOUNT_Header";
            this.xrSTILL_PAYABLE_AMOUNT_Header.StylePriority.UseBorders = false;
            this.xrSTILL_PAYABLE_AMOUNT_Header.Text = "xrSTILL_PAYABLE_AMOUNT_Header";
            this.xrSTILL_PAYABLE_AMOUNT_Header.Weight = 0.5595700375192028D;
            // 
            // DetailReport
            // 
            this.DetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail1,
            this.GroupHeader3});
            this.DetailReport.Level = 0;
            this.DetailReport.Name = "DetailReport";
            // 
            // Detail1
            // 
            this.Detail1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTableDetail});
            this.Detail1.HeightF = 25F;
            this.Detail1.Name = "Detail1";
            // 
            // xrTableDetail
            // 
            this.xrTableDetail.LocationFloat = new DevExpress.Utils.PointFloat(7.687592F, 0F);
            this.xrTableDetail.Name = "xrTableDetail";
            this.xrTableDetail.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.xrTableDetail.SizeF = new System.Drawing.SizeF(775.9377F, 25F);
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCHIT_YMD1,
            this.xrCHIT_NO,
            this.xrCHIT_YMD2,
            this.xrDESCRIPTION,
            this.xrPAYABLE_AMOUNT,
            this.xrPAID_AMOUNT,
            this.xrSTILL_PAYABLE_AMOUNT});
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
            this.xrCHIT_YMD1.Weight = 0.2615123337790114D;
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
            this.xrCHIT_NO.Weight = 0.2945952601914829D;
            // 
            // xrCHIT_YMD2
            // 
            this.xrCHIT_YMD2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCHIT_YMD2.Name = "xrCHIT_YMD2";
            this.xrCHIT_YMD2.StylePriority.UseBorders = false;
            this.xrCHIT_YMD2.StylePriority.UseTextAlignment = false;
            this.xrCHIT_YMD2.Text = "xrCHIT_YMD2";
            this.xrCHIT_YMD2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCHIT_YMD2.Weight = 0.26152215621074726D;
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
            this.xrDESCRIPTION.Weight = 0.9208577241333008D;
            // 
            // xrPAYABLE_AMOUNT
            // 
            this.xrPAYABLE_AMOUNT.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrPAYABLE_AMOUNT.Name = "xrPAYABLE_AMOUNT";
            this.xrPAYABLE_AMOUNT.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.xrPAYABLE_AMOUNT.StylePriority.UseBorders = false;
            this.xrPAYABLE_AMOUNT.StylePriority.UsePadding = false;
            this.xrPAYABLE_AMOUNT.StylePriority.UseTextAlignment = false;
            this.xrPAYABLE_AMOUNT.Text = "xrPAYABLE_AMOUNT";
            this.xrPAYABLE_AMOUNT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrPAYABLE_AMOUNT.Weight = 0.4316785646494608D;
            // 
            // xrPAID_AMOUNT
            // 
            this.xrPAID_AMOUNT.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrPAID_AMOUNT.Name = "xrPAID_AMOUNT";
            this.xrPAID_AMOUNT.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.xrPAID_AMOUNT.StylePriority.UseBorders = false;
            this.xrPAID_AMOUNT.StylePriority.UsePadding = false;
            this.xrPAID_AMOUNT.StylePriority.UseTextAlignment = false;
            this.xrPAID_AMOUNT.Text = "xrPAID_AMOUNT";
            this.xrPAID_AMOUNT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrPAID_AMOUNT.Weight = 0.43006672443866395D;
            // 
            // xrSTILL_PAYABLE_AMOUNT
            // 
            this.xrSTILL_PAYABLE_AMOUNT.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrSTILL_PAYABLE_AMOUNT.Name = "xrSTILL_PAYABLE_AMOUNT";
            this.xrSTILL_PAYABLE_AMOUNT.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.xrSTILL_PAYABLE_AMOUNT.StylePriority.UseBorders = false;
            this.xrSTILL_PAYABLE_AMOUNT.StylePriority.UsePadding = false;
            this.xrSTILL_PAYABLE_AMOUNT.StylePriority.UseTextAlignment = false;
            this.xrSTILL_PAYABLE_AMOUNT.Text = "xrSTILL_PAYABLE_AMOUNT";
            this.xrSTILL_PAYABLE_AMOUNT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrSTILL_PAYABLE_AMOUNT.Weight = 0.40873594455829265D;
            // 
            // GroupHeader3
            // 
            this.GroupHeader3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable17,
            this.xrTable1,
            this.xrTable2,
            this.xrTable4,
            this.xrTable5});
            this.GroupHeader3.HeightF = 75.50002F;
            this.GroupHeader3.Name = "GroupHeader3";
            // 
            // xrTable17
            // 
            this.xrTable17.LocationFloat = new DevExpress.Utils.PointFloat(7.531296F, 50F);
            this.xrTable17.Name = "xrTable17";
            this.xrTable17.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow23});
            this.xrTable17.SizeF = new System.Drawing.SizeF(776.0939F, 25.50002F);
            this.xrTable17.StylePriority.UseTextAlignment = false;
            this.xrTable17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow23
            // 
            this.xrTableRow23.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrNum1,
            this.xrNum2,
            this.xrNum3,
            this.xrNum4,
            this.xrNum5,
            this.xrNum6,
            this.xrNum7});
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
            this.xrNum1.Weight = 0.2620901084013359D;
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
            this.xrNum2.Weight = 0.2945632519986361D;
            // 
            // xrNum3
            // 
            this.xrNum3.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrNum3.Name = "xrNum3";
            this.xrNum3.StylePriority.UseBorders = false;
            this.xrNum3.StylePriority.UseTextAlignment = false;
            this.xrNum3.Text = "C";
            this.xrNum3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrNum3.Weight = 0.2614943783058746D;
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
            this.xrNum4.Weight = 0.920757699252297D;
            // 
            // xrNum5
            // 
            this.xrNum5.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrNum5.Name = "xrNum5";
            this.xrNum5.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.xrNum5.StylePriority.UseBorders = false;
            this.xrNum5.StylePriority.UsePadding = false;
            this.xrNum5.StylePriority.UseTextAlignment = false;
            this.xrNum5.Text = "1";
            this.xrNum5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrNum5.Weight = 0.4316318803502529D;
            // 
            // xrNum6
            // 
            this.xrNum6.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrNum6.Name = "xrNum6";
            this.xrNum6.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.xrNum6.StylePriority.UseBorders = false;
            this.xrNum6.StylePriority.UsePadding = false;
            this.xrNum6.StylePriority.UseTextAlignment = false;
            this.xrNum6.Text = "2";
            this.xrNum6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrNum6.Weight = 0.43002021217754915D;
            // 
            // xrNum7
            // 
            this.xrNum7.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrNum7.Name = "xrNum7";
            this.xrNum7.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.xrNum7.StylePriority.UseBorders = false;
            this.xrNum7.StylePriority.UsePadding = false;
            this.xrNum7.StylePriority.UseTextAlignment = false;
            this.xrNum7.Text = "3";
            this.xrNum7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrNum7.Weight = 0.4086916540635377D;
            // 
            // DetailReportFC
            // 
            this.DetailReportFC.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail2,
            this.GroupHeader5});
            this.DetailReportFC.Level = 1;
            this.DetailReportFC.Name = "DetailReportFC";
            // 
            // Detail2
            // 
            this.Detail2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTableDetailFC});
            this.Detail2.HeightF = 25F;
            this.Detail2.Name = "Detail2";
            // 
            // xrTableDetailFC
            // 
            this.xrTableDetailFC.LocationFloat = new DevExpress.Utils.PointFloat(7.91626F, 0F);
            this.xrTableDetailFC.Name = "xrTableDetailFC";
            this.xrTableDetailFC.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow20});
            this.xrTableDetailFC.SizeF = new System.Drawing.SizeF(1116.318F, 25F);
            // 
            // xrTableRow20
            // 
            this.xrTableRow20.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCHIT_YMD1_FC,
            this.xrCHIT_NO_FC,
            this.xrCHIT_YMD2_FC,
            this.xrDESCRIPTION_FC,
            this.xrPAYABLE_AMOUNT_FC,
            this.xrFC_PAYABLE_AMOUNT_FC,
            this.xrPAID_AMOUNT_FC,
            this.xrFC_PAID_AMOUNT_FC,
            this.xrSTILL_PAYABLE_AMOUNT_FC,
            this.xrFC_STILL_PAYABLE_AMOUNT_FC});
            this.xrTableRow20.Name = "xrTableRow20";
            this.xrTableRow20.Weight = 1D;
            // 
            // xrCHIT_YMD1_FC
            // 
            this.xrCHIT_YMD1_FC.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCHIT_YMD1_FC.Name = "xrCHIT_YMD1_FC";
            this.xrCHIT_YMD1_FC.StylePriority.UseBorders = false;
            this.xrCHIT_YMD1_FC.StylePriority.UsePadding = false;
            this.xrCHIT_YMD1_FC.StylePriority.UseTextAlignment = false;
            this.xrCHIT_YMD1_FC.Text = "xrCHIT_YMD1";
            this.xrCHIT_YMD1_FC.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCHIT_YMD1_FC.Weight = 0.18081729306500668D;
            // 
            // xrCHIT_NO_FC
            // 
            this.xrCHIT_NO_FC.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCHIT_NO_FC.Name = "xrCHIT_NO_FC";
            this.xrCHIT_NO_FC.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrCHIT_NO_FC.StylePriority.UseBorders = false;
            this.xrCHIT_NO_FC.StylePriority.UsePadding = false;
            this.xrCHIT_NO_FC.StylePriority.UseTextAlignment = false;
            this.xrCHIT_NO_FC.Text = "xrCHIT_NO";
            this.xrCHIT_NO_FC.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrCHIT_NO_FC.Weight = 0.19880737925382705D;
            // 
            // xrCHIT_YMD2_FC
            // 
            this.xrCHIT_YMD2_FC.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCHIT_YMD2_FC.Name = "xrCHIT_YMD2_FC";
            this.xrCHIT_YMD2_FC.StylePriority.UseBorders = false;
            this.xrCHIT_YMD2_FC.StylePriority.UsePadding = false;
            this.xrCHIT_YMD2_FC.StylePriority.UseTextAlignment = false;
            this.xrCHIT_YMD2_FC.Text = "xrCHIT_YMD2";
            this.xrCHIT_YMD2_FC.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCHIT_YMD2_FC.Weight = 0.1870169241492169D;
            // 
            // xrDESCRIPTION_FC
            // 
            this.xrDESCRIPTION_FC.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrDESCRIPTION_FC.Name = "xrDESCRIPTION_FC";
            this.xrDESCRIPTION_FC.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrDESCRIPTION_FC.StylePriority.UseBorders = false;
            this.xrDESCRIPTION_FC.StylePriority.UsePadding = false;
            this.xrDESCRIPTION_FC.StylePriority.UseTextAlignment = false;
            this.xrDESCRIPTION_FC.Text = "xrDESCRIPTION";
            this.xrDESCRIPTION_FC.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrDESCRIPTION_FC.Weight = 0.8325327550920816D;
            // 
            // xrPAYABLE_AMOUNT_FC
            // 
            this.xrPAYABLE_AMOUNT_FC.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrPAYABLE_AMOUNT_FC.Name = "xrPAYABLE_AMOUNT_FC";
            this.xrPAYABLE_AMOUNT_FC.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.xrPAYABLE_AMOUNT_FC.StylePriority.UseBorders = false;
            this.xrPAYABLE_AMOUNT_FC.StylePriority.UsePadding = false;
            this.xrPAYABLE_AMOUNT_FC.StylePriority.UseTextAlignment = false;
            this.xrPAYABLE_AMOUNT_FC.Text = "xrPAYABLE_AMOUNT_FC";
            this.xrPAYABLE_AMOUNT_FC.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrPAYABLE_AMOUNT_FC.Weight = 0.2647590789064492D;
            // 
            // xrFC_PAYABLE_AMOUNT_FC
            // 
            this.xrFC_PAYABLE_AMOUNT_FC.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrFC_PAYABLE_AMOUNT_FC.Name = "xrFC_PAYABLE_AMOUNT_FC";
            this.xrFC_PAYABLE_AMOUNT_FC.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.xrFC_PAYABLE_AMOUNT_FC.StylePriority.UseBorders = false;
            this.xrFC_PAYABLE_AMOUNT_FC.StylePriority.UsePadding = false;
            this.xrFC_PAYABLE_AMOUNT_FC.StylePriority.UseTextAlignment = false;
            this.xrFC_PAYABLE_AMOUNT_FC.Text = "xrFC_PAYABLE_AMOUNT_FC";
            this.xrFC_PAYABLE_AMOUNT_FC.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrFC_PAYABLE_AMOUNT_FC.Weight = 0.268223372304793D;
            // 
            // xrPAID_AMOUNT_FC
            // 
            this.xrPAID_AMOUNT_FC.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrPAID_AMOUNT_FC.Name = "xrPAID_AMOUNT_FC";
            this.xrPAID_AMOUNT_FC.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.xrPAID_AMOUNT_FC.StylePriority.UseBorders = false;
            this.xrPAID_AMOUNT_FC.StylePriority.UsePadding = false;
            this.xrPAID_AMOUNT_FC.StylePriority.UseTextAlignment = false;
            this.xrPAID_AMOUNT_FC.Text = "xrPAID_AMOUNT_FC";
            this.xrPAID_AMOUNT_FC.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrPAID_AMOUNT_FC.Weight = 0.26909155243427446D;
            // 
            // xrFC_PAID_AMOUNT_FC
            // 
            this.xrFC_PAID_AMOUNT_FC.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrFC_PAID_AMOUNT_FC.Name = "xrFC_PAID_AMOUNT_FC";
            this.xrFC_PAID_AMOUNT_FC.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.xrFC_PAID_AMOUNT_FC.StylePriority.UseBorders = false;
            this.xrFC_PAID_AMOUNT_FC.StylePriority.UsePadding = false;
            this.xrFC_PAID_AMOUNT_FC.StylePriority.UseTextAlignment = false;
            this.xrFC_PAID_AMOUNT_FC.Text = "xrFC_PAID_AMOUNT_FC";
            this.xrFC_PAID_AMOUNT_FC.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrFC_PAID_AMOUNT_FC.Weight = 0.26735686051314334D;
            // 
            // xrSTILL_PAYABLE_AMOUNT_FC
            // 
            this.xrSTILL_PAYABLE_AMOUNT_FC.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrSTILL_PAYABLE_AMOUNT_FC.Name = "xrSTILL_PAYABLE_AMOUNT_FC";
            this.xrSTILL_PAYABLE_AMOUNT_FC.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.xrSTILL_PAYABLE_AMOUNT_FC.StylePriority.UseBorders = false;
            this.xrSTILL_PAYABLE_AMOUNT_FC.StylePriority.UsePadding = false;
            this.xrSTILL_PAYABLE_AMOUNT_FC.StylePriority.UseTextAlignment = false;
            this.xrSTILL_PAYABLE_AMOUNT_FC.Text = "xrSTILL_PAYABLE_AMOUNT_FC";
            this.xrSTILL_PAYABLE_AMOUNT_FC.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrSTILL_PAYABLE_AMOUNT_FC.Weight = 0.26735914259552107D;
            // 
            // xrFC_STILL_PAYABLE_AMOUNT_FC
            // 
            this.xrFC_STILL_PAYABLE_AMOUNT_FC.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrFC_STILL_PAYABLE_AMOUNT_FC.Name = "xrFC_STILL_PAYABLE_AMOUNT_FC";
            this.xrFC_STILL_PAYABLE_AMOUNT_FC.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.xrFC_STILL_PAYABLE_AMOUNT_FC.StylePriority.UseBorders = false;
            this.xrFC_STILL_PAYABLE_AMOUNT_FC.StylePriority.UsePadding = false;
            this.xrFC_STILL_PAYABLE_AMOUNT_FC.StylePriority.UseTextAlignment = false;
            this.xrFC_STILL_PAYABLE_AMOUNT_FC.Text = "xrFC_STILL_PAYABLE_AMOUNT_FC";
            this.xrFC_STILL_PAYABLE_AMOUNT_FC.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrFC_STILL_PAYABLE_AMOUNT_FC.Weight = 0.2673571584667965D;
            // 
            // GroupHeader5
            // 
            this.GroupHeader5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable19,
            this.xrTable14,
            this.xrTable15,
            this.xrTable18,
            this.xrTable16,
            this.xrTable13,
            this.xrTable3});
            this.GroupHeader5.HeightF = 77.4792F;
            this.GroupHeader5.Name = "GroupHeader5";
            // 
            // xrTable19
            // 
            this.xrTable19.LocationFloat = new DevExpress.Utils.PointFloat(7.531293F, 52.4792F);
            this.xrTable19.Name = "xrTable19";
            this.xrTable19.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow24});
            this.xrTable19.SizeF = new System.Drawing.SizeF(1116.703F, 25F);
            // 
            // xrTableRow24
            // 
            this.xrTableRow24.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrNumFC1,
            this.xrNumFC2,
            this.xrNumFC3,
            this.xrNumFC4,
            this.xrNumFC5,
            this.xrNumFC6,
            this.xrNumFC8,
            this.xrNumFC7,
            this.xrNumFC9,
            this.xrNumFC10});
            this.xrTableRow24.Name = "xrTableRow24";
            this.xrTableRow24.Weight = 1D;
            // 
            // xrNumFC1
            // 
            this.xrNumFC1.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrNumFC1.Name = "xrNumFC1";
            this.xrNumFC1.StylePriority.UseBorders = false;
            this.xrNumFC1.StylePriority.UsePadding = false;
            this.xrNumFC1.StylePriority.UseTextAlignment = false;
            this.xrNumFC1.Text = "A";
            this.xrNumFC1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrNumFC1.Weight = 0.18179040221640047D;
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
            this.xrNumFC2.Weight = 0.19873894869990194D;
            // 
            // xrNumFC3
            // 
            this.xrNumFC3.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrNumFC3.Name = "xrNumFC3";
            this.xrNumFC3.StylePriority.UseBorders = false;
            this.xrNumFC3.StylePriority.UsePadding = false;
            this.xrNumFC3.StylePriority.UseTextAlignment = false;
            this.xrNumFC3.Text = "C";
            this.xrNumFC3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrNumFC3.Weight = 0.18695263841445006D;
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
            this.xrNumFC4.Weight = 0.8322455442055384D;
            // 
            // xrNumFC5
            // 
            this.xrNumFC5.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrNumFC5.Name = "xrNumFC5";
            this.xrNumFC5.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.xrNumFC5.StylePriority.UseBorders = false;
            this.xrNumFC5.StylePriority.UsePadding = false;
            this.xrNumFC5.StylePriority.UseTextAlignment = false;
            this.xrNumFC5.Text = "1";
            this.xrNumFC5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrNumFC5.Weight = 0.26466745878147196D;
            // 
            // xrNumFC6
            // 
            this.xrNumFC6.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrNumFC6.Name = "xrNumFC6";
            this.xrNumFC6.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.xrNumFC6.StylePriority.UseBorders = false;
            this.xrNumFC6.StylePriority.UsePadding = false;
            this.xrNumFC6.StylePriority.UseTextAlignment = false;
            this.xrNumFC6.Text = "2";
            this.xrNumFC6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrNumFC6.Weight = 0.26813154895698876D;
            // 
            // xrNumFC8
            // 
            this.xrNumFC8.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrNumFC8.Name = "xrNumFC8";
            this.xrNumFC8.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.xrNumFC8.StylePriority.UseBorders = false;
            this.xrNumFC8.StylePriority.UsePadding = false;
            this.xrNumFC8.StylePriority.UseTextAlignment = false;
            this.xrNumFC8.Text = "3";
            this.xrNumFC8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrNumFC8.Weight = 0.2689979390041965D;
            // 
            // xrNumFC7
            // 
            this.xrNumFC7.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrNumFC7.Name = "xrNumFC7";
            this.xrNumFC7.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.xrNumFC7.StylePriority.UseBorders = false;
            this.xrNumFC7.StylePriority.UsePadding = false;
            this.xrNumFC7.StylePriority.UseTextAlignment = false;
            this.xrNumFC7.Text = "4";
            this.xrNumFC7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrNumFC7.Weight = 0.2672663074279303D;
            // 
            // xrNumFC9
            // 
            this.xrNumFC9.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrNumFC9.Name = "xrNumFC9";
            this.xrNumFC9.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.xrNumFC9.StylePriority.UseBorders = false;
            this.xrNumFC9.StylePriority.UsePadding = false;
            this.xrNumFC9.StylePriority.UseTextAlignment = false;
            this.xrNumFC9.Text = "5";
            this.xrNumFC9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrNumFC9.Weight = 0.26726532621861215D;
            // 
            // xrNumFC10
            // 
            this.xrNumFC10.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrNumFC10.Name = "xrNumFC10";
            this.xrNumFC10.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.xrNumFC10.StylePriority.UseBorders = false;
            this.xrNumFC10.StylePriority.UsePadding = false;
            this.xrNumFC10.StylePriority.UseTextAlignment = false;
            this.xrNumFC10.Text = "6";
            this.xrNumFC10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrNumFC10.Weight = 0.26726540285561906D;
            // 
            // xrTable14
            // 
            this.xrTable14.LocationFloat = new DevExpress.Utils.PointFloat(75.12506F, 26.9392F);
            this.xrTable14.Name = "xrTable14";
            this.xrTable14.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow17});
            this.xrTable14.SizeF = new System.Drawing.SizeF(143.4088F, 25.5192F);
            this.xrTable14.StylePriority.UseTextAlignment = false;
            this.xrTable14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow17
            // 
            this.xrTableRow17.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrNO_C132_HeaderFC,
            this.DateMonth1_HeaderFC});
            this.xrTableRow17.Name = "xrTableRow17";
            this.xrTableRow17.Weight = 1D;
            // 
            // xrNO_C132_HeaderFC
            // 
            this.xrNO_C132_HeaderFC.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrNO_C132_HeaderFC.Name = "xrNO_C132_HeaderFC";
            this.xrNO_C132_HeaderFC.StylePriority.UseBorders = false;
            this.xrNO_C132_HeaderFC.Text = "xrNO_C132_Header";
            this.xrNO_C132_HeaderFC.Weight = 1.2432295145588412D;
            // 
            // DateMonth1_HeaderFC
            // 
            this.DateMonth1_HeaderFC.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.DateMonth1_HeaderFC.Name = "DateMonth1_HeaderFC";
            this.DateMonth1_HeaderFC.StylePriority.UseBorders = false;
            this.DateMonth1_HeaderFC.Text = "DateMonth1_Header";
            this.DateMonth1_HeaderFC.Weight = 1.1694985455461653D;
            // 
            // xrTable15
            // 
            this.xrTable15.LocationFloat = new DevExpress.Utils.PointFloat(75.12509F, 0.02085368F);
            this.xrTable15.Name = "xrTable15";
            this.xrTable15.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow18});
            this.xrTable15.SizeF = new System.Drawing.SizeF(143.4087F, 26.91835F);
            this.xrTable15.StylePriority.UseTextAlignment = false;
            this.xrTable15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow18
            // 
            this.xrTableRow18.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCHIT_C132_HeaderFC});
            this.xrTableRow18.Name = "xrTableRow18";
            this.xrTableRow18.Weight = 1D;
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
            // xrTable18
            // 
            this.xrTable18.LocationFloat = new DevExpress.Utils.PointFloat(527.9817F, 26.93922F);
            this.xrTable18.Name = "xrTable18";
            this.xrTable18.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow21});
            this.xrTable18.SizeF = new System.Drawing.SizeF(596.2526F, 25.51918F);
            this.xrTable18.StylePriority.UseTextAlignment = false;
            this.xrTable18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow21
            // 
            this.xrTableRow21.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrAMOUNT_VND_C132_HeaderFC1,
            this.xrAMOUNT_NT_C132_HeaderFC1,
            this.xrAMOUNT_VND_C132_HeaderFC2,
            this.xrAMOUNT_NT_C132_HeaderFC2,
            this.xrAMOUNT_VND_C132_HeaderFC3,
            this.xrAMOUNT_NT_C132_HeaderFC3});
            this.xrTableRow21.Name = "xrTableRow21";
            this.xrTableRow21.Weight = 1D;
            // 
            // xrAMOUNT_VND_C132_HeaderFC1
            // 
            this.xrAMOUNT_VND_C132_HeaderFC1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrAMOUNT_VND_C132_HeaderFC1.Name = "xrAMOUNT_VND_C132_HeaderFC1";
            this.xrAMOUNT_VND_C132_HeaderFC1.StylePriority.UseBorders = false;
            this.xrAMOUNT_VND_C132_HeaderFC1.Text = "xrAMOUNT_VND_C132_HeaderFC1";
            this.xrAMOUNT_VND_C132_HeaderFC1.Weight = 0.49826601877296267D;
            // 
            // xrAMOUNT_NT_C132_HeaderFC1
            // 
            this.xrAMOUNT_NT_C132_HeaderFC1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrAMOUNT_NT_C132_HeaderFC1.Name = "xrAMOUNT_NT_C132_HeaderFC1";
            this.xrAMOUNT_NT_C132_HeaderFC1.StylePriority.UseBorders = false;
            this.xrAMOUNT_NT_C132_HeaderFC1.Text = "xrAMOUNT_NT_C132_HeaderFC1";
            this.xrAMOUNT_NT_C132_HeaderFC1.Weight = 0.5047871211954271D;
            // 
            // xrAMOUNT_VND_C132_HeaderFC2
            // 
            this.xrAMOUNT_VND_C132_HeaderFC2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrAMOUNT_VND_C132_HeaderFC2.Name = "xrAMOUNT_VND_C132_HeaderFC2";
            this.xrAMOUNT_VND_C132_HeaderFC2.StylePriority.UseBorders = false;
            this.xrAMOUNT_VND_C132_HeaderFC2.Text = "xrAMOUNT_VND_C132_HeaderFC2";
            this.xrAMOUNT_VND_C132_HeaderFC2.Weight = 0.5064183660387558D;
            // 
            // xrAMOUNT_NT_C132_HeaderFC2
            // 
            this.xrAMOUNT_NT_C132_HeaderFC2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrAMOUNT_NT_C132_HeaderFC2.Name = "xrAMOUNT_NT_C132_HeaderFC2";
            this.xrAMOUNT_NT_C132_HeaderFC2.StylePriority.UseBorders = false;
            this.xrAMOUNT_NT_C132_HeaderFC2.Text = "xrBALANCE_Header";
            this.xrAMOUNT_NT_C132_HeaderFC2.Weight = 0.5031583132858213D;
            // 
            // xrAMOUNT_VND_C132_HeaderFC3
            // 
            this.xrAMOUNT_VND_C132_HeaderFC3.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrAMOUNT_VND_C132_HeaderFC3.Name = "xrAMOUNT_VND_C132_HeaderFC3";
            this.xrAMOUNT_VND_C132_HeaderFC3.StylePriority.UseBorders = false;
            this.xrAMOUNT_VND_C132_HeaderFC3.Text = "xrAMOUNT_VND_C132_HeaderFC3";
            this.xrAMOUNT_VND_C132_HeaderFC3.Weight = 0.5031558520032957D;
            // 
            // xrAMOUNT_NT_C132_HeaderFC3
            // 
            this.xrAMOUNT_NT_C132_HeaderFC3.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrAMOUNT_NT_C132_HeaderFC3.Name = "xrAMOUNT_NT_C132_HeaderFC3";
            this.xrAMOUNT_NT_C132_HeaderFC3.StylePriority.UseBorders = false;
            this.xrAMOUNT_NT_C132_HeaderFC3.Text = "xrAMOUNT_NT_C132_HeaderFC3";
            this.xrAMOUNT_NT_C132_HeaderFC3.Weight = 0.5031563157764696D;
            // 
            // xrTable16
            // 
            this.xrTable16.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable16.LocationFloat = new DevExpress.Utils.PointFloat(7.531357F, 0.02085368F);
            this.xrTable16.Name = "xrTable16";
            this.xrTable16.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow19});
            this.xrTable16.SizeF = new System.Drawing.SizeF(67.59373F, 52.43754F);
            this.xrTable16.StylePriority.UseBorders = false;
            this.xrTable16.StylePriority.UseTextAlignment = false;
            this.xrTable16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow19
            // 
            this.xrTableRow19.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrDateMonth_C132_HeaderFC});
            this.xrTableRow19.Name = "xrTableRow19";
            this.xrTableRow19.Weight = 1D;
            // 
            // xrDateMonth_C132_HeaderFC
            // 
            this.xrDateMonth_C132_HeaderFC.Name = "xrDateMonth_C132_HeaderFC";
            this.xrDateMonth_C132_HeaderFC.Text = "xrDateMonth_Header";
            this.xrDateMonth_C132_HeaderFC.Weight = 3D;
            // 
            // xrTable13
            // 
            this.xrTable13.LocationFloat = new DevExpress.Utils.PointFloat(218.5339F, 0.02085368F);
            this.xrTable13.Name = "xrTable13";
            this.xrTable13.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow16});
            this.xrTable13.SizeF = new System.Drawing.SizeF(309.4477F, 52.43755F);
            this.xrTable13.StylePriority.UseTextAlignment = false;
            this.xrTable13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow16
            // 
            this.xrTableRow16.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrDESCRIPTION_C132_HeaderFC});
            this.xrTableRow16.Name = "xrTableRow16";
            this.xrTableRow16.Weight = 1D;
            // 
            // xrDESCRIPTION_C132_HeaderFC
            // 
            this.xrDESCRIPTION_C132_HeaderFC.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrDESCRIPTION_C132_HeaderFC.Name = "xrDESCRIPTION_C132_HeaderFC";
            this.xrDESCRIPTION_C132_HeaderFC.StylePriority.UseBorders = false;
            this.xrDESCRIPTION_C132_HeaderFC.Text = "xrDESCRIPTION_132_Header";
            this.xrDESCRIPTION_C132_HeaderFC.Weight = 3D;
            // 
            // xrTable3
            // 
            this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(527.9817F, 0.4792118F);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow11});
            this.xrTable3.SizeF = new System.Drawing.SizeF(596.2526F, 26.46F);
            this.xrTable3.StylePriority.UseTextAlignment = false;
            this.xrTable3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow11
            // 
            this.xrTableRow11.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrPAYABLE_AMOUNT_HeaderFC,
            this.xrPAID_AMOUNT_HeaderFC,
            this.xrSTILL_PAYABLE_AMOUNT_HeaderFC});
            this.xrTableRow11.Name = "xrTableRow11";
            this.xrTableRow11.Weight = 1D;
            // 
            // xrPAYABLE_AMOUNT_HeaderFC
            // 
            this.xrPAYABLE_AMOUNT_HeaderFC.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrPAYABLE_AMOUNT_HeaderFC.Name = "xrPAYABLE_AMOUNT_HeaderFC";
            this.xrPAYABLE_AMOUNT_HeaderFC.StylePriority.UseBorders = false;
            this.xrPAYABLE_AMOUNT_HeaderFC.Text = "xrPAYABLE_AMOUNT_HeaderFC";
            this.xrPAYABLE_AMOUNT_HeaderFC.Weight = 2.990275858509232D;
            // 
            // xrPAID_AMOUNT_HeaderFC
            // 
            this.xrPAID_AMOUNT_HeaderFC.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrPAID_AMOUNT_HeaderFC.Name = "xrPAID_AMOUNT_HeaderFC";
            this.xrPAID_AMOUNT_HeaderFC.StylePriority.UseBorders = false;
            this.xrPAID_AMOUNT_HeaderFC.Text = "xrPAID_AMOUNT_HeaderFC";
            this.xrPAID_AMOUNT_HeaderFC.Weight = 3.009722912521709D;
            // 
            // xrSTILL_PAYABLE_AMOUNT_HeaderFC
            // 
            this.xrSTILL_PAYABLE_AMOUNT_HeaderFC.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrSTILL_PAYABLE_AMOUNT_HeaderFC.Name = "xrSTILL_PAYABLE_AMOUNT_HeaderFC";
            this.xrSTILL_PAYABLE_AMOUNT_HeaderFC.StylePriority.UseBorders = false;
            this.xrSTILL_PAYABLE_AMOUNT_HeaderFC.Text = "xrSTILL_PAYABLE_AMOUNT_HeaderFC";
            this.xrSTILL_PAYABLE_AMOUNT_HeaderFC.Weight = 3.0000049158765663D;
            // 
            // xrLSignTop
            // 
            this.xrLSignTop.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLSignTop.LocationFloat = new DevExpress.Utils.PointFloat(9.999721F, 71.41666F);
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
            this.xrCenterSignTop.LocationFloat = new DevExpress.Utils.PointFloat(266.9164F, 71.41666F);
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
            this.xrRightSignTop.LocationFloat = new DevExpress.Utils.PointFloat(507.458F, 71.41666F);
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
            this.xrLeftSignature.LocationFloat = new DevExpress.Utils.PointFloat(7.91626F, 198.9166F);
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
            this.xrCenSignature.LocationFloat = new DevExpress.Utils.PointFloat(264.8329F, 198.9166F);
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
            this.xrRightSignature.LocationFloat = new DevExpress.Utils.PointFloat(505.3744F, 198.9166F);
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
            this.xrLSignTop2.LocationFloat = new DevExpress.Utils.PointFloat(9.999721F, 95.375F);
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
            this.xrCenterSignTop2.LocationFloat = new DevExpress.Utils.PointFloat(266.9164F, 95.375F);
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
            this.xrRightSignTop2.LocationFloat = new DevExpress.Utils.PointFloat(507.4583F, 95.375F);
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
            this.lblDayTitle.LocationFloat = new DevExpress.Utils.PointFloat(539.1255F, 47.41662F);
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
            this.lblMonthTitle.LocationFloat = new DevExpress.Utils.PointFloat(606.9586F, 47.41662F);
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
            this.lblYearTitle.LocationFloat = new DevExpress.Utils.PointFloat(674.7919F, 47.41662F);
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
            this.xrLabel4.SizeF = new System.Drawing.SizeF(773.62F, 23F);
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
            this.GroupFooter1.HeightF = 221.9166F;
            this.GroupFooter1.Name = "GroupFooter1";
            this.GroupFooter1.PageBreak = DevExpress.XtraReports.UI.PageBreak.AfterBand;
            // 
            // xrPageInfo2
            // 
            this.xrPageInfo2.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrPageInfo2.Format = "Sổ này có {0} trang, đánh dấu từ trang 01 đến trang {0}";
            this.xrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(7.531293F, 0F);
            this.xrPageInfo2.Name = "xrPageInfo2";
            this.xrPageInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo2.PageInfo = DevExpress.XtraPrinting.PageInfo.Total;
            this.xrPageInfo2.SizeF = new System.Drawing.SizeF(773.62F, 23F);
            this.xrPageInfo2.StylePriority.UseFont = false;
            this.xrPageInfo2.StylePriority.UseTextAlignment = false;
            this.xrPageInfo2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrPageInfo1.Format = "{0:0#}";
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(345.5755F, 0F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(100F, 25F);
            this.xrPageInfo1.StylePriority.UseFont = false;
            this.xrPageInfo1.StylePriority.UseTextAlignment = false;
            this.xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPageInfo1});
            this.PageFooter.HeightF = 25F;
            this.PageFooter.Name = "PageFooter";
            // 
            // rpCustomAccDetailLedger
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.GroupHeader2,
            this.DetailReport,
            this.DetailReportFC,
            this.GroupFooter1,
            this.PageFooter});
            this.CalculatedFields.AddRange(new DevExpress.XtraReports.UI.CalculatedField[] {
            this.GroupName});
            this.DataMember = "tbJounalledger";
            this.DataSource = this.dsJounalledger1;
            this.Landscape = true;
            this.Margins = new System.Drawing.Printing.Margins(20, 18, 19, 5);
            this.PageHeight = 827;
            this.PageWidth = 1169;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.SnapToGrid = false;
            this.Version = "12.1";
            ((System.ComponentModel.ISupportInitialize)(this.dsJounalledger1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableDetailFC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
