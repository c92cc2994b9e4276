/*
 * Fills an A4 report of stock moved between stores, laid out in the designer half as one detail
 * row per data row, a footer row of totals, and header, title, description, date and signature
 * labels. Callers fill the page through the five public delegate fields, which the constructor
 * points at this class's own setter methods; each setter shows or hides its labels and fills their
 * text from tab-separated strings. SetGrid must run before the report is rendered so that the
 * detail cells and totals have bindings. SetLabelColumn replaces the designer's placeholder column
 * headings with localized text. Four detail and total cells rewrite their bound values as grouped
 * number strings.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace ValvaVio
{
    public partial class RptInventoryChangeStore_A4 : DevExpress.XtraReports.UI.XtraReport
    {
        #region ..Variable & Property
        /// <summary>
        /// Picks which of the two report-header labels HeaderVisibleFunc shows: LEFTONLY shows only
        /// xrLHeader, RIGHTONLY only xrRHeader, ALL both, None neither.
        /// </summary>
        public enum HeaderFooterType
        {
            None = 0,
            LEFTONLY = 1,
            RIGHTONLY = 2,
            ALL = 3
        }

        public enum TITLEType
        {
            TITLEONLY = 0,
            ALL = 1
        }

        /// <summary>
        /// Only LEFTONLY and ALL show the description label; RIGHTONLY and None both hide it.
        /// </summary>
        public enum TOPINFOType
        {
            None = 0,
            LEFTONLY = 1,
            RIGHTONLY = 2,
            ALL = 3
        }

        public enum ETCType
        {
            None = 0,
            ALL = 1,
        }

        public delegate void HeaderVisible(HeaderFooterType eType, string sLHeader, string sRHeader);
        public delegate void ETCVisible(ETCType eType, string sETCInfo, string sRegistDate);
        public delegate void TitleVisible(TITLEType eType, string sTitle, string sDateInfo);
        public delegate void SIGNVisible(string sLSIGN, string sLSIGN_SUB, string sCSIGN, string sRSIGN_SUB, string sRSIGN,
                                            String sLSIGNn, String sLSIGN_SUBn, String sCSIGNn, String sRSIGN_SUBn, String sRSIGNn);
        public delegate void TopInfoVisible(TOPINFOType eType, string sTopInfo);

        /// <summary>
        /// Multicast delegate fields: a caller that adds another handler runs it after the built-in
        /// setter, so its text or visibility changes win.
        /// </summary>
        public HeaderVisible HeaderVisibleEventFunc;
        public TitleVisible TitleVisibleEventFunc;
        public TopInfoVisible TopInfoVisibleEventFunc;
        public ETCVisible ETCVisibleEventFunc;
        public SIGNVisible SIGNVisibleEventFunc;
        #endregion ..Variable & Property

        #region ..Method

        public RptInventoryChangeStore_A4()
        {
            InitializeComponent();

            this.HeaderVisibleEventFunc += new HeaderVisible(HeaderVisibleFunc);
            this.TitleVisibleEventFunc += new TitleVisible(TitleVisibleFunc);
            this.TopInfoVisibleEventFunc += new TopInfoVisible(TopInfoVisibleFunc);
            this.ETCVisibleEventFunc += new ETCVisible(ETCVisibleFunc);
            this.SIGNVisibleEventFunc += new SIGNVisible(SIGNVisibleFunc);

            // These handlers rewrite the value after it is bound, so their format strings decide
            // the printed text, not any format set on the cells.
            UNIT_PRICE_CC.EvaluateBinding += new BindingEventHandler(UNIT_PRICE_CC_EvaluateBinding);
            AMOUNT_CC.EvaluateBinding += new BindingEventHandler(AMOUNT_CC_EvaluateBinding);
            tcAMOUNT_SUM.EvaluateBinding += new BindingEventHandler(tcAMOUNT_SUM_EvaluateBinding);
            QUANTITY_IM.EvaluateBinding += new BindingEventHandler(QUANTITY_IM_EvaluateBinding);        
        }


        void QUANTITY_IM_EvaluateBinding(object sender, BindingEventArgs e)
        {
            base.OnEvaluateBinding(e);
            // "{0:#,0}" rounds away decimals: 5 prints "5", 1234.6 prints "1,235". A value that is
            // not numeric passes through as its plain text.
            e.Value = string.Format("{0:#,0}", e.Value);
        }

        /// <summary>
        /// "0,0" needs at least two digits and groups thousands: 1234.6 prints "1,235", 5 prints
        /// "05", 0 prints "00".
        /// </summary>
        void tcAMOUNT_SUM_EvaluateBinding(object sender, BindingEventArgs e)
        {
            // Passes the argument through the report's own OnEvaluateBinding before the value is
            // overwritten below.
            base.OnEvaluateBinding(e);
            e.Value = string.Format("{0:0,0}", e.Value);
        }

        void AMOUNT_CC_EvaluateBinding(object sender, BindingEventArgs e)
        {
            base.OnEvaluateBinding(e);
            e.Value = string.Format("{0:0,0}", e.Value);
        }

        /// <summary>
        /// "0,0.00" keeps two decimals with a two-digit minimum: 1234.5 prints "1,234.50", 5 prints
        /// "05.00".
        /// </summary>
        void UNIT_PRICE_CC_EvaluateBinding(object sender, BindingEventArgs e)
        {
            base.OnEvaluateBinding(e);
            e.Value = string.Format("{0:0,0.00}", e.Value);
        }

      

        public void HeaderVisibleFunc(HeaderFooterType eType, string sLHeader, string sRHeader)
        {
            // An enum value outside the four cases changes nothing.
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

        public void TitleVisibleFunc(TITLEType eType, string sTitle, string sDateInfo)
        {
            // sDateInfo must contain at least one tab, even for TITLEONLY, or indexing sDate[1]
            // throws IndexOutOfRangeException; "A\tB" puts "A" in xrDATE and "B" in xrNO.
            string[] sDate = sDateInfo.Split('\t');
            string sTImeformat = sDate[0];
            string sTitleNO = sDate[1];

            switch (eType)
            {
                // ALL sets text but does not set Visible to true, so it relies on the designer
                // default of visible labels.
                case TITLEType.ALL:
                    xrTITLE.Text = sTitle;
                    xrDATE.Text = sTImeformat;
                    xrNO.Text = sTitleNO;
                    break;
                case TITLEType.TITLEONLY:
                    xrDATE.Visible = false;
                    xrNO.Visible = false;
                    xrTITLE.Text = sTitle;
                    break;

            }
        }
        public void TopInfoVisibleFunc(TOPINFOType eType, string sTopInfo)
        {
            // Only the text before the first tab is used; a string with no tab is kept whole, so
            // this split cannot throw on a non-null value.
            string[] toplable = sTopInfo.Split('\t');
            string sTop_lable = toplable[0];

            switch (eType)
            {
                case TOPINFOType.ALL:
                    xrLDescription.Visible = true;
                    xrLDescription.Text = sTop_lable;
                    break;

                case TOPINFOType.LEFTONLY:
                    xrLDescription.Visible = true;
                    xrLDescription.Text = sTop_lable;
                    break;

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
            // The three tab-separated parts are read in the order day, month, year, so the string
            // needs at least two tabs or the indexing throws even when eType is None.
            string[] sRegistDates = sRegistDate.Split('\t');
            string spDay = sRegistDates[0];
            string spMonth = sRegistDates[1];
            string spYear = sRegistDates[2];

            switch (eType)
            {
                // ALL only sets text, like the title case, so it does not undo an earlier call
                // with None.
                case ETCType.ALL:

                    lblDayTitle.Text = spDay;
                    lblMonthTitle.Text = spMonth;
                    lblYearTitle.Text = spYear;
                    break;
                case ETCType.None:
                    lblDayTitle.Visible = false;
                    lblMonthTitle.Visible = false;
                    lblYearTitle.Visible = false;
                    break;
            }
        }
        

        // 레이블 텍스트와 사인의 적용
        public void SIGNVisibleFunc(string sLSIGN, string sLSIGN_SUB, string sCSIGN, string sRSIGN_SUB, string sRSIGN,
                                    String sLSIGNn, String sLSIGN_SUBn, String sCSIGNn, String sRSIGN_SUBn, String sRSIGNn)
        {
            // Hiding every signature label first means labels shown by an earlier call do not stay
            // visible when this call passes an empty string for them.
            xrLSIGN.Visible = false;
            xrRSIGN.Visible = false;
            
            xrLSIGN_SUB.Visible = false;
            xrRSIGN_SUB.Visible = false;
            
            xrLSIGN_N.Visible = false;
            xrRSIGN_N.Visible = false;
               
            xrLSIGN_SUB_N.Visible = false;
            xrRSIGN_SUB_N.Visible = false;

            
            #region 값이 없으면 보이게 하지 않는다.

            // Only the exact empty string hides a label; a null argument is not equal to "", so it
            // makes the label visible.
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

            // The trailing-n arguments fill the bold labels placed lower in the report footer,
            // under the matching signature captions.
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
            #endregion 값이 없으면 보이게 하지 않는다.
        }

        //스프레드에 있는 데이터를 그리드 컬럼에 표시
        public void SetGrid(System.Data.DataTable dataTable)
        {
            // A null data source makes the binding read from the report's own DataSource; the data
            // member is the text form of the table column, and a missing column name makes Columns
            // return null so ToString throws NullReferenceException.
            PRODUCT_CD.DataBindings.AddRange(
                  new DevExpress.XtraReports.UI.XRBinding[] {
                    new DevExpress.XtraReports.UI.XRBinding("Text", null, dataTable.Columns["PRODUCT_CD"].ToString())});


            PRODUCT_NM.DataBindings.AddRange(
                  new DevExpress.XtraReports.UI.XRBinding[] {
                    new DevExpress.XtraReports.UI.XRBinding("Text", null, dataTable.Columns["PRODUCT_NM"].ToString())});

            STORE_FROM_NM.DataBindings.AddRange(
                  new DevExpress.XtraReports.UI.XRBinding[] {
                    new DevExpress.XtraReports.UI.XRBinding("Text", null, dataTable.Columns["STORE_FROM_NM"].ToString())});

            STORE_TO_NM.DataBindings.AddRange(
                  new DevExpress.XtraReports.UI.XRBinding[] {
                    new DevExpress.XtraReports.UI.XRBinding("Text", null, dataTable.Columns["STORE_TO_NM"].ToString())});
           
            UNIT_NM.DataBindings.AddRange(
                  new DevExpress.XtraReports.UI.XRBinding[] {
                    new DevExpress.XtraReports.UI.XRBinding("Text", null, dataTable.Columns["UNIT_NM"].ToString())});

            // The cell names and data members differ here: QUANTITY_IM reads QUANTITY,
            // UNIT_PRICE_CC reads UNIT_PRICE and AMOUNT_CC reads AMOUNT.
            QUANTITY_IM.DataBindings.AddRange(
                  new DevExpress.XtraReports.UI.XRBinding[] {
                    new DevExpress.XtraReports.UI.XRBinding("Text", null, dataTable.Columns["QUANTITY"].ToString())});

            UNIT_PRICE_CC.DataBindings.AddRange(
                new DevExpress.XtraReports.UI.XRBinding[] {
                    new DevExpress.XtraReports.UI.XRBinding("Text", null, dataTable.Columns["UNIT_PRICE"].ToString())});
                   
            AMOUNT_CC.DataBindings.AddRange(
                  new DevExpress.XtraReports.UI.XRBinding[] {
                    new DevExpress.XtraReports.UI.XRBinding("Text", null, dataTable.Columns["AMOUNT"].ToString())});

            // These totals bind by literal column name, not through dataTable, so the table's
            // columns must be named QUANTITY and AMOUNT.
            SetSummary(tcQUANTITY_EX, "QUANTITY");
            SetSummary(tcAMOUNT_SUM, "AMOUNT");
        }

        /// <summary>
        /// Binds the cell's Text to the data member and attaches a summary, so the footer cell
        /// prints an aggregate of the column instead of a single row's value.
        /// </summary>
        private void SetSummary(XRTableCell cell, string dataMember)
        {
            XRSummary tmpSum = new DevExpress.XtraReports.UI.XRSummary();
            cell.DataBindings.Add("Text", null, dataMember);
            // Grouped with up to two optional decimals: 1234.5 prints "1,234.5" and 1000 prints
            // "1,000".
            tmpSum.FormatString = "{0:#,##0.##}";
            // Rows whose value is DBNull are skipped instead of breaking the aggregate.
            tmpSum.IgnoreNullValues = true;
            // Report scope keeps accumulating over every detail row in the report rather than
            // restarting for each group.
            tmpSum.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            cell.Summary = tmpSum;
        }

        // 리포트 라벨 language 처리
        public void SetLabelColumn()
        {

            // Each heading is looked up by key in the shared LanguageManager instance; the keys do
            // not all follow one pattern, so PRODUCT_NM has no lbl prefix and the amount heading
            // uses rpt_txtamount.
            lblProductCdTitle.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("lblPRODUCT_CD", true);
            lblProductNmTitle.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("PRODUCT_NM", true);
            lblStoreFromTitle.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("lblSTORE_FROM", true);
            lblStoreToTitle.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("lblSTORE_TO", true);
            lblUnitTitle.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("lblUNIT", true);
            lblQuantityTitle.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("lblQUANTITY", true);
            lblunitPriceTitle.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("lblUNITCOST", true);
            lblamountTitle.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("rpt_txtamount", true);
            // Overwrites the designer's fixed "Total" caption in the footer row.
            xrTotalNM.Text = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage("ALL_TOTAL", true);
        }
        #endregion ..Method
    }
}
