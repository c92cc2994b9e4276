/*
 * Prints a DevExpress report of received inventory over the InventoryDetail table of the
 * AM_Inventory dataset, grouped by SORT_GROUP with a page break after each group's footer. Each
 * group header holds the title, number, date, debit/credit and header labels, the detail band
 * holds one table row per item, and the footer holds a total row, free text, a date and two rows
 * of signature labels. After construction, callers shape each section by invoking the public
 * delegate fields, which the constructor wires to this class's own *Func methods. They can also
 * call SetETCData, SetGrid and SetLabelColumn. EvaluateBinding handlers reformat numeric cells,
 * and two company codes read from the config singleton change the footer layout.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;

namespace ValvaVio
{
    public partial class RptReceiveInventory : XtraReport
    {
        /// <summary>
        /// Chooses how TitleVisibleFunc treats the title block; TITLEONLY also hides the date and
        /// number labels.
        /// </summary>
        public enum TITLEType
        {
            TITLEONLY,
            ALL
        }
        /// <summary>
        /// Selects which of the left and right top header labels HeaderVisibleFunc shows.
        /// </summary>
        public enum HeaderFooterType
        {
            None,
            LEFTONLY,
            RIGHTONLY,
            ALL
        }

        /// <summary>
        /// None hides the footer's free-text and date labels; ALL fills them from ETCVisibleFunc's
        /// arguments.
        /// </summary>
        public enum ETCType
        {
            None,
            ALL
        }

        /// <summary>
        /// Only the custom-info label is affected: ALL and LEFTONLY both show it, while RIGHTONLY
        /// and None both hide it.
        /// </summary>
        public enum TOPINFOType
        {
            None,
            LEFTONLY,
            RIGHTONLY,
            ALL
        }

        /// <summary>
        /// Signature shapes for the public fields below, so a caller can trigger each section setup
        /// through a field without naming the method behind it.
        /// </summary>
        public delegate void HeaderVisible(HeaderFooterType eType, string sLHeader, string sRHeader);
        public delegate void TitleVisible(TITLEType eType, string sTitle, string sDateInfo);
        public delegate void TopInfoVisible(TOPINFOType eType, string sTopInfo);
        public delegate void ETCVisible(ETCType eType, string sETCInfo, string sRegistDate);
        public delegate void SIGNVisible(string sLSIGN, string sLSIGN_SUB, string sCSIGN, string sRSIGN_SUB, string sRSIGN,
                                                      string sLSIGNn, string sLSIGN_SUBn, string sCSIGNn, string sRSIGN_SUBn, string sRSIGNn);

        /// <summary>
        /// Public multicast fields; invoking one runs the handler the constructor attached plus any
        /// handler a caller adds with +=.
        /// </summary>
        public HeaderVisible HeaderVisibleEventFunc;
        public TitleVisible TitleVisibleEventFunc;
        public TopInfoVisible TopInfoVisibleEventFunc;
        public ETCVisible ETCVisibleEventFunc;
        public SIGNVisible SIGNVisibleEventFunc;

        public RptReceiveInventory()
        {
            // Must run first, because every control referenced below is created in
            // InitializeComponent.
            InitializeComponent();

            HeaderVisibleEventFunc += new HeaderVisible(HeaderVisibleFunc);
            TitleVisibleEventFunc += new TitleVisible(TitleVisibleFunc);
            TopInfoVisibleEventFunc += new TopInfoVisible(TopInfoVisibleFunc);
            ETCVisibleEventFunc += new ETCVisible(ETCVisibleFunc);
            SIGNVisibleEventFunc += new SIGNVisible(SIGNVisibleFunc);

            // These handlers replace each bound value with a formatted string before the cell
            // shows it.
            UNIT_PRICE_CC.EvaluateBinding += new BindingEventHandler(UNIT_PRICE_CC_EvaluateBinding);
            AMOUNT_CC.EvaluateBinding += new BindingEventHandler(AMOUNT_CC_EvaluateBinding);
            tcAMOUNT_SUM.EvaluateBinding += new BindingEventHandler(tcAMOUNT_SUM_EvaluateBinding);
            QUANTITY.EvaluateBinding += new BindingEventHandler(QUANTITY_EvaluateBinding);

            // The company code is read once here, so a config change after construction does not
            // rebuild the total row.
            if (Utils.BaseSingleton<AccountManager.Config>.Instance.configData.companyCD == "2100")
            {
                QUANTITY.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                QUANTITY.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0);

                // Inserts a cell right of the "Total" label, which becomes xrTotalNM.NextCell and
                // is set up as a per-group running sum of QUANTITY with two decimals.
                xrTable2.InsertColumnToRight(this.xrTotalNM);
                this.xrTotalNM.NextCell.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
                this.xrTotalNM.NextCell.DataBindings.AddRange(
                    new XRBinding[] { new XRBinding("Text", null, "InventoryDetail.QUANTITY") });
                this.xrTotalNM.NextCell.Name = "tcQUANTITY_SUM";
                this.xrTotalNM.NextCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
                this.xrTotalNM.NextCell.StylePriority.UseBorders = false;
                this.xrTotalNM.NextCell.StylePriority.UsePadding = false;
                this.xrTotalNM.NextCell.StylePriority.UseTextAlignment = false;
                DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
                xrSummary1.FormatString = "{0:0,0.00}";
                xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
                this.xrTotalNM.NextCell.Summary = xrSummary1;
                this.xrTotalNM.NextCell.Text = "tcQUANTITY_SUM";
                this.xrTotalNM.NextCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                // 6 + 423.5 = 429.5, which is where the quantity header starts, so the label ends
                // exactly at the quantity column.
                this.xrTotalNM.WidthF = 423.5f;

                // A second blank cell goes between the quantity sum and the amount sum, giving
                // Total | quantity sum | blank | amount sum. It is the amount cell's new
                // PreviousCell, so it takes the right and bottom borders.
                xrTable2.InsertColumnToRight(this.xrTotalNM.NextCell);
                this.tcAMOUNT_SUM.PreviousCell.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
                // 429.5 + 90.42 = 519.92, the left edge of the unit price header, so the quantity
                // sum sits under the quantity column.
                this.xrTotalNM.NextCell.WidthF = 90.42f;
            }
        }

        private void QUANTITY_EvaluateBinding(object sender, BindingEventArgs e)
        {
            base.OnEvaluateBinding(e);

            // Builds one optional decimal place per configured quantity digit. With 3 digits the
            // format is "{0:#,0.###}", so 12.5 shows as "12.5" and 1000 as "1,000".
            string zero = new string('#', AccountManager.Common.NUMBER_DIGIT_QTY);

            // When e.Value is null, string.Format yields an empty string. When e.Value is a
            // string, the numeric format has no effect and the text shows unchanged.
            e.Value = string.Format("{0:#,0." + zero + "}", e.Value);
        }

        private void tcAMOUNT_SUM_EvaluateBinding(object sender, BindingEventArgs e)
        {
            base.OnEvaluateBinding(e);

            // The custom format "0,0" groups thousands and drops decimals with rounding, so
            // 1234567.6 prints as "1,234,568" under a culture whose group separator is a comma.
            e.Value = string.Format("{0:0,0}", e.Value);
        }

        private void AMOUNT_CC_EvaluateBinding(object sender, BindingEventArgs e)
        {
            base.OnEvaluateBinding(e);

            e.Value = string.Format("{0:0,0}", e.Value);
        }

        private void UNIT_PRICE_CC_EvaluateBinding(object sender, BindingEventArgs e)
        {
            base.OnEvaluateBinding(e);

            // Always shows two decimals, so 1234.5 prints as "1,234.50".
            e.Value = string.Format("{0:0,0.00}", e.Value);
        }

        /// <summary>
        /// Shows, hides and fills the two top header labels according to eType. The text of a
        /// hidden label is left as it was.
        /// </summary>
        public void HeaderVisibleFunc(HeaderFooterType eType, string sLHeader, string sRHeader)
        {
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


            // For this company, the left sub and centre signature columns move right, and the
            // right sub column is hidden and emptied. SIGNVisibleFunc shows xrRSIGN_SUB again
            // whenever sRSIGN_SUB is not blank, so this layout holds only if this method runs
            // after it.
            if (Utils.BaseSingleton<AccountManager.Config>.Instance.configData.companyCD == "1666")
            {
                this.xrLSIGN_SUB.LocationF = new System.Drawing.PointF(200F, this.xrLSIGN_SUB.LocationF.Y);
                this.xrLSIGN_SUB_N.LocationF = new System.Drawing.PointF(200F, this.xrLSIGN_SUB_N.LocationF.Y);

                this.xrCSIGN.LocationF = new System.Drawing.PointF(400F, this.xrCSIGN.LocationF.Y);
                this.xrCSIGN_N.LocationF = new System.Drawing.PointF(400F, this.xrCSIGN_N.LocationF.Y);

                this.xrRSIGN_SUB.Visible     = false;
                this.xrRSIGN_SUB_N.Visible   = false;

                this.xrRSIGN_SUB.Text     = "";
                this.xrRSIGN_SUB_N.Text   = "";
            }
        }

        /// <summary>
        /// sDateInfo is not read, since xrDATE takes its text from its DATE binding. A TITLEType
        /// outside both cases changes nothing.
        /// </summary>
        public void TitleVisibleFunc(TITLEType eType, string sTitle, string sDateInfo)
        {
            switch (eType)
            {
                case TITLEType.ALL:
                    // ALL does not set xrNO, so a number label hidden by an earlier TITLEONLY call
                    // stays hidden.
                    xrTITLE.Visible = true;
                    xrDATE.Visible = true;
                    xrTITLE.Text = sTitle;
                    break;
                case TITLEType.TITLEONLY:
                    xrTITLE.Visible = true;
                    xrDATE.Visible = false;
                    this.xrNO.Visible = false;
                    xrTITLE.Text = sTitle;
                    break;
            }
        }

        public void TopInfoVisibleFunc(TOPINFOType eType, string sTopInfo)
        {
            switch (eType)
            {
                // ALL and LEFTONLY behave the same, because the custom-info label spans the full
                // page width.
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
            // The split runs before the switch, so a null sETCInfo throws even for ETCType.None.
            string[] sParentInfo = sETCInfo.Split(new string[] { "\r\n" }, StringSplitOptions.None);

            #region Parent Info
            // Only the first two lines are used. For "Amount in words: ten\r\nNote", the money
            // label gets "Amount in words:", xrETCInfo gets " ten", and xrETCInfoTwo gets "Note".
            string sInfo1 = sParentInfo[0];
            string[] sInfo0 = sInfo1.Split(new string[] { ":" }, StringSplitOptions.None);

            string sInfo01 = sInfo0[0] + ":";
            // Only the text between the first and second colon is kept, so "a:b:c" gives "b". A
            // line with no colon puts the whole line plus ":" in the money label and leaves
            // xrETCInfo empty.
            string sInfo02 = sInfo0.Length > 1 ? sInfo0[1] : "";
            string sInfo2 = sParentInfo.Length > 1 ? sParentInfo[1] : "";
            #endregion

            switch (eType)
            {
                // ALL makes only xrETCInfo visible; the other labels keep whatever visibility they
                // had.
                case ETCType.ALL:
                    xrETCInfo.Visible = true;
                    xrETCInfo.Text = sInfo02;
                    xrFirsTextMoney.Text = sInfo01;
                    xrETCInfoTwo.Text = sInfo2;

                    // sRegistDate must hold at least three tab-separated parts in day, month, year
                    // order. Fewer parts throw IndexOutOfRangeException.
                    string[] sRegistDateSplit = sRegistDate.Split('\t');
                    lblYearTitle.Text = sRegistDateSplit[2];
                    lblMonthTitle.Text = sRegistDateSplit[1];
                    lblDayTitle.Text = sRegistDateSplit[0];
                    break;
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
        /// <summary>
        /// The array needs at least 11 elements, and a null at index 9 or 10 throws.
        /// </summary>
        public void SetETCData(object[] data)
        {
            this.xrDebit.Text = data[9].ToString();
            this.xrCredit.Text = data[10].ToString();
        }

        /// <summary>
        /// The plain labels form the upper signature row (y≈114.5, regular font). The _N labels
        /// form the bold lower row (y≈203) under the matching column.
        /// </summary>
        public void SIGNVisibleFunc(string sLSIGN, string sLSIGN_SUB, string sCSIGN, string sRSIGN_SUB, string sRSIGN,
                                                    string sLSIGNn, string sLSIGN_SUBn, string sCSIGNn, string sRSIGN_SUBn, string sRSIGNn)
        {
            // All ten labels are hidden first, so each call fully replaces the previous one's
            // visibility.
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

            // The test is against "" only, so a null argument is treated as non-empty and makes
            // its label visible.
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
            }
            if (sRSIGN != "")
            {
                this.xrRSIGN.Visible = true;
                this.xrRSIGN.Text = sRSIGN;
            }
            // The right sub column alone treats null or whitespace-only text as absent.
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
            // The right sub name shows only when the right sub title above it is also non-blank,
            // so the name never appears under an empty column.
            if (sRSIGN_SUBn != "" && (sRSIGN_SUB ?? "").Trim() != "")
            {
                this.xrRSIGN_SUB_N.Visible = true;
                this.xrRSIGN_SUB_N.Text = sRSIGN_SUBn;
            }
        }

        /// <summary>
        /// The grid's DataSource must be a DataView, or the cast throws. Each column must exist in
        /// its table, or Columns[...] returns null and ToString throws.
        /// </summary>
        public void SetGrid(DevExpress.XtraGrid.GridControl searchGrid)
        {
            DataTable dt = ((DataView)searchGrid.DataSource).Table;
            // DataColumn.ToString returns the column name, so each cell is bound to the same-named
            // member.
            this.INDEX.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, dt.Columns["CD"].ToString()) });
            this.PRODUCT_NM.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, dt.Columns["PRODUCT_NM"].ToString()) });
            this.PRODUCT_CD.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, dt.Columns["PRODUCT_CD"].ToString()) });
            this.UNIT_NM.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, dt.Columns["UNIT_NM"].ToString()) });
            this.QUANTITY.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, dt.Columns["QUANTITY"].ToString()) });
            this.UNIT_PRICE_CC.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, dt.Columns["UNIT_PRICE_MAIN"].ToString()) });
            this.AMOUNT_CC.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, dt.Columns["AMOUNT_TOTAL"].ToString()) });

            // Gives the amount total a new summary that sums per group and skips nulls, in place of
            // the designer's per-group running sum.
            SetSummary(this.tcAMOUNT_SUM, "AMOUNT_TOTAL");
        }

        /// <summary>
        /// Binds cell text to dataMember and attaches a group-level sum. With "{0:#,##0.##}", 1234.5
        /// shows as "1,234.5" and 1000 as "1,000".
        /// </summary>
        private void SetSummary(XRTableCell cell, string dataMember)
        {
            XRSummary summary = new XRSummary();

            cell.DataBindings.Add("Text", null, dataMember);
            summary.FormatString = "{0:#,##0.##}";
            summary.IgnoreNullValues = true;
            summary.Running = SummaryRunning.Group;
            cell.Summary = summary;
        }

        public void SetLabelColumn()
        {
            // Replaces the designer's English column headers with text looked up by resource key
            // from the language manager.
            this.lblrecTitle.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("STT", true);
            this.lblobjectInfoTitle.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("TObjectInfo", true);
            this.lblcodeTitle.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("lblcode_inventory", true);
            this.lblUnitTitle.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("lblUNIT", true);
            this.lblQuantityTitle.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("lblQUANTITY", true);
            this.lblunitPriceTitle.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("lblUNITCOST", true);
            this.lblamountTitle.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("rpt_txtamount", true);

            // Also relabels the total row. This does not change any widths set for company 2100.
            this.xrTotalNM.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("ALL_TOTAL", true);
        }
    }
}
