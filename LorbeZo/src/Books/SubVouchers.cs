/*
 * Lays out an A4 report whose visible content is one bordered row of five fixed-height cells in
 * the detail band, printed for each data row. The report header, page header and report footer
 * have zero height, so only that row and a 27-unit page footer take space. The constructor builds
 * the layout first and then runs the column-text step.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;

using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;


namespace LorbeZo.Books {
    /// <summary>
    /// Utility report that is merged into several reports
    /// </summary>
    public class SubVouchers : XtraReport {
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private ReportHeaderBand ReportHeader;
        private PageHeaderBand PageHeader;
        private ReportFooterBand ReportFooter;
        private PageFooterBand PageFooter;
        private FormattingRule formattingRule1;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        /// <summary>
        /// Cells share the table width by Weight. The weights sum to about 2.996, so DESCRIPTION2
        /// gets about 35%, roughly 268 of 765.54 units.
        /// </summary>
        private XRTableCell DESCRIPTION2;
        private XRTableCell FCAmount;
        private XRTableCell AMOUNT;
        private XRTableCell DEBIT;
        private XRTableCell CREDIT;

        private IContainer components = null;

        /// <summary>
        /// Constructor
        /// </summary>
        public SubVouchers() {
            InitializeComponent();
            // This runs after InitializeComponent, when the cells already exist.
            UpdateColumnText();
        }

        private void UpdateColumnText() {
        }

        /// <summary>
        /// components is never assigned here, so only the base report is disposed.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Positions are in hundredths of an inch. The table spans 11.46 to 777, inside the 787
        /// printable width (827 minus two 20 margins). Cells split that width by Weight and cannot
        /// grow, so each voucher line stays one row high.
        /// </summary>
        private void InitializeComponent() {
            this.Detail = new DetailBand();
            this.xrTable1 = new XRTable();
            this.xrTableRow1 = new XRTableRow();
            this.DESCRIPTION2 = new XRTableCell();
            this.FCAmount = new XRTableCell();
            this.AMOUNT = new XRTableCell();
            this.DEBIT = new XRTableCell();
            this.CREDIT = new XRTableCell();
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.ReportHeader = new ReportHeaderBand();
            this.PageHeader = new PageHeaderBand();
            this.ReportFooter = new ReportFooterBand();
            this.PageFooter = new PageFooterBand();
            this.formattingRule1 = new FormattingRule();
            ((ISupportInitialize)(this.xrTable1)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] {
            this.xrTable1});
            this.Detail.HeightF = 23.95831F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrTable1
            // 
            this.xrTable1.AnchorVertical = VerticalAnchorStyles.Bottom;
            this.xrTable1.Borders = BorderSide.All;
            this.xrTable1.LocationFloat = new PointFloat(11.46F, 0F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow1});
            this.xrTable1.SizeF = new SizeF(765.54F, 23F);
            this.xrTable1.StylePriority.UseBorders = false;
            this.xrTable1.StylePriority.UseTextAlignment = false;
            this.xrTable1.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new XRTableCell[] {
            this.DESCRIPTION2,
            this.FCAmount,
            this.AMOUNT,
            this.DEBIT,
            this.CREDIT});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // DESCRIPTION2
            // 
            this.DESCRIPTION2.CanGrow = false;
            this.DESCRIPTION2.Name = "DESCRIPTION2";
            this.DESCRIPTION2.Text = "DESCRIPTION2";
            this.DESCRIPTION2.Weight = 1.0509233981701713D;
            // 
            // FCAmount
            // 
            this.FCAmount.CanGrow = false;
            this.FCAmount.Name = "FCAmount";
            this.FCAmount.Text = "FCAmount";
            this.FCAmount.Weight = 0.5441289304329634D;
            // 
            // AMOUNT
            // 
            this.AMOUNT.CanGrow = false;
            this.AMOUNT.Name = "AMOUNT";
            this.AMOUNT.Text = "AMOUNT";
            this.AMOUNT.Weight = 0.5336017218240261D;
            // 
            // DEBIT
            // 
            this.DEBIT.CanGrow = false;
            this.DEBIT.Name = "DEBIT";
            this.DEBIT.Text = "DEBIT";
            this.DEBIT.Weight = 0.4316166734310463D;
            // 
            // CREDIT
            // 
            this.CREDIT.CanGrow = false;
            this.CREDIT.Name = "CREDIT";
            this.CREDIT.Text = "CREDIT";
            this.CREDIT.Weight = 0.4356473584202045D;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 23F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 20F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = TextAlignment.TopLeft;
            // 
            // ReportHeader
            // 
            this.ReportHeader.HeightF = 0F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // PageHeader
            // 
            this.PageHeader.HeightF = 0F;
            this.PageHeader.Name = "PageHeader";
            // 
            // ReportFooter
            // 
            this.ReportFooter.HeightF = 0F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // PageFooter
            // 
            this.PageFooter.HeightF = 27.08333F;
            this.PageFooter.Name = "PageFooter";
            // 
            // formattingRule1
            // 
            this.formattingRule1.Name = "formattingRule1";
            // 
            // SubVouchers
            // 
            this.Bands.AddRange(new Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.PageHeader,
            this.ReportFooter,
            this.PageFooter});
            this.Font = new Font("Verdana", 9.75F);
            this.FormattingRuleSheet.AddRange(new FormattingRule[] {
            this.formattingRule1});
            this.Margins = new Margins(20, 20, 23, 20);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = PaperKind.A4;
            this.Version = "12.1";
            ((ISupportInitialize)(this.xrTable1)).EndInit();
            ((ISupportInitialize)(this)).EndInit();
        }
    }
}
