/*
 * Builds a landscape A4 delivery-note report with DevExpress XtraReports and fills it from a
 * DataView at print time. The constructor lays out the bands, replaces the caption texts with
 * strings from LanguageManager, and binds a total of AMOUNT_CC to the group footer. Just before
 * the document is generated, BeforePrint walks the bound table and writes warehouse names,
 * warehouse addresses, the joined dates and the report date into header labels. The caption, data
 * and total labels are instance fields shared by the constructor and that handler. The DataSource
 * must therefore be assigned before the report is printed or previewed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;
using AccountManager;
using Utils;

namespace LorbeZo.Inventory
{
    /// <summary>
    /// Page size 1169 by 827 in the report's default hundredths of an inch, with margins of 24 and
    /// 26, leaves 1119 units of width. The tables and header captions span about 1051 of them.
    /// </summary>
    public class rptDeliveryNote : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Prints one xrTable1 row per data record.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        /// <summary>
        /// Printed once at the top of the report, with the title, form number and the date label
        /// that BeforePrint fills.
        /// </summary>
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        /// <summary>
        /// Repeated on every page, so the warehouse and date data and the column captions appear on
        /// each page.
        /// </summary>
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        /// <summary>
        /// Printed once after all rows, holding the total and attachment captions and four
        /// signature blocks.
        /// </summary>
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLabel lblFormDecsription;
        private DevExpress.XtraReports.UI.XRLabel lblFormNoText;
        private DevExpress.XtraReports.UI.XRLabel lblFormNo;
        private DevExpress.XtraReports.UI.XRLabel lblDate;
        private DevExpress.XtraReports.UI.XRLabel lblCompanyNM;
        private DevExpress.XtraReports.UI.XRLabel lblAddress;
        private DevExpress.XtraReports.UI.XRLabel lblTitle;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLabel lblDeliveryAddrTitle;
        private DevExpress.XtraReports.UI.XRLabel lblFullnameTitle;
        private DevExpress.XtraReports.UI.XRLabel lblDescriptionTitle;
        private DevExpress.XtraReports.UI.XRLabel lblWarehouseTitle;
        private DevExpress.XtraReports.UI.XRLabel lblWHAddrTitle;
        /// <summary>
        /// The cell weights sum to about 10.51 over 1051 units, so one weight is about 100 units.
        /// INDEX is about 100 wide, PRODUCT_NM 213.7, PRODUCT_CD 206.6 and STANDARD_NM 50. These
        /// match the PageHeader caption labels at x 0, 100, 313.7 and 520.3, so changing a weight
        /// means moving the matching caption.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell PRODUCT_NM;
        private DevExpress.XtraReports.UI.XRTableCell PRODUCT_CD;
        private DevExpress.XtraReports.UI.XRTableCell STANDARD_NM;
        private DevExpress.XtraReports.UI.XRTableCell QUANTITY;
        private DevExpress.XtraReports.UI.XRTableCell UNIT_PRICE_CC;
        private DevExpress.XtraReports.UI.XRTableCell AMOUNT_CC;
        /// <summary>
        /// The year, month and day captions sit left to right at x 782.6, 871.5 and 960.3 in the
        /// report footer.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel lblDayTitle;
        private DevExpress.XtraReports.UI.XRLabel lblYearTitle;
        private DevExpress.XtraReports.UI.XRLabel lblMonthTitle;
        private DevExpress.XtraReports.UI.XRLabel lblTotalAmoutTitle;
        private DevExpress.XtraReports.UI.XRLabel lblAttachTitle;
        private DevExpress.XtraReports.UI.XRLabel lblAttachData;
        private DevExpress.XtraReports.UI.XRLabel lblTotalAmountData;
        private DevExpress.XtraReports.UI.XRLabel lblWHAddrData;
        private DevExpress.XtraReports.UI.XRLabel lblDeliveryAddrData;
        private DevExpress.XtraReports.UI.XRLabel lblWarehouseData;
        private DevExpress.XtraReports.UI.XRLabel lblDescriptionData;
        private DevExpress.XtraReports.UI.XRLabel lblFullnameData;
        private DevExpress.XtraReports.UI.XRLabel lblamountTitle;
        private DevExpress.XtraReports.UI.XRLabel lblunitPriceTitle;
        private DevExpress.XtraReports.UI.XRLabel lblobjectInfoTitle;
        private DevExpress.XtraReports.UI.XRLabel lblrecTitle;
        private DevExpress.XtraReports.UI.XRLabel lblUnitTitle;
        private DevExpress.XtraReports.UI.XRLabel lblcodeTitle;
        private DevExpress.XtraReports.UI.XRLabel lblSignChief;
        private DevExpress.XtraReports.UI.XRLabel lblSignDeliverer;
        private DevExpress.XtraReports.UI.XRLabel lblChief;
        private DevExpress.XtraReports.UI.XRLabel lblpresidentTitle;
        private DevExpress.XtraReports.UI.XRLabel lblSignPresident;
        private DevExpress.XtraReports.UI.XRLabel lblSignPreparedBy;
        private DevExpress.XtraReports.UI.XRLabel lbldelivererTitle;
        private DevExpress.XtraReports.UI.XRLabel lblSignStoreKeeper;
        private DevExpress.XtraReports.UI.XRLabel lblstorekeeperTitle;
        private DevExpress.XtraReports.UI.XRLabel lblPreparedBy;
        /// <summary>
        /// The designer gives this cell a Count summary and the text "INDEX".
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell INDEX;
        /// <summary>
        /// This cell has no text. Together with QUANTITY (89.4 + 89.4 units) it fills the
        /// 178.8-wide quantity caption, under lblvoucherTitle and lblpostestoreTitle at x 570.3 and
        /// 661.1.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRLabel lblQuantityTitle;
        private DevExpress.XtraReports.UI.XRLabel lblpostestoreTitle;
        private DevExpress.XtraReports.UI.XRLabel lblvoucherTitle;
        /// <summary>
        /// Holds xrTable2, whose weights 2.5688 and 0.4312 over 1050 units put tcAMOUNT_SUM at
        /// about x 900 and 150.9 wide, directly under the AMOUNT_CC column.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTbSumRow;
        private DevExpress.XtraReports.UI.XRTableCell xrTotalNM;
        private DevExpress.XtraReports.UI.XRTableCell tcAMOUNT_SUM;
        private DevExpress.XtraReports.UI.FormattingRule formattingRule1;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the designer layout, then hooks BeforePrint, then overwrites the designer's
        /// placeholder captions with localized text, then binds the group total. Captions and the
        /// summary must be set after InitializeComponent, because it assigns the placeholder texts.
        /// </summary>
        public rptDeliveryNote()
        {
            InitializeComponent();
            // Because the handler reads DataSource only when the document is built, a caller can
            // assign the DataView after construction.
            this.BeforePrint += new PrintEventHandler(rptDeliveryNote_BeforePrint);
            this.InitCulumnData();
            this.SetSummary(this.tcAMOUNT_SUM, "AMOUNT_CC");
        }

        /// <summary>
        /// Fills the page-header data labels from the bound rows just before the document is
        /// generated. The DataSource must be a DataView, or the cast throws. The loop walks
        /// dtv.Table.Rows, the whole underlying table, so any RowFilter or Sort on the view is
        /// ignored here.
        /// </summary>
        void rptDeliveryNote_BeforePrint(object sender, PrintEventArgs e)
        {
            // If the table has no rows, the loop does nothing: the cleared labels stay empty and
            // lblDate keeps whatever text it had.
            DataView dtv = (DataView)this.DataSource;

            // This flag is false until the first row has been handled, so the first-row branch
            // runs once.
            bool blnCheck = false;
            // Holds the STORE_NM of the last warehouse appended and is compared with each later
            // row.
            string strWareHouse = "";
            // The appended labels are emptied first, so printing the same instance again does not
            // add the names a second time.
            this.lblWarehouseData.Text = "";
            this.lblWHAddrData.Text = "";
            this.lblDeliveryAddrData.Text = "";
            // Rows are read in the table's stored order.
            foreach (DataRow drw in dtv.Table.Rows)
            {
                // The first row supplies the dates and the print date. Later rows only add
                // warehouse names and addresses.
                if (!blnCheck)
                {
                    // The first row's warehouse seeds the comparison before its name is appended.
                    strWareHouse = drw["STORE_NM"].ToString();
                    this.lblWarehouseData.Text += drw["STORE_NM"].ToString();
                    this.lblWHAddrData.Text += drw["ADDRESS"].ToString();
                    this.lblFullnameData.Text = "";
                    // The dates are shown only when VAT_YMD is non-empty, joined as
                    // "VAT_YMD/CHIT_YMD", for example "05/03/2024/06/03/2024". A DBNull VAT_YMD
                    // gives "" through ToString and is treated as missing.
                    if (drw["VAT_YMD"].ToString() != "")
                    {
                        // ToString on each field means a DBNull CHIT_YMD prints as nothing after
                        // the slash.
                        this.lblDeliveryAddrData.Text += string.Format("{0}/{1}", drw["VAT_YMD"].ToString(), drw["CHIT_YMD"].ToString());                    
                    }
                    else
                    {
                        this.lblDeliveryAddrData.Text += "";  
                    }

                    // INVENTORY_YMD must hold a string that Convert.ToDateTime can parse under the
                    // current culture. An empty or unparsable value throws and stops the print.
                    this.lblDate.Text = AccountManager.Common.DateTimeToString(Convert.ToDateTime(drw["INVENTORY_YMD"].ToString()));
                    blnCheck = true;
                }
                else
                {
                    // Only a change from the previous row's STORE_NM adds the next warehouse. Rows
                    // are not sorted here, so A, B, A appends A twice. The names and addresses are
                    // concatenated with no separator.
                    if (strWareHouse != drw["STORE_NM"].ToString())
                    {
                        // The tracker moves before appending, so a run of rows from one warehouse
                        // adds its name once.
                        strWareHouse = drw["STORE_NM"].ToString();
                        this.lblWarehouseData.Text += drw["STORE_NM"].ToString();
                        this.lblWHAddrData.Text += drw["ADDRESS"].ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Binds the cell to dataMember and turns the binding into a summary. With no Func set, the
        /// summary uses the XRSummary default, which is Sum. Running = Group resets the total for
        /// each group. The total then prints in GroupFooter1.
        /// </summary>
        private void SetSummary(XRTableCell cell, string dataMember)
        {
            // Each call creates its own summary object, so each cell keeps a separate total.
            XRSummary xrSummary = new XRSummary();
            // A null data source in the binding makes the cell use the report's DataSource and the
            // column named by dataMember.
            cell.DataBindings.Add("Text", null, dataMember);
            // Uses thousands separators and at most two decimals, so 1234567.891 prints as
            // "1,234,567.89" under an invariant-style culture.
            xrSummary.FormatString = "{0:#,##0.##}";
            // Null AMOUNT_CC values are skipped, so they do not fail the total or count as zero.
            xrSummary.IgnoreNullValues = true;
            xrSummary.Running = SummaryRunning.Group;
            // Assigning the summary makes the cell print the aggregate instead of each row's
            // value.
            cell.Summary = xrSummary;
        }

        /// <summary>
        /// Every caption comes from LanguageManager by key. The trailing ":" is added here, so
        /// translations should not include it. The delivery-address and column captions carry no
        /// colon. This runs once, in the constructor, so a language change needs a new report
        /// instance.
        /// </summary>
        public void InitCulumnData()
        {
            // Each caption is looked up by key through the shared LanguageManager instance when
            // the report is created.
            this.lblFullnameTitle.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("TDelivery", true) + ":";
            this.lblDescriptionTitle.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("DESCRIPTION", true) + ":";
            // This caption sits directly left of lblDeliveryAddrData, which BeforePrint fills with
            // the joined dates.
            this.lblDeliveryAddrTitle.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("TDeliveryAddress", true);
            this.lblWarehouseTitle.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("lblstockname", true) + ":";
            this.lblWHAddrTitle.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("TWareHouseAddress", true) + ":";
            this.lblrecTitle.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("STT", true);
            this.lblobjectInfoTitle.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("TObjectInfo", true);
            this.lblcodeTitle.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("lblcode", true);
            this.lblUnitTitle.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("lblUNIT", true);
            this.lblQuantityTitle.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("lblQUANTITY", true);
            this.lblvoucherTitle.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("TInvoucher", true);
            this.lblpostestoreTitle.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("TPostestore", true);
            this.lblunitPriceTitle.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("lblUNITCOST", true);
            this.lblamountTitle.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("rpt_txtamount", true);

            // The total caption fills the wide left cell of xrTable2, next to the bound amount
            // sum.
            this.xrTotalNM.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("ALL_TOTAL", true);
            this.lblTotalAmoutTitle.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("TTotalAmount", true) + ":";
            this.lblAttachTitle .Text = BaseSingleton<LanguageManager>.Instance.getLanguage("TAttachNo", true) + ":";
            this.lblYearTitle.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("lblYEAR", true);
            this.lblMonthTitle.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("lblMONTH", true);
            this.lblDayTitle.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("lblDAY", true);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here. Bands and controls are released by
            // base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.INDEX = new DevExpress.XtraReports.UI.XRTableCell();
            this.formattingRule1 = new DevExpress.XtraReports.UI.FormattingRule();
            this.PRODUCT_NM = new DevExpress.XtraReports.UI.XRTableCell();
            this.PRODUCT_CD = new DevExpress.XtraReports.UI.XRTableCell();
            this.STANDARD_NM = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.QUANTITY = new DevExpress.XtraReports.UI.XRTableCell();
            this.UNIT_PRICE_CC = new DevExpress.XtraReports.UI.XRTableCell();
            this.AMOUNT_CC = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblamountTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblunitPriceTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblobjectInfoTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblrecTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblUnitTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblcodeTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblAttachData = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTotalAmountData = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDayTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblYearTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblMonthTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTotalAmoutTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblAttachTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.lblFormDecsription = new DevExpress.XtraReports.UI.XRLabel();
            this.lblFormNoText = new DevExpress.XtraReports.UI.XRLabel();
            this.lblFormNo = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDate = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCompanyNM = new DevExpress.XtraReports.UI.XRLabel();
            this.lblAddress = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.lblQuantityTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblpostestoreTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblvoucherTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblWHAddrData = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDeliveryAddrData = new DevExpress.XtraReports.UI.XRLabel();
            this.lblWarehouseData = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDescriptionData = new DevExpress.XtraReports.UI.XRLabel();
            this.lblFullnameData = new DevExpress.XtraReports.UI.XRLabel();
            this.lblWarehouseTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblWHAddrTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDescriptionTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.lblDeliveryAddrTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblFullnameTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.lblSignChief = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSignDeliverer = new DevExpress.XtraReports.UI.XRLabel();
            this.lblChief = new DevExpress.XtraReports.UI.XRLabel();
            this.lblpresidentTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSignPresident = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSignPreparedBy = new DevExpress.XtraReports.UI.XRLabel();
            this.lbldelivererTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSignStoreKeeper = new DevExpress.XtraReports.UI.XRLabel();
            this.lblstorekeeperTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPreparedBy = new DevExpress.XtraReports.UI.XRLabel();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTbSumRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTotalNM = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcAMOUNT_SUM = new DevExpress.XtraReports.UI.XRTableCell();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1});
            this.Detail.HeightF = 27.35849F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTable1
            // 
            this.xrTable1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0.9433818F, 0.5282996F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.xrTable1.SizeF = new System.Drawing.SizeF(1051F, 25F);
            this.xrTable1.StylePriority.UseBorders = false;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.INDEX,
            this.PRODUCT_NM,
            this.PRODUCT_CD,
            this.STANDARD_NM,
            this.xrTableCell1,
            this.QUANTITY,
            this.UNIT_PRICE_CC,
            this.AMOUNT_CC});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // INDEX
            // 
            this.INDEX.FormattingRules.Add(this.formattingRule1);
            this.INDEX.Name = "INDEX";
            this.INDEX.StylePriority.UseTextAlignment = false;
            xrSummary1.Func = DevExpress.XtraReports.UI.SummaryFunc.Count;
            this.INDEX.Summary = xrSummary1;
            this.INDEX.Text = "INDEX";
            this.INDEX.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.INDEX.Weight = 0.9999999134296056D;
            // 
            // formattingRule1
            // 
            this.formattingRule1.Name = "formattingRule1";
            // 
            // PRODUCT_NM
            // 
            this.PRODUCT_NM.Name = "PRODUCT_NM";
            this.PRODUCT_NM.StylePriority.UseTextAlignment = false;
            this.PRODUCT_NM.Text = "PRODUCT_NM";
            this.PRODUCT_NM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.PRODUCT_NM.Weight = 2.1367936046368006D;
            // 
            // PRODUCT_CD
            // 
            this.PRODUCT_CD.Name = "PRODUCT_CD";
            this.PRODUCT_CD.StylePriority.UseTextAlignment = false;
            this.PRODUCT_CD.Text = "PRODUCT_CD";
            this.PRODUCT_CD.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.PRODUCT_CD.Weight = 2.0660379028320315D;
            // 
            // STANDARD_NM
            // 
            this.STANDARD_NM.Name = "STANDARD_NM";
            this.STANDARD_NM.StylePriority.UseTextAlignment = false;
            this.STANDARD_NM.Text = "STANDARD_NM";
            this.STANDARD_NM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.STANDARD_NM.Weight = 0.5000006103515622D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.StylePriority.UseTextAlignment = false;
            this.xrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1.Weight = 0.8941497802734377D;
            // 
            // QUANTITY
            // 
            this.QUANTITY.Name = "QUANTITY";
            this.QUANTITY.StylePriority.UseTextAlignment = false;
            this.QUANTITY.Text = "QUANTITY";
            this.QUANTITY.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.QUANTITY.Weight = 0.8941497802734377D;
            // 
            // UNIT_PRICE_CC
            // 
            this.UNIT_PRICE_CC.Name = "UNIT_PRICE_CC";
            this.UNIT_PRICE_CC.StylePriority.UseTextAlignment = false;
            this.UNIT_PRICE_CC.Text = "UNIT_PRICE_CC";
            this.UNIT_PRICE_CC.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.UNIT_PRICE_CC.Weight = 1.4999975596897863D;
            // 
            // AMOUNT_CC
            // 
            this.AMOUNT_CC.Name = "AMOUNT_CC";
            this.AMOUNT_CC.StylePriority.UseTextAlignment = false;
            this.AMOUNT_CC.Text = "AMOUNT_CC";
            this.AMOUNT_CC.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.AMOUNT_CC.Weight = 1.5188696278102138D;
            // 
            // lblamountTitle
            // 
            this.lblamountTitle.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lblamountTitle.BorderWidth = 2;
            this.lblamountTitle.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblamountTitle.LocationFloat = new DevExpress.Utils.PointFloat(900.0565F, 104.0389F);
            this.lblamountTitle.Name = "lblamountTitle";
            this.lblamountTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblamountTitle.SizeF = new System.Drawing.SizeF(150.9434F, 67.79161F);
            this.lblamountTitle.StylePriority.UseBorders = false;
            this.lblamountTitle.StylePriority.UseBorderWidth = false;
            this.lblamountTitle.StylePriority.UseFont = false;
            this.lblamountTitle.StylePriority.UseTextAlignment = false;
            this.lblamountTitle.Text = "amount";
            this.lblamountTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblunitPriceTitle
            // 
            this.lblunitPriceTitle.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lblunitPriceTitle.BorderWidth = 2;
            this.lblunitPriceTitle.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblunitPriceTitle.LocationFloat = new DevExpress.Utils.PointFloat(749.1132F, 104.0389F);
            this.lblunitPriceTitle.Name = "lblunitPriceTitle";
            this.lblunitPriceTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblunitPriceTitle.SizeF = new System.Drawing.SizeF(150.9434F, 67.79161F);
            this.lblunitPriceTitle.StylePriority.UseBorders = false;
            this.lblunitPriceTitle.StylePriority.UseBorderWidth = false;
            this.lblunitPriceTitle.StylePriority.UseFont = false;
            this.lblunitPriceTitle.StylePriority.UseTextAlignment = false;
            this.lblunitPriceTitle.Text = "unit price";
            this.lblunitPriceTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblobjectInfoTitle
            // 
            this.lblobjectInfoTitle.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lblobjectInfoTitle.BorderWidth = 2;
            this.lblobjectInfoTitle.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblobjectInfoTitle.LocationFloat = new DevExpress.Utils.PointFloat(99.99992F, 104.0389F);
            this.lblobjectInfoTitle.Name = "lblobjectInfoTitle";
            this.lblobjectInfoTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblobjectInfoTitle.SizeF = new System.Drawing.SizeF(213.6794F, 67.79161F);
            this.lblobjectInfoTitle.StylePriority.UseBorders = false;
            this.lblobjectInfoTitle.StylePriority.UseBorderWidth = false;
            this.lblobjectInfoTitle.StylePriority.UseFont = false;
            this.lblobjectInfoTitle.StylePriority.UseTextAlignment = false;
            this.lblobjectInfoTitle.Text = "name,brand,specifications,quality of materials and tools products and goods";
            this.lblobjectInfoTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblrecTitle
            // 
            this.lblrecTitle.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lblrecTitle.BorderWidth = 2;
            this.lblrecTitle.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblrecTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 104.0389F);
            this.lblrecTitle.Name = "lblrecTitle";
            this.lblrecTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblrecTitle.SizeF = new System.Drawing.SizeF(100F, 67.79162F);
            this.lblrecTitle.StylePriority.UseBorders = false;
            this.lblrecTitle.StylePriority.UseBorderWidth = false;
            this.lblrecTitle.StylePriority.UseFont = false;
            this.lblrecTitle.StylePriority.UseTextAlignment = false;
            this.lblrecTitle.Text = "rec";
            this.lblrecTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblUnitTitle
            // 
            this.lblUnitTitle.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lblUnitTitle.BorderWidth = 2;
            this.lblUnitTitle.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblUnitTitle.LocationFloat = new DevExpress.Utils.PointFloat(520.283F, 104.0389F);
            this.lblUnitTitle.Name = "lblUnitTitle";
            this.lblUnitTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblUnitTitle.SizeF = new System.Drawing.SizeF(50F, 67.79161F);
            this.lblUnitTitle.StylePriority.UseBorders = false;
            this.lblUnitTitle.StylePriority.UseBorderWidth = false;
            this.lblUnitTitle.StylePriority.UseFont = false;
            this.lblUnitTitle.StylePriority.UseTextAlignment = false;
            this.lblUnitTitle.Text = "unit";
            this.lblUnitTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblcodeTitle
            // 
            this.lblcodeTitle.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lblcodeTitle.BorderWidth = 2;
            this.lblcodeTitle.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblcodeTitle.LocationFloat = new DevExpress.Utils.PointFloat(313.6794F, 104.0389F);
            this.lblcodeTitle.Name = "lblcodeTitle";
            this.lblcodeTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblcodeTitle.SizeF = new System.Drawing.SizeF(206.6038F, 67.79161F);
            this.lblcodeTitle.StylePriority.UseBorders = false;
            this.lblcodeTitle.StylePriority.UseBorderWidth = false;
            this.lblcodeTitle.StylePriority.UseFont = false;
            this.lblcodeTitle.StylePriority.UseTextAlignment = false;
            this.lblcodeTitle.Text = "code";
            this.lblcodeTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblAttachData
            // 
            this.lblAttachData.LocationFloat = new DevExpress.Utils.PointFloat(99.99992F, 20.67842F);
            this.lblAttachData.Name = "lblAttachData";
            this.lblAttachData.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblAttachData.SizeF = new System.Drawing.SizeF(147.5566F, 17.33962F);
            // 
            // lblTotalAmountData
            // 
            this.lblTotalAmountData.LocationFloat = new DevExpress.Utils.PointFloat(99.99992F, 1.810383F);
            this.lblTotalAmountData.Name = "lblTotalAmountData";
            this.lblTotalAmountData.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTotalAmountData.SizeF = new System.Drawing.SizeF(147.5566F, 18.86792F);
            // 
            // lblDayTitle
            // 
            this.lblDayTitle.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblDayTitle.LocationFloat = new DevExpress.Utils.PointFloat(960.286F, 36.71616F);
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
            this.lblYearTitle.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblYearTitle.LocationFloat = new DevExpress.Utils.PointFloat(782.6313F, 36.71616F);
            this.lblYearTitle.Name = "lblYearTitle";
            this.lblYearTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblYearTitle.SizeF = new System.Drawing.SizeF(88.82733F, 23F);
            this.lblYearTitle.StylePriority.UseFont = false;
            this.lblYearTitle.StylePriority.UseTextAlignment = false;
            this.lblYearTitle.Text = "Year";
            this.lblYearTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // lblMonthTitle
            // 
            this.lblMonthTitle.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblMonthTitle.LocationFloat = new DevExpress.Utils.PointFloat(871.4587F, 36.71616F);
            this.lblMonthTitle.Name = "lblMonthTitle";
            this.lblMonthTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblMonthTitle.SizeF = new System.Drawing.SizeF(88.82733F, 23F);
            this.lblMonthTitle.StylePriority.UseFont = false;
            this.lblMonthTitle.StylePriority.UseTextAlignment = false;
            this.lblMonthTitle.Text = "Month";
            this.lblMonthTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // lblTotalAmoutTitle
            // 
            this.lblTotalAmoutTitle.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblTotalAmoutTitle.LocationFloat = new DevExpress.Utils.PointFloat(0.9433818F, 1.810383F);
            this.lblTotalAmoutTitle.Name = "lblTotalAmoutTitle";
            this.lblTotalAmoutTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTotalAmoutTitle.SizeF = new System.Drawing.SizeF(100F, 18.86792F);
            this.lblTotalAmoutTitle.StylePriority.UseFont = false;
            this.lblTotalAmoutTitle.Text = "lblTotalAmoutTitle";
            // 
            // lblAttachTitle
            // 
            this.lblAttachTitle.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblAttachTitle.LocationFloat = new DevExpress.Utils.PointFloat(0.9433818F, 20.67842F);
            this.lblAttachTitle.Name = "lblAttachTitle";
            this.lblAttachTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblAttachTitle.SizeF = new System.Drawing.SizeF(100F, 17.33962F);
            this.lblAttachTitle.StylePriority.UseFont = false;
            this.lblAttachTitle.Text = "lblAttachTitle";
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 20F;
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
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblFormDecsription,
            this.lblFormNoText,
            this.lblFormNo,
            this.lblDate,
            this.lblCompanyNM,
            this.lblAddress,
            this.lblTitle});
            this.ReportHeader.HeightF = 132.75F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // lblFormDecsription
            // 
            this.lblFormDecsription.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblFormDecsription.LocationFloat = new DevExpress.Utils.PointFloat(763.7872F, 26.04166F);
            this.lblFormDecsription.Name = "lblFormDecsription";
            this.lblFormDecsription.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblFormDecsription.SizeF = new System.Drawing.SizeF(286.2127F, 54.70831F);
            this.lblFormDecsription.StylePriority.UseFont = false;
            this.lblFormDecsription.StylePriority.UseTextAlignment = false;
            this.lblFormDecsription.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lblFormNoText
            // 
            this.lblFormNoText.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblFormNoText.LocationFloat = new DevExpress.Utils.PointFloat(770F, 0F);
            this.lblFormNoText.Name = "lblFormNoText";
            this.lblFormNoText.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblFormNoText.SizeF = new System.Drawing.SizeF(140F, 23F);
            this.lblFormNoText.StylePriority.UseFont = false;
            this.lblFormNoText.StylePriority.UseTextAlignment = false;
            this.lblFormNoText.Text = "Form no:";
            this.lblFormNoText.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblFormNo
            // 
            this.lblFormNo.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblFormNo.LocationFloat = new DevExpress.Utils.PointFloat(910F, 0F);
            this.lblFormNo.Name = "lblFormNo";
            this.lblFormNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 2, 0, 0, 100F);
            this.lblFormNo.SizeF = new System.Drawing.SizeF(140F, 23F);
            this.lblFormNo.StylePriority.UseFont = false;
            this.lblFormNo.StylePriority.UsePadding = false;
            this.lblFormNo.StylePriority.UseTextAlignment = false;
            this.lblFormNo.Text = "S10-DN";
            this.lblFormNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblDate
            // 
            this.lblDate.Font = new System.Drawing.Font("Verdana", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.lblDate.LocationFloat = new DevExpress.Utils.PointFloat(0F, 109.75F);
            this.lblDate.Name = "lblDate";
            this.lblDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDate.SizeF = new System.Drawing.SizeF(1050F, 23.00001F);
            this.lblDate.StylePriority.UseFont = false;
            this.lblDate.StylePriority.UseTextAlignment = false;
            this.lblDate.Text = "lblDate";
            this.lblDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblCompanyNM
            // 
            this.lblCompanyNM.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblCompanyNM.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lblCompanyNM.Name = "lblCompanyNM";
            this.lblCompanyNM.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCompanyNM.SizeF = new System.Drawing.SizeF(592.5416F, 23F);
            this.lblCompanyNM.StylePriority.UseFont = false;
            this.lblCompanyNM.Text = "lblCompanyNM";
            // 
            // lblAddress
            // 
            this.lblAddress.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblAddress.LocationFloat = new DevExpress.Utils.PointFloat(0F, 26.04167F);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblAddress.SizeF = new System.Drawing.SizeF(592.5416F, 23F);
            this.lblAddress.StylePriority.UseFont = false;
            this.lblAddress.Text = "lblAddress";
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new System.Drawing.Font("Verdana", 16F, System.Drawing.FontStyle.Bold);
            this.lblTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 80.74997F);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTitle.SizeF = new System.Drawing.SizeF(1050F, 23F);
            this.lblTitle.StylePriority.UseFont = false;
            this.lblTitle.StylePriority.UseTextAlignment = false;
            this.lblTitle.Text = "DELIVERY NOTE";
            this.lblTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblpostestoreTitle,
            this.lblvoucherTitle,
            this.lblWHAddrData,
            this.lblDeliveryAddrData,
            this.lblWarehouseData,
            this.lblDescriptionData,
            this.lblFullnameData,
            this.lblWarehouseTitle,
            this.lblWHAddrTitle,
            this.lblDescriptionTitle,
            this.xrLine1,
            this.lblDeliveryAddrTitle,
            this.lblFullnameTitle,
            this.lblcodeTitle,
            this.lblobjectInfoTitle,
            this.lblrecTitle,
            this.lblUnitTitle,
            this.lblunitPriceTitle,
            this.lblamountTitle,
            this.lblQuantityTitle});
            this.PageHeader.HeightF = 171.8306F;
            this.PageHeader.Name = "PageHeader";
            // 
            // lblQuantityTitle
            // 
            this.lblQuantityTitle.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lblQuantityTitle.BorderWidth = 2;
            this.lblQuantityTitle.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblQuantityTitle.LocationFloat = new DevExpress.Utils.PointFloat(570.2833F, 104.039F);
            this.lblQuantityTitle.Name = "lblQuantityTitle";
            this.lblQuantityTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblQuantityTitle.SizeF = new System.Drawing.SizeF(178.83F, 67.79158F);
            this.lblQuantityTitle.StylePriority.UseBorders = false;
            this.lblQuantityTitle.StylePriority.UseBorderWidth = false;
            this.lblQuantityTitle.StylePriority.UseFont = false;
            this.lblQuantityTitle.StylePriority.UseTextAlignment = false;
            this.lblQuantityTitle.Text = "quantity";
            this.lblQuantityTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lblpostestoreTitle
            // 
            this.lblpostestoreTitle.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lblpostestoreTitle.BorderWidth = 2;
            this.lblpostestoreTitle.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.lblpostestoreTitle.LocationFloat = new DevExpress.Utils.PointFloat(661.1107F, 139.4349F);
            this.lblpostestoreTitle.Name = "lblpostestoreTitle";
            this.lblpostestoreTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblpostestoreTitle.SizeF = new System.Drawing.SizeF(88.0025F, 32.39568F);
            this.lblpostestoreTitle.StylePriority.UseBorders = false;
            this.lblpostestoreTitle.StylePriority.UseBorderWidth = false;
            this.lblpostestoreTitle.StylePriority.UseFont = false;
            this.lblpostestoreTitle.StylePriority.UseTextAlignment = false;
            this.lblpostestoreTitle.Text = "postestore";
            this.lblpostestoreTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblvoucherTitle
            // 
            this.lblvoucherTitle.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lblvoucherTitle.BorderWidth = 2;
            this.lblvoucherTitle.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.lblvoucherTitle.LocationFloat = new DevExpress.Utils.PointFloat(570.2833F, 139.4349F);
            this.lblvoucherTitle.Name = "lblvoucherTitle";
            this.lblvoucherTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblvoucherTitle.SizeF = new System.Drawing.SizeF(90.82739F, 32.39568F);
            this.lblvoucherTitle.StylePriority.UseBorders = false;
            this.lblvoucherTitle.StylePriority.UseBorderWidth = false;
            this.lblvoucherTitle.StylePriority.UseFont = false;
            this.lblvoucherTitle.StylePriority.UseTextAlignment = false;
            this.lblvoucherTitle.Text = "   in voucher";
            this.lblvoucherTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblWHAddrData
            // 
            this.lblWHAddrData.LocationFloat = new DevExpress.Utils.PointFloat(391.8962F, 50.8872F);
            this.lblWHAddrData.Name = "lblWHAddrData";
            this.lblWHAddrData.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblWHAddrData.SizeF = new System.Drawing.SizeF(383.9622F, 17.33962F);
            // 
            // lblDeliveryAddrData
            // 
            this.lblDeliveryAddrData.LocationFloat = new DevExpress.Utils.PointFloat(619.2546F, 0F);
            this.lblDeliveryAddrData.Name = "lblDeliveryAddrData";
            this.lblDeliveryAddrData.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDeliveryAddrData.SizeF = new System.Drawing.SizeF(430.7451F, 17.33962F);
            // 
            // lblWarehouseData
            // 
            this.lblWarehouseData.LocationFloat = new DevExpress.Utils.PointFloat(144.3396F, 50.8872F);
            this.lblWarehouseData.Name = "lblWarehouseData";
            this.lblWarehouseData.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblWarehouseData.SizeF = new System.Drawing.SizeF(147.5566F, 17.33962F);
            // 
            // lblDescriptionData
            // 
            this.lblDescriptionData.LocationFloat = new DevExpress.Utils.PointFloat(144.3396F, 33.54757F);
            this.lblDescriptionData.Name = "lblDescriptionData";
            this.lblDescriptionData.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDescriptionData.SizeF = new System.Drawing.SizeF(389.0661F, 17.33962F);
            // 
            // lblFullnameData
            // 
            this.lblFullnameData.LocationFloat = new DevExpress.Utils.PointFloat(126.4151F, 0F);
            this.lblFullnameData.Name = "lblFullnameData";
            this.lblFullnameData.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblFullnameData.SizeF = new System.Drawing.SizeF(362.6509F, 17.33962F);
            // 
            // lblWarehouseTitle
            // 
            this.lblWarehouseTitle.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblWarehouseTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 50.88717F);
            this.lblWarehouseTitle.Name = "lblWarehouseTitle";
            this.lblWarehouseTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblWarehouseTitle.SizeF = new System.Drawing.SizeF(144.3396F, 17.33962F);
            this.lblWarehouseTitle.StylePriority.UseFont = false;
            this.lblWarehouseTitle.Text = "lblWarehouseTitle";
            // 
            // lblWHAddrTitle
            // 
            this.lblWHAddrTitle.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblWHAddrTitle.LocationFloat = new DevExpress.Utils.PointFloat(291.8962F, 50.8872F);
            this.lblWHAddrTitle.Name = "lblWHAddrTitle";
            this.lblWHAddrTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblWHAddrTitle.SizeF = new System.Drawing.SizeF(100F, 17.33962F);
            this.lblWHAddrTitle.StylePriority.UseFont = false;
            this.lblWHAddrTitle.Text = "lblWHAddrTitle";
            // 
            // lblDescriptionTitle
            // 
            this.lblDescriptionTitle.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblDescriptionTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 33.54717F);
            this.lblDescriptionTitle.Name = "lblDescriptionTitle";
            this.lblDescriptionTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDescriptionTitle.SizeF = new System.Drawing.SizeF(144.3396F, 17.34F);
            this.lblDescriptionTitle.StylePriority.UseFont = false;
            this.lblDescriptionTitle.Text = "lblDescriptionTitle";
            // 
            // xrLine1
            // 
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 17.54718F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(1051F, 13F);
            // 
            // lblDeliveryAddrTitle
            // 
            this.lblDeliveryAddrTitle.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblDeliveryAddrTitle.LocationFloat = new DevExpress.Utils.PointFloat(489.066F, 0F);
            this.lblDeliveryAddrTitle.Name = "lblDeliveryAddrTitle";
            this.lblDeliveryAddrTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDeliveryAddrTitle.SizeF = new System.Drawing.SizeF(130.1887F, 17.33962F);
            this.lblDeliveryAddrTitle.StylePriority.UseFont = false;
            this.lblDeliveryAddrTitle.Text = "lblDeliveryAddrTitle";
            // 
            // lblFullnameTitle
            // 
            this.lblFullnameTitle.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblFullnameTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lblFullnameTitle.Name = "lblFullnameTitle";
            this.lblFullnameTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblFullnameTitle.SizeF = new System.Drawing.SizeF(126.4151F, 17.33962F);
            this.lblFullnameTitle.StylePriority.UseFont = false;
            this.lblFullnameTitle.Text = "lblFullnameTitle";
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblSignChief,
            this.lblSignDeliverer,
            this.lblChief,
            this.lblpresidentTitle,
            this.lblSignPresident,
            this.lblSignPreparedBy,
            this.lbldelivererTitle,
            this.lblSignStoreKeeper,
            this.lblstorekeeperTitle,
            this.lblPreparedBy,
            this.lblYearTitle,
            this.lblMonthTitle,
            this.lblDayTitle,
            this.lblAttachData,
            this.lblTotalAmoutTitle,
            this.lblTotalAmountData,
            this.lblAttachTitle});
            this.ReportFooter.HeightF = 134.9057F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // lblSignChief
            // 
            this.lblSignChief.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblSignChief.LocationFloat = new DevExpress.Utils.PointFloat(679.8811F, 101.9057F);
            this.lblSignChief.Name = "lblSignChief";
            this.lblSignChief.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSignChief.SizeF = new System.Drawing.SizeF(151.2762F, 23F);
            this.lblSignChief.StylePriority.UseFont = false;
            this.lblSignChief.StylePriority.UseTextAlignment = false;
            this.lblSignChief.Text = "lblSignChief";
            this.lblSignChief.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblSignDeliverer
            // 
            this.lblSignDeliverer.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblSignDeliverer.LocationFloat = new DevExpress.Utils.PointFloat(281.1008F, 101.9057F);
            this.lblSignDeliverer.Name = "lblSignDeliverer";
            this.lblSignDeliverer.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSignDeliverer.SizeF = new System.Drawing.SizeF(149.6665F, 23F);
            this.lblSignDeliverer.StylePriority.UseFont = false;
            this.lblSignDeliverer.StylePriority.UseTextAlignment = false;
            this.lblSignDeliverer.Text = "lblSignDeliverer";
            this.lblSignDeliverer.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblChief
            // 
            this.lblChief.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Bold);
            this.lblChief.LocationFloat = new DevExpress.Utils.PointFloat(679.8811F, 78.90568F);
            this.lblChief.Name = "lblChief";
            this.lblChief.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblChief.SizeF = new System.Drawing.SizeF(151.2762F, 23F);
            this.lblChief.StylePriority.UseFont = false;
            this.lblChief.StylePriority.UseTextAlignment = false;
            this.lblChief.Text = "lblchiefaccount";
            this.lblChief.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblpresidentTitle
            // 
            this.lblpresidentTitle.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Bold);
            this.lblpresidentTitle.LocationFloat = new DevExpress.Utils.PointFloat(880.9626F, 78.90568F);
            this.lblpresidentTitle.Name = "lblpresidentTitle";
            this.lblpresidentTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblpresidentTitle.SizeF = new System.Drawing.SizeF(151.2762F, 23F);
            this.lblpresidentTitle.StylePriority.UseFont = false;
            this.lblpresidentTitle.StylePriority.UseTextAlignment = false;
            this.lblpresidentTitle.Text = "lblPresident";
            this.lblpresidentTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblSignPresident
            // 
            this.lblSignPresident.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblSignPresident.LocationFloat = new DevExpress.Utils.PointFloat(880.9626F, 101.9057F);
            this.lblSignPresident.Name = "lblSignPresident";
            this.lblSignPresident.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSignPresident.SizeF = new System.Drawing.SizeF(151.2762F, 23F);
            this.lblSignPresident.StylePriority.UseFont = false;
            this.lblSignPresident.StylePriority.UseTextAlignment = false;
            this.lblSignPresident.Text = "lblSignPresident";
            this.lblSignPresident.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblSignPreparedBy
            // 
            this.lblSignPreparedBy.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblSignPreparedBy.LocationFloat = new DevExpress.Utils.PointFloat(82.98763F, 101.9057F);
            this.lblSignPreparedBy.Name = "lblSignPreparedBy";
            this.lblSignPreparedBy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSignPreparedBy.SizeF = new System.Drawing.SizeF(148.4461F, 23F);
            this.lblSignPreparedBy.StylePriority.UseFont = false;
            this.lblSignPreparedBy.StylePriority.UseTextAlignment = false;
            this.lblSignPreparedBy.Text = "lblSignPreparedBy";
            this.lblSignPreparedBy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lbldelivererTitle
            // 
            this.lbldelivererTitle.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Bold);
            this.lbldelivererTitle.LocationFloat = new DevExpress.Utils.PointFloat(281.1008F, 78.90568F);
            this.lbldelivererTitle.Name = "lbldelivererTitle";
            this.lbldelivererTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbldelivererTitle.SizeF = new System.Drawing.SizeF(149.6665F, 23F);
            this.lbldelivererTitle.StylePriority.UseFont = false;
            this.lbldelivererTitle.StylePriority.UseTextAlignment = false;
            this.lbldelivererTitle.Text = "lbldelivererTitle";
            this.lbldelivererTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblSignStoreKeeper
            // 
            this.lblSignStoreKeeper.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblSignStoreKeeper.LocationFloat = new DevExpress.Utils.PointFloat(483.9754F, 101.9057F);
            this.lblSignStoreKeeper.Name = "lblSignStoreKeeper";
            this.lblSignStoreKeeper.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSignStoreKeeper.SizeF = new System.Drawing.SizeF(151.2762F, 23F);
            this.lblSignStoreKeeper.StylePriority.UseFont = false;
            this.lblSignStoreKeeper.StylePriority.UseTextAlignment = false;
            this.lblSignStoreKeeper.Text = "lblSignStoreKeeper";
            this.lblSignStoreKeeper.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblstorekeeperTitle
            // 
            this.lblstorekeeperTitle.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Bold);
            this.lblstorekeeperTitle.LocationFloat = new DevExpress.Utils.PointFloat(483.9754F, 78.90568F);
            this.lblstorekeeperTitle.Name = "lblstorekeeperTitle";
            this.lblstorekeeperTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblstorekeeperTitle.SizeF = new System.Drawing.SizeF(151.2762F, 23F);
            this.lblstorekeeperTitle.StylePriority.UseFont = false;
            this.lblstorekeeperTitle.StylePriority.UseTextAlignment = false;
            this.lblstorekeeperTitle.Text = "lblstorekeeperTitle";
            this.lblstorekeeperTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblPreparedBy
            // 
            this.lblPreparedBy.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Bold);
            this.lblPreparedBy.LocationFloat = new DevExpress.Utils.PointFloat(82.98763F, 78.90568F);
            this.lblPreparedBy.Name = "lblPreparedBy";
            this.lblPreparedBy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPreparedBy.SizeF = new System.Drawing.SizeF(148.4461F, 23F);
            this.lblPreparedBy.StylePriority.UseFont = false;
            this.lblPreparedBy.StylePriority.UseTextAlignment = false;
            this.lblPreparedBy.Text = "lblPreparedBy";
            this.lblPreparedBy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // PageFooter
            // 
            this.PageFooter.HeightF = 32.07547F;
            this.PageFooter.Name = "PageFooter";
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.BorderWidth = 0;
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable2});
            this.GroupFooter1.HeightF = 42.92453F;
            this.GroupFooter1.Name = "GroupFooter1";
            this.GroupFooter1.StylePriority.UseBorderWidth = false;
            // 
            // xrTable2
            // 
            this.xrTable2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable2.BorderWidth = 1;
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(0.9433818F, 0F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTbSumRow});
            this.xrTable2.SizeF = new System.Drawing.SizeF(1050.057F, 25F);
            this.xrTable2.StylePriority.UseBorders = false;
            this.xrTable2.StylePriority.UseBorderWidth = false;
            // 
            // xrTbSumRow
            // 
            this.xrTbSumRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTotalNM,
            this.tcAMOUNT_SUM});
            this.xrTbSumRow.Name = "xrTbSumRow";
            this.xrTbSumRow.Weight = 1D;
            // 
            // xrTotalNM
            // 
            this.xrTotalNM.Name = "xrTotalNM";
            this.xrTotalNM.StylePriority.UseTextAlignment = false;
            this.xrTotalNM.Text = "Total";
            this.xrTotalNM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTotalNM.Weight = 2.568756405439439D;
            // 
            // tcAMOUNT_SUM
            // 
            this.tcAMOUNT_SUM.Name = "tcAMOUNT_SUM";
            this.tcAMOUNT_SUM.StylePriority.UseTextAlignment = false;
            this.tcAMOUNT_SUM.Text = "tcAMOUNT_SUM";
            this.tcAMOUNT_SUM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.tcAMOUNT_SUM.Weight = 0.43124359456056127D;
            // 
            // rptDeliveryNote
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.PageHeader,
            this.ReportFooter,
            this.PageFooter,
            this.GroupFooter1});
            this.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.formattingRule1});
            this.Landscape = true;
            this.Margins = new System.Drawing.Printing.Margins(24, 26, 20, 20);
            this.PageHeight = 827;
            this.PageWidth = 1169;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Version = "12.1";
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
