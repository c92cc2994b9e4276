/*
 * Builds an A5 landscape report that lists inventory movements: one table row per data row with
 * product, source and target store, unit, quantity, unit price and amount, followed by a totals
 * row and a footer of date and signature labels. SetGrid binds the detail cells and the two totals
 * to columns of a DataTable by name. SetLabelColumn fills the column titles with translated text,
 * and the five delegate fields show, hide and fill the header, title, description, date and
 * signature labels. Number formatting is applied per value by EvaluateBinding handlers that the
 * constructor attaches after the controls exist.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Enum = System.Enum;

#endregion

namespace ValvaVio
{
    public class RptInventoryChangeStore_A5 : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// The right-hand text comes after the left in the parameter list; HeaderVisibleFunc
        /// ignores the text of whichever label it hides.
        /// </summary>
        public delegate void HeaderVisible(HeaderFooterType eType, string sLHeader, string sRHeader);
		public HeaderVisible HeaderVisibleEventFunc;

        public delegate void TitleVisible(TITLEType eType, string sTitle, string sDateInfo);
		public TitleVisible TitleVisibleEventFunc;

        public delegate void TopInfoVisible(TOPINFOType eType, string sTopInfo);
		public TopInfoVisible TopInfoVisibleEventFunc;

        public delegate void ETCVisible(ETCType eType, string sETCInfo, string sRegistDate);
		public ETCVisible ETCVisibleEventFunc;

        /// <summary>
        /// The ten texts form two rows of five, each ordered left, left-sub, center, right-sub,
        /// right; on the right side the sub text comes before the main one. Parameters ending in n
        /// fill the second row of labels.
        /// </summary>
        public delegate void SIGNVisible(string sLSIGN, string sLSIGN_SUB, string sCSIGN, string sRSIGN_SUB, string sRSIGN, string sLSIGNn, string sLSIGN_SUBn, string sCSIGNn, string sRSIGN_SUBn, string sRSIGNn);
		public SIGNVisible SIGNVisibleEventFunc;

        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRLabel xrLHeader;
        private XRLabel xrDATE;
        private XRLabel xrTITLE;
        private XRLabel xrLDescription;
        private XRLabel xrLSIGN_SUB;
        private XRLabel xrLSIGN;
        /// <summary>
        /// Detail table: its single row of eight cells repeats for each data row, and SetGrid binds
        /// every cell.
        /// </summary>
        private XRTable tb_ReceivedData;
        private XRTableRow xrTableRow1;
        private XRTableCell PRODUCT_NM;
        private XRTableCell STORE_FROM_NM;
        private XRTableCell UNIT_NM;
        private XRTableCell QUANTITY_EX;
        /// <summary>
        /// Totals table in GroupFooter1, at the same x position and width as the detail table so
        /// its cells line up under the column titles.
        /// </summary>
        private XRTable xrTable2;
        private XRTableRow xrTbSumRow;
        private XRTableCell xrTotalNM;
        private XRLabel lblMonthTitle;
        private XRLabel lblamountTitle;
        private XRLabel lblunitPriceTitle;
        private XRLabel lblQuantityTitle;
        private XRLabel lblProductCdTitle;
        private XRLabel lblUnitTitle;
        private XRTableCell tcAMOUNT_SUM;
        private PageHeaderBand PageHeader;
        private GroupFooterBand GroupFooter1;
        private ReportFooterBand ReportFooter;
        private XRLabel xrLSIGN_N;
        private XRLabel xrLSIGN_SUB_N;
        private XRTableCell UNIT_PRICE_CC;
        private XRTableCell AMOUNT_CC;
        private ReportHeaderBand ReportHeader;
        private XRLabel lblStoreToTitle;
        private XRLabel lblStoreFromTitle;
        private XRLabel lblProductNmTitle;
        private XRTableCell PRODUCT_CD;
        private XRTableCell STORE_TO_NM;
        private XRLabel xrRSIGN_N;
        private XRLabel xrRSIGN_SUB_N;
        private XRLabel xrRSIGN_SUB;
        private XRLabel xrRSIGN;
        private XRLabel xrNO;
        private XRLabel lblYearTitle;
        private XRLabel lblDayTitle;
        private XRLabel xrRHeader;
        private XRTableCell tcQUANTITY_IM;
        /// <summary>
        /// Blank spacer in the totals row under the unit-price column; it gets no text or binding.
        /// </summary>
        private XRTableCell xrTableCell3;
        private System.ComponentModel.IContainer components = null;
		
		public enum HeaderFooterType
        {
            None,
            LEFTONLY,
            RIGHTONLY,
            ALL
        }

        public enum TITLEType
        {
            TITLEONLY,
            ALL
        }

        public enum TOPINFOType
        {
            None,
            LEFTONLY,
            RIGHTONLY,
            ALL
        }
        
        public enum ETCType
        {
            None,
			ALL
        }

        /// <summary>
        /// The public delegate fields start out pointing at this class's own methods, so callers
        /// can configure the report through them. A field can also be reassigned to change that
        /// behaviour.
        /// </summary>
        public RptInventoryChangeStore_A5()
        {
            // Must run before the lines below, because it creates the cells whose EvaluateBinding
            // events are subscribed here; those fields are null until then.
            InitializeComponent();

			HeaderVisibleEventFunc = new HeaderVisible(HeaderVisibleFunc);
			TitleVisibleEventFunc = new TitleVisible(TitleVisibleFunc);
			TopInfoVisibleEventFunc = new TopInfoVisible(TopInfoVisibleFunc);
			ETCVisibleEventFunc = new ETCVisible(ETCVisibleFunc);
			SIGNVisibleEventFunc = new SIGNVisible(SIGNVisibleFunc);

            // Each handler replaces the evaluated value with a formatted string. A null value
            // becomes an empty string, and a value that is already a string passes through
            // unchanged because numeric patterns do not apply to it.
            UNIT_PRICE_CC.EvaluateBinding += UNIT_PRICE_CC_EvaluateBinding;
            AMOUNT_CC.EvaluateBinding += AMOUNT_CC_EvaluateBinding;
            tcAMOUNT_SUM.EvaluateBinding += tcAMOUNT_SUM_EvaluateBinding;
            QUANTITY_EX.EvaluateBinding += QUANTITY_EX_EvaluateBinding;  
        }

        // 수량
        void QUANTITY_EX_EvaluateBinding(object sender, BindingEventArgs e)
        {
            base.OnEvaluateBinding(e);
            // A zero quantity prints as "0" and 7 as "7". Fractional quantities are rounded to
            // whole numbers.
            e.Value = string.Format("{0:#,0}", e.Value);
        }
        void tcAMOUNT_SUM_EvaluateBinding(object sender, BindingEventArgs e)
        {
            // This format is applied when the binding is evaluated, alongside the summary's
            // FormatString, so the amount total shows whole numbers with group separators.
            base.OnEvaluateBinding(e);
            // With 1234567.8 this gives "1,234,568"; the two zeros set a two-digit minimum, so 5
            // prints as "05".
            e.Value = string.Format("{0:0,0}", e.Value);
        }
        void AMOUNT_CC_EvaluateBinding(object sender, BindingEventArgs e)
        {
            base.OnEvaluateBinding(e);
            // Detail amounts use the same pattern as the amount total, so a row amount of 1500
            // prints as "1,500" in the same style as the sum.
            e.Value = string.Format("{0:0,0}", e.Value);
        }
        void UNIT_PRICE_CC_EvaluateBinding(object sender, BindingEventArgs e)
        {
            base.OnEvaluateBinding(e);
            // Unit price keeps two decimals, as in 1234.5 printing as "1,234.50". The same
            // two-digit minimum applies, so 0 prints as "00.00".
            e.Value = string.Format("{0:0,0.00}", e.Value);
        }



        /// <summary>
        /// Both labels sit in ReportHeader, so whatever this sets prints once at the top of the
        /// report, not on every page.
        /// </summary>
        public void HeaderVisibleFunc(HeaderFooterType eType, string sLHeader, string sRHeader)
        {
            // Each case sets both header labels' Visible flags, so every call fully overrides the
            // last state. Text is set only for the labels that end up visible.
            switch (eType)
            {
                case HeaderFooterType.None:
                    xrLHeader.Visible = false;
                    xrRHeader.Visible = false;
                    break;

                case HeaderFooterType.LEFTONLY:
                    xrLHeader.Visible = true;
                    xrRHeader.Visible = false;
                    xrLHeader.Text = sLHeader;
                    break;

                case HeaderFooterType.RIGHTONLY:
                    xrLHeader.Visible = false;
                    xrRHeader.Visible = true;
                    xrRHeader.Text = sRHeader;
                    break;

                case HeaderFooterType.ALL:
                    xrLHeader.Visible = true;
                    xrRHeader.Visible = true;
                    xrLHeader.Text = sLHeader;
                    xrRHeader.Text = sRHeader;
                    break;
            }
        }

        /// <summary>
        /// xrTITLE, xrDATE and xrNO sit in PageHeader, so what is set here repeats on every page.
        /// For "A\tB\tC", xrDATE gets "A", xrNO gets "B" and "C" is dropped.
        /// </summary>
        public void TitleVisibleFunc(TITLEType eType, string sTitle, string sDateInfo)
        {
			// sDateInfo must hold the date and the number separated by a tab; with no tab, reading
			// index 1 throws IndexOutOfRangeException, even for TITLEONLY, which never uses the
			// number. A null argument throws before the switch.
			string[] arrayDateNo = sDateInfo.Split('\t');

			string sDate = arrayDateNo[0];
			string sNo = arrayDateNo[1];
            switch (eType)
            {
                case TITLEType.ALL:
					xrTITLE.Text = sTitle;
					xrDATE.Text = sDate;
					xrNO.Text = sNo;
                    break;

                // TITLEONLY hides the date and number but ALL never sets them visible again. A
                // later ALL call after TITLEONLY leaves both hidden.
                case TITLEType.TITLEONLY:
					xrDATE.Visible = false;
					xrNO.Visible = false;
                    xrTITLE.Text = sTitle;
                    break;
            }
        }

        public void TopInfoVisibleFunc(TOPINFOType eType, string sTopInfo)
        {
			// Only the first tab-separated part is used. A string with no tab still works, because
			// Split then returns the whole string as the single element.
			string[] arrayTopInfo = sTopInfo.Split('\t');

			string sLTopInfo = arrayTopInfo[0];
            switch (eType)
            {
                case TOPINFOType.ALL:
                    // ALL and LEFTONLY behave identically: both show xrLDescription with the first
                    // tab-separated part.
                    xrLDescription.Visible = true;
                    xrLDescription.Text = sLTopInfo;
                    break;

                case TOPINFOType.LEFTONLY:
                    xrLDescription.Visible = true;
                    xrLDescription.Text = sLTopInfo;
                    break;

                // RIGHTONLY hides the description just like None; this report has no right-hand
                // top-info label.
                case TOPINFOType.RIGHTONLY:
                    xrLDescription.Visible = false;
                    break;

                case TOPINFOType.None:
                    xrLDescription.Visible = false;
                    break;
            }

        }

        public void ETCVisibleFunc(ETCType eType, string sETCInfo, string sRegistDate)
        {
			// sRegistDate must hold three tab-separated parts in day, month, year order; fewer
			// than three throws before the switch is reached, even for ETCType.None.
			string[] arrayRegistDate = sRegistDate.Split('\t');

			string sDate = arrayRegistDate[0];
			string sMonth = arrayRegistDate[1];
			string sYear = arrayRegistDate[2];

            switch (eType)
            {
                // As with the title, ALL only sets the texts, so labels hidden by an earlier None
                // call stay hidden.
                case ETCType.ALL:
                    // These overwrite the designer placeholders "Day", "Month" and "Year"; the
                    // three labels sit in ReportFooter above the signatures, left to right as day,
                    // month, year.
                    lblDayTitle.Text = sDate;
                    lblMonthTitle.Text = sMonth;
                    lblYearTitle.Text = sYear;
                    break;

                case ETCType.None:
                    lblDayTitle.Visible = false;
                    lblMonthTitle.Visible = false;
                    lblYearTitle.Visible = false;
                    break;
            }
        }

        /// <summary>
        /// sCSIGN and sCSIGNn are accepted but never read here. A null argument is not "", so it
        /// makes its label visible with null text.
        /// </summary>
        public void SIGNVisibleFunc(string sLSIGN, string sLSIGN_SUB, string sCSIGN, string sRSIGN_SUB,
            string sRSIGN, string sLSIGNn, string sLSIGN_SUBn, string sCSIGNn, string sRSIGN_SUBn, string sRSIGNn)
        {
            
            // Every signature label is hidden first, so a label shows only when its own argument
            // is non-empty. This holds no matter what an earlier call had shown.
            xrLSIGN.Visible = false;
            xrRSIGN.Visible = false;

            xrLSIGN_SUB.Visible = false;
            xrRSIGN_SUB.Visible = false;

            xrLSIGN_N.Visible = false;
            xrRSIGN_N.Visible = false;

            xrLSIGN_SUB_N.Visible = false;
            xrRSIGN_SUB_N.Visible = false;
            
            // Only the empty string hides a label; a string of spaces counts as text and produces
            // a visible but blank label.
            if (sLSIGN != "")
            {
                xrLSIGN.Visible = true;
                xrLSIGN.Text = sLSIGN;
            }

            if (sLSIGN_SUB != "")
            {
                xrLSIGN_SUB.Visible = true;
                xrLSIGN_SUB.Text = sLSIGN_SUB;
            }
            
            if (sRSIGN != "")
            {
                xrRSIGN.Visible = true;
                xrRSIGN.Text = sRSIGN;
            }

            if (sRSIGN_SUB != "")
            {
                xrRSIGN_SUB.Visible = true;
                xrRSIGN_SUB.Text = sRSIGN_SUB;

            }

            // The n labels share x positions and widths with the first-row labels but sit 60 units
            // lower (y 92.4 against 32.3), forming a second signature row in a bold serif font.
            if (sLSIGNn != "")
            {
                xrLSIGN_N.Visible = true;
                xrLSIGN_N.Text = sLSIGNn;
            }

            if (sLSIGN_SUBn != "")
            {
                xrLSIGN_SUB_N.Visible = true;
                xrLSIGN_SUB_N.Text = sLSIGN_SUBn;
            }

            if (sRSIGNn != "")
            {
                xrRSIGN_N.Visible = true;
                xrRSIGN_N.Text = sRSIGNn;
            }

            if (sRSIGN_SUBn != "")
            {
                xrRSIGN_SUB_N.Visible = true;
                xrRSIGN_SUB_N.Text = sRSIGN_SUBn;

            }

        }

		// 데이터 세팅.
		public void SetGrid(DataTable dataTable)
        {
            // Every binding passes a null data source, so values come from the report's
            // DataSource, which this class never sets. A column name missing from dataTable makes
            // Columns[...] return null, and ToString then throws NullReferenceException, leaving
            // the bindings added before it in place.
            PRODUCT_CD.DataBindings.AddRange(
                new DevExpress.XtraReports.UI.XRBinding[] {
					new DevExpress.XtraReports.UI.XRBinding("Text", null, dataTable.Columns["PRODUCT_CD"].ToString())
			});

            PRODUCT_NM.DataBindings.AddRange(
                new DevExpress.XtraReports.UI.XRBinding[] {
					new DevExpress.XtraReports.UI.XRBinding("Text", null, dataTable.Columns["PRODUCT_NM"].ToString())
			});

            STORE_FROM_NM.DataBindings.AddRange(
                new DevExpress.XtraReports.UI.XRBinding[] {
					new DevExpress.XtraReports.UI.XRBinding("Text", null, dataTable.Columns["STORE_FROM_NM"].ToString())
			});

            STORE_TO_NM.DataBindings.AddRange(
                new DevExpress.XtraReports.UI.XRBinding[] {
					new DevExpress.XtraReports.UI.XRBinding("Text", null, dataTable.Columns["STORE_TO_NM"].ToString())
			});
             
            UNIT_NM.DataBindings.AddRange(
                new DevExpress.XtraReports.UI.XRBinding[] {
					new DevExpress.XtraReports.UI.XRBinding("Text", null, dataTable.Columns["UNIT_NM"].ToString())
			});

            // The detail cell is named QUANTITY_EX but is bound to the QUANTITY column, the same
            // one the quantity total sums.
            QUANTITY_EX.DataBindings.AddRange(
                new DevExpress.XtraReports.UI.XRBinding[] {
					new DevExpress.XtraReports.UI.XRBinding("Text", null, dataTable.Columns["QUANTITY"].ToString())
			});

            UNIT_PRICE_CC.DataBindings.AddRange(
                new DevExpress.XtraReports.UI.XRBinding[] {
					new DevExpress.XtraReports.UI.XRBinding("Text", null, dataTable.Columns["UNIT_PRICE"].ToString())
			});

            AMOUNT_CC.DataBindings.AddRange(
                new DevExpress.XtraReports.UI.XRBinding[] {
					new DevExpress.XtraReports.UI.XRBinding("Text", null, dataTable.Columns["AMOUNT"].ToString())
			});

            // The quantity sum cell goes through SetSummary only; no EvaluateBinding formatting is
            // attached to it, so it shows the summary's own "#,##0.##" pattern. The amount sum
            // also has the "0,0" handler attached in the constructor.
            SetSummary(tcQUANTITY_IM, "QUANTITY");
            // Both totals read the same columns the detail cells show, QUANTITY and AMOUNT, so
            // each sums the raw values behind the printed rows.
            SetSummary(tcAMOUNT_SUM, "AMOUNT");
        }

         /// <summary>
         /// Binds the cell's Text to dataMember and attaches a summary; no function is set, so the
         /// summary's default, Sum, is used.
         /// </summary>
         private void SetSummary(XRTableCell cell, string dataMember)
        {
            // Each summary is built fresh and assigned per cell, so the quantity and amount totals
            // never share state.
            XRSummary summary = new XRSummary();
            cell.DataBindings.Add("Text", null, dataMember);
            // Up to two decimals are kept and trailing zeros dropped: 1234.5 prints "1,234.5", 12
            // prints "12" and 0.126 prints "0.13".
            summary.FormatString = "{0:#,##0.##}";
            // Null quantities or amounts are skipped instead of failing the sum or counting as a
            // value.
            summary.IgnoreNullValues = true;
            // Report running means the group footer shows the total of all rows in the report,
            // across every page. For example, rows of 3 and 4 on page one and 5 on page two
            // show 12.
            summary.Running = SummaryRunning.Report;
            cell.Summary = summary;
        }

		//  다국어 처리를 위한 Method
		public void SetLabelColumn()
		{
			// Each title comes from the LanguageManager singleton by key and replaces the
			// designer's English placeholder. The keys do not all follow the label names:
			// PRODUCT_NM has no lbl prefix, and the amount title uses rpt_txtamount.
			lblProductCdTitle.Text = AccountManager.LanguageManager.Instance.getLanguage("lblPRODUCT_CD", true);
			lblProductNmTitle.Text = AccountManager.LanguageManager.Instance.getLanguage("PRODUCT_NM", true);
			lblStoreFromTitle.Text = AccountManager.LanguageManager.Instance.getLanguage("lblSTORE_FROM", true);
			lblStoreToTitle.Text = AccountManager.LanguageManager.Instance.getLanguage("lblSTORE_TO", true);
			lblUnitTitle.Text = AccountManager.LanguageManager.Instance.getLanguage("lblUNIT", true);
			lblQuantityTitle.Text = AccountManager.LanguageManager.Instance.getLanguage("lblQUANTITY", true);
			lblunitPriceTitle.Text = AccountManager.LanguageManager.Instance.getLanguage("lblUNITCOST", true);
			lblamountTitle.Text = AccountManager.LanguageManager.Instance.getLanguage("rpt_txtamount", true);
			// The total caption goes into the first cell of the totals row, which spans the
			// product code through unit columns.
			xrTotalNM.Text = AccountManager.LanguageManager.Instance.getLanguage("ALL_TOTAL", true);
		}

        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here. The bands and controls are released by
            // the base class.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the bands as ReportHeader, PageHeader with the title and the eight column
        /// titles, Detail, GroupFooter1 with the totals, and ReportFooter with the date and
        /// signatures, on an A5 landscape page of 827 by 583 units. Cell widths split the table
        /// width by weight: in the 773.62-wide detail table, PRODUCT_CD gets 773.62 × 0.5796 /
        /// 7.2402 ≈ 61.93, the width of its title label. In the totals row, xrTotalNM gets about
        /// 492.4, the five leftmost titles combined, so the quantity and amount totals fall under
        /// their columns.
        /// </summary>
        private void InitializeComponent()
        {
            Detail = new DetailBand();
            tb_ReceivedData = new XRTable();
            xrTableRow1 = new XRTableRow();
            PRODUCT_CD = new XRTableCell();
            PRODUCT_NM = new XRTableCell();
            STORE_FROM_NM = new XRTableCell();
            STORE_TO_NM = new XRTableCell();
            UNIT_NM = new XRTableCell();
            QUANTITY_EX = new XRTableCell();
            UNIT_PRICE_CC = new XRTableCell();
            AMOUNT_CC = new XRTableCell();
            lblamountTitle = new XRLabel();
            lblunitPriceTitle = new XRLabel();
            lblQuantityTitle = new XRLabel();
            lblProductCdTitle = new XRLabel();
            lblUnitTitle = new XRLabel();
            xrLDescription = new XRLabel();
            xrDATE = new XRLabel();
            xrTITLE = new XRLabel();
            xrTable2 = new XRTable();
            xrTbSumRow = new XRTableRow();
            xrTotalNM = new XRTableCell();
            tcQUANTITY_IM = new XRTableCell();
            xrTableCell3 = new XRTableCell();
            tcAMOUNT_SUM = new XRTableCell();
            lblMonthTitle = new XRLabel();
            xrLSIGN_SUB = new XRLabel();
            xrLSIGN = new XRLabel();
            TopMargin = new TopMarginBand();
            xrLHeader = new XRLabel();
            BottomMargin = new BottomMarginBand();
            PageHeader = new PageHeaderBand();
            lblStoreToTitle = new XRLabel();
            lblStoreFromTitle = new XRLabel();
            lblProductNmTitle = new XRLabel();
            xrNO = new XRLabel();
            GroupFooter1 = new GroupFooterBand();
            ReportFooter = new ReportFooterBand();
            xrRSIGN_N = new XRLabel();
            xrRSIGN_SUB_N = new XRLabel();
            xrLSIGN_SUB_N = new XRLabel();
            xrLSIGN_N = new XRLabel();
            xrRSIGN_SUB = new XRLabel();
            xrRSIGN = new XRLabel();
            lblYearTitle = new XRLabel();
            lblDayTitle = new XRLabel();
            ReportHeader = new ReportHeaderBand();
            xrRHeader = new XRLabel();
            ((ISupportInitialize)tb_ReceivedData).BeginInit();
            ((ISupportInitialize)xrTable2).BeginInit();
            ((ISupportInitialize)this).BeginInit();
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new XRControl[] {
                tb_ReceivedData});
            Detail.HeightF = 25.00002F;
            Detail.Name = "Detail";
            Detail.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            Detail.TextAlignment = TextAlignment.TopLeft;
            // 
            // tb_ReceivedData
            // 
            tb_ReceivedData.LocationFloat = new PointFloat(6.999992F, 0F);
            tb_ReceivedData.Name = "tb_ReceivedData";
            tb_ReceivedData.Rows.AddRange(new XRTableRow[] {
                xrTableRow1});
            tb_ReceivedData.SizeF = new SizeF(773.6249F, 25.00002F);
            tb_ReceivedData.StylePriority.UseFont = false;
            tb_ReceivedData.StylePriority.UseTextAlignment = false;
            tb_ReceivedData.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableRow1
            // 
            xrTableRow1.Cells.AddRange(new XRTableCell[] {
                PRODUCT_CD,
                PRODUCT_NM,
                STORE_FROM_NM,
                STORE_TO_NM,
                UNIT_NM,
                QUANTITY_EX,
                UNIT_PRICE_CC,
                AMOUNT_CC});
            xrTableRow1.Name = "xrTableRow1";
            xrTableRow1.Weight = 1D;
            // 
            // PRODUCT_CD
            // 
            PRODUCT_CD.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            PRODUCT_CD.Name = "PRODUCT_CD";
            PRODUCT_CD.StylePriority.UseBorders = false;
            PRODUCT_CD.Text = "PRODUCT_CD";
            PRODUCT_CD.Weight = 0.5795963461711426D;
            // 
            // PRODUCT_NM
            // 
            PRODUCT_NM.Borders = BorderSide.Right | BorderSide.Bottom;
            PRODUCT_NM.Name = "PRODUCT_NM";
            PRODUCT_NM.StylePriority.UseBorders = false;
            PRODUCT_NM.StylePriority.UseTextAlignment = false;
            PRODUCT_NM.Text = "PRODUCT_NM";
            PRODUCT_NM.TextAlignment = TextAlignment.MiddleLeft;
            PRODUCT_NM.Weight = 1.2547434508040938D;
            // 
            // STORE_FROM_NM
            // 
            STORE_FROM_NM.Borders = BorderSide.Right | BorderSide.Bottom;
            STORE_FROM_NM.Name = "STORE_FROM_NM";
            STORE_FROM_NM.StylePriority.UseBorders = false;
            STORE_FROM_NM.Text = "STORE_FROM_NM";
            STORE_FROM_NM.Weight = 1.1178232128046315D;
            // 
            // STORE_TO_NM
            // 
            STORE_TO_NM.Borders = BorderSide.Right | BorderSide.Bottom;
            STORE_TO_NM.Name = "STORE_TO_NM";
            STORE_TO_NM.StylePriority.UseBorders = false;
            STORE_TO_NM.Text = "STORE_TO_NM";
            STORE_TO_NM.Weight = 1.0691616656798988D;
            // 
            // UNIT_NM
            // 
            UNIT_NM.Borders = BorderSide.Right | BorderSide.Bottom;
            UNIT_NM.Name = "UNIT_NM";
            UNIT_NM.StylePriority.UseBorders = false;
            UNIT_NM.Text = "UNIT_NM";
            UNIT_NM.Weight = 0.5867482183369859D;
            // 
            // QUANTITY_EX
            // 
            QUANTITY_EX.Borders = BorderSide.Right | BorderSide.Bottom;
            QUANTITY_EX.Name = "QUANTITY_EX";
            QUANTITY_EX.Padding = new PaddingInfo(0, 2, 0, 0, 100F);
            QUANTITY_EX.StylePriority.UseBorders = false;
            QUANTITY_EX.StylePriority.UsePadding = false;
            QUANTITY_EX.StylePriority.UseTextAlignment = false;
            QUANTITY_EX.Text = "QUANTITY";
            QUANTITY_EX.TextAlignment = TextAlignment.MiddleRight;
            QUANTITY_EX.Weight = 0.6176855026098463D;
            // 
            // UNIT_PRICE_CC
            // 
            UNIT_PRICE_CC.Borders = BorderSide.Right | BorderSide.Bottom;
            UNIT_PRICE_CC.Name = "UNIT_PRICE_CC";
            UNIT_PRICE_CC.Padding = new PaddingInfo(0, 2, 0, 0, 100F);
            UNIT_PRICE_CC.StylePriority.UseBorders = false;
            UNIT_PRICE_CC.StylePriority.UsePadding = false;
            UNIT_PRICE_CC.StylePriority.UseTextAlignment = false;
            UNIT_PRICE_CC.Text = "UNIT_PRICE_CC";
            UNIT_PRICE_CC.TextAlignment = TextAlignment.MiddleRight;
            UNIT_PRICE_CC.Weight = 0.8783305093445734D;
            // 
            // AMOUNT_CC
            // 
            AMOUNT_CC.Borders = BorderSide.Right | BorderSide.Bottom;
            AMOUNT_CC.Name = "AMOUNT_CC";
            AMOUNT_CC.Padding = new PaddingInfo(0, 2, 0, 0, 100F);
            AMOUNT_CC.StylePriority.UseBorders = false;
            AMOUNT_CC.StylePriority.UsePadding = false;
            AMOUNT_CC.StylePriority.UseTextAlignment = false;
            AMOUNT_CC.Text = "AMOUNT_CC";
            AMOUNT_CC.TextAlignment = TextAlignment.MiddleRight;
            AMOUNT_CC.Weight = 1.1361632510595139D;
            // 
            // lblamountTitle
            // 
            lblamountTitle.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            lblamountTitle.BorderWidth = 1;
            lblamountTitle.Font = new Font("Verdana", 9F, FontStyle.Bold);
            lblamountTitle.LocationFloat = new PointFloat(659.2252F, 93.66671F);
            lblamountTitle.Multiline = true;
            lblamountTitle.Name = "lblamountTitle";
            lblamountTitle.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            lblamountTitle.SizeF = new SizeF(121.3998F, 59.99992F);
            lblamountTitle.StylePriority.UseBorders = false;
            lblamountTitle.StylePriority.UseBorderWidth = false;
            lblamountTitle.StylePriority.UseFont = false;
            lblamountTitle.StylePriority.UseTextAlignment = false;
            lblamountTitle.Text = "amount";
            lblamountTitle.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // lblunitPriceTitle
            // 
            lblunitPriceTitle.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            lblunitPriceTitle.BorderWidth = 1;
            lblunitPriceTitle.Font = new Font("Verdana", 9F, FontStyle.Bold);
            lblunitPriceTitle.LocationFloat = new PointFloat(565.3752F, 93.66681F);
            lblunitPriceTitle.Multiline = true;
            lblunitPriceTitle.Name = "lblunitPriceTitle";
            lblunitPriceTitle.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            lblunitPriceTitle.SizeF = new SizeF(93.85F, 60F);
            lblunitPriceTitle.StylePriority.UseBorders = false;
            lblunitPriceTitle.StylePriority.UseBorderWidth = false;
            lblunitPriceTitle.StylePriority.UseFont = false;
            lblunitPriceTitle.StylePriority.UseTextAlignment = false;
            lblunitPriceTitle.Text = "unit price";
            lblunitPriceTitle.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // lblQuantityTitle
            // 
            lblQuantityTitle.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            lblQuantityTitle.BorderWidth = 1;
            lblQuantityTitle.Font = new Font("Verdana", 9F, FontStyle.Bold);
            lblQuantityTitle.LocationFloat = new PointFloat(499.3752F, 93.66671F);
            lblQuantityTitle.Multiline = true;
            lblQuantityTitle.Name = "lblQuantityTitle";
            lblQuantityTitle.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            lblQuantityTitle.SizeF = new SizeF(66F, 60F);
            lblQuantityTitle.StylePriority.UseBorders = false;
            lblQuantityTitle.StylePriority.UseBorderWidth = false;
            lblQuantityTitle.StylePriority.UseFont = false;
            lblQuantityTitle.StylePriority.UseTextAlignment = false;
            lblQuantityTitle.Text = "quantity";
            lblQuantityTitle.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // lblProductCdTitle
            // 
            lblProductCdTitle.Borders = BorderSide.All;
            lblProductCdTitle.BorderWidth = 1;
            lblProductCdTitle.Font = new Font("Verdana", 9F, FontStyle.Bold);
            lblProductCdTitle.LocationFloat = new PointFloat(6.999969F, 93.6667F);
            lblProductCdTitle.Multiline = true;
            lblProductCdTitle.Name = "lblProductCdTitle";
            lblProductCdTitle.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            lblProductCdTitle.SizeF = new SizeF(61.9302F, 59.9999F);
            lblProductCdTitle.StylePriority.UseBorders = false;
            lblProductCdTitle.StylePriority.UseBorderWidth = false;
            lblProductCdTitle.StylePriority.UseFont = false;
            lblProductCdTitle.StylePriority.UseTextAlignment = false;
            lblProductCdTitle.Text = "product cd";
            lblProductCdTitle.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // lblUnitTitle
            // 
            lblUnitTitle.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            lblUnitTitle.BorderWidth = 1;
            lblUnitTitle.Font = new Font("Verdana", 9F, FontStyle.Bold);
            lblUnitTitle.LocationFloat = new PointFloat(436.6807F, 93.6667F);
            lblUnitTitle.Multiline = true;
            lblUnitTitle.Name = "lblUnitTitle";
            lblUnitTitle.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            lblUnitTitle.SizeF = new SizeF(62.69443F, 59.99992F);
            lblUnitTitle.StylePriority.UseBorders = false;
            lblUnitTitle.StylePriority.UseBorderWidth = false;
            lblUnitTitle.StylePriority.UseFont = false;
            lblUnitTitle.StylePriority.UseTextAlignment = false;
            lblUnitTitle.Text = "unit";
            lblUnitTitle.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrLDescription
            // 
            xrLDescription.Font = new Font("Verdana", 9F);
            xrLDescription.LocationFloat = new PointFloat(7.000001F, 36.9167F);
            xrLDescription.Multiline = true;
            xrLDescription.Name = "xrLDescription";
            xrLDescription.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLDescription.SizeF = new SizeF(618.9552F, 48.20834F);
            xrLDescription.StylePriority.UseFont = false;
            xrLDescription.Text = "xrLDescription";
            // 
            // xrDATE
            // 
            xrDATE.Font = new Font("Times New Roman", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xrDATE.LocationFloat = new PointFloat(625.9552F, 36.9167F);
            xrDATE.Multiline = true;
            xrDATE.Name = "xrDATE";
            xrDATE.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrDATE.SizeF = new SizeF(154.67F, 23F);
            xrDATE.StylePriority.UseFont = false;
            xrDATE.StylePriority.UseTextAlignment = false;
            xrDATE.Text = "xrDATE";
            xrDATE.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrTITLE
            // 
            xrTITLE.Font = new Font("Verdana", 14F, FontStyle.Bold);
            xrTITLE.LocationFloat = new PointFloat(9.000015F, 3.916641F);
            xrTITLE.Name = "xrTITLE";
            xrTITLE.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTITLE.SizeF = new SizeF(775F, 30F);
            xrTITLE.StylePriority.UseFont = false;
            xrTITLE.StylePriority.UseTextAlignment = false;
            xrTITLE.Text = "xrTITLE";
            xrTITLE.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTable2
            // 
            xrTable2.Borders = BorderSide.All;
            xrTable2.LocationFloat = new PointFloat(7F, 0F);
            xrTable2.Name = "xrTable2";
            xrTable2.Rows.AddRange(new XRTableRow[] {
                xrTbSumRow});
            xrTable2.SizeF = new SizeF(773.6249F, 25F);
            xrTable2.StylePriority.UseBorders = false;
            xrTable2.StylePriority.UseFont = false;
            // 
            // xrTbSumRow
            // 
            xrTbSumRow.BorderWidth = 1;
            xrTbSumRow.Cells.AddRange(new XRTableCell[] {
                xrTotalNM,
                tcQUANTITY_IM,
                xrTableCell3,
                tcAMOUNT_SUM});
            xrTbSumRow.Name = "xrTbSumRow";
            xrTbSumRow.StylePriority.UseBorderWidth = false;
            xrTbSumRow.Weight = 1D;
            // 
            // xrTotalNM
            // 
            xrTotalNM.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            xrTotalNM.Name = "xrTotalNM";
            xrTotalNM.StylePriority.UseBorders = false;
            xrTotalNM.StylePriority.UseTextAlignment = false;
            xrTotalNM.Text = "Total";
            xrTotalNM.TextAlignment = TextAlignment.MiddleCenter;
            xrTotalNM.Weight = 1.3153383660307794D;
            // 
            // tcQUANTITY_IM
            // 
            tcQUANTITY_IM.Borders = BorderSide.Right | BorderSide.Bottom;
            tcQUANTITY_IM.Name = "tcQUANTITY_IM";
            tcQUANTITY_IM.Padding = new PaddingInfo(0, 2, 0, 0, 100F);
            tcQUANTITY_IM.StylePriority.UseBorders = false;
            tcQUANTITY_IM.StylePriority.UsePadding = false;
            tcQUANTITY_IM.StylePriority.UseTextAlignment = false;
            tcQUANTITY_IM.Text = "tcQUANTITY_IM";
            tcQUANTITY_IM.TextAlignment = TextAlignment.MiddleRight;
            tcQUANTITY_IM.Weight = 0.176313619405005D;
            // 
            // xrTableCell3
            // 
            xrTableCell3.Borders = BorderSide.Right | BorderSide.Bottom;
            xrTableCell3.Name = "xrTableCell3";
            xrTableCell3.StylePriority.UseBorders = false;
            xrTableCell3.Weight = 0.2507122256554457D;
            // 
            // tcAMOUNT_SUM
            // 
            tcAMOUNT_SUM.Borders = BorderSide.Right | BorderSide.Bottom;
            tcAMOUNT_SUM.Name = "tcAMOUNT_SUM";
            tcAMOUNT_SUM.Padding = new PaddingInfo(0, 2, 0, 0, 100F);
            tcAMOUNT_SUM.StylePriority.UseBorders = false;
            tcAMOUNT_SUM.StylePriority.UsePadding = false;
            tcAMOUNT_SUM.StylePriority.UseTextAlignment = false;
            tcAMOUNT_SUM.Text = "tcAMOUNT_SUM";
            tcAMOUNT_SUM.TextAlignment = TextAlignment.MiddleRight;
            tcAMOUNT_SUM.Weight = 0.3243089012190252D;
            // 
            // lblMonthTitle
            // 
            lblMonthTitle.Font = new Font("Verdana", 9F, FontStyle.Italic);
            lblMonthTitle.LocationFloat = new PointFloat(645.1791F, 9.33349F);
            lblMonthTitle.Name = "lblMonthTitle";
            lblMonthTitle.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            lblMonthTitle.SizeF = new SizeF(58.61896F, 23F);
            lblMonthTitle.StylePriority.UseFont = false;
            lblMonthTitle.StylePriority.UseTextAlignment = false;
            lblMonthTitle.Text = "Month";
            lblMonthTitle.TextAlignment = TextAlignment.TopRight;
            // 
            // xrLSIGN_SUB
            // 
            xrLSIGN_SUB.Font = new Font("Verdana", 9F);
            xrLSIGN_SUB.LocationFloat = new PointFloat(192.5835F, 32.3335F);
            xrLSIGN_SUB.Multiline = true;
            xrLSIGN_SUB.Name = "xrLSIGN_SUB";
            xrLSIGN_SUB.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLSIGN_SUB.SizeF = new SizeF(189.2494F, 23F);
            xrLSIGN_SUB.StylePriority.UseFont = false;
            xrLSIGN_SUB.StylePriority.UseTextAlignment = false;
            xrLSIGN_SUB.Text = "xrLSIGN_SUB";
            xrLSIGN_SUB.TextAlignment = TextAlignment.TopCenter;
            // 
            // xrLSIGN
            // 
            xrLSIGN.Font = new Font("Verdana", 9F);
            xrLSIGN.LocationFloat = new PointFloat(8.999984F, 32.3335F);
            xrLSIGN.Multiline = true;
            xrLSIGN.Name = "xrLSIGN";
            xrLSIGN.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLSIGN.SizeF = new SizeF(183.5835F, 23F);
            xrLSIGN.StylePriority.UseFont = false;
            xrLSIGN.StylePriority.UseTextAlignment = false;
            xrLSIGN.Text = "xrLSIGN";
            xrLSIGN.TextAlignment = TextAlignment.TopCenter;
            // 
            // TopMargin
            // 
            TopMargin.HeightF = 24F;
            TopMargin.Name = "TopMargin";
            TopMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            TopMargin.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrLHeader
            // 
            xrLHeader.Font = new Font("Verdana", 9F);
            xrLHeader.LocationFloat = new PointFloat(7.000001F, 1.50672F);
            xrLHeader.Multiline = true;
            xrLHeader.Name = "xrLHeader";
            xrLHeader.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLHeader.SizeF = new SizeF(403.12F, 52F);
            xrLHeader.StylePriority.UseFont = false;
            xrLHeader.Text = "xrLHeader";
            // 
            // BottomMargin
            // 
            BottomMargin.HeightF = 10F;
            BottomMargin.Name = "BottomMargin";
            BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            BottomMargin.TextAlignment = TextAlignment.TopLeft;
            // 
            // PageHeader
            // 
            PageHeader.Controls.AddRange(new XRControl[] {
                lblStoreToTitle,
                lblStoreFromTitle,
                lblProductNmTitle,
                xrNO,
                xrDATE,
                xrTITLE,
                xrLDescription,
                lblUnitTitle,
                lblProductCdTitle,
                lblQuantityTitle,
                lblunitPriceTitle,
                lblamountTitle});
            PageHeader.HeightF = 153.6668F;
            PageHeader.Name = "PageHeader";
            // 
            // lblStoreToTitle
            // 
            lblStoreToTitle.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            lblStoreToTitle.BorderWidth = 1;
            lblStoreToTitle.Font = new Font("Verdana", 9F, FontStyle.Bold);
            lblStoreToTitle.LocationFloat = new PointFloat(322.4402F, 93.6666F);
            lblStoreToTitle.Multiline = true;
            lblStoreToTitle.Name = "lblStoreToTitle";
            lblStoreToTitle.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            lblStoreToTitle.SizeF = new SizeF(114.2405F, 60.00001F);
            lblStoreToTitle.StylePriority.UseBorders = false;
            lblStoreToTitle.StylePriority.UseBorderWidth = false;
            lblStoreToTitle.StylePriority.UseFont = false;
            lblStoreToTitle.StylePriority.UseTextAlignment = false;
            lblStoreToTitle.Text = "store to nm";
            lblStoreToTitle.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // lblStoreFromTitle
            // 
            lblStoreFromTitle.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            lblStoreFromTitle.BorderWidth = 1;
            lblStoreFromTitle.Font = new Font("Verdana", 9F, FontStyle.Bold);
            lblStoreFromTitle.LocationFloat = new PointFloat(203.0002F, 93.6666F);
            lblStoreFromTitle.Multiline = true;
            lblStoreFromTitle.Name = "lblStoreFromTitle";
            lblStoreFromTitle.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            lblStoreFromTitle.SizeF = new SizeF(119.44F, 60.00001F);
            lblStoreFromTitle.StylePriority.UseBorders = false;
            lblStoreFromTitle.StylePriority.UseBorderWidth = false;
            lblStoreFromTitle.StylePriority.UseFont = false;
            lblStoreFromTitle.StylePriority.UseTextAlignment = false;
            lblStoreFromTitle.Text = "store from nm";
            lblStoreFromTitle.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // lblProductNmTitle
            // 
            lblProductNmTitle.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            lblProductNmTitle.BorderWidth = 1;
            lblProductNmTitle.Font = new Font("Verdana", 9F, FontStyle.Bold);
            lblProductNmTitle.LocationFloat = new PointFloat(68.93018F, 93.6666F);
            lblProductNmTitle.Multiline = true;
            lblProductNmTitle.Name = "lblProductNmTitle";
            lblProductNmTitle.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            lblProductNmTitle.SizeF = new SizeF(134.07F, 60F);
            lblProductNmTitle.StylePriority.UseBorders = false;
            lblProductNmTitle.StylePriority.UseBorderWidth = false;
            lblProductNmTitle.StylePriority.UseFont = false;
            lblProductNmTitle.StylePriority.UseTextAlignment = false;
            lblProductNmTitle.Text = "product nm";
            lblProductNmTitle.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrNO
            // 
            xrNO.LocationFloat = new PointFloat(625.9552F, 62.12505F);
            xrNO.Multiline = true;
            xrNO.Name = "xrNO";
            xrNO.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrNO.SizeF = new SizeF(154.6698F, 23F);
            xrNO.StylePriority.UseFont = false;
            xrNO.StylePriority.UseTextAlignment = false;
            xrNO.Text = "xrNO";
            xrNO.TextAlignment = TextAlignment.TopLeft;
            // 
            // GroupFooter1
            // 
            GroupFooter1.Controls.AddRange(new XRControl[] {
                xrTable2});
            GroupFooter1.HeightF = 25F;
            GroupFooter1.Name = "GroupFooter1";
            // 
            // ReportFooter
            // 
            ReportFooter.Controls.AddRange(new XRControl[] {
                xrRSIGN_N,
                xrRSIGN_SUB_N,
                xrLSIGN_SUB_N,
                xrLSIGN_N,
                xrLSIGN_SUB,
                xrRSIGN_SUB,
                xrRSIGN,
                lblYearTitle,
                lblDayTitle,
                lblMonthTitle,
                xrLSIGN});
            ReportFooter.HeightF = 182.375F;
            ReportFooter.Name = "ReportFooter";
            ReportFooter.StylePriority.UseTextAlignment = false;
            // 
            // xrRSIGN_N
            // 
            xrRSIGN_N.Font = new Font("Times New Roman", 9.75F, FontStyle.Bold);
            xrRSIGN_N.LocationFloat = new PointFloat(587.6669F, 92.375F);
            xrRSIGN_N.Name = "xrRSIGN_N";
            xrRSIGN_N.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrRSIGN_N.SizeF = new SizeF(192.9581F, 23.00001F);
            xrRSIGN_N.StylePriority.UseFont = false;
            xrRSIGN_N.StylePriority.UseTextAlignment = false;
            xrRSIGN_N.Text = "xrLabel1";
            xrRSIGN_N.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrRSIGN_SUB_N
            // 
            xrRSIGN_SUB_N.Font = new Font("Times New Roman", 9.75F, FontStyle.Bold);
            xrRSIGN_SUB_N.LocationFloat = new PointFloat(381.8329F, 92.375F);
            xrRSIGN_SUB_N.Name = "xrRSIGN_SUB_N";
            xrRSIGN_SUB_N.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrRSIGN_SUB_N.SizeF = new SizeF(205.834F, 23.00001F);
            xrRSIGN_SUB_N.StylePriority.UseFont = false;
            xrRSIGN_SUB_N.StylePriority.UseTextAlignment = false;
            xrRSIGN_SUB_N.Text = "xrLabel1";
            xrRSIGN_SUB_N.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrLSIGN_SUB_N
            // 
            xrLSIGN_SUB_N.Font = new Font("Times New Roman", 9.75F, FontStyle.Bold);
            xrLSIGN_SUB_N.LocationFloat = new PointFloat(192.5835F, 92.375F);
            xrLSIGN_SUB_N.Name = "xrLSIGN_SUB_N";
            xrLSIGN_SUB_N.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLSIGN_SUB_N.SizeF = new SizeF(189.2493F, 22.99999F);
            xrLSIGN_SUB_N.StylePriority.UseFont = false;
            xrLSIGN_SUB_N.StylePriority.UseTextAlignment = false;
            xrLSIGN_SUB_N.Text = "xrLabel1";
            xrLSIGN_SUB_N.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrLSIGN_N
            // 
            xrLSIGN_N.Font = new Font("Times New Roman", 9.75F, FontStyle.Bold);
            xrLSIGN_N.LocationFloat = new PointFloat(8.999984F, 92.375F);
            xrLSIGN_N.Name = "xrLSIGN_N";
            xrLSIGN_N.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLSIGN_N.SizeF = new SizeF(183.5835F, 22.99999F);
            xrLSIGN_N.StylePriority.UseFont = false;
            xrLSIGN_N.StylePriority.UseTextAlignment = false;
            xrLSIGN_N.Text = "xrLSIGN_N";
            xrLSIGN_N.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrRSIGN_SUB
            // 
            xrRSIGN_SUB.Font = new Font("Verdana", 9F);
            xrRSIGN_SUB.LocationFloat = new PointFloat(381.8329F, 32.3335F);
            xrRSIGN_SUB.Multiline = true;
            xrRSIGN_SUB.Name = "xrRSIGN_SUB";
            xrRSIGN_SUB.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrRSIGN_SUB.SizeF = new SizeF(205.834F, 23F);
            xrRSIGN_SUB.StylePriority.UseFont = false;
            xrRSIGN_SUB.StylePriority.UseTextAlignment = false;
            xrRSIGN_SUB.Text = "xrRSIGN_SUB";
            xrRSIGN_SUB.TextAlignment = TextAlignment.TopCenter;
            // 
            // xrRSIGN
            // 
            xrRSIGN.Font = new Font("Verdana", 9F);
            xrRSIGN.LocationFloat = new PointFloat(587.6669F, 32.3335F);
            xrRSIGN.Multiline = true;
            xrRSIGN.Name = "xrRSIGN";
            xrRSIGN.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrRSIGN.SizeF = new SizeF(192.9582F, 23F);
            xrRSIGN.StylePriority.UseFont = false;
            xrRSIGN.StylePriority.UseTextAlignment = false;
            xrRSIGN.Text = "xrRSIGN";
            xrRSIGN.TextAlignment = TextAlignment.TopCenter;
            // 
            // lblYearTitle
            // 
            lblYearTitle.Font = new Font("Verdana", 9F, FontStyle.Italic);
            lblYearTitle.LocationFloat = new PointFloat(706.798F, 9.33349F);
            lblYearTitle.Name = "lblYearTitle";
            lblYearTitle.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            lblYearTitle.SizeF = new SizeF(73.82715F, 23F);
            lblYearTitle.StylePriority.UseFont = false;
            lblYearTitle.StylePriority.UseTextAlignment = false;
            lblYearTitle.Text = "Year";
            lblYearTitle.TextAlignment = TextAlignment.TopCenter;
            // 
            // lblDayTitle
            // 
            lblDayTitle.Font = new Font("Verdana", 9F, FontStyle.Italic);
            lblDayTitle.LocationFloat = new PointFloat(579.667F, 9.33349F);
            lblDayTitle.Name = "lblDayTitle";
            lblDayTitle.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            lblDayTitle.SizeF = new SizeF(60.51208F, 23F);
            lblDayTitle.StylePriority.UseFont = false;
            lblDayTitle.StylePriority.UseTextAlignment = false;
            lblDayTitle.Text = "Day";
            lblDayTitle.TextAlignment = TextAlignment.TopRight;
            // 
            // ReportHeader
            // 
            ReportHeader.Controls.AddRange(new XRControl[] {
                xrRHeader,
                xrLHeader});
            ReportHeader.HeightF = 53.50673F;
            ReportHeader.Name = "ReportHeader";
            // 
            // xrRHeader
            // 
            xrRHeader.Font = new Font("Verdana", 9F);
            xrRHeader.LocationFloat = new PointFloat(526.8152F, 0F);
            xrRHeader.Multiline = true;
            xrRHeader.Name = "xrRHeader";
            xrRHeader.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrRHeader.SizeF = new SizeF(253.81F, 52F);
            xrRHeader.StylePriority.UseFont = false;
            xrRHeader.StylePriority.UseTextAlignment = false;
            xrRHeader.Text = "xrRHeader";
            xrRHeader.TextAlignment = TextAlignment.TopCenter;
            // 
            // RptInventoryChangeStore_A5
            // 
            Bands.AddRange(new Band[] {
                Detail,
                TopMargin,
                BottomMargin,
                PageHeader,
                GroupFooter1,
                ReportFooter,
                ReportHeader});
            Landscape = true;
            Margins = new System.Drawing.Printing.Margins(20, 20, 24, 10);
            PageHeight = 583;
            PageWidth = 827;
            PaperKind = System.Drawing.Printing.PaperKind.A5;
            SnapToGrid = false;
            Version = "12.1";
            ((ISupportInitialize)tb_ReceivedData).EndInit();
            ((ISupportInitialize)xrTable2).EndInit();
            ((ISupportInitialize)this).EndInit();
        }
    }
}
