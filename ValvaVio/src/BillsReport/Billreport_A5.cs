/*
 * Prints bills on landscape A5 paper. Detail rows from the Bill_Info_A5 table are grouped by
 * BILL_CD, with customer fields above each group and totals printed at the bottom of its page.
 * InitializeComponent builds the designer layout. SetLocation then shows or removes columns by the
 * configured company code and, when a layout DataSet was passed in, moves and resizes labels and
 * cells from its pixel rows through the ToInches helpers. Two text-change handlers, attached only
 * by the layout constructor, react to later text changes on the address and payment form labels.
 * The layout table is read once, during construction.
 */
namespace ValvaVio.BillsReport
{
    using DevExpress.XtraReports.UI;
    using System;
    using System.ComponentModel;
    using System.Data;

    /// <summary>
    /// Landscape A5 bill report whose field positions and styles are overridden at construction by
    /// a layout table in pixels. Its visible columns depend on the configured company code.
    /// </summary>
    public class Billreport_A5 : XtraReport
    {
        /// <summary>
        /// Pixel-to-inch factor for a 96-dpi screen, equal to 1/96.
        /// </summary>
        private const float unic_value = 0.010416667f;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        /// <summary>
        /// Its designer height of 100.2084 matches the bottom page margin of 100. The "xrSignal"
        /// layout row can replace this height.
        /// </summary>
        private BottomMarginBand BottomMargin;
        private dsBill dsBill1;
        private XRLabel xrYEAR;
        private XRLabel xrMONTH;
        private XRLabel xrDAY;
        private XRLabel xrPAYMENT_FORM;
        private XRLabel xrADDRESS;
        private XRLabel xrTAX;
        private XRLabel xrCUSTOMER_NM;
        /// <summary>
        /// A table with a single row whose nine cells are listed in xrTableRow1. For any company
        /// other than "1652", SetLocation deletes the last three cells, leaving six.
        /// </summary>
        private XRTable tableDetail;
        private XRTableRow xrTableRow1;
        /// <summary>
        /// The running RecordNumber summary restarts for each group, so the lines of each bill are
        /// numbered 1, 2, 3 and so on, whatever text the binding supplies.
        /// </summary>
        private XRTableCell xrNO;
        private XRTableCell xrPRODUCT_NM;
        private XRTableCell xrPRODUCT_UNIT;
        private XRTableCell xrUNIT_PRICE;
        /// <summary>
        /// Prints AMOUNT with "{0:#,#}". Under that .NET custom format a zero amount prints as an
        /// empty cell. Its width comes from the layout row keyed "xrAMOUNT_DT", and only for
        /// company "1652".
        /// </summary>
        private XRTableCell xrTableCell6;
        /// <summary>
        /// Groups rows by BILL_CD ascending. Its height is the one the "Header" layout row can
        /// replace.
        /// </summary>
        private GroupHeaderBand GroupHeader1;
        /// <summary>
        /// With PageBreak.AfterBand and PrintAtBottom, each bill's totals sit at the foot of its
        /// page and the next bill starts on a new page.
        /// </summary>
        private GroupFooterBand GroupFooter1;
        private XRLabel xrVAT_TAX;
        private XRLabel xrTOTAL;
        private XRLabel xrTEXT_MONEY;
        private XRLabel xrVAT;
        private XRLabel xrAMOUNT;
        private XRTableCell xrQUANTITY;
        /// <summary>
        /// Holds only the rate name line. formattingRule1 hides the whole band when IS_EXPORT is 0.
        /// </summary>
        private GroupFooterBand GroupFooter2;
        private XRLabel xrRateName;
        /// <summary>
        /// Hides GroupFooter2 when IS_EXPORT is 0.
        /// </summary>
        private FormattingRule formattingRule1;
        /// <summary>
        /// Hides xrVAT and xrVAT_TAX when ISNOTVAT is 1.
        /// </summary>
        private FormattingRule formattingRule2;
        /// <summary>
        /// Hides the quantity and unit price cells for rows where ISSHOW is 0.
        /// </summary>
        private FormattingRule formattingRule3;
        /// <summary>
        /// This cell and the next two stay in the table only for company "1652". SetLocation
        /// deletes them for every other company.
        /// </summary>
        private XRTableCell xrColVAT;
        private XRTableCell xrVAT_AMOUNT;
        private XRTableCell xrPAYMENT_AMOUNT;
        private XRLabel xrNUM_ORDER;
        private XRLabel xrDELIVERY_NOTES;
        /// <summary>
        /// The layout DataSet, shared by the dsFields property and read by SetLocation. It stays
        /// null when the parameterless constructor is used.
        /// </summary>
        private DataSet _fields;
        /// <summary>
        /// Saved on the first address text change, after SetLocation has moved the label, so the
        /// base is the layout-table position rather than the designer one.
        /// </summary>
        private System.Drawing.PointF addressBaseLocation;
        /// <summary>
        /// Its null value marks that no base has been saved yet. It is restored whenever a short
        /// address follows a long one.
        /// </summary>
        private System.Drawing.Font addressBaseFont;
        /// <summary>
        /// Dispose releases this container only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Even without a layout table, SetLocation still applies the company-specific visibility
        /// and column removal before it returns.
        /// </summary>
        public Billreport_A5()
        {
            // SetLocation reads and changes controls that InitializeComponent creates, so the two
            // calls must stay in this order.
            this.InitializeComponent();
            this.SetLocation();
        }

        /// <summary>
        /// The layout set is stored before SetLocation runs, so its positions replace the designer
        /// defaults. The parameterless constructor leaves the field null and keeps the designer
        /// layout.
        /// </summary>
        public Billreport_A5(DataSet listFields)
        {
            _fields = listFields;
            this.InitializeComponent();
            // The two text handlers are attached only here, so the address shrink and the hidden
            // payment form apply only when a layout set is given.
            this.xrADDRESS.TextChanged += new EventHandler(this.xrADDRESS_TextChanged);
            this.xrPAYMENT_FORM.TextChanged += new EventHandler(this.xrPAYMENT_FORM_TextChanged);
            // SetLocation changes positions, fonts, widths and visibility but no Text, so neither
            // handler runs during it. The first one to fire captures the position the layout table
            // set.
            this.SetLocation();
        }

        /// <summary>
        /// Releases the component container when disposing is true, then always lets the base
        /// report release its own bands and controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout in hundredths of an inch. The page is 827 by 583, which is A5 at 8.27 by
        /// 5.83 inches, turned landscape. The only margin is a 100-unit bottom margin. The three
        /// formatting rules are registered in the report's rule sheet and also attached to the
        /// controls they hide.
        /// </summary>
        private void InitializeComponent()
        {
            XRSummary xrSummary1 = new XRSummary();
            this.Detail = new DetailBand();
            this.tableDetail = new XRTable();
            this.xrTableRow1 = new XRTableRow();
            this.xrNO = new XRTableCell();
            this.xrPRODUCT_NM = new XRTableCell();
            this.xrPRODUCT_UNIT = new XRTableCell();
            this.xrQUANTITY = new XRTableCell();
            this.formattingRule3 = new FormattingRule();
            this.xrUNIT_PRICE = new XRTableCell();
            this.xrTableCell6 = new XRTableCell();
            this.xrColVAT = new XRTableCell();
            this.xrVAT_AMOUNT = new XRTableCell();
            this.xrPAYMENT_AMOUNT = new XRTableCell();
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.dsBill1 = new dsBill();
            this.xrDAY = new XRLabel();
            this.xrMONTH = new XRLabel();
            this.xrYEAR = new XRLabel();
            this.xrCUSTOMER_NM = new XRLabel();
            this.xrTAX = new XRLabel();
            this.xrADDRESS = new XRLabel();
            this.xrPAYMENT_FORM = new XRLabel();
            this.GroupHeader1 = new GroupHeaderBand();
            this.xrNUM_ORDER = new XRLabel();
            this.GroupFooter1 = new GroupFooterBand();
            this.xrAMOUNT = new XRLabel();
            this.xrVAT = new XRLabel();
            this.formattingRule2 = new FormattingRule();
            this.xrTEXT_MONEY = new XRLabel();
            this.xrTOTAL = new XRLabel();
            this.xrVAT_TAX = new XRLabel();
            this.GroupFooter2 = new GroupFooterBand();
            this.xrRateName = new XRLabel();
            this.formattingRule1 = new FormattingRule();
            this.xrDELIVERY_NOTES = new XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this.tableDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsBill1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] {
            this.tableDetail});
            this.Detail.HeightF = 20f;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100f);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tableDetail
            // 
            this.tableDetail.Font = new System.Drawing.Font("Times New Roman", 9f);
            this.tableDetail.LocationFloat = new DevExpress.Utils.PointFloat(78.125f, 0f);
            this.tableDetail.Name = "tableDetail";
            this.tableDetail.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow1});
            this.tableDetail.SizeF = new System.Drawing.SizeF(679.5834f, 20f);
            this.tableDetail.StylePriority.UseFont = false;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new XRTableCell[] {
            this.xrNO,
            this.xrPRODUCT_NM,
            this.xrPRODUCT_UNIT,
            this.xrQUANTITY,
            this.xrUNIT_PRICE,
            this.xrTableCell6,
            this.xrColVAT,
            this.xrVAT_AMOUNT,
            this.xrPAYMENT_AMOUNT});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1d;
            // 
            // xrNO
            // 
            this.xrNO.CanGrow = false;
            this.xrNO.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Bill_Info_A5.PRODUCT_NM")});
            this.xrNO.Font = new System.Drawing.Font("Times New Roman", 9f);
            this.xrNO.Name = "xrNO";
            this.xrNO.StylePriority.UseFont = false;
            this.xrNO.StylePriority.UseTextAlignment = false;
            xrSummary1.FormatString = "{0:#,#}";
            xrSummary1.Func = SummaryFunc.RecordNumber;
            xrSummary1.Running = SummaryRunning.Group;
            this.xrNO.Summary = xrSummary1;
            this.xrNO.Text = "xrNO";
            this.xrNO.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            this.xrNO.Weight = 0.4299614045477283;
            // 
            // xrPRODUCT_NM
            // 
            this.xrPRODUCT_NM.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Bill_Info_A5.PRODUCT_NM")});
            this.xrPRODUCT_NM.Font = new System.Drawing.Font("Times New Roman", 9f);
            this.xrPRODUCT_NM.Name = "xrPRODUCT_NM";
            this.xrPRODUCT_NM.StylePriority.UseFont = false;
            this.xrPRODUCT_NM.StylePriority.UseTextAlignment = false;
            this.xrPRODUCT_NM.Text = "xrPRODUCT_NM";
            this.xrPRODUCT_NM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            this.xrPRODUCT_NM.Weight = 1.7277588401105295;
            // 
            // xrPRODUCT_UNIT
            // 
            this.xrPRODUCT_UNIT.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Bill_Info_A5.PRODUCT_UNIT")});
            this.xrPRODUCT_UNIT.Font = new System.Drawing.Font("Times New Roman", 9f);
            this.xrPRODUCT_UNIT.Name = "xrPRODUCT_UNIT";
            this.xrPRODUCT_UNIT.StylePriority.UseFont = false;
            this.xrPRODUCT_UNIT.StylePriority.UseTextAlignment = false;
            this.xrPRODUCT_UNIT.Text = "xrPRODUCT_UNIT";
            this.xrPRODUCT_UNIT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            this.xrPRODUCT_UNIT.Weight = 0.7113365661312612;
            // 
            // xrQUANTITY
            // 
            this.xrQUANTITY.CanGrow = false;
            this.xrQUANTITY.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Bill_Info_A5.QUANTITY")});
            this.xrQUANTITY.FormattingRules.Add(this.formattingRule3);
            this.xrQUANTITY.Name = "xrQUANTITY";
            this.xrQUANTITY.StylePriority.UseTextAlignment = false;
            this.xrQUANTITY.Text = "xrQUANTITY";
            this.xrQUANTITY.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            this.xrQUANTITY.Weight = 0.8464914892067715;
            // 
            // formattingRule3
            // 
            this.formattingRule3.Condition = "[ISSHOW]==0";
            this.formattingRule3.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.formattingRule3.Name = "formattingRule3";
            // 
            // xrUNIT_PRICE
            // 
            this.xrUNIT_PRICE.CanGrow = false;
            this.xrUNIT_PRICE.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Bill_Info_A5.UNIT_PRICE", "{0:#,#}")});
            this.xrUNIT_PRICE.Font = new System.Drawing.Font("Times New Roman", 9f);
            this.xrUNIT_PRICE.FormattingRules.Add(this.formattingRule3);
            this.xrUNIT_PRICE.Name = "xrUNIT_PRICE";
            this.xrUNIT_PRICE.StylePriority.UseBorders = false;
            this.xrUNIT_PRICE.StylePriority.UseFont = false;
            this.xrUNIT_PRICE.StylePriority.UseTextAlignment = false;
            this.xrUNIT_PRICE.Text = "xrUNIT_PRICE";
            this.xrUNIT_PRICE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            this.xrUNIT_PRICE.Weight = 0.894723414770346;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.CanGrow = false;
            this.xrTableCell6.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Bill_Info_A5.AMOUNT", "{0:#,#}")});
            this.xrTableCell6.Font = new System.Drawing.Font("Times New Roman", 9f);
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.StylePriority.UseBorders = false;
            this.xrTableCell6.StylePriority.UseFont = false;
            this.xrTableCell6.StylePriority.UseTextAlignment = false;
            this.xrTableCell6.Text = "xrTableCell6";
            this.xrTableCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            this.xrTableCell6.Weight = 0.9047866662393347;
            // 
            // xrColVAT
            // 
            this.xrColVAT.CanGrow = false;
            this.xrColVAT.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Bill_Info_A5.colVAT")});
            this.xrColVAT.Name = "xrColVAT";
            this.xrColVAT.StylePriority.UseBorders = false;
            this.xrColVAT.StylePriority.UseTextAlignment = false;
            this.xrColVAT.Text = "xrColVAT";
            this.xrColVAT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            this.xrColVAT.Weight = 0.590577166514671;
            // 
            // xrVAT_AMOUNT
            // 
            this.xrVAT_AMOUNT.CanGrow = false;
            this.xrVAT_AMOUNT.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Bill_Info_A5.VAT_AMOUNT")});
            this.xrVAT_AMOUNT.Name = "xrVAT_AMOUNT";
            this.xrVAT_AMOUNT.StylePriority.UseTextAlignment = false;
            this.xrVAT_AMOUNT.Text = "xrVAT_AMOUNT";
            this.xrVAT_AMOUNT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            this.xrVAT_AMOUNT.Weight = 0.6270789937469265;
            // 
            // xrPAYMENT_AMOUNT
            // 
            this.xrPAYMENT_AMOUNT.CanGrow = false;
            this.xrPAYMENT_AMOUNT.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Bill_Info_A5.PAYMENT_AMOUNT")});
            this.xrPAYMENT_AMOUNT.Name = "xrPAYMENT_AMOUNT";
            this.xrPAYMENT_AMOUNT.StylePriority.UseTextAlignment = false;
            this.xrPAYMENT_AMOUNT.Text = "xrPAYMENT_AMOUNT";
            this.xrPAYMENT_AMOUNT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            this.xrPAYMENT_AMOUNT.Weight = 1.0018817127195216;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 0f;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100f);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 100.2084f;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100f);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // dsBill1
            // 
            this.dsBill1.DataSetName = "dsBill";
            this.dsBill1.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // xrDAY
            // 
            this.xrDAY.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Bill_Info_A5.DAY")});
            this.xrDAY.Font = new System.Drawing.Font("Times New Roman", 9f);
            this.xrDAY.LocationFloat = new DevExpress.Utils.PointFloat(263.6131f, 10.00001f);
            this.xrDAY.Name = "xrDAY";
            this.xrDAY.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
            this.xrDAY.SizeF = new System.Drawing.SizeF(39.51193f, 23f);
            this.xrDAY.StylePriority.UseFont = false;
            this.xrDAY.Text = "xrDAY";
            // 
            // xrMONTH
            // 
            this.xrMONTH.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Bill_Info_A5.MONTH")});
            this.xrMONTH.Font = new System.Drawing.Font("Times New Roman", 9f);
            this.xrMONTH.LocationFloat = new DevExpress.Utils.PointFloat(338.6131f, 10.00001f);
            this.xrMONTH.Name = "xrMONTH";
            this.xrMONTH.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
            this.xrMONTH.SizeF = new System.Drawing.SizeF(33.26196f, 23f);
            this.xrMONTH.StylePriority.UseFont = false;
            this.xrMONTH.Text = "xrMONTH";
            // 
            // xrYEAR
            // 
            this.xrYEAR.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Bill_Info_A5.YEAR")});
            this.xrYEAR.Font = new System.Drawing.Font("Times New Roman", 9f);
            this.xrYEAR.LocationFloat = new DevExpress.Utils.PointFloat(418.6131f, 10.00001f);
            this.xrYEAR.Name = "xrYEAR";
            this.xrYEAR.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
            this.xrYEAR.SizeF = new System.Drawing.SizeF(116.6667f, 23f);
            this.xrYEAR.StylePriority.UseFont = false;
            this.xrYEAR.Text = "xrYEAR";
            // 
            // xrCUSTOMER_NM
            // 
            this.xrCUSTOMER_NM.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Bill_Info_A5.CUTOMER_NM")});
            this.xrCUSTOMER_NM.Font = new System.Drawing.Font("Times New Roman", 9f);
            this.xrCUSTOMER_NM.LocationFloat = new DevExpress.Utils.PointFloat(140.625f, 120.5833f);
            this.xrCUSTOMER_NM.Name = "xrCUSTOMER_NM";
            this.xrCUSTOMER_NM.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
            this.xrCUSTOMER_NM.SizeF = new System.Drawing.SizeF(535.4167f, 29.25003f);
            this.xrCUSTOMER_NM.StylePriority.UseFont = false;
            this.xrCUSTOMER_NM.StylePriority.UseTextAlignment = false;
            this.xrCUSTOMER_NM.Text = "xrCUSTOMER_NM";
            this.xrCUSTOMER_NM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTAX
            // 
            this.xrTAX.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Bill_Info_A5.TAX")});
            this.xrTAX.Font = new System.Drawing.Font("Times New Roman", 9f);
            this.xrTAX.LocationFloat = new DevExpress.Utils.PointFloat(140.625f, 149.8334f);
            this.xrTAX.Name = "xrTAX";
            this.xrTAX.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
            this.xrTAX.SizeF = new System.Drawing.SizeF(535.4167f, 21.95831f);
            this.xrTAX.StylePriority.UseFont = false;
            this.xrTAX.StylePriority.UseTextAlignment = false;
            this.xrTAX.Text = "xrTAX";
            this.xrTAX.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrADDRESS
            // 
            this.xrADDRESS.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Bill_Info_A5.ADDRESS")});
            this.xrADDRESS.Font = new System.Drawing.Font("Times New Roman", 9f);
            this.xrADDRESS.LocationFloat = new DevExpress.Utils.PointFloat(140.625f, 171.7917f);
            this.xrADDRESS.Name = "xrADDRESS";
            this.xrADDRESS.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
            this.xrADDRESS.SizeF = new System.Drawing.SizeF(535.4167f, 23f);
            this.xrADDRESS.StylePriority.UseFont = false;
            this.xrADDRESS.StylePriority.UseTextAlignment = false;
            this.xrADDRESS.Text = "xrADDRESS";
            this.xrADDRESS.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPAYMENT_FORM
            // 
            this.xrPAYMENT_FORM.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Bill_Info_A5.PAYMENT_FORM")});
            this.xrPAYMENT_FORM.Font = new System.Drawing.Font("Times New Roman", 9f);
            this.xrPAYMENT_FORM.LocationFloat = new DevExpress.Utils.PointFloat(140.625f, 194.7917f);
            this.xrPAYMENT_FORM.Name = "xrPAYMENT_FORM";
            this.xrPAYMENT_FORM.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
            this.xrPAYMENT_FORM.SizeF = new System.Drawing.SizeF(162.5f, 23.00003f);
            this.xrPAYMENT_FORM.StylePriority.UseFont = false;
            this.xrPAYMENT_FORM.Text = "xrPAYMENT_FORM";
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new XRControl[] {
            this.xrDELIVERY_NOTES,
            this.xrNUM_ORDER,
            this.xrPAYMENT_FORM,
            this.xrADDRESS,
            this.xrTAX,
            this.xrCUSTOMER_NM,
            this.xrYEAR,
            this.xrMONTH,
            this.xrDAY});
            this.GroupHeader1.GroupFields.AddRange(new GroupField[] {
            new GroupField("BILL_CD", XRColumnSortOrder.Ascending)});
            this.GroupHeader1.HeightF = 245.8333f;
            this.GroupHeader1.Level = 1;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // xrNUM_ORDER
            // 
            this.xrNUM_ORDER.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Bill_Info_A5.NUM_ORDER")});
            this.xrNUM_ORDER.Font = new System.Drawing.Font("Times New Roman", 9f);
            this.xrNUM_ORDER.LocationFloat = new DevExpress.Utils.PointFloat(140.625f, 218.8333f);
            this.xrNUM_ORDER.Name = "xrNUM_ORDER";
            this.xrNUM_ORDER.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
            this.xrNUM_ORDER.SizeF = new System.Drawing.SizeF(160.4167f, 23f);
            this.xrNUM_ORDER.StylePriority.UseFont = false;
            this.xrNUM_ORDER.StylePriority.UseTextAlignment = false;
            this.xrNUM_ORDER.Text = "xrNUM_ORDER";
            this.xrNUM_ORDER.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new XRControl[] {
            this.xrAMOUNT,
            this.xrVAT,
            this.xrTEXT_MONEY,
            this.xrTOTAL,
            this.xrVAT_TAX});
            this.GroupFooter1.HeightF = 92.49998f;
            this.GroupFooter1.Level = 1;
            this.GroupFooter1.Name = "GroupFooter1";
            this.GroupFooter1.PageBreak = PageBreak.AfterBand;
            this.GroupFooter1.PrintAtBottom = true;
            // 
            // xrAMOUNT
            // 
            this.xrAMOUNT.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Bill_Info_A5.TOTAL_AMOUNT")});
            this.xrAMOUNT.Font = new System.Drawing.Font("Times New Roman", 9f);
            this.xrAMOUNT.LocationFloat = new DevExpress.Utils.PointFloat(575f, 0f);
            this.xrAMOUNT.Name = "xrAMOUNT";
            this.xrAMOUNT.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
            this.xrAMOUNT.SizeF = new System.Drawing.SizeF(182.7084f, 23f);
            this.xrAMOUNT.StylePriority.UseFont = false;
            this.xrAMOUNT.StylePriority.UseTextAlignment = false;
            this.xrAMOUNT.Text = "xrAMOUNT";
            this.xrAMOUNT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrVAT
            // 
            this.xrVAT.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Bill_Info_A5.VAT")});
            this.xrVAT.Font = new System.Drawing.Font("Times New Roman", 9f);
            this.xrVAT.FormattingRules.Add(this.formattingRule2);
            this.xrVAT.LocationFloat = new DevExpress.Utils.PointFloat(224.5833f, 22.99995f);
            this.xrVAT.Name = "xrVAT";
            this.xrVAT.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
            this.xrVAT.SizeF = new System.Drawing.SizeF(78.54169f, 23f);
            this.xrVAT.StylePriority.UseFont = false;
            this.xrVAT.StylePriority.UseTextAlignment = false;
            this.xrVAT.Text = "xrVAT";
            this.xrVAT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // formattingRule2
            // 
            this.formattingRule2.Condition = "[ISNOTVAT]==1";
            this.formattingRule2.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.formattingRule2.Name = "formattingRule2";
            // 
            // xrTEXT_MONEY
            // 
            this.xrTEXT_MONEY.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Bill_Info_A5.TEXT_MONEY")});
            this.xrTEXT_MONEY.Font = new System.Drawing.Font("Times New Roman", 9f);
            this.xrTEXT_MONEY.LocationFloat = new DevExpress.Utils.PointFloat(78.12491f, 68.99995f);
            this.xrTEXT_MONEY.Name = "xrTEXT_MONEY";
            this.xrTEXT_MONEY.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
            this.xrTEXT_MONEY.SizeF = new System.Drawing.SizeF(679.5834f, 23f);
            this.xrTEXT_MONEY.StylePriority.UseFont = false;
            this.xrTEXT_MONEY.StylePriority.UseTextAlignment = false;
            this.xrTEXT_MONEY.Text = "xrTEXT_MONEY";
            this.xrTEXT_MONEY.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTOTAL
            // 
            this.xrTOTAL.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Bill_Info_A5.TOTAL")});
            this.xrTOTAL.Font = new System.Drawing.Font("Times New Roman", 9f);
            this.xrTOTAL.LocationFloat = new DevExpress.Utils.PointFloat(575f, 45.99997f);
            this.xrTOTAL.Name = "xrTOTAL";
            this.xrTOTAL.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
            this.xrTOTAL.SizeF = new System.Drawing.SizeF(182.7085f, 23f);
            this.xrTOTAL.StylePriority.UseFont = false;
            this.xrTOTAL.StylePriority.UseTextAlignment = false;
            this.xrTOTAL.Text = "xrTOTAL";
            this.xrTOTAL.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrVAT_TAX
            // 
            this.xrVAT_TAX.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Bill_Info_A5.VAT_TAX")});
            this.xrVAT_TAX.Font = new System.Drawing.Font("Times New Roman", 9f);
            this.xrVAT_TAX.FormattingRules.Add(this.formattingRule2);
            this.xrVAT_TAX.LocationFloat = new DevExpress.Utils.PointFloat(575f, 22.99995f);
            this.xrVAT_TAX.Name = "xrVAT_TAX";
            this.xrVAT_TAX.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
            this.xrVAT_TAX.SizeF = new System.Drawing.SizeF(182.7084f, 23f);
            this.xrVAT_TAX.StylePriority.UseFont = false;
            this.xrVAT_TAX.StylePriority.UseTextAlignment = false;
            this.xrVAT_TAX.Text = "xrVAT_TAX";
            this.xrVAT_TAX.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // GroupFooter2
            // 
            this.GroupFooter2.Controls.AddRange(new XRControl[] {
            this.xrRateName});
            this.GroupFooter2.FormattingRules.Add(this.formattingRule1);
            this.GroupFooter2.HeightF = 23f;
            this.GroupFooter2.Name = "GroupFooter2";
            // 
            // xrRateName
            // 
            this.xrRateName.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Bill_Info_A5.RATE_NAME")});
            this.xrRateName.Font = new System.Drawing.Font("Times New Roman", 9f);
            this.xrRateName.LocationFloat = new DevExpress.Utils.PointFloat(78.12491f, 0f);
            this.xrRateName.Name = "xrRateName";
            this.xrRateName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
            this.xrRateName.SizeF = new System.Drawing.SizeF(679.5834f, 23f);
            this.xrRateName.StylePriority.UseFont = false;
            this.xrRateName.StylePriority.UseTextAlignment = false;
            this.xrRateName.Text = "xrRateName";
            this.xrRateName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // formattingRule1
            // 
            this.formattingRule1.Condition = "[IS_EXPORT]==0";
            this.formattingRule1.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.formattingRule1.Name = "formattingRule1";
            // 
            // xrDELIVERY_NOTES
            // 
            this.xrDELIVERY_NOTES.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", null, "Bill_Info_A5.DELIVERY_NOTES")});
            this.xrDELIVERY_NOTES.Font = new System.Drawing.Font("Times New Roman", 9f);
            this.xrDELIVERY_NOTES.LocationFloat = new DevExpress.Utils.PointFloat(517.6693f, 218.8333f);
            this.xrDELIVERY_NOTES.Name = "xrDELIVERY_NOTES";
            this.xrDELIVERY_NOTES.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
            this.xrDELIVERY_NOTES.SizeF = new System.Drawing.SizeF(158.3724f, 23f);
            this.xrDELIVERY_NOTES.StylePriority.UseFont = false;
            this.xrDELIVERY_NOTES.StylePriority.UseTextAlignment = false;
            this.xrDELIVERY_NOTES.Text = "xrDELIVERY_NOTES";
            this.xrDELIVERY_NOTES.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // Billreport_A5
            // 
            this.Bands.AddRange(new Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.GroupHeader1,
            this.GroupFooter1,
            this.GroupFooter2});
            this.DataMember = "Bill_Info_A5";
            this.DataSource = this.dsBill1;
            this.FormattingRuleSheet.AddRange(new FormattingRule[] {
            this.formattingRule1,
            this.formattingRule2,
            this.formattingRule3});
            this.Landscape = true;
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 100);
            this.PageHeight = 583;
            this.PageWidth = 827;
            this.PaperKind = System.Drawing.Printing.PaperKind.A5;
            this.SnapToGrid = false;
            this.Version = "12.1";
            ((System.ComponentModel.ISupportInitialize)(this.tableDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsBill1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        private void xrADDRESS_TextChanged(object sender, EventArgs e)
        {
            // 0x4b is 75 characters. A longer address is moved up 10 units and its font shrunk by
            // half a point so it still fits on its line.
            if (this.addressBaseFont == null)
            {
                // Later calls skip this step, so the base values are captured once per report
                // instance.
                this.addressBaseLocation = this.xrADDRESS.LocationF;
                this.addressBaseFont = this.xrADDRESS.Font;
            }
            if (this.xrADDRESS.Text.Length > 0x4b)
            {
                // An 80-character address with a base of Y 171.79 and a 9-point font prints at Y
                // 161.79 in 8.5 point. The new font is always built from the base, so repeated
                // long addresses do not keep shrinking.
                this.xrADDRESS.LocationF = new System.Drawing.PointF(this.addressBaseLocation.X, this.addressBaseLocation.Y - 10f);
                this.xrADDRESS.Font = new System.Drawing.Font(this.addressBaseFont.FontFamily, this.addressBaseFont.Size - 0.5f, this.addressBaseFont.Style);
                this.xrPAYMENT_FORM.AnchorVertical = VerticalAnchorStyles.Top;
                this.tableDetail.AnchorVertical = VerticalAnchorStyles.Top;
            }
            else
            {
                // Restoring the saved base undoes an earlier shrink, so a short address after a
                // long one prints at the original place and size.
                this.xrADDRESS.LocationF = this.addressBaseLocation;
                this.xrADDRESS.Font = this.addressBaseFont;
            }
            // These anchors are set on every text change, whatever the length, so the header
            // fields and the table are always anchored to the top.
            this.xrPAYMENT_FORM.AnchorVertical = VerticalAnchorStyles.Top;
            this.tableDetail.AnchorVertical = VerticalAnchorStyles.Top;
            this.xrTAX.AnchorVertical = VerticalAnchorStyles.Top;
            this.xrADDRESS.AnchorVertical = VerticalAnchorStyles.Top;
        }

        /// <summary>
        /// The string comparison is ordinal and case-sensitive, so "ko" or "KO " leaves the label
        /// visible.
        /// </summary>
        private void xrPAYMENT_FORM_TextChanged(object sender, EventArgs e)
        {
            // A payment form of exactly "KO" hides the label; any other value shows it again.
            if (this.xrPAYMENT_FORM.Text == "KO")
            {
                this.xrPAYMENT_FORM.Visible = false;
            }
            else
            {
                this.xrPAYMENT_FORM.Visible = true;
            }
        }

        /// <summary>
        /// Applies the company-specific columns first, then the optional layout table. The deleted
        /// columns must go before any widths are set, because the per-company widths at the end are
        /// set only for the company that keeps them.
        /// </summary>
        private void SetLocation()
        {
            // The order number and delivery notes labels show only for company "2026" and are
            // hidden for every other company.
            this.xrNUM_ORDER.Visible = this.xrDELIVERY_NOTES.Visible = Utils.BaseSingleton<AccountManager.Config>.Instance.configData.companyCD == "2026";
            if (Utils.BaseSingleton<AccountManager.Config>.Instance.configData.companyCD != "1652")
            {
                // For every company other than "1652", the three VAT and payment columns are
                // dropped, so the detail row keeps six cells.
                this.tableDetail.DeleteColumn(this.xrColVAT);
                this.tableDetail.DeleteColumn(this.xrVAT_AMOUNT);
                this.tableDetail.DeleteColumn(this.xrPAYMENT_AMOUNT);
            }
            // With no layout set, the designer positions and widths remain as they are.
            if (this.dsFields == null)
            {
                return;
            }
            // The column widths are gathered across all rows and applied after the loop. A cell
            // with no row gets width 0.
            float productNameWidth = 0f;
            float productUnitWidth = 0f;
            float quantityWidth = 0f;
            float unitPriceWidth = 0f;
            float amountWidth = 0f;
            float colVatWidth = 0f;
            float vatAmountWidth = 0f;
            // Only the first table is read. Each row needs X, Y, WIDTH, HEIGHT, ISBOLD, ISITALIC,
            // ISHIDDEN and Name_CD columns, or the indexer throws.
            foreach (DataRow row in this.dsFields.Tables[0].Rows)
            {
                // Every row is converted before its name is checked, so even a row whose Name_CD
                // matches nothing must hold integer X, Y, WIDTH and HEIGHT values.
                System.Drawing.PointF location = this.ToPointInches(row["X"].ToString(), row["Y"].ToString());
                System.Drawing.SizeF size = this.ToSizeInches(row["WIDTH"].ToString(), row["HEIGHT"].ToString());
                // A DBNull value converts to an empty string, which does not equal "1", so a
                // missing flag reads as false. isHidden is computed but never applied.
                bool isBold = ((row["ISBOLD"] != null) && row["ISBOLD"].ToString().Equals("1")) ? true : false;
                bool isItalic = ((row["ISITALIC"] != null) && row["ISITALIC"].ToString().Equals("1")) ? true : false;
                bool isHidden = ((row["ISHIDDEN"] != null) && row["ISHIDDEN"].ToString().Equals("1")) ? true : false;
                // "Header", "Detail" and "xrSignal" rows do not continue, so they fall through the
                // remaining name checks without matching any of them.
                if ((row["Name_CD"] != null) && row["Name_CD"].ToString().Equals("Header"))
                {
                    // Only HEIGHT is used here. For example, HEIGHT 236 gives 236 × 1.0416667 ≈
                    // 245.83, the designer header height.
                    this.GroupHeader1.HeightF = size.Height;
                }
                if ((row["Name_CD"] != null) && row["Name_CD"].ToString().Equals("Detail"))
                {
                    // X 75 px gives LeftF 78.125, the designer position. The table's Y stays put.
                    this.tableDetail.LeftF = location.X;
                    this.tableDetail.WidthF = size.Width;
                }
                if ((row["Name_CD"] != null) && row["Name_CD"].ToString().Equals("xrSignal"))
                {
                    // The "xrSignal" row sets the bottom margin band height from its HEIGHT value.
                    // Its X, Y and WIDTH are converted but ignored.
                    this.BottomMargin.HeightF = size.Height;
                }
                if ((row["Name_CD"] != null) && row["Name_CD"].ToString().Equals(this.xrDAY.Name))
                {
                    // Position and width come from the row. Height stays as designed, and so does
                    // every other label.
                    this.xrDAY.LocationF = location;
                    // Bold and italic are applied one after the other. Italic is added to the
                    // style already set, so when both flags are set the font is bold and italic.
                    if (isBold)
                    {
                        // Bold replaces the whole style of the current font, which at this point
                        // is the designer's regular font, so nothing is lost.
                        this.xrDAY.Font = new System.Drawing.Font(this.xrDAY.Font, System.Drawing.FontStyle.Bold);
                    }
                    if (isItalic)
                    {
                        this.xrDAY.Font = new System.Drawing.Font(this.xrDAY.Font, this.xrDAY.Font.Style | System.Drawing.FontStyle.Italic);
                    }
                    this.xrDAY.WidthF = size.Width;
                    continue;
                }
                if ((row["Name_CD"] != null) && row["Name_CD"].ToString().Equals(this.xrMONTH.Name))
                {
                    this.xrMONTH.LocationF = location;
                    if (isBold)
                    {
                        this.xrMONTH.Font = new System.Drawing.Font(this.xrMONTH.Font, System.Drawing.FontStyle.Bold);
                    }
                    if (isItalic)
                    {
                        this.xrMONTH.Font = new System.Drawing.Font(this.xrMONTH.Font, this.xrMONTH.Font.Style | System.Drawing.FontStyle.Italic);
                    }
                    this.xrMONTH.WidthF = size.Width;
                    continue;
                }
                if ((row["Name_CD"] != null) && row["Name_CD"].ToString().Equals(this.xrYEAR.Name))
                {
                    this.xrYEAR.LocationF = location;
                    if (isBold)
                    {
                        this.xrYEAR.Font = new System.Drawing.Font(this.xrYEAR.Font, System.Drawing.FontStyle.Bold);
                    }
                    if (isItalic)
                    {
                        this.xrYEAR.Font = new System.Drawing.Font(this.xrYEAR.Font, this.xrYEAR.Font.Style | System.Drawing.FontStyle.Italic);
                    }
                    this.xrYEAR.WidthF = size.Width;
                    continue;
                }
                if ((row["Name_CD"] != null) && row["Name_CD"].ToString().Equals(this.xrTOTAL.Name))
                {
                    this.xrTOTAL.LocationF = location;
                    if (isBold)
                    {
                        this.xrTOTAL.Font = new System.Drawing.Font(this.xrTOTAL.Font, System.Drawing.FontStyle.Bold);
                    }
                    if (isItalic)
                    {
                        this.xrTOTAL.Font = new System.Drawing.Font(this.xrTOTAL.Font, this.xrTOTAL.Font.Style | System.Drawing.FontStyle.Italic);
                    }
                    this.xrTOTAL.WidthF = size.Width;
                    continue;
                }
                // xrVAT takes its position and style from the row, but unlike the other labels its
                // width stays as designed.
                if ((row["Name_CD"] != null) && row["Name_CD"].ToString().Equals(this.xrVAT.Name))
                {
                    this.xrVAT.LocationF = location;
                    if (isBold)
                    {
                        this.xrVAT.Font = new System.Drawing.Font(this.xrVAT.Font, System.Drawing.FontStyle.Bold);
                    }
                    if (isItalic)
                    {
                        this.xrVAT.Font = new System.Drawing.Font(this.xrVAT.Font, this.xrVAT.Font.Style | System.Drawing.FontStyle.Italic);
                    }
                    continue;
                }
                if ((row["Name_CD"] != null) && row["Name_CD"].ToString().Equals(this.xrVAT_TAX.Name))
                {
                    this.xrVAT_TAX.LocationF = location;
                    if (isBold)
                    {
                        this.xrVAT_TAX.Font = new System.Drawing.Font(this.xrVAT_TAX.Font, System.Drawing.FontStyle.Bold);
                    }
                    if (isItalic)
                    {
                        this.xrVAT_TAX.Font = new System.Drawing.Font(this.xrVAT_TAX.Font, this.xrVAT_TAX.Font.Style | System.Drawing.FontStyle.Italic);
                    }
                    this.xrVAT_TAX.WidthF = size.Width;
                    continue;
                }
                if ((row["Name_CD"] != null) && row["Name_CD"].ToString().Equals(this.xrAMOUNT.Name))
                {
                    this.xrAMOUNT.LocationF = location;
                    if (isBold)
                    {
                        this.xrAMOUNT.Font = new System.Drawing.Font(this.xrAMOUNT.Font, System.Drawing.FontStyle.Bold);
                    }
                    if (isItalic)
                    {
                        this.xrAMOUNT.Font = new System.Drawing.Font(this.xrAMOUNT.Font, this.xrAMOUNT.Font.Style | System.Drawing.FontStyle.Italic);
                    }
                    this.xrAMOUNT.WidthF = size.Width;
                    continue;
                }
                if ((row["Name_CD"] != null) && row["Name_CD"].ToString().Equals(this.xrTEXT_MONEY.Name))
                {
                    this.xrTEXT_MONEY.LocationF = location;
                    if (isBold)
                    {
                        this.xrTEXT_MONEY.Font = new System.Drawing.Font(this.xrTEXT_MONEY.Font, System.Drawing.FontStyle.Bold);
                    }
                    if (isItalic)
                    {
                        this.xrTEXT_MONEY.Font = new System.Drawing.Font(this.xrTEXT_MONEY.Font, this.xrTEXT_MONEY.Font.Style | System.Drawing.FontStyle.Italic);
                    }
                    this.xrTEXT_MONEY.WidthF = size.Width;
                    continue;
                }
                if ((row["Name_CD"] != null) && row["Name_CD"].ToString().Equals(this.xrCUSTOMER_NM.Name))
                {
                    this.xrCUSTOMER_NM.LocationF = location;
                    if (isBold)
                    {
                        this.xrCUSTOMER_NM.Font = new System.Drawing.Font(this.xrCUSTOMER_NM.Font, System.Drawing.FontStyle.Bold);
                    }
                    if (isItalic)
                    {
                        this.xrCUSTOMER_NM.Font = new System.Drawing.Font(this.xrCUSTOMER_NM.Font, this.xrCUSTOMER_NM.Font.Style | System.Drawing.FontStyle.Italic);
                    }
                    this.xrCUSTOMER_NM.WidthF = size.Width;
                    continue;
                }
                if ((row["Name_CD"] != null) && row["Name_CD"].ToString().Equals(this.xrTAX.Name))
                {
                    this.xrTAX.LocationF = location;
                    if (isBold)
                    {
                        this.xrTAX.Font = new System.Drawing.Font(this.xrTAX.Font, System.Drawing.FontStyle.Bold);
                    }
                    if (isItalic)
                    {
                        this.xrTAX.Font = new System.Drawing.Font(this.xrTAX.Font, this.xrTAX.Font.Style | System.Drawing.FontStyle.Italic);
                    }
                    this.xrTAX.WidthF = size.Width;
                    continue;
                }
                if ((row["Name_CD"] != null) && row["Name_CD"].ToString().Equals(this.xrADDRESS.Name))
                {
                    this.xrADDRESS.LocationF = location;
                    if (isBold)
                    {
                        this.xrADDRESS.Font = new System.Drawing.Font(this.xrADDRESS.Font, System.Drawing.FontStyle.Bold);
                    }
                    if (isItalic)
                    {
                        this.xrADDRESS.Font = new System.Drawing.Font(this.xrADDRESS.Font, this.xrADDRESS.Font.Style | System.Drawing.FontStyle.Italic);
                    }
                    this.xrADDRESS.WidthF = size.Width;
                    continue;
                }
                if ((row["Name_CD"] != null) && row["Name_CD"].ToString().Equals(this.xrPAYMENT_FORM.Name))
                {
                    this.xrPAYMENT_FORM.LocationF = location;
                    if (isBold)
                    {
                        this.xrPAYMENT_FORM.Font = new System.Drawing.Font(this.xrPAYMENT_FORM.Font, System.Drawing.FontStyle.Bold);
                    }
                    if (isItalic)
                    {
                        this.xrPAYMENT_FORM.Font = new System.Drawing.Font(this.xrPAYMENT_FORM.Font, this.xrPAYMENT_FORM.Font.Style | System.Drawing.FontStyle.Italic);
                    }
                    this.xrPAYMENT_FORM.WidthF = size.Width;
                    continue;
                }
                if ((row["Name_CD"] != null) && row["Name_CD"].ToString().Equals(this.xrNUM_ORDER.Name))
                {
                    this.xrNUM_ORDER.LocationF = location;
                    if (isBold)
                    {
                        this.xrNUM_ORDER.Font = new System.Drawing.Font(this.xrNUM_ORDER.Font, System.Drawing.FontStyle.Bold);
                    }
                    if (isItalic)
                    {
                        this.xrNUM_ORDER.Font = new System.Drawing.Font(this.xrNUM_ORDER.Font, this.xrNUM_ORDER.Font.Style | System.Drawing.FontStyle.Italic);
                    }
                    this.xrNUM_ORDER.WidthF = size.Width;
                    continue;
                }
                if ((row["Name_CD"] != null) && row["Name_CD"].ToString().Equals(this.xrDELIVERY_NOTES.Name))
                {
                    this.xrDELIVERY_NOTES.LocationF = location;
                    if (isBold)
                    {
                        this.xrDELIVERY_NOTES.Font = new System.Drawing.Font(this.xrDELIVERY_NOTES.Font, System.Drawing.FontStyle.Bold);
                    }
                    if (isItalic)
                    {
                        this.xrDELIVERY_NOTES.Font = new System.Drawing.Font(this.xrDELIVERY_NOTES.Font, this.xrDELIVERY_NOTES.Font.Style | System.Drawing.FontStyle.Italic);
                    }
                    this.xrDELIVERY_NOTES.WidthF = size.Width;
                    continue;
                }
                if ((row["Name_CD"] != null) && row["Name_CD"].ToString().Equals(this.xrNO.Name))
                {
                    // The rate name line starts just right of the number column, so it lines up
                    // under the product name column.
                    this.xrNO.WidthF = size.Width;
                    // For example, a table at 78.125 and a number column of 40 place the rate name
                    // at 118.125. A later "Detail" row that moves the table does not update this
                    // value.
                    this.xrRateName.LeftF = this.tableDetail.LeftF + this.xrNO.WidthF;
                    continue;
                }
                if ((row["Name_CD"] != null) && row["Name_CD"].ToString().Equals(this.xrPRODUCT_NM.Name))
                {
                    // The width is only recorded here. Assigning it to the cell waits until after
                    // the loop.
                    productNameWidth = size.Width;
                    continue;
                }
                if ((row["Name_CD"] != null) && row["Name_CD"].ToString().Equals(this.xrPRODUCT_UNIT.Name))
                {
                    productUnitWidth = size.Width;
                    continue;
                }
                if ((row["Name_CD"] != null) && row["Name_CD"].ToString().Equals(this.xrQUANTITY.Name))
                {
                    quantityWidth = size.Width;
                    continue;
                }
                if ((row["Name_CD"] != null) && row["Name_CD"].ToString().Equals(this.xrUNIT_PRICE.Name))
                {
                    unitPriceWidth = size.Width;
                    continue;
                }
                // The amount cell is matched by the fixed name "xrAMOUNT_DT" rather than by its
                // control name, so the layout table must use that key.
                if ((row["Name_CD"] != null) && row["Name_CD"].ToString().Equals("xrAMOUNT_DT"))
                {
                    amountWidth = size.Width;
                    continue;
                }
                if ((row["Name_CD"] != null) && row["Name_CD"].ToString().Equals(this.xrColVAT.Name))
                {
                    colVatWidth = size.Width;
                    continue;
                }
                if ((row["Name_CD"] != null) && row["Name_CD"].ToString().Equals(this.xrVAT_AMOUNT.Name))
                {
                    // This is the last check, so no continue is needed.
                    vatAmountWidth = size.Width;
                }
            }
            // Widths are set after the loop so the values hold no matter what order the rows come
            // in.
            this.xrPRODUCT_NM.WidthF = productNameWidth;
            this.xrPRODUCT_UNIT.WidthF = productUnitWidth;
            this.xrQUANTITY.WidthF = quantityWidth;
            this.xrUNIT_PRICE.WidthF = unitPriceWidth;
            // Only company "1652" keeps the VAT columns, so their widths are applied just for it.
            // Its VAT label in the footer is hidden because the amounts appear per line. The
            // payment amount cell gets no width from the table.
            if (Utils.BaseSingleton<AccountManager.Config>.Instance.configData.companyCD == "1652")
            {
                // The three per-line VAT widths below come from rows that other companies may also
                // have, but those rows are read and then discarded.
                this.xrVAT.Visible = false;
                this.xrTableCell6.WidthF = amountWidth;
                this.xrColVAT.WidthF = colVatWidth;
                this.xrVAT_AMOUNT.WidthF = vatAmountWidth;
            }
        }

        private float ToInches(int pixel)
        {
            // unic_value is 1/96, so this turns 96-dpi pixels into hundredths of an inch, the
            // report's unit: 96 px gives 96 * 0.010416667 * 100 = 100, one inch.
            return (pixel * unic_value) * 100f;
        }

        private float ToInches(string pixel)
        {
            // int.Parse throws on an empty, non-numeric or fractional X, Y, WIDTH or HEIGHT, so
            // one bad layout row aborts the whole layout pass.
            return this.ToInches(int.Parse(pixel));
        }

        /// <summary>
        /// X 150 and Y 20 give the point (156.25, 20.83) in report units.
        /// </summary>
        private System.Drawing.PointF ToPointInches(string pixelx, string pixely)
        {
            return new System.Drawing.PointF(this.ToInches(pixelx), this.ToInches(pixely));
        }

        /// <summary>
        /// Both values go through int.Parse, so a WIDTH of "12.5" throws just as X or Y would.
        /// </summary>
        private System.Drawing.SizeF ToSizeInches(string pixelw, string pixelh)
        {
            return new System.Drawing.SizeF(this.ToInches(pixelw), this.ToInches(pixelh));
        }

        /// <summary>
        /// Layout rows in pixels. Setting this after construction has no effect, because
        /// SetLocation reads it only while the constructor runs.
        /// </summary>
        public DataSet dsFields
        {
            get
            {
                return this._fields;
            }
            // Writes the same field the layout constructor sets. A value set here is not applied
            // to the layout.
            set
            {
                _fields = value;
            }
        }
    }
}
