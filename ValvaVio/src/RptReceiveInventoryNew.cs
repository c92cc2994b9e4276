/*
 * Lays out a landscape inventory-receipt report over the InventoryDetail table of AM_Inventory,
 * sorted and grouped by SORT_GROUP, with a page break after each group's footer. The group header
 * carries titles, header texts and column captions, the detail band holds one bound row per item,
 * and the footer holds the amount total, note lines, date parts and two rows of signature labels.
 * Callers drive the variable parts through the public delegate fields, which the constructor
 * points at this class's own methods. SetGrid rebinds the detail cells to a grid's table columns,
 * and SetLabelColumn loads captions from the language manager. EvaluateBinding handlers turn each
 * bound number into a grouped string.
 */
using System;
using System.Data;

namespace ValvaVio
{
    public class RptReceiveInventoryNew : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Multicast delegate field: after construction it already holds ETCVisibleFunc, so callers
        /// can invoke it directly, while assigning with = instead of += drops that built-in
        /// handler.
        /// </summary>
        public ETCVisible ETCVisibleEventFunc;
        /// <summary>
        /// Chooses between filling the footer note and date labels (ALL) and hiding them (None).
        /// </summary>
        public enum ETCType
        {
            None = 0,
            ALL = 1
        };
        /// <summary>
        /// sETCInfo is parsed on CRLF and ':' and sRegistDate on tabs by ETCVisibleFunc, so both
        /// must be non-null.
        /// </summary>
        public delegate void ETCVisible(ETCType eType, string sETCInfo,String sRegistDate);

        public HeaderVisible HeaderVisibleEventFunc;
        /// <summary>
        /// Decides which of the two top header labels, xrLHeader and xrRHeader, are shown.
        /// </summary>
        public enum HeaderFooterType
        {
            None = 0,
            LEFTONLY = 1,
            RIGHTONLY = 2,
            ALL = 3
        };
        public delegate void HeaderVisible(HeaderFooterType eType, string sLHeader, string sRHeader);

        public SIGNVisible SIGNVisibleEventFunc;
        /// <summary>
        /// The first five strings fill the upper signature row (Y 115.88 in the footer); the five
        /// ending in n fill the second row at Y 213.46, in the same left, left-sub, centre,
        /// right-sub, right order.
        /// </summary>
        public delegate void SIGNVisible(
            string sLSIGN
            , string sLSIGN_SUB
            , string sCSIGN
            , string sRSIGN_SUB
            , string sRSIGN
            , string sLSIGNn
            , string sLSIGN_SUBn
            , string sCSIGNn
            , string sRSIGN_SUBn
            , string sRSIGNn
            );

        public TitleVisible TitleVisibleEventFunc;
        /// <summary>
        /// TITLEONLY also hides the DATE and CHIT_NO labels; ALL shows the title and date but
        /// leaves xrNO as it is.
        /// </summary>
        public enum TITLEType
        {
            TITLEONLY = 0,
            ALL = 1
        };
        public delegate void TitleVisible(TITLEType eType, string sTitle, String sDateInfo);

        public TopInfoVisible TopInfoVisibleEventFunc;
        /// <summary>
        /// Only ALL and LEFTONLY show the custom-info label; RIGHTONLY hides it the same way None
        /// does, since there is no right-hand counterpart.
        /// </summary>
        public enum TOPINFOType
        {
            None = 0,
            LEFTONLY = 1,
            RIGHTONLY = 2,
            ALL = 3
        };
        public delegate void TopInfoVisible(TOPINFOType eType, string sTopInfo);

        /// <summary>
        /// InitializeComponent must run first: it creates every control the later lines subscribe
        /// to, move or insert next to.
        /// </summary>
        public RptReceiveInventoryNew()
        {
            InitializeComponent();

            // Hooks each delegate field to the matching method, so invoking the field runs the
            // method on this instance.
            HeaderVisibleEventFunc += new HeaderVisible(HeaderVisibleFunc);
            TitleVisibleEventFunc += new TitleVisible(TitleVisibleFunc);
            TopInfoVisibleEventFunc += new TopInfoVisible(TopInfoVisibleFunc);
            ETCVisibleEventFunc += new ETCVisible(ETCVisibleFunc);
            SIGNVisibleEventFunc += new SIGNVisible(SIGNVisibleFunc);

            /*Summary 이벤트 함수 재정의 & Binding 정의 > 금액 콤마찍기*/
            this.UNIT_PRICE_MAIN.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.UNIT_PRICE_MAIN_EvaluateBinding);
            // Each handler rewrites the value before the cell prints, replacing the raw numeric
            // text with a thousands-grouped string.
            this.AMOUNT_CC.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.AMOUNT_CC_EvaluateBinding);
            this.tcAMOUNT_SUM.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.tcAMOUNT_SUM_EvaluateBinding);
            this.IMPORT_AMOUNT.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.IMPORT_AMOUNT_EvaluateBinding);
            this.VAT_ETC.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.VAT_ETC_EvaluateBinding);
            this.AMOUNT_SHARE.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.AMOUNT_SHARE_EvaluateBinding);
            this.UNIT_PRICE_CC.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.UNIT_PRICE_CC_EvaluateBinding);
            this.QUANTITY.EvaluateBinding += new DevExpress.XtraReports.UI.BindingEventHandler(this.QUANTITY_EvaluateBinding);

            // Only for the configured company code "2100": adds a per-group quantity total and a
            // blank cell to the footer sum row, and right-aligns the quantity cells.
            if (AccountManager.Config.Instance.configData.companyCD == "2100")
            {
                QUANTITY.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                QUANTITY.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0);

                // InsertColumnToRight creates a new cell directly after xrTotalNM, so
                // xrTotalNM.NextCell refers to that new cell from here on.
                xrTable2.InsertColumnToRight(xrTotalNM);
                xrTotalNM.NextCell.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
                // The new cell sums InventoryDetail.QUANTITY per group and formats it with
                // "{0:0,0.00}", e.g. a group total of 1234.5 prints as "1,234.50".
                xrTotalNM.NextCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "InventoryDetail.QUANTITY") });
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
                // Narrows the caption cell so the inserted cells fit within the row's fixed 1124
                // width.
                xrTotalNM.WidthF = 398.55F;

                // Inserts a second cell after the quantity total; it sits just before
                // tcAMOUNT_SUM, which is why tcAMOUNT_SUM.PreviousCell now reaches it.
                xrTable2.InsertColumnToRight(xrTotalNM.NextCell);
                tcAMOUNT_SUM.PreviousCell.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
                // xrTotalNM.NextCell is still the quantity total cell, so this width goes to that
                // cell and not to the blank one.
                xrTotalNM.NextCell.WidthF = 62F;
            }
        }

        /// <summary>
        /// Builds the pattern from NUMBER_DIGIT_QTY '#' places, e.g. 3 gives "{0:#,0.###}", so
        /// 1234.5 prints "1,234.5" and 1234 prints "1,234" with no trailing zeros; a null value
        /// formats as an empty string.
        /// </summary>
        private void QUANTITY_EvaluateBinding(object sender, DevExpress.XtraReports.UI.BindingEventArgs e)
        {
            base.OnEvaluateBinding(e);
            string ss = new string('#', AccountManager.Common.NUMBER_DIGIT_QTY);
            e.Value = string.Format("{0:#,0." + ss + "}", e.Value);
        }

        /// <summary>
        /// Formats the amount total with grouping and no decimals, e.g. 1234567.4 prints
        /// "1,234,567"; a value that is already a string passes through string.Format unchanged.
        /// </summary>
        private void tcAMOUNT_SUM_EvaluateBinding(object sender, DevExpress.XtraReports.UI.BindingEventArgs e)
        {
            base.OnEvaluateBinding(e);
            e.Value = string.Format("{0:0,0}", e.Value);
        }

        /// <summary>
        /// Same whole-number grouping as the amount total, applied to each row's AMOUNT_TOTAL cell.
        /// </summary>
        private void AMOUNT_CC_EvaluateBinding(object sender, DevExpress.XtraReports.UI.BindingEventArgs e)
        {
            base.OnEvaluateBinding(e);
            e.Value = string.Format("{0:0,0}", e.Value);
        }

        /// <summary>
        /// Whole-number grouping for the per-row unit price in the CC column; the designer's
        /// XlsxFormatString still governs the Excel export format.
        /// </summary>
        private void UNIT_PRICE_CC_EvaluateBinding(object sender, DevExpress.XtraReports.UI.BindingEventArgs e)
        {
            base.OnEvaluateBinding(e);
            e.Value = string.Format("{0:0,0}", e.Value);
        }

        /// <summary>
        /// Two-decimal grouping, e.g. 1234.5 prints "1,234.50"; the same pattern serves
        /// IMPORT_AMOUNT, AMOUNT_SHARE and UNIT_PRICE_MAIN.
        /// </summary>
        private void VAT_ETC_EvaluateBinding(object sender, DevExpress.XtraReports.UI.BindingEventArgs e)
        {
            base.OnEvaluateBinding(e);
            e.Value = string.Format("{0:0,0.00}", e.Value);
        }

        private void IMPORT_AMOUNT_EvaluateBinding(object sender, DevExpress.XtraReports.UI.BindingEventArgs e)
        {
            base.OnEvaluateBinding(e);
            e.Value = string.Format("{0:0,0.00}", e.Value);
        }

        private void AMOUNT_SHARE_EvaluateBinding(object sender, DevExpress.XtraReports.UI.BindingEventArgs e)
        {
            base.OnEvaluateBinding(e);
            e.Value = string.Format("{0:0,0.00}", e.Value);
        }

        private void UNIT_PRICE_MAIN_EvaluateBinding(object sender, DevExpress.XtraReports.UI.BindingEventArgs e)
        {
            base.OnEvaluateBinding(e);
            e.Value = string.Format("{0:0,0.00}", e.Value);
        }
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is only non-null when designer-managed components were added, so the null
            // check guards this disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 동적처리 함수
        /// <summary>
        /// Sets visibility per side and copies text only into shown labels, so a hidden label keeps
        /// whatever text it had before.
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

          // For company code "1666", on every call and whatever eType is: moves the left-sub and
          // centre signatures of both rows and hides and clears the right-sub ones; if
          // SIGNVisibleFunc runs afterwards with a non-blank sRSIGN_SUB it shows them again, so
          // the order of the two calls decides the result.
          if (AccountManager.Config.Instance.configData.companyCD == "1666")
            {

                xrLSIGN_SUB.LocationF = new System.Drawing.PointF((float)300.0, xrLSIGN_SUB.LocationF.Y);
                xrLSIGN_SUB_N.LocationF = new System.Drawing.PointF((float)300.0, xrLSIGN_SUB_N.LocationF.Y);
                // At x 600 and width 238, the centre labels end near 838, across the span where
                // the right-sub labels (from 654.98) would sit.
                xrCSIGN.LocationF = new System.Drawing.PointF((float)600.0, xrCSIGN.LocationF.Y);
                xrCSIGN_N.LocationF = new System.Drawing.PointF((float)600.0, xrCSIGN_N.LocationF.Y);

              xrRSIGN_SUB.Visible = false;
              xrRSIGN_SUB_N.Visible = false;
              xrRSIGN_SUB.Text = "";
              xrRSIGN_SUB_N.Text = "";
            }
        }

        /// <summary>
        /// Neither branch shows xrNO again, so once TITLEONLY has hidden it, a later ALL call
        /// leaves it hidden.
        /// </summary>
        public void TitleVisibleFunc(TITLEType eType, string sTitle, string sDateInfo)
        {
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
                    xrNO.Visible = false;
                    xrTITLE.Text = sTitle;
                    break;
            }
        }

        /// <summary>
        /// LEFTONLY and ALL take the same path, replacing the label's text with sTopInfo.
        /// </summary>
        public void TopInfoVisibleFunc(TOPINFOType eType, string sTopInfo)
        {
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

        /// <summary>
        /// Splits sETCInfo before the switch, so even the None path needs a non-null string.
        /// </summary>
        public void ETCVisibleFunc(ETCType eType, string sETCInfo,String sRegistDate)
        {
            string ETC_Text = sETCInfo;
            string[] ETCSplit;

            ETCSplit = ETC_Text.Split(new string[] { "\r\n" }, StringSplitOptions.None);
            // Only the first two CRLF lines are used; any third line and beyond are dropped.
            string ETC_Split = ETCSplit[0];

            string[] ETCTextLine = ETC_Split.Split(new string[] { ":" }, StringSplitOptions.None);
            // Text before the first colon plus ":" goes to one label and the text between the
            // first and second colon to another, e.g. "Total: 1,000\r\nNote" gives "Total:", "
            // 1,000" and second line "Note"; anything after a second colon on line one is dropped.
            string FirsttextMoney = ETCTextLine[0] + ":";
            string ETCInfoSecond = ETCTextLine.Length > 1 ? ETCTextLine[1] : "";
            string ETCInfoTwo = ETCSplit.Length > 1 ? ETCSplit[1] : "";


            switch (eType)
            {
                case ETCType.ALL:
                    xrETCInfo.Visible = true;
                    xrETCInfo.Text = ETCInfoSecond;
                    xrFirsTextMoney.Text = FirsttextMoney;
                    xrETCInfoTwo.Text = ETCInfoTwo;           
                    // sRegistDate must hold at least three tab-separated parts, read in day,
                    // month, year order: "a\tb\tc" puts a in the day label, b in month and c in
                    // year; fewer parts throw IndexOutOfRangeException.
                    string[] registDate = sRegistDate.Split('\t');
                    lblYearTitle.Text = registDate[2];
                    lblMonthTitle.Text = registDate[1];
                    lblDayTitle.Text = registDate[0];
                  break;
                // ALL only re-shows xrETCInfo, so after a None call the date, first-text and
                // second-line labels stay hidden.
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
        /// data needs at least 11 entries with non-null values at indexes 9 and 10, which go to the
        /// debit and credit labels.
        /// </summary>
        public void SetETCData(object[] data)
        {
            xrDebit.Text    =  data[9].ToString();
            xrCredit.Text   =  data[10].ToString();
        }

        public void SIGNVisibleFunc
        (
             string sLSIGN
            , string sLSIGN_SUB
            , string sCSIGN
            , string sRSIGN_SUB
            , string sRSIGN

            , string sLSIGNn
            , string sLSIGN_SUBn
            , string sCSIGNn
            , string sRSIGN_SUBn
            , string sRSIGNn
        )
        {
            // Every signature label is hidden first, so any slot passed as "" stays hidden even if
            // an earlier call had shown it.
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

            // Only this slot trims and treats null as empty, so a whitespace-only right-sub text
            // stays hidden while other slots would show it.
            if ((sRSIGN_SUB??"").Trim() != "")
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

            // The second-row right-sub label appears only when both its own text and the first-row
            // sRSIGN_SUB are non-blank.
            if (sRSIGN_SUBn != "" && (sRSIGN_SUB??"").Trim() != "")
            {
                xrRSIGN_SUB_N.Visible = true;
                xrRSIGN_SUB_N.Text = sRSIGN_SUBn;
            }
          
        }
        #endregion

        #region 기존 코드
        /// <summary>
        /// searchGrid.DataSource must be a DataView, or the cast throws; each column lookup returns
        /// null for a missing column and its ToString call then throws.
        /// </summary>
        public void SetGrid(DevExpress.XtraGrid.GridControl searchGrid)
        {
            DataTable table = ((DataView)searchGrid.DataSource).Table;
            // DataColumn.ToString gives the column's name, so each cell is bound to that plain
            // column name.
            INDEX.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {new DevExpress.XtraReports.UI.XRBinding("Text", null, table.Columns["CD"].ToString() ) });
            PRODUCT_NM.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, table.Columns["PRODUCT_NM"].ToString()) });
            PRODUCT_CD.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, table.Columns["PRODUCT_CD"].ToString()) });
            UNIT_NM.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, table.Columns["UNIT_NM"].ToString()) });
            QUANTITY.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, table.Columns["QUANTITY"].ToString()) }); ;
            UNIT_PRICE_CC.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, table.Columns["UNIT_PRICE_CC"].ToString()) });
            UNIT_PRICE_MAIN.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, table.Columns["UNIT_PRICE_MAIN"].ToString()) });
            AMOUNT_CC.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, table.Columns["AMOUNT_TOTAL"].ToString()) });
            IMPORT_AMOUNT.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, table.Columns["IMPORT_AMOUNT"].ToString()) });
            VAT_ETC.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, table.Columns["VAT_ETC"].ToString()) });
            AMOUNT_SHARE.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, table.Columns["AMOUNT_SHARE"].ToString()) });
            // The designer already binds SUMMARY, so this adds a binding only when that one has
            // been removed beforehand.
            if (this.SUMMARY.DataBindings.Count == 0)
            {
                this.SUMMARY.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, table.Columns["SUMMARY"].ToString()) });
            }
            // Gives the footer amount cell a binding to AMOUNT_TOTAL and a fresh per-group
            // summary, replacing the designer's summary on that cell.
            SetSummary(tcAMOUNT_SUM, "AMOUNT_TOTAL");
        }



        /// <summary>
        /// Adds a Text binding to dataMember and attaches a summary that restarts for each group
        /// and skips nulls, using the summary's default function.
        /// </summary>
        void SetSummary(DevExpress.XtraReports.UI.XRTableCell cell, string dataMember)
        {
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            cell.DataBindings.Add("Text", null, dataMember);

            // Prints up to two decimals with no trailing zeros, e.g. 1234.5 as "1,234.5" and 1234
            // as "1,234".
            xrSummary1.FormatString = "{0:#,##0.##}";
            xrSummary1.IgnoreNullValues = true;
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            cell.Summary = xrSummary1;
        }

        /// <summary>
        /// Each caption is looked up by its key in the language manager singleton, overwriting the
        /// designer's fallback text.
        /// </summary>
        public void SetLabelColumn()
        {
            lblrecTitle.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("STT", true);
            lblobjectInfoTitle.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("TObjectInfo", true);
            lblcodeTitle.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("lblcode_inventory", true);
            lblUnitTitle.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("lblUNIT", true);
            lblQuantityTitle.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("lblQUANTITY", true);
            lblUnitPriceCCTitle.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("UNIT_PRICE_CC", true);
            lblunitPriceMainTitle.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("lblUNIT_PRICE_MAIN", true);
            lblamountTitle.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("rpt_txtamount", true);
            xrTotalNM.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("ALL_TOTAL", true);
            lblImportAmountTitle.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("IMPORT_AMOUNT", true);
            lblVATEtcTitle.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("VAT_ETC", true);
            lblAmountShareTitle.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("Caption_ShareAmount", true);
            lblSummaryTitle.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("SUMMARY", true);
        }
        #endregion


        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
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
            this.SUMMARY = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblMonthTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDayTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblYearTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTbSumRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTotalNM = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcAMOUNT_SUM = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrRSIGN_SUB = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLSIGN_SUB = new DevExpress.XtraReports.UI.XRLabel();
            this.xrRSIGN = new DevExpress.XtraReports.UI.XRLabel();
            this.xrCSIGN = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLSIGN = new DevExpress.XtraReports.UI.XRLabel();
            this.xrETCInfo = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLCustomInfo = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDATE = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTITLE = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.xrRHeader = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLHeader = new DevExpress.XtraReports.UI.XRLabel();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.lblAmountShareTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblrecTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblUnitPriceCCTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblImportAmountTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblVATEtcTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblobjectInfoTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblamountTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblUnitTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblcodeTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblQuantityTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblunitPriceMainTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrNO = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDebit = new DevExpress.XtraReports.UI.XRLabel();
            this.xrCredit = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrFirsTextMoney = new DevExpress.XtraReports.UI.XRLabel();
            this.xrETCInfoTwo = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLSIGN_SUB_N = new DevExpress.XtraReports.UI.XRLabel();
            this.xrRSIGN_SUB_N = new DevExpress.XtraReports.UI.XRLabel();
            this.xrRSIGN_N = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLSIGN_N = new DevExpress.XtraReports.UI.XRLabel();
            this.xrCSIGN_N = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.lblSummaryTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.AM_Inventory = new ValvaVio.InventoryReport.AM_Inventory();
            ((System.ComponentModel.ISupportInitialize)(this.tb_ReceivedData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            this.AM_Inventory.BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tb_ReceivedData});
            this.Detail.HeightF = 25.00005F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tb_ReceivedData
            // 
            this.tb_ReceivedData.Font = new System.Drawing.Font("Verdana", 9F);
            this.tb_ReceivedData.LocationFloat = new DevExpress.Utils.PointFloat(7F, 0F);
            this.tb_ReceivedData.Name = "tb_ReceivedData";
            this.tb_ReceivedData.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.tb_ReceivedData.SizeF = new System.Drawing.SizeF(1124F, 25.00002F);
            this.tb_ReceivedData.StylePriority.UseBorderDashStyle = false;
            this.tb_ReceivedData.StylePriority.UseBorders = false;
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
            this.IMPORT_AMOUNT,
            this.VAT_ETC,
            this.AMOUNT_SHARE,
            this.UNIT_PRICE_CC,
            this.UNIT_PRICE_MAIN,
            this.AMOUNT_CC,
            this.SUMMARY});
            this.xrTableRow1.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.StylePriority.UseFont = false;
            this.xrTableRow1.Weight = 1;
            // 
            // INDEX
            // 
            this.INDEX.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.INDEX.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InventoryDetail.CD")});
            this.INDEX.Name = "INDEX";
            this.INDEX.StylePriority.UseBorders = false;
            this.INDEX.StylePriority.UseFont = false;
            xrSummary1.Func = DevExpress.XtraReports.UI.SummaryFunc.Count;
            xrSummary1.IgnoreNullValues = true;
            this.INDEX.Summary = xrSummary1;
            this.INDEX.Text = "INDEX";
            this.INDEX.Weight = 0.20896916838190932D;
            // 
            // PRODUCT_NM
            // 
            this.PRODUCT_NM.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.PRODUCT_NM.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InventoryDetail.PRODUCT_NM")});
            this.PRODUCT_NM.Name = "PRODUCT_NM";
            this.PRODUCT_NM.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.PRODUCT_NM.StylePriority.UseBorders = false;
            this.PRODUCT_NM.StylePriority.UseFont = false;
            this.PRODUCT_NM.StylePriority.UsePadding = false;
            this.PRODUCT_NM.StylePriority.UseTextAlignment = false;
            this.PRODUCT_NM.Text = "PRODUCT_NM";
            this.PRODUCT_NM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.PRODUCT_NM.Weight = 2.0817649498641213D;
            // 
            // PRODUCT_CD
            // 
            this.PRODUCT_CD.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.PRODUCT_CD.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InventoryDetail.PRODUCT_CD")});
            this.PRODUCT_CD.Name = "PRODUCT_CD";
            this.PRODUCT_CD.StylePriority.UseBorders = false;
            this.PRODUCT_CD.StylePriority.UseFont = false;
            this.PRODUCT_CD.Text = "PRODUCT_CD";
            this.PRODUCT_CD.Weight = 0.4907940416904474D;
            // 
            // UNIT_NM
            // 
            this.UNIT_NM.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.UNIT_NM.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InventoryDetail.UNIT_NM")});
            this.UNIT_NM.Name = "UNIT_NM";
            this.UNIT_NM.StylePriority.UseBorders = false;
            this.UNIT_NM.StylePriority.UseFont = false;
            this.UNIT_NM.Text = "UNIT_NM";
            this.UNIT_NM.Weight = 0.3481662109996059D;
            // 
            // QUANTITY
            // 
            this.QUANTITY.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.QUANTITY.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InventoryDetail.QUANTITY")});
            this.QUANTITY.Name = "QUANTITY";
            this.QUANTITY.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.QUANTITY.StylePriority.UseBorders = false;
            this.QUANTITY.StylePriority.UseFont = false;
            this.QUANTITY.StylePriority.UsePadding = false;
            this.QUANTITY.Text = "QUANTITY";
            this.QUANTITY.Weight = 0.4868676815021943D;
            // 
            // IMPORT_AMOUNT
            // 
            this.IMPORT_AMOUNT.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.IMPORT_AMOUNT.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InventoryDetail.IMPORT_AMOUNT")});
            this.IMPORT_AMOUNT.Name = "IMPORT_AMOUNT";
            this.IMPORT_AMOUNT.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.IMPORT_AMOUNT.StylePriority.UseBorders = false;
            this.IMPORT_AMOUNT.StylePriority.UsePadding = false;
            this.IMPORT_AMOUNT.StylePriority.UseTextAlignment = false;
            this.IMPORT_AMOUNT.Text = "IMPORT_AMOUNT";
            this.IMPORT_AMOUNT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.IMPORT_AMOUNT.Weight = 0.5328868028889358D;
            this.IMPORT_AMOUNT.XlsxFormatString = "{0:#,#.00}";
            // 
            // VAT_ETC
            // 
            this.VAT_ETC.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.VAT_ETC.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InventoryDetail.VAT_ETC")});
            this.VAT_ETC.Name = "VAT_ETC";
            this.VAT_ETC.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.VAT_ETC.StylePriority.UseBorders = false;
            this.VAT_ETC.StylePriority.UsePadding = false;
            this.VAT_ETC.StylePriority.UseTextAlignment = false;
            this.VAT_ETC.Text = "VAT_ETC";
            this.VAT_ETC.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.VAT_ETC.Weight = 0.44760496930042093D;
            this.VAT_ETC.XlsxFormatString = "{0:#,#.00}";
            // 
            // AMOUNT_SHARE
            // 
            this.AMOUNT_SHARE.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.AMOUNT_SHARE.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InventoryDetail.AMOUNT_SHARE")});
            this.AMOUNT_SHARE.Name = "AMOUNT_SHARE";
            this.AMOUNT_SHARE.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.AMOUNT_SHARE.StylePriority.UseBorders = false;
            this.AMOUNT_SHARE.StylePriority.UsePadding = false;
            this.AMOUNT_SHARE.StylePriority.UseTextAlignment = false;
            this.AMOUNT_SHARE.Text = "AMOUNT_SHARE";
            this.AMOUNT_SHARE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.AMOUNT_SHARE.Weight = 0.49132869514711286D;
            this.AMOUNT_SHARE.XlsxFormatString = "{0:#,#.00}";
            // 
            // UNIT_PRICE_CC
            // 
            this.UNIT_PRICE_CC.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.UNIT_PRICE_CC.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InventoryDetail.UNIT_PRICE_CC")});
            this.UNIT_PRICE_CC.Font = new System.Drawing.Font("Verdana", 9F);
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
            this.UNIT_PRICE_CC.Weight = 0.47116110705663905D;
            this.UNIT_PRICE_CC.XlsxFormatString = "{0:#,#.00}";
            // 
            // UNIT_PRICE_MAIN
            // 
            this.UNIT_PRICE_MAIN.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.UNIT_PRICE_MAIN.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InventoryDetail.UNIT_PRICE_MAIN")});
            this.UNIT_PRICE_MAIN.Name = "UNIT_PRICE_MAIN";
            this.UNIT_PRICE_MAIN.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.UNIT_PRICE_MAIN.StylePriority.UseBorders = false;
            this.UNIT_PRICE_MAIN.StylePriority.UsePadding = false;
            this.UNIT_PRICE_MAIN.StylePriority.UseTextAlignment = false;
            this.UNIT_PRICE_MAIN.Text = "UNIT_PRICE_MAIN";
            this.UNIT_PRICE_MAIN.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.UNIT_PRICE_MAIN.Weight = 0.66846408221535625D;
            this.UNIT_PRICE_MAIN.XlsxFormatString = "{0:#,#.00}";
            // 
            // AMOUNT_CC
            // 
            this.AMOUNT_CC.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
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
            this.AMOUNT_CC.Weight = 0.78249214449058926D;
            this.AMOUNT_CC.XlsxFormatString = "{0:#,#.00}";
            // 
            // SUMMARY
            // 
            this.SUMMARY.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.SUMMARY.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InventoryDetail.SUMMARY")});
            this.SUMMARY.Name = "SUMMARY";
            this.SUMMARY.StylePriority.UseBorders = false;
            this.SUMMARY.Text = "SUMMARY";
            this.SUMMARY.Weight = 1.8159361060835244D;
            // 
            // lblMonthTitle
            // 
            this.lblMonthTitle.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Italic);
            this.lblMonthTitle.LocationFloat = new DevExpress.Utils.PointFloat(951.4427F, 92.8751F);
            this.lblMonthTitle.Name = "lblMonthTitle";
            this.lblMonthTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblMonthTitle.SizeF = new System.Drawing.SizeF(84.66064F, 23F);
            this.lblMonthTitle.StylePriority.UseFont = false;
            this.lblMonthTitle.StylePriority.UseTextAlignment = false;
            this.lblMonthTitle.Text = "Month";
            this.lblMonthTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // lblDayTitle
            // 
            this.lblDayTitle.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Italic);
            this.lblDayTitle.LocationFloat = new DevExpress.Utils.PointFloat(862.6155F, 92.8751F);
            this.lblDayTitle.Name = "lblDayTitle";
            this.lblDayTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDayTitle.SizeF = new System.Drawing.SizeF(88.82733F, 23F);
            this.lblDayTitle.StylePriority.UseFont = false;
            this.lblDayTitle.StylePriority.UseTextAlignment = false;
            this.lblDayTitle.Text = "Day";
            this.lblDayTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // lblYearTitle
            // 
            this.lblYearTitle.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Italic);
            this.lblYearTitle.LocationFloat = new DevExpress.Utils.PointFloat(1036.103F, 92.87504F);
            this.lblYearTitle.Name = "lblYearTitle";
            this.lblYearTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblYearTitle.SizeF = new System.Drawing.SizeF(94.89667F, 23F);
            this.lblYearTitle.StylePriority.UseFont = false;
            this.lblYearTitle.StylePriority.UseTextAlignment = false;
            this.lblYearTitle.Text = "Year";
            this.lblYearTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrTable2
            // 
            this.xrTable2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable2.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(7.00016F, 0F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTbSumRow});
            this.xrTable2.SizeF = new System.Drawing.SizeF(1124F, 25F);
            this.xrTable2.StylePriority.UseBorders = false;
            this.xrTable2.StylePriority.UseFont = false;
            // 
            // xrTbSumRow
            // 
            this.xrTbSumRow.BorderWidth = 1;
            this.xrTbSumRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTotalNM,
            this.tcAMOUNT_SUM,
            this.xrTableCell1});
            this.xrTbSumRow.Name = "xrTbSumRow";
            this.xrTbSumRow.StylePriority.UseBorderWidth = false;
            this.xrTbSumRow.Weight = 1D;
            // 
            // xrTotalNM
            // 
            this.xrTotalNM.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTotalNM.Name = "xrTotalNM";
            this.xrTotalNM.StylePriority.UseBorders = false;
            this.xrTotalNM.StylePriority.UseTextAlignment = false;
            this.xrTotalNM.Text = "Total";
            this.xrTotalNM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTotalNM.Weight = 1.45896952594035D;
            // 
            // tcAMOUNT_SUM
            // 
            this.tcAMOUNT_SUM.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.tcAMOUNT_SUM.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InventoryDetail.AMOUNT_TOTAL")});
            this.tcAMOUNT_SUM.Name = "tcAMOUNT_SUM";
            this.tcAMOUNT_SUM.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.tcAMOUNT_SUM.StylePriority.UseBorders = false;
            this.tcAMOUNT_SUM.StylePriority.UsePadding = false;
            this.tcAMOUNT_SUM.StylePriority.UseTextAlignment = false;
            xrSummary4.FormatString = "{0:0,0}";
            xrSummary4.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.tcAMOUNT_SUM.Summary = xrSummary4;
            this.tcAMOUNT_SUM.Text = "tcAMOUNT_SUM";
            this.tcAMOUNT_SUM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcAMOUNT_SUM.Weight = 0.18330620393420294D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.StylePriority.UseBorders = false;
            this.xrTableCell1.Weight = 0.4254005654867351D;
            // 
            // xrRSIGN_SUB
            // 
            this.xrRSIGN_SUB.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrRSIGN_SUB.LocationFloat = new DevExpress.Utils.PointFloat(654.9786F, 115.8751F);
            this.xrRSIGN_SUB.Multiline = true;
            this.xrRSIGN_SUB.Name = "xrRSIGN_SUB";
            this.xrRSIGN_SUB.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRSIGN_SUB.SizeF = new System.Drawing.SizeF(244.7714F, 22.99999F);
            this.xrRSIGN_SUB.StylePriority.UseFont = false;
            this.xrRSIGN_SUB.StylePriority.UseTextAlignment = false;
            this.xrRSIGN_SUB.Text = "xrRSIGN_SUB";
            this.xrRSIGN_SUB.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLSIGN_SUB
            // 
            this.xrLSIGN_SUB.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrLSIGN_SUB.LocationFloat = new DevExpress.Utils.PointFloat(200.6918F, 115.8751F);
            this.xrLSIGN_SUB.Multiline = true;
            this.xrLSIGN_SUB.Name = "xrLSIGN_SUB";
            this.xrLSIGN_SUB.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLSIGN_SUB.SizeF = new System.Drawing.SizeF(204.8582F, 22.99999F);
            this.xrLSIGN_SUB.StylePriority.UseFont = false;
            this.xrLSIGN_SUB.StylePriority.UseTextAlignment = false;
            this.xrLSIGN_SUB.Text = "xrLSIGN_SUB";
            this.xrLSIGN_SUB.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrRSIGN
            // 
            this.xrRSIGN.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrRSIGN.LocationFloat = new DevExpress.Utils.PointFloat(951.4426F, 115.8751F);
            this.xrRSIGN.Multiline = true;
            this.xrRSIGN.Name = "xrRSIGN";
            this.xrRSIGN.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRSIGN.SizeF = new System.Drawing.SizeF(179.5574F, 23.00001F);
            this.xrRSIGN.StylePriority.UseFont = false;
            this.xrRSIGN.StylePriority.UseTextAlignment = false;
            this.xrRSIGN.Text = "xrRSIGN";
            this.xrRSIGN.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrCSIGN
            // 
            this.xrCSIGN.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrCSIGN.LocationFloat = new DevExpress.Utils.PointFloat(405.5501F, 115.8751F);
            this.xrCSIGN.Multiline = true;
            this.xrCSIGN.Name = "xrCSIGN";
            this.xrCSIGN.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCSIGN.SizeF = new System.Drawing.SizeF(238.0266F, 22.99999F);
            this.xrCSIGN.StylePriority.UseFont = false;
            this.xrCSIGN.StylePriority.UseTextAlignment = false;
            this.xrCSIGN.Text = "xrCSIGN";
            this.xrCSIGN.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLSIGN
            // 
            this.xrLSIGN.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrLSIGN.LocationFloat = new DevExpress.Utils.PointFloat(9.536743E-05F, 115.875F);
            this.xrLSIGN.Multiline = true;
            this.xrLSIGN.Name = "xrLSIGN";
            this.xrLSIGN.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLSIGN.SizeF = new System.Drawing.SizeF(138.65F, 23F);
            this.xrLSIGN.StylePriority.UseFont = false;
            this.xrLSIGN.StylePriority.UseTextAlignment = false;
            this.xrLSIGN.Text = "xrLSIGN";
            this.xrLSIGN.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrETCInfo
            // 
            this.xrETCInfo.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InventoryDetail.ETC_INFO")});
            this.xrETCInfo.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.xrETCInfo.LocationFloat = new DevExpress.Utils.PointFloat(214.5834F, 36.45833F);
            this.xrETCInfo.Multiline = true;
            this.xrETCInfo.Name = "xrETCInfo";
            this.xrETCInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrETCInfo.SizeF = new System.Drawing.SizeF(916.4166F, 28.20835F);
            this.xrETCInfo.StylePriority.UseFont = false;
            this.xrETCInfo.Text = "xrETCInfo";
            // 
            // xrLCustomInfo
            // 
            this.xrLCustomInfo.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InventoryDetail.CUSTOM_INFO")});
            this.xrLCustomInfo.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrLCustomInfo.LocationFloat = new DevExpress.Utils.PointFloat(7.000192F, 137.0834F);
            this.xrLCustomInfo.Multiline = true;
            this.xrLCustomInfo.Name = "xrLCustomInfo";
            this.xrLCustomInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLCustomInfo.SizeF = new System.Drawing.SizeF(1125F, 91.91664F);
            this.xrLCustomInfo.StylePriority.UseFont = false;
            this.xrLCustomInfo.Text = "xrLCustomInfo";
            // 
            // xrDATE
            // 
            this.xrDATE.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InventoryDetail.DATE")});
            this.xrDATE.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            this.xrDATE.LocationFloat = new DevExpress.Utils.PointFloat(428.0418F, 91.0834F);
            this.xrDATE.Multiline = true;
            this.xrDATE.Name = "xrDATE";
            this.xrDATE.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDATE.SizeF = new System.Drawing.SizeF(300F, 23.00001F);
            this.xrDATE.StylePriority.UseFont = false;
            this.xrDATE.StylePriority.UseTextAlignment = false;
            this.xrDATE.Text = "xrDATE";
            this.xrDATE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrTITLE
            // 
            this.xrTITLE.Font = new System.Drawing.Font("Verdana", 14F, System.Drawing.FontStyle.Bold);
            this.xrTITLE.LocationFloat = new DevExpress.Utils.PointFloat(7.000192F, 68.08338F);
            this.xrTITLE.Name = "xrTITLE";
            this.xrTITLE.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTITLE.SizeF = new System.Drawing.SizeF(1126F, 23F);
            this.xrTITLE.StylePriority.UseFont = false;
            this.xrTITLE.StylePriority.UseTextAlignment = false;
            this.xrTITLE.Text = "xrTITLE";
            this.xrTITLE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 38F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrRHeader
            // 
            this.xrRHeader.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrRHeader.LocationFloat = new DevExpress.Utils.PointFloat(878.1901F, 0F);
            this.xrRHeader.Multiline = true;
            this.xrRHeader.Name = "xrRHeader";
            this.xrRHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRHeader.SizeF = new System.Drawing.SizeF(253.81F, 52F);
            this.xrRHeader.StylePriority.UseFont = false;
            this.xrRHeader.StylePriority.UseTextAlignment = false;
            this.xrRHeader.Text = "xrRHeader";
            this.xrRHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLHeader
            // 
            this.xrLHeader.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrLHeader.LocationFloat = new DevExpress.Utils.PointFloat(7.000001F, 0F);
            this.xrLHeader.Multiline = true;
            this.xrLHeader.Name = "xrLHeader";
            this.xrLHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLHeader.SizeF = new System.Drawing.SizeF(403.12F, 52F);
            this.xrLHeader.StylePriority.UseFont = false;
            this.xrLHeader.Text = "xrLHeader";
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 20F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblAmountShareTitle
            // 
            this.lblAmountShareTitle.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblAmountShareTitle.BorderWidth = 1;
            this.lblAmountShareTitle.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblAmountShareTitle.LocationFloat = new DevExpress.Utils.PointFloat(592.4105F, 232.0049F);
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
            this.lblrecTitle.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblrecTitle.BorderWidth = 1;
            this.lblrecTitle.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblrecTitle.LocationFloat = new DevExpress.Utils.PointFloat(7.000192F, 232.0033F);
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
            // lblUnitPriceCCTitle
            // 
            this.lblUnitPriceCCTitle.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblUnitPriceCCTitle.BorderWidth = 1;
            this.lblUnitPriceCCTitle.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblUnitPriceCCTitle.LocationFloat = new DevExpress.Utils.PointFloat(654.9786F, 232.0049F);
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
            this.lblImportAmountTitle.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblImportAmountTitle.BorderWidth = 1;
            this.lblImportAmountTitle.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblImportAmountTitle.LocationFloat = new DevExpress.Utils.PointFloat(467.5501F, 232.0049F);
            this.lblImportAmountTitle.Multiline = true;
            this.lblImportAmountTitle.Name = "lblImportAmountTitle";
            this.lblImportAmountTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.lblImportAmountTitle.SizeF = new System.Drawing.SizeF(67.86029F, 64.57997F);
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
            this.lblVATEtcTitle.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblVATEtcTitle.BorderWidth = 1;
            this.lblVATEtcTitle.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblVATEtcTitle.LocationFloat = new DevExpress.Utils.PointFloat(535.4104F, 232.0049F);
            this.lblVATEtcTitle.Multiline = true;
            this.lblVATEtcTitle.Name = "lblVATEtcTitle";
            this.lblVATEtcTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.lblVATEtcTitle.SizeF = new System.Drawing.SizeF(57F, 64.58F);
            this.lblVATEtcTitle.StylePriority.UseBorders = false;
            this.lblVATEtcTitle.StylePriority.UseBorderWidth = false;
            this.lblVATEtcTitle.StylePriority.UseFont = false;
            this.lblVATEtcTitle.StylePriority.UsePadding = false;
            this.lblVATEtcTitle.StylePriority.UseTextAlignment = false;
            this.lblVATEtcTitle.Text = "VAT Etc";
            this.lblVATEtcTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblobjectInfoTitle
            // 
            this.lblobjectInfoTitle.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblobjectInfoTitle.BorderWidth = 1;
            this.lblobjectInfoTitle.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblobjectInfoTitle.LocationFloat = new DevExpress.Utils.PointFloat(33.6113F, 232.0033F);
            this.lblobjectInfoTitle.Multiline = true;
            this.lblobjectInfoTitle.Name = "lblobjectInfoTitle";
            this.lblobjectInfoTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.lblobjectInfoTitle.SizeF = new System.Drawing.SizeF(265.1016F, 64.58003F);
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
            this.lblamountTitle.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblamountTitle.BorderWidth = 1;
            this.lblamountTitle.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblamountTitle.LocationFloat = new DevExpress.Utils.PointFloat(800.1038F, 232.0049F);
            this.lblamountTitle.Multiline = true;
            this.lblamountTitle.Name = "lblamountTitle";
            this.lblamountTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.lblamountTitle.SizeF = new System.Drawing.SizeF(99.64624F, 64.58F);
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
            this.lblUnitTitle.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblUnitTitle.BorderWidth = 1;
            this.lblUnitTitle.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblUnitTitle.LocationFloat = new DevExpress.Utils.PointFloat(361.2129F, 232.0033F);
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
            // lblcodeTitle
            // 
            this.lblcodeTitle.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblcodeTitle.BorderWidth = 1;
            this.lblcodeTitle.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblcodeTitle.LocationFloat = new DevExpress.Utils.PointFloat(298.7129F, 232.0033F);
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
            this.lblQuantityTitle.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblQuantityTitle.BorderWidth = 1;
            this.lblQuantityTitle.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblQuantityTitle.LocationFloat = new DevExpress.Utils.PointFloat(405.55F, 232.0049F);
            this.lblQuantityTitle.Multiline = true;
            this.lblQuantityTitle.Name = "lblQuantityTitle";
            this.lblQuantityTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.lblQuantityTitle.SizeF = new System.Drawing.SizeF(62.00009F, 64.58006F);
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
            this.lblunitPriceMainTitle.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblunitPriceMainTitle.BorderWidth = 1;
            this.lblunitPriceMainTitle.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblunitPriceMainTitle.LocationFloat = new DevExpress.Utils.PointFloat(714.9786F, 232.0049F);
            this.lblunitPriceMainTitle.Multiline = true;
            this.lblunitPriceMainTitle.Name = "lblunitPriceMainTitle";
            this.lblunitPriceMainTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.lblunitPriceMainTitle.SizeF = new System.Drawing.SizeF(85.12506F, 64.58F);
            this.lblunitPriceMainTitle.StylePriority.UseBorders = false;
            this.lblunitPriceMainTitle.StylePriority.UseBorderWidth = false;
            this.lblunitPriceMainTitle.StylePriority.UseFont = false;
            this.lblunitPriceMainTitle.StylePriority.UsePadding = false;
            this.lblunitPriceMainTitle.StylePriority.UseTextAlignment = false;
            this.lblunitPriceMainTitle.Text = "unit price main";
            this.lblunitPriceMainTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrNO
            // 
            this.xrNO.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InventoryDetail.CHIT_NO")});
            this.xrNO.LocationFloat = new DevExpress.Utils.PointFloat(428.0418F, 114.0835F);
            this.xrNO.Multiline = true;
            this.xrNO.Name = "xrNO";
            this.xrNO.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrNO.SizeF = new System.Drawing.SizeF(300F, 23F);
            this.xrNO.StylePriority.UseFont = false;
            this.xrNO.StylePriority.UseTextAlignment = false;
            this.xrNO.Text = "xrNO";
            this.xrNO.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrDebit
            // 
            this.xrDebit.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InventoryDetail.DEBIT")});
            this.xrDebit.LocationFloat = new DevExpress.Utils.PointFloat(1052F, 91.0834F);
            this.xrDebit.Name = "xrDebit";
            this.xrDebit.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDebit.SizeF = new System.Drawing.SizeF(80F, 23F);
            this.xrDebit.Text = "xrDebit";
            // 
            // xrCredit
            // 
            this.xrCredit.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InventoryDetail.CREDIT")});
            this.xrCredit.LocationFloat = new DevExpress.Utils.PointFloat(1052F, 114.0834F);
            this.xrCredit.Name = "xrCredit";
            this.xrCredit.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCredit.SizeF = new System.Drawing.SizeF(80F, 23F);
            this.xrCredit.Text = "xrCredit";
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable2,
            this.xrFirsTextMoney,
            this.lblDayTitle,
            this.lblYearTitle,
            this.xrRSIGN_SUB,
            this.xrLSIGN_SUB,
            this.xrRSIGN,
            this.xrCSIGN,
            this.xrLSIGN,
            this.xrETCInfo,
            this.lblMonthTitle,
            this.xrETCInfoTwo,
            this.xrLSIGN_SUB_N,
            this.xrRSIGN_SUB_N,
            this.xrRSIGN_N,
            this.xrLSIGN_N,
            this.xrCSIGN_N});
            this.GroupFooter1.HeightF = 236.4585F;
            this.GroupFooter1.Name = "GroupFooter1";
            this.GroupFooter1.PageBreak = DevExpress.XtraReports.UI.PageBreak.AfterBand;
            // 
            // xrFirsTextMoney
            // 
            this.xrFirsTextMoney.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrFirsTextMoney.LocationFloat = new DevExpress.Utils.PointFloat(7.000001F, 36.45833F);
            this.xrFirsTextMoney.Multiline = true;
            this.xrFirsTextMoney.Name = "xrFirsTextMoney";
            this.xrFirsTextMoney.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrFirsTextMoney.SizeF = new System.Drawing.SizeF(207.5834F, 28.20834F);
            this.xrFirsTextMoney.StylePriority.UseFont = false;
            this.xrFirsTextMoney.Text = "xrFirsTextMoney";
            // 
            // xrETCInfoTwo
            // 
            this.xrETCInfoTwo.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrETCInfoTwo.LocationFloat = new DevExpress.Utils.PointFloat(7.000001F, 64.66669F);
            this.xrETCInfoTwo.Multiline = true;
            this.xrETCInfoTwo.Name = "xrETCInfoTwo";
            this.xrETCInfoTwo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrETCInfoTwo.SizeF = new System.Drawing.SizeF(1124F, 28.20834F);
            this.xrETCInfoTwo.StylePriority.UseFont = false;
            this.xrETCInfoTwo.Text = "xrETCInfoTwo";
            // 
            // xrLSIGN_SUB_N
            // 
            this.xrLSIGN_SUB_N.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.xrLSIGN_SUB_N.LocationFloat = new DevExpress.Utils.PointFloat(200.6918F, 213.4585F);
            this.xrLSIGN_SUB_N.Multiline = true;
            this.xrLSIGN_SUB_N.Name = "xrLSIGN_SUB_N";
            this.xrLSIGN_SUB_N.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLSIGN_SUB_N.SizeF = new System.Drawing.SizeF(204.8582F, 23F);
            this.xrLSIGN_SUB_N.StylePriority.UseFont = false;
            this.xrLSIGN_SUB_N.StylePriority.UseTextAlignment = false;
            this.xrLSIGN_SUB_N.Text = "xrLSIGN_SUB";
            this.xrLSIGN_SUB_N.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrRSIGN_SUB_N
            // 
            this.xrRSIGN_SUB_N.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.xrRSIGN_SUB_N.LocationFloat = new DevExpress.Utils.PointFloat(654.9788F, 213.4583F);
            this.xrRSIGN_SUB_N.Multiline = true;
            this.xrRSIGN_SUB_N.Name = "xrRSIGN_SUB_N";
            this.xrRSIGN_SUB_N.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRSIGN_SUB_N.SizeF = new System.Drawing.SizeF(244.7714F, 23F);
            this.xrRSIGN_SUB_N.StylePriority.UseFont = false;
            this.xrRSIGN_SUB_N.StylePriority.UseTextAlignment = false;
            this.xrRSIGN_SUB_N.Text = "xrRSIGN_SUB";
            this.xrRSIGN_SUB_N.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrRSIGN_N
            // 
            this.xrRSIGN_N.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.xrRSIGN_N.LocationFloat = new DevExpress.Utils.PointFloat(951.4426F, 213.4585F);
            this.xrRSIGN_N.Multiline = true;
            this.xrRSIGN_N.Name = "xrRSIGN_N";
            this.xrRSIGN_N.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRSIGN_N.SizeF = new System.Drawing.SizeF(179.5577F, 23F);
            this.xrRSIGN_N.StylePriority.UseFont = false;
            this.xrRSIGN_N.StylePriority.UseTextAlignment = false;
            this.xrRSIGN_N.Text = "xrRSIGN";
            this.xrRSIGN_N.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLSIGN_N
            // 
            this.xrLSIGN_N.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.xrLSIGN_N.LocationFloat = new DevExpress.Utils.PointFloat(0.0001271566F, 213.4583F);
            this.xrLSIGN_N.Multiline = true;
            this.xrLSIGN_N.Name = "xrLSIGN_N";
            this.xrLSIGN_N.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLSIGN_N.SizeF = new System.Drawing.SizeF(138.65F, 23F);
            this.xrLSIGN_N.StylePriority.UseFont = false;
            this.xrLSIGN_N.StylePriority.UseTextAlignment = false;
            this.xrLSIGN_N.Text = "xrLSIGN";
            this.xrLSIGN_N.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrCSIGN_N
            // 
            this.xrCSIGN_N.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.xrCSIGN_N.LocationFloat = new DevExpress.Utils.PointFloat(405.5501F, 213.4585F);
            this.xrCSIGN_N.Multiline = true;
            this.xrCSIGN_N.Name = "xrCSIGN_N";
            this.xrCSIGN_N.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCSIGN_N.SizeF = new System.Drawing.SizeF(238.0268F, 23F);
            this.xrCSIGN_N.StylePriority.UseFont = false;
            this.xrCSIGN_N.StylePriority.UseTextAlignment = false;
            this.xrCSIGN_N.Text = "xrCSIGN";
            this.xrCSIGN_N.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblSummaryTitle,
            this.xrTITLE,
            this.xrDATE,
            this.xrLCustomInfo,
            this.xrCredit,
            this.xrDebit,
            this.xrNO,
            this.lblunitPriceMainTitle,
            this.lblQuantityTitle,
            this.lblcodeTitle,
            this.lblUnitTitle,
            this.lblamountTitle,
            this.lblobjectInfoTitle,
            this.lblVATEtcTitle,
            this.lblImportAmountTitle,
            this.lblUnitPriceCCTitle,
            this.lblrecTitle,
            this.lblAmountShareTitle,
            this.xrLHeader,
            this.xrRHeader});
            this.GroupHeader1.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("SORT_GROUP", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeader1.HeightF = 296.585F;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // lblSummaryTitle
            // 
            this.lblSummaryTitle.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblSummaryTitle.BorderWidth = 1;
            this.lblSummaryTitle.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblSummaryTitle.LocationFloat = new DevExpress.Utils.PointFloat(899.7501F, 232.0033F);
            this.lblSummaryTitle.Multiline = true;
            this.lblSummaryTitle.Name = "lblSummaryTitle";
            this.lblSummaryTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.lblSummaryTitle.SizeF = new System.Drawing.SizeF(231.2496F, 64.58003F);
            this.lblSummaryTitle.StylePriority.UseBorders = false;
            this.lblSummaryTitle.StylePriority.UseBorderWidth = false;
            this.lblSummaryTitle.StylePriority.UseFont = false;
            this.lblSummaryTitle.StylePriority.UsePadding = false;
            this.lblSummaryTitle.StylePriority.UseTextAlignment = false;
            this.lblSummaryTitle.Text = "SUMMARY";
            this.lblSummaryTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // AM_Inventory
            // 
            this.AM_Inventory.DataSetName = "AM_Inventory";
            this.AM_Inventory.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // RptReceiveInventoryNew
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
            this.Margins = new System.Drawing.Printing.Margins(18, 18, 38, 20);
            this.PageHeight = 825;
            this.PageWidth = 1169;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.SnapToGrid = false;
            this.Version = "12.1";
            ((System.ComponentModel.ISupportInitialize)(this.tb_ReceivedData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            this.AM_Inventory.EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        /// <summary>
        /// Controls and bands created in InitializeComponent; the dynamic methods above change
        /// their visibility, text and position at run time.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRLabel xrRHeader;
        private DevExpress.XtraReports.UI.XRLabel xrLHeader;
        private DevExpress.XtraReports.UI.XRLabel xrDATE;
        private DevExpress.XtraReports.UI.XRLabel xrTITLE;
        private DevExpress.XtraReports.UI.XRLabel xrLCustomInfo;
        private DevExpress.XtraReports.UI.XRLabel xrETCInfo;
        private DevExpress.XtraReports.UI.XRLabel xrRSIGN_SUB;
        private DevExpress.XtraReports.UI.XRLabel xrLSIGN_SUB;
        private DevExpress.XtraReports.UI.XRLabel xrRSIGN;
        private DevExpress.XtraReports.UI.XRLabel xrCSIGN;
        private DevExpress.XtraReports.UI.XRLabel xrLSIGN;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTbSumRow;
        /// <summary>
        /// Anchor for the cells the "2100" branch inserts; xrTotalNM.NextCell depends on it staying
        /// the first cell of xrTbSumRow.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrTotalNM;
        private DevExpress.XtraReports.UI.XRTableCell tcAMOUNT_SUM;
        private DevExpress.XtraReports.UI.XRLabel lblMonthTitle;
        private DevExpress.XtraReports.UI.XRLabel lblDayTitle;
        private DevExpress.XtraReports.UI.XRLabel lblYearTitle;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRLabel xrDebit;
        private DevExpress.XtraReports.UI.XRLabel xrCredit;
        private DevExpress.XtraReports.UI.XRLabel xrNO;
        private DevExpress.XtraReports.UI.XRLabel xrETCInfoTwo;
        private DevExpress.XtraReports.UI.XRLabel xrFirsTextMoney;
        private DevExpress.XtraReports.UI.XRLabel xrCSIGN_N;
        private DevExpress.XtraReports.UI.XRLabel xrLSIGN_N;
        private DevExpress.XtraReports.UI.XRLabel xrRSIGN_N;
        private DevExpress.XtraReports.UI.XRLabel xrRSIGN_SUB_N;
        private DevExpress.XtraReports.UI.XRLabel xrLSIGN_SUB_N;
        private DevExpress.XtraReports.UI.XRLabel lblAmountShareTitle;
        private DevExpress.XtraReports.UI.XRLabel lblrecTitle;
        private DevExpress.XtraReports.UI.XRLabel lblUnitPriceCCTitle;
        private DevExpress.XtraReports.UI.XRLabel lblImportAmountTitle;
        private DevExpress.XtraReports.UI.XRLabel lblVATEtcTitle;
        private DevExpress.XtraReports.UI.XRLabel lblobjectInfoTitle;
        private DevExpress.XtraReports.UI.XRLabel lblamountTitle;
        private DevExpress.XtraReports.UI.XRLabel lblUnitTitle;
        private DevExpress.XtraReports.UI.XRLabel lblcodeTitle;
        private DevExpress.XtraReports.UI.XRLabel lblQuantityTitle;
        private DevExpress.XtraReports.UI.XRLabel lblunitPriceMainTitle;
        private DevExpress.XtraReports.UI.XRTable tb_ReceivedData;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell INDEX;
        private DevExpress.XtraReports.UI.XRTableCell PRODUCT_NM;
        private DevExpress.XtraReports.UI.XRTableCell PRODUCT_CD;
        private DevExpress.XtraReports.UI.XRTableCell UNIT_NM;
        private DevExpress.XtraReports.UI.XRTableCell QUANTITY;
        private DevExpress.XtraReports.UI.XRTableCell IMPORT_AMOUNT;
        private DevExpress.XtraReports.UI.XRTableCell VAT_ETC;
        private DevExpress.XtraReports.UI.XRTableCell AMOUNT_SHARE;
        private DevExpress.XtraReports.UI.XRTableCell UNIT_PRICE_CC;
        private DevExpress.XtraReports.UI.XRTableCell UNIT_PRICE_MAIN;
        private DevExpress.XtraReports.UI.XRTableCell AMOUNT_CC;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        /// <summary>
        /// Typed dataset set as the report's DataSource, with InventoryDetail as the DataMember
        /// that every "InventoryDetail.*" binding resolves against.
        /// </summary>
        private ValvaVio.InventoryReport.AM_Inventory AM_Inventory;
        private DevExpress.XtraReports.UI.XRLabel lblSummaryTitle;
        /// <summary>
        /// Right-most cell of the sum row with no binding; its weight fills the rest of the row
        /// after the amount total.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell SUMMARY;
    }
}
