/*
 * Prints received-inventory lines on a landscape A5 page. The data comes from the InventoryDetail
 * table of AM_Inventory and is grouped by SORT_GROUP, with a header and footer for each group and
 * a page break after every footer. The constructor subscribes the report's own handler methods to
 * five public delegate fields; callers invoke these fields to fill or hide the header, title,
 * customer info, footer notes and signature labels. EvaluateBinding handlers reformat the numeric
 * cells as they are printed. SetGrid, SetLabelColumn and SetETCData add bindings, captions and
 * debit/credit text from outside. Call order matters for company code 1666: HeaderVisibleFunc
 * hides the right sub-signature pair, but a later SIGNVisibleFunc call with a non-blank sRSIGN_SUB
 * shows it again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace ValvaVio
{
    public partial class RptReceiveInventory_A5 : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// HeaderVisibleFunc matches these values exactly in a switch, so they are not combined as
        /// flags, and a value outside 0–3 leaves both header labels as they were.
        /// </summary>
        public enum HeaderFooterType
        {
            None = 0,
            LEFTONLY = 1,
            RIGHTONLY = 2,
            ALL = 3
        }
        /// <summary>
        /// With None, ETCVisibleFunc hides the footer note and date labels; with ALL, it fills
        /// them.
        /// </summary>
        public enum ETCType
        {
            None = 0,
            ALL = 1,
        }
        /// <summary>
        /// TopInfoVisibleFunc shows the customer info label only for LEFTONLY and ALL; RIGHTONLY
        /// hides it just as None does.
        /// </summary>
        public enum TOPINFOType
        {
            None = 0,
            LEFTONLY = 1,
            RIGHTONLY = 2,
            ALL = 3
        }
        public enum TITLEType
        {
            TITLEONLY = 0,
            ALL = 1,
        }
        /// <summary>
        /// Each delegate field is public and multicast. Invoking it runs the handler the
        /// constructor added plus any handler a caller adds with +=. Assigning to the field with =
        /// replaces the built-in handler.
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
        /// The first five strings go to the upper signature row (Y 79.4) and the five "n" strings
        /// go to the row below it (Y 133.6), matched by position left to right.
        /// </summary>
        public delegate void SIGNVisible(string sLSIGN, string sLSIGN_SUB, string sCSIGN, string sRSIGN_SUB, string sRSIGN, string sLSIGNn, string sLSIGN_SUBn, string sCSIGNn, string sRSIGN_SUBn, string sRSIGNn);
        public SIGNVisible SIGNVisibleEventFunc;

        public RptReceiveInventory_A5()
        {
            // The designer layout has to exist first, because every later line uses the cells and
            // tables it creates.
            InitializeComponent();

            HeaderVisibleEventFunc += new HeaderVisible(HeaderVisibleFunc);
            TitleVisibleEventFunc += new TitleVisible(TitleVisibleFunc);
            TopInfoVisibleEventFunc += new TopInfoVisible(TopInfoVisibleFunc);
            ETCVisibleEventFunc += new ETCVisible(ETCVisibleFunc);
            SIGNVisibleEventFunc += new SIGNVisible(SIGNVisibleFunc);

            // These handlers replace each bound value with a formatted string before the cell
            // prints. Summary cells are formatted by their XRSummary instead.
            UNIT_PRICE_CC.EvaluateBinding += new BindingEventHandler(UNIT_PRICE_CC_EvaluateBinding);
            AMOUNT_CC.EvaluateBinding += new BindingEventHandler(AMOUNT_CC_EvaluateBinding);
            tcAMOUNT_SUM.EvaluateBinding += new BindingEventHandler(tcAMOUNT_SUM_EvaluateBinding);

            QUANTITY.EvaluateBinding += new BindingEventHandler(QUANTITY_EvaluateBinding);

            // For company code 2100, quantities are right-aligned and the total row gains a
            // quantity total.
            if (AccountManager.Config.Instance.configData.companyCD == "2100")
            {
                QUANTITY.TextAlignment = TextAlignment.MiddleRight;
                QUANTITY.Padding = new PaddingInfo(00, 02, 0, 0);

                // The inserted cell becomes xrTotalNM.NextCell. It is bound to QUANTITY, and its
                // summary, which restarts with each group, prints 1234.5 as "1,234.50".
                xrTable2.InsertColumnToRight(xrTotalNM);
                xrTotalNM.NextCell.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
                xrTotalNM.NextCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "InventoryDetail.QUANTITY")});
                xrTotalNM.NextCell.Name = "tcQUANTITY_SUM";
                xrTotalNM.NextCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
                xrTotalNM.NextCell.StylePriority.UseBorders = false;
                xrTotalNM.NextCell.StylePriority.UsePadding = false;
                xrTotalNM.NextCell.StylePriority.UseTextAlignment = false;
                DevExpress.XtraReports.UI.XRSummary xrSummary3 = new DevExpress.XtraReports.UI.XRSummary();
                xrSummary3.FormatString = "{0:0,0.00}";
                xrSummary3.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
                xrTotalNM.NextCell.Summary = xrSummary3;
                xrTotalNM.NextCell.Text = "tcQUANTITY_SUM";
                xrTotalNM.NextCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

                // 37.52 + 407.98 = 445.50, the X at which the quantity heading starts, so the
                // total label spans the first four columns.
                xrTotalNM.WidthF = 407.98F;

                // The second insert adds an unbound cell between the quantity total and
                // tcAMOUNT_SUM, under the unit-price column. That cell is
                // tcAMOUNT_SUM.PreviousCell, and it gets the same right and bottom borders.
                xrTable2.InsertColumnToRight(xrTotalNM.NextCell);
                tcAMOUNT_SUM.PreviousCell.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
                // The width is set after the second insert so the quantity total stays 80 wide,
                // matching the quantity heading's 80.00 width that ends at 525.50.
                xrTotalNM.NextCell.WidthF = 80F;
            }
        }

        /// <summary>
        /// A null value prints as an empty string, and a string value prints unchanged, because
        /// numeric format specifiers do not apply to strings.
        /// </summary>
        private void QUANTITY_EvaluateBinding(object sender, BindingEventArgs e)
        {
            base.OnEvaluateBinding(e);
            // NUMBER_DIGIT_QTY sets how many optional decimals a quantity shows. With 2 the format
            // is "{0:#,0.##}", so 1234.5 prints "1,234.5" and 5 prints "5".
            string fmt = new string('#', AccountManager.Common.NUMBER_DIGIT_QTY);
            e.Value = string.Format("{0:#,0." + fmt + "}", e.Value);
        }
        private void tcAMOUNT_SUM_EvaluateBinding(object sender, BindingEventArgs e)
        {
            base.OnEvaluateBinding(e);
            // Rounds to whole units with group separators, so 1234.56 prints as "1,235".
            e.Value = string.Format("{0:0,0}", e.Value);
        }

        private void AMOUNT_CC_EvaluateBinding(object sender, BindingEventArgs e)
        {
            base.OnEvaluateBinding(e);
            // Uses the same whole-unit format as the group total, so row amounts and their total
            // show the same precision.
            e.Value = string.Format("{0:0,0}", e.Value);
        }

        private void UNIT_PRICE_CC_EvaluateBinding(object sender, BindingEventArgs e)
        {
            base.OnEvaluateBinding(e);
            // Keeps two fixed decimals, so 1234.5 prints as "1,234.50".
            e.Value = string.Format("{0:0,0.00}", e.Value);
        }

        /// <summary>
        /// 상단 타이틀 보이기.
        /// </summary>
        public void HeaderVisibleFunc(HeaderFooterType eType, string sLHeader, string sRHeader)
        {
            // Text is set only on the labels being shown; a hidden label keeps whatever text it
            // had before.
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

            // For company code 1666, the left-sub and center signature pairs move to X 200 and 400
            // and keep their Y. The right-sub pair is hidden and cleared. This layout change
            // happens only when this method is invoked.
            if (AccountManager.Config.Instance.configData.companyCD == "1666")
            {
                xrLSIGN_SUB.LocationF = new PointF(200, xrLSIGN_SUB.LocationF.Y);
                xrLSIGN_SUB_N.LocationF = new PointF(200, xrLSIGN_SUB_N.LocationF.Y);
                xrCSIGN.LocationF = new PointF(400, xrCSIGN.LocationF.Y);
                xrCSIGN_N.LocationF = new PointF(400, xrCSIGN_N.LocationF.Y);

                xrRSIGN_SUB.Visible = false;
                xrRSIGN_SUB_N.Visible = false;
                xrRSIGN_SUB.Text = "";
                xrRSIGN_SUB_N.Text = "";
            }
        }
        /// <summary>
        /// 중앙 타이틀 보이기.
        /// </summary>
        public void TitleVisibleFunc(TITLEType eType, string sTitle, string sDateInfo)
        {
            // xrDATE gets its text from its InventoryDetail.DATE binding; this method only shows
            // or hides it.
            switch (eType)
            {
                case TITLEType.ALL:
                    xrTITLE.Visible = true;
                    xrDATE.Visible = true;

                    xrTITLE.Text = sTitle;
                    break;
                case TITLEType.TITLEONLY:
                    xrTITLE.Visible = true;
                    xrDATE.Visible = false;

                    xrTITLE.Text = sTitle;
                    break;
            }
        }
        /// <summary>
        /// 상단 고객정보
        /// </summary>
        public void TopInfoVisibleFunc(TOPINFOType eType, string sTopInfo)
        {
            // The same sTopInfo text goes to the single full-width label for both LEFTONLY and
            // ALL.
            switch (eType)
            {
                case TOPINFOType.ALL:
                    xrLCustomInfo.Visible = true;

                    xrLCustomInfo.Text = sTopInfo;
                    break;
                case TOPINFOType.LEFTONLY:
                    xrLCustomInfo.Visible = true;
                    xrLCustomInfo.Text = sTopInfo;
                    break;
                case TOPINFOType.RIGHTONLY:
                    xrLCustomInfo.Visible = false;
                    break;
                case TOPINFOType.None:
                    xrLCustomInfo.Visible = false;
                    break;
            }
        }
        public void ETCVisibleFunc(ETCType eType, string sETCInfo, string sRegistDate)
        {
            // sETCInfo is parsed before the switch, so it applies even for ETCType.None. Without
            // "\r\n", or without ":" in its first line, the matching text is left empty; a null
            // sETCInfo throws. For "Total:
            // ten\r\nNote", ONE is "Total:", TWO is " ten" and THREE is "Note". Any text after a
            // second ":" on the first line is dropped.
            string basic_sRegistDate = sETCInfo;
            string[] ETCINFO_POINT_INDEX = basic_sRegistDate.Split(new string[] { "\r\n" }, StringSplitOptions.None);
            string[] POINTINFO = ETCINFO_POINT_INDEX[0].Split(new string[] { ":" }, StringSplitOptions.None);
            // ONE always ends in ":", even when the first line has none, so "Note" gives ONE
            // "Note:" with TWO empty.
            string POINTINFO_ONE = POINTINFO[0] + ":";
            string POINTINFO_TWO = POINTINFO.Length > 1 ? POINTINFO[1] : "";
            string POINTINFO_THREE = ETCINFO_POINT_INDEX.Length > 1 ? ETCINFO_POINT_INDEX[1] : "";
            switch (eType)
            {
                case ETCType.ALL:
                    xrETCInfo.Visible = true;

                    xrETCInfo.Text = POINTINFO_TWO;
                    xrFirsTextMoney.Text = POINTINFO_ONE;
                    xrETCInfoTwo.Text = POINTINFO_THREE;

                    // sRegistDate must hold at least three tab-separated parts, in day, month,
                    // year order; fewer parts throw IndexOutOfRangeException, and a null value
                    // throws before that. For "a\tb\tc", day is "a", month is "b" and year is "c".
                    string[] result = sRegistDate.Split(new char[] { '\t' });
                    lblYearTitle.Text = result[2];
                    lblMonthTitle.Text = result[1];
                    lblDayTitle.Text = result[0];
                    break;
                // ALL sets Visible only on xrETCInfo, so labels hidden here stay hidden if ALL is
                // invoked later on the same report.
                case ETCType.None:
                    xrETCInfo.Visible = false;

                    lblYearTitle.Visible = false;
                    lblMonthTitle.Visible = false;
                    lblDayTitle.Visible = false;
                    xrFirsTextMoney.Visible = false;
                    xrETCInfoTwo.Visible = false;
                    break;
            }
        }
        public void SIGNVisibleFunc(string sLSIGN, string sLSIGN_SUB, string sCSIGN, string sRSIGN_SUB, string sRSIGN, string sLSIGNn, string sLSIGN_SUBn, string sCSIGNn, string sRSIGN_SUBn, string sRSIGNn)
        {
            // All ten labels are hidden first, so after repeated calls only the latest arguments
            // decide what shows. A null argument is not equal to "", so it shows its label; the
            // checks for the right sub pair treat null and whitespace as blank.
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
            if (sCSIGN != "")
            {
                xrCSIGN.Visible = true;
                xrCSIGN.Text = sCSIGN;
            }
            if (sRSIGN != "")
            {
                xrRSIGN.Visible = true;
                xrRSIGN.Text = sRSIGN;
            }
            if ((sRSIGN_SUB ?? "").Trim() != "")
            {
                xrRSIGN_SUB.Visible = true;
                xrRSIGN_SUB.Text = sRSIGN_SUB;
            }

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
            if (sCSIGNn != "")
            {
                xrCSIGN_N.Visible = true;
                xrCSIGN_N.Text = sCSIGNn;
            }
            if (sRSIGNn != "")
            {
                xrRSIGN_N.Visible = true;
                xrRSIGN_N.Text = sRSIGNn;
            }
            // The lower right-sub label appears only when its upper counterpart is non-blank too.
            // For example, sRSIGN_SUB " " with sRSIGN_SUBn "X" keeps both hidden.
            if (sRSIGN_SUBn != "" && (sRSIGN_SUB ?? "").Trim() != "")
            {
                xrRSIGN_SUB_N.Visible = true;
                xrRSIGN_SUB_N.Text = sRSIGN_SUBn;
            }

        }

        public void SetETCData(object[] data)
        {
            // data must have at least 11 elements; a shorter array, or a null at index 9 or 10,
            // throws.
            xrDebit.Text = data[9].ToString();
            xrCredit.Text = data[10].ToString();
        }

        public void SetGrid(DevExpress.XtraGrid.GridControl searchGrid)
        {
            // The grid's DataSource must be a DataView or the cast throws. The table is read only
            // for its column names; its rows are not assigned to the report here.
            DataTable table = ((DataView)(searchGrid.DataSource)).Table;

            // A missing column makes the indexer return null and ToString throw.
            // DataColumn.ToString gives the column name when the column has no expression, so each
            // binding uses the unqualified column name.
            INDEX.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, table.Columns["CD"].ToString())});
            PRODUCT_NM.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, table.Columns["PRODUCT_NM"].ToString())});
            PRODUCT_CD.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, table.Columns["PRODUCT_CD"].ToString())});
            UNIT_NM.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, table.Columns["UNIT_NM"].ToString())});
            QUANTITY.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, table.Columns["QUANTITY"].ToString())});

            UNIT_PRICE_CC.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, table.Columns["UNIT_PRICE_MAIN"].ToString())});
            AMOUNT_CC.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, table.Columns["AMOUNT_TOTAL"].ToString())});

            // This replaces the designer summary on tcAMOUNT_SUM with a group-running one. The
            // constructor-registered EvaluateBinding handler still reformats the shown value as
            // "{0:0,0}".
            SetSummary(tcAMOUNT_SUM, "AMOUNT_TOTAL");
        }

        /// <summary>
        /// This adds a text binding to dataMember and attaches a summary that sums per group,
        /// skipping nulls. The "#,##0.##" format prints 1234.5 as "1,234.5".
        /// </summary>
        private void SetSummary(XRTableCell cell, string dataMember)
        {
            DevExpress.XtraReports.UI.XRSummary summary;

            summary = new XRSummary();
            cell.DataBindings.Add("Text", null, dataMember);

            summary.FormatString = "{0:#,##0.##}";
            summary.IgnoreNullValues = true;
            summary.Running = SummaryRunning.Group;
            cell.Summary = summary;
        }


        public void SetLabelColumn()
        {
            // Each caption is looked up by key through LanguageManager. xrTotalNM receives the
            // total label, which spans four columns under company code 2100.
            lblrecTitle.Text = AccountManager.LanguageManager.Instance.getLanguage("STT", true);
            lblobjectInfoTitle.Text = AccountManager.LanguageManager.Instance.getLanguage("TObjectInfo", true);
            lblcodeTitle.Text = AccountManager.LanguageManager.Instance.getLanguage("lblcode_inventory", true);
            lblUnitTitle.Text = AccountManager.LanguageManager.Instance.getLanguage("lblUNIT", true);
            lblQuantityTitle.Text = AccountManager.LanguageManager.Instance.getLanguage("lblQUANTITY", true);
            lblunitPriceTitle.Text = AccountManager.LanguageManager.Instance.getLanguage("lblUNITCOST", true);
            lblamountTitle.Text = AccountManager.LanguageManager.Instance.getLanguage("rpt_txtamount", true);
            xrTotalNM.Text = AccountManager.LanguageManager.Instance.getLanguage("ALL_TOTAL", true);
        }
    }
}
