/*
 * Builds the whole voucher layout in code. Three factory helpers create labels, cells and tables,
 * and InitializeComponent assembles them into the margin, group header, detail and group footer
 * bands. The constructor then replaces the English default captions with translated ones. Data
 * fields are bound by column name with XRBinding, and the footer's total is a running group
 * summary over the same AMOUNT column the detail rows show.
 */
#region

using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using AccountManager;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

#endregion

namespace LorbeZo.Books {
    /// <summary>
    /// 결의서 (payment / receipt / transfer voucher, form 02-TT). Print.PrintRibbonDataSet and
    /// ShowPrint.PrintRibbonDataSet give it a DataSet whose first table holds the voucher lines, one row
    /// per line, with the voucher's own fields repeated on each row:
    /// CHIT_NO, CHIT_YMD, PAYER_INFO (voucher) and DESCRIPTION2, FCAmount, AMOUNT, DEBIT, CREDIT (line,
    /// the columns of SubVouchers). Rows are grouped by CHIT_NO, each voucher on its own page: header,
    /// lines, total of AMOUNT, signatures. The cells are bound here because PrintRibbonDataSet does not
    /// run the column binding of BeforePrint. Portrait A4, 787 printable (827 - 20 - 20).
    /// </summary>
    public class Vouchers : XtraReport {
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private GroupHeaderBand GroupHeader1;
        private GroupFooterBand GroupFooter1;
        private XRLabel lblCompanyNM;
        private XRLabel lblAddress;
        private XRLabel lblFormNoText;
        private XRLabel lblFormNo;
        private XRLabel lblFormDecsription;
        private XRLabel lblTitle;
        private XRLabel lblChitNo;
        private XRLabel CHIT_NO;
        private XRLabel lblChitYmd;
        private XRLabel CHIT_YMD;
        private XRLabel lblPayerInfo;
        private XRLabel PAYER_INFO;
        private XRTable tbHeader;
        private XRTableRow xrTableRow1;
        private XRTableCell lblDescription;
        private XRTableCell lblFCAmount;
        private XRTableCell lblAmount;
        private XRTableCell lblDebit;
        private XRTableCell lblCredit;
        private XRTable tbDetail;
        private XRTableRow xrTableRow2;
        private XRTableCell DESCRIPTION2;
        private XRTableCell FCAmount;
        private XRTableCell AMOUNT;
        private XRTableCell DEBIT;
        private XRTableCell CREDIT;
        private XRTable tbTotal;
        private XRTableRow xrTableRow3;
        private XRTableCell lblTotal;
        private XRTableCell TOTAL_AMOUNT;
        private XRTableCell xrTableCell1;
        private XRLabel lblDirector;
        private XRLabel lblChief;
        private XRLabel lblCashier;
        private XRLabel lblPreparedBy;
        private XRLabel lblPayer;
        private XRLabel lblSignDirector;
        private XRLabel lblSignChief;
        private XRLabel lblSignCashier;
        private XRLabel lblSignPreparedBy;
        private XRLabel lblSignPayer;

        private IContainer components = null;

        public Vouchers() {
            InitializeComponent();
            // Must follow InitializeComponent, since the captions it writes go onto labels and
            // cells created there.
            UpdateColumnText();
        }

        /// <summary>
        /// Captions of the voucher fields and columns in the chosen language. Company, form, title and
        /// signature labels are filled by SetCommonText of Print / ShowPrint.
        /// </summary>
        private void UpdateColumnText() {
            lblChitNo.Text = LanguageManager.Instance.getLanguage("lblCHITNUMBER", true);
            lblChitYmd.Text = LanguageManager.Instance.getLanguage("CHIT_YMD1", true);
            lblPayerInfo.Text = LanguageManager.Instance.getLanguage("CHIT_REPORT_PAYER", true);

            // These caption keys are the same names as the data columns bound in the detail row,
            // so a new column can reuse its column name as its key.
            lblDescription.Text = LanguageManager.Instance.getLanguage("DESCRIPTION2", true);
            lblFCAmount.Text = LanguageManager.Instance.getLanguage("FCAmount", true);
            lblAmount.Text = LanguageManager.Instance.getLanguage("AMOUNT", true);
            lblDebit.Text = LanguageManager.Instance.getLanguage("DEBIT", true);
            lblCredit.Text = LanguageManager.Instance.getLanguage("CREDIT", true);
            lblTotal.Text = LanguageManager.Instance.getLanguage("lblTOTAL", true);
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private XRLabel NewLabel(string name, string text, float x, float y, float w, float h, TextAlignment align) {
            XRLabel label = new XRLabel();
            label.Name = name;
            label.Text = text;
            label.LocationFloat = new DevExpress.Utils.PointFloat(x, y);
            label.SizeF = new SizeF(w, h);
            // Two units of left and right padding at 100 dpi, with no vertical padding.
            label.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            label.TextAlignment = align;
            return label;
        }

        private XRTableCell NewCell(string name, string text, double weight, TextAlignment align) {
            XRTableCell cell = new XRTableCell();
            cell.Name = name;
            cell.Text = text;
            cell.Weight = weight;
            // CanGrow false keeps every row at its 23 height, so text longer than the cell does
            // not stretch the row and the bands keep their fixed heights.
            cell.CanGrow = false;
            cell.Padding = new PaddingInfo(3, 3, 0, 0, 100F);
            cell.TextAlignment = align;
            return cell;
        }

        /// <summary>
        /// All tables share x 11.46 and width 765.54, ending at 777 inside the 787 printable width.
        /// Cell weights split that width, so cells with equal weights line up across the header,
        /// detail and total rows.
        /// </summary>
        private XRTable NewTable(string name, XRTableRow row, params XRTableCell[] cells) {
            XRTable table = new XRTable();
            table.Name = name;
            table.Borders = BorderSide.All;
            // The y of 0 suits the detail and footer tables; tbHeader moves itself to 180 after it
            // is created.
            table.LocationFloat = new DevExpress.Utils.PointFloat(11.46F, 0F);
            table.SizeF = new SizeF(765.54F, 23F);
            row.Weight = 1D;
            row.Cells.AddRange(cells);
            table.Rows.AddRange(new XRTableRow[] { row });
            return table;
        }

        /// <summary>
        /// The total row spans the same columns: its first weight 1.59505 is Description 1.05092
        /// plus FC Amount 0.54413, TOTAL_AMOUNT matches Amount, and the last 0.86726 is Debit
        /// 0.43162 plus Credit 0.43565. Grouping on CHIT_NO with no sort order relies on the rows
        /// arriving already ordered by CHIT_NO, because only adjacent equal values form one group.
        /// The group summary resets for each voucher, and AfterBandExceptLastEntry leaves no blank
        /// page after the last one.
        /// </summary>
        private void InitializeComponent() {
            Font bold = new Font("Verdana", 9.75F, FontStyle.Bold);

            this.TopMargin = new TopMarginBand();
            this.TopMargin.HeightF = 23F;
            this.TopMargin.Name = "TopMargin";
            this.BottomMargin = new BottomMarginBand();
            this.BottomMargin.HeightF = 20F;
            this.BottomMargin.Name = "BottomMargin";

            // 
            // GroupHeader1: company, form number, title, voucher fields and column captions
            // 
            this.lblCompanyNM = NewLabel("lblCompanyNM", "lblCompanyNM", 0F, 0F, 471.71F, 23F, TextAlignment.MiddleLeft);
            this.lblAddress = NewLabel("lblAddress", "lblAddress", 0F, 26.04F, 471.71F, 23F, TextAlignment.MiddleLeft);
            this.lblFormNoText = NewLabel("lblFormNoText", "Form no:", 500.79F, 0F, 140F, 23F, TextAlignment.MiddleRight);
            this.lblFormNoText.Font = bold;
            this.lblFormNo = NewLabel("lblFormNo", "02-TT", 640.79F, 0F, 140F, 23F, TextAlignment.MiddleLeft);
            this.lblFormNo.Font = bold;
            this.lblFormDecsription = NewLabel("lblFormDecsription", "", 500.79F, 26.04F, 286.21F, 54.71F, TextAlignment.TopCenter);
            this.lblTitle = NewLabel("lblTitle", "VOUCHER", 0F, 85F, 787F, 30F, TextAlignment.MiddleCenter);
            this.lblTitle.Font = new Font("Verdana", 16F, FontStyle.Bold);
            this.lblChitNo = NewLabel("lblChitNo", "No", 11.46F, 125F, 140F, 23F, TextAlignment.MiddleLeft);
            this.CHIT_NO = NewLabel("CHIT_NO", "CHIT_NO", 151.46F, 125F, 250F, 23F, TextAlignment.MiddleLeft);
            this.CHIT_NO.DataBindings.Add(new XRBinding("Text", null, "CHIT_NO"));
            this.lblChitYmd = NewLabel("lblChitYmd", "Date", 451.46F, 125F, 140F, 23F, TextAlignment.MiddleLeft);
            this.CHIT_YMD = NewLabel("CHIT_YMD", "CHIT_YMD", 591.46F, 125F, 185.54F, 23F, TextAlignment.MiddleLeft);
            this.CHIT_YMD.DataBindings.Add(new XRBinding("Text", null, "CHIT_YMD"));
            this.lblPayerInfo = NewLabel("lblPayerInfo", "Payer", 11.46F, 150F, 140F, 23F, TextAlignment.MiddleLeft);
            this.PAYER_INFO = NewLabel("PAYER_INFO", "PAYER_INFO", 151.46F, 150F, 625.54F, 23F, TextAlignment.MiddleLeft);
            this.PAYER_INFO.DataBindings.Add(new XRBinding("Text", null, "PAYER_INFO"));

            this.lblDescription = NewCell("lblDescription", "Description", 1.0509233981701713D, TextAlignment.MiddleCenter);
            this.lblFCAmount = NewCell("lblFCAmount", "FC Amount", 0.5441289304329634D, TextAlignment.MiddleCenter);
            this.lblAmount = NewCell("lblAmount", "Amount", 0.5336017218240261D, TextAlignment.MiddleCenter);
            this.lblDebit = NewCell("lblDebit", "Debit", 0.4316166734310463D, TextAlignment.MiddleCenter);
            this.lblCredit = NewCell("lblCredit", "Credit", 0.4356473584202045D, TextAlignment.MiddleCenter);
            this.xrTableRow1 = new XRTableRow();
            this.xrTableRow1.Name = "xrTableRow1";
            this.tbHeader = NewTable("tbHeader", this.xrTableRow1, this.lblDescription, this.lblFCAmount, this.lblAmount, this.lblDebit, this.lblCredit);
            this.tbHeader.LocationFloat = new DevExpress.Utils.PointFloat(11.46F, 180F);
            this.tbHeader.Font = bold;

            this.GroupHeader1 = new GroupHeaderBand();
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.GroupFields.AddRange(new GroupField[] {
            new GroupField("CHIT_NO", XRColumnSortOrder.None)});
            this.GroupHeader1.HeightF = 203F;
            this.GroupHeader1.Controls.AddRange(new XRControl[] {
            this.lblCompanyNM, this.lblAddress, this.lblFormNoText, this.lblFormNo, this.lblFormDecsription, this.lblTitle,
            this.lblChitNo, this.CHIT_NO, this.lblChitYmd, this.CHIT_YMD, this.lblPayerInfo, this.PAYER_INFO, this.tbHeader});

            // 
            // Detail: one voucher line
            // 
            this.DESCRIPTION2 = NewCell("DESCRIPTION2", "DESCRIPTION2", 1.0509233981701713D, TextAlignment.MiddleLeft);
            this.DESCRIPTION2.DataBindings.Add(new XRBinding("Text", null, "DESCRIPTION2"));
            this.FCAmount = NewCell("FCAmount", "FCAmount", 0.5441289304329634D, TextAlignment.MiddleRight);
            this.FCAmount.DataBindings.Add(new XRBinding("Text", null, "FCAmount", "{0:#,###.##}"));
            this.AMOUNT = NewCell("AMOUNT", "AMOUNT", 0.5336017218240261D, TextAlignment.MiddleRight);
            this.AMOUNT.DataBindings.Add(new XRBinding("Text", null, "AMOUNT", "{0:#,###.##}"));
            this.DEBIT = NewCell("DEBIT", "DEBIT", 0.4316166734310463D, TextAlignment.MiddleCenter);
            this.DEBIT.DataBindings.Add(new XRBinding("Text", null, "DEBIT"));
            this.CREDIT = NewCell("CREDIT", "CREDIT", 0.4356473584202045D, TextAlignment.MiddleCenter);
            this.CREDIT.DataBindings.Add(new XRBinding("Text", null, "CREDIT"));
            this.xrTableRow2 = new XRTableRow();
            this.xrTableRow2.Name = "xrTableRow2";
            this.tbDetail = NewTable("tbDetail", this.xrTableRow2, this.DESCRIPTION2, this.FCAmount, this.AMOUNT, this.DEBIT, this.CREDIT);

            this.Detail = new DetailBand();
            this.Detail.Name = "Detail";
            this.Detail.HeightF = 23F;
            this.Detail.Controls.AddRange(new XRControl[] { this.tbDetail });

            // 
            // GroupFooter1: total of the voucher and the signatures; the next voucher starts a new page
            // 
            this.lblTotal = NewCell("lblTotal", "Total", 1.5950523286031347D, TextAlignment.MiddleCenter);
            this.TOTAL_AMOUNT = NewCell("TOTAL_AMOUNT", "", 0.5336017218240261D, TextAlignment.MiddleRight);
            this.TOTAL_AMOUNT.DataBindings.Add(new XRBinding("Text", null, "AMOUNT"));
            this.TOTAL_AMOUNT.Summary = new XRSummary(SummaryRunning.Group, SummaryFunc.Sum, "{0:#,###.##}");
            this.xrTableCell1 = NewCell("xrTableCell1", "", 0.8672640318512508D, TextAlignment.MiddleCenter);
            this.xrTableRow3 = new XRTableRow();
            this.xrTableRow3.Name = "xrTableRow3";
            this.tbTotal = NewTable("tbTotal", this.xrTableRow3, this.lblTotal, this.TOTAL_AMOUNT, this.xrTableCell1);
            this.tbTotal.Font = bold;

            this.lblDirector = NewLabel("lblDirector", "lblDirector", 11.46F, 40F, 153.1F, 23F, TextAlignment.MiddleCenter);
            this.lblChief = NewLabel("lblChief", "lblChief", 164.56F, 40F, 153.1F, 23F, TextAlignment.MiddleCenter);
            this.lblCashier = NewLabel("lblCashier", "lblCashier", 317.66F, 40F, 153.1F, 23F, TextAlignment.MiddleCenter);
            this.lblPreparedBy = NewLabel("lblPreparedBy", "lblPreparedBy", 470.76F, 40F, 153.1F, 23F, TextAlignment.MiddleCenter);
            this.lblPayer = NewLabel("lblPayer", "lblPayer", 623.86F, 40F, 153.14F, 23F, TextAlignment.MiddleCenter);
            this.lblSignDirector = NewLabel("lblSignDirector", "lblSignDirector", 11.46F, 63F, 153.1F, 23F, TextAlignment.MiddleCenter);
            this.lblSignChief = NewLabel("lblSignChief", "lblSignChief", 164.56F, 63F, 153.1F, 23F, TextAlignment.MiddleCenter);
            this.lblSignCashier = NewLabel("lblSignCashier", "lblSignCashier", 317.66F, 63F, 153.1F, 23F, TextAlignment.MiddleCenter);
            this.lblSignPreparedBy = NewLabel("lblSignPreparedBy", "lblSignPreparedBy", 470.76F, 63F, 153.1F, 23F, TextAlignment.MiddleCenter);
            this.lblSignPayer = NewLabel("lblSignPayer", "lblSignPayer", 623.86F, 63F, 153.14F, 23F, TextAlignment.MiddleCenter);
            this.lblDirector.Font = bold;
            this.lblChief.Font = bold;
            this.lblCashier.Font = bold;
            this.lblPreparedBy.Font = bold;
            this.lblPayer.Font = bold;

            this.GroupFooter1 = new GroupFooterBand();
            this.GroupFooter1.Name = "GroupFooter1";
            this.GroupFooter1.HeightF = 160F;
            this.GroupFooter1.PageBreak = PageBreak.AfterBandExceptLastEntry;
            this.GroupFooter1.Controls.AddRange(new XRControl[] {
            this.tbTotal,
            this.lblDirector, this.lblChief, this.lblCashier, this.lblPreparedBy, this.lblPayer,
            this.lblSignDirector, this.lblSignChief, this.lblSignCashier, this.lblSignPreparedBy, this.lblSignPayer});

            // 
            // Vouchers
            // 
            this.Bands.AddRange(new Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.GroupHeader1,
            this.GroupFooter1});
            this.Font = new Font("Verdana", 9.75F);
            this.Margins = new Margins(20, 20, 23, 20);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = PaperKind.A4;
            this.Version = "12.1";
        }
    }
}
