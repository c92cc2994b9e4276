/*
 * Prints a transfer voucher as a DevExpress report that groups VoucherDetail rows by GROUPCHITNO,
 * with a header band (company header, title, date, voucher number, customer and amount text,
 * column captions), one table row per detail line, and a footer band (total, remarks, signature
 * block) followed by a page break. Callers set column captions with SetGrid and control the header
 * and signature layout through the public HeaderVisibleEventFunc and SIGNVisibleEventFunc
 * delegates, which both constructors bind to HeaderVisibleFunc and SIGNVisibleFunc. Settings come
 * from the ReportManager and AccountManager singletons and AccountManager.Common.
 * HeaderVisibleFunc and SIGNVisibleFunc both write to the right-hand signature labels, so their
 * call order affects the final layout.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;

namespace ValvaVio.ChitReport.ChitManagementReport {
    /// <summary>
    /// 전표인쇄 ( 차변 + 대변 )
    /// </summary>
    public class Transferslip_Twice_management : DevExpress.XtraReports.UI.XtraReport {

        /// <summary>
        /// HeaderFooterType is the selector HeaderVisibleFunc switches on to choose which of the
        /// left block (name, address, tax) and the right header are shown.
        /// </summary>
        public enum HeaderFooterType { None, LEFTONLY, RIGHTONLY, ALL }
        public enum ETCType { None, ALL }
        public delegate void HeaderVisible(HeaderFooterType eType, string sLHeader, string sRHeader);
        /// <summary>
        /// Public field rather than an event, so a caller invokes it directly; both constructors
        /// assign it before returning.
        /// </summary>
        public HeaderVisible HeaderVisibleEventFunc;
        /// <summary>
        /// The first five arguments are signature titles and the last five are names, each group in
        /// the order left, left-sub, centre, right-sub, right.
        /// </summary>
        public delegate void SIGNVisible(string sLSIGN, string sLSIGN_SUB, string sCSIGN, string sRSIGN_SUB, string sRSIGN, string sLSIGNn, string sLSIGN_SUBn, string sCSIGNn, string sRSIGN_SUBn, string sRSIGNn);
        public SIGNVisible SIGNVisibleEventFunc;

        public enum TITLEType { TITLEONLY, ALL }
        public enum TOPINFOType { None, LEFTONLY, RIGHTONLY, ALL }

        private System.Data.DataTable dtDetail;

        public Transferslip_Twice_management() {
            InitializeComponent();

            HeaderVisibleEventFunc = new HeaderVisible(HeaderVisibleFunc); /* 헤더인쇄 Visible 이벤트 연결 */
            this.SIGNVisibleEventFunc = new SIGNVisible(SIGNVisibleFunc); /* 서명인쇄 Visible 이벤트 연결 */

            // Hooked only after InitializeComponent, because xrTITLE does not exist before that
            // call.
            this.xrTITLE.TextChanged += new EventHandler(xrTITLE_TextChanged);

            // Both constructors apply the voucher-number visibility setting.
            this.xrCHIT_NO.Visible = Utils.BaseSingleton<ReportManager>.Instance._rptStruct._isDisplayVoucherNumber;
        }

        public Transferslip_Twice_management(DataTable _dtDetail) {


            // Stored before InitializeComponent; nothing in this class reads it afterwards.
            dtDetail = _dtDetail;

            // Must run before the delegate wiring and addCol_NewForm, since both reach controls
            // and table rows created here.
            InitializeComponent();

            HeaderVisibleEventFunc = new HeaderVisible(HeaderVisibleFunc); /* 헤더인쇄 Visible 이벤트 연결 */
            this.SIGNVisibleEventFunc = new SIGNVisible(SIGNVisibleFunc); /* 서명인쇄 Visible 이벤트 연결 */
            this.xrTITLE.TextChanged += new EventHandler(xrTITLE_TextChanged);
            this.xrCHIT_NO.Visible = Utils.BaseSingleton<ReportManager>.Instance._rptStruct._isDisplayVoucherNumber;


            #region 전표인쇄 양식변경 적용

            // Only this constructor adds the foreign-currency columns; the parameterless one never
            // does.
            if (AccountManager.Common.New_Transferslip_Form) {
                addCol_NewForm();
            }

            #endregion

        }

        /// <summary>
        /// 그리드에 외화 관련 컬럼 추가
        /// </summary>
        private void addCol_NewForm() {
            // The three new cells are appended as the last cell of the header, detail and total
            // rows; each has weight 1, so the table redistributes the existing widths rather than
            // growing.
            DevExpress.XtraReports.UI.XRTableCell xrFC_xrColAmount = new DevExpress.XtraReports.UI.XRTableCell();
            xrFC_xrColAmount.Name = "xrFC_xrColAmount";
            // Caption is the national-language word for AMOUNT, then "/ FC ", then the English
            // word, so both languages share one header cell.
            xrFC_xrColAmount.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("AMOUNT", (int)LanguageType.NATIONAL) + "/ FC " + Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("AMOUNT", (int)LanguageType.ENGLISH);
            xrFC_xrColAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrFC_xrColAmount.Weight = 1;
            // The three cells go into the header, detail and total rows in the same position, so
            // the new column lines up vertically across all three tables.
            this.xrTableRow1.Cells.Add(xrFC_xrColAmount);

            // NUMBER_DIGIT optional decimal places; with 2 the format is "{0:#,##0.##}", so 1234.5
            // prints as "1,234.5" and 1234 as "1,234".
            string numberFormat = new string('#', AccountManager.Common.NUMBER_DIGIT);

            // Bound to VoucherDetail.FC_amount, so the detail row prints the foreign-currency
            // amount of each line with the digit format built above; a negative NUMBER_DIGIT makes
            // the string constructor throw ArgumentOutOfRangeException.
            DevExpress.XtraReports.UI.XRTableCell xrFC_AmoutRow = new DevExpress.XtraReports.UI.XRTableCell();
            xrFC_AmoutRow.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherDetail.FC_amount","{0:#,##0." + numberFormat + "}")});
            xrFC_AmoutRow.Name = "xrFC_AmoutRow";
            xrFC_AmoutRow.StylePriority.UseTextAlignment = false;
            xrFC_AmoutRow.Text = "xrFC_AmoutRow";
            xrFC_AmoutRow.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrFC_AmoutRow.Weight = 1;
            this.xrTableRow2.Cells.Add(xrFC_AmoutRow);


            // Uses the same bold 9.75pt font as the existing total cell and is bound to
            // VoucherDetail.TOTAL_FC with the same digit format as the detail cell.
            DevExpress.XtraReports.UI.XRTableCell xrFC_TOTAL = new DevExpress.XtraReports.UI.XRTableCell();
            xrFC_TOTAL.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherDetail.TOTAL_FC","{0:#,##0." + numberFormat + "}")});
            xrFC_TOTAL.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            xrFC_TOTAL.Name = "xrTableCell14";
            xrFC_TOTAL.StylePriority.UseFont = false;
            xrFC_TOTAL.StylePriority.UseTextAlignment = false;
            xrFC_TOTAL.Text = "xrTableCell14";
            xrFC_TOTAL.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrFC_TOTAL.Weight = 1;
            this.xrTableRow3.Cells.Add(xrFC_TOTAL);

        }

        /// <summary>
        /// Runs on every Text assignment, whether from code or from the data binding on
        /// VoucherDetail.TITLE.
        /// </summary>
        private void xrTITLE_TextChanged(object sender, EventArgs e) {
            // Assigning Text inside its own TextChanged handler raises the event again; it stops
            // because the upper-cased text no longer changes.
            xrTITLE.Text = xrTITLE.Text.ToUpper();
        }

        /// <summary>
        /// 헤더인쇄 
        /// </summary>
        /// <param name="eType"></param>
        /// <param name="sLHeader"></param>
        /// <param name="sRHeader"></param>
        public void HeaderVisibleFunc(HeaderFooterType eType, string sLHeader, string sRHeader) {
            // Cleared first so a note from an earlier call never survives when the voucher type or
            // data no longer qualifies.
            this.xrEInvoice_Unit.Text = "";

            // Reads whatever DataSource is set at call time; if it is not a DataSet the unit note
            // stays empty and the method moves on to the header switch.
            DataSet dsData = this.DataSource as DataSet;
            if (dsData != null) {
                // Only voucher types "1", "2" and "3" can show the note, and only when a second
                // table exists and has at least one row.
                if (Utils.BaseSingleton<ReportManager>.Instance._rptStruct._sVoucherType == "1"
                    || Utils.BaseSingleton<ReportManager>.Instance._rptStruct._sVoucherType == "2"
                    || Utils.BaseSingleton<ReportManager>.Instance._rptStruct._sVoucherType == "3")
                    if (dsData.Tables.Count > 1)
                        if (dsData.Tables[1].Rows.Count > 0) {
                            // A unit note shows only when no FC_AMOUNT in the second table is
                            // non-zero; both comma and dot decimal spellings of zero are excluded,
                            // so a row with "0" or an empty value still counts as non-zero and
                            // suppresses the note.
                            if (dsData.Tables[1].Select("FC_AMOUNT <> '0,00' AND FC_AMOUNT <> '0.00' ").Length == 0) {
                                #region FC_AMOUNT 가 모두 0인 경우에는 단위(VND) 표시
                                // For the "KOR" setting the second half uses language index 0
                                // instead of ENGLISH; either way the text ends with ": VND", for
                                // example "<national>/<other>: VND".
                                if (AccountManager.Common.TwiceLanguage == "KOR")
                                    this.xrEInvoice_Unit.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("xrEInvoice_Unit", (int)LanguageType.NATIONAL) + "/" + Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("xrEInvoice_Unit", 0) + ": VND";
                                else
                                    this.xrEInvoice_Unit.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("xrEInvoice_Unit", (int)LanguageType.NATIONAL) + "/" + Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("xrEInvoice_Unit", (int)LanguageType.ENGLISH) + ": VND";
                                #endregion
                            }
                        }
            }

            // LEFTONLY and ALL read three lines from the left header (name, address, tax), so
            // fewer than two newlines throws IndexOutOfRangeException; RIGHTONLY and None never
            // index the array.
            string[] sArray = sLHeader.Split('\n');
            // An eType value outside the four named cases matches no branch, so the labels keep
            // their current visibility and text.
            switch (eType) {
                case HeaderFooterType.None:
                    xrLHeader.Visible = false; xrLTax.Visible = false; this.xrAddress.Visible = false; xrRHeader.Visible = false;
                    break;
                case HeaderFooterType.LEFTONLY:
                    // LEFTONLY also makes the right header visible; it then shows whatever it was
                    // bound to, since its text is not set here.
                    xrLHeader.Visible = true; xrLTax.Visible = true; this.xrAddress.Visible = true; xrRHeader.Visible = true;
                    // Trim also removes a trailing '\r' left by Split on '\n': "A\r\nB\r\nC"
                    // splits into "A\r", "B\r" and "C", and these print as A, B and C.
                    xrLHeader.Text = sArray[0].Trim();
                    this.xrAddress.Text = sArray[1].Trim();
                    xrLTax.Text = sArray[2].Trim();
                    break;
                case HeaderFooterType.RIGHTONLY:
                    xrLHeader.Visible = false; xrLTax.Visible = false; this.xrAddress.Visible = false; xrRHeader.Visible = true;
                    // The right header takes sRHeader as given, with no split or trim, and relies
                    // on the label's Multiline setting for line breaks.
                    xrRHeader.Text = sRHeader;
                    break;
                case HeaderFooterType.ALL:
                    xrLHeader.Visible = true; xrLTax.Visible = true; this.xrAddress.Visible = true; xrRHeader.Visible = true;
                    xrLHeader.Text = sArray[0].Trim();
                    this.xrAddress.Text = sArray[1].Trim();
                    xrLTax.Text = sArray[2].Trim();
                    xrRHeader.Text = sRHeader;
                    break;
            }
            //1666 관계사의 경우에는 하단의 사인 부분의 위치를 수정
            if (Utils.BaseSingleton<AccountManager.Config>.Instance.configData.companyCD == "1666") {
                //좌측 보조서명의 위치 조정
                xrLSIGN_SUB.LocationF = new System.Drawing.PointF(200, xrLSIGN_SUB.LocationF.Y);
                // Runs after the switch on every call and sets absolute X positions (left sub at
                // 200, centre at 400) while keeping each label's Y, so repeated calls give the
                // same result.
                xrLSIGNNAMESUB.LocationF = new System.Drawing.PointF(200, xrLSIGNNAMESUB.LocationF.Y);
                //가운데 서명의 위치를 오른쪽으로
                xrCSIGN.LocationF = new System.Drawing.PointF(400, xrCSIGN.LocationF.Y);
                xrCSIGNNAME.LocationF = new System.Drawing.PointF(400, xrCSIGNNAME.LocationF.Y);
                //우측서명의 사인부서는 사용하지 않으므로 visible : false하고, 텍스트는 초기화
                xrRSIGN_SUB.Visible = false;
                xrRSIGNNAMESUB.Visible = false;
                xrRSIGN_SUB.Text = "";
                xrRSIGNNAMESUB.Text = "";
            }
        }

        /// <summary>
        /// 서명인쇄
        /// </summary>
        /// <param name="sLSIGN"></param>
        /// <param name="sLSIGN_SUB"></param>
        /// <param name="sCSIGN"></param>
        /// <param name="sRSIGN_SUB"></param>
        /// <param name="sRSIGN"></param>
        public void SIGNVisibleFunc(string sLSIGN, string sLSIGN_SUB,
                                    string sCSIGN, string sRSIGN_SUB,
                                    string sRSIGN,
                                    string sLSIGNn, string sLSIGN_SUBn,
                                    string sCSIGNn, string sRSIGN_SUBn,
                                    string sRSIGNn) {
            #region 서명 인쇄
            // Every signature label is hidden first, so only non-empty arguments end up visible on
            // this call.
            this.xrLSIGN.Visible = false; this.xrCSIGN.Visible = false; this.xrRSIGN.Visible = false;
            this.xrLSIGN_SUB.Visible = false; this.xrRSIGN_SUB.Visible = false;
            this.xrLSIGNNAME.Visible = false; this.xrCSIGNNAME.Visible = false; this.xrRSIGNNAME.Visible = false;
            this.xrLSIGNNAMESUB.Visible = false; this.xrRSIGNNAMESUB.Visible = false;

            // The comparison is with "" only, so a null argument counts as present: the label
            // becomes visible and its Text is set to null.
            if (sLSIGN != "") {
                this.xrLSIGN.Visible = true; this.xrLSIGN.Text = sLSIGN;
            }
            if (sLSIGN_SUB != "") {
                this.xrLSIGN_SUB.Visible = true; this.xrLSIGN_SUB.Text = sLSIGN_SUB;
            }
            if (sCSIGN != "") {
                this.xrCSIGN.Visible = true; this.xrCSIGN.Text = sCSIGN;
            }
            // With no left-sub and no centre signer, the right-sub label moves into the centre
            // slot and takes the right label's width, so the remaining signatures do not leave a
            // gap.
            if (sLSIGN_SUB == "" && sCSIGN == "") {
                // This layout change is never undone, so a later call on the same instance keeps
                // the moved position.
                this.xrRSIGN_SUB.LocationF = this.xrCSIGN.LocationF;
                // Example: the right-sub title takes the centre slot's designer position (281.208,
                // 51.68) and the right slot's width of about 205.35, so it fills the space the
                // centre signer would use.
                this.xrRSIGN_SUB.SizeF = this.xrRSIGN.SizeF;
            }
            if (sRSIGN != "") {
                this.xrRSIGN.Visible = true; this.xrRSIGN.Text = sRSIGN;
            }
            // Only this parameter is null-tolerant and trimmed; the others are compared with ""
            // directly, so a whitespace-only value still shows its label.
            if ((sRSIGN_SUB ?? "").Trim() != "") {
                this.xrRSIGN_SUB.Visible = true; this.xrRSIGN_SUB.Text = sRSIGN_SUB;
                // When there is a right-sub text but no right signer, the sub text is promoted
                // into the right slot and the sub slot is hidden.
                if (sRSIGN == "") {
                    this.xrRSIGN_SUB.Visible = false; this.xrRSIGN_SUB.Text = "";
                    this.xrRSIGN.Visible = true; this.xrRSIGN.Text = sRSIGN_SUB;
                }
            }


            // Names are handled in a second pass with the same rules as the titles, so each name
            // lines up under its title.
            if (sLSIGNn != "") {
                this.xrLSIGNNAME.Visible = true; this.xrLSIGNNAME.Text = sLSIGNn;
            }
            if (sLSIGN_SUBn != "") {
                this.xrLSIGNNAMESUB.Visible = true; this.xrLSIGNNAMESUB.Text = sLSIGN_SUBn;
            }
            if (sCSIGNn != "") {
                this.xrCSIGNNAME.Visible = true; this.xrCSIGNNAME.Text = sCSIGNn;
            }
            // Mirrors the title-row move above for the name row, so titles and names stay in the
            // same column.
            if (sLSIGN_SUBn == "" && sCSIGNn == "") {
                this.xrRSIGNNAMESUB.LocationF = this.xrCSIGNNAME.LocationF;
                this.xrRSIGNNAMESUB.SizeF = this.xrRSIGNNAME.SizeF;
            }
            if (sRSIGNn != "") {
                this.xrRSIGNNAME.Visible = true; this.xrRSIGNNAME.Text = sRSIGNn;
            }
            // The right-sub name is shown only when its title is also present, keeping a name from
            // printing under an empty or promoted title.
            if (sRSIGN_SUBn != "" && (sRSIGN_SUB ?? "").Trim() != "") {
                this.xrRSIGNNAMESUB.Visible = true; this.xrRSIGNNAMESUB.Text = sRSIGN_SUBn;
                // Mirrors the title promotion: with no right signer, the right-sub name moves into
                // the right name label.
                if (sRSIGN == "") {
                    this.xrRSIGNNAMESUB.Visible = false; this.xrRSIGNNAMESUB.Text = "";
                    this.xrRSIGNNAME.Visible = true; this.xrRSIGNNAME.Text = sRSIGN_SUBn;
                }
            }

            #endregion
        }

        /// <summary>
        /// 그리드 컬럼 텍스트 변경
        /// </summary>
        /// <param name="ColumnName">[0]항목 [1]차변 [2]대변 [3]금액 [4]TOTAL [5]관리항목</param>
        public void SetGrid(List<string> ColumnName) {
            // ColumnName needs at least six entries; a shorter list makes the List indexer throw
            // ArgumentOutOfRangeException after some captions are already set.
            this.xrColDe.Text = ColumnName[0];
            // xrColCre is the third header cell and sits above xrCreditRow, which is bound to
            // VoucherDetail.Debit.
            this.xrColCre.Text = ColumnName[1];
            // The header cell named for debit receives the credit caption and the one named for
            // credit receives the debit caption, matching the order of the data-bound detail
            // cells.
            this.xrColDebit.Text = ColumnName[2];
            this.xrColAmount.Text = ColumnName[3];
            this.xrTotal.Text = ColumnName[4];
            // Entry [5] goes to the second header cell, above the MG_NM column, even though it is
            // last in the list.
            this.xrColManagement.Text = ColumnName[5];
        }

        #region Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// components is only initialised to null here, so in this class the work is done by
        /// base.Dispose, which releases the report and its bands.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds three tables at the same X offset (42.12): the header captions, the detail row
        /// and the footer total. Cell weights match across them; the total label's weight 6.0403
        /// equals 3.2976 + 1.6442 + 0.5492 + 0.5492, the sum of the first four detail weights, so
        /// the total value sits under the Amount column. Pages are 827 by 1169 hundredths of an
        /// inch (A4) with margins 20, 20, 49, 20.
        /// </summary>
        private void InitializeComponent() {
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Transferslip_Twice_management));
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrDescriptionRow = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCreditRow = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrDebitRow = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrAmoutRow = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.AM_ChitReport = new AM_Report();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrEInvoice_Unit = new DevExpress.XtraReports.UI.XRLabel();
            this.xrCHIT_NO = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrColDe = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrColManagement = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrColCre = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrColDebit = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrColAmount = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrAddress = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLTax = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLCustomInfo = new DevExpress.XtraReports.UI.XRLabel();
            this.xrNO = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTITLE = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDATE = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLHeader = new DevExpress.XtraReports.UI.XRLabel();
            this.xrRHeader = new DevExpress.XtraReports.UI.XRLabel();
            this.xrChitInfo = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTotal = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLSIGN_SUB = new DevExpress.XtraReports.UI.XRLabel();
            this.xrRSIGN_SUB = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLSIGNNAMESUB = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLSIGN = new DevExpress.XtraReports.UI.XRLabel();
            this.xrRSIGN = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLSIGNNAME = new DevExpress.XtraReports.UI.XRLabel();
            this.xrCSIGN = new DevExpress.XtraReports.UI.XRLabel();
            this.xrAmountInfo = new DevExpress.XtraReports.UI.XRLabel();
            this.xrRSIGNNAME = new DevExpress.XtraReports.UI.XRLabel();
            this.xrCSIGNNAME = new DevExpress.XtraReports.UI.XRLabel();
            this.lblMonthTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrRSIGNNAMESUB = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AM_ChitReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable2});
            this.Detail.HeightF = 22F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTable2
            // 
            this.xrTable2.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(42.11979F, 0F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2});
            this.xrTable2.SizeF = new System.Drawing.SizeF(715.0835F, 22F);
            this.xrTable2.StylePriority.UseBorders = false;
            this.xrTable2.StylePriority.UsePadding = false;
            this.xrTable2.StylePriority.UseTextAlignment = false;
            this.xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrDescriptionRow,
            this.xrTableCell2,
            this.xrCreditRow,
            this.xrDebitRow,
            this.xrAmoutRow});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // xrDescriptionRow
            // 
            this.xrDescriptionRow.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherDetail.Description")});
            this.xrDescriptionRow.Name = "xrDescriptionRow";
            this.xrDescriptionRow.Text = "xrDescriptionRow";
            this.xrDescriptionRow.Weight = 3.29758343721121D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherDetail.MG_NM")});
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Text = "xrTableCell2";
            this.xrTableCell2.Weight = 1.6442491522854163D;
            // 
            // xrCreditRow
            // 
            this.xrCreditRow.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherDetail.Debit")});
            this.xrCreditRow.Name = "xrCreditRow";
            this.xrCreditRow.StylePriority.UseTextAlignment = false;
            this.xrCreditRow.Text = "xrCreditRow";
            this.xrCreditRow.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCreditRow.Weight = 0.5492472570123175D;
            // 
            // xrDebitRow
            // 
            this.xrDebitRow.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherDetail.Credit")});
            this.xrDebitRow.Name = "xrDebitRow";
            this.xrDebitRow.StylePriority.UseTextAlignment = false;
            this.xrDebitRow.Text = "xrDebitRow";
            this.xrDebitRow.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrDebitRow.Weight = 0.5492479051106739D;
            // 
            // xrAmoutRow
            // 
            this.xrAmoutRow.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherDetail.Amount", "{0:#,#}")});
            this.xrAmoutRow.Name = "xrAmoutRow";
            this.xrAmoutRow.StylePriority.UseTextAlignment = false;
            this.xrAmoutRow.Text = "xrAmoutRow";
            this.xrAmoutRow.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrAmoutRow.Weight = 1.100727864164555D;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 49F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 20F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // AM_ChitReport
            // 
            this.AM_ChitReport.DataSetName = "AM_Report";
            this.AM_ChitReport.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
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
            this.GroupHeader1.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("GROUPCHITNO", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeader1.HeightF = 378.2293F;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // xrEInvoice_Unit
            // 
            this.xrEInvoice_Unit.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.xrEInvoice_Unit.LocationFloat = new DevExpress.Utils.PointFloat(554.0784F, 315.646F);
            this.xrEInvoice_Unit.Multiline = true;
            this.xrEInvoice_Unit.Name = "xrEInvoice_Unit";
            this.xrEInvoice_Unit.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrEInvoice_Unit.SizeF = new System.Drawing.SizeF(203.125F, 22.35416F);
            this.xrEInvoice_Unit.StylePriority.UseFont = false;
            this.xrEInvoice_Unit.StylePriority.UseTextAlignment = false;
            this.xrEInvoice_Unit.Text = "단위명: VND";
            this.xrEInvoice_Unit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrCHIT_NO
            // 
            this.xrCHIT_NO.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherDetail.CHIT_NO")});
            this.xrCHIT_NO.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.xrCHIT_NO.LocationFloat = new DevExpress.Utils.PointFloat(596.7916F, 144.8592F);
            this.xrCHIT_NO.Multiline = true;
            this.xrCHIT_NO.Name = "xrCHIT_NO";
            this.xrCHIT_NO.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCHIT_NO.SizeF = new System.Drawing.SizeF(189.6948F, 24.37F);
            this.xrCHIT_NO.StylePriority.UseFont = false;
            this.xrCHIT_NO.StylePriority.UseTextAlignment = false;
            this.xrCHIT_NO.Text = "xrCHIT_NO";
            this.xrCHIT_NO.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTable1
            // 
            this.xrTable1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable1.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(42.11979F, 353.2293F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.xrTable1.SizeF = new System.Drawing.SizeF(715.0786F, 25F);
            this.xrTable1.StylePriority.UseBorders = false;
            this.xrTable1.StylePriority.UseFont = false;
            this.xrTable1.StylePriority.UseTextAlignment = false;
            this.xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrColDe,
            this.xrColManagement,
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
            this.xrColDe.Weight = 3.297584046728067D;
            // 
            // xrColManagement
            // 
            this.xrColManagement.Name = "xrColManagement";
            this.xrColManagement.Text = "ManagementName";
            this.xrColManagement.Weight = 1.6442482380101304D;
            // 
            // xrColCre
            // 
            this.xrColCre.Name = "xrColCre";
            this.xrColCre.Text = "Debit";
            this.xrColCre.Weight = 0.5492478284343713D;
            // 
            // xrColDebit
            // 
            this.xrColDebit.Name = "xrColDebit";
            this.xrColDebit.Text = "Credit";
            this.xrColDebit.Weight = 0.5492478289210668D;
            // 
            // xrColAmount
            // 
            this.xrColAmount.Name = "xrColAmount";
            this.xrColAmount.Text = "Amount";
            this.xrColAmount.Weight = 1.1006789123419471D;
            // 
            // xrAddress
            // 
            this.xrAddress.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.xrAddress.LocationFloat = new DevExpress.Utils.PointFloat(42.12472F, 19.58F);
            this.xrAddress.Multiline = true;
            this.xrAddress.Name = "xrAddress";
            this.xrAddress.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrAddress.SizeF = new System.Drawing.SizeF(348.87F, 19.58F);
            this.xrAddress.StylePriority.UseFont = false;
            this.xrAddress.Text = "xrLHeader";
            // 
            // xrLTax
            // 
            this.xrLTax.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.xrLTax.LocationFloat = new DevExpress.Utils.PointFloat(42.12004F, 39.15999F);
            this.xrLTax.Multiline = true;
            this.xrLTax.Name = "xrLTax";
            this.xrLTax.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLTax.SizeF = new System.Drawing.SizeF(348.87F, 19.58F);
            this.xrLTax.StylePriority.UseFont = false;
            this.xrLTax.Text = "xrLHeader";
            // 
            // xrLabel3
            // 
            this.xrLabel3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherDetail.READMONEYTEXT")});
            this.xrLabel3.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(43.12499F, 256.8126F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(238.0831F, 18.83334F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.Text = "xrLabel3";
            // 
            // xrLabel4
            // 
            this.xrLabel4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherInfo.ENDLINE")});
            this.xrLabel4.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(42.12481F, 315.646F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(589.0369F, 37.58331F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.Text = "xrLabel4";
            // 
            // xrLabel5
            // 
            this.xrLabel5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherDetail.READMONEYNUMBER")});
            this.xrLabel5.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(68.06997F, 275.6459F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(705.9282F, 40.00003F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.Text = "xrLabel5";
            // 
            // xrLabel2
            // 
            this.xrLabel2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherDetail.MONEYNUMBER")});
            this.xrLabel2.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(173.198F, 236.6459F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(440.3017F, 19.79161F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "xrLabel2";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLCustomInfo
            // 
            this.xrLCustomInfo.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherDetail.CUSTOMERHEADER")});
            this.xrLCustomInfo.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.xrLCustomInfo.LocationFloat = new DevExpress.Utils.PointFloat(42.12472F, 169.2292F);
            this.xrLCustomInfo.Multiline = true;
            this.xrLCustomInfo.Name = "xrLCustomInfo";
            this.xrLCustomInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLCustomInfo.SizeF = new System.Drawing.SizeF(744.3618F, 67.41672F);
            this.xrLCustomInfo.StylePriority.UseFont = false;
            this.xrLCustomInfo.Text = "xrLCustomInfo";
            // 
            // xrNO
            // 
            this.xrNO.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherDetail.NO")});
            this.xrNO.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.xrNO.LocationFloat = new DevExpress.Utils.PointFloat(246.3617F, 121.1666F);
            this.xrNO.Multiline = true;
            this.xrNO.Name = "xrNO";
            this.xrNO.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrNO.SizeF = new System.Drawing.SizeF(300F, 22.35416F);
            this.xrNO.StylePriority.UseFont = false;
            this.xrNO.StylePriority.UseTextAlignment = false;
            this.xrNO.Text = "xrNO";
            this.xrNO.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrTITLE
            // 
            this.xrTITLE.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherDetail.TITLE")});
            this.xrTITLE.Font = new System.Drawing.Font("Times New Roman", 17F, System.Drawing.FontStyle.Bold);
            this.xrTITLE.LocationFloat = new DevExpress.Utils.PointFloat(147.4034F, 66.58334F);
            this.xrTITLE.Name = "xrTITLE";
            this.xrTITLE.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTITLE.SizeF = new System.Drawing.SizeF(502.4999F, 35.00002F);
            this.xrTITLE.StylePriority.UseFont = false;
            this.xrTITLE.StylePriority.UseTextAlignment = false;
            this.xrTITLE.Text = "xrTITLE";
            this.xrTITLE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrDATE
            // 
            this.xrDATE.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherDetail.DATETOP")});
            this.xrDATE.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            this.xrDATE.LocationFloat = new DevExpress.Utils.PointFloat(147.4034F, 101.5833F);
            this.xrDATE.Multiline = true;
            this.xrDATE.Name = "xrDATE";
            this.xrDATE.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDATE.SizeF = new System.Drawing.SizeF(502.4999F, 19.58333F);
            this.xrDATE.StylePriority.UseFont = false;
            this.xrDATE.StylePriority.UseTextAlignment = false;
            this.xrDATE.Text = "xrDATE";
            this.xrDATE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel1
            // 
            this.xrLabel1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherDetail.MONEYTEXT")});
            this.xrLabel1.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(42.12481F, 236.6459F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(156.7915F, 20.16664F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.Text = "xrLabel1";
            // 
            // xrLHeader
            // 
            this.xrLHeader.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold);
            this.xrLHeader.LocationFloat = new DevExpress.Utils.PointFloat(42.11979F, 0F);
            this.xrLHeader.Multiline = true;
            this.xrLHeader.Name = "xrLHeader";
            this.xrLHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLHeader.SizeF = new System.Drawing.SizeF(348.8749F, 19.58F);
            this.xrLHeader.StylePriority.UseFont = false;
            this.xrLHeader.Text = "xrLHeader";
            // 
            // xrRHeader
            // 
            this.xrRHeader.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherInfo.HEADER")});
            this.xrRHeader.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.xrRHeader.LocationFloat = new DevExpress.Utils.PointFloat(392F, 0F);
            this.xrRHeader.Multiline = true;
            this.xrRHeader.Name = "xrRHeader";
            this.xrRHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRHeader.SizeF = new System.Drawing.SizeF(395F, 66.58335F);
            this.xrRHeader.StylePriority.UseFont = false;
            this.xrRHeader.StylePriority.UseTextAlignment = false;
            this.xrRHeader.Text = "xrRHeader";
            this.xrRHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrChitInfo
            // 
            this.xrChitInfo.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherDetail.CHITINFO")});
            this.xrChitInfo.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrChitInfo.LocationFloat = new DevExpress.Utils.PointFloat(498.6615F, 144.8592F);
            this.xrChitInfo.Multiline = true;
            this.xrChitInfo.Name = "xrChitInfo";
            this.xrChitInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrChitInfo.SizeF = new System.Drawing.SizeF(98.13013F, 24.37F);
            this.xrChitInfo.StylePriority.UseFont = false;
            this.xrChitInfo.StylePriority.UseTextAlignment = false;
            this.xrChitInfo.Text = "xrChitInfo";
            this.xrChitInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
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
            this.GroupFooter1.PageBreak = DevExpress.XtraReports.UI.PageBreak.AfterBand;
            // 
            // xrTable3
            // 
            this.xrTable3.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(42.11979F, 0F);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow3});
            this.xrTable3.SizeF = new System.Drawing.SizeF(715.0836F, 25F);
            this.xrTable3.StylePriority.UseBorders = false;
            this.xrTable3.StylePriority.UsePadding = false;
            this.xrTable3.StylePriority.UseTextAlignment = false;
            this.xrTable3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTotal,
            this.xrTableCell14});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1D;
            // 
            // xrTotal
            // 
            this.xrTotal.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTotal.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTotal.Name = "xrTotal";
            this.xrTotal.StylePriority.UseBorders = false;
            this.xrTotal.StylePriority.UseFont = false;
            this.xrTotal.StylePriority.UseTextAlignment = false;
            this.xrTotal.Text = "Total";
            this.xrTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTotal.Weight = 6.04032715954997D;
            // 
            // xrTableCell14
            // 
            this.xrTableCell14.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherDetail.TOTAL")});
            this.xrTableCell14.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.StylePriority.UseFont = false;
            this.xrTableCell14.StylePriority.UseTextAlignment = false;
            xrSummary1.FormatString = "{0:#,#}";
            this.xrTableCell14.Summary = xrSummary1;
            this.xrTableCell14.Text = "xrTableCell14";
            this.xrTableCell14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell14.Weight = 1.1007290657510593D;
            // 
            // xrLSIGN_SUB
            // 
            this.xrLSIGN_SUB.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.xrLSIGN_SUB.LocationFloat = new DevExpress.Utils.PointFloat(166.208F, 51.68196F);
            this.xrLSIGN_SUB.Multiline = true;
            this.xrLSIGN_SUB.Name = "xrLSIGN_SUB";
            this.xrLSIGN_SUB.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLSIGN_SUB.SizeF = new System.Drawing.SizeF(146.25F, 52.16665F);
            this.xrLSIGN_SUB.StylePriority.UseFont = false;
            this.xrLSIGN_SUB.StylePriority.UseTextAlignment = false;
            this.xrLSIGN_SUB.Text = "xrLSIGN_SUB";
            this.xrLSIGN_SUB.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrRSIGN_SUB
            // 
            this.xrRSIGN_SUB.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.xrRSIGN_SUB.LocationFloat = new DevExpress.Utils.PointFloat(406.0587F, 51.68196F);
            this.xrRSIGN_SUB.Multiline = true;
            this.xrRSIGN_SUB.Name = "xrRSIGN_SUB";
            this.xrRSIGN_SUB.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRSIGN_SUB.SizeF = new System.Drawing.SizeF(159.4829F, 52.16665F);
            this.xrRSIGN_SUB.StylePriority.UseFont = false;
            this.xrRSIGN_SUB.StylePriority.UseTextAlignment = false;
            this.xrRSIGN_SUB.Text = "xrRSIGN_SUB";
            this.xrRSIGN_SUB.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLSIGNNAMESUB
            // 
            this.xrLSIGNNAMESUB.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            this.xrLSIGNNAMESUB.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
            this.xrLSIGNNAMESUB.LocationFloat = new DevExpress.Utils.PointFloat(166.208F, 151.1665F);
            this.xrLSIGNNAMESUB.Name = "xrLSIGNNAMESUB";
            this.xrLSIGNNAMESUB.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLSIGNNAMESUB.SizeF = new System.Drawing.SizeF(146.25F, 22.99997F);
            this.xrLSIGNNAMESUB.StylePriority.UseFont = false;
            this.xrLSIGNNAMESUB.StylePriority.UseTextAlignment = false;
            this.xrLSIGNNAMESUB.Text = "xrLSIGNNAMESUB";
            this.xrLSIGNNAMESUB.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLSIGN
            // 
            this.xrLSIGN.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.xrLSIGN.LocationFloat = new DevExpress.Utils.PointFloat(14.92971F, 51.68196F);
            this.xrLSIGN.Multiline = true;
            this.xrLSIGN.Name = "xrLSIGN";
            this.xrLSIGN.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLSIGN.SizeF = new System.Drawing.SizeF(133.7083F, 52.16665F);
            this.xrLSIGN.StylePriority.UseFont = false;
            this.xrLSIGN.StylePriority.UseTextAlignment = false;
            this.xrLSIGN.Text = "xrLSIGN";
            this.xrLSIGN.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrRSIGN
            // 
            this.xrRSIGN.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.xrRSIGN.LocationFloat = new DevExpress.Utils.PointFloat(570.6514F, 51.68196F);
            this.xrRSIGN.Multiline = true;
            this.xrRSIGN.Name = "xrRSIGN";
            this.xrRSIGN.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRSIGN.SizeF = new System.Drawing.SizeF(205.3486F, 52.16666F);
            this.xrRSIGN.StylePriority.UseFont = false;
            this.xrRSIGN.StylePriority.UseTextAlignment = false;
            this.xrRSIGN.Text = "xrRSIGN";
            this.xrRSIGN.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLSIGNNAME
            // 
            this.xrLSIGNNAME.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            this.xrLSIGNNAME.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
            this.xrLSIGNNAME.LocationFloat = new DevExpress.Utils.PointFloat(14.92971F, 151.1668F);
            this.xrLSIGNNAME.Name = "xrLSIGNNAME";
            this.xrLSIGNNAME.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLSIGNNAME.SizeF = new System.Drawing.SizeF(145F, 23.00006F);
            this.xrLSIGNNAME.StylePriority.UseFont = false;
            this.xrLSIGNNAME.StylePriority.UseTextAlignment = false;
            this.xrLSIGNNAME.Text = "xrLabel6";
            this.xrLSIGNNAME.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrCSIGN
            // 
            this.xrCSIGN.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.xrCSIGN.LocationFloat = new DevExpress.Utils.PointFloat(281.208F, 51.68196F);
            this.xrCSIGN.Multiline = true;
            this.xrCSIGN.Name = "xrCSIGN";
            this.xrCSIGN.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCSIGN.SizeF = new System.Drawing.SizeF(148.0836F, 52.16666F);
            this.xrCSIGN.StylePriority.UseFont = false;
            this.xrCSIGN.StylePriority.UseTextAlignment = false;
            this.xrCSIGN.Text = "xrCSIGN";
            this.xrCSIGN.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrAmountInfo
            // 
            this.xrAmountInfo.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            this.xrAmountInfo.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherDetail.ETC")});
            this.xrAmountInfo.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.xrAmountInfo.LocationFloat = new DevExpress.Utils.PointFloat(32.63791F, 184.5833F);
            this.xrAmountInfo.Multiline = true;
            this.xrAmountInfo.Name = "xrAmountInfo";
            this.xrAmountInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrAmountInfo.SizeF = new System.Drawing.SizeF(741.3602F, 45.625F);
            this.xrAmountInfo.StylePriority.UseFont = false;
            this.xrAmountInfo.Text = "xrAmountInfo";
            // 
            // xrRSIGNNAME
            // 
            this.xrRSIGNNAME.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            this.xrRSIGNNAME.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
            this.xrRSIGNNAME.LocationFloat = new DevExpress.Utils.PointFloat(570.6514F, 151.1664F);
            this.xrRSIGNNAME.Name = "xrRSIGNNAME";
            this.xrRSIGNNAME.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRSIGNNAME.SizeF = new System.Drawing.SizeF(206.3486F, 23.00009F);
            this.xrRSIGNNAME.StylePriority.UseFont = false;
            this.xrRSIGNNAME.StylePriority.UseTextAlignment = false;
            this.xrRSIGNNAME.Text = "xrLabel6";
            this.xrRSIGNNAME.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrCSIGNNAME
            // 
            this.xrCSIGNNAME.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            this.xrCSIGNNAME.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
            this.xrCSIGNNAME.LocationFloat = new DevExpress.Utils.PointFloat(281.208F, 151.1668F);
            this.xrCSIGNNAME.Name = "xrCSIGNNAME";
            this.xrCSIGNNAME.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCSIGNNAME.SizeF = new System.Drawing.SizeF(148.0836F, 23.00006F);
            this.xrCSIGNNAME.StylePriority.UseFont = false;
            this.xrCSIGNNAME.StylePriority.UseTextAlignment = false;
            this.xrCSIGNNAME.Text = "xrLabel6";
            this.xrCSIGNNAME.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblMonthTitle
            // 
            this.lblMonthTitle.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherDetail.SIGNDATE")});
            this.lblMonthTitle.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 0);
            this.lblMonthTitle.LocationFloat = new DevExpress.Utils.PointFloat(392F, 28.68201F);
            this.lblMonthTitle.Name = "lblMonthTitle";
            this.lblMonthTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 20, 0, 0, 100F);
            this.lblMonthTitle.SizeF = new System.Drawing.SizeF(384.9996F, 23F);
            this.lblMonthTitle.StylePriority.UseFont = false;
            this.lblMonthTitle.StylePriority.UsePadding = false;
            this.lblMonthTitle.StylePriority.UseTextAlignment = false;
            this.lblMonthTitle.Text = "lblMonthTitle";
            this.lblMonthTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrRSIGNNAMESUB
            // 
            this.xrRSIGNNAMESUB.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            this.xrRSIGNNAMESUB.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
            this.xrRSIGNNAMESUB.LocationFloat = new DevExpress.Utils.PointFloat(406.0587F, 151.1668F);
            this.xrRSIGNNAMESUB.Name = "xrRSIGNNAMESUB";
            this.xrRSIGNNAMESUB.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRSIGNNAMESUB.SizeF = new System.Drawing.SizeF(159.4829F, 23.00003F);
            this.xrRSIGNNAMESUB.StylePriority.UseFont = false;
            this.xrRSIGNNAMESUB.StylePriority.UseTextAlignment = false;
            this.xrRSIGNNAMESUB.Text = "xrLabel6";
            this.xrRSIGNNAMESUB.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // Transferslip_Twice_management
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.GroupHeader1,
            this.GroupFooter1});
            this.DataMember = "VoucherDetail";
            this.DataSource = this.AM_ChitReport;
            this.DataSourceSchema = resources.GetString("$this.DataSourceSchema");
            this.Margins = new System.Drawing.Printing.Margins(20, 20, 49, 20);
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

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        /// <summary>
        /// Assigned as the report DataSource during initialisation; HeaderVisibleFunc later reads
        /// DataSource through a DataSet cast at call time.
        /// </summary>
        private AM_Report AM_ChitReport;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrDescriptionRow;
        /// <summary>
        /// Bound to VoucherDetail.Debit despite its name; xrDebitRow is bound to
        /// VoucherDetail.Credit.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrCreditRow;
        private DevExpress.XtraReports.UI.XRTableCell xrDebitRow;
        /// <summary>
        /// Format "{0:#,#}" prints whole numbers with grouping and nothing for zero; 1234567.8
        /// prints as "1,234,568".
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrAmoutRow;
        /// <summary>
        /// Starts a new group at each change of GROUPCHITNO, sorted ascending, so each voucher gets
        /// its own header and footer.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrColDe;
        private DevExpress.XtraReports.UI.XRTableCell xrColCre;
        private DevExpress.XtraReports.UI.XRTableCell xrColDebit;
        private DevExpress.XtraReports.UI.XRTableCell xrColAmount;
        private DevExpress.XtraReports.UI.XRLabel xrAddress;
        private DevExpress.XtraReports.UI.XRLabel xrLTax;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLCustomInfo;
        private DevExpress.XtraReports.UI.XRLabel xrNO;
        private DevExpress.XtraReports.UI.XRLabel xrTITLE;
        private DevExpress.XtraReports.UI.XRLabel xrDATE;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLHeader;
        private DevExpress.XtraReports.UI.XRLabel xrRHeader;
        private DevExpress.XtraReports.UI.XRLabel xrChitInfo;
        /// <summary>
        /// Breaks the page after the footer, so each voucher starts on a new page.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTotal;
        /// <summary>
        /// Bound to VoucherDetail.TOTAL with a summary format of "{0:#,#}"; the foreign-currency
        /// total cell added in addCol_NewForm uses the same Name string.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        /// <summary>
        /// The signature titles share the Y position 51.68 and the name labels share about 151.17;
        /// SIGNVisibleFunc pairs each title with the name label in the same column.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLSIGN_SUB;
        private DevExpress.XtraReports.UI.XRLabel xrRSIGN_SUB;
        private DevExpress.XtraReports.UI.XRLabel xrLSIGNNAMESUB;
        private DevExpress.XtraReports.UI.XRLabel xrLSIGN;
        private DevExpress.XtraReports.UI.XRLabel xrRSIGN;
        private DevExpress.XtraReports.UI.XRLabel xrLSIGNNAME;
        private DevExpress.XtraReports.UI.XRLabel xrCSIGN;
        private DevExpress.XtraReports.UI.XRLabel xrAmountInfo;
        private DevExpress.XtraReports.UI.XRLabel xrRSIGNNAME;
        private DevExpress.XtraReports.UI.XRLabel xrCSIGNNAME;
        /// <summary>
        /// Shows VoucherDetail.SIGNDATE right-aligned above the signature titles, with 20 units of
        /// right padding.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel lblMonthTitle;
        private DevExpress.XtraReports.UI.XRLabel xrRSIGNNAMESUB;
        /// <summary>
        /// Both constructors set its visibility from _isDisplayVoucherNumber; its text is bound to
        /// VoucherDetail.CHIT_NO.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrCHIT_NO;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrColManagement;
        /// <summary>
        /// The designer text never reaches print after HeaderVisibleFunc runs, because that method
        /// clears it and refills it only when the unit-note conditions hold.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrEInvoice_Unit;

        #endregion
    }
}
