/*
 * Builds a printable VAT deduction report from the grid data passed in ReportData. The constructor
 * lays out the designer controls and then fills the title, the signature block and the detail
 * bindings, in that order. InitDetails copies the grid's table into a DataSet table named
 * tbProductionBussiness and makes it the report source. Each detail cell is bound to a column
 * worked out from the cell's name, and header cells get localized captions keyed the same way.
 * Header and signature text comes from delimited strings in ReportData, split by position.
 */
namespace ValvaVio.VatReport {
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using DevExpress.XtraReports.UI;
    using static ValvaVio.ReportManager;
    using AccountManager;
    using Utils;

    public class rpVATDeduction : DevExpress.XtraReports.UI.XtraReport {
        ReportManager.ReportData rptData;
        DataTable dtNewData;

        AccountManager.stDisplayCurrency dc = new AccountManager.stDisplayCurrency();

        public string pageInfoText = "";
        string formatDate = "{0:dd/MM/yyyy}";
        /// <summary>
        /// Used for AMOUNT cells: 1234567 prints as "1,234,567" with the culture's group separator,
        /// fractions are rounded away, and zero prints as an empty cell because the pattern has
        /// only optional digits.
        /// </summary>
        string formatNumber = "{0:#,###}";
        string FCformatNumber = "{0:#,###." + "".PadRight(AccountManager.Common.NUMBER_DIGIT, '#') + "}";
        float[] fWidth = new float[1];
        float fWidthNum_Header = 0;
        /// <summary>
        /// InitDetails replaces this instance, and the replacement is the rule attached to every
        /// detail cell.
        /// </summary>
        FormattingRule rule1 = new FormattingRule();
        /// <summary>
        /// InitializeComponent has to run before BindData, because every binding step writes into
        /// controls the designer code creates.
        /// </summary>
        public rpVATDeduction(ReportManager.ReportData reportdata) {
            InitializeComponent();
            rptData = reportdata;
            BindData();
            base.ShowPrintMarginsWarning = false;
        }
        private void BindData() {
            initTitle();
            initSignature();
            InitDetails();
        }
        /// <summary>
        /// Expects gcReportData.MainView to be a GridView whose DataSource is a DataView; any other
        /// type makes the casts throw. Copy() takes a snapshot of structure and rows, so edits made
        /// in the grid afterwards do not reach the report. Merging into the new empty table gives
        /// it that schema and those rows.
        /// </summary>
        public void InitDetails() {
            DevExpress.XtraGrid.Views.Grid.GridView gv = (DevExpress.XtraGrid.Views.Grid.GridView)rptData.gcReportData.MainView;
            DataTable dtData = ((System.Data.DataView)gv.DataSource).Table;
            DataSet newdataSet = new DataSet("tbProductionBussiness");
            dtNewData = dtData.Copy();
            newdataSet.Tables.Add("tbProductionBussiness");
            newdataSet.Tables["tbProductionBussiness"].Merge(dtNewData);

            // The rule is added to FormattingRuleSheet before any cell refers to it; rows with an
            // empty CHIT_CD are drawn in bold.
            rule1 = new FormattingRule();
            this.FormattingRuleSheet.Add(rule1);
            rule1.DataSource = newdataSet.Tables["tbProductionBussiness"];
            rule1.DataMember = "tbProductionBussiness";
            rule1.Condition = "[CHIT_CD] == String.Empty";
            rule1.Formatting.Font = new System.Drawing.Font("Times New Roman", 9F, FontStyle.Bold);
            this.DataSource = newdataSet.Tables["tbProductionBussiness"];
            this.DataMember = "tbProductionBussiness";

            // Only XRTable controls in GroupHeader1 get captions; this covers xrTable2, xrTable4,
            // xrTable5 and xrTableNum.
            foreach (XRControl c in GroupHeader1.Controls) {
                // Header Table2
                if (c is XRTable) {
                    XRTable tbDefine = (XRTable)c;

                    foreach (XRTableRow r in tbDefine.Rows) setHeaderDataBinding(r);
                }
            }

            // Detail
            setDetailDataBinding(xrTableDetail.Rows[0], rule1);
        }
        /// <summary>
        /// Expects _sLHeader to have at least three newline-separated lines. Right header text
        /// "A\nB\nC" gives xrRightTitle "A" and xrRightTitle2 "BC", because lines two and three are
        /// joined with no separator. With fewer than three lines, xrRightTitle2 is left empty.
        /// </summary>
        public void initTitle() {
            this.xrTitle.Text = rptData._sTitle;

            string[] s0 = rptData._sLHeader.Split('\n');
            this.xrLeftTitleTop.Text = s0[0];
            this.xrLeftTitle.Text = s0[1] + "\n" + s0[2];

            string[] s1 = rptData._sRHeader.Split('\n');
            this.xrRightTitle.Text = s1.Length != 0 ? s1[0] : string.Empty;
            this.xrRightTitle2.Text = s1.Length >= 3 ? s1[1] + s1[2] : string.Empty;
            this.xrRightTitle.Font = new Font(xrRightTitle.Font, FontStyle.Bold);

            this.xrDate.Text = rptData._sDateInfo;
            this.xrDate.Font = new Font(xrDate.Font, FontStyle.Bold);

            this.xrLabel4.Text = LanguageManager.Instance.getLanguage("OpenningDate_C132", true);
            this.xrLabel1.Text = LanguageManager.Instance.getLanguage("rpt_Title_description", true);

            // The localized pattern is filled so its placeholders become "{0:0#}", "01" and
            // "{0:0#}", and XRPageInfo then puts the total page count into each one; 7 pages
            // prints as "07".
            this.xrPageInfo2.Format = string.Format(LanguageManager.Instance.getLanguage("BookTotalPage", true), "{0:0#}", "01", "{0:0#}");
        }
        /// <summary>
        /// _sRegistDate is read as day, month and year separated by tabs. With fewer than three
        /// parts, the designer texts Day, Month and Year stay in place.
        /// </summary>
        public void initSignature() {
            string[] t = rptData._sRegistDate.Split('\t');
            if (t.Length >= 3) {
                this.lblYearTitle.Text = t[2];
                this.lblMonthTitle.Text = t[1];
                this.lblDayTitle.Text = t[0];
            }

            // Each signature root string needs at least two non-empty CRLF lines. Blank lines are
            // dropped, so "Title\r\n\r\nRole" yields "Title" and "Role".
            this.xrLSignTop.Text = rptData._sLSignatureRoot.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries)[0];
            this.xrLSignTop2.Text = rptData._sLSignatureRoot.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries)[1];
            this.xrCenterSignTop.Text = rptData._sCSignatureRoot.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries)[0];
            this.xrCenterSignTop2.Text = rptData._sCSignatureRoot.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries)[1];
            this.xrRightSignTop.Text = rptData._sRSignatureRoot.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries)[0];
            this.xrRightSignTop2.Text = rptData._sRSignatureRoot.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries)[1];

            this.xrLeftSignature.Text = rptData._sLSignatureName;
            this.xrCenSignature.Text = rptData._sCSignatureName;
            this.xrRightSignature.Text = rptData._sRSignatureName;
        }
        /// <summary>
        /// Every cell gets regular 9pt text plus rule1, which turns it bold on qualifying rows. The
        /// order of checks matters. DESCRIPTION binds to a column suffixed with the configured
        /// language. xrCHIT_YMD2 must hit the CHIT_YMD branch, or stripping "xr" would bind the
        /// nonexistent column CHIT_YMD2. Any other cell binds to its name minus the first two
        /// characters: xrVAT_AMOUNT_IN becomes VAT_AMOUNT_IN, with number formatting, and xrCHIT_NO
        /// becomes CHIT_NO, with no format.
        /// </summary>
        private void setDetailDataBinding(XRTableRow xrRow, FormattingRule rule1) {
            foreach (XRControl c in xrRow.Controls) {
                string dataFortmat = "";
                c.Font = new Font("Times New Roman", 9F, FontStyle.Regular);
                c.FormattingRules.Add(rule1);
                if (c.Name.Contains("DESCRIPTION")) {
                    c.DataBindings.AddRange(new XRBinding[] {
                        new XRBinding("Text", null, "tbProductionBussiness.DESCRIPTION_" + Config.Instance.configData.languages)});
                    continue;
                }

                string bindingName = c.Name.Substring(2, c.Name.Length - 2);

                if (c.Name.Contains("CHIT_YMD")) {
                    c.DataBindings.AddRange(new XRBinding[] {
                        new XRBinding("Text", null, "tbProductionBussiness.CHIT_YMD", formatDate)});
                    continue;
                }
                if (c.Name.Contains("AMOUNT"))
                {
                    dataFortmat = formatNumber;
                }

                c.DataBindings.AddRange(new XRBinding[] {
                        new XRBinding("Text", null, "tbProductionBussiness." + bindingName, dataFortmat)});
            }
        }
        /// <summary>
        /// xrNum cells still get the bold font, since it is set before the skip, and they keep
        /// their fixed designer texts.
        /// </summary>
        private void setHeaderDataBinding(XRTableRow xrRow) {
            foreach (XRControl c in xrRow.Controls) {
                c.Font = new Font("Times New Roman", 9F, FontStyle.Bold);
                if (c.Name.StartsWith("xrNum"))
                    continue;

                string name = "";
                // Replace removes every "xr" and "_Header", not only a prefix and suffix.
                // xrVAT_AMOUNT_IN_Header looks up "VAT_AMOUNT_IN", and DateMonth1_Header, which
                // has no prefix, looks up "DateMonth1".
                name = c.Name.Replace("xr", "").Replace("_Header", "");

                c.Text = LanguageManager.Instance.getLanguage(name, true);
            }
        }
        #region Component Designer generated code
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// GroupHeader2, at level 1, holds the titles and GroupHeader1 holds the column headers.
        /// Detail prints one row per record, and GroupFooter1 holds the page count and signatures
        /// and breaks the page after it. The detail cell weights roughly match the xrTableNum
        /// weights, so the columns line up across bands.
        /// </summary>
        private void InitializeComponent() {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTableDetail = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrCHIT_NO = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCHIT_YMD2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrDESCRIPTION = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrVAT_AMOUNT_IN = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrVAT_AMOUNT_BALANCE = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrVAT_AMOUNT_OUT = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.xrTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrRightTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLeftTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupName = new DevExpress.XtraReports.UI.CalculatedField();
            this.GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLeftTitleTop = new DevExpress.XtraReports.UI.XRLabel();
            this.xrRightTitle2 = new DevExpress.XtraReports.UI.XRLabel();
            this.formattingRule1 = new DevExpress.XtraReports.UI.FormattingRule();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrCHIT_C132_Header = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable4 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrNO_C132_Header = new DevExpress.XtraReports.UI.XRTableCell();
            this.DateMonth1_Header = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable5 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrDESCRIPTION_C132_Header = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrVAT_AMOUNT_IN_Header = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrVAT_AMOUNT_BALANCE_Header = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrVAT_AMOUNT_OUT_Header = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableNum = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow23 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrNum2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrNum3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrNum4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrNum6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrNum7 = new DevExpress.XtraReports.UI.XRTableCell();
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
            ((System.ComponentModel.ISupportInitialize)(this.xrTableDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableNum)).BeginInit();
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
            this.xrTableDetail.SizeF = new System.Drawing.SizeF(778.5186F, 25F);
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCHIT_NO,
            this.xrCHIT_YMD2,
            this.xrDESCRIPTION,
            this.xrVAT_AMOUNT_IN,
            this.xrVAT_AMOUNT_BALANCE,
            this.xrVAT_AMOUNT_OUT});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // xrCHIT_NO
            // 
            this.xrCHIT_NO.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCHIT_NO.Name = "xrCHIT_NO";
            this.xrCHIT_NO.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrCHIT_NO.StylePriority.UseBorders = false;
            this.xrCHIT_NO.StylePriority.UsePadding = false;
            this.xrCHIT_NO.StylePriority.UseTextAlignment = false;
            this.xrCHIT_NO.Text = "xrCHIT_NO";
            this.xrCHIT_NO.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrCHIT_NO.Weight = 0.3786342711491425D;
            // 
            // xrCHIT_YMD2
            // 
            this.xrCHIT_YMD2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrCHIT_YMD2.Name = "xrCHIT_YMD2";
            this.xrCHIT_YMD2.StylePriority.UseBorders = false;
            this.xrCHIT_YMD2.StylePriority.UseTextAlignment = false;
            this.xrCHIT_YMD2.Text = "xrCHIT_YMD2";
            this.xrCHIT_YMD2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCHIT_YMD2.Weight = 0.3651090061571666D;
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
            this.xrDESCRIPTION.Weight = 0.6816625315096176D;
            // 
            // xrVAT_AMOUNT_IN
            // 
            this.xrVAT_AMOUNT_IN.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrVAT_AMOUNT_IN.Name = "xrVAT_AMOUNT_IN";
            this.xrVAT_AMOUNT_IN.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.xrVAT_AMOUNT_IN.StylePriority.UseBorders = false;
            this.xrVAT_AMOUNT_IN.StylePriority.UsePadding = false;
            this.xrVAT_AMOUNT_IN.StylePriority.UseTextAlignment = false;
            this.xrVAT_AMOUNT_IN.Text = "xrVAT_AMOUNT_IN";
            this.xrVAT_AMOUNT_IN.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrVAT_AMOUNT_IN.Weight = 0.5145563730769253D;
            // 
            // xrVAT_AMOUNT_BALANCE
            // 
            this.xrVAT_AMOUNT_BALANCE.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrVAT_AMOUNT_BALANCE.Name = "xrVAT_AMOUNT_BALANCE";
            this.xrVAT_AMOUNT_BALANCE.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.xrVAT_AMOUNT_BALANCE.StylePriority.UseBorders = false;
            this.xrVAT_AMOUNT_BALANCE.StylePriority.UsePadding = false;
            this.xrVAT_AMOUNT_BALANCE.StylePriority.UseTextAlignment = false;
            this.xrVAT_AMOUNT_BALANCE.Text = "xrVAT_AMOUNT_BALANCE";
            this.xrVAT_AMOUNT_BALANCE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrVAT_AMOUNT_BALANCE.Weight = 0.5488122654231631D;
            // 
            // xrVAT_AMOUNT_OUT
            // 
            this.xrVAT_AMOUNT_OUT.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrVAT_AMOUNT_OUT.Name = "xrVAT_AMOUNT_OUT";
            this.xrVAT_AMOUNT_OUT.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.xrVAT_AMOUNT_OUT.StylePriority.UseBorders = false;
            this.xrVAT_AMOUNT_OUT.StylePriority.UsePadding = false;
            this.xrVAT_AMOUNT_OUT.StylePriority.UseTextAlignment = false;
            this.xrVAT_AMOUNT_OUT.Text = "xrVAT_AMOUNT_OUT";
            this.xrVAT_AMOUNT_OUT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrVAT_AMOUNT_OUT.Weight = 0.5302008797163282D;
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
            // xrTitle
            // 
            this.xrTitle.Font = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Bold);
            this.xrTitle.LocationFloat = new DevExpress.Utils.PointFloat(7.531357F, 77.91666F);
            this.xrTitle.Name = "xrTitle";
            this.xrTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTitle.SizeF = new System.Drawing.SizeF(778.5185F, 28.12501F);
            this.xrTitle.StylePriority.UseFont = false;
            this.xrTitle.StylePriority.UseTextAlignment = false;
            this.xrTitle.Text = "xrLabel1";
            this.xrTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrRightTitle
            // 
            this.xrRightTitle.LocationFloat = new DevExpress.Utils.PointFloat(458.4247F, 0F);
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
            this.xrDate,
            this.xrLeftTitleTop,
            this.xrRightTitle2,
            this.xrRightTitle,
            this.xrLeftTitle,
            this.xrTitle});
            this.GroupHeader2.HeightF = 157.9399F;
            this.GroupHeader2.Level = 1;
            this.GroupHeader2.Name = "GroupHeader2";
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(7.531198F, 106.0417F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(778.5186F, 17F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "xrLabel1";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrDate
            // 
            this.xrDate.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrDate.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 126.0417F);
            this.xrDate.Name = "xrDate";
            this.xrDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDate.SizeF = new System.Drawing.SizeF(776.0498F, 23F);
            this.xrDate.StylePriority.UseFont = false;
            this.xrDate.StylePriority.UseTextAlignment = false;
            this.xrDate.Text = "xrDate";
            this.xrDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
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
            this.xrRightTitle2.LocationFloat = new DevExpress.Utils.PointFloat(458.4248F, 20.62499F);
            this.xrRightTitle2.Name = "xrRightTitle2";
            this.xrRightTitle2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRightTitle2.SizeF = new System.Drawing.SizeF(327.625F, 57.29167F);
            this.xrRightTitle2.StylePriority.UseTextAlignment = false;
            this.xrRightTitle2.Text = "xrRightTitle2";
            this.xrRightTitle2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // formattingRule1
            // 
            this.formattingRule1.Condition = "StartsWith(\'[DESCRIPTION_VIET]\', \'*\')==True Or StartsWith(\'[DESCRIPTION_VIET]\', \'" +
    " *\')==True";
            this.formattingRule1.Formatting.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.formattingRule1.Name = "formattingRule1";
            // 
            // xrTable2
            // 
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(7.531166F, 0F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2});
            this.xrTable2.SizeF = new System.Drawing.SizeF(191.7931F, 26.45833F);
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
            this.xrCHIT_C132_Header.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrCHIT_C132_Header.Name = "xrCHIT_C132_Header";
            this.xrCHIT_C132_Header.StylePriority.UseBorders = false;
            this.xrCHIT_C132_Header.Text = "xrCHIT_C132_Header";
            this.xrCHIT_C132_Header.Weight = 2.7833417807433145D;
            // 
            // xrTable4
            // 
            this.xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(7.531189F, 26.45836F);
            this.xrTable4.Name = "xrTable4";
            this.xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow4});
            this.xrTable4.SizeF = new System.Drawing.SizeF(191.793F, 25F);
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
            this.xrNO_C132_Header.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrNO_C132_Header.Name = "xrNO_C132_Header";
            this.xrNO_C132_Header.StylePriority.UseBorders = false;
            this.xrNO_C132_Header.Text = "xrNO_C132_Header";
            this.xrNO_C132_Header.Weight = 1.6427159651426835D;
            // 
            // DateMonth1_Header
            // 
            this.DateMonth1_Header.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.DateMonth1_Header.Name = "DateMonth1_Header";
            this.DateMonth1_Header.StylePriority.UseBorders = false;
            this.DateMonth1_Header.Text = "DateMonth1_Header";
            this.DateMonth1_Header.Weight = 1.5840340893173928D;
            // 
            // xrTable5
            // 
            this.xrTable5.LocationFloat = new DevExpress.Utils.PointFloat(199.3242F, 0F);
            this.xrTable5.Name = "xrTable5";
            this.xrTable5.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow6});
            this.xrTable5.SizeF = new System.Drawing.SizeF(586.7255F, 51.45833F);
            this.xrTable5.StylePriority.UseTextAlignment = false;
            this.xrTable5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrDESCRIPTION_C132_Header,
            this.xrVAT_AMOUNT_IN_Header,
            this.xrVAT_AMOUNT_BALANCE_Header,
            this.xrVAT_AMOUNT_OUT_Header});
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 1D;
            // 
            // xrDESCRIPTION_C132_Header
            // 
            this.xrDESCRIPTION_C132_Header.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrDESCRIPTION_C132_Header.Name = "xrDESCRIPTION_C132_Header";
            this.xrDESCRIPTION_C132_Header.StylePriority.UseBorders = false;
            this.xrDESCRIPTION_C132_Header.Text = "xrDESCRIPTION_C132_Header";
            this.xrDESCRIPTION_C132_Header.Weight = 1.9513852731068613D;
            // 
            // xrVAT_AMOUNT_IN_Header
            // 
            this.xrVAT_AMOUNT_IN_Header.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrVAT_AMOUNT_IN_Header.Name = "xrVAT_AMOUNT_IN_Header";
            this.xrVAT_AMOUNT_IN_Header.StylePriority.UseBorders = false;
            this.xrVAT_AMOUNT_IN_Header.Text = "xrVAT_AMOUNT_IN_Header";
            this.xrVAT_AMOUNT_IN_Header.Weight = 1.4730123617665383D;
            // 
            // xrVAT_AMOUNT_BALANCE_Header
            // 
            this.xrVAT_AMOUNT_BALANCE_Header.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrVAT_AMOUNT_BALANCE_Header.Name = "xrVAT_AMOUNT_BALANCE_Header";
            this.xrVAT_AMOUNT_BALANCE_Header.StylePriority.UseBorders = false;
            this.xrVAT_AMOUNT_BALANCE_Header.Text = "xrVAT_AMOUNT_BALANCE_Header";
            this.xrVAT_AMOUNT_BALANCE_Header.Weight = 1.5710758445823847D;
            // 
            // xrVAT_AMOUNT_OUT_Header
            // 
            this.xrVAT_AMOUNT_OUT_Header.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrVAT_AMOUNT_OUT_Header.Name = "xrVAT_AMOUNT_OUT_Header";
            this.xrVAT_AMOUNT_OUT_Header.StylePriority.UseBorders = false;
            this.xrVAT_AMOUNT_OUT_Header.Text = "xrVAT_AMOUNT_OUT_Header";
            this.xrVAT_AMOUNT_OUT_Header.Weight = 1.5177952578702294D;
            // 
            // xrTableNum
            // 
            this.xrTableNum.LocationFloat = new DevExpress.Utils.PointFloat(7.916534F, 51.5F);
            this.xrTableNum.Name = "xrTableNum";
            this.xrTableNum.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow23});
            this.xrTableNum.SizeF = new System.Drawing.SizeF(778.1332F, 25F);
            this.xrTableNum.StylePriority.UseTextAlignment = false;
            this.xrTableNum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow23
            // 
            this.xrTableRow23.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrNum2,
            this.xrNum3,
            this.xrNum4,
            this.xrNum6,
            this.xrNum7,
            this.xrNum5});
            this.xrTableRow23.Name = "xrTableRow23";
            this.xrTableRow23.Weight = 1D;
            // 
            // xrNum2
            // 
            this.xrNum2.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrNum2.Name = "xrNum2";
            this.xrNum2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrNum2.StylePriority.UseBorders = false;
            this.xrNum2.StylePriority.UsePadding = false;
            this.xrNum2.StylePriority.UseTextAlignment = false;
            this.xrNum2.Text = "A";
            this.xrNum2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrNum2.Weight = 0.3770997364868739D;
            // 
            // xrNum3
            // 
            this.xrNum3.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrNum3.Name = "xrNum3";
            this.xrNum3.StylePriority.UseBorders = false;
            this.xrNum3.StylePriority.UseTextAlignment = false;
            this.xrNum3.Text = "B";
            this.xrNum3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrNum3.Weight = 0.36506978705526455D;
            // 
            // xrNum4
            // 
            this.xrNum4.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrNum4.Name = "xrNum4";
            this.xrNum4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrNum4.StylePriority.UseBorders = false;
            this.xrNum4.StylePriority.UsePadding = false;
            this.xrNum4.StylePriority.UseTextAlignment = false;
            this.xrNum4.Text = "C";
            this.xrNum4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrNum4.Weight = 0.681589114499573D;
            // 
            // xrNum6
            // 
            this.xrNum6.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrNum6.Name = "xrNum6";
            this.xrNum6.StylePriority.UseBorders = false;
            this.xrNum6.Text = "1";
            this.xrNum6.Weight = 0.5145008860131068D;
            // 
            // xrNum7
            // 
            this.xrNum7.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrNum7.Name = "xrNum7";
            this.xrNum7.StylePriority.UseBorders = false;
            this.xrNum7.Text = "2";
            this.xrNum7.Weight = 0.548753252401524D;
            // 
            // xrNum5
            // 
            this.xrNum5.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrNum5.Name = "xrNum5";
            this.xrNum5.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.xrNum5.StylePriority.UseBorders = false;
            this.xrNum5.StylePriority.UsePadding = false;
            this.xrNum5.StylePriority.UseTextAlignment = false;
            this.xrNum5.Text = "3";
            this.xrNum5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrNum5.Weight = 0.5301428320671421D;
            // 
            // xrLSignTop
            // 
            this.xrLSignTop.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLSignTop.LocationFloat = new DevExpress.Utils.PointFloat(3.999998F, 76.41665F);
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
            this.xrCenterSignTop.LocationFloat = new DevExpress.Utils.PointFloat(265.0274F, 76.41665F);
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
            this.xrRightSignTop.LocationFloat = new DevExpress.Utils.PointFloat(509.8829F, 76.41665F);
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
            this.xrLeftSignature.LocationFloat = new DevExpress.Utils.PointFloat(1.916538F, 184.9166F);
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
            this.xrCenSignature.LocationFloat = new DevExpress.Utils.PointFloat(262.9438F, 184.9166F);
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
            this.xrRightSignature.LocationFloat = new DevExpress.Utils.PointFloat(507.7993F, 184.9166F);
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
            this.xrLSignTop2.LocationFloat = new DevExpress.Utils.PointFloat(3.999998F, 100.375F);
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
            this.xrCenterSignTop2.LocationFloat = new DevExpress.Utils.PointFloat(265.0274F, 100.375F);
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
            this.xrRightSignTop2.LocationFloat = new DevExpress.Utils.PointFloat(509.8831F, 100.375F);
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
            this.lblDayTitle.LocationFloat = new DevExpress.Utils.PointFloat(548.5731F, 53.41663F);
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
            this.lblMonthTitle.LocationFloat = new DevExpress.Utils.PointFloat(616.4061F, 53.41663F);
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
            this.lblYearTitle.LocationFloat = new DevExpress.Utils.PointFloat(684.2393F, 53.41663F);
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
            this.xrLabel4.SizeF = new System.Drawing.SizeF(778.5186F, 23F);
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
            this.xrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(7.916546F, 0F);
            this.xrPageInfo2.Name = "xrPageInfo2";
            this.xrPageInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo2.PageInfo = DevExpress.XtraPrinting.PageInfo.Total;
            this.xrPageInfo2.SizeF = new System.Drawing.SizeF(778.1332F, 23F);
            this.xrPageInfo2.StylePriority.UseFont = false;
            this.xrPageInfo2.StylePriority.UseTextAlignment = false;
            this.xrPageInfo2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable5,
            this.xrTable4,
            this.xrTable2,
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
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(346.7906F, 0F);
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
            this.GroupFooter2.Level = 1;
            this.GroupFooter2.Name = "GroupFooter2";
            // 
            // rpVATDeduction
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.GroupHeader2,
            this.GroupFooter1,
            this.GroupHeader1,
            this.PageFooter,
            this.GroupFooter2});
            this.CalculatedFields.AddRange(new DevExpress.XtraReports.UI.CalculatedField[] {
            this.GroupName});
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.formattingRule1});
            this.Margins = new System.Drawing.Printing.Margins(20, 18, 19, 0);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.SnapToGrid = false;
            this.Version = "12.1";
            ((System.ComponentModel.ISupportInitialize)(this.xrTableDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion

        /// <summary>
        /// Stays null unless components are added to it; Dispose releases it only when it is set.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRLabel xrLeftTitle;
        private DevExpress.XtraReports.UI.XRLabel xrTitle;
        private DevExpress.XtraReports.UI.XRLabel xrRightTitle;
        private DevExpress.XtraReports.UI.CalculatedField GroupName;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        private DevExpress.XtraReports.UI.FormattingRule formattingRule1;
        private DevExpress.XtraReports.UI.XRLabel xrRightTitle2;
        private DevExpress.XtraReports.UI.XRLabel xrLeftTitleTop;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        /// <summary>
        /// Header cell names are also language keys; renaming one changes the caption lookup.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrCHIT_C132_Header;
        private DevExpress.XtraReports.UI.XRTable xrTable4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrNO_C132_Header;
        private DevExpress.XtraReports.UI.XRTable xrTable5;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell xrDESCRIPTION_C132_Header;
        private DevExpress.XtraReports.UI.XRTableCell DateMonth1_Header;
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
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRTable xrTableNum;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow23;
        /// <summary>
        /// The xrNum prefix is what keeps these fixed column labels from being overwritten by
        /// localized captions.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrNum2;
        private DevExpress.XtraReports.UI.XRTableCell xrNum3;
        private DevExpress.XtraReports.UI.XRTableCell xrNum4;
        private DevExpress.XtraReports.UI.XRTableCell xrNum5;
        private DevExpress.XtraReports.UI.XRLabel xrDate;
        private DevExpress.XtraReports.UI.XRTableCell xrVAT_AMOUNT_IN_Header;
        /// <summary>
        /// The names of the cells in this table decide which data columns they bind to, so renaming
        /// a cell rebinds it.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTableDetail;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrCHIT_NO;
        private DevExpress.XtraReports.UI.XRTableCell xrCHIT_YMD2;
        private DevExpress.XtraReports.UI.XRTableCell xrDESCRIPTION;
        private DevExpress.XtraReports.UI.XRTableCell xrVAT_AMOUNT_IN;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo2;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRTableCell xrVAT_AMOUNT_BALANCE_Header;
        private DevExpress.XtraReports.UI.XRTableCell xrVAT_AMOUNT_OUT_Header;
        private DevExpress.XtraReports.UI.XRTableCell xrNum6;
        private DevExpress.XtraReports.UI.XRTableCell xrNum7;
        private DevExpress.XtraReports.UI.XRTableCell xrVAT_AMOUNT_BALANCE;
        /// <summary>
        /// Bound to the VAT_AMOUNT_OUT column and formatted as a number, because its name contains
        /// AMOUNT.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrVAT_AMOUNT_OUT;
    }
}
