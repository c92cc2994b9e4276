/*
 * Builds a printable inventory delivery slip on a DevExpress report. The designer part lays out
 * one block per SORT_GROUP value: a header with title, date, number and column captions, detail
 * rows bound to InventoryDetail, and a footer with totals, amount-in-words, date and signature
 * labels, followed by a page break. The constructor here subscribes the report's own methods to
 * five public delegate fields and attaches text formatters to the quantity, price and amount
 * cells. Callers fill the header, title, top-info, ETC and signature labels through those
 * delegates or methods, and may call SetGrid and SetLabelColumn, before the report is rendered.
 * Several steps read AccountManager.Config's companyCD and change the layout for particular codes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraReports.UI;
using System.Drawing;

namespace ValvaVio
{
    public partial class RptDeliveryInventory : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Each field starts with one handler, the matching method below, added in the constructor.
        /// These are plain public delegate fields, so a caller can invoke them directly, add more
        /// handlers, or replace them by assignment.
        /// </summary>
        public HeaderVisible HeaderVisibleEventFunc;
        public TitleVisible TitleVisibleEventFunc;
        public TopInfoVisible TopInfoVisibleEventFunc;
        public ETCVisible ETCVisibleEventFunc;
        public SIGNVisible SIGNVisibleEventFunc;

        public RptDeliveryInventory()
        {
            // Must run first: the EvaluateBinding subscriptions and the company-specific table
            // changes below use cells that only exist once the designer code has created them.
            InitializeComponent();

            this.HeaderVisibleEventFunc += HeaderVisibleFunc;
            this.TitleVisibleEventFunc += TitleVisibleFunc;
            this.TopInfoVisibleEventFunc += TopInfoVisibleFunc;
            this.ETCVisibleEventFunc += ETCVisibleFunc;
            this.SIGNVisibleEventFunc += SIGNVisibleFunc;

            // Each handler replaces e.Value with a formatted string, so the cell prints that text
            // instead of the raw bound value.
            this.UNIT_PRICE_CC.EvaluateBinding += UNIT_PRICE_CC_EvaluateBinding;
            this.AMOUNT_CC.EvaluateBinding += AMOUNT_CC_EvaluateBinding;
            this.tcAMOUNT_SUM.EvaluateBinding += tcAMOUNT_SUM_EvaluateBinding;
            this.QUANTITY.EvaluateBinding += QUANTITY_EvaluateBinding;

            // For this company code the footer gains a quantity total lined up with the header
            // captions. The Total label spans 5.46 to 429.5 (width 424.04), exactly where the
            // quantity caption starts, and the quantity total is 74.80 wide, matching the quantity
            // caption's 74.795.
            if (AccountManager.Config.Instance.configData.companyCD == "2100")
            {
                this.QUANTITY.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                this.QUANTITY.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0);

                // InsertColumnToRight adds a new cell directly right of xrTotalNM, so
                // xrTotalNM.NextCell refers to that new cell in the following lines.
                this.xrTable2.InsertColumnToRight(this.xrTotalNM);
                this.xrTotalNM.NextCell.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
                this.xrTotalNM.NextCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                    new DevExpress.XtraReports.UI.XRBinding("Text", null, "InventoryDetail.QUANTITY")});
                this.xrTotalNM.NextCell.Name = "tcQUANTITY_SUM";
                this.xrTotalNM.NextCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
                this.xrTotalNM.NextCell.StylePriority.UseBorders = false;
                this.xrTotalNM.NextCell.StylePriority.UsePadding = false;
                this.xrTotalNM.NextCell.StylePriority.UseTextAlignment = false;
                // No Func is set, so the summary uses XRSummary's default Sum. Running.Group
                // restarts it for each SORT_GROUP group, and the format gives two decimals, e.g.
                // 1234.5 as "1,234.50".
                DevExpress.XtraReports.UI.XRSummary sum = new DevExpress.XtraReports.UI.XRSummary();
                sum.FormatString = "{0:0,0.00}";
                sum.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
                this.xrTotalNM.NextCell.Summary = sum;
                this.xrTotalNM.NextCell.Text = "tcQUANTITY_SUM";
                this.xrTotalNM.NextCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                this.xrTotalNM.WidthF = 424.04F;

                // A second inserted cell, with no binding, sits between the quantity total and
                // tcAMOUNT_SUM. It becomes tcAMOUNT_SUM.PreviousCell and gets the same right and
                // bottom border as the other footer cells.
                this.xrTable2.InsertColumnToRight(this.xrTotalNM.NextCell);
                this.tcAMOUNT_SUM.PreviousCell.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
                // The quantity total's width is set after both insertions: 429.5 + 74.8 ends at
                // about 504.3, where the unit-price caption begins.
                this.xrTotalNM.NextCell.WidthF = 74.80F;
            }
       }
        #region User Function

        #region Public Member
        /// <summary>
        /// Values outside the four cases leave both labels as they were. Text is only written to a
        /// label that is being shown.
        /// </summary>
        public void HeaderVisibleFunc(HeaderFooterType eType, string sLHeader, string sRHeader)
        {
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

            // This company layout only takes effect when the header function is called. It moves
            // the left-sub and center signature columns and their name rows to x=200 and x=400,
            // and it hides the right-sub pair. A later SIGNVisibleFunc call with a non-blank
            // sRSIGN_SUB makes xrRSIGN_SUB visible again.
            if (AccountManager.Config.Instance.configData.companyCD == "1666")
            {
                this.xrLSIGN_SUB.LocationF = new PointF(200f, this.xrLSIGN_SUB.LocationF.Y);
                this.xrLSIGN_SUB_N.LocationF = new PointF(200f, this.xrLSIGN_SUB_N.LocationF.Y);

                this.xrCSIGN.LocationF = new PointF(400f, this.xrCSIGN.LocationF.Y);
                this.xrCSIGN_N.LocationF = new PointF(400f, this.xrCSIGN_N.LocationF.Y);

                this.xrRSIGN_SUB.Visible = false;
                this.xrRSIGN_SUB_N.Visible = false;
                this.xrRSIGN_SUB.Text = "";
                this.xrRSIGN_SUB_N.Text = "";
            }
        }
        /// <summary>
        /// ALL leaves xrNO untouched, so after an earlier TITLEONLY call the number stays hidden.
        /// For xrDATE only the visibility is set here; its text comes from the DATE binding.
        /// </summary>
        public void TitleVisibleFunc(TITLEType eType, string sTitle, string sDateInfo)
        {
            switch (eType)
            {
                case TITLEType.ALL:
                    this.xrTITLE.Visible = true;
                    this.xrDATE.Visible = true;
                    this.xrTITLE.Text = sTitle;
                    break;
                case TITLEType.TITLEONLY:
                    this.xrTITLE.Visible = true;
                    this.xrDATE.Visible = false;
                    this.xrNO.Visible = false;
                    this.xrTITLE.Text = sTitle;
                    break;
            }
        }
        /// <summary>
        /// ALL and LEFTONLY both show xrLCustomInfo with sTopInfo, while RIGHTONLY and None both
        /// hide it. For this single label only visible versus hidden matters.
        /// </summary>
        public void TopInfoVisibleFunc(TOPINFOType eType, string sTopInfo)
        {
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
                case TOPINFOType.RIGHTONLY:
                    this.xrLCustomInfo.Visible = false;
                    break;
                case TOPINFOType.None:
                    this.xrLCustomInfo.Visible = false;
                    break;
            }
        }
        /// <summary>
        /// Only elements 9 and 10 are read, so data needs at least 11 entries. A shorter array
        /// throws IndexOutOfRangeException, and a null element throws NullReferenceException.
        /// </summary>
        public void SetETCData(object[] data)
        {
            this.xrDebit.Text = data[9].ToString();
            this.xrCredit.Text = data[10].ToString();
        }
        public void ETCVisibleFunc(ETCType eType, string sETCInfo, string sRegistDate)
        {
            // Parsing runs before the switch, so sETCInfo must be non-null even for None. For
            // example, "Amount in words: one hundred\r\nNote" gives xrFirsTextMoney "Amount in
            // words:", xrETCInfo " one hundred" and xrETCInfoTwo "Note". Text after a second colon
            // on the first line is dropped, and so are any lines after the second. A first line
            // with no colon becomes that whole line plus ":", and xrETCInfo is then empty.
            string[] ETC_INFO2 = sETCInfo.Split(new string[] { "\r\n" }, StringSplitOptions.None);
            string moneyWord = ETC_INFO2[0];
            string moneyWord1 = moneyWord.Split(':')[0] + ":";
            string moneyWord2 = moneyWord.Split(':').Length > 1 ? moneyWord.Split(':')[1] : "";
            string moneyWord3 = ETC_INFO2.Length > 1 ? ETC_INFO2[1] : "";

            switch (eType)
            {
                case ETCType.ALL:
                    this.xrETCInfo.Visible = true;
                    this.xrETCInfo.Text = moneyWord2;

                    this.xrFirsTextMoney.Text = moneyWord1;
                    this.xrETCInfoTwo.Text = moneyWord3;

                    // The tab-separated parts go to the Day, Month and Year captions in that order
                    // (index 0, 1, 2). With fewer than three parts the captions keep their
                    // previous text, and any parts beyond the third are ignored.
                    string[] arrData = sRegistDate.Split('\t');

                    if(arrData.Length >= 3)
                    {
                        this.lblYearTitle.Text = arrData[2];
                        this.lblMonthTitle.Text = arrData[1];
                        this.lblDayTitle.Text = arrData[0];
                    }
                    
                    break;
                // None hides the date and amount labels. ALL only makes xrETCInfo visible again,
                // so after a None call xrFirsTextMoney, xrETCInfoTwo and the date labels stay
                // hidden.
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
        public void SIGNVisibleFunc(string sLSIGN, string sLSIGN_SUB, string sCSIGN, string sRSIGN_SUB, string sRSIGN, string sLSIGNn, string sLSIGN_SUBn, string sCSIGNn, string sRSIGN_SUBn, string sRSIGNn)
        {
            // All ten signature labels start hidden, so each call reflects only its own arguments.
            // A label is then shown when its string is not the exact empty string, which means
            // null or whitespace still shows it. The right sub-signature checks differ: they trim
            // the string and treat null as blank.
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

                // For company 2037, when both left-sub strings are null or whitespace, the center
                // signature and its name row move left from 271.8 to x=230. The name row moves
                // even if sCSIGNn is empty.
                if (AccountManager.Config.Instance.configData.companyCD == "2037" && (sLSIGN_SUB ?? "").Trim() == "" && (sLSIGN_SUBn ?? "").Trim() == "")
                {
                    this.xrCSIGN.LeftF = this.xrCSIGN_N.LeftF = 230f;
                }
            }
            if (sRSIGN != "")
            {
                this.xrRSIGN.Visible = true;
                this.xrRSIGN.Text = sRSIGN;
            }
            if ((sRSIGN_SUB ?? "").Trim() != "")
            {
                this.xrRSIGN_SUB.Visible = true;
                this.xrRSIGN_SUB.Text = sRSIGN_SUB;
            }

            if (sLSIGNn != "")
            {
                this.xrLSIGN_N.Visible = true;
                this.xrLSIGN_N.Text = sLSIGNn;
            }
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
            // The right-sub name row is shown only when the right-sub title itself is non-blank,
            // so a name without its title stays hidden.
            if (sRSIGN_SUBn != "" && (sRSIGN_SUB ?? "").Trim() != "")
            {
                this.xrRSIGN_SUB_N.Visible = true;
                this.xrRSIGN_SUB_N.Text = sRSIGN_SUBn;
            }
        }
        public void SetGrid(DevExpress.XtraGrid.GridControl searchGrid)
        {
            // The grid's DataSource must be a DataView; any other type throws
            // InvalidCastException. Each named column must exist in its table, otherwise the
            // indexer returns null and ToString throws.
            DataTable table = ((DataView)searchGrid.DataSource).Table;

            // Each detail cell gets a Text binding taken from the matching column of the grid's
            // table, in the same cell order as the designer's detail row.
            this.INDEX.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, table.Columns["CD"].ToString())});

            this.PRODUCT_NM.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, table.Columns["PRODUCT_NM"].ToString())});

            this.PRODUCT_CD.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, table.Columns["PRODUCT_CD"].ToString())});

            this.UNIT_NM.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, table.Columns["UNIT_NM"].ToString())});

            this.QUANTITY.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, table.Columns["QUANTITY"].ToString())});

            this.UNIT_PRICE_CC.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, table.Columns["UNIT_PRICE_MAIN"].ToString())});

            this.AMOUNT_CC.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, table.Columns["AMOUNT_TOTAL"].ToString())});

            SetSummary(this.tcAMOUNT_SUM, "AMOUNT_TOTAL");
        }
        /// <summary>
        /// This summary restarts per group, like the designer's amount summary. The format
        /// "#,##0.##" shows up to two decimals, so 1234.5 prints as "1,234.5".
        /// </summary>
        private void SetSummary(DevExpress.XtraReports.UI.XRTableCell cell, string dataMember)
        {
            DevExpress.XtraReports.UI.XRSummary sum = new DevExpress.XtraReports.UI.XRSummary();

            cell.DataBindings.Add("Text", null, dataMember);
            sum.FormatString = "{0:#,##0.##}";
            sum.IgnoreNullValues = true;
            sum.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;

            // Assigning Summary replaces the designer's summary on tcAMOUNT_SUM, whose format was
            // "{0:0,0}". After SetGrid the amount total uses "{0:#,##0.##}" instead.
            cell.Summary = sum;
        }
        public void SetLabelColumn()
        {
            // Replaces the design-time English captions with texts looked up by key from
            // LanguageManager. It has to run before rendering for the captions to change, and it
            // also relabels the footer Total cell.
            this.lblrecTitle.Text = AccountManager.LanguageManager.Instance.getLanguage("STT", true);
            this.lblobjectInfoTitle.Text = AccountManager.LanguageManager.Instance.getLanguage("TObjectInfo", true);

            this.lblcodeTitle.Text = AccountManager.LanguageManager.Instance.getLanguage("lblcode_inventory", true);
            this.lblUnitTitle.Text = AccountManager.LanguageManager.Instance.getLanguage("lblUNIT", true);
            this.lblQuantityTitle.Text = AccountManager.LanguageManager.Instance.getLanguage("lblQUANTITY", true);
            this.lblunitPriceTitle.Text = AccountManager.LanguageManager.Instance.getLanguage("lblUNITCOST", true);
            this.lblamountTitle.Text = AccountManager.LanguageManager.Instance.getLanguage("rpt_txtamount", true);
            this.xrTotalNM.Text = AccountManager.LanguageManager.Instance.getLanguage("ALL_TOTAL", true);

        }
        #endregion
        #endregion

        //FORMATTING//

        private void QUANTITY_EvaluateBinding(object sender, DevExpress.XtraReports.UI.BindingEventArgs e)
        {
            base.OnEvaluateBinding(e);

            // The number of decimals comes from NUMBER_DIGIT_QTY. With 2 digits, 1234.5 prints as
            // "1,234.5" and 0 prints as "0".
            string numberStr = new string('#', AccountManager.Common.NUMBER_DIGIT_QTY);
            // If the bound value is a string rather than a number, string.Format ignores the
            // numeric pattern and prints the text unchanged. A null value prints as an empty
            // string.
            e.Value = string.Format("{0:#,0." + numberStr + "}", e.Value);
        }

        private void tcAMOUNT_SUM_EvaluateBinding(object sender, DevExpress.XtraReports.UI.BindingEventArgs e)
        {
            base.OnEvaluateBinding(e);

            // The custom pattern "0,0" rounds to a whole number with group separators and keeps at
            // least two digits: 1234567.6 prints as "1,234,568" and 7 as "07".
            e.Value = string.Format("{0:0,0}", e.Value);
        }
        private void AMOUNT_CC_EvaluateBinding(object sender, DevExpress.XtraReports.UI.BindingEventArgs e)
        {
            base.OnEvaluateBinding(e);

            // Uses the same whole-number format as the footer total, so a row amount and the group
            // total print alike.
            e.Value = string.Format("{0:0,0}", e.Value);
        }
        private void UNIT_PRICE_CC_EvaluateBinding(object sender, DevExpress.XtraReports.UI.BindingEventArgs e)
        {
            base.OnEvaluateBinding(e);

            // Unit prices keep two decimals: 1234.5 prints as "1,234.50". A value below 10 gets a
            // leading zero, so 3 prints as "03.00".
            e.Value = string.Format("{0:0,0.00}", e.Value);
        }

        /// <summary>
        /// Chooses in ETCVisibleFunc between showing the amount-in-words and date area (ALL) and
        /// hiding it (None).
        /// </summary>
        public enum ETCType
        {
            None = 0,
            ALL = 1,
        }
        /// <summary>
        /// Matches ETCVisibleFunc, which the constructor adds to ETCVisibleEventFunc.
        /// </summary>
        public delegate void ETCVisible(ETCType eType, string sETCInfo, string sRegistDate);

        /// <summary>
        /// Selects which of the two top header labels HeaderVisibleFunc shows.
        /// </summary>
        public enum HeaderFooterType
        {
            None = 0,
            LEFTONLY = 1,
            RIGHTONLY = 2,
            ALL = 3,
        }
        public delegate void HeaderVisible(HeaderFooterType eType, string sLHeader, string sRHeader);

        /// <summary>
        /// The argument order is left, left-sub, center, right-sub, right for the upper labels,
        /// then the same order for the name row. It matches SIGNVisibleFunc.
        /// </summary>
        public delegate void SIGNVisible(string sLSIGN, string sLSIGN_SUB, string sCSIGN, string sRSIGN_SUB, string sRSIGN, string sLSIGNn, string sLSIGN_SUBn, string sCSIGNn, string sRSIGN_SUBn, string sRSIGNn);

        /// <summary>
        /// TitleVisibleFunc handles both values, and TITLEONLY also hides xrNO.
        /// </summary>
        public enum TITLEType
        {
            TITLEONLY = 0,
            ALL = 1,
        }

        /// <summary>
        /// LEFTONLY and RIGHTONLY only decide whether the single top-info label is shown; there is
        /// no separate right label.
        /// </summary>
        public enum TOPINFOType
        {
            None = 0,
            LEFTONLY = 1,
            RIGHTONLY = 2,
            ALL = 3,
        }
        public delegate void TitleVisible(TITLEType eType, string sTitle, string sDateInfo);
        public delegate void TopInfoVisible(TOPINFOType eType, string sTopInfo);
    }
}
