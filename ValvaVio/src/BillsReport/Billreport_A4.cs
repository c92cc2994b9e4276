/*
 * Lays out and prints bills from a bill DataSet, with placement driven by a layout table and by
 * the company code read from the shared config singleton. Construction builds the designer bands
 * and controls, then SetLocation deletes or keeps VAT columns per company and moves, sizes and
 * styles labels and detail cells from the layout rows, converting their pixel values to 1/100-inch
 * report units. While data binds, two text-changed handlers hide the payment form or shift and
 * shrink a long address. At print time setEndLine measures the amount in words and the product
 * names to estimate how many lines the bill rows take. From that estimate it drops, hides or sizes
 * a horizontal and a diagonal closing line and trims the bottom margin.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using DevExpress.XtraReports.UI;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace ValvaVio.BillsReport
{
    /// <summary>
    /// Report for one bill layout. Positions, widths and styles come from the layout table in
    /// dsFields and are applied once at construction. The end-line geometry is worked out just
    /// before printing, from the bound bill rows.
    /// </summary>
    public class Billreport_A4 : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Length of one screen pixel in inches (1/96). ToInches multiplies by it and then by 100,
        /// turning layout-table pixels into report units of 1/100 inch.
        /// </summary>
        float unic_value = (float)1 / 96; 
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;

        
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// With no layout DataSet, dsFields is null, so SetLocation applies only the company-code
        /// rules and the designer positions stay. This constructor attaches no text-changed
        /// handlers and leaves addressLocation and addressFont at their defaults.
        /// </summary>
        public Billreport_A4()
        {
            // InitializeComponent must run first, because SetLocation writes to the controls it
            // creates.
            InitializeComponent();
            SetLocation();
        }

        /// <summary>
        /// _fields must be assigned before SetLocation runs, because SetLocation reads the layout
        /// rows through dsFields.
        /// </summary>
        public Billreport_A4(DataSet listFields)
        {
            _fields = listFields;
            InitializeComponent();
            // The handlers are attached after InitializeComponent because the labels do not exist
            // before it. They respond to text changes, including those made by data binding.
            xrADDRESS.TextChanged += new EventHandler(xrADDRESS_TextChanged);
            xrPAYMENT_FORM.TextChanged += new EventHandler(xrPAYMENT_FORM_TextChanged);
            // Runs after the handlers are attached, so any text set while laying out would already
            // reach them.
            SetLocation();
            // Captured after SetLocation, so the saved position and font are the layout-table
            // values, including the one-point reduction for company code "1874". The address
            // handler restores from or offsets against these, not the designer values.
            addressLocation = this.xrADDRESS.LocationF;
            addressFont = this.xrADDRESS.Font;
        }

        /// <summary>
        /// Company code "1818" also hides this label in setEndLine, and this handler never shows it
        /// again for that company.
        /// </summary>
        void xrPAYMENT_FORM_TextChanged(object sender, EventArgs e)
        {
            // The literal payment form "KO" hides the label for that bill. Any other value shows
            // it again, except for company code "1818", where it stays hidden.
            if (this.xrPAYMENT_FORM.Text == "KO") this.xrPAYMENT_FORM.Visible = false;
            else if (Utils.BaseSingleton<AccountManager.Config>.Instance.configData.companyCD != "1818") this.xrPAYMENT_FORM.Visible = true;
        }

        void xrADDRESS_TextChanged(object sender, EventArgs e)
        {
            // An address longer than 75 characters is moved up 10 units (0.1 inch) and its font
            // shrinks by half a point, so the longer text stays within its printed area. The move
            // and shrink are taken from the layout position and font, so they do not add up.
            if (this.xrADDRESS.Text.Length > 75)
            {
                // Worked example: an address placed at Y = 402 moves to 392, and a 12-point font
                // becomes 11.5 points. With the "1874" reduction already in addressFont, it
                // becomes 10.5.
                this.xrADDRESS.LocationF = new PointF(addressLocation.X, addressLocation.Y - 10);
                this.xrADDRESS.Font = new Font(addressFont.FontFamily, addressFont.Size - 0.5F, addressFont.Style);
                this.xrPAYMENT_FORM.AnchorVertical = VerticalAnchorStyles.Top;
                this.tableDetail.AnchorVertical = VerticalAnchorStyles.Top;
            }
            else
            {
                // A short address that follows a long one on a later bill gets its saved position
                // and font back, so the shift never carries over.
                this.xrADDRESS.LocationF = addressLocation;
                this.xrADDRESS.Font = addressFont;
            }
            // All four controls are anchored to the top whatever the address length, so they keep
            // their header positions as band heights change.
            this.xrPAYMENT_FORM.AnchorVertical = VerticalAnchorStyles.Top;
            this.tableDetail.AnchorVertical = VerticalAnchorStyles.Top;
            this.xrTAX.AnchorVertical = VerticalAnchorStyles.Top;
            this.xrADDRESS.AnchorVertical = VerticalAnchorStyles.Top;
        }


        /// <summary>
        /// Applies per-company visibility and column rules, then the layout table. Column deletions
        /// come first so the later width assignments only touch cells still in the table.
        /// </summary>
        private void SetLocation()
        {
            // Order number and delivery notes print only for company code "2026" and are hidden
            // for every other company.
            this.xrNUM_ORDER.Visible = this.xrDELIVERY_NOTES.Visible = Utils.BaseSingleton<AccountManager.Config>.Instance.configData.companyCD == "2026";

            // DeleteColumn removes the cells from the row, but the fields still refer to them.
            // setEndLine reads xrPAYMENT_AMOUNT's width only for company code "1652", the one
            // company for which that cell is kept.
            if (Utils.BaseSingleton<AccountManager.Config>.Instance.configData.companyCD != "1652")
            {
                // The VAT rate, VAT amount and payment amount cells are kept only for company code
                // "1652". For any other company they are removed from the detail row.
                this.tableDetail.DeleteColumn(xrColVAT);
                this.tableDetail.DeleteColumn(xrVAT_AMOUNT);
                this.tableDetail.DeleteColumn(xrPAYMENT_AMOUNT);
            }
            // Each holds the width from the last layout row that matched its column. With
            // duplicate rows, the later one wins.
            float columnItem4Width = 0;
            float columnItem6Width = 0;
            float columnItem7Width = 0;
            float columnItem8Width = 0;
            float columnItem9Width = 0;
            float columnItem10Width = 0;
            float columnItem11Width = 0;
            // Sums the width of every row matched in the column chain below, so duplicate rows are
            // counted again.
            float columnItem1_5Width = 0;

            // Each layout row is matched by Name_CD. The first chain places header and footer
            // labels. The second, separate chain sizes detail columns, so one row can be handled
            // by both.
            if (dsFields != null)
            foreach (DataRow row in dsFields.Tables[0].Rows)
            {
                // Worked example: X "200" gives 200 × 100 / 96 ≈ 208.33 units. A DBNull cell gives
                // an empty string here, which the parse rejects.
                PointF xyPoint = this.ToPointInches(row["X"].ToString(), row["Y"].ToString());
                SizeF sizeF = this.ToSizeInches(row["WIDTH"].ToString(), row["HEIGHT"].ToString());
                // A flag counts as set only when its text is exactly "1". Any other value,
                // including an empty cell, leaves it off.
                bool isBold = row["ISBOLD"] != null && row["ISBOLD"].ToString().Equals("1") ? true : false;
                bool isItalic = row["ISITALIC"] != null && row["ISITALIC"].ToString().Equals("1") ? true : false;
                bool isHidden = row["ISHIDDEN"] != null && row["ISHIDDEN"].ToString().Equals("1") ? true : false;

                // The Header, Detail and xrSignal checks are independent ifs, so they run for
                // every row whatever the label chain below matches.
                if (row["Name_CD"] != null && row["Name_CD"].ToString().Equals("Header"))
                {
                    // Layout rows named "Header", "Detail" and "xrSignal" set the header band
                    // height, the table's left edge and width, and the bottom margin height, not a
                    // label.
                    this.GroupHeader1.HeightF = sizeF.Height;
                }

                if (row["Name_CD"] != null && row["Name_CD"].ToString().Equals("Detail"))
                {
                    // Only the table's outer edge and width are set here. The widths of the
                    // individual cells are assigned after the loop.
                    this.tableDetail.LeftF = xyPoint.X;
                    this.tableDetail.WidthF = sizeF.Width;
                }

                // The bottom margin set here is the starting value that setEndLine later reduces
                // before printing.
                if (row["Name_CD"] != null && row["Name_CD"].ToString().Equals("xrSignal"))
                {
                    this.BottomMargin.HeightF = sizeF.Height;
                }

                // Rows are matched to controls by exact, case-sensitive equality with the
                // control's Name. In this else-if chain the first match wins, so one row places at
                // most one label.
                if (row["Name_CD"] != null && row["Name_CD"].ToString().Equals(this.xrDAY.Name))
                {
                    // Only the width is taken from the row's size. The row's HEIGHT is converted
                    // but not applied to labels, so each keeps its designer height.
                    this.xrDAY.LocationF = xyPoint;
                    // Italic is added to the style already set, so with both flags "1" the font
                    // is bold and italic.
                    if (isBold) this.xrDAY.Font = new Font(this.xrDAY.Font, FontStyle.Bold);
                    if (isItalic) this.xrDAY.Font = new Font(this.xrDAY.Font, this.xrDAY.Font.Style | FontStyle.Italic);
                    this.xrDAY.WidthF = sizeF.Width;
                }

                else if (row["Name_CD"] != null && row["Name_CD"].ToString().Equals(this.xrMONTH.Name))
                {
                    this.xrMONTH.LocationF = xyPoint;
                    if (isBold) this.xrMONTH.Font = new Font(this.xrMONTH.Font, FontStyle.Bold);
                    if (isItalic) this.xrMONTH.Font = new Font(this.xrMONTH.Font, this.xrMONTH.Font.Style | FontStyle.Italic);
                    this.xrMONTH.WidthF = sizeF.Width;
                }

                else if (row["Name_CD"] != null && row["Name_CD"].ToString().Equals(this.xrYEAR.Name))
                {
                    this.xrYEAR.LocationF = xyPoint;
                    if (isBold) this.xrYEAR.Font = new Font(this.xrYEAR.Font, FontStyle.Bold);
                    if (isItalic) this.xrYEAR.Font = new Font(this.xrYEAR.Font, this.xrYEAR.Font.Style | FontStyle.Italic);
                    this.xrYEAR.WidthF = sizeF.Width;
                }

                else if (row["Name_CD"] != null && row["Name_CD"].ToString().Equals(this.xrTOTAL.Name))
                {
                    // Positions are relative to the band that holds the control. The totals labels
                    // sit in GroupFooter1, while the date, name and address labels sit in
                    // GroupHeader1.
                    this.xrTOTAL.LocationF = xyPoint;
                    if (isBold) this.xrTOTAL.Font = new Font(this.xrTOTAL.Font, FontStyle.Bold);
                    if (isItalic) this.xrTOTAL.Font = new Font(this.xrTOTAL.Font, this.xrTOTAL.Font.Style | FontStyle.Italic);
                    this.xrTOTAL.WidthF = sizeF.Width;
                }

                else if (row["Name_CD"] != null && row["Name_CD"].ToString().Equals(this.xrVAT.Name))
                {
                    this.xrVAT.LocationF = xyPoint;
                    if (isBold) this.xrVAT.Font = new Font(this.xrVAT.Font, FontStyle.Bold);
                    if (isItalic) this.xrVAT.Font = new Font(this.xrVAT.Font, this.xrVAT.Font.Style | FontStyle.Italic);
                    this.xrVAT.WidthF = sizeF.Width;
                }

                else if (row["Name_CD"] != null && row["Name_CD"].ToString().Equals(this.xrVAT_TAX.Name))
                {
                    this.xrVAT_TAX.LocationF = xyPoint;
                    if (isBold) this.xrVAT_TAX.Font = new Font(this.xrVAT_TAX.Font, FontStyle.Bold);
                    if (isItalic) this.xrVAT_TAX.Font = new Font(this.xrVAT_TAX.Font, this.xrVAT_TAX.Font.Style | FontStyle.Italic);
                    this.xrVAT_TAX.WidthF = sizeF.Width;
                }

                else if (row["Name_CD"] != null && row["Name_CD"].ToString().Equals(this.xrAMOUNT.Name))
                {
                    this.xrAMOUNT.LocationF = xyPoint;
                    if (isBold) this.xrAMOUNT.Font = new Font(this.xrAMOUNT.Font, FontStyle.Bold);
                    if (isItalic) this.xrAMOUNT.Font = new Font(this.xrAMOUNT.Font, this.xrAMOUNT.Font.Style | FontStyle.Italic);
                    this.xrAMOUNT.WidthF = sizeF.Width;
                }

                else if (row["Name_CD"] != null && row["Name_CD"].ToString().Equals(this.xrTEXT_MONEY.Name))
                {
                    this.xrTEXT_MONEY.LocationF = xyPoint;
                    if (isBold) this.xrTEXT_MONEY.Font = new Font(this.xrTEXT_MONEY.Font, FontStyle.Bold);
                    if (isItalic) this.xrTEXT_MONEY.Font = new Font(this.xrTEXT_MONEY.Font, this.xrTEXT_MONEY.Font.Style | FontStyle.Italic);
                    this.xrTEXT_MONEY.WidthF = sizeF.Width;
                }

                else if (row["Name_CD"] != null && row["Name_CD"].ToString().Equals(this.xrCUSTOMER_NM.Name))
                {
                    this.xrCUSTOMER_NM.LocationF = xyPoint;
                    if (isBold) this.xrCUSTOMER_NM.Font = new Font(this.xrCUSTOMER_NM.Font, FontStyle.Bold);
                    if (isItalic) this.xrCUSTOMER_NM.Font = new Font(this.xrCUSTOMER_NM.Font, this.xrCUSTOMER_NM.Font.Style | FontStyle.Italic);
                    this.xrCUSTOMER_NM.WidthF = sizeF.Width;
                }

                else if (row["Name_CD"] != null && row["Name_CD"].ToString().Equals(this.xrBUYER_NM.Name))
                {
                    this.xrBUYER_NM.LocationF = xyPoint;
                    if (isBold) this.xrBUYER_NM.Font = new Font(this.xrBUYER_NM.Font, FontStyle.Bold);
                    if (isItalic) this.xrBUYER_NM.Font = new Font(this.xrBUYER_NM.Font, this.xrBUYER_NM.Font.Style | FontStyle.Italic);
                    this.xrBUYER_NM.WidthF = sizeF.Width;
                }

                else if (row["Name_CD"] != null && row["Name_CD"].ToString().Equals(this.xrTAX.Name))
                {
                    this.xrTAX.LocationF = xyPoint;
                    if (isBold) this.xrTAX.Font = new Font(this.xrTAX.Font, FontStyle.Bold);
                    if (isItalic) this.xrTAX.Font = new Font(this.xrTAX.Font, this.xrTAX.Font.Style | FontStyle.Italic);
                    this.xrTAX.WidthF = sizeF.Width;
                }

                else if (row["Name_CD"] != null && row["Name_CD"].ToString().Equals(this.xrADDRESS.Name))
                {
                    // This position becomes addressLocation in the DataSet constructor, and the
                    // address handler moves the label relative to it.
                    this.xrADDRESS.LocationF = xyPoint;
                    if (isBold) this.xrADDRESS.Font = new Font(this.xrADDRESS.Font, FontStyle.Bold);
                    if (isItalic) this.xrADDRESS.Font = new Font(this.xrADDRESS.Font, this.xrADDRESS.Font.Style | FontStyle.Italic);
                    this.xrADDRESS.WidthF = sizeF.Width;
                }

                else if (row["Name_CD"] != null && row["Name_CD"].ToString().Equals(this.xrPAYMENT_FORM.Name))
                {
                    this.xrPAYMENT_FORM.LocationF = xyPoint;
                    if (isBold) this.xrPAYMENT_FORM.Font = new Font(this.xrPAYMENT_FORM.Font, FontStyle.Bold);
                    if (isItalic) this.xrPAYMENT_FORM.Font = new Font(this.xrPAYMENT_FORM.Font, this.xrPAYMENT_FORM.Font.Style | FontStyle.Italic);
                    this.xrPAYMENT_FORM.WidthF = sizeF.Width;
                }

                else if (row["Name_CD"] != null && row["Name_CD"].ToString().Equals(this.xrNUM_ORDER.Name))
                {
                    // The order number is still placed and styled for every company, even though
                    // the visibility rule above hides it outside "2026".
                    this.xrNUM_ORDER.LocationF = xyPoint;
                    if (isBold) this.xrNUM_ORDER.Font = new Font(this.xrNUM_ORDER.Font, FontStyle.Bold);
                    if (isItalic) this.xrNUM_ORDER.Font = new Font(this.xrNUM_ORDER.Font, this.xrNUM_ORDER.Font.Style | FontStyle.Italic);
                    this.xrNUM_ORDER.WidthF = sizeF.Width;
                }

                else if (row["Name_CD"] != null && row["Name_CD"].ToString().Equals(this.xrDELIVERY_NOTES.Name))
                {
                    this.xrDELIVERY_NOTES.LocationF = xyPoint;
                    if (isBold) this.xrDELIVERY_NOTES.Font = new Font(this.xrDELIVERY_NOTES.Font, FontStyle.Bold);
                    if (isItalic) this.xrDELIVERY_NOTES.Font = new Font(this.xrDELIVERY_NOTES.Font, this.xrDELIVERY_NOTES.Font.Style | FontStyle.Italic);
                    this.xrDELIVERY_NOTES.WidthF = sizeF.Width;
                }

                if (row["Name_CD"] != null && row["Name_CD"].ToString().Equals(this.xrNO.Name))
                {
                    // The rate name line starts where the numbering column ends, so it lines up
                    // under the product text.
                    this.xrNO.WidthF = sizeF.Width;
                    columnItem1_5Width += sizeF.Width;
                    // This reads tableDetail.LeftF at the moment the xrNO row is met. The Detail
                    // row must come earlier in the table for the rate name to follow the table's
                    // final left edge.
                    this.xrRateName.LeftF = this.tableDetail.LeftF + this.xrNO.WidthF;
                }
                else if (row["Name_CD"] != null && row["Name_CD"].ToString().Equals(this.xrPRODUCT_NM.Name))
                {
                    // setEndLine divides each measured product name by this column's width, so the
                    // layout table needs a positive width for it.
                    columnItem4Width = sizeF.Width;
                    columnItem1_5Width += sizeF.Width;
                }
                else if (row["Name_CD"] != null && row["Name_CD"].ToString().Equals(this.xrPRODUCT_UNIT.Name))
                {
                    columnItem6Width = sizeF.Width;
                    columnItem1_5Width += sizeF.Width;
                }
                else if (row["Name_CD"] != null && row["Name_CD"].ToString().Equals(this.xrQUANTITY.Name))
                {
                    columnItem7Width = sizeF.Width;
                    columnItem1_5Width += sizeF.Width;
                }
                else if (row["Name_CD"] != null && row["Name_CD"].ToString().Equals(this.xrUNIT_PRICE.Name))
                {
                    columnItem8Width = sizeF.Width;
                    columnItem1_5Width += sizeF.Width;
                }
                else if (row["Name_CD"] != null && row["Name_CD"].ToString().Equals("xrAMOUNT_DT"))
                {
                    // The amount cell is named xrTableCell1, so its layout row uses this literal
                    // name. Its width is applied to that cell only for company code "1652".
                    columnItem9Width = sizeF.Width;
                    columnItem1_5Width += sizeF.Width;
                }
                else if (row["Name_CD"] != null && row["Name_CD"].ToString().Equals(this.xrColVAT.Name))
                {
                    // The VAT rate width is kept in columnItem11Width and the VAT amount width in
                    // columnItem10Width. The assignments after the loop pair each one back with
                    // its own cell.
                    columnItem11Width = sizeF.Width;
                    columnItem1_5Width += sizeF.Width;
                }
                else if (row["Name_CD"] != null && row["Name_CD"].ToString().Equals(this.xrVAT_AMOUNT.Name))
                {
                    columnItem10Width = sizeF.Width;
                    columnItem1_5Width += sizeF.Width;
                }
            }
            // This runs after the loop so the one-point reduction applies on top of any bold or
            // italic font set from the layout table.
            if (Utils.BaseSingleton<AccountManager.Config>.Instance.configData.companyCD == "1874")
            {
                this.xrTAX.Font = new Font(this.xrTAX.Font.FontFamily, this.xrTAX.Font.SizeInPoints - 1, this.xrTAX.Font.Style);
                // Worked example: a 12-point font becomes 11 points. The size is read from
                // SizeInPoints, so the step is one point whatever unit the font uses.
                this.xrADDRESS.Font = new Font(this.xrADDRESS.Font.FontFamily, this.xrADDRESS.Font.SizeInPoints - 1, this.xrADDRESS.Font.Style);
                this.xrTEXT_MONEY.Font = new Font(this.xrTEXT_MONEY.Font.FontFamily, this.xrTEXT_MONEY.Font.SizeInPoints - 1, this.xrTEXT_MONEY.Font.Style);
            }
            // Column widths are assigned after the loop. A column with no layout row gets width 0.
            this.xrPRODUCT_NM.WidthF = columnItem4Width;
            this.xrPRODUCT_UNIT.WidthF = columnItem6Width;
            this.xrQUANTITY.WidthF = columnItem7Width;
            this.xrUNIT_PRICE.WidthF = columnItem8Width;
            // The VAT cells exist in the row only for "1652", the same company check used at the
            // top, so these widths never touch a deleted cell. The footer VAT label is hidden for
            // that company.
            if (Utils.BaseSingleton<AccountManager.Config>.Instance.configData.companyCD == "1652")
            {
                this.xrVAT.Visible = false;
                this.xrTableCell1.WidthF = columnItem9Width;
                this.xrColVAT.WidthF = columnItem11Width;
                this.xrVAT_AMOUNT.WidthF = columnItem10Width;
            }
        }

        /// 1 unit = 1/100 inch
        private float ToInches(int pixel)
        {
            // Worked example: 96 pixels * (1/96) * 100 = 100 units, which is one inch. One pixel
            // gives about 1.04 units.
            return pixel * unic_value * 100;
        }

        /// <summary>
        /// Both the point and the size helpers come here, so every layout value goes through the
        /// same parse and scale.
        /// </summary>
        private float ToInches(string pixel)
        {
            // int.Parse throws on an empty, decimal or non-numeric X, Y, WIDTH or HEIGHT cell, so
            // every layout row needs whole-number values in all four.
            return ToInches(int.Parse(pixel));
        }

        /// <summary>
        /// Worked example: ("96", "48") gives (100, 50) in report units.
        /// </summary>
        private PointF ToPointInches(string pixelx, string pixely)
        {
            return new PointF(ToInches(pixelx), ToInches(pixely));
        }
        /// <summary>
        /// Worked example: ("192", "24") gives a size of 200 by 25 units.
        /// </summary>
        private SizeF ToSizeInches(string pixelw, string pixelh)
        {
            return new SizeF(ToInches(pixelw), ToInches(pixelh));
        }
        /// <summary>
        /// Sized and placed only in setEndLine. Before printing it keeps its designer geometry.
        /// </summary>
        DevExpress.XtraReports.UI.XRLine xrEndLine_H;
        private DataSet _fields;     // Bind Fields Layout Information
        /// <summary>
        /// The baseline the address handler moves from. It is only set by the DataSet constructor.
        /// </summary>
        private PointF addressLocation;
        /// <summary>
        /// The font the address handler shrinks from or restores.
        /// </summary>
        private Font addressFont;

        /// <summary>
        /// Only SetLocation reads this, and SetLocation runs in the constructors, so a value set
        /// afterwards moves no control.
        /// </summary>
        public DataSet dsFields
        {
            get
            {
                return _fields;
            }
            set
            {
                _fields = value;
            }
        }
        /// <summary>
        /// Its left, top, width and height are all recomputed in setEndLine, unless it is removed
        /// or hidden there.
        /// </summary>
        DevExpress.XtraReports.UI.XRLine xrEndLine_Slant;
        private DevExpress.XtraReports.UI.XRLabel xrYEAR;
        private DevExpress.XtraReports.UI.XRLabel xrMONTH;
        private DevExpress.XtraReports.UI.XRLabel xrDAY;
        private DevExpress.XtraReports.UI.XRLabel xrPAYMENT_FORM;
        private DevExpress.XtraReports.UI.XRLabel xrADDRESS;
        private DevExpress.XtraReports.UI.XRLabel xrTAX;
        private DevExpress.XtraReports.UI.XRLabel xrCUSTOMER_NM;
        private DevExpress.XtraReports.UI.XRLabel xrBUYER_NM;
        /// <summary>
        /// Grouped by BILL_CD at level 1, so each bill gets its own header and totals footer.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        /// <summary>
        /// Printed at the bottom of the page with a page break after it, so each bill's totals
        /// close its page.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRLabel xrVAT_TAX;
        private DevExpress.XtraReports.UI.XRLabel xrTOTAL;
        private DevExpress.XtraReports.UI.XRLabel xrTEXT_MONEY;
        private DevExpress.XtraReports.UI.XRLabel xrVAT;
        private DevExpress.XtraReports.UI.XRTable tableDetail;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrNO;
        private DevExpress.XtraReports.UI.XRTableCell xrPRODUCT_NM;
        private DevExpress.XtraReports.UI.XRTableCell xrPRODUCT_UNIT;
        private DevExpress.XtraReports.UI.XRTableCell xrUNIT_PRICE;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRLabel xrAMOUNT;
        private DevExpress.XtraReports.UI.XRTableCell xrQUANTITY;
        /// <summary>
        /// Holds the two end lines and the rate name, printed after the detail rows.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter2;
        private DevExpress.XtraReports.UI.XRLabel xrRateName;
        private dsBill dsBill1;
        /// <summary>
        /// Rule 1 hides the rate name when IS_EXPORT is 0, and rule 2 hides the VAT labels when
        /// ISNOTVAT is 1. Rule 3 hides quantity and unit price when ISSHOW is 0.
        /// </summary>
        private FormattingRule formattingRule1;
        private FormattingRule formattingRule2;
        private FormattingRule formattingRule3;
        private XRTableCell xrColVAT;
        private XRTableCell xrVAT_AMOUNT;
        private XRTableCell xrPAYMENT_AMOUNT;
        private XRLabel xrNUM_ORDER;
        private XRLabel xrDELIVERY_NOTES;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on the managed path. base.Dispose runs in both cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.tableDetail = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrNO = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPRODUCT_NM = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPRODUCT_UNIT = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrQUANTITY = new DevExpress.XtraReports.UI.XRTableCell();
            this.formattingRule3 = new DevExpress.XtraReports.UI.FormattingRule();
            this.xrUNIT_PRICE = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrColVAT = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrVAT_AMOUNT = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPAYMENT_AMOUNT = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.dsBill1 = new ValvaVio.BillsReport.dsBill();
            this.xrDAY = new DevExpress.XtraReports.UI.XRLabel();
            this.xrMONTH = new DevExpress.XtraReports.UI.XRLabel();
            this.xrYEAR = new DevExpress.XtraReports.UI.XRLabel();
            this.xrBUYER_NM = new DevExpress.XtraReports.UI.XRLabel();
            this.xrCUSTOMER_NM = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTAX = new DevExpress.XtraReports.UI.XRLabel();
            this.xrADDRESS = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPAYMENT_FORM = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrDELIVERY_NOTES = new DevExpress.XtraReports.UI.XRLabel();
            this.xrNUM_ORDER = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrAMOUNT = new DevExpress.XtraReports.UI.XRLabel();
            this.xrVAT = new DevExpress.XtraReports.UI.XRLabel();
            this.formattingRule2 = new DevExpress.XtraReports.UI.FormattingRule();
            this.xrTEXT_MONEY = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTOTAL = new DevExpress.XtraReports.UI.XRLabel();
            this.xrVAT_TAX = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupFooter2 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrEndLine_H = new DevExpress.XtraReports.UI.XRLine();
            this.xrEndLine_Slant = new DevExpress.XtraReports.UI.XRLine();
            this.xrRateName = new DevExpress.XtraReports.UI.XRLabel();
            this.formattingRule1 = new DevExpress.XtraReports.UI.FormattingRule();
            ((System.ComponentModel.ISupportInitialize)(this.tableDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsBill1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tableDetail});
            this.Detail.HeightF = 23F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tableDetail
            // 
            this.tableDetail.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tableDetail.LocationFloat = new DevExpress.Utils.PointFloat(78.125F, 0F);
            this.tableDetail.Name = "tableDetail";
            this.tableDetail.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2});
            this.tableDetail.SizeF = new System.Drawing.SizeF(679.58F, 23F);
            this.tableDetail.StylePriority.UseBorders = false;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrNO,
            this.xrPRODUCT_NM,
            this.xrPRODUCT_UNIT,
            this.xrQUANTITY,
            this.xrUNIT_PRICE,
            this.xrTableCell1,
            this.xrColVAT,
            this.xrVAT_AMOUNT,
            this.xrPAYMENT_AMOUNT});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // xrNO
            // 
            this.xrNO.CanGrow = false;
            this.xrNO.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Bill_Info_A5.PRODUCT_NM")});
            this.xrNO.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrNO.Name = "xrNO";
            this.xrNO.StylePriority.UseFont = false;
            this.xrNO.StylePriority.UseTextAlignment = false;
            xrSummary2.FormatString = "{0:#,#}";
            xrSummary2.Func = DevExpress.XtraReports.UI.SummaryFunc.RecordNumber;
            xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrNO.Summary = xrSummary2;
            this.xrNO.Text = "xrNO";
            this.xrNO.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrNO.Weight = 0.32403442929844871;
            // 
            // xrPRODUCT_NM
            // 
            this.xrPRODUCT_NM.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Bill_Info_A5.PRODUCT_NM")});
            this.xrPRODUCT_NM.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrPRODUCT_NM.Name = "xrPRODUCT_NM";
            this.xrPRODUCT_NM.StylePriority.UseFont = false;
            this.xrPRODUCT_NM.Text = "xrPRODUCT_NM";
            this.xrPRODUCT_NM.Weight = 0.6020825410808874;
            // 
            // xrPRODUCT_UNIT
            // 
            this.xrPRODUCT_UNIT.CanGrow = false;
            this.xrPRODUCT_UNIT.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Bill_Info_A5.PRODUCT_UNIT")});
            this.xrPRODUCT_UNIT.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrPRODUCT_UNIT.Name = "xrPRODUCT_UNIT";
            this.xrPRODUCT_UNIT.StylePriority.UseFont = false;
            this.xrPRODUCT_UNIT.StylePriority.UseTextAlignment = false;
            this.xrPRODUCT_UNIT.Text = "xrPRODUCT_UNIT";
            this.xrPRODUCT_UNIT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrPRODUCT_UNIT.Weight = 0.29429924905612176;
            // 
            // xrQUANTITY
            // 
            this.xrQUANTITY.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Bill_Info_A5.QUANTITY")});
            this.xrQUANTITY.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrQUANTITY.FormattingRules.Add(this.formattingRule3);
            this.xrQUANTITY.Name = "xrQUANTITY";
            this.xrQUANTITY.StylePriority.UseFont = false;
            this.xrQUANTITY.StylePriority.UseTextAlignment = false;
            this.xrQUANTITY.Text = "xrQUANTITY";
            this.xrQUANTITY.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrQUANTITY.Weight = 0.47897969840367505;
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
            this.xrUNIT_PRICE.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Bill_Info_A5.UNIT_PRICE", "{0:#,##0.##}")});
            this.xrUNIT_PRICE.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrUNIT_PRICE.FormattingRules.Add(this.formattingRule3);
            this.xrUNIT_PRICE.Name = "xrUNIT_PRICE";
            this.xrUNIT_PRICE.StylePriority.UseFont = false;
            this.xrUNIT_PRICE.StylePriority.UseTextAlignment = false;
            this.xrUNIT_PRICE.Text = "[UNIT_PRICE]";
            this.xrUNIT_PRICE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrUNIT_PRICE.Weight = 0.34836514737339286;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.CanGrow = false;
            this.xrTableCell1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Bill_Info_A5.AMOUNT", "{0:#,##0.##}")});
            this.xrTableCell1.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.StylePriority.UseFont = false;
            this.xrTableCell1.StylePriority.UseTextAlignment = false;
            this.xrTableCell1.Text = "xrTableCell1";
            this.xrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrTableCell1.Weight = 0.24886640654143782;
            // 
            // xrColVAT
            // 
            this.xrColVAT.CanGrow = false;
            this.xrColVAT.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Bill_Info_A5.colVAT")});
            this.xrColVAT.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrColVAT.Name = "xrColVAT";
            this.xrColVAT.StylePriority.UseFont = false;
            this.xrColVAT.StylePriority.UseTextAlignment = false;
            this.xrColVAT.Text = "xrColVAT";
            this.xrColVAT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrColVAT.Weight = 0.16904991039466696;
            // 
            // xrVAT_AMOUNT
            // 
            this.xrVAT_AMOUNT.CanGrow = false;
            this.xrVAT_AMOUNT.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Bill_Info_A5.VAT_AMOUNT")});
            this.xrVAT_AMOUNT.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrVAT_AMOUNT.Name = "xrVAT_AMOUNT";
            this.xrVAT_AMOUNT.StylePriority.UseFont = false;
            this.xrVAT_AMOUNT.StylePriority.UseTextAlignment = false;
            this.xrVAT_AMOUNT.Text = "xrVAT_AMOUNT";
            this.xrVAT_AMOUNT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrVAT_AMOUNT.Weight = 0.2722588283879485;
            // 
            // xrPAYMENT_AMOUNT
            // 
            this.xrPAYMENT_AMOUNT.CanGrow = false;
            this.xrPAYMENT_AMOUNT.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Bill_Info_A5.PAYMENT_AMOUNT")});
            this.xrPAYMENT_AMOUNT.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrPAYMENT_AMOUNT.Name = "xrPAYMENT_AMOUNT";
            this.xrPAYMENT_AMOUNT.StylePriority.UseFont = false;
            this.xrPAYMENT_AMOUNT.StylePriority.UseTextAlignment = false;
            this.xrPAYMENT_AMOUNT.Text = "xrPAYMENT_AMOUNT";
            this.xrPAYMENT_AMOUNT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrPAYMENT_AMOUNT.Weight = 0.26206378946342024;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 0F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 180F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // dsBill1
            // 
            this.dsBill1.DataSetName = "dsBill";
            this.dsBill1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // xrDAY
            // 
            this.xrDAY.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Bill_Info_A5.DAY")});
            this.xrDAY.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.xrDAY.LocationFloat = new DevExpress.Utils.PointFloat(365F, 135F);
            this.xrDAY.Name = "xrDAY";
            this.xrDAY.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDAY.SizeF = new System.Drawing.SizeF(39.51193F, 23F);
            this.xrDAY.StylePriority.UseFont = false;
            this.xrDAY.Text = "xrDAY";
            // 
            // xrMONTH
            // 
            this.xrMONTH.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Bill_Info_A5.MONTH")});
            this.xrMONTH.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.xrMONTH.LocationFloat = new DevExpress.Utils.PointFloat(440F, 135F);
            this.xrMONTH.Name = "xrMONTH";
            this.xrMONTH.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrMONTH.SizeF = new System.Drawing.SizeF(33.26196F, 23F);
            this.xrMONTH.StylePriority.UseFont = false;
            this.xrMONTH.Text = "xrMONTH";
            // 
            // xrYEAR
            // 
            this.xrYEAR.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Bill_Info_A5.YEAR")});
            this.xrYEAR.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.xrYEAR.LocationFloat = new DevExpress.Utils.PointFloat(520F, 135F);
            this.xrYEAR.Name = "xrYEAR";
            this.xrYEAR.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrYEAR.SizeF = new System.Drawing.SizeF(116.6667F, 23F);
            this.xrYEAR.StylePriority.UseFont = false;
            this.xrYEAR.Text = "xrYEAR";
            // 
            // xrBUYER_NM
            // 
            this.xrBUYER_NM.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Bill_Info_A5.BUYER_NM")});
            this.xrBUYER_NM.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.xrBUYER_NM.LocationFloat = new DevExpress.Utils.PointFloat(264.5835F, 310F);
            this.xrBUYER_NM.Name = "xrBUYER_NM";
            this.xrBUYER_NM.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrBUYER_NM.SizeF = new System.Drawing.SizeF(171.2501F, 22.99997F);
            this.xrBUYER_NM.StylePriority.UseFont = false;
            this.xrBUYER_NM.Text = "xrBUYER_NM";
            // 
            // xrCUSTOMER_NM
            // 
            this.xrCUSTOMER_NM.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Bill_Info_A5.CUTOMER_NM")});
            this.xrCUSTOMER_NM.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.xrCUSTOMER_NM.LocationFloat = new DevExpress.Utils.PointFloat(193.75F, 337F);
            this.xrCUSTOMER_NM.Name = "xrCUSTOMER_NM";
            this.xrCUSTOMER_NM.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCUSTOMER_NM.SizeF = new System.Drawing.SizeF(242.0836F, 29.25003F);
            this.xrCUSTOMER_NM.StylePriority.UseFont = false;
            this.xrCUSTOMER_NM.StylePriority.UseTextAlignment = false;
            this.xrCUSTOMER_NM.Text = "xrCUSTOMER_NM";
            this.xrCUSTOMER_NM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTAX
            // 
            this.xrTAX.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Bill_Info_A5.TAX")});
            this.xrTAX.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.xrTAX.LocationFloat = new DevExpress.Utils.PointFloat(193.7501F, 370F);
            this.xrTAX.Name = "xrTAX";
            this.xrTAX.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTAX.SizeF = new System.Drawing.SizeF(242.0835F, 21.95831F);
            this.xrTAX.StylePriority.UseFont = false;
            this.xrTAX.StylePriority.UseTextAlignment = false;
            this.xrTAX.Text = "xrTAX";
            this.xrTAX.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrADDRESS
            // 
            this.xrADDRESS.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Bill_Info_A5.ADDRESS")});
            this.xrADDRESS.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.xrADDRESS.LocationFloat = new DevExpress.Utils.PointFloat(193.7501F, 402F);
            this.xrADDRESS.Name = "xrADDRESS";
            this.xrADDRESS.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrADDRESS.SizeF = new System.Drawing.SizeF(242.0835F, 23F);
            this.xrADDRESS.StylePriority.UseFont = false;
            this.xrADDRESS.StylePriority.UseTextAlignment = false;
            this.xrADDRESS.Text = "xrADDRESS";
            this.xrADDRESS.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPAYMENT_FORM
            // 
            this.xrPAYMENT_FORM.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Bill_Info_A5.PAYMENT_FORM")});
            this.xrPAYMENT_FORM.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.xrPAYMENT_FORM.LocationFloat = new DevExpress.Utils.PointFloat(264.5835F, 429F);
            this.xrPAYMENT_FORM.Name = "xrPAYMENT_FORM";
            this.xrPAYMENT_FORM.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPAYMENT_FORM.SizeF = new System.Drawing.SizeF(185.8333F, 23.00003F);
            this.xrPAYMENT_FORM.StylePriority.UseFont = false;
            this.xrPAYMENT_FORM.StylePriority.UseTextAlignment = false;
            this.xrPAYMENT_FORM.Text = "xrPAYMENT_FORM";
            this.xrPAYMENT_FORM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrDELIVERY_NOTES,
            this.xrNUM_ORDER,
            this.xrPAYMENT_FORM,
            this.xrADDRESS,
            this.xrTAX,
            this.xrCUSTOMER_NM,
            this.xrBUYER_NM,
            this.xrYEAR,
            this.xrMONTH,
            this.xrDAY});
            this.GroupHeader1.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("BILL_CD", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeader1.HeightF = 500F;
            this.GroupHeader1.Level = 1;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // xrDELIVERY_NOTES
            // 
            this.xrDELIVERY_NOTES.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Bill_Info_A5.DELIVERY_NOTES")});
            this.xrDELIVERY_NOTES.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.xrDELIVERY_NOTES.LocationFloat = new DevExpress.Utils.PointFloat(383.6251F, 10.00001F);
            this.xrDELIVERY_NOTES.Name = "xrDELIVERY_NOTES";
            this.xrDELIVERY_NOTES.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDELIVERY_NOTES.SizeF = new System.Drawing.SizeF(158.3724F, 23F);
            this.xrDELIVERY_NOTES.StylePriority.UseFont = false;
            this.xrDELIVERY_NOTES.StylePriority.UseTextAlignment = false;
            this.xrDELIVERY_NOTES.Text = "xrDELIVERY_NOTES";
            this.xrDELIVERY_NOTES.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrNUM_ORDER
            // 
            this.xrNUM_ORDER.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Bill_Info_A5.NUM_ORDER")});
            this.xrNUM_ORDER.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.xrNUM_ORDER.LocationFloat = new DevExpress.Utils.PointFloat(196.2094F, 10.00001F);
            this.xrNUM_ORDER.Name = "xrNUM_ORDER";
            this.xrNUM_ORDER.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrNUM_ORDER.SizeF = new System.Drawing.SizeF(158.3724F, 23F);
            this.xrNUM_ORDER.StylePriority.UseFont = false;
            this.xrNUM_ORDER.StylePriority.UseTextAlignment = false;
            this.xrNUM_ORDER.Text = "xrNUM_ORDER";
            this.xrNUM_ORDER.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrAMOUNT,
            this.xrVAT,
            this.xrTEXT_MONEY,
            this.xrTOTAL,
            this.xrVAT_TAX});
            this.GroupFooter1.HeightF = 130F;
            this.GroupFooter1.Level = 1;
            this.GroupFooter1.Name = "GroupFooter1";
            this.GroupFooter1.PageBreak = DevExpress.XtraReports.UI.PageBreak.AfterBand;
            this.GroupFooter1.PrintAtBottom = true;
            // 
            // xrAMOUNT
            // 
            this.xrAMOUNT.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Bill_Info_A5.TOTAL_AMOUNT")});
            this.xrAMOUNT.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.xrAMOUNT.LocationFloat = new DevExpress.Utils.PointFloat(484.375F, 0F);
            this.xrAMOUNT.Name = "xrAMOUNT";
            this.xrAMOUNT.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrAMOUNT.SizeF = new System.Drawing.SizeF(273.3334F, 23F);
            this.xrAMOUNT.StylePriority.UseFont = false;
            this.xrAMOUNT.StylePriority.UseTextAlignment = false;
            this.xrAMOUNT.Text = "xrAMOUNT";
            this.xrAMOUNT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrVAT
            // 
            this.xrVAT.CanShrink = true;
            this.xrVAT.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Bill_Info_A5.VAT")});
            this.xrVAT.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.xrVAT.FormattingRules.Add(this.formattingRule2);
            this.xrVAT.LocationFloat = new DevExpress.Utils.PointFloat(193.7501F, 22.99995F);
            this.xrVAT.Name = "xrVAT";
            this.xrVAT.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrVAT.SizeF = new System.Drawing.SizeF(78.54169F, 23F);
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
            this.xrTEXT_MONEY.CanShrink = true;
            this.xrTEXT_MONEY.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Bill_Info_A5.TEXT_MONEY")});
            this.xrTEXT_MONEY.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.xrTEXT_MONEY.LocationFloat = new DevExpress.Utils.PointFloat(78.125F, 107F);
            this.xrTEXT_MONEY.Name = "xrTEXT_MONEY";
            this.xrTEXT_MONEY.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTEXT_MONEY.SizeF = new System.Drawing.SizeF(679.5834F, 23F);
            this.xrTEXT_MONEY.StylePriority.UseFont = false;
            this.xrTEXT_MONEY.StylePriority.UseTextAlignment = false;
            this.xrTEXT_MONEY.Text = "xrTEXT_MONEY";
            this.xrTEXT_MONEY.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrTOTAL
            // 
            this.xrTOTAL.CanShrink = true;
            this.xrTOTAL.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Bill_Info_A5.TOTAL")});
            this.xrTOTAL.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.xrTOTAL.LocationFloat = new DevExpress.Utils.PointFloat(484.375F, 45.99997F);
            this.xrTOTAL.Name = "xrTOTAL";
            this.xrTOTAL.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTOTAL.SizeF = new System.Drawing.SizeF(273.3335F, 23F);
            this.xrTOTAL.StylePriority.UseFont = false;
            this.xrTOTAL.StylePriority.UseTextAlignment = false;
            this.xrTOTAL.Text = "xrTOTAL";
            this.xrTOTAL.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            // 
            // xrVAT_TAX
            // 
            this.xrVAT_TAX.CanShrink = true;
            this.xrVAT_TAX.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Bill_Info_A5.VAT_TAX")});
            this.xrVAT_TAX.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.xrVAT_TAX.FormattingRules.Add(this.formattingRule2);
            this.xrVAT_TAX.LocationFloat = new DevExpress.Utils.PointFloat(484.375F, 22.99995F);
            this.xrVAT_TAX.Name = "xrVAT_TAX";
            this.xrVAT_TAX.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrVAT_TAX.SizeF = new System.Drawing.SizeF(273.3334F, 23F);
            this.xrVAT_TAX.StylePriority.UseFont = false;
            this.xrVAT_TAX.StylePriority.UseTextAlignment = false;
            this.xrVAT_TAX.Text = "xrVAT_TAX";
            this.xrVAT_TAX.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // GroupFooter2
            // 
            this.GroupFooter2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrEndLine_H,
            this.xrEndLine_Slant,
            this.xrRateName});
            this.GroupFooter2.HeightF = 23F;
            this.GroupFooter2.Name = "GroupFooter2";
            // 
            // xrEndLine_H
            // 
            this.xrEndLine_H.LocationFloat = new DevExpress.Utils.PointFloat(97.91666F, 0F);
            this.xrEndLine_H.Name = "xrEndLine_H";
            this.xrEndLine_H.SizeF = new System.Drawing.SizeF(558.5417F, 3.125F);
            // 
            // xrEndLine_Slant
            // 
            this.xrEndLine_Slant.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
            this.xrEndLine_Slant.LocationFloat = new DevExpress.Utils.PointFloat(657.2916F, 0F);
            this.xrEndLine_Slant.Name = "xrEndLine_Slant";
            this.xrEndLine_Slant.SizeF = new System.Drawing.SizeF(94.79169F, 23F);
            this.xrEndLine_Slant.StylePriority.UseBorderWidth = false;
            // 
            // xrRateName
            // 
            this.xrRateName.BorderWidth = 0;
            this.xrRateName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Bill_Info_A5.RATE_NAME")});
            this.xrRateName.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.xrRateName.FormattingRules.Add(this.formattingRule1);
            this.xrRateName.LocationFloat = new DevExpress.Utils.PointFloat(21.31947F, 0F);
            this.xrRateName.Name = "xrRateName";
            this.xrRateName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRateName.SizeF = new System.Drawing.SizeF(560.3473F, 23F);
            this.xrRateName.StylePriority.UseBorders = false;
            this.xrRateName.StylePriority.UseBorderWidth = false;
            this.xrRateName.StylePriority.UseFont = false;
            this.xrRateName.StylePriority.UseTextAlignment = false;
            this.xrRateName.Text = "xrRateName";
            this.xrRateName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // formattingRule1
            // 
            this.formattingRule1.Condition = "[IS_EXPORT]==0";
            this.formattingRule1.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.formattingRule1.Name = "formattingRule1";
            // 
            // Billreport_A4
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.GroupHeader1,
            this.GroupFooter1,
            this.GroupFooter2});
            this.DataMember = "Bill_Info_A5";
            this.DataSource = this.dsBill1;
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.formattingRule1,
            this.formattingRule2,
            this.formattingRule3});
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 180);
            this.SnapToGrid = false;
            this.Version = "12.1";
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.Billreport_A4_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this.tableDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsBill1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        /// <summary>
        /// End-line geometry depends on the bound bill rows, so it is computed at print time rather
        /// than in the constructor.
        /// </summary>
        private void Billreport_A4_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // This handler is attached in InitializeComponent, so it runs before each document is
            // built from the data.
            setEndLine();
        }

        /// <summary>
        /// Every width and height this method uses is read at call time, so it reflects
        /// SetLocation's layout and the bound data.
        /// </summary>
        private void setEndLine()
        {
            // The data source must be a DataSet. Its first table is read as the bill rows,
            // including TEXT_MONEY, PRODUCT_NM, IS_EXPORT, HAS_ENDLINE and ISNOTVAT.
            DataSet dataSource = (DataSet)this.DataSource;
            // Reads the first table of the DataSet, not the table named by DataMember.
            DataTable dataTable = dataSource.Tables[0];
            // An estimate of the printed line count of the detail rows, summed over every row in
            // the table rather than per bill.
            int billHeight = 0;
            // Taken from the first row only, so it assumes all bills share how far the amount in
            // words wraps.
            int moneyHeight = 0;
            bool isExport = false;
            bool hasEndLine = false;
            bool isNotVAT = false;

            // MeasureString uses the current Graph font, so the font is set to the amount-in-words
            // font before that text is measured.
            this.PrintingSystem.Graph.Font = this.xrTEXT_MONEY.Font;
            // Stays 0 when the table is empty, which keeps moneyHeight at 0.
            float moneyWidhtF = 0;
            
            // For company code "1652" the payment amount cell stands in as the last column in the
            // end-line width sums. Other companies use the amount cell.
            float prductNameWidthF = Utils.BaseSingleton<AccountManager.Config>.Instance.configData.companyCD == "1652" ? this.xrPAYMENT_AMOUNT.WidthF : this.xrTableCell1.WidthF;

            // An empty table skips the measurement, and the loop below then adds nothing to
            // billHeight.
            if (dataTable.Rows.Count > 0)
            {
                moneyWidhtF = this.PrintingSystem.Graph.MeasureString(dataTable.Rows[0]["TEXT_MONEY"].ToString()).Width;
                // Counts the extra lines the amount in words wraps onto. Example: text 1000 units
                // wide in a 679.58-unit label gives 1, and anything that fits on one line gives 0.
                // With no rows it stays 0.
                moneyHeight = (int)(moneyWidhtF / this.xrTEXT_MONEY.WidthF);
            }
            
            // The font is switched to the product-name font before the product names are measured.
            this.PrintingSystem.Graph.Font = this.xrPRODUCT_NM.Font;

            // A row with DBNull PRODUCT_NM measures as an empty string and still counts as one
            // line.
            foreach (DataRow row in dataTable.Rows)
            {
                float width = this.PrintingSystem.Graph.MeasureString(row["PRODUCT_NM"].ToString()).Width;
                // Each row adds its wrapped line count plus one. Example: a name 1300 units wide
                // in a 600-unit column gives (int)2.17 + 1 = 3 lines.
                float height = width / this.xrPRODUCT_NM.WidthF;
                billHeight += (int)height + 1;

                // Each flag is set if any single row carries "1". Adding "" turns a DBNull cell
                // into an empty string rather than failing.
                if (row["IS_EXPORT"] +"" == "1")
                    isExport = true;
                if (row["HAS_ENDLINE"] + "" == "1")
                    hasEndLine = true;
                if (row["ISNOTVAT"] + "" == "1")
                    isNotVAT = true;
            }

            // For company code "1818" the payment form is hidden for every bill. The total amount
            // is hidden when any row is marked not subject to VAT.
            if (Utils.BaseSingleton<AccountManager.Config>.Instance.configData.companyCD == "1818")
            {
                this.xrPAYMENT_FORM.Visible = false;
                if(isNotVAT)
                    this.xrAMOUNT.Visible = false;
            }
            // With no end line requested, both lines are taken out of the footer and the bottom
            // margin is reduced by the amounts set for each company.
            if (!hasEndLine)
            {
                // Removing the lines takes them out of the footer entirely, unlike the Visible =
                // false used in the long-bill branch below.
                this.GroupFooter2.Controls.Remove(this.xrEndLine_H);
                this.GroupFooter2.Controls.Remove(this.xrEndLine_Slant);
                // The margin may end up smaller than a printer's minimum after the reductions
                // below, so the margin warning is switched off.
                this.ShowPrintMarginsWarning = false;
                if (Utils.BaseSingleton<AccountManager.Config>.Instance.configData.companyCD == "1566")
                {
                    this.GroupFooter2.HeightF = 223.95833F - 200F;
                    // For company code "1566" the footer is 23.958 units high, and the margin
                    // shrinks by 21 only when the amount in words wraps.
                    if (moneyHeight > 0)
                        this.BottomMargin.HeightF -= 21; // 13일때 하단에 괴리가 있으며, 22일때 흐름이 다름 11일때 하단 흐름이 끝쪽에 걸림 = 21/3
                }
                else if (Utils.BaseSingleton<AccountManager.Config>.Instance.configData.companyCD == "1899")
                {
                    // Worked example: with the 180-unit designer margin and a 23-unit detail
                    // height, a wrapped amount in words leaves 157. Otherwise the margin is
                    // unchanged.
                    if (moneyHeight > 0)
                    {
                        this.BottomMargin.HeightF -= (this.Detail.HeightF);
                    }
                }
                else if (Utils.BaseSingleton<AccountManager.Config>.Instance.configData.companyCD == "1818")
                {
                    // Worked example: 180 drops to 157 in every case, and to 134 when the amount
                    // in words wraps.
                    this.BottomMargin.HeightF -= (this.Detail.HeightF);
                    if (moneyHeight > 0)
                        this.BottomMargin.HeightF -= (this.Detail.HeightF);
                }

                else
                    this.BottomMargin.HeightF -= (this.Detail.HeightF);
            }
            else if (billHeight > 10)
            {
                // More than 10 estimated lines leaves no room for the closing lines. Example: 180
                // becomes 178, then 155 after the default one-row reduction.
                this.BottomMargin.HeightF -= 2;
                // Hidden rather than removed, so both lines stay in GroupFooter2 but print
                // nothing.
                this.xrEndLine_H.Visible = this.xrEndLine_Slant.Visible = false;
                if (Utils.BaseSingleton<AccountManager.Config>.Instance.configData.companyCD == "1899")
                {
                    if (moneyHeight > 0)
                    {
                        this.BottomMargin.HeightF -= (this.Detail.HeightF);
                    }
                }
                else if (Utils.BaseSingleton<AccountManager.Config>.Instance.configData.companyCD == "1818")
                {
                    this.BottomMargin.HeightF -= (this.Detail.HeightF);
                    if (moneyHeight > 0)
                    {
                        this.BottomMargin.HeightF -= (this.Detail.HeightF);
                        // For company code "1818", a wrapped amount in words also moves the total
                        // and the words up 20 units (0.2 inch).
                        this.xrTOTAL.TopF -= 20;
                        this.xrTEXT_MONEY.TopF -= 20;
                    }
                }
                else
                    this.BottomMargin.HeightF -= (this.Detail.HeightF);
                // Set for the same reason as in the no-end-line branch, since this margin is also
                // reduced.
                this.ShowPrintMarginsWarning = false;
            }
            else
            {
                // Export bills print the rate name line first, so both end lines start below it,
                // by the rate name height.
                if (isExport)
                {
                    this.xrEndLine_H.TopF = this.xrRateName.HeightF;
                    // The line starts at the right edge of the numbering column, which is where
                    // the rate name line also starts.
                    this.xrEndLine_H.LeftF = this.tableDetail.LeftF + this.xrNO.WidthF;
                    // The horizontal line runs from the end of the numbering column to half-way
                    // into the quantity column. It leaves out the unit price, the last amount
                    // column and half of the quantity column.
                    this.xrEndLine_H.WidthF = this.tableDetail.WidthF - this.xrQUANTITY.WidthF / 2 - this.xrUNIT_PRICE.WidthF - prductNameWidthF - this.xrNO.WidthF;
                    // The diagonal starts where the horizontal line ends, so the two join. Worked
                    // example: a 679.58 table with numbering 40, quantity 60, unit price 80 and
                    // last amount 70 gives a horizontal width of 459.58. The diagonal width is 30
                    // + 80 + 46.67 = 156.67.
                    this.xrEndLine_Slant.LeftF = this.xrEndLine_H.RightF;
                    // ToInches(1) is about 1.04 units, so the diagonal starts about one pixel
                    // below the horizontal line.
                    this.xrEndLine_Slant.TopF = ToInches(1) + this.xrRateName.HeightF;
                    // The diagonal fills the page height left after the header, the printed detail
                    // rows, the totals footer, the bottom margin and the rate name. The extra 4
                    // units close the gap at its lower end.
                    this.xrEndLine_Slant.HeightF = this.PageHeight - this.GroupHeader1.HeightF - this.Detail.HeightF * (billHeight - 1) - this.GroupFooter1.HeightF - this.BottomMargin.HeightF + 4 - this.xrRateName.HeightF;
                    // The diagonal spans the rest of the quantity column, the unit price and two
                    // thirds of the last amount column.
                    this.xrEndLine_Slant.WidthF = this.xrQUANTITY.WidthF / 2 + this.xrUNIT_PRICE.WidthF + prductNameWidthF * 2 / 3;
                }
                else
                {
                    // Without a rate name line, the horizontal line sits at the top of the footer
                    // band.
                    this.xrEndLine_H.TopF = 0;
                    // Same start and width rule as the export case. Only the vertical offsets
                    // differ.
                    this.xrEndLine_H.LeftF = this.tableDetail.LeftF + this.xrNO.WidthF;
                    this.xrEndLine_H.WidthF = this.tableDetail.WidthF - this.xrQUANTITY.WidthF / 2 - this.xrUNIT_PRICE.WidthF - prductNameWidthF - this.xrNO.WidthF;
                    this.xrEndLine_Slant.LeftF = this.xrEndLine_H.RightF;
                    // Starts about one pixel below the horizontal line.
                    this.xrEndLine_Slant.TopF = ToInches(1);
                    // This is the same height rule as the export case, without subtracting the
                    // rate name.
                    this.xrEndLine_Slant.HeightF = this.PageHeight - this.GroupHeader1.HeightF - this.Detail.HeightF * (billHeight - 1) - this.GroupFooter1.HeightF - this.BottomMargin.HeightF + 4;
                    // Worked example for the height above: with page 1169, header 500, detail 23,
                    // billHeight 5, footer 130 and margin 180, the height is 1169 − 500 − 92 − 130
                    // − 180 + 4 = 271.
                    this.xrEndLine_Slant.WidthF = this.xrQUANTITY.WidthF / 2 + this.xrUNIT_PRICE.WidthF + prductNameWidthF * 2 / 3;
                }

                // These margin reductions run after the diagonal's height is computed, so that
                // height used the margin as it was before this step.
                if (Utils.BaseSingleton<AccountManager.Config>.Instance.configData.companyCD == "1899")
                {
                    if (moneyHeight > 0)
                    {
                        this.BottomMargin.HeightF -= (this.Detail.HeightF);
                    }
                }
                else if (Utils.BaseSingleton<AccountManager.Config>.Instance.configData.companyCD == "1818")
                {
                    // For "1818" one row height is taken in every case, and another when the
                    // amount in words wraps.
                    this.BottomMargin.HeightF -= (this.Detail.HeightF);
                    if (moneyHeight > 0)
                    {
                        this.BottomMargin.HeightF -= (this.Detail.HeightF);
                    }
                }
                else
                    this.BottomMargin.HeightF -= (this.Detail.HeightF);
                
                // Set last in this branch, after all margin changes, matching the other two
                // branches.
                this.ShowPrintMarginsWarning = false;
            }
        }
    }
}
