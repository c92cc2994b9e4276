/*
 * Builds a landscape A5 inventory slip as a DevExpress report bound to the InventoryDetail table
 * of an AM_Inventory dataset. Rows are grouped by SORT_GROUP, and each group gets its header
 * captions, item rows, total row and sign boxes. A caller constructs the report, which attaches
 * default handlers and applies one company's total-row layout. It then optionally rebinds cells
 * from a grid with SetGrid, fills captions with SetLabelColumn, invokes the five public delegate
 * fields to set visible texts, and may call SetETCData. EvaluateBinding handlers turn each bound
 * quantity, price and amount into a formatted string as rows print. The company code read from the
 * config singleton also changes label positions in the header and sign handlers.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System;
using System.Data;
using System.Drawing;

namespace ValvaVio
{
    /// <summary>
    /// Landscape A5 slip. Rows are grouped by SORT_GROUP, and the footer breaks the page after each
    /// group, so each group prints as its own slip with its own totals.
    /// </summary>
    public class RptDeliveryInventory_A5 : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// HeaderVisibleFunc matches these values exactly. Because 1 | 2 equals 3, a combined
        /// LEFTONLY | RIGHTONLY still lands on ALL. A value outside 0 to 3 changes neither header
        /// label.
        /// </summary>
        public enum HeaderFooterType { None = 0, LEFTONLY = 1, RIGHTONLY = 2, ALL = 3 }
        /// <summary>
        /// TitleVisibleFunc has no case for other values, so any other value leaves the title and
        /// date labels as they were.
        /// </summary>
        public enum TITLEType { TITLEONLY = 0, ALL = 1 }
        /// <summary>
        /// There is only one customer-info label, so RIGHTONLY can only hide it.
        /// </summary>
        public enum TOPINFOType { None = 0, LEFTONLY = 1, RIGHTONLY = 2, ALL = 3 }
        public enum ETCType { None = 0, ALL = 1 }

        /// <summary>
        /// Each delegate has the same signature as one of the *Func methods below. Assigning a
        /// field with = instead of += drops the default handler that the constructor attached.
        /// </summary>
        public delegate void HeaderVisible(HeaderFooterType eType, string sLHeader, string sRHeader);
        public delegate void TitleVisible(TITLEType eType, string sTitle, string sDateInfo);
        public delegate void TopInfoVisible(TOPINFOType eType, string sTopInfo);
        public delegate void ETCVisible(ETCType eType, string sETCInfo, string sRegistDate);
        /// <summary>
        /// The first five strings fill the upper row of sign labels at y 79.4. The five ending in n
        /// fill the row below at y 133.6, in the same left-to-right order.
        /// </summary>
        public delegate void SIGNVisible(string sLSIGN, string sLSIGN_SUB, string sCSIGN, string sRSIGN_SUB, string sRSIGN, string sLSIGNn, string sLSIGN_SUBn, string sCSIGNn, string sRSIGN_SUBn, string sRSIGNn);

        /// <summary>
        /// Invoking one of these fields runs every attached handler in the order it was added. It
        /// is non-null after construction unless a caller sets it to null.
        /// </summary>
        public HeaderVisible HeaderVisibleEventFunc;
        public TitleVisible TitleVisibleEventFunc;
        public TopInfoVisible TopInfoVisibleEventFunc;
        public ETCVisible ETCVisibleEventFunc;
        public SIGNVisible SIGNVisibleEventFunc;

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        /// <summary>
        /// Detail-band table: one row of seven cells per InventoryDetail row.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable tb_ReceivedData;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell INDEX;
        private DevExpress.XtraReports.UI.XRTableCell PRODUCT_NM;
        private DevExpress.XtraReports.UI.XRTableCell PRODUCT_CD;
        private DevExpress.XtraReports.UI.XRTableCell UNIT_NM;
        private DevExpress.XtraReports.UI.XRTableCell QUANTITY;
        private DevExpress.XtraReports.UI.XRTableCell UNIT_PRICE_CC;
        private DevExpress.XtraReports.UI.XRTableCell AMOUNT_CC;
        /// <summary>
        /// Group-footer total row. It has the same x (37.52) and width (711.96) as tb_ReceivedData,
        /// so its cells can line up under the item columns.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTbSumRow;
        private DevExpress.XtraReports.UI.XRTableCell xrTotalNM;
        private DevExpress.XtraReports.UI.XRTableCell tcAMOUNT_SUM;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRLabel xrFirsTextMoney;
        private DevExpress.XtraReports.UI.XRLabel xrLSIGN_SUB_N;
        private DevExpress.XtraReports.UI.XRLabel xrETCInfo;
        private DevExpress.XtraReports.UI.XRLabel xrETCInfoTwo;
        private DevExpress.XtraReports.UI.XRLabel xrLSIGN_N;
        private DevExpress.XtraReports.UI.XRLabel xrCSIGN_N;
        private DevExpress.XtraReports.UI.XRLabel xrRSIGN_SUB_N;
        private DevExpress.XtraReports.UI.XRLabel xrRSIGN_N;
        private DevExpress.XtraReports.UI.XRLabel lblYearTitle;
        private DevExpress.XtraReports.UI.XRLabel xrRSIGN_SUB;
        private DevExpress.XtraReports.UI.XRLabel lblMonthTitle;
        private DevExpress.XtraReports.UI.XRLabel lblDayTitle;
        private DevExpress.XtraReports.UI.XRLabel xrCSIGN;
        private DevExpress.XtraReports.UI.XRLabel xrLSIGN;
        private DevExpress.XtraReports.UI.XRLabel xrLSIGN_SUB;
        private DevExpress.XtraReports.UI.XRLabel xrRSIGN;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRLabel xrLHeader;
        private DevExpress.XtraReports.UI.XRLabel xrRHeader;
        private DevExpress.XtraReports.UI.XRLabel lblrecTitle;
        private DevExpress.XtraReports.UI.XRLabel xrNO;
        private DevExpress.XtraReports.UI.XRLabel lblcodeTitle;
        private DevExpress.XtraReports.UI.XRLabel lblQuantityTitle;
        private DevExpress.XtraReports.UI.XRLabel xrDebit;
        private DevExpress.XtraReports.UI.XRLabel lblunitPriceTitle;
        private DevExpress.XtraReports.UI.XRLabel lblobjectInfoTitle;
        private DevExpress.XtraReports.UI.XRLabel xrCredit;
        private DevExpress.XtraReports.UI.XRLabel xrTITLE;
        private DevExpress.XtraReports.UI.XRLabel xrDATE;
        private DevExpress.XtraReports.UI.XRLabel lblamountTitle;
        private DevExpress.XtraReports.UI.XRLabel xrLCustomInfo;
        private DevExpress.XtraReports.UI.XRLabel lblUnitTitle;
        /// <summary>
        /// Typed dataset used as the report's DataSource, with DataMember InventoryDetail.
        /// </summary>
        private ValvaVio.InventoryReport.AM_Inventory AM_Inventory;
        /// <summary>
        /// InitializeComponent never assigns this field, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public RptDeliveryInventory_A5()
        {
            // Must run first: every cell and label used below is created here.
            InitializeComponent();

            // The constructor attaches default handlers. Callers invoke these delegate fields to
            // fill the slip, and any handlers they add run after these defaults.
            HeaderVisibleEventFunc += new HeaderVisible(HeaderVisibleFunc);
            TitleVisibleEventFunc += new TitleVisible(TitleVisibleFunc);
            TopInfoVisibleEventFunc += new TopInfoVisible(TopInfoVisibleFunc);
            ETCVisibleEventFunc += new ETCVisible(ETCVisibleFunc);
            SIGNVisibleEventFunc += new SIGNVisible(SIGNVisibleFunc);

            // These handlers replace each bound value with a string before it is printed.
            this.UNIT_PRICE_CC.EvaluateBinding += new BindingEventHandler(UNIT_PRICE_CC_EvaluateBinding);
            this.AMOUNT_CC.EvaluateBinding += new BindingEventHandler(AMOUNT_CC_EvaluateBinding);
            this.tcAMOUNT_SUM.EvaluateBinding += new BindingEventHandler(tcAMOUNT_SUM_EvaluateBinding);
            this.QUANTITY.EvaluateBinding += new BindingEventHandler(QUANTITY_EvaluateBinding);   // 수량

            // For this company code the total row gets a quantity sum and a blank cell, so that it
            // lines up with the item columns. 407.98 + 74.8 covers the total caption plus the
            // quantity column, whose header is 74.8 wide.
            if (Utils.BaseSingleton<AccountManager.Config>.Instance.configData.companyCD == "2100")
            {
                // Right alignment with 2 units of right padding gives the quantity column the same
                // padding and alignment as the price and amount cells.
                this.QUANTITY.TextAlignment = TextAlignment.MiddleRight;
                this.QUANTITY.Padding = new PaddingInfo(0, 2, 0, 0);

                // The new cell is reached through xrTotalNM.NextCell. It stays the quantity-sum
                // cell after the second insert because that insert goes to its right.
                this.xrTable2.InsertColumnToRight(this.xrTotalNM);
                // Only right and bottom borders are set, because the caption cell to its left
                // already draws the shared left edge.
                this.xrTotalNM.NextCell.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
                // The cell binds to the same column as the detail QUANTITY cell, so the summary
                // attached below totals the group's quantities.
                this.xrTotalNM.NextCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "InventoryDetail.QUANTITY")});
                this.xrTotalNM.NextCell.Name = "tcQUANTITY_SUM";
                this.xrTotalNM.NextCell.Padding = new PaddingInfo(0, 2, 0, 0, 100F);
                this.xrTotalNM.NextCell.StylePriority.UseBorders = false;
                this.xrTotalNM.NextCell.StylePriority.UsePadding = false;
                this.xrTotalNM.NextCell.StylePriority.UseTextAlignment = false;
                XRSummary summary = new XRSummary();

                // The two zero placeholders before the point force at least two integer digits.
                // For example, 1234.5 shows as "1,234.50" and 5 shows as "05.00".
                summary.FormatString = "{0:0,0.00}";
                // Group-running, so the quantity total restarts for each SORT_GROUP, the same as
                // the amount total set in InitializeComponent.
                summary.Running = SummaryRunning.Group;

                this.xrTotalNM.NextCell.Summary = summary;
                this.xrTotalNM.NextCell.Text = "tcQUANTITY_SUM";
                this.xrTotalNM.NextCell.TextAlignment = TextAlignment.MiddleRight;
                // The table starts at x 37.52, so the caption ends at 37.52 + 407.98 = 445.50.
                // That matches the quantity header's x of 445.5015.
                this.xrTotalNM.WidthF = 407.98F;

                // This adds a blank cell between the quantity sum and tcAMOUNT_SUM, under the unit
                // price column. Its borders are then set through tcAMOUNT_SUM.PreviousCell.
                this.xrTable2.InsertColumnToRight(this.xrTotalNM.NextCell);
                this.tcAMOUNT_SUM.PreviousCell.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
                // The quantity-sum cell then spans 445.50 to 520.30, which matches the unit-price
                // header's x of 520.3015. The blank cell and tcAMOUNT_SUM share the rest of the
                // 711.96 width.
                this.xrTotalNM.NextCell.WidthF = 74.8F;
            }
        }
        /// <summary>
        /// A null value formats to an empty string. A value that is not numeric, such as a string,
        /// is written as it is, because the pattern only applies to formattable numbers.
        /// </summary>
        private void QUANTITY_EvaluateBinding(object sender, BindingEventArgs e)
        {
            // The report-level EvaluateBinding is raised first, then the value is replaced with
            // its formatted string.
            base.OnEvaluateBinding(e);

            // The number of optional decimals follows NUMBER_DIGIT_QTY. With 2, the format is
            // "#,0.##" and 1234.5 prints as "1,234.5". With 0, no decimals are shown.
            string digits = new string('#', AccountManager.Common.NUMBER_DIGIT_QTY);
            e.Value = string.Format("{0:#,0." + digits + "}", e.Value);
        }
        private void tcAMOUNT_SUM_EvaluateBinding(object sender, BindingEventArgs e)
        {
            base.OnEvaluateBinding(e);

            // The pattern rounds to whole numbers with grouping and at least two digits. For
            // example, 1234567.8 shows as "1,234,568".
            e.Value = string.Format("{0:0,0}", e.Value);
        }
        private void AMOUNT_CC_EvaluateBinding(object sender, BindingEventArgs e)
        {
            base.OnEvaluateBinding(e);

            // Same format as the total cell, so item amounts and the group total print alike.
            e.Value = string.Format("{0:0,0}", e.Value);
        }

        private void UNIT_PRICE_CC_EvaluateBinding(object sender, BindingEventArgs e)
        {
            base.OnEvaluateBinding(e);

            // Always two decimals and at least two integer digits. For example, 1500 shows as
            // "1,500.00" and 0.5 shows as "00.50".
            e.Value = string.Format("{0:0,0.00}", e.Value);
        }

        // Header
        public void HeaderVisibleFunc(HeaderFooterType eType, string sLHeader, string sRHeader)
        {
            // Text is assigned only to labels made visible. A hidden label keeps whatever text it
            // had before.
            switch (eType)
            {
                case HeaderFooterType.None:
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
            }

            // This layout shift for one company code lives in the header handler, so it only
            // happens when HeaderVisibleEventFunc is invoked. SIGNVisibleFunc makes xrRSIGN_SUB
            // visible again whenever sRSIGN_SUB is non-blank. If it runs after this method, it
            // overrides the hiding here.
            if (Utils.BaseSingleton<AccountManager.Config>.Instance.configData.companyCD == "1666")
            {
                // Only x changes and y is kept. xrLSIGN_SUB moves from 163.67 to 200, and the
                // centre box moves from 273.73 to 400, into the slot that the right-sub box starts
                // at (399.08).
                this.xrLSIGN_SUB.LocationF = new PointF(200, this.xrLSIGN_SUB.LocationF.Y);
                this.xrLSIGN_SUB_N.LocationF = new PointF(200, this.xrLSIGN_SUB_N.LocationF.Y);
                this.xrCSIGN.LocationF = new PointF(400, this.xrCSIGN.LocationF.Y);
                this.xrCSIGN_N.LocationF = new PointF(400, this.xrCSIGN_N.LocationF.Y);

                // Clearing the text as well as hiding the labels means a later visibility change
                // alone shows an empty box.
                this.xrRSIGN_SUB.Visible = false;
                this.xrRSIGN_SUB_N.Visible = false;
                this.xrRSIGN_SUB.Text = "";
                this.xrRSIGN_SUB_N.Text = "";
            }
        }

        // Title
        public void TitleVisibleFunc(TITLEType eType, string sTitle, string sDateInfo)
        {
            switch (eType)
            {
                // Only the title text is set here; the date label takes its text from the
                // InventoryDetail.DATE binding.
                case TITLEType.ALL:
                    this.xrTITLE.Visible = true;
                    this.xrDATE.Visible = true;

                    this.xrTITLE.Text = sTitle;
                    break;

                // Hiding xrDATE leaves its InventoryDetail.DATE binding in place; the date simply
                // does not print.
                case TITLEType.TITLEONLY:
                    this.xrTITLE.Visible = true;
                    this.xrDATE.Visible = false;

                    this.xrTITLE.Text = sTitle;
                    break;
            }
        }

        // TopInfo (Customer Name 및 기타 정보)
        public void TopInfoVisibleFunc(TOPINFOType eType, string sTopInfo)
        {
            // Only ALL and LEFTONLY show the label and set its text. The other two values hide it
            // and leave its text unchanged.
            switch (eType)
            {
                case TOPINFOType.ALL:
                    this.xrLCustomInfo.Visible = true;

                    this.xrLCustomInfo.Text = sTopInfo;
                    break;

                // LEFTONLY behaves the same as ALL, because there is a single customer-info label.
                case TOPINFOType.LEFTONLY:
                    this.xrLCustomInfo.Visible = true;

                    this.xrLCustomInfo.Text = sTopInfo;
                    break;

                case TOPINFOType.RIGHTONLY:
                    this.xrLCustomInfo.Visible = false;
                    break;

                case TOPINFOType.None:
                    this.xrLCustomInfo.Visible = false;
                    break;
            }
        }

        // 기타
        public void ETCVisibleFunc(ETCType eType, string sETCInfo, string sRegistDate)
        {
            // A first line without a colon or a missing second line leaves the matching text
            // empty. This parsing runs before the switch, so it applies even for ETCType.None.
            // For example, "Total:1,500\r\nNote" gives label
            // "Total:", amount "1,500" and next line "Note". Only the text between the first and
            // second colon becomes the amount.
            string[] sArr = sETCInfo.Split(new string[] { "\r\n" }, StringSplitOptions.None);

            // Split always returns at least one element, so sArr[0] exists. An empty sETCInfo
            // gives label ":", an empty amount and an empty next line. A null sETCInfo throws
            // NullReferenceException whatever eType is.
            string[] token = sArr[0].Split(new string[] { ":" }, StringSplitOptions.None);
            string OT_TOTAL = token[0] + ":";
            string AMOUNT_OT_TOTAL = token.Length > 1 ? token[1] : "";
            string sNextLine = sArr.Length > 1 ? sArr[1] : "";

            switch (eType)
            {
                // ALL makes only xrETCInfo visible again. The year, month, day, first-text and
                // second-line labels keep any hidden state left by an earlier None call on the
                // same report.
                case ETCType.ALL:
                    this.xrETCInfo.Visible = true;
                    this.xrETCInfo.Text = AMOUNT_OT_TOTAL;

                    this.xrFirsTextMoney.Text = OT_TOTAL;
                    this.xrETCInfoTwo.Text = sNextLine;

                    // sRegistDate is tab-separated as day, month, year and needs at least three
                    // parts. For example, "05\t03\t2020" shows 2020 / 03 / 05 in the year, month
                    // and day labels.
                    string[] dtSplit = sRegistDate.Split('\t');
                    this.lblYearTitle.Text = dtSplit[2];
                    this.lblMonthTitle.Text = dtSplit[1];
                    this.lblDayTitle.Text = dtSplit[0];
                    break;

                // This case changes only visibility. Texts already set on these labels stay and
                // reappear if the labels are shown again.
                case ETCType.None:
                    this.xrETCInfo.Visible = false;

                    this.lblYearTitle.Visible = false;
                    this.lblMonthTitle.Visible = false;
                    this.lblDayTitle.Visible = false;
                    this.xrFirsTextMoney.Visible = false;
                    this.xrETCInfoTwo.Visible = false;
                    break;
            }
        }

        // 하단 결재
        public void SIGNVisibleFunc(string sLSIGN, string sLSIGN_SUB, string sCSIGN, string sRSIGN_SUB, string sRSIGN,
                                    string sLSIGNn, string sLSIGN_SUBn, string sCSIGNn, string sRSIGN_SUBn, string sRSIGNn)
        {
            // Every label is hidden first, so a box only shows when its argument is non-empty on
            // this call. The checks compare with "", so a null argument counts as present. Only
            // the right sub labels treat null and whitespace as empty.
            this.xrLSIGN.Visible = false;
            this.xrCSIGN.Visible = false;
            this.xrRSIGN.Visible = false;
            this.xrLSIGN_SUB.Visible = false;
            this.xrRSIGN_SUB.Visible = false;

            this.xrLSIGN_N.Visible = false;
            this.xrCSIGN_N.Visible = false;
            this.xrRSIGN_N.Visible = false;
            this.xrLSIGN_SUB_N.Visible = false;
            this.xrRSIGN_SUB_N.Visible = false;

            if (sLSIGN != "")
            {
                this.xrLSIGN.Visible = true;
                this.xrLSIGN.Text = sLSIGN;
            }
            if (sLSIGN_SUB != "")
            {
                this.xrLSIGN_SUB.Visible = true;
                this.xrLSIGN_SUB.Text = sLSIGN_SUB;
            }
            if (sCSIGN != "")
            {
                this.xrCSIGN.Visible = true;
                this.xrCSIGN.Text = sCSIGN;

                // For this company code, the centre box moves left to fill the gap when neither
                // left-sub text is given.
                if (Utils.BaseSingleton<AccountManager.Config>.Instance.configData.companyCD == "2037" && string.IsNullOrWhiteSpace(sLSIGN_SUB) && string.IsNullOrWhiteSpace(sLSIGN_SUBn))
                {
                    // 230 lies inside the left-sub slot, which spans 163.67 to 273.73, so the
                    // centre box slides into the gap. Because LeftF is set on the report instance,
                    // the shift stays in effect for later calls.
                    this.xrCSIGN.LeftF = 230F;
                    this.xrCSIGN_N.LeftF = 230F;
                }
            }
            if (sRSIGN != "")
            {
                this.xrRSIGN.Visible = true;
                this.xrRSIGN.Text = sRSIGN;
            }
            // The null-coalesce and Trim make null, "" and "   " all count as absent here, while
            // the other checks treat only "" as absent.
            if ((sRSIGN_SUB ?? "").Trim() != "")
            {
                this.xrRSIGN_SUB.Visible = true;
                this.xrRSIGN_SUB.Text = sRSIGN_SUB;
            }

            //결재값이 있을 경우
            if (sLSIGNn != "")
            {
                this.xrLSIGN_N.Visible = true;
                this.xrLSIGN_N.Text = sLSIGNn;
            }
            // This lower-row box does not depend on its upper partner. xrLSIGN_SUB_N can show even
            // when sLSIGN_SUB is empty.
            if (sLSIGN_SUBn != "")
            {
                this.xrLSIGN_SUB_N.Visible = true;
                this.xrLSIGN_SUB_N.Text = sLSIGN_SUBn;
            }
            if (sCSIGNn != "")
            {
                this.xrCSIGN_N.Visible = true;
                this.xrCSIGN_N.Text = sCSIGNn;
            }
            if (sRSIGNn != "")
            {
                this.xrRSIGN_N.Visible = true;
                this.xrRSIGN_N.Text = sRSIGNn;
            }

            // The second right-sub line is shown only when the first right-sub text is also
            // non-blank.
            if (sRSIGN_SUBn != "" && (sRSIGN_SUB ?? "").Trim() != "")
            {
                this.xrRSIGN_SUB_N.Visible = true;
                this.xrRSIGN_SUB_N.Text = sRSIGN_SUBn;
            }
        }



        //Debit, Credit
        public void SetETCData(object[] data)
        {
            // data needs at least 11 elements, and elements 9 and 10 must be non-null, or ToString
            // throws.
            this.xrDebit.Text = data[9].ToString();
            // Both labels also carry DEBIT and CREDIT bindings from InitializeComponent; here the
            // text comes straight from the array.
            this.xrCredit.Text = data[10].ToString();
        }
        // 그리드
        public void SetGrid(DevExpress.XtraGrid.GridControl searchGrid)
        {
            // The grid's DataSource must be a DataView. Each named column must exist in its table,
            // or Columns[...] returns null and ToString throws. The column name is used as the
            // binding's data member.
            DataTable ds = ((System.Data.DataView)searchGrid.DataSource).Table;
            // The data member here is the bare column name, unlike the InventoryDetail-prefixed
            // members bound in InitializeComponent, and it is added alongside those bindings.
            // INDEX takes its text from the CD column.
            this.INDEX.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, ds.Columns["CD"].ToString()) }); // INDEX

            this.PRODUCT_NM.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, ds.Columns["PRODUCT_NM"].ToString()) }); // 품명
            this.PRODUCT_CD.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, ds.Columns["PRODUCT_CD"].ToString()) }); // 품번
            this.UNIT_NM.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, ds.Columns["UNIT_NM"].ToString()) }); // 단위

            this.QUANTITY.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, ds.Columns["QUANTITY"].ToString()) }); // 수량
            this.UNIT_PRICE_CC.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, ds.Columns["UNIT_PRICE_MAIN"].ToString()) }); // 단가
            // Item amounts come from AMOUNT_TOTAL, and the same column feeds the group total
            // through SetSummary below.
            this.AMOUNT_CC.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, ds.Columns["AMOUNT_TOTAL"].ToString()) }); // 금액

            // This adds a further Text binding with the bare AMOUNT_TOTAL member to the total cell
            // and gives it a fresh group summary.
            SetSummary(this.tcAMOUNT_SUM, "AMOUNT_TOTAL");
        }
        /// <summary>
        /// This replaces any summary the cell already had with a group-running one that skips nulls.
        /// Called from SetGrid, it replaces the group-running summary set on tcAMOUNT_SUM in
        /// InitializeComponent.
        /// </summary>
        private void SetSummary(XRTableCell cell, string dataMember)
        {
            XRSummary summary = new XRSummary();
            cell.DataBindings.Add("Text", null, dataMember);

            // Optional decimals up to two, with grouping. For example, 1234.5 shows as "1,234.5",
            // 1000 as "1,000" and 0 as "0".
            summary.FormatString = "{0:#,##0.##}";
            summary.IgnoreNullValues = true;
            // Group-running makes the total restart at each SORT_GROUP, matching the page break
            // after each group footer.
            summary.Running = SummaryRunning.Group;

            cell.Summary = summary;
        }


        public void SetLabelColumn()
        {
            // Header captions come from language keys, so SetLabelColumn must be called before
            // printing or the designer placeholder texts appear.
            this.lblrecTitle.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("STT", true);
            this.lblobjectInfoTitle.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("TObjectInfo", true);
            this.lblcodeTitle.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("lblcode_inventory", true);
            this.lblUnitTitle.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("lblUNIT", true);
            this.lblQuantityTitle.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("lblQUANTITY", true);
            this.lblunitPriceTitle.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("lblUNITCOST", true);
            this.lblamountTitle.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("rpt_txtamount", true);
            // This caption fills the total row's first cell. Under company code 2100 that cell is
            // 407.98 wide; otherwise its width comes from its weight.
            this.xrTotalNM.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("ALL_TOTAL", true);
        }

        /// <summary>
        /// components is never assigned, so in practice only the base report is disposed.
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
        /// Grouping is set on GroupHeader1 (SORT_GROUP ascending), and GroupFooter1 breaks the page
        /// after itself, so each group starts a new slip. The page is 827 by 583 in hundredths of
        /// an inch, with margins of 20, 19, 32 and 13. That leaves 788 units of width, and the
        /// tables reach 37.52 + 711.96 = 749.48. Column header captions sit at y 176.5 in the group
        /// header, directly above the detail table's columns.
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
            this.UNIT_PRICE_CC = new DevExpress.XtraReports.UI.XRTableCell();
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
            this.xrLHeader = new DevExpress.XtraReports.UI.XRLabel();
            this.xrRHeader = new DevExpress.XtraReports.UI.XRLabel();
            this.lblrecTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrNO = new DevExpress.XtraReports.UI.XRLabel();
            this.lblcodeTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblQuantityTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDebit = new DevExpress.XtraReports.UI.XRLabel();
            this.lblunitPriceTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblobjectInfoTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrCredit = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTITLE = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDATE = new DevExpress.XtraReports.UI.XRLabel();
            this.lblamountTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLCustomInfo = new DevExpress.XtraReports.UI.XRLabel();
            this.lblUnitTitle = new DevExpress.XtraReports.UI.XRLabel();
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
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tb_ReceivedData
            // 
            this.tb_ReceivedData.Font = new System.Drawing.Font("Verdana", 9F);
            this.tb_ReceivedData.LocationFloat = new DevExpress.Utils.PointFloat(37.52105F, 0F);
            this.tb_ReceivedData.Name = "tb_ReceivedData";
            this.tb_ReceivedData.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.tb_ReceivedData.SizeF = new System.Drawing.SizeF(711.9581F, 25.00002F);
            this.tb_ReceivedData.StylePriority.UseFont = false;
            this.tb_ReceivedData.StylePriority.UseTextAlignment = false;
            this.tb_ReceivedData.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.INDEX,
            this.PRODUCT_NM,
            this.PRODUCT_CD,
            this.UNIT_NM,
            this.QUANTITY,
            this.UNIT_PRICE_CC,
            this.AMOUNT_CC});
            this.xrTableRow1.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.StylePriority.UseFont = false;
            this.xrTableRow1.Weight = 1D;
            // 
            // INDEX
            // 
            this.INDEX.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.INDEX.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InventoryDetail.CD")});
            this.INDEX.Font = new System.Drawing.Font("Verdana", 9F);
            this.INDEX.Name = "INDEX";
            this.INDEX.StylePriority.UseBorders = false;
            this.INDEX.StylePriority.UseFont = false;
            this.INDEX.StylePriority.UseTextAlignment = false;
            xrSummary1.Func = DevExpress.XtraReports.UI.SummaryFunc.Count;
            xrSummary1.IgnoreNullValues = true;
            this.INDEX.Summary = xrSummary1;
            this.INDEX.Text = "INDEX";
            this.INDEX.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.INDEX.Weight = 0.3016744853590456D;
            // 
            // PRODUCT_NM
            // 
            this.PRODUCT_NM.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.PRODUCT_NM.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InventoryDetail.PRODUCT_NM")});
            this.PRODUCT_NM.Font = new System.Drawing.Font("Verdana", 9F);
            this.PRODUCT_NM.Name = "PRODUCT_NM";
            this.PRODUCT_NM.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.PRODUCT_NM.StylePriority.UseBorders = false;
            this.PRODUCT_NM.StylePriority.UseFont = false;
            this.PRODUCT_NM.StylePriority.UsePadding = false;
            this.PRODUCT_NM.StylePriority.UseTextAlignment = false;
            this.PRODUCT_NM.Text = "PRODUCT_NM";
            this.PRODUCT_NM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.PRODUCT_NM.Weight = 1.5532329521517652D;
            // 
            // PRODUCT_CD
            // 
            this.PRODUCT_CD.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.PRODUCT_CD.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InventoryDetail.PRODUCT_CD")});
            this.PRODUCT_CD.Font = new System.Drawing.Font("Verdana", 9F);
            this.PRODUCT_CD.Name = "PRODUCT_CD";
            this.PRODUCT_CD.StylePriority.UseBorders = false;
            this.PRODUCT_CD.StylePriority.UseFont = false;
            this.PRODUCT_CD.StylePriority.UseTextAlignment = false;
            this.PRODUCT_CD.Text = "PRODUCT_CD";
            this.PRODUCT_CD.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.PRODUCT_CD.Weight = 0.8825868833334927D;
            // 
            // UNIT_NM
            // 
            this.UNIT_NM.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.UNIT_NM.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InventoryDetail.UNIT_NM")});
            this.UNIT_NM.Font = new System.Drawing.Font("Verdana", 9F);
            this.UNIT_NM.Name = "UNIT_NM";
            this.UNIT_NM.StylePriority.UseBorders = false;
            this.UNIT_NM.StylePriority.UseFont = false;
            this.UNIT_NM.StylePriority.UseTextAlignment = false;
            this.UNIT_NM.Text = "UNIT_NM";
            this.UNIT_NM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.UNIT_NM.Weight = 0.46625385500460664D;
            // 
            // QUANTITY
            // 
            this.QUANTITY.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.QUANTITY.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InventoryDetail.QUANTITY")});
            this.QUANTITY.Font = new System.Drawing.Font("Verdana", 9F);
            this.QUANTITY.Name = "QUANTITY";
            this.QUANTITY.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.QUANTITY.StylePriority.UseBorders = false;
            this.QUANTITY.StylePriority.UseFont = false;
            this.QUANTITY.StylePriority.UsePadding = false;
            this.QUANTITY.StylePriority.UseTextAlignment = false;
            xrSummary2.FormatString = "{0:#,#}";
            this.QUANTITY.Summary = xrSummary2;
            this.QUANTITY.Text = "QUANTITY";
            this.QUANTITY.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.QUANTITY.Weight = 0.5873821848399934D;
            this.QUANTITY.XlsxFormatString = "{0:#,#}";
            // 
            // UNIT_PRICE_CC
            // 
            this.UNIT_PRICE_CC.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.UNIT_PRICE_CC.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InventoryDetail.UNIT_PRICE_MAIN")});
            this.UNIT_PRICE_CC.Font = new System.Drawing.Font("Verdana", 9F);
            this.UNIT_PRICE_CC.Name = "UNIT_PRICE_CC";
            this.UNIT_PRICE_CC.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.UNIT_PRICE_CC.StylePriority.UseBorders = false;
            this.UNIT_PRICE_CC.StylePriority.UseFont = false;
            this.UNIT_PRICE_CC.StylePriority.UsePadding = false;
            this.UNIT_PRICE_CC.StylePriority.UseTextAlignment = false;
            xrSummary3.FormatString = "{0:#,#.00}";
            this.UNIT_PRICE_CC.Summary = xrSummary3;
            this.UNIT_PRICE_CC.Text = "UNIT_PRICE_CC";
            this.UNIT_PRICE_CC.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.UNIT_PRICE_CC.Weight = 0.7592201745650947D;
            this.UNIT_PRICE_CC.XlsxFormatString = "{0:#,#.00}";
            // 
            // AMOUNT_CC
            // 
            this.AMOUNT_CC.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.AMOUNT_CC.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InventoryDetail.AMOUNT_TOTAL")});
            this.AMOUNT_CC.Font = new System.Drawing.Font("Verdana", 9F);
            this.AMOUNT_CC.Name = "AMOUNT_CC";
            this.AMOUNT_CC.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.AMOUNT_CC.StylePriority.UseBorders = false;
            this.AMOUNT_CC.StylePriority.UseFont = false;
            this.AMOUNT_CC.StylePriority.UsePadding = false;
            this.AMOUNT_CC.StylePriority.UseTextAlignment = false;
            this.AMOUNT_CC.Text = "AMOUNT_CC";
            this.AMOUNT_CC.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.AMOUNT_CC.Weight = 1.04044371906093D;
            this.AMOUNT_CC.XlsxFormatString = "";
            // 
            // xrTable2
            // 
            this.xrTable2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable2.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(37.52105F, 0F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTbSumRow});
            this.xrTable2.SizeF = new System.Drawing.SizeF(711.9581F, 25F);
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
            this.xrTotalNM.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTotalNM.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrTotalNM.Name = "xrTotalNM";
            this.xrTotalNM.StylePriority.UseBorders = false;
            this.xrTotalNM.StylePriority.UseFont = false;
            this.xrTotalNM.StylePriority.UseTextAlignment = false;
            this.xrTotalNM.Text = "xrTotalNM";
            this.xrTotalNM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTotalNM.Weight = 1.0816225628397218D;
            // 
            // tcAMOUNT_SUM
            // 
            this.tcAMOUNT_SUM.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.tcAMOUNT_SUM.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InventoryDetail.AMOUNT_TOTAL")});
            this.tcAMOUNT_SUM.Font = new System.Drawing.Font("Verdana", 9F);
            this.tcAMOUNT_SUM.Name = "tcAMOUNT_SUM";
            this.tcAMOUNT_SUM.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.tcAMOUNT_SUM.StylePriority.UseBorders = false;
            this.tcAMOUNT_SUM.StylePriority.UseFont = false;
            this.tcAMOUNT_SUM.StylePriority.UsePadding = false;
            this.tcAMOUNT_SUM.StylePriority.UseTextAlignment = false;
            xrSummary4.FormatString = "{0:#,#}";
            xrSummary4.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.tcAMOUNT_SUM.Summary = xrSummary4;
            this.tcAMOUNT_SUM.Text = "tcAMOUNT_SUM";
            this.tcAMOUNT_SUM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcAMOUNT_SUM.Weight = 0.24731431188848207D;
            this.tcAMOUNT_SUM.XlsxFormatString = "{0:#,#}";
            // 
            // TopMargin
            // 
            this.TopMargin.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.TopMargin.HeightF = 32F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.StylePriority.UseFont = false;
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.BottomMargin.HeightF = 13F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.StylePriority.UseFont = false;
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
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
            this.GroupFooter1.HeightF = 156.5834F;
            this.GroupFooter1.Name = "GroupFooter1";
            this.GroupFooter1.PageBreak = DevExpress.XtraReports.UI.PageBreak.AfterBand;
            this.GroupFooter1.StylePriority.UseFont = false;
            // 
            // xrFirsTextMoney
            // 
            this.xrFirsTextMoney.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrFirsTextMoney.LocationFloat = new DevExpress.Utils.PointFloat(37.52105F, 25F);
            this.xrFirsTextMoney.Multiline = true;
            this.xrFirsTextMoney.Name = "xrFirsTextMoney";
            this.xrFirsTextMoney.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrFirsTextMoney.SizeF = new System.Drawing.SizeF(187.9736F, 31.41669F);
            this.xrFirsTextMoney.StylePriority.UseFont = false;
            this.xrFirsTextMoney.Text = "xrFirsTextMoney";
            // 
            // xrLSIGN_SUB_N
            // 
            this.xrLSIGN_SUB_N.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.xrLSIGN_SUB_N.LocationFloat = new DevExpress.Utils.PointFloat(163.6668F, 133.5834F);
            this.xrLSIGN_SUB_N.Multiline = true;
            this.xrLSIGN_SUB_N.Name = "xrLSIGN_SUB_N";
            this.xrLSIGN_SUB_N.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLSIGN_SUB_N.SizeF = new System.Drawing.SizeF(110.067F, 22.99998F);
            this.xrLSIGN_SUB_N.StylePriority.UseFont = false;
            this.xrLSIGN_SUB_N.StylePriority.UseTextAlignment = false;
            this.xrLSIGN_SUB_N.Text = "xrLSIGN_SUB_N";
            this.xrLSIGN_SUB_N.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrETCInfo
            // 
            this.xrETCInfo.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InventoryDetail.ETC_INFO")});
            this.xrETCInfo.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.xrETCInfo.LocationFloat = new DevExpress.Utils.PointFloat(225.4947F, 25F);
            this.xrETCInfo.Multiline = true;
            this.xrETCInfo.Name = "xrETCInfo";
            this.xrETCInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrETCInfo.SizeF = new System.Drawing.SizeF(523.9845F, 31.41669F);
            this.xrETCInfo.StylePriority.UseFont = false;
            this.xrETCInfo.Text = "xrETCInfo";
            // 
            // xrETCInfoTwo
            // 
            this.xrETCInfoTwo.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrETCInfoTwo.LocationFloat = new DevExpress.Utils.PointFloat(37.52105F, 56.4167F);
            this.xrETCInfoTwo.Multiline = true;
            this.xrETCInfoTwo.Name = "xrETCInfoTwo";
            this.xrETCInfoTwo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrETCInfoTwo.SizeF = new System.Drawing.SizeF(463.3083F, 15.70834F);
            this.xrETCInfoTwo.StylePriority.UseFont = false;
            this.xrETCInfoTwo.Text = "xrETCInfoTwo";
            // 
            // xrLSIGN_N
            // 
            this.xrLSIGN_N.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.xrLSIGN_N.LocationFloat = new DevExpress.Utils.PointFloat(36.7878F, 133.5834F);
            this.xrLSIGN_N.Multiline = true;
            this.xrLSIGN_N.Name = "xrLSIGN_N";
            this.xrLSIGN_N.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLSIGN_N.SizeF = new System.Drawing.SizeF(126.8789F, 22.99998F);
            this.xrLSIGN_N.StylePriority.UseFont = false;
            this.xrLSIGN_N.StylePriority.UseTextAlignment = false;
            this.xrLSIGN_N.Text = "xrLSIGN_N";
            this.xrLSIGN_N.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrCSIGN_N
            // 
            this.xrCSIGN_N.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.xrCSIGN_N.LocationFloat = new DevExpress.Utils.PointFloat(273.7336F, 133.5834F);
            this.xrCSIGN_N.Multiline = true;
            this.xrCSIGN_N.Name = "xrCSIGN_N";
            this.xrCSIGN_N.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCSIGN_N.SizeF = new System.Drawing.SizeF(125.3496F, 22.99999F);
            this.xrCSIGN_N.StylePriority.UseFont = false;
            this.xrCSIGN_N.StylePriority.UseTextAlignment = false;
            this.xrCSIGN_N.Text = "xrCSIGN_N";
            this.xrCSIGN_N.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrRSIGN_SUB_N
            // 
            this.xrRSIGN_SUB_N.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.xrRSIGN_SUB_N.LocationFloat = new DevExpress.Utils.PointFloat(399.0833F, 133.5834F);
            this.xrRSIGN_SUB_N.Multiline = true;
            this.xrRSIGN_SUB_N.Name = "xrRSIGN_SUB_N";
            this.xrRSIGN_SUB_N.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRSIGN_SUB_N.SizeF = new System.Drawing.SizeF(204.9337F, 22.99998F);
            this.xrRSIGN_SUB_N.StylePriority.UseFont = false;
            this.xrRSIGN_SUB_N.StylePriority.UseTextAlignment = false;
            this.xrRSIGN_SUB_N.Text = "xrRSIGN_SUB_N";
            this.xrRSIGN_SUB_N.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrRSIGN_N
            // 
            this.xrRSIGN_N.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.xrRSIGN_N.LocationFloat = new DevExpress.Utils.PointFloat(604.017F, 133.5834F);
            this.xrRSIGN_N.Multiline = true;
            this.xrRSIGN_N.Name = "xrRSIGN_N";
            this.xrRSIGN_N.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRSIGN_N.SizeF = new System.Drawing.SizeF(145.4622F, 22.99998F);
            this.xrRSIGN_N.StylePriority.UseFont = false;
            this.xrRSIGN_N.StylePriority.UseTextAlignment = false;
            this.xrRSIGN_N.Text = "xrRSIGN_N";
            this.xrRSIGN_N.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblYearTitle
            // 
            this.lblYearTitle.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Italic);
            this.lblYearTitle.LocationFloat = new DevExpress.Utils.PointFloat(695.6694F, 56.4167F);
            this.lblYearTitle.Name = "lblYearTitle";
            this.lblYearTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblYearTitle.SizeF = new System.Drawing.SizeF(53.80975F, 23F);
            this.lblYearTitle.StylePriority.UseFont = false;
            this.lblYearTitle.StylePriority.UseTextAlignment = false;
            this.lblYearTitle.Text = "Year";
            this.lblYearTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrRSIGN_SUB
            // 
            this.xrRSIGN_SUB.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrRSIGN_SUB.LocationFloat = new DevExpress.Utils.PointFloat(399.0833F, 79.41679F);
            this.xrRSIGN_SUB.Multiline = true;
            this.xrRSIGN_SUB.Name = "xrRSIGN_SUB";
            this.xrRSIGN_SUB.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRSIGN_SUB.SizeF = new System.Drawing.SizeF(204.9337F, 22.99999F);
            this.xrRSIGN_SUB.StylePriority.UseFont = false;
            this.xrRSIGN_SUB.StylePriority.UseTextAlignment = false;
            this.xrRSIGN_SUB.Text = "xrRSIGN_SUB";
            this.xrRSIGN_SUB.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lblMonthTitle
            // 
            this.lblMonthTitle.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Italic);
            this.lblMonthTitle.LocationFloat = new DevExpress.Utils.PointFloat(609.717F, 56.4167F);
            this.lblMonthTitle.Name = "lblMonthTitle";
            this.lblMonthTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblMonthTitle.SizeF = new System.Drawing.SizeF(66.95233F, 23F);
            this.lblMonthTitle.StylePriority.UseFont = false;
            this.lblMonthTitle.StylePriority.UseTextAlignment = false;
            this.lblMonthTitle.Text = "Month";
            this.lblMonthTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // lblDayTitle
            // 
            this.lblDayTitle.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Italic);
            this.lblDayTitle.LocationFloat = new DevExpress.Utils.PointFloat(553.1813F, 56.4167F);
            this.lblDayTitle.Name = "lblDayTitle";
            this.lblDayTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDayTitle.SizeF = new System.Drawing.SizeF(54.80292F, 23F);
            this.lblDayTitle.StylePriority.UseFont = false;
            this.lblDayTitle.StylePriority.UseTextAlignment = false;
            this.lblDayTitle.Text = "Day";
            this.lblDayTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrCSIGN
            // 
            this.xrCSIGN.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrCSIGN.LocationFloat = new DevExpress.Utils.PointFloat(273.7336F, 79.41679F);
            this.xrCSIGN.Multiline = true;
            this.xrCSIGN.Name = "xrCSIGN";
            this.xrCSIGN.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCSIGN.SizeF = new System.Drawing.SizeF(125.3496F, 22.99999F);
            this.xrCSIGN.StylePriority.UseFont = false;
            this.xrCSIGN.StylePriority.UseTextAlignment = false;
            this.xrCSIGN.Text = "xrCSIGN";
            this.xrCSIGN.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLSIGN
            // 
            this.xrLSIGN.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrLSIGN.LocationFloat = new DevExpress.Utils.PointFloat(36.7878F, 79.41679F);
            this.xrLSIGN.Multiline = true;
            this.xrLSIGN.Name = "xrLSIGN";
            this.xrLSIGN.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLSIGN.SizeF = new System.Drawing.SizeF(126.8789F, 22.99998F);
            this.xrLSIGN.StylePriority.UseFont = false;
            this.xrLSIGN.StylePriority.UseTextAlignment = false;
            this.xrLSIGN.Text = "xrLSIGN";
            this.xrLSIGN.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLSIGN_SUB
            // 
            this.xrLSIGN_SUB.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrLSIGN_SUB.LocationFloat = new DevExpress.Utils.PointFloat(163.6668F, 79.41679F);
            this.xrLSIGN_SUB.Multiline = true;
            this.xrLSIGN_SUB.Name = "xrLSIGN_SUB";
            this.xrLSIGN_SUB.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLSIGN_SUB.SizeF = new System.Drawing.SizeF(110.067F, 22.99999F);
            this.xrLSIGN_SUB.StylePriority.UseFont = false;
            this.xrLSIGN_SUB.StylePriority.UseTextAlignment = false;
            this.xrLSIGN_SUB.Text = "xrLSIGN_SUB";
            this.xrLSIGN_SUB.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrRSIGN
            // 
            this.xrRSIGN.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrRSIGN.LocationFloat = new DevExpress.Utils.PointFloat(604.017F, 79.41679F);
            this.xrRSIGN.Multiline = true;
            this.xrRSIGN.Name = "xrRSIGN";
            this.xrRSIGN.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRSIGN.SizeF = new System.Drawing.SizeF(145.4623F, 22.99998F);
            this.xrRSIGN.StylePriority.UseFont = false;
            this.xrRSIGN.StylePriority.UseTextAlignment = false;
            this.xrRSIGN.Text = "xrRSIGN";
            this.xrRSIGN.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLHeader,
            this.xrRHeader,
            this.lblrecTitle,
            this.xrNO,
            this.lblcodeTitle,
            this.lblQuantityTitle,
            this.xrDebit,
            this.lblunitPriceTitle,
            this.lblobjectInfoTitle,
            this.xrCredit,
            this.xrTITLE,
            this.xrDATE,
            this.lblamountTitle,
            this.xrLCustomInfo,
            this.lblUnitTitle});
            this.GroupHeader1.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.GroupHeader1.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("SORT_GROUP", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeader1.HeightF = 241.0815F;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.StylePriority.UseFont = false;
            // 
            // xrLHeader
            // 
            this.xrLHeader.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrLHeader.LocationFloat = new DevExpress.Utils.PointFloat(36.78786F, 0F);
            this.xrLHeader.Multiline = true;
            this.xrLHeader.Name = "xrLHeader";
            this.xrLHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLHeader.SizeF = new System.Drawing.SizeF(362.2955F, 52F);
            this.xrLHeader.StylePriority.UseFont = false;
            this.xrLHeader.Text = "xrLHeader";
            // 
            // xrRHeader
            // 
            this.xrRHeader.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrRHeader.LocationFloat = new DevExpress.Utils.PointFloat(495.6693F, 0F);
            this.xrRHeader.Multiline = true;
            this.xrRHeader.Name = "xrRHeader";
            this.xrRHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRHeader.SizeF = new System.Drawing.SizeF(253.81F, 52F);
            this.xrRHeader.StylePriority.UseFont = false;
            this.xrRHeader.StylePriority.UseTextAlignment = false;
            this.xrRHeader.Text = "xrRHeader";
            this.xrRHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lblrecTitle
            // 
            this.lblrecTitle.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lblrecTitle.BorderWidth = 1;
            this.lblrecTitle.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblrecTitle.LocationFloat = new DevExpress.Utils.PointFloat(37.52105F, 176.4999F);
            this.lblrecTitle.Multiline = true;
            this.lblrecTitle.Name = "lblrecTitle";
            this.lblrecTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.lblrecTitle.SizeF = new System.Drawing.SizeF(38.41666F, 64.58F);
            this.lblrecTitle.StylePriority.UseBorders = false;
            this.lblrecTitle.StylePriority.UseBorderWidth = false;
            this.lblrecTitle.StylePriority.UseFont = false;
            this.lblrecTitle.StylePriority.UsePadding = false;
            this.lblrecTitle.StylePriority.UseTextAlignment = false;
            this.lblrecTitle.Text = "lblrecTitle";
            this.lblrecTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrNO
            // 
            this.xrNO.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InventoryDetail.CHIT_NO")});
            this.xrNO.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrNO.LocationFloat = new DevExpress.Utils.PointFloat(239.3797F, 97.41664F);
            this.xrNO.Multiline = true;
            this.xrNO.Name = "xrNO";
            this.xrNO.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrNO.SizeF = new System.Drawing.SizeF(347.406F, 19.08334F);
            this.xrNO.StylePriority.UseFont = false;
            this.xrNO.StylePriority.UseTextAlignment = false;
            this.xrNO.Text = "xrNO";
            this.xrNO.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lblcodeTitle
            // 
            this.lblcodeTitle.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.lblcodeTitle.BorderWidth = 1;
            this.lblcodeTitle.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblcodeTitle.LocationFloat = new DevExpress.Utils.PointFloat(273.7338F, 176.4999F);
            this.lblcodeTitle.Multiline = true;
            this.lblcodeTitle.Name = "lblcodeTitle";
            this.lblcodeTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.lblcodeTitle.SizeF = new System.Drawing.SizeF(112.3927F, 64.58F);
            this.lblcodeTitle.StylePriority.UseBorders = false;
            this.lblcodeTitle.StylePriority.UseBorderWidth = false;
            this.lblcodeTitle.StylePriority.UseFont = false;
            this.lblcodeTitle.StylePriority.UsePadding = false;
            this.lblcodeTitle.StylePriority.UseTextAlignment = false;
            this.lblcodeTitle.Text = "lblcodeTitle";
            this.lblcodeTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblQuantityTitle
            // 
            this.lblQuantityTitle.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.lblQuantityTitle.BorderWidth = 1;
            this.lblQuantityTitle.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblQuantityTitle.LocationFloat = new DevExpress.Utils.PointFloat(445.5015F, 176.5F);
            this.lblQuantityTitle.Multiline = true;
            this.lblQuantityTitle.Name = "lblQuantityTitle";
            this.lblQuantityTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.lblQuantityTitle.SizeF = new System.Drawing.SizeF(74.80002F, 64.58153F);
            this.lblQuantityTitle.StylePriority.UseBorders = false;
            this.lblQuantityTitle.StylePriority.UseBorderWidth = false;
            this.lblQuantityTitle.StylePriority.UseFont = false;
            this.lblQuantityTitle.StylePriority.UsePadding = false;
            this.lblQuantityTitle.StylePriority.UseTextAlignment = false;
            this.lblQuantityTitle.Text = "lblQuantityTitle";
            this.lblQuantityTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrDebit
            // 
            this.xrDebit.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InventoryDetail.DEBIT")});
            this.xrDebit.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xrDebit.LocationFloat = new DevExpress.Utils.PointFloat(669.4791F, 78.33328F);
            this.xrDebit.Multiline = true;
            this.xrDebit.Name = "xrDebit";
            this.xrDebit.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDebit.SizeF = new System.Drawing.SizeF(80F, 18.75F);
            this.xrDebit.StylePriority.UseFont = false;
            this.xrDebit.StylePriority.UseTextAlignment = false;
            this.xrDebit.Text = "xrDebit";
            this.xrDebit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblunitPriceTitle
            // 
            this.lblunitPriceTitle.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.lblunitPriceTitle.BorderWidth = 1;
            this.lblunitPriceTitle.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblunitPriceTitle.LocationFloat = new DevExpress.Utils.PointFloat(520.3015F, 176.5F);
            this.lblunitPriceTitle.Multiline = true;
            this.lblunitPriceTitle.Name = "lblunitPriceTitle";
            this.lblunitPriceTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.lblunitPriceTitle.SizeF = new System.Drawing.SizeF(96.68262F, 64.58F);
            this.lblunitPriceTitle.StylePriority.UseBorders = false;
            this.lblunitPriceTitle.StylePriority.UseBorderWidth = false;
            this.lblunitPriceTitle.StylePriority.UseFont = false;
            this.lblunitPriceTitle.StylePriority.UsePadding = false;
            this.lblunitPriceTitle.StylePriority.UseTextAlignment = false;
            this.lblunitPriceTitle.Text = "lblunitPriceTitle";
            this.lblunitPriceTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblobjectInfoTitle
            // 
            this.lblobjectInfoTitle.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.lblobjectInfoTitle.BorderWidth = 1;
            this.lblobjectInfoTitle.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblobjectInfoTitle.LocationFloat = new DevExpress.Utils.PointFloat(75.93771F, 176.4999F);
            this.lblobjectInfoTitle.Multiline = true;
            this.lblobjectInfoTitle.Name = "lblobjectInfoTitle";
            this.lblobjectInfoTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.lblobjectInfoTitle.SizeF = new System.Drawing.SizeF(197.7961F, 64.58F);
            this.lblobjectInfoTitle.StylePriority.UseBorders = false;
            this.lblobjectInfoTitle.StylePriority.UseBorderWidth = false;
            this.lblobjectInfoTitle.StylePriority.UseFont = false;
            this.lblobjectInfoTitle.StylePriority.UsePadding = false;
            this.lblobjectInfoTitle.StylePriority.UseTextAlignment = false;
            this.lblobjectInfoTitle.Text = "lblobjectInfoTitle";
            this.lblobjectInfoTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrCredit
            // 
            this.xrCredit.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InventoryDetail.CREDIT")});
            this.xrCredit.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xrCredit.LocationFloat = new DevExpress.Utils.PointFloat(669.4791F, 97.08331F);
            this.xrCredit.Multiline = true;
            this.xrCredit.Name = "xrCredit";
            this.xrCredit.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCredit.SizeF = new System.Drawing.SizeF(80.00018F, 18.04172F);
            this.xrCredit.StylePriority.UseFont = false;
            this.xrCredit.StylePriority.UseTextAlignment = false;
            this.xrCredit.Text = "xrCredit";
            this.xrCredit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTITLE
            // 
            this.xrTITLE.Font = new System.Drawing.Font("Verdana", 13F, System.Drawing.FontStyle.Bold);
            this.xrTITLE.LocationFloat = new DevExpress.Utils.PointFloat(239.3797F, 55.33331F);
            this.xrTITLE.Name = "xrTITLE";
            this.xrTITLE.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTITLE.SizeF = new System.Drawing.SizeF(347.406F, 23F);
            this.xrTITLE.StylePriority.UseFont = false;
            this.xrTITLE.StylePriority.UseTextAlignment = false;
            this.xrTITLE.Text = "xrTITLE";
            this.xrTITLE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrDATE
            // 
            this.xrDATE.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InventoryDetail.DATE")});
            this.xrDATE.Font = new System.Drawing.Font("Verdana", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.xrDATE.LocationFloat = new DevExpress.Utils.PointFloat(239.3797F, 78.3333F);
            this.xrDATE.Multiline = true;
            this.xrDATE.Name = "xrDATE";
            this.xrDATE.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDATE.SizeF = new System.Drawing.SizeF(347.406F, 19.08334F);
            this.xrDATE.StylePriority.UseFont = false;
            this.xrDATE.StylePriority.UseTextAlignment = false;
            this.xrDATE.Text = "xrDATE";
            this.xrDATE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lblamountTitle
            // 
            this.lblamountTitle.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.lblamountTitle.BorderWidth = 1;
            this.lblamountTitle.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblamountTitle.LocationFloat = new DevExpress.Utils.PointFloat(616.9841F, 176.5F);
            this.lblamountTitle.Multiline = true;
            this.lblamountTitle.Name = "lblamountTitle";
            this.lblamountTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.lblamountTitle.SizeF = new System.Drawing.SizeF(132.4951F, 64.58153F);
            this.lblamountTitle.StylePriority.UseBorders = false;
            this.lblamountTitle.StylePriority.UseBorderWidth = false;
            this.lblamountTitle.StylePriority.UseFont = false;
            this.lblamountTitle.StylePriority.UsePadding = false;
            this.lblamountTitle.StylePriority.UseTextAlignment = false;
            this.lblamountTitle.Text = "lblamountTitle";
            this.lblamountTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLCustomInfo
            // 
            this.xrLCustomInfo.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InventoryDetail.CUSTOM_INFO")});
            this.xrLCustomInfo.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrLCustomInfo.LocationFloat = new DevExpress.Utils.PointFloat(37.52105F, 116.5F);
            this.xrLCustomInfo.Multiline = true;
            this.xrLCustomInfo.Name = "xrLCustomInfo";
            this.xrLCustomInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLCustomInfo.SizeF = new System.Drawing.SizeF(711.9581F, 60F);
            this.xrLCustomInfo.StylePriority.UseFont = false;
            this.xrLCustomInfo.Text = "xrLCustomInfo";
            // 
            // lblUnitTitle
            // 
            this.lblUnitTitle.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.lblUnitTitle.BorderWidth = 1;
            this.lblUnitTitle.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblUnitTitle.LocationFloat = new DevExpress.Utils.PointFloat(386.1265F, 176.5F);
            this.lblUnitTitle.Multiline = true;
            this.lblUnitTitle.Name = "lblUnitTitle";
            this.lblUnitTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.lblUnitTitle.SizeF = new System.Drawing.SizeF(59.375F, 64.58F);
            this.lblUnitTitle.StylePriority.UseBorders = false;
            this.lblUnitTitle.StylePriority.UseBorderWidth = false;
            this.lblUnitTitle.StylePriority.UseFont = false;
            this.lblUnitTitle.StylePriority.UsePadding = false;
            this.lblUnitTitle.StylePriority.UseTextAlignment = false;
            this.lblUnitTitle.Text = "lblUnitTitle";
            this.lblUnitTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // AM_Inventory
            // 
            this.AM_Inventory.DataSetName = "AM_Inventory";
            this.AM_Inventory.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // RptDeliveryInventory_A5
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
            this.Margins = new System.Drawing.Printing.Margins(20, 19, 32, 13);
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
    }
}
