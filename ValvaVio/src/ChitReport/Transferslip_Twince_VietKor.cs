/*
 * Lays out and fills a printable transfer slip with DevExpress XtraReports. A group header per
 * voucher holds the company header, the title, the date, the number and the amount in words. One
 * detail row is printed per VoucherDetail row, and a group footer holds the total and the
 * signature blocks. InitializeComponent fixes the layout. The constructors then attach
 * HeaderVisibleFunc and SIGNVisibleFunc to two public delegate fields, which callers invoke to
 * fill and show header and signature labels, and the DataTable constructor can add a
 * foreign-currency column. The methods share report-wide settings read from the ReportManager,
 * Config and LanguageManager singletons and from Common flags. SIGNVisibleFunc must run before
 * HeaderVisibleFunc if the company-specific signature override is to stick.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraPrinting;

using Utils;
using DevExpress.XtraReports.UI;
using AccountManager;
using DevExpress.XtraGrid;

namespace ValvaVio.ChitReport {
    /// <summary>
    /// The public methods change only the text, visibility, position and size of controls built in
    /// InitializeComponent, except addCol_NewForm, which appends three new cells.
    /// </summary>
    public class Transferslip_Twince_VietKor : XtraReport {
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private AM_Report AM_ChitReport;
        private XRTable xrTable2;
        private XRTableRow xrTableRow2;
        private XRTableCell xrDescriptionRow;
        private XRTableCell xrCreditRow;
        private XRTableCell xrDebitRow;
        private XRTableCell xrAmoutRow;
        private GroupHeaderBand GroupHeader1;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrColDe;
        private XRTableCell xrColCre;
        private XRTableCell xrColDebit;
        private XRTableCell xrColAmount;
        private XRLabel xrAddress;
        private XRLabel xrLTax;
        private XRLabel xrLabel3;
        private XRLabel xrLabel4;
        private XRLabel xrLabel5;
        private XRLabel xrLabel2;
        private XRLabel xrLCustomInfo;
        private XRLabel xrNO;
        private XRLabel xrTITLE;
        private XRLabel xrDATE;
        private XRLabel xrLabel1;
        private XRLabel xrLHeader;
        private XRLabel xrRHeader;
        private XRLabel xrChitInfo;
        private GroupFooterBand GroupFooter1;
        private XRTable xrTable3;
        private XRTableRow xrTableRow3;
        /// <summary>
        /// Its weight, 5.7553, equals the description, debit and credit weights added together
        /// (3.6344 + 1.0672 + 1.0537), so the footer amount cell lines up under the amount column.
        /// </summary>
        private XRTableCell xrTotal;
        private XRTableCell xrTableCell14;
        private XRLabel xrLSIGN_SUB;
        private XRLabel xrRSIGN_SUB;
        private XRLabel xrLSIGNNAMESUB;
        private XRLabel xrLSIGN;
        private XRLabel xrRSIGN;
        private XRLabel xrLSIGNNAME;
        private XRLabel xrCSIGN;
        private XRLabel xrAmountInfo;
        private XRLabel xrRSIGNNAME;
        private XRLabel xrCSIGNNAME;
        private XRLabel lblMonthTitle;
        private XRLabel xrRSIGNNAMESUB;
        /// <summary>
        /// Its visibility is set once in the constructors from the report setting, so changing that
        /// setting later does not affect a report already built.
        /// </summary>
        private XRLabel xrCHIT_NO;
        /// <summary>
        /// HeaderVisibleFunc overwrites the designer text on every call, leaving it either blank or
        /// a localized caption followed by ": VND".
        /// </summary>
        private XRLabel xrEInvoice_Unit;
        private XRLabel xrLabel6;

        private System.ComponentModel.IContainer components = null;

        public enum ETCType {
            None,
            ALL
        }
        /// <summary>
        /// Selects which header labels HeaderVisibleFunc shows; the left block is three labels
        /// (name, address, tax) and the right block is one label.
        /// </summary>
        public enum HeaderFooterType {
            None,
            LEFTONLY,
            RIGHTONLY,
            ALL
        }
        public enum TOPINFOType {
            None,
            LEFTONLY,
            RIGHTONLY,
            ALL
        }
        public enum TITLEType {
            TITLEONLY,
            ALL
        }

        /// <summary>
        /// The signature arguments form two groups of five, titles then names, each in the order
        /// left, left sub, centre, right sub, right; a trailing n marks the name group.
        /// </summary>
        public delegate void HeaderVisible(HeaderFooterType eType, string sLHeader, string sRHeader);
        public delegate void SIGNVisible(string sLSIGN, string sLSIGN_SUB, string sCSIGN, string sRSIGN_SUB, string sRSIGN, string sLSIGNn, string sLSIGN_SUBn, string sCSIGNn, string sRSIGN_SUBn, string sRSIGNn);

        /// <summary>
        /// InitializeComponent must run first, since the handler wiring and the visibility line
        /// dereference controls it creates. This constructor never adds the foreign-currency
        /// column.
        /// </summary>
        public Transferslip_Twince_VietKor() {
            InitializeComponent();
            this.HeaderVisibleEventFunc += new HeaderVisible(HeaderVisibleFunc);
            this.SIGNVisibleEventFunc += new SIGNVisible(SIGNVisibleFunc);
            this.xrTITLE.TextChanged += new EventHandler(xrTITLE_TextChanged);
            // The voucher number label follows the report setting for displaying the voucher
            // number.
            this.xrCHIT_NO.Visible = BaseSingleton<ReportManager>.Instance._rptStruct._isDisplayVoucherNumber;
        }
        private DataTable dtDetail;
        /// <summary>
        /// The foreign-currency column is added only when New_Transferslip_Form is set. As in the
        /// parameterless constructor, the voucher number follows the report setting.
        /// </summary>
        public Transferslip_Twince_VietKor(DataTable _dtDetail) {
            dtDetail = _dtDetail;
            InitializeComponent();
            this.HeaderVisibleEventFunc += new HeaderVisible(HeaderVisibleFunc);
            this.SIGNVisibleEventFunc += new SIGNVisible(SIGNVisibleFunc);
            this.xrTITLE.TextChanged += new EventHandler(xrTITLE_TextChanged);
            this.xrCHIT_NO.Visible = BaseSingleton<ReportManager>.Instance._rptStruct._isDisplayVoucherNumber;

            // Checked only at construction, so toggling the flag afterwards neither adds nor
            // removes the column on this instance.
            if (Common.New_Transferslip_Form) {
                addCol_NewForm();
            }
        }

        /// <summary>
        /// Adds a foreign-currency column to the header, detail and footer rows. Each new cell
        /// reuses the amount column's weight, so the table widths rescale evenly. Call this only
        /// after InitializeComponent, because the rows must already exist.
        /// </summary>
        private void addCol_NewForm() {
            // With the extra cell, each row's weights total about 8.527 instead of 7.141. On the
            // 715-unit table, the amount column therefore shrinks from about 138.8 to 116.2 units
            // and the description column from about 363.9 to 304.8.
            XRTableCell colCell = new XRTableCell();
            colCell.Name = "xrFC_xrColAmount";
            colCell.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("FC_AMOUNT",Common.NUMBER_DIGIT);
            colCell.TextAlignment = TextAlignment.MiddleRight;
            colCell.Weight = 1.3857361181222296;
            xrTableRow1.Cells.Add(colCell);

            // The optional-decimals pattern follows NUMBER_DIGIT. For example, 2 gives
            // "{0:#,##0.##}", so 1234.5 prints as "1,234.5" and 1000 prints as "1,000".
            string str = new string('#', Common.NUMBER_DIGIT);

            // A negative NUMBER_DIGIT makes the string constructor above throw
            // ArgumentOutOfRangeException. The header row then keeps its new cell while the detail
            // and footer rows get none.
            XRTableCell rowCell = new XRTableCell();
            rowCell.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "VoucherDetail.FC_amount","{0:#,##0."+str+"}")});
            rowCell.Name = "xrFC_AmoutRow";
            rowCell.StylePriority.UseTextAlignment = false;
            rowCell.Text = "xrFC_AmoutRow";
            rowCell.TextAlignment = TextAlignment.MiddleRight;
            rowCell.Weight = 1.3857361181222296;
            xrTableRow2.Cells.Add(rowCell);

            //GroupFooter(합계)
            XRTableCell footCell = new XRTableCell();
            // Uses the same optional-decimals pattern as the detail cell and binds TOTAL_FC from
            // the same VoucherDetail table as the row values.
            footCell.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "VoucherDetail.TOTAL_FC","{0:#,##0."+str+"}")});
            footCell.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            footCell.Name = "xrTableCell14";
            footCell.StylePriority.UseFont = false;
            footCell.StylePriority.UseTextAlignment = false;
            footCell.Text = "xrTableCell14";
            footCell.TextAlignment = TextAlignment.MiddleRight;
            footCell.Weight = 1.3857366858653704;
            xrTableRow3.Cells.Add(footCell);
        }


        /// <summary>
        /// Any title text, whether bound or assigned, is forced to upper case.
        /// </summary>
        private void xrTITLE_TextChanged(object sender, EventArgs e) {
            this.xrTITLE.Text = this.xrTITLE.Text.ToUpper() ;
        }

        /// <summary>
        /// Callers invoke this delegate field rather than the method. Assigning it instead of using
        /// += drops the built-in handler, and invoking it with no handlers throws
        /// NullReferenceException.
        /// </summary>
        public HeaderVisible HeaderVisibleEventFunc;
        /// <summary>
        /// This method hides the right sub signature labels for the configured company code.
        /// SIGNVisibleFunc resets those labels from its arguments, so the hide survives only if
        /// this method runs after it.
        /// </summary>
        public void HeaderVisibleFunc(HeaderFooterType eType, string sLHeader, string sRHeader) {
            #region EInvoice
            // Cleared on every call so a unit shown for an earlier voucher does not carry over.
            this.xrEInvoice_Unit.Text = "";
            // Reads whatever DataSource is current when called, so callers should assign the data
            // first; any source that is not a DataSet leaves the unit label blank.
            DataSet ds = this.DataSource as DataSet;
            if (ds != null) {
                // The unit label is set only for voucher types "1", "2" and "3", and only when the
                // data set has a second table with at least one row.
                if (BaseSingleton<ReportManager>.Instance._rptStruct._sVoucherType == "1" ||
                            BaseSingleton<ReportManager>.Instance._rptStruct._sVoucherType == "2" ||
                            BaseSingleton<ReportManager>.Instance._rptStruct._sVoucherType == "3")
                    if (ds.Tables.Count > 1)
                        if (ds.Tables[1].Rows.Count > 0) {
                            // Rows count as foreign-currency only when FC_AMOUNT differs from zero
                            // written with either a comma or a dot decimal separator. If none
                            // qualify, the unit label reads VND; otherwise it stays blank.
                            if (ds.Tables[1].Select("FC_AMOUNT <> '0,00' AND FC_AMOUNT <> '0.00' ").Length == 0)
                                this.xrEInvoice_Unit.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("xrEInvoice_Unit", 0) + ": VND";
                        }
            }
            #endregion

            // The left header text is split on newlines. LEFTONLY and ALL read lines 0 to 2 (name,
            // address, tax), so the text must hold at least three lines or indexing throws. Trim
            // also strips a trailing carriage return from CRLF text.
            string[] Header = sLHeader.Split(new char[] { '\n' });
            // Because the split runs before the switch, a null sLHeader throws even for None and
            // RIGHTONLY, which never read it. An enum value outside the four cases leaves every
            // header label unchanged.
            switch (eType) {
                case HeaderFooterType.None:
                    this.xrLHeader.Visible = false;
                    this.xrLTax.Visible = false;
                    this.xrAddress.Visible = false;
                    this.xrRHeader.Visible = false;
                    break;
                case HeaderFooterType.LEFTONLY:
                    this.xrLHeader.Visible = true;
                    this.xrLTax.Visible = true;
                    this.xrAddress.Visible = true;
                    this.xrRHeader.Visible = true;

                    this.xrLHeader.Text = Header[0].Trim();
                    this.xrAddress.Text = Header[1].Trim();
                    this.xrLTax.Text = Header[2].Trim();
                    break;
                case HeaderFooterType.RIGHTONLY:
                    this.xrLHeader.Visible = false;
                    this.xrLTax.Visible = false;
                    this.xrAddress.Visible = false;
                    this.xrRHeader.Visible = true;

                    this.xrRHeader.Text = sRHeader;
                    break;
                case HeaderFooterType.ALL:
                    this.xrLHeader.Visible = true;
                    this.xrLTax.Visible = true;
                    this.xrAddress.Visible = true;
                    this.xrRHeader.Visible = true;

                    this.xrLHeader.Text = Header[0].Trim();
                    this.xrAddress.Text = Header[1].Trim();
                    this.xrLTax.Text = Header[2].Trim();
                    this.xrRHeader.Text = sRHeader;
                    break;
            }
            #region HARD CODE FOR COMPANY 1666

            // For this configured company code, the left sub and centre signature blocks move to x
            // 200 and 400 and the right sub block is hidden and emptied. This runs after the
            // header switch, so it overrides the designer positions.
            if (BaseSingleton<Config>.Instance.configData.companyCD == "1666") {
                this.xrLSIGN_SUB.LocationF = new System.Drawing.PointF(200, xrLSIGN_SUB.LocationF.Y);
                this.xrLSIGNNAMESUB.LocationF = new System.Drawing.PointF(200, xrLSIGNNAMESUB.LocationF.Y);
                this.xrCSIGN.LocationF = new System.Drawing.PointF(400, xrCSIGN.LocationF.Y);
                this.xrCSIGNNAME.LocationF = new System.Drawing.PointF(400, xrCSIGNNAME.LocationF.Y);

                this.xrRSIGN_SUB.Visible = false;
                this.xrRSIGNNAMESUB.Visible = false;

                this.xrRSIGN_SUB.Text = "";
                this.xrRSIGNNAMESUB.Text = "";
            }
            #endregion
        }

        /// <summary>
        /// Invoked like HeaderVisibleEventFunc; the constructors attach SIGNVisibleFunc to it.
        /// </summary>
        public SIGNVisible SIGNVisibleEventFunc;
        /// <summary>
        /// Every argument except sRSIGN_SUB is tested with != "", so a null counts as present and
        /// shows its label with null text. Only sRSIGN_SUB is null-coalesced and trimmed, so
        /// whitespace-only input counts as blank there alone.
        /// </summary>
        public void SIGNVisibleFunc(string sLSIGN, string sLSIGN_SUB, string sCSIGN, string sRSIGN_SUB, string sRSIGN, string sLSIGNn, string sLSIGN_SUBn, string sCSIGNn, string sRSIGN_SUBn, string sRSIGNn) {
            // Every signature label is hidden first. Only non-empty arguments turn one back on, so
            // a later call never leaves stale labels visible.
            this.xrLSIGN.Visible = false;
            this.xrCSIGN.Visible = false;
            this.xrRSIGN.Visible = false;
            this.xrLSIGN_SUB.Visible = false;
            this.xrRSIGN_SUB.Visible = false;
            this.xrLSIGNNAME.Visible = false;
            this.xrCSIGNNAME.Visible = false;
            this.xrRSIGNNAME.Visible = false;
            this.xrLSIGNNAMESUB.Visible = false;
            this.xrRSIGNNAMESUB.Visible = false;

            if (sLSIGN != "") {
                this.xrLSIGN.Visible = true;
                this.xrLSIGN.Text = sLSIGN;
            }
            if (sLSIGN_SUB != "") {
                this.xrLSIGN_SUB.Visible = true;
                this.xrLSIGN_SUB.Text = sLSIGN_SUB;

            }
            if (sCSIGN != "") {
                this.xrCSIGN.Visible = true;
                this.xrCSIGN.Text = sCSIGN;
            }
            // With neither a left sub-signer nor a centre signer, the right sub-signer moves into
            // the centre slot and takes the right signer's width, so the row has no gap.
            if (sLSIGN_SUB == "" && sCSIGN == "") {
                // For example, the right sub title moves from x 434.97 to the centre's x 301.21
                // and widens from 133.57 to 196.86, ending near 498.07, short of the right title
                // at 573.65. Nothing restores the designer position, so the move persists for
                // later calls on the same instance.
                this.xrRSIGN_SUB.LocationF = xrCSIGN.LocationF;
                this.xrRSIGN_SUB.SizeF = xrRSIGN.SizeF;
            }

            if (sRSIGN != "") {
                this.xrRSIGN.Visible = true;
                this.xrRSIGN.Text = sRSIGN;
            }
            if ((sRSIGN_SUB ?? "").Trim() != "") {
                this.xrRSIGN_SUB.Visible = true;
                this.xrRSIGN_SUB.Text = sRSIGN_SUB;

                // A right sub-signer without a right signer is promoted to the right slot and the
                // sub label is emptied, so the text appears once in the main position.
                if (sRSIGN == "") {
                    this.xrRSIGN_SUB.Visible = false;
                    this.xrRSIGN_SUB.Text = "";

                    this.xrRSIGN.Visible = true;
                    this.xrRSIGN.Text = sRSIGN_SUB;
                }
            }
            if (sLSIGNn != "") {
                this.xrLSIGNNAME.Visible = true;
                this.xrLSIGNNAME.Text = sLSIGNn;
            }
            if (sLSIGN_SUBn != "") {
                this.xrLSIGNNAMESUB.Visible = true;
                this.xrLSIGNNAMESUB.Text = sLSIGN_SUBn;
            }
            if (sCSIGNn != "") {
                this.xrCSIGNNAME.Visible = true;
                this.xrCSIGNNAME.Text = sCSIGNn;
            }
            // Mirrors the title rule above for the name row, so each name stays under its title.
            if (sLSIGN_SUBn == "" && sCSIGNn == "") {
                this.xrRSIGNNAMESUB.LocationF = xrCSIGNNAME.LocationF;
                this.xrRSIGNNAMESUB.SizeF = xrRSIGNNAME.SizeF;
            }
            if (sRSIGNn != "") {
                this.xrRSIGNNAME.Visible = true;
                this.xrRSIGNNAME.Text = sRSIGNn;
            }
            // The right sub name shows only when the right sub title is non-blank. When that title
            // was promoted, this name goes with it to the right label.
            if (sRSIGN_SUBn != "" && (sRSIGN_SUB ?? "").Trim() != "") {
                this.xrRSIGNNAMESUB.Visible = true;
                this.xrRSIGNNAMESUB.Text = sRSIGN_SUBn;
                // Promotion depends on the title argument sRSIGN, not on sRSIGNn, so the name
                // follows the title block. A right name set just above is overwritten by the sub
                // name.
                if (sRSIGN == "") {
                    this.xrRSIGNNAMESUB.Visible = false;
                    this.xrRSIGNNAMESUB.Text = "";
                    this.xrRSIGNNAME.Visible = true;
                    this.xrRSIGNNAME.Text = sRSIGN_SUBn;
                }
            }
        }

        /// <summary>
        /// ColumnName needs at least five entries, in this order: description, debit, credit,
        /// amount and the total caption. Fewer entries throw.
        /// </summary>
        public void SetGrid(List<string> ColumnName) {
            // Only the header captions change; the detail cells keep their own bindings, so the
            // captions here do not change which field each column shows.
            this.xrColDe.Text = ColumnName[0];
            this.xrColCre.Text = ColumnName[1];
            this.xrColDebit.Text = ColumnName[2];
            this.xrColAmount.Text = ColumnName[3];

            this.xrTotal.Text = ColumnName[4];
        }


        /// <summary>
        /// The container is released only on explicit disposal (disposing true), while the base
        /// report's disposal runs in both cases.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout on an 827 by 1169 page (A4 in hundredths of an inch) with margins 20,
        /// 20, 49, 29. GroupHeader1 groups on GROUPCHITNO ascending and GroupFooter1 breaks the
        /// page after itself, so each voucher starts a new page, and Detail repeats for each
        /// VoucherDetail row. The amount pattern "{0:#,#}" prints 1234.6 as "1,235" and 0 as an
        /// empty cell.
        /// </summary>
        private void InitializeComponent() {
            XRSummary xrSummary1 = new XRSummary();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Transferslip_Twince_VietKor));
            this.Detail = new DetailBand();
            this.xrTable2 = new XRTable();
            this.xrTableRow2 = new XRTableRow();
            this.xrDescriptionRow = new XRTableCell();
            this.xrCreditRow = new XRTableCell();
            this.xrDebitRow = new XRTableCell();
            this.xrAmoutRow = new XRTableCell();
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.AM_ChitReport = new AM_Report();
            this.GroupHeader1 = new GroupHeaderBand();
            this.xrLabel6 = new XRLabel();
            this.xrEInvoice_Unit = new XRLabel();
            this.xrCHIT_NO = new XRLabel();
            this.xrTable1 = new XRTable();
            this.xrTableRow1 = new XRTableRow();
            this.xrColDe = new XRTableCell();
            this.xrColCre = new XRTableCell();
            this.xrColDebit = new XRTableCell();
            this.xrColAmount = new XRTableCell();
            this.xrAddress = new XRLabel();
            this.xrLTax = new XRLabel();
            this.xrLabel3 = new XRLabel();
            this.xrLabel4 = new XRLabel();
            this.xrLabel5 = new XRLabel();
            this.xrLabel2 = new XRLabel();
            this.xrLCustomInfo = new XRLabel();
            this.xrNO = new XRLabel();
            this.xrTITLE = new XRLabel();
            this.xrDATE = new XRLabel();
            this.xrLabel1 = new XRLabel();
            this.xrLHeader = new XRLabel();
            this.xrRHeader = new XRLabel();
            this.xrChitInfo = new XRLabel();
            this.GroupFooter1 = new GroupFooterBand();
            this.xrTable3 = new XRTable();
            this.xrTableRow3 = new XRTableRow();
            this.xrTotal = new XRTableCell();
            this.xrTableCell14 = new XRTableCell();
            this.xrLSIGN_SUB = new XRLabel();
            this.xrRSIGN_SUB = new XRLabel();
            this.xrLSIGNNAMESUB = new XRLabel();
            this.xrLSIGN = new XRLabel();
            this.xrRSIGN = new XRLabel();
            this.xrLSIGNNAME = new XRLabel();
            this.xrCSIGN = new XRLabel();
            this.xrAmountInfo = new XRLabel();
            this.xrRSIGNNAME = new XRLabel();
            this.xrCSIGNNAME = new XRLabel();
            this.lblMonthTitle = new XRLabel();
            this.xrRSIGNNAMESUB = new XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AM_ChitReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] {
            this.xrTable2});
            this.Detail.HeightF = 22F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrTable2
            // 
            this.xrTable2.Borders = ((BorderSide)(((BorderSide.Left | BorderSide.Right) | BorderSide.Bottom)));
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(42.11979F, 0F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTable2.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow2});
            this.xrTable2.SizeF = new System.Drawing.SizeF(715.0835F, 22F);
            this.xrTable2.StylePriority.UseBorders = false;
            this.xrTable2.StylePriority.UsePadding = false;
            this.xrTable2.StylePriority.UseTextAlignment = false;
            this.xrTable2.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new XRTableCell[] {
            this.xrDescriptionRow,
            this.xrCreditRow,
            this.xrDebitRow,
            this.xrAmoutRow});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // xrDescriptionRow
            // 
            this.xrDescriptionRow.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "VoucherDetail.Description")});
            this.xrDescriptionRow.Name = "xrDescriptionRow";
            this.xrDescriptionRow.Text = "xrDescriptionRow";
            this.xrDescriptionRow.Weight = 3.6344125305016393;
            // 
            // xrCreditRow
            // 
            this.xrCreditRow.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "VoucherDetail.Debit")});
            this.xrCreditRow.Name = "xrCreditRow";
            this.xrCreditRow.StylePriority.UseTextAlignment = false;
            this.xrCreditRow.Text = "xrCreditRow";
            this.xrCreditRow.TextAlignment = TextAlignment.MiddleCenter;
            this.xrCreditRow.Weight = 1.0671979206954636;
            // 
            // xrDebitRow
            // 
            this.xrDebitRow.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "VoucherDetail.Credit")});
            this.xrDebitRow.Name = "xrDebitRow";
            this.xrDebitRow.StylePriority.UseTextAlignment = false;
            this.xrDebitRow.Text = "xrDebitRow";
            this.xrDebitRow.TextAlignment = TextAlignment.MiddleCenter;
            this.xrDebitRow.Weight = 1.0537090464648398;
            // 
            // xrAmoutRow
            // 
            this.xrAmoutRow.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "VoucherDetail.Amount", "{0:#,#}")});
            this.xrAmoutRow.Name = "xrAmoutRow";
            this.xrAmoutRow.StylePriority.UseTextAlignment = false;
            this.xrAmoutRow.Text = "xrAmoutRow";
            this.xrAmoutRow.TextAlignment = TextAlignment.MiddleRight;
            this.xrAmoutRow.Weight = 1.3857361181222296;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 49.16666F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 29.37501F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = TextAlignment.TopLeft;
            // 
            // AM_ChitReport
            // 
            this.AM_ChitReport.DataSetName = "AM_Report";
            this.AM_ChitReport.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new XRControl[] {
            this.xrLabel6,
            this.xrEInvoice_Unit,
            this.xrCHIT_NO,
            this.xrTable1,
            this.xrAddress,
            this.xrLTax,
            this.xrLabel3,
            this.xrLabel4,
            this.xrLabel5,
            this.xrLabel2,
            this.xrLCustomInfo,
            this.xrNO,
            this.xrTITLE,
            this.xrDATE,
            this.xrLabel1,
            this.xrLHeader,
            this.xrRHeader,
            this.xrChitInfo});
            this.GroupHeader1.GroupFields.AddRange(new GroupField[] {
            new GroupField("GROUPCHITNO", XRColumnSortOrder.Ascending)});
            this.GroupHeader1.HeightF = 345.9376F;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // xrLabel6
            // 
            this.xrLabel6.AutoWidth = true;
            this.xrLabel6.CanShrink = true;
            this.xrLabel6.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(274.2597F, 224.6042F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(61.45834F, 22.35416F);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "VND";
            this.xrLabel6.TextAlignment = TextAlignment.TopLeft;
            this.xrLabel6.WordWrap = false;
            // 
            // xrEInvoice_Unit
            // 
            this.xrEInvoice_Unit.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.xrEInvoice_Unit.LocationFloat = new DevExpress.Utils.PointFloat(631.1617F, 286.9585F);
            this.xrEInvoice_Unit.Multiline = true;
            this.xrEInvoice_Unit.Name = "xrEInvoice_Unit";
            this.xrEInvoice_Unit.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrEInvoice_Unit.SizeF = new System.Drawing.SizeF(126.0417F, 22.35416F);
            this.xrEInvoice_Unit.StylePriority.UseFont = false;
            this.xrEInvoice_Unit.StylePriority.UseTextAlignment = false;
            this.xrEInvoice_Unit.Text = "단위명: VND";
            this.xrEInvoice_Unit.TextAlignment = TextAlignment.TopRight;
            // 
            // xrCHIT_NO
            // 
            this.xrCHIT_NO.CanGrow = false;
            this.xrCHIT_NO.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "VoucherInfo.CHIT_NO_ND")});
            this.xrCHIT_NO.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.xrCHIT_NO.LocationFloat = new DevExpress.Utils.PointFloat(645.7367F, 101F);
            this.xrCHIT_NO.Multiline = true;
            this.xrCHIT_NO.Name = "xrCHIT_NO";
            this.xrCHIT_NO.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCHIT_NO.SizeF = new System.Drawing.SizeF(139.7501F, 24.37F);
            this.xrCHIT_NO.StylePriority.UseFont = false;
            this.xrCHIT_NO.StylePriority.UseTextAlignment = false;
            this.xrCHIT_NO.Text = "[VoucherInfo.CHIT_NO_ND]";
            this.xrCHIT_NO.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrTable1
            // 
            this.xrTable1.Borders = BorderSide.All;
            this.xrTable1.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(42.12472F, 320.9376F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow1});
            this.xrTable1.SizeF = new System.Drawing.SizeF(715.0786F, 25F);
            this.xrTable1.StylePriority.UseBorders = false;
            this.xrTable1.StylePriority.UseFont = false;
            this.xrTable1.StylePriority.UseTextAlignment = false;
            this.xrTable1.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new XRTableCell[] {
            this.xrColDe,
            this.xrColCre,
            this.xrColDebit,
            this.xrColAmount});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // xrColDe
            // 
            this.xrColDe.Name = "xrColDe";
            this.xrColDe.Text = "Description";
            this.xrColDe.Weight = 3.634363159636192;
            // 
            // xrColCre
            // 
            this.xrColCre.Name = "xrColCre";
            this.xrColCre.Text = "Debit";
            this.xrColCre.Weight = 1.067198530212321;
            // 
            // xrColDebit
            // 
            this.xrColDebit.Name = "xrColDebit";
            this.xrColDebit.Text = "Credit";
            this.xrColDebit.Weight = 1.0537090464648398;
            // 
            // xrColAmount
            // 
            this.xrColAmount.Name = "xrColAmount";
            this.xrColAmount.Text = "Amount";
            this.xrColAmount.Weight = 1.3857361181222296;
            // 
            // xrAddress
            // 
            this.xrAddress.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrAddress.LocationFloat = new DevExpress.Utils.PointFloat(42.12472F, 26.17003F);
            this.xrAddress.Multiline = true;
            this.xrAddress.Name = "xrAddress";
            this.xrAddress.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrAddress.SizeF = new System.Drawing.SizeF(348.87F, 19.58F);
            this.xrAddress.StylePriority.UseFont = false;
            this.xrAddress.Text = "xrLHeader";
            // 
            // xrLTax
            // 
            this.xrLTax.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLTax.LocationFloat = new DevExpress.Utils.PointFloat(42.12004F, 45.75002F);
            this.xrLTax.Multiline = true;
            this.xrLTax.Name = "xrLTax";
            this.xrLTax.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLTax.SizeF = new System.Drawing.SizeF(348.87F, 19.58F);
            this.xrLTax.StylePriority.UseFont = false;
            this.xrLTax.Text = "xrLHeader";
            // 
            // xrLabel3
            // 
            this.xrLabel3.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "VoucherInfo.READMONEYTEXT_ND")});
            this.xrLabel3.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(43.12499F, 246.9585F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(115.9999F, 23F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.Text = "[VoucherInfo.READMONEYTEXT_ND]";
            // 
            // xrLabel4
            // 
            this.xrLabel4.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "VoucherDetail.ENDLINE_ND")});
            this.xrLabel4.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(42.12481F, 286.9585F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(589.0369F, 22.99997F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.Text = "xrLabel4";
            // 
            // xrLabel5
            // 
            this.xrLabel5.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "VoucherInfo.READMONEYNUMBER_ND")});
            this.xrLabel5.Font = new System.Drawing.Font("Times New Roman", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(159.1249F, 246.9585F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(626.3619F, 40F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.Text = "xrLabel5";
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(134.9997F, 223.9583F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(139.26F, 23.00002F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "[MONEYNUMBER]";
            this.xrLabel2.TextAlignment = TextAlignment.TopRight;
            // 
            // xrLCustomInfo
            // 
            this.xrLCustomInfo.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "VoucherDetail_SecondLanguage.CUSTOMERHEADER_ND")});
            this.xrLCustomInfo.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLCustomInfo.LocationFloat = new DevExpress.Utils.PointFloat(42.12472F, 156.5833F);
            this.xrLCustomInfo.Multiline = true;
            this.xrLCustomInfo.Name = "xrLCustomInfo";
            this.xrLCustomInfo.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLCustomInfo.SizeF = new System.Drawing.SizeF(744.3618F, 67F);
            this.xrLCustomInfo.StylePriority.UseFont = false;
            this.xrLCustomInfo.Text = "xrLCustomInfo";
            // 
            // xrNO
            // 
            this.xrNO.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "VoucherInfo.NO_ND")});
            this.xrNO.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.xrNO.LocationFloat = new DevExpress.Utils.PointFloat(255.7367F, 121.1667F);
            this.xrNO.Multiline = true;
            this.xrNO.Name = "xrNO";
            this.xrNO.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrNO.SizeF = new System.Drawing.SizeF(300F, 22.35416F);
            this.xrNO.StylePriority.UseFont = false;
            this.xrNO.StylePriority.UseTextAlignment = false;
            this.xrNO.Text = "xrNO";
            this.xrNO.TextAlignment = TextAlignment.TopCenter;
            // 
            // xrTITLE
            // 
            this.xrTITLE.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "VoucherInfo.TITLE_ND")});
            this.xrTITLE.Font = new System.Drawing.Font("Times New Roman", 17F, System.Drawing.FontStyle.Bold);
            this.xrTITLE.LocationFloat = new DevExpress.Utils.PointFloat(255.7367F, 66.58334F);
            this.xrTITLE.Name = "xrTITLE";
            this.xrTITLE.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTITLE.SizeF = new System.Drawing.SizeF(300F, 35.00001F);
            this.xrTITLE.StylePriority.UseFont = false;
            this.xrTITLE.StylePriority.UseTextAlignment = false;
            this.xrTITLE.Text = "xrTITLE";
            this.xrTITLE.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrDATE
            // 
            this.xrDATE.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "VoucherInfo.DATETOP_ND")});
            this.xrDATE.Font = new System.Drawing.Font("Times New Roman", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.xrDATE.LocationFloat = new DevExpress.Utils.PointFloat(255.7367F, 101.5833F);
            this.xrDATE.Multiline = true;
            this.xrDATE.Name = "xrDATE";
            this.xrDATE.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDATE.SizeF = new System.Drawing.SizeF(300F, 19.58333F);
            this.xrDATE.StylePriority.UseFont = false;
            this.xrDATE.StylePriority.UseTextAlignment = false;
            this.xrDATE.Text = "xrDATE";
            this.xrDATE.TextAlignment = TextAlignment.TopCenter;
            // 
            // xrLabel1
            // 
            this.xrLabel1.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "VoucherInfo.MONEYTEXT_ND")});
            this.xrLabel1.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(42.63811F, 223.9583F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(92.36166F, 23.00002F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.Text = "xrLabel1";
            // 
            // xrLHeader
            // 
            this.xrLHeader.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold);
            this.xrLHeader.LocationFloat = new DevExpress.Utils.PointFloat(42.11979F, 0F);
            this.xrLHeader.Multiline = true;
            this.xrLHeader.Name = "xrLHeader";
            this.xrLHeader.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLHeader.SizeF = new System.Drawing.SizeF(348.8749F, 26.17F);
            this.xrLHeader.StylePriority.UseFont = false;
            this.xrLHeader.Text = "xrLHeader";
            // 
            // xrRHeader
            // 
            this.xrRHeader.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "VoucherInfo.HEADER_ND")});
            this.xrRHeader.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrRHeader.LocationFloat = new DevExpress.Utils.PointFloat(392F, 0F);
            this.xrRHeader.Multiline = true;
            this.xrRHeader.Name = "xrRHeader";
            this.xrRHeader.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRHeader.SizeF = new System.Drawing.SizeF(395F, 66.58335F);
            this.xrRHeader.StylePriority.UseFont = false;
            this.xrRHeader.StylePriority.UseTextAlignment = false;
            this.xrRHeader.Text = "xrRHeader";
            this.xrRHeader.TextAlignment = TextAlignment.TopCenter;
            // 
            // xrChitInfo
            // 
            this.xrChitInfo.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "VoucherInfo.CHITINFO_ND")});
            this.xrChitInfo.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrChitInfo.LocationFloat = new DevExpress.Utils.PointFloat(555.7367F, 101.5833F);
            this.xrChitInfo.Multiline = true;
            this.xrChitInfo.Name = "xrChitInfo";
            this.xrChitInfo.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrChitInfo.SizeF = new System.Drawing.SizeF(90F, 24.37F);
            this.xrChitInfo.StylePriority.UseFont = false;
            this.xrChitInfo.StylePriority.UseTextAlignment = false;
            this.xrChitInfo.Text = "xrChitInfo";
            this.xrChitInfo.TextAlignment = TextAlignment.TopLeft;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new XRControl[] {
            this.xrTable3,
            this.xrLSIGN_SUB,
            this.xrRSIGN_SUB,
            this.xrLSIGNNAMESUB,
            this.xrLSIGN,
            this.xrRSIGN,
            this.xrLSIGNNAME,
            this.xrCSIGN,
            this.xrAmountInfo,
            this.xrRSIGNNAME,
            this.xrCSIGNNAME,
            this.lblMonthTitle,
            this.xrRSIGNNAMESUB});
            this.GroupFooter1.HeightF = 282.2917F;
            this.GroupFooter1.Name = "GroupFooter1";
            this.GroupFooter1.PageBreak = PageBreak.AfterBand;
            // 
            // xrTable3
            // 
            this.xrTable3.Borders = ((BorderSide)(((BorderSide.Left | BorderSide.Right) | BorderSide.Bottom)));
            this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(42.11979F, 0F);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Padding = new PaddingInfo(0, 2, 0, 0, 100F);
            this.xrTable3.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow3});
            this.xrTable3.SizeF = new System.Drawing.SizeF(715.0836F, 25F);
            this.xrTable3.StylePriority.UseBorders = false;
            this.xrTable3.StylePriority.UsePadding = false;
            this.xrTable3.StylePriority.UseTextAlignment = false;
            this.xrTable3.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new XRTableCell[] {
            this.xrTotal,
            this.xrTableCell14});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1D;
            // 
            // xrTotal
            // 
            this.xrTotal.Borders = ((BorderSide)(((BorderSide.Left | BorderSide.Right) | BorderSide.Bottom)));
            this.xrTotal.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTotal.Name = "xrTotal";
            this.xrTotal.StylePriority.UseBorders = false;
            this.xrTotal.StylePriority.UseFont = false;
            this.xrTotal.StylePriority.UseTextAlignment = false;
            this.xrTotal.Text = "Total";
            this.xrTotal.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTotal.Weight = 5.755319539435659;
            // 
            // xrTableCell14
            // 
            this.xrTableCell14.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "VoucherDetail.TOTAL")});
            this.xrTableCell14.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.StylePriority.UseFont = false;
            this.xrTableCell14.StylePriority.UseTextAlignment = false;
            xrSummary1.FormatString = "{0:#,#}";
            this.xrTableCell14.Summary = xrSummary1;
            this.xrTableCell14.Text = "xrTableCell14";
            this.xrTableCell14.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell14.Weight = 1.3857366858653704;
            // 
            // xrLSIGN_SUB
            // 
            this.xrLSIGN_SUB.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLSIGN_SUB.LocationFloat = new DevExpress.Utils.PointFloat(166.208F, 51.68196F);
            this.xrLSIGN_SUB.Multiline = true;
            this.xrLSIGN_SUB.Name = "xrLSIGN_SUB";
            this.xrLSIGN_SUB.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLSIGN_SUB.SizeF = new System.Drawing.SizeF(115F, 52.16666F);
            this.xrLSIGN_SUB.StylePriority.UseFont = false;
            this.xrLSIGN_SUB.StylePriority.UseTextAlignment = false;
            this.xrLSIGN_SUB.Text = "xrLSIGN_SUB";
            this.xrLSIGN_SUB.TextAlignment = TextAlignment.TopCenter;
            // 
            // xrRSIGN_SUB
            // 
            this.xrRSIGN_SUB.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrRSIGN_SUB.LocationFloat = new DevExpress.Utils.PointFloat(434.9731F, 51.68196F);
            this.xrRSIGN_SUB.Multiline = true;
            this.xrRSIGN_SUB.Name = "xrRSIGN_SUB";
            this.xrRSIGN_SUB.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRSIGN_SUB.SizeF = new System.Drawing.SizeF(133.5701F, 52.16665F);
            this.xrRSIGN_SUB.StylePriority.UseFont = false;
            this.xrRSIGN_SUB.StylePriority.UseTextAlignment = false;
            this.xrRSIGN_SUB.Text = "xrRSIGN_SUB";
            this.xrRSIGN_SUB.TextAlignment = TextAlignment.TopCenter;
            // 
            // xrLSIGNNAMESUB
            // 
            this.xrLSIGNNAMESUB.AnchorVertical = VerticalAnchorStyles.Top;
            this.xrLSIGNNAMESUB.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
            this.xrLSIGNNAMESUB.LocationFloat = new DevExpress.Utils.PointFloat(166.208F, 196.9999F);
            this.xrLSIGNNAMESUB.Name = "xrLSIGNNAMESUB";
            this.xrLSIGNNAMESUB.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLSIGNNAMESUB.SizeF = new System.Drawing.SizeF(115F, 22.99997F);
            this.xrLSIGNNAMESUB.StylePriority.UseFont = false;
            this.xrLSIGNNAMESUB.StylePriority.UseTextAlignment = false;
            this.xrLSIGNNAMESUB.Text = "xrLSIGNNAMESUB";
            this.xrLSIGNNAMESUB.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrLSIGN
            // 
            this.xrLSIGN.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLSIGN.LocationFloat = new DevExpress.Utils.PointFloat(33.638F, 51.68196F);
            this.xrLSIGN.Multiline = true;
            this.xrLSIGN.Name = "xrLSIGN";
            this.xrLSIGN.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLSIGN.SizeF = new System.Drawing.SizeF(115F, 52.16666F);
            this.xrLSIGN.StylePriority.UseFont = false;
            this.xrLSIGN.StylePriority.UseTextAlignment = false;
            this.xrLSIGN.Text = "xrLSIGN";
            this.xrLSIGN.TextAlignment = TextAlignment.TopCenter;
            // 
            // xrRSIGN
            // 
            this.xrRSIGN.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrRSIGN.LocationFloat = new DevExpress.Utils.PointFloat(573.6531F, 51.68196F);
            this.xrRSIGN.Multiline = true;
            this.xrRSIGN.Name = "xrRSIGN";
            this.xrRSIGN.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRSIGN.SizeF = new System.Drawing.SizeF(196.8616F, 52.16665F);
            this.xrRSIGN.StylePriority.UseFont = false;
            this.xrRSIGN.StylePriority.UseTextAlignment = false;
            this.xrRSIGN.Text = "xrRSIGN";
            this.xrRSIGN.TextAlignment = TextAlignment.TopCenter;
            // 
            // xrLSIGNNAME
            // 
            this.xrLSIGNNAME.AnchorVertical = VerticalAnchorStyles.Top;
            this.xrLSIGNNAME.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
            this.xrLSIGNNAME.LocationFloat = new DevExpress.Utils.PointFloat(17.93137F, 197.0001F);
            this.xrLSIGNNAME.Name = "xrLSIGNNAME";
            this.xrLSIGNNAME.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLSIGNNAME.SizeF = new System.Drawing.SizeF(145F, 23.00006F);
            this.xrLSIGNNAME.StylePriority.UseFont = false;
            this.xrLSIGNNAME.StylePriority.UseTextAlignment = false;
            this.xrLSIGNNAME.Text = "xrLabel6";
            this.xrLSIGNNAME.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrCSIGN
            // 
            this.xrCSIGN.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrCSIGN.LocationFloat = new DevExpress.Utils.PointFloat(301.2081F, 51.68196F);
            this.xrCSIGN.Multiline = true;
            this.xrCSIGN.Name = "xrCSIGN";
            this.xrCSIGN.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCSIGN.SizeF = new System.Drawing.SizeF(128.8633F, 52.16665F);
            this.xrCSIGN.StylePriority.UseFont = false;
            this.xrCSIGN.StylePriority.UseTextAlignment = false;
            this.xrCSIGN.Text = "xrCSIGN";
            this.xrCSIGN.TextAlignment = TextAlignment.TopCenter;
            // 
            // xrAmountInfo
            // 
            this.xrAmountInfo.AnchorVertical = VerticalAnchorStyles.Top;
            this.xrAmountInfo.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "VoucherDetail_SecondLanguage.ETC_ND")});
            this.xrAmountInfo.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrAmountInfo.LocationFloat = new DevExpress.Utils.PointFloat(35.63957F, 230.4167F);
            this.xrAmountInfo.Multiline = true;
            this.xrAmountInfo.Name = "xrAmountInfo";
            this.xrAmountInfo.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrAmountInfo.SizeF = new System.Drawing.SizeF(741.3602F, 45.625F);
            this.xrAmountInfo.StylePriority.UseFont = false;
            this.xrAmountInfo.Text = "xrAmountInfo";
            // 
            // xrRSIGNNAME
            // 
            this.xrRSIGNNAME.AnchorVertical = VerticalAnchorStyles.Top;
            this.xrRSIGNNAME.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
            this.xrRSIGNNAME.LocationFloat = new DevExpress.Utils.PointFloat(573.6531F, 197.0001F);
            this.xrRSIGNNAME.Name = "xrRSIGNNAME";
            this.xrRSIGNNAME.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRSIGNNAME.SizeF = new System.Drawing.SizeF(196.8616F, 23.00009F);
            this.xrRSIGNNAME.StylePriority.UseFont = false;
            this.xrRSIGNNAME.StylePriority.UseTextAlignment = false;
            this.xrRSIGNNAME.Text = "xrLabel6";
            this.xrRSIGNNAME.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrCSIGNNAME
            // 
            this.xrCSIGNNAME.AnchorVertical = VerticalAnchorStyles.Top;
            this.xrCSIGNNAME.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
            this.xrCSIGNNAME.LocationFloat = new DevExpress.Utils.PointFloat(301.2081F, 197.0001F);
            this.xrCSIGNNAME.Name = "xrCSIGNNAME";
            this.xrCSIGNNAME.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCSIGNNAME.SizeF = new System.Drawing.SizeF(128.8633F, 23.00006F);
            this.xrCSIGNNAME.StylePriority.UseFont = false;
            this.xrCSIGNNAME.StylePriority.UseTextAlignment = false;
            this.xrCSIGNNAME.Text = "xrLabel6";
            this.xrCSIGNNAME.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // lblMonthTitle
            // 
            this.lblMonthTitle.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "VoucherInfo.SIGNDATE_ND")});
            this.lblMonthTitle.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMonthTitle.LocationFloat = new DevExpress.Utils.PointFloat(435.5416F, 28.68201F);
            this.lblMonthTitle.Name = "lblMonthTitle";
            this.lblMonthTitle.Padding = new PaddingInfo(2, 20, 0, 0, 100F);
            this.lblMonthTitle.SizeF = new System.Drawing.SizeF(341.4581F, 23F);
            this.lblMonthTitle.StylePriority.UseFont = false;
            this.lblMonthTitle.StylePriority.UsePadding = false;
            this.lblMonthTitle.StylePriority.UseTextAlignment = false;
            this.lblMonthTitle.Text = "lblMonthTitle";
            this.lblMonthTitle.TextAlignment = TextAlignment.TopRight;
            // 
            // xrRSIGNNAMESUB
            // 
            this.xrRSIGNNAMESUB.AnchorVertical = VerticalAnchorStyles.Top;
            this.xrRSIGNNAMESUB.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
            this.xrRSIGNNAMESUB.LocationFloat = new DevExpress.Utils.PointFloat(434.9731F, 197.0001F);
            this.xrRSIGNNAMESUB.Name = "xrRSIGNNAMESUB";
            this.xrRSIGNNAMESUB.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRSIGNNAMESUB.SizeF = new System.Drawing.SizeF(133.5701F, 23.00003F);
            this.xrRSIGNNAMESUB.StylePriority.UseFont = false;
            this.xrRSIGNNAMESUB.StylePriority.UseTextAlignment = false;
            this.xrRSIGNNAMESUB.Text = "xrLabel6";
            this.xrRSIGNNAMESUB.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // Transferslip_Twince_VietKor
            // 
            this.Bands.AddRange(new Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.GroupHeader1,
            this.GroupFooter1});
            this.DataMember = "VoucherDetail";
            this.DataSource = this.AM_ChitReport;
            this.DataSourceSchema = resources.GetString("$this.DataSourceSchema");
            this.Margins = new System.Drawing.Printing.Margins(20, 20, 49, 29);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.Version = "12.1";
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AM_ChitReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
