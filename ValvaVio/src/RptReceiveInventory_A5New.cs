/*
 * Prints inventory detail rows as an A5 landscape report, grouped by SORT_GROUP, with a group
 * header for titles and captions, a detail table of item rows and a group footer for totals, note
 * text, date parts and signatures. Callers set the header, title, top-info, note and signature
 * areas through the public delegate fields, which the constructor wires to the matching public
 * functions. EvaluateBinding handlers replace bound numbers with formatted strings. SetGrid
 * rebinds the detail cells to a grid's table and SetLabelColumn fills the captions. Company-code
 * checks in the constructor and in HeaderVisibleFunc change the layout, so the order of calls
 * decides what prints.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using System.Drawing.Printing;
using DevExpress.XtraEditors;
using AccountManager;
using System.Data;
using System.Windows.Forms;
using Utils;
using DevExpress.XtraGrid;

namespace ValvaVio
{
    /// <summary>
    /// 자동재고 수불부.
    /// </summary>
    public class RptReceiveInventory_A5New : DevExpress.XtraReports.UI.XtraReport
    {
        #region 호출부와의 연동 Event 및 Delegate정의
        //<summary>
        //Header 및 Footer에 Title을 표시하기 위한 Delegate형 변수
        //</summary>
        //<param name="eType"> Header 및 Footer 표시 Type</param>
        //<param name="sLHeader">Header Left Text</param>
        //<param name="sRHeader">Header Right Text</param>
        public delegate void HeaderVisible(HeaderFooterType eType, string sLHeader, string sRHeader);
        
        //<summary>
        //Title및 날짜영역을 표시하기 위한 Delegate형 변수
        //</summary>
        //<param name="eType"> Header 및 Footer 표시 Type</param>
        //<param name="sTitle">Title명</param>
        //<param name="sDateInfo">날짜</param>
        public delegate void TitleVisible(TITLEType eType, string sTitle, string sDateInfo);
        /// <summary>
        /// TITLEONLY hides the date label and ALL shows it.
        /// </summary>
        public enum TITLEType:int 
        {
            /// <summary>
            /// Value 0, so a TITLEType left at its default hides the date label.
            /// </summary>
            TITLEONLY = 0x0,
            /// <summary>
            /// Value 1. Any other cast value matches no case in TitleVisibleFunc and changes
            /// nothing.
            /// </summary>
            ALL,
        } 
        //<summary>
        //TopInfo영역을 표시하기 위한 Delegate형 변수
        //</summary>
        //<param name="eType"> Header 및 Footer 표시 Type</param>
        //<param name="sTopInfo">TopInfo Text</param>
        public delegate void TopInfoVisible(TOPINFOType eType, string sTopInfo);
        /// <summary>
        /// RIGHTONLY and None both hide the single top-info label.
        /// </summary>
        public enum TOPINFOType:int 
        {
            /// <summary>
            /// Value 0, the default of the type.
            /// </summary>
            None = 0x00,
            /// <summary>
            /// Shows the one top-info label, the same as ALL.
            /// </summary>
            LEFTONLY,
            RIGHTONLY,
            ALL,
        } 
        //<summary>
        //ETC영역을 표시하기 위한 Delegate형 변수
        //</summary>
        //<param name="eType"> Header 및 Footer 표시 Type</param>
        //<param name="sETCInfo">ETCINFO 텍스트</param>
        public delegate void ETCVisible(ETCType eType, string sETCInfo, string sRegistDate);
        /// <summary>
        /// Header 및 Footer Type
        /// </summary>
        public enum HeaderFooterType
        {
            /// <summary>
            /// Hides both header labels but keeps their earlier text.
            /// </summary>
            None = 0x00,
            LEFTONLY,
            RIGHTONLY,
            ALL
        }
        /// <summary>
        /// Only ALL fills the money text, the note line and the date parts.
        /// </summary>
        public enum ETCType
        {
            /// <summary>
            /// Value 0. A cast value other than 0 or 1 falls to the default branch in
            /// ETCVisibleFunc, so no label changes, but the note text is still parsed.
            /// </summary>
            None = 0x00,
            ALL
        }
        //Header 및 Footer Event Source
        public HeaderVisible HeaderVisibleEventFunc;
        //Title Event Source
        public TitleVisible TitleVisibleEventFunc;
        //TopInf Event Source
        public TopInfoVisible TopInfoVisibleEventFunc;
        //ETC Event Source
        public ETCVisible ETCVisibleEventFunc;

        /// <summary>
        /// The first five arguments fill the upper signature row and the "n" arguments fill the
        /// lower name row, in the same left-to-right order.
        /// </summary>
        public delegate void SIGNVisible(string sLSIGN, string sLSIGN_SUB, string sCSIGN, string sRSIGN_SUB, string sRSIGN, string sLSIGNn, string sLSIGN_SUBn, string sCSIGNn, string sRSIGN_SUBn, string sRSIGNn);
        /// <summary>
        /// This and the other delegate fields are public, so a caller that assigns one with "="
        /// instead of "+=" drops the handler the constructor added.
        /// </summary>
        public SIGNVisible SIGNVisibleEventFunc;
        #endregion


        /// <summary>
        /// The designer layout must be built before the handlers and the company-specific columns
        /// below touch its cells.
        /// </summary>
        public RptReceiveInventory_A5New()
        {
            InitializeComponent();

            //<summary>
            //Header 및 Footer Type에 mapping되는 Event 정의
            //</summary>
            //<param name="eType"> Header 및 Footer 표시 Type</param>
            //<param name="sLHeader">Header Left Text</param>
            //<param name="sRHeader">Header Right Text</param>
            HeaderVisibleEventFunc +=new HeaderVisible(HeaderVisibleFunc);
            //<summary>
            //Title최상단의 영역을 표시하기 위한 Event
            //</summary>
            //<param name="eType"> Header 및 Footer 표시 Type</param>
            //<param name="sTitle">Title명</param>
            //<param name="sDateInfo">날짜</param>
            TitleVisibleEventFunc +=new TitleVisible(TitleVisibleFunc);
            //<summary>
            //TopInfo영역을 표시하기 위한 Event
            //</summary>
            //<param name="eType"> Header 및 Footer 표시 Type</param>
            //<param name="sTopInfo">TopInfo Text</param>
            TopInfoVisibleEventFunc +=new TopInfoVisible(TopInfoVisibleFunc);

            // Invoking any of these fields runs the matching public function on this report.
            // Calling that function directly has the same effect.
            ETCVisibleEventFunc +=new ETCVisible(ETCVisibleFunc);

            //<summary>
            //SIGN영역을 표시하기 위한 Event
            //</summary>
            SIGNVisibleEventFunc += new SIGNVisible(SIGNVisibleFunc);
            // These handlers overwrite each bound value with formatted text. Formatting here takes
            // effect in place of the cells' own format strings.
            UNIT_PRICE_MAIN.EvaluateBinding += new BindingEventHandler(UNIT_PRICE_MAIN_EvaluateBinding);
            // Whole-number format, so a unit price of 1234.56 prints as "1,235".
            UNIT_PRICE_CC.EvaluateBinding += new BindingEventHandler(UNIT_PRICE_CC_EvaluateBinding);
            // Same whole-number rule. A row amount of 5 prints as "05", because "0,0" has two
            // required digits.
            AMOUNT_CC.EvaluateBinding += new BindingEventHandler(AMOUNT_CC_EvaluateBinding);
            // Whole-number format for the grand total, so "{0:0,0}" rounds 1234.56 to "1,235".
            tcAMOUNT_SUM.EvaluateBinding += new BindingEventHandler(tcAMOUNT_SUM_EvaluateBinding);
            // Import, VAT and share columns use two fixed decimals.
            IMPORT_AMOUNT.EvaluateBinding += new BindingEventHandler(IMPORT_AMOUNT_EvaluateBinding);
            VAT_ETC.EvaluateBinding += new BindingEventHandler(VAT_ETC_EvaluateBinding);
            AMOUNT_SHARE.EvaluateBinding += new BindingEventHandler(AMOUNT_SHARE_EvaluateBinding);
            // The quantity pattern is built on each evaluation, so a change to
            // Common.NUMBER_DIGIT_QTY takes effect on the next print.
            QUANTITY.EvaluateBinding += new BindingEventHandler(QUANTITY_EvaluateBinding);

            // Company "2100" adds a quantity sum column to the total row. Its width of 62 matches
            // lblQuantityTitle. xrTotalNM is narrowed to about 280.89, close to the summed header
            // widths before quantity (26.61 + 147.10 + 62.50 + 44.34 = 280.55), so the new cell
            // lines up under the quantity caption.
            if (Config.Instance.configData.companyCD == "2100")
            {

                // Right-aligns the detail quantity cell, in place of the designer's centred
                // alignment, so it lines up with the new sum cell below.
                QUANTITY.TextAlignment = TextAlignment.MiddleRight;
                QUANTITY.Padding = new PaddingInfo(0, 2, 0, 0);
                // The first insert creates the quantity-sum cell right after xrTotalNM.
                xrTable2.InsertColumnToRight(xrTotalNM);
                xrTotalNM.NextCell.Borders = BorderSide.Right | BorderSide.Bottom;
                // The new cell is bound to the same member as the detail QUANTITY cell, so the
                // summary set below aggregates that column.
                xrTotalNM.NextCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "InventoryDetail.QUANTITY") });
                xrTotalNM.NextCell.Name = "tcQUANTITY_SUM";
                xrTotalNM.NextCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
                // Turning these style-priority flags off makes the cell use its own borders,
                // padding and alignment instead of those inherited from xrTable2.
                xrTotalNM.NextCell.StylePriority.UseBorders = false;
                xrTotalNM.NextCell.StylePriority.UsePadding = false;
                xrTotalNM.NextCell.StylePriority.UseTextAlignment = false;
                DevExpress.XtraReports.UI.XRSummary xrSummary16 = new DevExpress.XtraReports.UI.XRSummary();
                // Two fixed decimals. 12.5 prints as "12.50" and 0 prints as "00.00".
                xrSummary16.FormatString = "{0:0,0.00}";
                // The quantity sum restarts for each group, matching one voucher per group.
                xrSummary16.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
                xrTotalNM.NextCell.Summary = xrSummary16;
                // Placeholder text. The summary result replaces it when the report prints.
                xrTotalNM.NextCell.Text = "tcQUANTITY_SUM";
                xrTotalNM.NextCell.TextAlignment = TextAlignment.MiddleRight;
                xrTotalNM.WidthF = 280.89F;
                // The second insert goes right of the quantity-sum cell, so xrTotalNM.NextCell
                // still refers to that cell. The new filler cell becomes
                // tcAMOUNT_SUM.PreviousCell.
                xrTable2.InsertColumnToRight(xrTotalNM.NextCell);
                tcAMOUNT_SUM.PreviousCell.Borders = BorderSide.Right | BorderSide.Bottom;
                // Sets the quantity-sum width last, after both new cells exist. The filler cell
                // and tcAMOUNT_SUM share the rest of the fixed 774-wide table.
                xrTotalNM.NextCell.WidthF = 62F;
            }
        }

        /// <summary>
        /// Each '#' is an optional decimal place, so NUMBER_DIGIT_QTY caps the decimals without
        /// padding them: with 2 the pattern is "{0:#,0.##}", and 1234.5 prints as "1,234.5" and 5
        /// as "5".
        /// </summary>
        void QUANTITY_EvaluateBinding(object sender, BindingEventArgs e)
        {
            // Runs the base evaluate-binding handling on e first. The value it leaves in e.Value
            // is then formatted below.
            base.OnEvaluateBinding(e);

            // NUMBER_DIGIT_QTY sets how many '#' places follow the point. A negative value makes
            // the string constructor throw ArgumentOutOfRangeException.
            string zero = new string('#', Common.NUMBER_DIGIT_QTY);
            // string.Format applies the custom pattern only to formattable numbers. A string value
            // passes through unchanged, and DBNull becomes empty text.
            e.Value = string.Format("{0:#,0." + zero + "}", e.Value);
        }

        void tcAMOUNT_SUM_EvaluateBinding(object sender, DevExpress.XtraReports.UI.BindingEventArgs e)
        {
            // Applies to the group-total cell.
            base.OnEvaluateBinding(e);

            // A value of 0 prints as "00" under this pattern.
            e.Value = string.Format("{0:0,0}", e.Value);
        }

        void AMOUNT_CC_EvaluateBinding(object sender, DevExpress.XtraReports.UI.BindingEventArgs e)
        {
            base.OnEvaluateBinding(e);

            // Rounds to whole units, so 1234.56 prints as "1,235" and 0 prints as "00".
            e.Value = string.Format("{0:0,0}", e.Value);
        }

        void UNIT_PRICE_CC_EvaluateBinding(object sender, DevExpress.XtraReports.UI.BindingEventArgs e)
        {
            base.OnEvaluateBinding(e);

            // The same rounding as AMOUNT_CC, applied to the unit price in the second currency
            // column.
            e.Value = string.Format("{0:0,0}", e.Value);
        }

        void VAT_ETC_EvaluateBinding(object sender, DevExpress.XtraReports.UI.BindingEventArgs e)
        {
            base.OnEvaluateBinding(e);

            // Two fixed decimals, so 1234.5 prints as "1,234.50".
            e.Value = string.Format("{0:0,0.00}", e.Value);
        }

        void IMPORT_AMOUNT_EvaluateBinding(object sender, DevExpress.XtraReports.UI.BindingEventArgs e)
        {
            base.OnEvaluateBinding(e);

            // 0.5 prints as "00.50", because at least two integer digits are always written.
            e.Value = string.Format("{0:0,0.00}", e.Value);
        }

        void AMOUNT_SHARE_EvaluateBinding(object sender, DevExpress.XtraReports.UI.BindingEventArgs e)
        {
            base.OnEvaluateBinding(e);

            // The share amount follows the same two-decimal pattern.
            e.Value = string.Format("{0:0,0.00}", e.Value);
        }

        void UNIT_PRICE_MAIN_EvaluateBinding(object sender, DevExpress.XtraReports.UI.BindingEventArgs e)
        {
            base.OnEvaluateBinding(e);

            // Same two-decimal rule as the import, VAT and share columns.
            e.Value = string.Format("{0:0,0.00}", e.Value);
        }

        #region 호출부와의 연동 Event 함수

        /// <summary>
        /// Left and right header labels are toggled independently. Text is set only for labels that
        /// are shown.
        /// </summary>
        public void HeaderVisibleFunc(HeaderFooterType eType, string sLHeader, string sRHeader)
                {
            // A value outside the enum matches no case and leaves both labels as they were. The
            // company block below still runs.
            switch (eType)
                    {
                        case HeaderFooterType.None:
                            // Hiding leaves the earlier text in place. Showing the label again
                            // with LEFTONLY or ALL overwrites it.
                            this.xrLHeader.Visible = false;
                            this.xrRHeader.Visible = false;
                            break;
                        case HeaderFooterType.LEFTONLY:
                            this.xrLHeader.Visible = true;
                            this.xrRHeader.Visible = false;
                            this.xrLHeader.Text = sLHeader;
                            break;
                        case HeaderFooterType.RIGHTONLY:
                            this.xrLHeader.Visible = false;
                            this.xrRHeader.Visible = true;
                            this.xrRHeader.Text = sRHeader;
                            break;
                        case HeaderFooterType.ALL:
                            this.xrLHeader.Visible = true;
                            this.xrRHeader.Visible = true;
                            this.xrLHeader.Text = sLHeader;
                            this.xrRHeader.Text = sRHeader;
                            break;
                    default:
                            break;
                    }

            // This layout shift for company "1666" runs on every header call, whatever eType is.
            // It hides the right sub-signature, but a later SIGNVisibleFunc call with a non-blank
            // sRSIGN_SUB shows it again, so call order decides what prints.
            if (Config.Instance.configData.companyCD == "1666")
            {
                // Moves the left sub-signature and its name row to x = 200 and keeps their Y. With
                // width 110.067 they then span 200 to about 310.
                xrLSIGN_SUB.LocationF = new System.Drawing.PointF(200F, xrLSIGN_SUB.LocationF.Y);
                xrLSIGN_SUB_N.LocationF = new System.Drawing.PointF(200F, xrLSIGN_SUB_N.LocationF.Y);

                // Moves the centre signature pair to x = 400. With width 125.35 it spans to about
                // 525.35. That space was taken by the right sub-signature at 406.56, which is
                // hidden below.
                xrCSIGN.LocationF = new System.Drawing.PointF(400F, xrCSIGN.LocationF.Y);
                xrCSIGN_N.LocationF = new System.Drawing.PointF(400F, xrCSIGN_N.LocationF.Y);

                xrRSIGN_SUB.Visible = false;
                xrRSIGN_SUB_N.Visible = false;
                // Clearing the text as well as hiding it means a later show without new text
                // prints nothing.
                xrRSIGN_SUB.Text = "";
                xrRSIGN_SUB_N.Text = "";
            }
        }

        /// <summary>
        /// Title최상단의 영역을 표시하기 위한 함수
        /// </summary>
        /// <param name="eType"> Header 및 Footer 표시 Type</param>
        /// <param name="sTitle">Title</param>
        //<param name="sDateInfo">날짜</param>
        public void TitleVisibleFunc(TITLEType eType, string sTitle, string sDateInfo)
        {
            // The date label's text comes from its InventoryDetail.DATE binding. Only its
            // visibility is set here, and sDateInfo is not used.
            switch (eType)
            {
                // Both cases set and show the title. This method never hides the title.
                case TITLEType.ALL:
                    this.xrTITLE.Visible = true;
                    this.xrDATE.Visible = true;
                    this.xrTITLE.Text = sTitle;
                    break;
                case TITLEType.TITLEONLY:
                    this.xrTITLE.Visible = true;
                    this.xrDATE.Visible = false;
                    this.xrTITLE.Text = sTitle;
                    break;
                // Leaves the title and date labels exactly as they were.
                default:
                    break;
            }
        }

        /// <summary>
        /// TopInfo영역을 표시하기 위한 함수
        /// </summary>
        /// <param name="eType"> Header 및 Footer 표시 Type</param>
        //<param name="sTopInfo">TopInfo Text</param>
        public void TopInfoVisibleFunc(TOPINFOType eType, string sTopInfo)
        {
            // LEFTONLY and ALL behave the same because only one top-info label exists. RIGHTONLY
            // therefore hides it.
            switch (eType)
            {
                case TOPINFOType.ALL:
                    this.xrLCustomInfo.Visible = true;
                    this.xrLCustomInfo.Text = sTopInfo;
                    break;
                case TOPINFOType.LEFTONLY:
                    this.xrLCustomInfo.Visible = true;
                    this.xrLCustomInfo.Text = sTopInfo;
                    break;
                // Hiding keeps the earlier text, so a later LEFTONLY or ALL call shows whatever
                // text that call passes.
                case TOPINFOType.RIGHTONLY:
                    this.xrLCustomInfo.Visible = false;
                    break;
                case TOPINFOType.None:
                    this.xrLCustomInfo.Visible = false;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// ETC영역을 표시하기 위한 Event
        /// </summary>
        /// <param name="eType"> Header 및 Footer 표시 Type</param>
        public void ETCVisibleFunc(ETCType eType, string sETCInfo, string sRegistDate)
        {
            // A first line without a ':' or a missing second line leaves the matching text
            // empty. This parsing runs before the switch, so it applies to
            // ETCType.None as well.
            string etcText = sETCInfo;
            // Splits only on "\r\n". Text that uses bare "\n" stays one line, so value3 is empty.
            // A null sETCInfo throws NullReferenceException here, even for ETCType.None.
            string[] lines = etcText.Split(new string[] { "\r\n" },StringSplitOptions.None);
            // Split always returns at least one element, so index 0 is always present, even for an
            // empty string.
            string firstLine = lines[0];
            string value2 = firstLine;
            string[] moneyParts = value2.Split(new string[] { ":" }, StringSplitOptions.None);
            // Example: "Total: 1,000\r\nNote" puts "Total:" in xrFirsTextMoney, " 1,000" in
            // xrETCInfo and "Note" in xrETCInfoTwo. Text after a second ':' on the first line is
            // dropped.
            string value1 = moneyParts[0] + ":";
            string value22 = moneyParts.Length > 1 ? moneyParts[1] : "";
            string value3 = lines.Length > 1 ? lines[1] : "";
            switch (eType)
            {
                case ETCType.ALL:
                    // Only xrETCInfo is made visible here. After an earlier None call, the money,
                    // note and date labels stay hidden, though their text is updated.
                    this.xrETCInfo.Visible = true;
                    this.xrETCInfo.Text = value22;
                    this.xrFirsTextMoney.Text = value1;
                    this.xrETCInfoTwo.Text = value3;
                    // sRegistDate is tab-separated as day, month, year and needs at least three
                    // parts. The labels are filled in reverse index order.
                    string[] dateParts = sRegistDate.Split(new char[] { '\t' });
                    // Parts after the third are ignored. Fewer than three throw
                    // IndexOutOfRangeException, and a null sRegistDate throws
                    // NullReferenceException.
                    this.lblYearTitle.Text = dateParts[2];
                    this.lblMonthTitle.Text = dateParts[1];
                    this.lblDayTitle.Text = dateParts[0];
                    break;
                case ETCType.None:
                    // Hides the labels without clearing their text.
                    this.xrETCInfo.Visible = false;
                    this.lblYearTitle.Visible = false;
                    this.lblMonthTitle.Visible = false;
                    this.lblDayTitle.Visible = false;
                    this.xrFirsTextMoney.Visible = false;
                    this.xrETCInfoTwo.Visible = false;
                    break;
                default:
                    break;
            }

        }

        /// <summary>
        /// The first five arguments go to the upper row at y = 79.42 and the "n" arguments to the
        /// lower row at y = 133.58. Each pair shares an x position.
        /// </summary>
        public void SIGNVisibleFunc(string sLSIGN, string sLSIGN_SUB, string sCSIGN, string sRSIGN_SUB, string sRSIGN, string sLSIGNn, string sLSIGN_SUBn, string sCSIGNn, string sRSIGN_SUBn, string sRSIGNn)
        {
            // Every signature label is hidden first, so labels left over from an earlier call do
            // not stay visible. An empty argument then keeps its label hidden.
            xrLSIGN.Visible = false;
            xrCSIGN.Visible = false;
            xrRSIGN.Visible = false;
            xrLSIGN_SUB.Visible = false;
            xrRSIGN_SUB.Visible = false;
            xrLSIGN_N.Visible = false;
            xrCSIGN_N.Visible = false;
            xrRSIGN_N.Visible = false;
            xrLSIGN_SUB_N.Visible = false;
            xrRSIGN_SUB_N.Visible = false;

            // The check compares only with "". A null argument counts as non-empty and is assigned
            // as the text, and a whitespace-only argument shows an empty-looking label.
            if (sLSIGN != "") { this.xrLSIGN.Visible = true; this.xrLSIGN.Text = sLSIGN; }
            if (sLSIGN_SUB != "") { this.xrLSIGN_SUB.Visible = true; this.xrLSIGN_SUB.Text = sLSIGN_SUB; }
            if (sCSIGN != "") { this.xrCSIGN.Visible = true; this.xrCSIGN.Text = sCSIGN; }
            if (sRSIGN != "") { this.xrRSIGN.Visible = true; this.xrRSIGN.Text = sRSIGN; }
            // Only the right sub-signature is checked after trimming and with null treated as
            // empty. A whitespace-only value therefore keeps it hidden.
            if ((sRSIGN_SUB ?? "").Trim() != "") { this.xrRSIGN_SUB.Visible = true; this.xrRSIGN_SUB.Text = sRSIGN_SUB; }

            // Lower-row labels are tested on their own argument alone, except the right
            // sub-signature below.
            if (sLSIGNn != "") { this.xrLSIGN_N.Visible = true; this.xrLSIGN_N.Text = sLSIGNn; }
            if (sLSIGN_SUBn != "") { this.xrLSIGN_SUB_N.Visible = true; this.xrLSIGN_SUB_N.Text = sLSIGN_SUBn; }
            if (sCSIGNn != "") { this.xrCSIGN_N.Visible = true; this.xrCSIGN_N.Text = sCSIGNn; }
            if (sRSIGNn != "") { this.xrRSIGN_N.Visible = true; this.xrRSIGN_N.Text = sRSIGNn; }
            // The second-row right sub-signature appears only when the first-row one is also
            // non-blank, so the two rows stay paired.
            if (sRSIGN_SUBn != "" && (sRSIGN_SUB ?? "").Trim() != "") { this.xrRSIGN_SUB_N.Visible = true; this.xrRSIGN_SUB_N.Text = sRSIGN_SUBn; }
        }

        /// <summary>
        /// data must hold at least 11 items. Items 9 and 10 overwrite the text of the bound debit
        /// and credit labels.
        /// </summary>
        public void SetETCData(object[] data)
        {
            // Only items 9 and 10 are read. A null item throws NullReferenceException on ToString,
            // and a DBNull item gives empty text.
            xrDebit.Text = data[9].ToString();
            xrCredit.Text = data[10].ToString();
        }

        /// <summary>
        /// The grid's DataSource must be a DataView, and its table must contain every column named
        /// below, or this throws. DataColumn.ToString() yields the column name used as the binding
        /// member.
        /// </summary>
        public void SetGrid(GridControl searchGrid)
        {
            // A DataSource that is not a DataView makes the "as" cast yield null, so reading
            // .Table throws.
            var dt = (searchGrid.DataSource as DataView ).Table;

            // The member is the bare column name, without the "InventoryDetail." prefix that the
            // designer bindings use.
            INDEX.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, dt.Columns["CD"].ToString()) });
            PRODUCT_NM.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, dt.Columns["PRODUCT_NM"].ToString()) });
            PRODUCT_CD.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, dt.Columns["PRODUCT_CD"].ToString()) });
            UNIT_NM.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, dt.Columns["UNIT_NM"].ToString()) });
            QUANTITY.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, dt.Columns["QUANTITY"].ToString()) });
            UNIT_PRICE_MAIN.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, dt.Columns["UNIT_PRICE_MAIN"].ToString()) });
            UNIT_PRICE_CC.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, dt.Columns["UNIT_PRICE_CC"].ToString()) });
            // AMOUNT_CC takes the AMOUNT_TOTAL column, the same member its designer binding uses.
            AMOUNT_CC.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, dt.Columns["AMOUNT_TOTAL"].ToString()) });
            IMPORT_AMOUNT.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, dt.Columns["IMPORT_AMOUNT"].ToString()) });
            VAT_ETC.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, dt.Columns["VAT_ETC"].ToString()) });
            AMOUNT_SHARE.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, dt.Columns["AMOUNT_SHARE"].ToString()) });

            // This replaces the designer summary on tcAMOUNT_SUM. After SetGrid the total
            // still restarts for each group.
            SetSummary(this.tcAMOUNT_SUM, "AMOUNT_TOTAL");
        }

        /// <summary>
        /// Null values are skipped in the sum. The "#,##0.##" format shows at most two decimals.
        /// </summary>
        private void SetSummary(DevExpress.XtraReports.UI.XRTableCell cell, string dataMember)
        {
            // A new summary object replaces the cell's current one, so settings on the designer
            // summary are not carried over.
            DevExpress.XtraReports.UI.XRSummary summary = new DevExpress.XtraReports.UI.XRSummary();

            cell.DataBindings.Add("Text", null, dataMember);
            // At most two optional decimals. 1234.5 prints as "1,234.5" and 0 prints as "0".
            summary.FormatString = "{0:#,##0.##}";
            summary.IgnoreNullValues = true;
            // The total restarts at each SORT_GROUP group, because the group header is keyed on
            // that field.
            summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            cell.Summary = summary;
        }

        /// <summary>
        /// Overwrites the designer's placeholder captions with text from LanguageManager. Call it
        /// after construction, before printing.
        /// </summary>
        public void SetLabelColumn()
        {
            lblrecTitle.Text = LanguageManager.Instance.getLanguage("STT", true);
            lblobjectInfoTitle.Text = LanguageManager.Instance.getLanguage("TObjectInfo", true);
            lblcodeTitle.Text = LanguageManager.Instance.getLanguage("lblcode_inventory", true);
            lblUnitTitle.Text = LanguageManager.Instance.getLanguage("lblUNIT", true);
            lblQuantityTitle.Text = LanguageManager.Instance.getLanguage("lblQUANTITY", true);
            lblunitPriceMainTitle.Text = LanguageManager.Instance.getLanguage("lblUNIT_PRICE_MAIN", true);
            lblUnitPriceCCTitle.Text = LanguageManager.Instance.getLanguage("UNIT_PRICE_CC", true);
            lblamountTitle.Text = LanguageManager.Instance.getLanguage("rpt_txtamount", true);
            // For company "2100", this caption stays in the narrowed xrTotalNM cell, to the left
            // of the quantity sum.
            xrTotalNM.Text = LanguageManager.Instance.getLanguage("ALL_TOTAL", true);
            lblImportAmountTitle.Text = LanguageManager.Instance.getLanguage("IMPORT_AMOUNT", true);
            lblVATEtcTitle.Text = LanguageManager.Instance.getLanguage("VAT_ETC", true);
            lblAmountShareTitle.Text = LanguageManager.Instance.getLanguage("Caption_ShareAmount", true);
            
        }


        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is never assigned in this class, so this branch does not run. Only the
            // base dispose below does work.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base report releases its bands and controls.
            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// Builds the detail table with eleven cells sized by Weight, and a group header keyed on
        /// SORT_GROUP in descending order. Builds the group footer with a page break after each
        /// group except the last, on a landscape A5 page of 827 by 583 with margins 20, 20, 34 and
        /// 13.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary3 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary4 = new DevExpress.XtraReports.UI.XRSummary();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.tb_ReceivedData = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.INDEX = new DevExpress.XtraReports.UI.XRTableCell();
            this.PRODUCT_NM = new DevExpress.XtraReports.UI.XRTableCell();
            this.PRODUCT_CD = new DevExpress.XtraReports.UI.XRTableCell();
            this.UNIT_NM = new DevExpress.XtraReports.UI.XRTableCell();
            this.QUANTITY = new DevExpress.XtraReports.UI.XRTableCell();
            this.IMPORT_AMOUNT = new DevExpress.XtraReports.UI.XRTableCell();
            this.VAT_ETC = new DevExpress.XtraReports.UI.XRTableCell();
            this.AMOUNT_SHARE = new DevExpress.XtraReports.UI.XRTableCell();
            this.UNIT_PRICE_CC = new DevExpress.XtraReports.UI.XRTableCell();
            this.UNIT_PRICE_MAIN = new DevExpress.XtraReports.UI.XRTableCell();
            this.AMOUNT_CC = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTbSumRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTotalNM = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcAMOUNT_SUM = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrFirsTextMoney = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLSIGN_SUB_N = new DevExpress.XtraReports.UI.XRLabel();
            this.xrETCInfo = new DevExpress.XtraReports.UI.XRLabel();
            this.xrETCInfoTwo = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLSIGN_N = new DevExpress.XtraReports.UI.XRLabel();
            this.xrCSIGN_N = new DevExpress.XtraReports.UI.XRLabel();
            this.xrRSIGN_SUB_N = new DevExpress.XtraReports.UI.XRLabel();
            this.xrRSIGN_N = new DevExpress.XtraReports.UI.XRLabel();
            this.lblYearTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrRSIGN_SUB = new DevExpress.XtraReports.UI.XRLabel();
            this.lblMonthTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDayTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrCSIGN = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLSIGN = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLSIGN_SUB = new DevExpress.XtraReports.UI.XRLabel();
            this.xrRSIGN = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.lblUnitPriceCCTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblImportAmountTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblVATEtcTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblAmountShareTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblrecTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblcodeTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblQuantityTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblunitPriceMainTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblobjectInfoTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblamountTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblUnitTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLHeader = new DevExpress.XtraReports.UI.XRLabel();
            this.xrRHeader = new DevExpress.XtraReports.UI.XRLabel();
            this.xrNO = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDebit = new DevExpress.XtraReports.UI.XRLabel();
            this.xrCredit = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTITLE = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDATE = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLCustomInfo = new DevExpress.XtraReports.UI.XRLabel();
            this.AM_Inventory = new ValvaVio.InventoryReport.AM_Inventory();
            ((System.ComponentModel.ISupportInitialize)(this.tb_ReceivedData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AM_Inventory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tb_ReceivedData});
            this.Detail.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.Detail.HeightF = 25.00002F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.StylePriority.UseFont = false;
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // tb_ReceivedData
            // 
            this.tb_ReceivedData.Font = new System.Drawing.Font("Verdana", 9F);
            this.tb_ReceivedData.LocationFloat = new DevExpress.Utils.PointFloat(6.499939F, 0F);
            this.tb_ReceivedData.Name = "tb_ReceivedData";
            this.tb_ReceivedData.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.tb_ReceivedData.SizeF = new System.Drawing.SizeF(774.0001F, 25.00002F);
            this.tb_ReceivedData.StylePriority.UseFont = false;
            this.tb_ReceivedData.StylePriority.UseTextAlignment = false;
            this.tb_ReceivedData.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.INDEX,
            this.PRODUCT_NM,
            this.PRODUCT_CD,
            this.UNIT_NM,
            this.QUANTITY,
            this.IMPORT_AMOUNT,
            this.VAT_ETC,
            this.AMOUNT_SHARE,
            this.UNIT_PRICE_CC,
            this.UNIT_PRICE_MAIN,
            this.AMOUNT_CC});
            this.xrTableRow1.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.StylePriority.UseFont = false;
            this.xrTableRow1.Weight = 1D;
            // 
            // INDEX
            // 
            this.INDEX.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.INDEX.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InventoryDetail.CD")});
            this.INDEX.Name = "INDEX";
            this.INDEX.StylePriority.UseBorders = false;
            this.INDEX.StylePriority.UseFont = false;
            this.INDEX.StylePriority.UseTextAlignment = false;
            xrSummary1.Func = DevExpress.XtraReports.UI.SummaryFunc.RecordNumber;
            xrSummary1.IgnoreNullValues = true;
            this.INDEX.Summary = xrSummary1;
            this.INDEX.Text = "INDEX";
            this.INDEX.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.INDEX.Weight = 0.21161696566333363D;
            // 
            // PRODUCT_NM
            // 
            this.PRODUCT_NM.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.PRODUCT_NM.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InventoryDetail.PRODUCT_NM")});
            this.PRODUCT_NM.Name = "PRODUCT_NM";
            this.PRODUCT_NM.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.PRODUCT_NM.StylePriority.UseBorders = false;
            this.PRODUCT_NM.StylePriority.UseFont = false;
            this.PRODUCT_NM.StylePriority.UsePadding = false;
            this.PRODUCT_NM.StylePriority.UseTextAlignment = false;
            this.PRODUCT_NM.Text = "PRODUCT_NM";
            this.PRODUCT_NM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.PRODUCT_NM.Weight = 1.1551445955401605D;
            // 
            // PRODUCT_CD
            // 
            this.PRODUCT_CD.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.PRODUCT_CD.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InventoryDetail.PRODUCT_CD")});
            this.PRODUCT_CD.Name = "PRODUCT_CD";
            this.PRODUCT_CD.StylePriority.UseBorders = false;
            this.PRODUCT_CD.StylePriority.UseFont = false;
            this.PRODUCT_CD.StylePriority.UseTextAlignment = false;
            this.PRODUCT_CD.Text = "PRODUCT_CD";
            this.PRODUCT_CD.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.PRODUCT_CD.Weight = 0.4907940416904472D;
            // 
            // UNIT_NM
            // 
            this.UNIT_NM.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.UNIT_NM.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InventoryDetail.UNIT_NM")});
            this.UNIT_NM.Name = "UNIT_NM";
            this.UNIT_NM.StylePriority.UseBorders = false;
            this.UNIT_NM.StylePriority.UseFont = false;
            this.UNIT_NM.StylePriority.UseTextAlignment = false;
            this.UNIT_NM.Text = "UNIT_NM";
            this.UNIT_NM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.UNIT_NM.Weight = 0.34816597135418875D;
            // 
            // QUANTITY
            // 
            this.QUANTITY.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.QUANTITY.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InventoryDetail.QUANTITY")});
            this.QUANTITY.Name = "QUANTITY";
            this.QUANTITY.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.QUANTITY.StylePriority.UseBorders = false;
            this.QUANTITY.StylePriority.UseFont = false;
            this.QUANTITY.StylePriority.UsePadding = false;
            this.QUANTITY.StylePriority.UseTextAlignment = false;
            this.QUANTITY.Text = "QUANTITY";
            this.QUANTITY.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.QUANTITY.Weight = 0.4868682806157373D;
            // 
            // IMPORT_AMOUNT
            // 
            this.IMPORT_AMOUNT.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.IMPORT_AMOUNT.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InventoryDetail.IMPORT_AMOUNT")});
            this.IMPORT_AMOUNT.Name = "IMPORT_AMOUNT";
            this.IMPORT_AMOUNT.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.IMPORT_AMOUNT.StylePriority.UseBorders = false;
            this.IMPORT_AMOUNT.StylePriority.UsePadding = false;
            this.IMPORT_AMOUNT.StylePriority.UseTextAlignment = false;
            this.IMPORT_AMOUNT.Text = "IMPORT_AMOUNT";
            this.IMPORT_AMOUNT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.IMPORT_AMOUNT.Weight = 0.532884166789346D;
            this.IMPORT_AMOUNT.XlsxFormatString = "{0:#,#.00}";
            // 
            // VAT_ETC
            // 
            this.VAT_ETC.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.VAT_ETC.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InventoryDetail.VAT_ETC")});
            this.VAT_ETC.Name = "VAT_ETC";
            this.VAT_ETC.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.VAT_ETC.StylePriority.UseBorders = false;
            this.VAT_ETC.StylePriority.UsePadding = false;
            this.VAT_ETC.StylePriority.UseTextAlignment = false;
            this.VAT_ETC.Text = "VAT_ETC";
            this.VAT_ETC.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.VAT_ETC.Weight = 0.4448935611385613D;
            this.VAT_ETC.XlsxFormatString = "{0:#,#.00}";
            // 
            // AMOUNT_SHARE
            // 
            this.AMOUNT_SHARE.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.AMOUNT_SHARE.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InventoryDetail.AMOUNT_SHARE")});
            this.AMOUNT_SHARE.Name = "AMOUNT_SHARE";
            this.AMOUNT_SHARE.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.AMOUNT_SHARE.StylePriority.UseBorders = false;
            this.AMOUNT_SHARE.StylePriority.UsePadding = false;
            this.AMOUNT_SHARE.StylePriority.UseTextAlignment = false;
            this.AMOUNT_SHARE.Text = "AMOUNT_SHARE";
            this.AMOUNT_SHARE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.AMOUNT_SHARE.Weight = 0.491327976210861D;
            this.AMOUNT_SHARE.XlsxFormatString = "{0:#,#.00}";
            // 
            // UNIT_PRICE_CC
            // 
            this.UNIT_PRICE_CC.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.UNIT_PRICE_CC.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InventoryDetail.UNIT_PRICE_CC")});
            this.UNIT_PRICE_CC.Name = "UNIT_PRICE_CC";
            this.UNIT_PRICE_CC.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.UNIT_PRICE_CC.StylePriority.UseBorders = false;
            this.UNIT_PRICE_CC.StylePriority.UseFont = false;
            this.UNIT_PRICE_CC.StylePriority.UsePadding = false;
            this.UNIT_PRICE_CC.StylePriority.UseTextAlignment = false;
            xrSummary2.FormatString = "{0:#,#.00}";
            this.UNIT_PRICE_CC.Summary = xrSummary2;
            this.UNIT_PRICE_CC.Text = "UNIT_PRICE_CC";
            this.UNIT_PRICE_CC.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.UNIT_PRICE_CC.Weight = 0.4711630242199768D;
            this.UNIT_PRICE_CC.XlsxFormatString = "{0:#,#.00}";
            // 
            // UNIT_PRICE_MAIN
            // 
            this.UNIT_PRICE_MAIN.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.UNIT_PRICE_MAIN.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InventoryDetail.UNIT_PRICE_MAIN")});
            this.UNIT_PRICE_MAIN.Name = "UNIT_PRICE_MAIN";
            this.UNIT_PRICE_MAIN.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.UNIT_PRICE_MAIN.StylePriority.UseBorders = false;
            this.UNIT_PRICE_MAIN.StylePriority.UsePadding = false;
            this.UNIT_PRICE_MAIN.StylePriority.UseTextAlignment = false;
            this.UNIT_PRICE_MAIN.Text = "UNIT_PRICE_MAIN";
            this.UNIT_PRICE_MAIN.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.UNIT_PRICE_MAIN.Weight = 0.6684994898257518D;
            this.UNIT_PRICE_MAIN.XlsxFormatString = "{0:#,#.00}";
            // 
            // AMOUNT_CC
            // 
            this.AMOUNT_CC.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.AMOUNT_CC.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InventoryDetail.AMOUNT_TOTAL")});
            this.AMOUNT_CC.Name = "AMOUNT_CC";
            this.AMOUNT_CC.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.AMOUNT_CC.StylePriority.UseBorders = false;
            this.AMOUNT_CC.StylePriority.UseFont = false;
            this.AMOUNT_CC.StylePriority.UsePadding = false;
            this.AMOUNT_CC.StylePriority.UseTextAlignment = false;
            xrSummary3.FormatString = "{0:#,#.00}";
            this.AMOUNT_CC.Summary = xrSummary3;
            this.AMOUNT_CC.Text = "AMOUNT_CC";
            this.AMOUNT_CC.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.AMOUNT_CC.Weight = 0.7766334840622573D;
            this.AMOUNT_CC.XlsxFormatString = "{0:#,#.00}";
            // 
            // xrTable2
            // 
            this.xrTable2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable2.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(6.499931F, 0F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTbSumRow});
            this.xrTable2.SizeF = new System.Drawing.SizeF(774.0001F, 25F);
            this.xrTable2.StylePriority.UseBorders = false;
            this.xrTable2.StylePriority.UseFont = false;
            // 
            // xrTbSumRow
            // 
            this.xrTbSumRow.BorderWidth = 1;
            this.xrTbSumRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTotalNM,
            this.tcAMOUNT_SUM});
            this.xrTbSumRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrTbSumRow.Name = "xrTbSumRow";
            this.xrTbSumRow.StylePriority.UseBorderWidth = false;
            this.xrTbSumRow.StylePriority.UseFont = false;
            this.xrTbSumRow.Weight = 1D;
            // 
            // xrTotalNM
            // 
            this.xrTotalNM.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTotalNM.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrTotalNM.Name = "xrTotalNM";
            this.xrTotalNM.StylePriority.UseBorders = false;
            this.xrTotalNM.StylePriority.UseFont = false;
            this.xrTotalNM.StylePriority.UseTextAlignment = false;
            this.xrTotalNM.Text = "xrTotalNM";
            this.xrTotalNM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTotalNM.Weight = 1.2601375072914573D;
            // 
            // tcAMOUNT_SUM
            // 
            this.tcAMOUNT_SUM.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.tcAMOUNT_SUM.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InventoryDetail.AMOUNT_TOTAL")});
            this.tcAMOUNT_SUM.Name = "tcAMOUNT_SUM";
            this.tcAMOUNT_SUM.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.tcAMOUNT_SUM.StylePriority.UseBorders = false;
            this.tcAMOUNT_SUM.StylePriority.UseFont = false;
            this.tcAMOUNT_SUM.StylePriority.UsePadding = false;
            this.tcAMOUNT_SUM.StylePriority.UseTextAlignment = false;
            xrSummary4.FormatString = "{0:0,0}";
            xrSummary4.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.tcAMOUNT_SUM.Summary = xrSummary4;
            this.tcAMOUNT_SUM.Text = "tcAMOUNT_SUM";
            this.tcAMOUNT_SUM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcAMOUNT_SUM.Weight = 0.1846065922379051D;
            // 
            // TopMargin
            // 
            this.TopMargin.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.TopMargin.HeightF = 34F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.StylePriority.UseFont = false;
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.BottomMargin.HeightF = 13F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.StylePriority.UseFont = false;
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrFirsTextMoney,
            this.xrLSIGN_SUB_N,
            this.xrETCInfo,
            this.xrETCInfoTwo,
            this.xrLSIGN_N,
            this.xrCSIGN_N,
            this.xrRSIGN_SUB_N,
            this.xrRSIGN_N,
            this.lblYearTitle,
            this.xrRSIGN_SUB,
            this.lblMonthTitle,
            this.lblDayTitle,
            this.xrCSIGN,
            this.xrLSIGN,
            this.xrLSIGN_SUB,
            this.xrRSIGN,
            this.xrTable2});
            this.GroupFooter1.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.GroupFooter1.HeightF = 156.5835F;
            this.GroupFooter1.Name = "GroupFooter1";
            this.GroupFooter1.PageBreak = DevExpress.XtraReports.UI.PageBreak.AfterBandExceptLastEntry;
            this.GroupFooter1.StylePriority.UseFont = false;
            // 
            // xrFirsTextMoney
            // 
            this.xrFirsTextMoney.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrFirsTextMoney.LocationFloat = new DevExpress.Utils.PointFloat(6.499934F, 25F);
            this.xrFirsTextMoney.Multiline = true;
            this.xrFirsTextMoney.Name = "xrFirsTextMoney";
            this.xrFirsTextMoney.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrFirsTextMoney.SizeF = new System.Drawing.SizeF(200.4736F, 31.41669F);
            this.xrFirsTextMoney.StylePriority.UseFont = false;
            this.xrFirsTextMoney.Text = "xrFirsTextMoney";
            // 
            // xrLSIGN_SUB_N
            // 
            this.xrLSIGN_SUB_N.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.xrLSIGN_SUB_N.LocationFloat = new DevExpress.Utils.PointFloat(159.1458F, 133.5835F);
            this.xrLSIGN_SUB_N.Multiline = true;
            this.xrLSIGN_SUB_N.Name = "xrLSIGN_SUB_N";
            this.xrLSIGN_SUB_N.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLSIGN_SUB_N.SizeF = new System.Drawing.SizeF(110.067F, 22.99998F);
            this.xrLSIGN_SUB_N.StylePriority.UseFont = false;
            this.xrLSIGN_SUB_N.StylePriority.UseTextAlignment = false;
            this.xrLSIGN_SUB_N.Text = "xrLSIGN_SUB";
            this.xrLSIGN_SUB_N.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrETCInfo
            // 
            this.xrETCInfo.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InventoryDetail.ETC_INFO")});
            this.xrETCInfo.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.xrETCInfo.LocationFloat = new DevExpress.Utils.PointFloat(206.9736F, 25F);
            this.xrETCInfo.Multiline = true;
            this.xrETCInfo.Name = "xrETCInfo";
            this.xrETCInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrETCInfo.SizeF = new System.Drawing.SizeF(537.1786F, 31.41669F);
            this.xrETCInfo.StylePriority.UseFont = false;
            this.xrETCInfo.Text = "xrETCInfo";
            // 
            // xrETCInfoTwo
            // 
            this.xrETCInfoTwo.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrETCInfoTwo.LocationFloat = new DevExpress.Utils.PointFloat(6.499934F, 56.4167F);
            this.xrETCInfoTwo.Multiline = true;
            this.xrETCInfoTwo.Name = "xrETCInfoTwo";
            this.xrETCInfoTwo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrETCInfoTwo.SizeF = new System.Drawing.SizeF(473.725F, 15.70834F);
            this.xrETCInfoTwo.StylePriority.UseFont = false;
            this.xrETCInfoTwo.Text = "xrETCInfoTwo";
            // 
            // xrLSIGN_N
            // 
            this.xrLSIGN_N.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.xrLSIGN_N.LocationFloat = new DevExpress.Utils.PointFloat(6.499934F, 133.5835F);
            this.xrLSIGN_N.Multiline = true;
            this.xrLSIGN_N.Name = "xrLSIGN_N";
            this.xrLSIGN_N.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLSIGN_N.SizeF = new System.Drawing.SizeF(138.6457F, 22.99998F);
            this.xrLSIGN_N.StylePriority.UseFont = false;
            this.xrLSIGN_N.StylePriority.UseTextAlignment = false;
            this.xrLSIGN_N.Text = "xrLSIGN";
            this.xrLSIGN_N.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrCSIGN_N
            // 
            this.xrCSIGN_N.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.xrCSIGN_N.LocationFloat = new DevExpress.Utils.PointFloat(276.2126F, 133.5835F);
            this.xrCSIGN_N.Multiline = true;
            this.xrCSIGN_N.Name = "xrCSIGN_N";
            this.xrCSIGN_N.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCSIGN_N.SizeF = new System.Drawing.SizeF(125.3496F, 22.99999F);
            this.xrCSIGN_N.StylePriority.UseFont = false;
            this.xrCSIGN_N.StylePriority.UseTextAlignment = false;
            this.xrCSIGN_N.Text = "xrCSIGN";
            this.xrCSIGN_N.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrRSIGN_SUB_N
            // 
            this.xrRSIGN_SUB_N.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.xrRSIGN_SUB_N.LocationFloat = new DevExpress.Utils.PointFloat(406.5623F, 133.5835F);
            this.xrRSIGN_SUB_N.Multiline = true;
            this.xrRSIGN_SUB_N.Name = "xrRSIGN_SUB_N";
            this.xrRSIGN_SUB_N.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRSIGN_SUB_N.SizeF = new System.Drawing.SizeF(204.9337F, 22.99998F);
            this.xrRSIGN_SUB_N.StylePriority.UseFont = false;
            this.xrRSIGN_SUB_N.StylePriority.UseTextAlignment = false;
            this.xrRSIGN_SUB_N.Text = "xrRSIGN_SUB";
            this.xrRSIGN_SUB_N.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrRSIGN_N
            // 
            this.xrRSIGN_N.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.xrRSIGN_N.LocationFloat = new DevExpress.Utils.PointFloat(621.8439F, 133.5835F);
            this.xrRSIGN_N.Multiline = true;
            this.xrRSIGN_N.Name = "xrRSIGN_N";
            this.xrRSIGN_N.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRSIGN_N.SizeF = new System.Drawing.SizeF(158.6564F, 22.99998F);
            this.xrRSIGN_N.StylePriority.UseFont = false;
            this.xrRSIGN_N.StylePriority.UseTextAlignment = false;
            this.xrRSIGN_N.Text = "xrRSIGN";
            this.xrRSIGN_N.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblYearTitle
            // 
            this.lblYearTitle.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Italic);
            this.lblYearTitle.LocationFloat = new DevExpress.Utils.PointFloat(713.4961F, 56.4167F);
            this.lblYearTitle.Name = "lblYearTitle";
            this.lblYearTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblYearTitle.SizeF = new System.Drawing.SizeF(67.00397F, 23.00001F);
            this.lblYearTitle.StylePriority.UseFont = false;
            this.lblYearTitle.StylePriority.UseTextAlignment = false;
            this.lblYearTitle.Text = "Year";
            this.lblYearTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrRSIGN_SUB
            // 
            this.xrRSIGN_SUB.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrRSIGN_SUB.LocationFloat = new DevExpress.Utils.PointFloat(406.5623F, 79.41679F);
            this.xrRSIGN_SUB.Multiline = true;
            this.xrRSIGN_SUB.Name = "xrRSIGN_SUB";
            this.xrRSIGN_SUB.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRSIGN_SUB.SizeF = new System.Drawing.SizeF(204.9337F, 22.99999F);
            this.xrRSIGN_SUB.StylePriority.UseFont = false;
            this.xrRSIGN_SUB.StylePriority.UseTextAlignment = false;
            this.xrRSIGN_SUB.Text = "xrRSIGN_SUB";
            this.xrRSIGN_SUB.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblMonthTitle
            // 
            this.lblMonthTitle.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Italic);
            this.lblMonthTitle.LocationFloat = new DevExpress.Utils.PointFloat(632.8439F, 56.4167F);
            this.lblMonthTitle.Name = "lblMonthTitle";
            this.lblMonthTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblMonthTitle.SizeF = new System.Drawing.SizeF(66.95233F, 23F);
            this.lblMonthTitle.StylePriority.UseFont = false;
            this.lblMonthTitle.StylePriority.UseTextAlignment = false;
            this.lblMonthTitle.Text = "Month";
            this.lblMonthTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblDayTitle
            // 
            this.lblDayTitle.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Italic);
            this.lblDayTitle.LocationFloat = new DevExpress.Utils.PointFloat(568.6902F, 56.41677F);
            this.lblDayTitle.Name = "lblDayTitle";
            this.lblDayTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDayTitle.SizeF = new System.Drawing.SizeF(54.80292F, 23F);
            this.lblDayTitle.StylePriority.UseFont = false;
            this.lblDayTitle.StylePriority.UseTextAlignment = false;
            this.lblDayTitle.Text = "Day";
            this.lblDayTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrCSIGN
            // 
            this.xrCSIGN.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrCSIGN.LocationFloat = new DevExpress.Utils.PointFloat(276.2126F, 79.41679F);
            this.xrCSIGN.Multiline = true;
            this.xrCSIGN.Name = "xrCSIGN";
            this.xrCSIGN.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCSIGN.SizeF = new System.Drawing.SizeF(125.3496F, 22.99999F);
            this.xrCSIGN.StylePriority.UseFont = false;
            this.xrCSIGN.StylePriority.UseTextAlignment = false;
            this.xrCSIGN.Text = "xrCSIGN";
            this.xrCSIGN.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLSIGN
            // 
            this.xrLSIGN.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrLSIGN.LocationFloat = new DevExpress.Utils.PointFloat(6.499934F, 79.41679F);
            this.xrLSIGN.Multiline = true;
            this.xrLSIGN.Name = "xrLSIGN";
            this.xrLSIGN.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLSIGN.SizeF = new System.Drawing.SizeF(138.6457F, 22.99997F);
            this.xrLSIGN.StylePriority.UseFont = false;
            this.xrLSIGN.StylePriority.UseTextAlignment = false;
            this.xrLSIGN.Text = "xrLSIGN";
            this.xrLSIGN.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLSIGN_SUB
            // 
            this.xrLSIGN_SUB.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrLSIGN_SUB.LocationFloat = new DevExpress.Utils.PointFloat(159.1458F, 79.41679F);
            this.xrLSIGN_SUB.Multiline = true;
            this.xrLSIGN_SUB.Name = "xrLSIGN_SUB";
            this.xrLSIGN_SUB.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLSIGN_SUB.SizeF = new System.Drawing.SizeF(110.067F, 22.99999F);
            this.xrLSIGN_SUB.StylePriority.UseFont = false;
            this.xrLSIGN_SUB.StylePriority.UseTextAlignment = false;
            this.xrLSIGN_SUB.Text = "xrLSIGN_SUB";
            this.xrLSIGN_SUB.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrRSIGN
            // 
            this.xrRSIGN.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrRSIGN.LocationFloat = new DevExpress.Utils.PointFloat(621.8439F, 79.41679F);
            this.xrRSIGN.Multiline = true;
            this.xrRSIGN.Name = "xrRSIGN";
            this.xrRSIGN.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRSIGN.SizeF = new System.Drawing.SizeF(158.6561F, 22.99997F);
            this.xrRSIGN.StylePriority.UseFont = false;
            this.xrRSIGN.StylePriority.UseTextAlignment = false;
            this.xrRSIGN.Text = "xrRSIGN";
            this.xrRSIGN.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblUnitPriceCCTitle,
            this.lblImportAmountTitle,
            this.lblVATEtcTitle,
            this.lblAmountShareTitle,
            this.lblrecTitle,
            this.lblcodeTitle,
            this.lblQuantityTitle,
            this.lblunitPriceMainTitle,
            this.lblobjectInfoTitle,
            this.lblamountTitle,
            this.lblUnitTitle,
            this.xrLHeader,
            this.xrRHeader,
            this.xrNO,
            this.xrDebit,
            this.xrCredit,
            this.xrTITLE,
            this.xrDATE,
            this.xrLCustomInfo});
            this.GroupHeader1.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.GroupHeader1.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("SORT_GROUP", DevExpress.XtraReports.UI.XRColumnSortOrder.Descending)});
            this.GroupHeader1.HeightF = 243.0851F;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.StylePriority.UseFont = false;
            // 
            // lblUnitPriceCCTitle
            // 
            this.lblUnitPriceCCTitle.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Top)));
            this.lblUnitPriceCCTitle.BorderWidth = 1;
            this.lblUnitPriceCCTitle.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblUnitPriceCCTitle.LocationFloat = new DevExpress.Utils.PointFloat(536.47F, 178.5051F);
            this.lblUnitPriceCCTitle.Multiline = true;
            this.lblUnitPriceCCTitle.Name = "lblUnitPriceCCTitle";
            this.lblUnitPriceCCTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.lblUnitPriceCCTitle.SizeF = new System.Drawing.SizeF(60F, 64.58F);
            this.lblUnitPriceCCTitle.StylePriority.UseBorders = false;
            this.lblUnitPriceCCTitle.StylePriority.UseBorderWidth = false;
            this.lblUnitPriceCCTitle.StylePriority.UseFont = false;
            this.lblUnitPriceCCTitle.StylePriority.UsePadding = false;
            this.lblUnitPriceCCTitle.StylePriority.UseTextAlignment = false;
            this.lblUnitPriceCCTitle.Text = "Unit price cc";
            this.lblUnitPriceCCTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblImportAmountTitle
            // 
            this.lblImportAmountTitle.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Top)));
            this.lblImportAmountTitle.BorderWidth = 1;
            this.lblImportAmountTitle.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblImportAmountTitle.LocationFloat = new DevExpress.Utils.PointFloat(349.387F, 178.5051F);
            this.lblImportAmountTitle.Multiline = true;
            this.lblImportAmountTitle.Name = "lblImportAmountTitle";
            this.lblImportAmountTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.lblImportAmountTitle.SizeF = new System.Drawing.SizeF(67.86F, 64.58F);
            this.lblImportAmountTitle.StylePriority.UseBorders = false;
            this.lblImportAmountTitle.StylePriority.UseBorderWidth = false;
            this.lblImportAmountTitle.StylePriority.UseFont = false;
            this.lblImportAmountTitle.StylePriority.UsePadding = false;
            this.lblImportAmountTitle.StylePriority.UseTextAlignment = false;
            this.lblImportAmountTitle.Text = "Import Amount";
            this.lblImportAmountTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblVATEtcTitle
            // 
            this.lblVATEtcTitle.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Top)));
            this.lblVATEtcTitle.BorderWidth = 1;
            this.lblVATEtcTitle.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblVATEtcTitle.LocationFloat = new DevExpress.Utils.PointFloat(417.247F, 178.5051F);
            this.lblVATEtcTitle.Multiline = true;
            this.lblVATEtcTitle.Name = "lblVATEtcTitle";
            this.lblVATEtcTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.lblVATEtcTitle.SizeF = new System.Drawing.SizeF(56.65485F, 64.58F);
            this.lblVATEtcTitle.StylePriority.UseBorders = false;
            this.lblVATEtcTitle.StylePriority.UseBorderWidth = false;
            this.lblVATEtcTitle.StylePriority.UseFont = false;
            this.lblVATEtcTitle.StylePriority.UsePadding = false;
            this.lblVATEtcTitle.StylePriority.UseTextAlignment = false;
            this.lblVATEtcTitle.Text = "VAT Etc";
            this.lblVATEtcTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblAmountShareTitle
            // 
            this.lblAmountShareTitle.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Top)));
            this.lblAmountShareTitle.BorderWidth = 1;
            this.lblAmountShareTitle.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblAmountShareTitle.LocationFloat = new DevExpress.Utils.PointFloat(473.9018F, 178.5051F);
            this.lblAmountShareTitle.Multiline = true;
            this.lblAmountShareTitle.Name = "lblAmountShareTitle";
            this.lblAmountShareTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.lblAmountShareTitle.SizeF = new System.Drawing.SizeF(62.56812F, 64.58F);
            this.lblAmountShareTitle.StylePriority.UseBorders = false;
            this.lblAmountShareTitle.StylePriority.UseBorderWidth = false;
            this.lblAmountShareTitle.StylePriority.UseFont = false;
            this.lblAmountShareTitle.StylePriority.UsePadding = false;
            this.lblAmountShareTitle.StylePriority.UseTextAlignment = false;
            this.lblAmountShareTitle.Text = "Amount Share";
            this.lblAmountShareTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblrecTitle
            // 
            this.lblrecTitle.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Top)));
            this.lblrecTitle.BorderWidth = 1;
            this.lblrecTitle.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblrecTitle.LocationFloat = new DevExpress.Utils.PointFloat(6.837133F, 178.5034F);
            this.lblrecTitle.Multiline = true;
            this.lblrecTitle.Name = "lblrecTitle";
            this.lblrecTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.lblrecTitle.SizeF = new System.Drawing.SizeF(26.61111F, 64.58F);
            this.lblrecTitle.StylePriority.UseBorders = false;
            this.lblrecTitle.StylePriority.UseBorderWidth = false;
            this.lblrecTitle.StylePriority.UseFont = false;
            this.lblrecTitle.StylePriority.UsePadding = false;
            this.lblrecTitle.StylePriority.UseTextAlignment = false;
            this.lblrecTitle.Text = "rec";
            this.lblrecTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblcodeTitle
            // 
            this.lblcodeTitle.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Top)));
            this.lblcodeTitle.BorderWidth = 1;
            this.lblcodeTitle.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblcodeTitle.LocationFloat = new DevExpress.Utils.PointFloat(180.5498F, 178.5034F);
            this.lblcodeTitle.Multiline = true;
            this.lblcodeTitle.Name = "lblcodeTitle";
            this.lblcodeTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.lblcodeTitle.SizeF = new System.Drawing.SizeF(62.50003F, 64.58F);
            this.lblcodeTitle.StylePriority.UseBorders = false;
            this.lblcodeTitle.StylePriority.UseBorderWidth = false;
            this.lblcodeTitle.StylePriority.UseFont = false;
            this.lblcodeTitle.StylePriority.UsePadding = false;
            this.lblcodeTitle.StylePriority.UseTextAlignment = false;
            this.lblcodeTitle.Text = "code";
            this.lblcodeTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblQuantityTitle
            // 
            this.lblQuantityTitle.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Top)));
            this.lblQuantityTitle.BorderWidth = 1;
            this.lblQuantityTitle.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblQuantityTitle.LocationFloat = new DevExpress.Utils.PointFloat(287.387F, 178.505F);
            this.lblQuantityTitle.Multiline = true;
            this.lblQuantityTitle.Name = "lblQuantityTitle";
            this.lblQuantityTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.lblQuantityTitle.SizeF = new System.Drawing.SizeF(62F, 64.58F);
            this.lblQuantityTitle.StylePriority.UseBorders = false;
            this.lblQuantityTitle.StylePriority.UseBorderWidth = false;
            this.lblQuantityTitle.StylePriority.UseFont = false;
            this.lblQuantityTitle.StylePriority.UsePadding = false;
            this.lblQuantityTitle.StylePriority.UseTextAlignment = false;
            this.lblQuantityTitle.Text = "quantity";
            this.lblQuantityTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblunitPriceMainTitle
            // 
            this.lblunitPriceMainTitle.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Top)));
            this.lblunitPriceMainTitle.BorderWidth = 1;
            this.lblunitPriceMainTitle.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblunitPriceMainTitle.LocationFloat = new DevExpress.Utils.PointFloat(596.47F, 178.5051F);
            this.lblunitPriceMainTitle.Multiline = true;
            this.lblunitPriceMainTitle.Name = "lblunitPriceMainTitle";
            this.lblunitPriceMainTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.lblunitPriceMainTitle.SizeF = new System.Drawing.SizeF(85.13F, 64.58F);
            this.lblunitPriceMainTitle.StylePriority.UseBorders = false;
            this.lblunitPriceMainTitle.StylePriority.UseBorderWidth = false;
            this.lblunitPriceMainTitle.StylePriority.UseFont = false;
            this.lblunitPriceMainTitle.StylePriority.UsePadding = false;
            this.lblunitPriceMainTitle.StylePriority.UseTextAlignment = false;
            this.lblunitPriceMainTitle.Text = "unit price main";
            this.lblunitPriceMainTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblobjectInfoTitle
            // 
            this.lblobjectInfoTitle.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Top)));
            this.lblobjectInfoTitle.BorderWidth = 1;
            this.lblobjectInfoTitle.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblobjectInfoTitle.LocationFloat = new DevExpress.Utils.PointFloat(33.44824F, 178.5034F);
            this.lblobjectInfoTitle.Multiline = true;
            this.lblobjectInfoTitle.Name = "lblobjectInfoTitle";
            this.lblobjectInfoTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.lblobjectInfoTitle.SizeF = new System.Drawing.SizeF(147.1017F, 64.58F);
            this.lblobjectInfoTitle.StylePriority.UseBorders = false;
            this.lblobjectInfoTitle.StylePriority.UseBorderWidth = false;
            this.lblobjectInfoTitle.StylePriority.UseFont = false;
            this.lblobjectInfoTitle.StylePriority.UsePadding = false;
            this.lblobjectInfoTitle.StylePriority.UseTextAlignment = false;
            this.lblobjectInfoTitle.Text = "name,brand,specifications,quality of materials and tools products and goods";
            this.lblobjectInfoTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblamountTitle
            // 
            this.lblamountTitle.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Top)));
            this.lblamountTitle.BorderWidth = 1;
            this.lblamountTitle.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblamountTitle.LocationFloat = new DevExpress.Utils.PointFloat(681.5999F, 178.5051F);
            this.lblamountTitle.Multiline = true;
            this.lblamountTitle.Name = "lblamountTitle";
            this.lblamountTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.lblamountTitle.SizeF = new System.Drawing.SizeF(98.9F, 64.58F);
            this.lblamountTitle.StylePriority.UseBorders = false;
            this.lblamountTitle.StylePriority.UseBorderWidth = false;
            this.lblamountTitle.StylePriority.UseFont = false;
            this.lblamountTitle.StylePriority.UsePadding = false;
            this.lblamountTitle.StylePriority.UseTextAlignment = false;
            this.lblamountTitle.Text = "amount";
            this.lblamountTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblUnitTitle
            // 
            this.lblUnitTitle.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom) 
            | DevExpress.XtraPrinting.BorderSide.Top)));
            this.lblUnitTitle.BorderWidth = 1;
            this.lblUnitTitle.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblUnitTitle.LocationFloat = new DevExpress.Utils.PointFloat(243.0499F, 178.5035F);
            this.lblUnitTitle.Multiline = true;
            this.lblUnitTitle.Name = "lblUnitTitle";
            this.lblUnitTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.lblUnitTitle.SizeF = new System.Drawing.SizeF(44.33704F, 64.58F);
            this.lblUnitTitle.StylePriority.UseBorders = false;
            this.lblUnitTitle.StylePriority.UseBorderWidth = false;
            this.lblUnitTitle.StylePriority.UseFont = false;
            this.lblUnitTitle.StylePriority.UsePadding = false;
            this.lblUnitTitle.StylePriority.UseTextAlignment = false;
            this.lblUnitTitle.Text = "unit";
            this.lblUnitTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLHeader
            // 
            this.xrLHeader.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrLHeader.LocationFloat = new DevExpress.Utils.PointFloat(6.83713F, 0F);
            this.xrLHeader.Multiline = true;
            this.xrLHeader.Name = "xrLHeader";
            this.xrLHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLHeader.SizeF = new System.Drawing.SizeF(403.12F, 52F);
            this.xrLHeader.StylePriority.UseFont = false;
            this.xrLHeader.Text = "xrLHeader";
            // 
            // xrRHeader
            // 
            this.xrRHeader.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrRHeader.LocationFloat = new DevExpress.Utils.PointFloat(526.6902F, 0F);
            this.xrRHeader.Multiline = true;
            this.xrRHeader.Name = "xrRHeader";
            this.xrRHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRHeader.SizeF = new System.Drawing.SizeF(253.81F, 52F);
            this.xrRHeader.StylePriority.UseFont = false;
            this.xrRHeader.StylePriority.UseTextAlignment = false;
            this.xrRHeader.Text = "xrRHeader";
            this.xrRHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrNO
            // 
            this.xrNO.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InventoryDetail.CHIT_NO")});
            this.xrNO.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrNO.LocationFloat = new DevExpress.Utils.PointFloat(220.134F, 97.41664F);
            this.xrNO.Multiline = true;
            this.xrNO.Name = "xrNO";
            this.xrNO.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrNO.SizeF = new System.Drawing.SizeF(347.406F, 19.08334F);
            this.xrNO.StylePriority.UseFont = false;
            this.xrNO.StylePriority.UseTextAlignment = false;
            this.xrNO.Text = "xrNO";
            this.xrNO.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrDebit
            // 
            this.xrDebit.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InventoryDetail.DEBIT")});
            this.xrDebit.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xrDebit.LocationFloat = new DevExpress.Utils.PointFloat(700.8369F, 78.33328F);
            this.xrDebit.Multiline = true;
            this.xrDebit.Name = "xrDebit";
            this.xrDebit.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDebit.SizeF = new System.Drawing.SizeF(80F, 18.75F);
            this.xrDebit.StylePriority.UseFont = false;
            this.xrDebit.StylePriority.UseTextAlignment = false;
            this.xrDebit.Text = "xrDebit";
            this.xrDebit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrCredit
            // 
            this.xrCredit.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InventoryDetail.CREDIT")});
            this.xrCredit.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xrCredit.LocationFloat = new DevExpress.Utils.PointFloat(700.8368F, 98.45998F);
            this.xrCredit.Multiline = true;
            this.xrCredit.Name = "xrCredit";
            this.xrCredit.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCredit.SizeF = new System.Drawing.SizeF(80F, 18.04F);
            this.xrCredit.StylePriority.UseFont = false;
            this.xrCredit.StylePriority.UseTextAlignment = false;
            this.xrCredit.Text = "xrCredit";
            this.xrCredit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTITLE
            // 
            this.xrTITLE.Font = new System.Drawing.Font("Verdana", 13F, System.Drawing.FontStyle.Bold);
            this.xrTITLE.LocationFloat = new DevExpress.Utils.PointFloat(6.83713F, 55.33333F);
            this.xrTITLE.Name = "xrTITLE";
            this.xrTITLE.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTITLE.SizeF = new System.Drawing.SizeF(773.9997F, 23F);
            this.xrTITLE.StylePriority.UseFont = false;
            this.xrTITLE.StylePriority.UseTextAlignment = false;
            this.xrTITLE.Text = "xrTITLE";
            this.xrTITLE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrDATE
            // 
            this.xrDATE.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InventoryDetail.DATE")});
            this.xrDATE.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            this.xrDATE.LocationFloat = new DevExpress.Utils.PointFloat(220.134F, 78.3333F);
            this.xrDATE.Multiline = true;
            this.xrDATE.Name = "xrDATE";
            this.xrDATE.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDATE.SizeF = new System.Drawing.SizeF(347.406F, 19.08334F);
            this.xrDATE.StylePriority.UseFont = false;
            this.xrDATE.StylePriority.UseTextAlignment = false;
            this.xrDATE.Text = "xrDATE";
            this.xrDATE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLCustomInfo
            // 
            this.xrLCustomInfo.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InventoryDetail.CUSTOM_INFO")});
            this.xrLCustomInfo.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrLCustomInfo.LocationFloat = new DevExpress.Utils.PointFloat(6.83713F, 118.5034F);
            this.xrLCustomInfo.Multiline = true;
            this.xrLCustomInfo.Name = "xrLCustomInfo";
            this.xrLCustomInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLCustomInfo.SizeF = new System.Drawing.SizeF(773.9997F, 60.00002F);
            this.xrLCustomInfo.StylePriority.UseFont = false;
            this.xrLCustomInfo.Text = "xrLCustomInfo";
            // 
            // AM_Inventory
            // 
            this.AM_Inventory.DataSetName = "AM_Inventory";
            this.AM_Inventory.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // RptReceiveInventory_A5New
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.GroupFooter1,
            this.GroupHeader1});
            this.DataMember = "InventoryDetail";
            this.DataSource = this.AM_Inventory;
            this.Landscape = true;
            this.Margins = new System.Drawing.Printing.Margins(20, 20, 34, 13);
            this.PageHeight = 583;
            this.PageWidth = 827;
            this.PaperKind = System.Drawing.Printing.PaperKind.A5;
            this.SnapToGrid = false;
            this.Version = "12.1";
            ((System.ComponentModel.ISupportInitialize)(this.tb_ReceivedData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AM_Inventory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        /// <summary>
        /// The one-row total table in the group footer. The constructor inserts two extra columns
        /// into it for company "2100".
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTbSumRow;
        /// <summary>
        /// The caption cell of the total row. Its width is changed for company "2100".
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrTotalNM;
        /// <summary>
        /// The group-total cell. SetGrid replaces its designer summary.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell tcAMOUNT_SUM;
        /// <summary>
        /// Holds the totals, the note text, the date parts and both signature rows.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        /// <summary>
        /// Receives the first-line text up to its first ':' from ETCVisibleFunc.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrFirsTextMoney;
        private DevExpress.XtraReports.UI.XRLabel xrLSIGN_SUB_N;
        private DevExpress.XtraReports.UI.XRLabel xrETCInfo;
        private DevExpress.XtraReports.UI.XRLabel xrETCInfoTwo;
        private DevExpress.XtraReports.UI.XRLabel xrLSIGN_N;
        private DevExpress.XtraReports.UI.XRLabel xrCSIGN_N;
        private DevExpress.XtraReports.UI.XRLabel xrRSIGN_SUB_N;
        private DevExpress.XtraReports.UI.XRLabel xrRSIGN_N;
        /// <summary>
        /// Receives the third tab-separated part of sRegistDate in ETCVisibleFunc, replacing the
        /// designer text.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel lblYearTitle;
        private DevExpress.XtraReports.UI.XRLabel xrRSIGN_SUB;
        /// <summary>
        /// Receives the second tab-separated part.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel lblMonthTitle;
        /// <summary>
        /// Receives the first tab-separated part.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel lblDayTitle;
        private DevExpress.XtraReports.UI.XRLabel xrCSIGN;
        private DevExpress.XtraReports.UI.XRLabel xrLSIGN;
        private DevExpress.XtraReports.UI.XRLabel xrLSIGN_SUB;
        private DevExpress.XtraReports.UI.XRLabel xrRSIGN;
        /// <summary>
        /// Holds the header labels, title, date, top-info, voucher number, debit, credit and column
        /// captions.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRLabel xrLHeader;
        private DevExpress.XtraReports.UI.XRLabel xrRHeader;
        /// <summary>
        /// Bound to InventoryDetail.CHIT_NO. No method in this class sets its text.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrNO;
        /// <summary>
        /// Bound to InventoryDetail.DEBIT. SetETCData also sets its text from data[9].
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrDebit;
        private DevExpress.XtraReports.UI.XRLabel xrCredit;
        private DevExpress.XtraReports.UI.XRLabel xrTITLE;
        /// <summary>
        /// Bound to InventoryDetail.DATE. TitleVisibleFunc only toggles its visibility.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrDATE;
        /// <summary>
        /// Bound to InventoryDetail.CUSTOM_INFO. TopInfoVisibleFunc is the only method that shows
        /// or hides it.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLCustomInfo;
        private DevExpress.XtraReports.UI.XRLabel lblUnitPriceCCTitle;
        private DevExpress.XtraReports.UI.XRLabel lblImportAmountTitle;
        private DevExpress.XtraReports.UI.XRLabel lblVATEtcTitle;
        private DevExpress.XtraReports.UI.XRLabel lblAmountShareTitle;
        private DevExpress.XtraReports.UI.XRLabel lblrecTitle;
        private DevExpress.XtraReports.UI.XRLabel lblcodeTitle;
        private DevExpress.XtraReports.UI.XRLabel lblQuantityTitle;
        private DevExpress.XtraReports.UI.XRLabel lblunitPriceMainTitle;
        private DevExpress.XtraReports.UI.XRLabel lblobjectInfoTitle;
        private DevExpress.XtraReports.UI.XRLabel lblamountTitle;
        private DevExpress.XtraReports.UI.XRLabel lblUnitTitle;
        /// <summary>
        /// The detail table. Its eleven cells print one row per InventoryDetail record.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable tb_ReceivedData;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        /// <summary>
        /// Bound to CD, with a RecordNumber summary attached in the designer.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell INDEX;
        private DevExpress.XtraReports.UI.XRTableCell PRODUCT_NM;
        private DevExpress.XtraReports.UI.XRTableCell PRODUCT_CD;
        private DevExpress.XtraReports.UI.XRTableCell UNIT_NM;
        /// <summary>
        /// Formatted by QUANTITY_EvaluateBinding. Realigned for company "2100".
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell QUANTITY;
        private DevExpress.XtraReports.UI.XRTableCell IMPORT_AMOUNT;
        private DevExpress.XtraReports.UI.XRTableCell VAT_ETC;
        private DevExpress.XtraReports.UI.XRTableCell AMOUNT_SHARE;
        private DevExpress.XtraReports.UI.XRTableCell UNIT_PRICE_CC;
        private DevExpress.XtraReports.UI.XRTableCell UNIT_PRICE_MAIN;
        private DevExpress.XtraReports.UI.XRTableCell AMOUNT_CC;
        /// <summary>
        /// The report's designer DataSource, read through DataMember "InventoryDetail".
        /// </summary>
        private InventoryReport.AM_Inventory AM_Inventory;
    }
}
