/*
 * Builds a landscape A5 transfer-slip report that prints one voucher per GROUPCHITNO group: a
 * header block, one detail row per VoucherDetail record, and a footer with the total and the
 * signature boxes. The DataTable constructor may append a foreign-currency column. It then picks
 * one of two layouts from the detail row count and removes the controls that layout does not use.
 * Once built, the header is filled by invoking HeaderVisibleEventFunc, the signature boxes by
 * invoking SIGNVisibleEventFunc, and the column captions by SetGrid. Several of these steps move
 * or hide controls for good on the instance, so the call order and repeated calls change the
 * printed page.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Text;
using DevExpress.XtraReports.UI;
using Utils;
using AccountManager;

namespace ValvaVio.ChitReport.ChitManagementReport
{
	/// <summary>
	/// Report with one page per voucher: GroupHeader1 groups by GROUPCHITNO and GroupFooter1 breaks
	/// the page after each group. The layout depends on the detail row count, which only the
	/// DataTable constructor takes into account.
	/// </summary>
	public class Transferslip_A5_management : DevExpress.XtraReports.UI.XtraReport
	{
		public enum ETCType
		{
			None,
			ALL
		}
		public enum TITLEType
		{
			TITLEONLY,
			ALL
		}

		/// <summary>
		/// Chooses which header blocks HeaderVisibleFunc shows: the left block is xrLHeader,
		/// xrAddress and xrLTax, and the right block is xrRHeader.
		/// </summary>
		public enum HeaderFooterType
		{
			None,
			LEFTONLY,
			RIGHTONLY,
			ALL
		}

		public enum TOPINFOType
		{
			None,
			LEFTONLY,
			RIGHTONLY,
			ALL
		}

		public delegate void HeaderVisible(HeaderFooterType eType, string sLHeader, string sRHeader);
		/// <summary>
		/// The constructors subscribe HeaderVisibleFunc before returning, so invoking this field
		/// runs that method first and then any handler added later.
		/// </summary>
		public HeaderVisible HeaderVisibleEventFunc;

		public delegate void SIGNVisible(string sLSIGN, string sLSIGN_SUB, string sCSIGN, string sRSIGN_SUB, string sRSIGN, string sLSIGNn, string sLSIGN_SUBn, string sCSIGNn, string sRSIGN_SUBn, string sRSIGNn);
		/// <summary>
		/// The constructors subscribe SIGNVisibleFunc. The first five arguments fill the upper
		/// boxes and the last five (suffix n) fill the name boxes beneath them, each in the order
		/// left, left-sub, center, right-sub, right.
		/// </summary>
		public SIGNVisible SIGNVisibleEventFunc;

		/// <summary>
		/// Read only by initByRowCount. It stays null with the parameterless constructor, which
		/// never calls that method.
		/// </summary>
		private DataTable dtDetail;

		private DevExpress.XtraReports.UI.DetailBand Detail;
		private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
		private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
		private AM_Report AM_ChitReport;
		private DevExpress.XtraReports.UI.XRTable xrTable2;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
		private DevExpress.XtraReports.UI.XRTableCell xrDescriptionRow;
		private DevExpress.XtraReports.UI.XRTableCell xrCreditRow;
		private DevExpress.XtraReports.UI.XRTableCell xrDebitRow;
		private DevExpress.XtraReports.UI.XRTableCell xrAmoutRow;
		private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
		private DevExpress.XtraReports.UI.XRTable xrTable1;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;

		private DevExpress.XtraReports.UI.XRTableCell xrColDe;
		private DevExpress.XtraReports.UI.XRTableCell xrColCre;
		private DevExpress.XtraReports.UI.XRTableCell xrColDebit;
		private DevExpress.XtraReports.UI.XRTableCell xrColAmount;
		private DevExpress.XtraReports.UI.XRLabel xrAddress;
		private DevExpress.XtraReports.UI.XRLabel xrLTax;
		private DevExpress.XtraReports.UI.XRLabel xrLabel3;
		private DevExpress.XtraReports.UI.XRLabel xrLabel4;
		private DevExpress.XtraReports.UI.XRLabel xrLabel5;
		private DevExpress.XtraReports.UI.XRLabel xrLCustomInfo;
		private DevExpress.XtraReports.UI.XRLabel xrNO;
		private DevExpress.XtraReports.UI.XRLabel xrTITLE;
		private DevExpress.XtraReports.UI.XRLabel xrDATE;
		private XRLabel xrLHeader;
		private XRLabel xrRHeader;
		private XRLabel xrChitInfo;
		private GroupFooterBand GroupFooter1;
		private XRTable xrTable3;
		private XRTableRow xrTableRow3;
		private XRTableCell xrTotal;
		private XRTableCell xrTableCell14;
		private XRLabel xrLSIGN_SUB;
		private XRLabel xrRSIGN_SUB;
		private XRLabel xrLSIGNNAMESUB;
		private XRLabel xrLSIGN;
		private XRLabel xrRSIGN;
		private XRLabel xrLSIGNNAME;
		private XRLabel xrCSIGN;
		private XRLabel xrRSIGNNAME;
		private XRLabel xrCSIGNNAME;
		private XRLabel lblMonthTitle;
		private XRLabel xrRSIGNNAMESUB;
		private XRLabel xrCHIT_NO;
		private XRLabel xrLabel2;
		private XRLabel xrLabel1;
		private XRTableCell xrTableCell2;
		private XRTableCell xrColManagement;
		private XRLabel xrEInvoice_Unit;
		private XRLabel xrLabel6;
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// This constructor never runs the row-count layout, so every control stays in place.
		/// Voucher number visibility comes from the report settings.
		/// </summary>
		public Transferslip_A5_management()
		{
			InitializeComponent();

			HeaderVisibleEventFunc += new HeaderVisible(HeaderVisibleFunc);
			SIGNVisibleEventFunc += new SIGNVisible(SIGNVisibleFunc);

			this.xrTITLE.TextChanged += new EventHandler(xrTITLE_TextChanged);
			// Read once at construction, so changing the setting later does not affect an existing
			// report.
			this.xrCHIT_NO.Visible = ReportManager.Instance._rptStruct._isDisplayVoucherNumber;

		}

		/// <summary>
		/// The DataTable must be non-null, because it is read during layout. The extra column has
		/// to be added after InitializeComponent, since it appends cells to the designer rows.
		/// </summary>
		public Transferslip_A5_management(DataTable _dtDetail)
		{
			dtDetail = _dtDetail;

			InitializeComponent();

			HeaderVisibleEventFunc += new HeaderVisible(HeaderVisibleFunc);
			SIGNVisibleEventFunc += new SIGNVisible(SIGNVisibleFunc);

			this.xrTITLE.TextChanged += new EventHandler(xrTITLE_TextChanged);
			this.xrCHIT_NO.Visible = ReportManager.Instance._rptStruct._isDisplayVoucherNumber;
			// The extra cells are appended before initByRowCount runs, so in the many-row layout
			// they go away together with the tables that hold them.
			if (Common.New_Transferslip_Form)
				addCol_NewForm();
			// Zero rows, one row or two short rows take the few-row branch. Rows[0] is read only
			// when the count is exactly two, so an empty table does not throw here.
			initByRowCount(); 
		}

		private void initByRowCount()
		{
			// Exactly two rows whose first Description is longer than 117 characters are laid out
			// like the many-row case.
			bool isOneRow = dtDetail.Rows.Count == 2 && dtDetail.Rows[0]["Description"].ToString().Length > 117;

			// Many-row layout: the item table, its column header, the unit label and the total row
			// are removed. The amount-in-words labels stay in the header.
			if (dtDetail.Rows.Count > 2 || isOneRow)
			{
				// Controls.Remove detaches a control from its band, but the field still holds it.
				// Later writes, such as HeaderVisibleFunc setting xrEInvoice_Unit.Text, still
				// succeed but nothing is printed.
				this.GroupHeader1.Controls.Remove(xrTable1);
				this.GroupHeader1.Controls.Remove(xrEInvoice_Unit);
				this.Detail.Controls.Remove(xrTable2);
				this.GroupFooter1.Controls.Remove(xrTable3);
			}
			else
			{
				// xrLabel1, xrLabel2 and xrLabel6 leave the page; xrLabel3 and xrLabel5 are
				// removed only so they can be re-added to the footer next.
				this.GroupHeader1.Controls.Remove(xrLabel1);
				this.GroupHeader1.Controls.Remove(xrLabel6);
				this.GroupHeader1.Controls.Remove(xrLabel2);
				this.GroupHeader1.Controls.Remove(xrLabel3);
				this.GroupHeader1.Controls.Remove(xrLabel5);

				this.GroupFooter1.Controls.Add(xrLabel3);
				this.GroupFooter1.Controls.Add(xrLabel5);
				// Puts the labels directly under the total row, at its bottom edge of 25.
				xrLabel3.TopF = xrLabel5.TopF = xrTable3.BottomF;
				// Worked layout: xrLCustomInfo starts at 113.30, so with height 30 it ends at
				// 143.30. xrLabel4 then spans 143.30 to 166.30 and xrTable1 starts at 166.30. The
				// unit label shares xrLabel4's top and begins at x 546.96, where xrLabel4 (x
				// 42.12, width 504.84) ends, so both sit on one line.
				xrLCustomInfo.HeightF = 30;
				xrLabel4.TopF = xrLCustomInfo.BottomF;
				this.xrTable1.TopF = xrLabel4.BottomF;
				xrEInvoice_Unit.TopF = xrLabel4.TopF;
				// The header height must equal the sum of the stacked controls, or a gap or
				// overlap shows above the item rows.
				this.GroupHeader1.HeightF = this.xrRHeader.HeightF + this.xrTITLE.HeightF + this.xrDATE.HeightF + this.xrNO.HeightF + xrLCustomInfo.HeightF + xrLabel4.HeightF + this.xrTable1.HeightF;
				// Every signature control moves down by one label height (about 23) so it clears
				// the moved amount labels.
				lblMonthTitle.TopF += xrLabel5.HeightF;
				xrLSIGN.TopF += xrLabel5.HeightF;
				xrLSIGN_SUB.TopF += xrLabel5.HeightF;
				xrCSIGN.TopF += xrLabel5.HeightF;
				xrRSIGN_SUB.TopF += xrLabel5.HeightF;
				xrRSIGN.TopF += xrLabel5.HeightF;
				xrLSIGNNAME.TopF += xrLabel5.HeightF;
				xrLSIGNNAMESUB.TopF += xrLabel5.HeightF;
				xrCSIGNNAME.TopF += xrLabel5.HeightF;
				xrRSIGNNAMESUB.TopF += xrLabel5.HeightF;
				xrRSIGNNAME.TopF += xrLabel5.HeightF;
			}

		}

		/// <summary>
		/// Appends one cell at the right end of each of the header, detail and total rows, each
		/// with weight 1.0. Row weights set relative widths, so the designer columns narrow to make
		/// room.
		/// </summary>
		private void addCol_NewForm()
		{
			XRTableCell tableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
			tableCell12.Name = "xrFC_xrColAmount";
			// The caption comes from LanguageManager under the key FC_AMOUNT; SetGrid does not
			// touch this cell.
			tableCell12.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FC_AMOUNT", true);
			tableCell12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			tableCell12.Weight = 1.000;
			this.xrTableRow1.Cells.Add(tableCell12);

			// One '#' per allowed decimal digit. With NUMBER_DIGIT = 2 the format is
			// "{0:#,##0.##}", so 1234.5 prints as "1,234.5".
			string numericFormat = new string('#', Common.NUMBER_DIGIT);
			// numericFormat is shared by this cell and the total cell, so both show the same
			// number of decimals. A negative NUMBER_DIGIT makes the string constructor one line up
			// throw ArgumentOutOfRangeException.
			XRTableCell _xrFC_AmoutRow = new XRTableCell();
			_xrFC_AmoutRow.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherDetail.FC_amount", "{0:#,##0." + numericFormat + "}")});
			_xrFC_AmoutRow.Name = "xrFC_AmoutRow";
			_xrFC_AmoutRow.StylePriority.UseTextAlignment = false;
			_xrFC_AmoutRow.Text = "xrFC_AmoutRow";
			_xrFC_AmoutRow.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			_xrFC_AmoutRow.Weight = 1.000;
			this.xrTableRow2.Cells.Add(_xrFC_AmoutRow);


			// Foreign-currency total cell, so the total row keeps the same column count as the
			// header and detail rows.
			XRTableCell _xrFC_TOTAL = new XRTableCell();
			_xrFC_TOTAL.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherDetail.TOTAL_FC", "{0:#,##0." + numericFormat + "}")});
			_xrFC_TOTAL.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
			_xrFC_TOTAL.Name = "xrTableCell14";
			_xrFC_TOTAL.StylePriority.UseFont = false;
			_xrFC_TOTAL.StylePriority.UseTextAlignment = false;
			_xrFC_TOTAL.Text = "xrTableCell14";
			_xrFC_TOTAL.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			_xrFC_TOTAL.Weight = 1.000;
			// The designer total row has two cells. xrTotal's weight of 6.04 equals the first four
			// detail weights (3.30 + 1.64 + 0.55 + 0.55), so the caption spans those columns and
			// the total sits under Amount. The weight of 1.0 here lines up with the 1.0 FC cells
			// above.
			this.xrTableRow3.Cells.Add(_xrFC_TOTAL);
		}

		/// <summary>
		/// Forces the title to upper case, whatever the bound data holds.
		/// </summary>
		private void xrTITLE_TextChanged(object sender, EventArgs e)
		{
			// ToUpper applies the current culture's casing rules.
			xrTITLE.Text = xrTITLE.Text.ToUpper();
		}

		public void HeaderVisibleFunc(HeaderFooterType eType, string sLHeader, string sRHeader)
		{
			// The unit label is cleared first and filled only for voucher types 1 to 3. The second
			// table must have rows, and none of them may hold a nonzero FC_AMOUNT. Zero is
			// compared as text in both comma and dot decimal forms.
			xrEInvoice_Unit.Text = "";
			// If DataSource is not a DataSet, the unit label stays empty.
			if (this.DataSource as DataSet != null)
			{
				if (ReportManager.Instance._rptStruct._sVoucherType == "1" || ReportManager.Instance._rptStruct._sVoucherType == "2" || ReportManager.Instance._rptStruct._sVoucherType == "3")
					if ((this.DataSource as DataSet).Tables.Count > 1)
						if ((this.DataSource as DataSet).Tables[1].Rows.Count > 0)
						{
							// Example: a row holding "0" or "0.000" matches neither literal, so it
							// counts as nonzero and the label stays empty.
							if ((this.DataSource as DataSet).Tables[1].Select("FC_AMOUNT <> '0,00' AND FC_AMOUNT <> '0.00' ").Length == 0)
								xrEInvoice_Unit.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("xrEInvoice_Unit", true) + ": VND";
						}
			}

			// LEFTONLY and ALL read three lines, so sLHeader needs at least two newlines or
			// indexing throws. A null sLHeader throws here in every mode.
			string[] sLHeaders = sLHeader.Split('\n');
			// LEFTONLY makes xrRHeader visible without assigning it, so it keeps whatever text it
			// already has. A value outside the four cases leaves every visibility unchanged.
			switch (eType)
			{
				case HeaderFooterType.None:
					this.xrLHeader.Visible = false;
					this.xrLTax.Visible = false;
					this.xrAddress.Visible = false;
					this.xrRHeader.Visible = false;
					break;
				case HeaderFooterType.LEFTONLY:
					this.xrLHeader.Visible = true;
					this.xrLTax.Visible = true;
					this.xrAddress.Visible = true;
					this.xrRHeader.Visible = true;
					this.xrLHeader.Text = sLHeaders[0].Trim();
					this.xrAddress.Text = sLHeaders[1].Trim();
					this.xrLTax.Text = sLHeaders[2].Trim();
					break;
				case HeaderFooterType.RIGHTONLY:
					this.xrLHeader.Visible = false;
					this.xrLTax.Visible = false;
					this.xrAddress.Visible = false;
					this.xrRHeader.Visible = true;
					this.xrRHeader.Text = sRHeader;
					break;
				case HeaderFooterType.ALL:
					this.xrLHeader.Visible = true;
					this.xrLTax.Visible = true;
					this.xrAddress.Visible = true;
					this.xrRHeader.Visible = true;
					this.xrLHeader.Text = sLHeaders[0].Trim();
					this.xrAddress.Text = sLHeaders[1].Trim();
					this.xrLTax.Text = sLHeaders[2].Trim();
					this.xrRHeader.Text = sRHeader;
					break;
			}

			// Fixed x positions for this company code. The right sub-signature is hidden and
			// blanked as well.
			if (AccountManager.Config.Instance.configData.companyCD == "1666")
			{
				xrLSIGN_SUB.LocationF = new PointF(200, xrLSIGN_SUB.LocationF.Y);
				xrLSIGNNAMESUB.LocationF = new PointF(200, xrLSIGNNAMESUB.LocationF.Y);
				xrCSIGN.LocationF = new PointF(400, xrCSIGN.LocationF.Y);
				xrCSIGNNAME.LocationF = new PointF(400, xrCSIGNNAME.LocationF.Y);
				xrRSIGN_SUB.Visible = false;
				xrRSIGNNAMESUB.Visible = false;
				xrRSIGN_SUB.Text = "";
				xrRSIGNNAMESUB.Text = "";
			}
		}

		/// <summary>
		/// Every box is hidden first, so an empty argument leaves its box hidden.
		/// </summary>
		public void SIGNVisibleFunc(string sLSIGN, string sLSIGN_SUB, string sCSIGN, string sRSIGN_SUB, string sRSIGN, string sLSIGNn, string sLSIGN_SUBn, string sCSIGNn, string sRSIGN_SUBn, string sRSIGNn)
		{
			// Because every box is reset first, visibility depends only on the current arguments.
			// Positions changed by the slot moves below are not reset.
			xrLSIGN.Visible = false; xrCSIGN.Visible = false;
			xrRSIGN.Visible = false; xrLSIGN_SUB.Visible = false;
			xrRSIGN_SUB.Visible = false; xrLSIGNNAME.Visible = false;
			xrCSIGNNAME.Visible = false; xrRSIGNNAME.Visible = false;
			xrLSIGNNAMESUB.Visible = false; xrRSIGNNAMESUB.Visible = false;

			// Only the right-sub arguments are trimmed and null-checked. For the others, a
			// whitespace-only title still shows its box, and a null argument is not equal to "",
			// so its box is shown too.
			if (sLSIGN != "") { xrLSIGN.Visible = true; xrLSIGN.Text = sLSIGN; }
			if (sLSIGN_SUB != "") { xrLSIGN_SUB.Visible = true; xrLSIGN_SUB.Text = sLSIGN_SUB; }
			if (sCSIGN != "") { xrCSIGN.Visible = true; xrCSIGN.Text = sCSIGN; }

			// With no left-sub and no center title, the right-sub box takes the center slot, sized
			// like the right box.
			if (sLSIGN_SUB == "" && sCSIGN == "")
			{
				// Example: xrRSIGN_SUB moves from x 457.74 to x 297.17 and widens from 114.80 to
				// 255.90. If HeaderVisibleFunc already moved xrCSIGN to x 400, that x is used
				// instead. The move persists for later calls.
				xrRSIGN_SUB.LocationF = xrCSIGN.LocationF;
				xrRSIGN_SUB.SizeF = xrRSIGN.SizeF;
			}

			if (sRSIGN != "") { xrRSIGN.Visible = true; xrRSIGN.Text = sRSIGN; }
			if ((sRSIGN_SUB??"").Trim() != "")
			{
				xrRSIGN_SUB.Visible = true; xrRSIGN_SUB.Text = sRSIGN_SUB;
				// A right-sub title without a right title is shown in the right box instead, and
				// the sub box stays empty.
				if (sRSIGN == "")
				{
					xrRSIGN_SUB.Visible = false;
					xrRSIGN_SUB.Text = "";
					xrRSIGN.Visible = true;
					xrRSIGN.Text = sRSIGN_SUB;
				}
			}

			if (sLSIGNn != "") { xrLSIGNNAME.Visible = true; xrLSIGNNAME.Text = sLSIGNn; }
			if (sLSIGN_SUBn != "") { xrLSIGNNAMESUB.Visible = true; xrLSIGNNAMESUB.Text = sLSIGN_SUBn; }
			if (sCSIGNn != "") { xrCSIGNNAME.Visible = true; xrCSIGNNAME.Text = sCSIGNn; }
			// Same slot move for the name row, keyed on the name arguments.
			if (sLSIGN_SUBn == "" && sCSIGNn == "")
			{
				// The name box takes xrCSIGNNAME's spot, so it lands under the moved title box
				// only when both moves happen.
				xrRSIGNNAMESUB.LocationF = xrCSIGNNAME.LocationF;
				xrRSIGNNAMESUB.SizeF = xrRSIGNNAME.SizeF;
			}

			if (sRSIGNn != "") { xrRSIGNNAME.Visible = true; xrRSIGNNAME.Text = sRSIGNn; }
			// The right-sub name appears only when the right-sub title is non-blank, so a name
			// never shows without its heading.
			if (sRSIGN_SUBn != "" && (sRSIGN_SUB ?? "").Trim() != "")
			{
				xrRSIGNNAMESUB.Visible = true; xrRSIGNNAMESUB.Text = sRSIGN_SUBn;
				if (sRSIGN == "")
				{
					xrRSIGNNAMESUB.Visible = false;
					xrRSIGNNAMESUB.Text = "";
					xrRSIGNNAME.Visible = true;
					xrRSIGNNAME.Text = sRSIGN_SUBn;
				}
			}
		}

		/// <summary>
		/// Needs at least six entries in this order: description, credit, debit, amount, total
		/// caption, management.
		/// </summary>
		public void SetGrid(List<string> ColumnName)
		{
			// The list order differs from the order on the page. Index 5 labels the second column.
			// Index 1 labels the third, above the cell bound to Debit, and index 2 labels the
			// fourth, above Credit. A list with fewer than six entries throws
			// ArgumentOutOfRangeException after the earlier captions are set; extra entries are
			// ignored.
			this.xrColDe.Text = ColumnName[0];
			this.xrColCre.Text = ColumnName[1];
			this.xrColDebit.Text = ColumnName[2];
			this.xrColAmount.Text = ColumnName[3];
			this.xrTotal.Text = ColumnName[4];
			this.xrColManagement.Text = ColumnName[5];
		}


		/// <summary>
		/// components is not assigned in either constructor, so normally only the base disposal
		/// runs.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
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
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Transferslip_A5_management));
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrDescriptionRow = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCreditRow = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrDebitRow = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrAmoutRow = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.AM_ChitReport = new ValvaVio.AM_Report();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrEInvoice_Unit = new DevExpress.XtraReports.UI.XRLabel();
            this.xrCHIT_NO = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrColDe = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrColManagement = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrColCre = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrColDebit = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrColAmount = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrAddress = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLTax = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLCustomInfo = new DevExpress.XtraReports.UI.XRLabel();
            this.xrNO = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTITLE = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDATE = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLHeader = new DevExpress.XtraReports.UI.XRLabel();
            this.xrRHeader = new DevExpress.XtraReports.UI.XRLabel();
            this.xrChitInfo = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTotal = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLSIGN_SUB = new DevExpress.XtraReports.UI.XRLabel();
            this.xrRSIGN_SUB = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLSIGNNAMESUB = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLSIGN = new DevExpress.XtraReports.UI.XRLabel();
            this.xrRSIGN = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLSIGNNAME = new DevExpress.XtraReports.UI.XRLabel();
            this.xrCSIGN = new DevExpress.XtraReports.UI.XRLabel();
            this.xrRSIGNNAME = new DevExpress.XtraReports.UI.XRLabel();
            this.xrCSIGNNAME = new DevExpress.XtraReports.UI.XRLabel();
            this.lblMonthTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrRSIGNNAMESUB = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AM_ChitReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable2});
            this.Detail.HeightF = 17F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTable2
            // 
            this.xrTable2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(42.11979F, 0F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2});
            this.xrTable2.SizeF = new System.Drawing.SizeF(715.0835F, 17F);
            this.xrTable2.StylePriority.UseBorders = false;
            this.xrTable2.StylePriority.UsePadding = false;
            this.xrTable2.StylePriority.UseTextAlignment = false;
            this.xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrDescriptionRow,
            this.xrTableCell2,
            this.xrCreditRow,
            this.xrDebitRow,
            this.xrAmoutRow});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // xrDescriptionRow
            // 
            this.xrDescriptionRow.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherDetail.Description")});
            this.xrDescriptionRow.Name = "xrDescriptionRow";
            this.xrDescriptionRow.Text = "xrDescriptionRow";
            this.xrDescriptionRow.Weight = 3.2976334175935147D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherDetail.MG_NM")});
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Text = "xrTableCell2";
            this.xrTableCell2.Weight = 1.6442479332517013D;
            // 
            // xrCreditRow
            // 
            this.xrCreditRow.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherDetail.Debit")});
            this.xrCreditRow.Name = "xrCreditRow";
            this.xrCreditRow.StylePriority.UseTextAlignment = false;
            this.xrCreditRow.Text = "xrCreditRow";
            this.xrCreditRow.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrCreditRow.Weight = 0.5492472570123175D;
            // 
            // xrDebitRow
            // 
            this.xrDebitRow.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherDetail.Credit")});
            this.xrDebitRow.Name = "xrDebitRow";
            this.xrDebitRow.StylePriority.UseTextAlignment = false;
            this.xrDebitRow.Text = "xrDebitRow";
            this.xrDebitRow.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrDebitRow.Weight = 0.549247905110674D;
            // 
            // xrAmoutRow
            // 
            this.xrAmoutRow.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherDetail.Amount", "{0:#,#}")});
            this.xrAmoutRow.Name = "xrAmoutRow";
            this.xrAmoutRow.StylePriority.UseTextAlignment = false;
            this.xrAmoutRow.Text = "xrAmoutRow";
            this.xrAmoutRow.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrAmoutRow.Weight = 1.100679102815965D;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 40.51666F;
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
            // AM_ChitReport
            // 
            this.AM_ChitReport.DataSetName = "AM_Report";
            this.AM_ChitReport.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel6,
            this.xrEInvoice_Unit,
            this.xrCHIT_NO,
            this.xrTable1,
            this.xrAddress,
            this.xrLTax,
            this.xrLabel3,
            this.xrLabel4,
            this.xrLabel5,
            this.xrLabel2,
            this.xrLCustomInfo,
            this.xrNO,
            this.xrTITLE,
            this.xrDATE,
            this.xrLabel1,
            this.xrLHeader,
            this.xrRHeader,
            this.xrChitInfo});
            this.GroupHeader1.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("GROUPCHITNO", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeader1.HeightF = 245F;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // xrEInvoice_Unit
            // 
            this.xrEInvoice_Unit.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.xrEInvoice_Unit.LocationFloat = new DevExpress.Utils.PointFloat(546.9618F, 201.3042F);
            this.xrEInvoice_Unit.Multiline = true;
            this.xrEInvoice_Unit.Name = "xrEInvoice_Unit";
            this.xrEInvoice_Unit.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrEInvoice_Unit.SizeF = new System.Drawing.SizeF(210.3124F, 22.35411F);
            this.xrEInvoice_Unit.StylePriority.UseFont = false;
            this.xrEInvoice_Unit.StylePriority.UseTextAlignment = false;
            this.xrEInvoice_Unit.Text = "단위명: VND";
            this.xrEInvoice_Unit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrCHIT_NO
            // 
            this.xrCHIT_NO.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherDetail.CHIT_NO")});
            this.xrCHIT_NO.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.xrCHIT_NO.LocationFloat = new DevExpress.Utils.PointFloat(645.7365F, 51.5175F);
            this.xrCHIT_NO.Multiline = true;
            this.xrCHIT_NO.Name = "xrCHIT_NO";
            this.xrCHIT_NO.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCHIT_NO.SizeF = new System.Drawing.SizeF(139.75F, 24.37F);
            this.xrCHIT_NO.StylePriority.UseFont = false;
            this.xrCHIT_NO.StylePriority.UseTextAlignment = false;
            this.xrCHIT_NO.Text = "xrCHIT_NO";
            this.xrCHIT_NO.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTable1
            // 
            this.xrTable1.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable1.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(42.12472F, 217.3041F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.xrTable1.SizeF = new System.Drawing.SizeF(715.0924F, 25F);
            this.xrTable1.StylePriority.UseBorders = false;
            this.xrTable1.StylePriority.UseFont = false;
            this.xrTable1.StylePriority.UseTextAlignment = false;
            this.xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrColDe,
            this.xrColManagement,
            this.xrColCre,
            this.xrColDebit,
            this.xrColAmount});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // xrColDe
            // 
            this.xrColDe.Name = "xrColDe";
            this.xrColDe.Text = "xrColDe";
            this.xrColDe.Weight = 3.2975840467280662D;
            // 
            // xrColManagement
            // 
            this.xrColManagement.Name = "xrColManagement";
            this.xrColManagement.Text = "xrColManagement";
            this.xrColManagement.Weight = 1.6442482380101307D;
            // 
            // xrColCre
            // 
            this.xrColCre.Name = "xrColCre";
            this.xrColCre.Text = "xrColCre";
            this.xrColCre.Weight = 0.5492478284343711D;
            // 
            // xrColDebit
            // 
            this.xrColDebit.Name = "xrColDebit";
            this.xrColDebit.Text = "xrColDebit";
            this.xrColDebit.Weight = 0.549247828921067D;
            // 
            // xrColAmount
            // 
            this.xrColAmount.Name = "xrColAmount";
            this.xrColAmount.Text = "xrColAmount";
            this.xrColAmount.Weight = 1.1006789123419471D;
            // 
            // xrAddress
            // 
            this.xrAddress.Font = new System.Drawing.Font("Times New Roman", 11.25F);
            this.xrAddress.LocationFloat = new DevExpress.Utils.PointFloat(42.12472F, 26.17F);
            this.xrAddress.Multiline = true;
            this.xrAddress.Name = "xrAddress";
            this.xrAddress.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrAddress.SizeF = new System.Drawing.SizeF(348.87F, 19.58334F);
            this.xrAddress.StylePriority.UseFont = false;
            this.xrAddress.Text = "xrLHeader";
            // 
            // xrLTax
            // 
            this.xrLTax.Font = new System.Drawing.Font("Times New Roman", 11.25F);
            this.xrLTax.LocationFloat = new DevExpress.Utils.PointFloat(42.12208F, 45.75F);
            this.xrLTax.Multiline = true;
            this.xrLTax.Name = "xrLTax";
            this.xrLTax.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLTax.SizeF = new System.Drawing.SizeF(348.87F, 19.58334F);
            this.xrLTax.StylePriority.UseFont = false;
            this.xrLTax.Text = "xrLHeader";
            // 
            // xrLabel3
            // 
            this.xrLabel3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherDetail.READMONEYTEXT")});
            this.xrLabel3.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(43.15683F, 177.3041F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(115.9999F, 23F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.Text = "xrLabel3";
            // 
            // xrLabel4
            // 
            this.xrLabel4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherInfo.ENDLINE")});
            this.xrLabel4.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(42.12475F, 200.3041F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(504.8369F, 23F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.Text = "xrLabel4";
            // 
            // xrLabel5
            // 
            this.xrLabel5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherDetail.READMONEYNUMBER")});
            this.xrLabel5.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(159.1249F, 177.3041F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(491.9996F, 22.99997F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.Text = "xrLabel5";
            // 
            // xrLabel2
            // 
            this.xrLabel2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherDetail.MONEYNUMBER")});
            this.xrLabel2.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(134.9997F, 155.6147F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(139.26F, 22.06253F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "xrLabel2";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLCustomInfo
            // 
            this.xrLCustomInfo.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherDetail.CUSTOMERHEADER")});
            this.xrLCustomInfo.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.xrLCustomInfo.LocationFloat = new DevExpress.Utils.PointFloat(42.12472F, 113.3041F);
            this.xrLCustomInfo.Multiline = true;
            this.xrLCustomInfo.Name = "xrLCustomInfo";
            this.xrLCustomInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLCustomInfo.SizeF = new System.Drawing.SizeF(684.9999F, 42.01023F);
            this.xrLCustomInfo.StylePriority.UseFont = false;
            this.xrLCustomInfo.Text = "xrLCustomInfo";
            // 
            // xrNO
            // 
            this.xrNO.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherDetail.NO")});
            this.xrNO.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.xrNO.LocationFloat = new DevExpress.Utils.PointFloat(255.7366F, 93.13339F);
            this.xrNO.Multiline = true;
            this.xrNO.Name = "xrNO";
            this.xrNO.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrNO.SizeF = new System.Drawing.SizeF(300F, 20.1771F);
            this.xrNO.StylePriority.UseFont = false;
            this.xrNO.StylePriority.UseTextAlignment = false;
            this.xrNO.Text = "xrNO";
            this.xrNO.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrTITLE
            // 
            this.xrTITLE.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherDetail.TITLE")});
            this.xrTITLE.Font = new System.Drawing.Font("Times New Roman", 17F, System.Drawing.FontStyle.Bold);
            this.xrTITLE.LocationFloat = new DevExpress.Utils.PointFloat(255.7366F, 49.5175F);
            this.xrTITLE.Name = "xrTITLE";
            this.xrTITLE.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTITLE.SizeF = new System.Drawing.SizeF(300F, 35F);
            this.xrTITLE.StylePriority.UseFont = false;
            this.xrTITLE.StylePriority.UseTextAlignment = false;
            this.xrTITLE.Text = "xrTITLE";
            this.xrTITLE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrDATE
            // 
            this.xrDATE.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherDetail.DATETOP")});
            this.xrDATE.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            this.xrDATE.LocationFloat = new DevExpress.Utils.PointFloat(255.7366F, 72.72002F);
            this.xrDATE.Multiline = true;
            this.xrDATE.Name = "xrDATE";
            this.xrDATE.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrDATE.SizeF = new System.Drawing.SizeF(300F, 19.58333F);
            this.xrDATE.StylePriority.UseFont = false;
            this.xrDATE.StylePriority.UseTextAlignment = false;
            this.xrDATE.Text = "xrDATE";
            this.xrDATE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel1
            // 
            this.xrLabel1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherDetail.MONEYTEXT")});
            this.xrLabel1.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(42.33444F, 155.6147F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(92.36166F, 23F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.Text = "xrLabel1";
            // 
            // xrLHeader
            // 
            this.xrLHeader.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold);
            this.xrLHeader.LocationFloat = new DevExpress.Utils.PointFloat(42.11979F, 0F);
            this.xrLHeader.Multiline = true;
            this.xrLHeader.Name = "xrLHeader";
            this.xrLHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLHeader.SizeF = new System.Drawing.SizeF(348.8749F, 26.17F);
            this.xrLHeader.StylePriority.UseFont = false;
            this.xrLHeader.Text = "xrLHeader";
            // 
            // xrRHeader
            // 
            this.xrRHeader.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherInfo.HEADER")});
            this.xrRHeader.Font = new System.Drawing.Font("Times New Roman", 11.25F);
            this.xrRHeader.LocationFloat = new DevExpress.Utils.PointFloat(392F, 0F);
            this.xrRHeader.Multiline = true;
            this.xrRHeader.Name = "xrRHeader";
            this.xrRHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRHeader.SizeF = new System.Drawing.SizeF(395F, 49.51752F);
            this.xrRHeader.StylePriority.UseFont = false;
            this.xrRHeader.StylePriority.UseTextAlignment = false;
            this.xrRHeader.Text = "xrRHeader";
            this.xrRHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrChitInfo
            // 
            this.xrChitInfo.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherDetail.CHITINFO")});
            this.xrChitInfo.Font = new System.Drawing.Font("Times New Roman", 11F);
            this.xrChitInfo.LocationFloat = new DevExpress.Utils.PointFloat(555.7366F, 72.72F);
            this.xrChitInfo.Multiline = true;
            this.xrChitInfo.Name = "xrChitInfo";
            this.xrChitInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrChitInfo.SizeF = new System.Drawing.SizeF(90F, 21.95175F);
            this.xrChitInfo.StylePriority.UseFont = false;
            this.xrChitInfo.StylePriority.UseTextAlignment = false;
            this.xrChitInfo.Text = "xrChitInfo";
            this.xrChitInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable3,
            this.xrLSIGN_SUB,
            this.xrRSIGN_SUB,
            this.xrLSIGNNAMESUB,
            this.xrLSIGN,
            this.xrRSIGN,
            this.xrLSIGNNAME,
            this.xrCSIGN,
            this.xrRSIGNNAME,
            this.xrCSIGNNAME,
            this.lblMonthTitle,
            this.xrRSIGNNAMESUB});
            this.GroupFooter1.HeightF = 121.0834F;
            this.GroupFooter1.Name = "GroupFooter1";
            this.GroupFooter1.PageBreak = DevExpress.XtraReports.UI.PageBreak.AfterBand;
            // 
            // xrTable3
            // 
            this.xrTable3.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(42.11979F, 0F);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow3});
            this.xrTable3.SizeF = new System.Drawing.SizeF(715.0924F, 25F);
            this.xrTable3.StylePriority.UseBorders = false;
            this.xrTable3.StylePriority.UsePadding = false;
            this.xrTable3.StylePriority.UseTextAlignment = false;
            this.xrTable3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTotal,
            this.xrTableCell14});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1D;
            // 
            // xrTotal
            // 
            this.xrTotal.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTotal.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTotal.Name = "xrTotal";
            this.xrTotal.StylePriority.UseBorders = false;
            this.xrTotal.StylePriority.UseFont = false;
            this.xrTotal.StylePriority.UseTextAlignment = false;
            this.xrTotal.Text = "Total";
            this.xrTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTotal.Weight = 6.0403760824609491D;
            // 
            // xrTableCell14
            // 
            this.xrTableCell14.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherDetail.TOTAL")});
            this.xrTableCell14.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.StylePriority.UseFont = false;
            this.xrTableCell14.StylePriority.UseTextAlignment = false;
            xrSummary1.FormatString = "{0:#,#}";
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrTableCell14.Summary = xrSummary1;
            this.xrTableCell14.Text = "xrTableCell14";
            this.xrTableCell14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell14.Weight = 1.1006803044066319D;
            // 
            // xrLSIGN_SUB
            // 
            this.xrLSIGN_SUB.Font = new System.Drawing.Font("Times New Roman", 10F);
            this.xrLSIGN_SUB.LocationFloat = new DevExpress.Utils.PointFloat(181.926F, 25.00002F);
            this.xrLSIGN_SUB.Multiline = true;
            this.xrLSIGN_SUB.Name = "xrLSIGN_SUB";
            this.xrLSIGN_SUB.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLSIGN_SUB.SizeF = new System.Drawing.SizeF(115F, 52.16667F);
            this.xrLSIGN_SUB.StylePriority.UseFont = false;
            this.xrLSIGN_SUB.StylePriority.UseTextAlignment = false;
            this.xrLSIGN_SUB.Text = "xrLSIGN_SUB";
            this.xrLSIGN_SUB.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrRSIGN_SUB
            // 
            this.xrRSIGN_SUB.Font = new System.Drawing.Font("Times New Roman", 10F);
            this.xrRSIGN_SUB.LocationFloat = new DevExpress.Utils.PointFloat(457.7386F, 25.00002F);
            this.xrRSIGN_SUB.Multiline = true;
            this.xrRSIGN_SUB.Name = "xrRSIGN_SUB";
            this.xrRSIGN_SUB.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRSIGN_SUB.SizeF = new System.Drawing.SizeF(114.8033F, 52.16666F);
            this.xrRSIGN_SUB.StylePriority.UseFont = false;
            this.xrRSIGN_SUB.StylePriority.UseTextAlignment = false;
            this.xrRSIGN_SUB.Text = "xrRSIGN_SUB";
            this.xrRSIGN_SUB.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLSIGNNAMESUB
            // 
            this.xrLSIGNNAMESUB.AnchorVertical = ((DevExpress.XtraReports.UI.VerticalAnchorStyles)((DevExpress.XtraReports.UI.VerticalAnchorStyles.Top | DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom)));
            this.xrLSIGNNAMESUB.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
            this.xrLSIGNNAMESUB.LocationFloat = new DevExpress.Utils.PointFloat(181.926F, 88.00002F);
            this.xrLSIGNNAMESUB.Name = "xrLSIGNNAMESUB";
            this.xrLSIGNNAMESUB.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLSIGNNAMESUB.SizeF = new System.Drawing.SizeF(115F, 20F);
            this.xrLSIGNNAMESUB.StylePriority.UseFont = false;
            this.xrLSIGNNAMESUB.StylePriority.UseTextAlignment = false;
            this.xrLSIGNNAMESUB.Text = "xrLSIGNNAMESUB";
            this.xrLSIGNNAMESUB.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLSIGN
            // 
            this.xrLSIGN.Font = new System.Drawing.Font("Times New Roman", 10F);
            this.xrLSIGN.LocationFloat = new DevExpress.Utils.PointFloat(42.74468F, 24.99997F);
            this.xrLSIGN.Multiline = true;
            this.xrLSIGN.Name = "xrLSIGN";
            this.xrLSIGN.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLSIGN.SizeF = new System.Drawing.SizeF(115F, 52.16666F);
            this.xrLSIGN.StylePriority.UseFont = false;
            this.xrLSIGN.StylePriority.UseTextAlignment = false;
            this.xrLSIGN.Text = "xrLSIGN";
            this.xrLSIGN.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrRSIGN
            // 
            this.xrRSIGN.Font = new System.Drawing.Font("Times New Roman", 10F);
            this.xrRSIGN.LocationFloat = new DevExpress.Utils.PointFloat(502.0955F, 25.00002F);
            this.xrRSIGN.Multiline = true;
            this.xrRSIGN.Name = "xrRSIGN";
            this.xrRSIGN.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRSIGN.SizeF = new System.Drawing.SizeF(255.9046F, 52.16666F);
            this.xrRSIGN.StylePriority.UseFont = false;
            this.xrRSIGN.StylePriority.UseTextAlignment = false;
            this.xrRSIGN.Text = "xrRSIGN";
            this.xrRSIGN.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLSIGNNAME
            // 
            this.xrLSIGNNAME.AnchorVertical = ((DevExpress.XtraReports.UI.VerticalAnchorStyles)((DevExpress.XtraReports.UI.VerticalAnchorStyles.Top | DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom)));
            this.xrLSIGNNAME.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
            this.xrLSIGNNAME.LocationFloat = new DevExpress.Utils.PointFloat(42.74468F, 87.99993F);
            this.xrLSIGNNAME.Name = "xrLSIGNNAME";
            this.xrLSIGNNAME.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLSIGNNAME.SizeF = new System.Drawing.SizeF(115F, 20F);
            this.xrLSIGNNAME.StylePriority.UseFont = false;
            this.xrLSIGNNAME.StylePriority.UseTextAlignment = false;
            this.xrLSIGNNAME.Text = "xrLSIGNNAME";
            this.xrLSIGNNAME.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrCSIGN
            // 
            this.xrCSIGN.Font = new System.Drawing.Font("Times New Roman", 10F);
            this.xrCSIGN.LocationFloat = new DevExpress.Utils.PointFloat(297.1707F, 25.00002F);
            this.xrCSIGN.Multiline = true;
            this.xrCSIGN.Name = "xrCSIGN";
            this.xrCSIGN.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCSIGN.SizeF = new System.Drawing.SizeF(146.9927F, 52.16666F);
            this.xrCSIGN.StylePriority.UseFont = false;
            this.xrCSIGN.StylePriority.UseTextAlignment = false;
            this.xrCSIGN.Text = "xrCSIGN";
            this.xrCSIGN.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrRSIGNNAME
            // 
            this.xrRSIGNNAME.AnchorVertical = ((DevExpress.XtraReports.UI.VerticalAnchorStyles)((DevExpress.XtraReports.UI.VerticalAnchorStyles.Top | DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom)));
            this.xrRSIGNNAME.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
            this.xrRSIGNNAME.LocationFloat = new DevExpress.Utils.PointFloat(502.0955F, 87.99999F);
            this.xrRSIGNNAME.Name = "xrRSIGNNAME";
            this.xrRSIGNNAME.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRSIGNNAME.SizeF = new System.Drawing.SizeF(255.9048F, 20F);
            this.xrRSIGNNAME.StylePriority.UseFont = false;
            this.xrRSIGNNAME.StylePriority.UseTextAlignment = false;
            this.xrRSIGNNAME.Text = "xrRSIGNNAME";
            this.xrRSIGNNAME.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrCSIGNNAME
            // 
            this.xrCSIGNNAME.AnchorVertical = ((DevExpress.XtraReports.UI.VerticalAnchorStyles)((DevExpress.XtraReports.UI.VerticalAnchorStyles.Top | DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom)));
            this.xrCSIGNNAME.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
            this.xrCSIGNNAME.LocationFloat = new DevExpress.Utils.PointFloat(297.1707F, 87.99993F);
            this.xrCSIGNNAME.Name = "xrCSIGNNAME";
            this.xrCSIGNNAME.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCSIGNNAME.SizeF = new System.Drawing.SizeF(146.9927F, 20F);
            this.xrCSIGNNAME.StylePriority.UseFont = false;
            this.xrCSIGNNAME.StylePriority.UseTextAlignment = false;
            this.xrCSIGNNAME.Text = "xrCSIGNNAME";
            this.xrCSIGNNAME.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblMonthTitle
            // 
            this.lblMonthTitle.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VoucherDetail.SIGNDATE")});
            this.lblMonthTitle.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Italic);
            this.lblMonthTitle.LocationFloat = new DevExpress.Utils.PointFloat(435.542F, 25F);
            this.lblMonthTitle.Name = "lblMonthTitle";
            this.lblMonthTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 20, 0, 0, 100F);
            this.lblMonthTitle.SizeF = new System.Drawing.SizeF(199.4999F, 23F);
            this.lblMonthTitle.StylePriority.UseFont = false;
            this.lblMonthTitle.StylePriority.UsePadding = false;
            this.lblMonthTitle.StylePriority.UseTextAlignment = false;
            this.lblMonthTitle.Text = "lblMonthTitle";
            this.lblMonthTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrRSIGNNAMESUB
            // 
            this.xrRSIGNNAMESUB.AnchorVertical = ((DevExpress.XtraReports.UI.VerticalAnchorStyles)((DevExpress.XtraReports.UI.VerticalAnchorStyles.Top | DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom)));
            this.xrRSIGNNAMESUB.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
            this.xrRSIGNNAMESUB.LocationFloat = new DevExpress.Utils.PointFloat(457.7386F, 88.00003F);
            this.xrRSIGNNAMESUB.Name = "xrRSIGNNAMESUB";
            this.xrRSIGNNAMESUB.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrRSIGNNAMESUB.SizeF = new System.Drawing.SizeF(114.8031F, 20F);
            this.xrRSIGNNAMESUB.StylePriority.UseFont = false;
            this.xrRSIGNNAMESUB.StylePriority.UseTextAlignment = false;
            this.xrRSIGNNAMESUB.Text = "xrRSIGNNAMESUB";
            this.xrRSIGNNAMESUB.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel6
            // 
            this.xrLabel6.AutoWidth = true;
            this.xrLabel6.CanShrink = true;
            this.xrLabel6.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(273.7157F, 132.5675F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(33.83337F, 22.06253F);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "VND";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel6.WordWrap = false;
            // 
            // Transferslip_A5_management
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.GroupHeader1,
            this.GroupFooter1});
            this.DataMember = "VoucherDetail";
            this.DataSource = this.AM_ChitReport;
            this.DataSourceSchema = resources.GetString("$this.DataSourceSchema");
            this.Landscape = true;
            this.Margins = new System.Drawing.Printing.Margins(20, 20, 40, 20);
            this.PageHeight = 583;
            this.PageWidth = 827;
            this.PaperKind = System.Drawing.Printing.PaperKind.A5;
            this.Version = "12.1";
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AM_ChitReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}

		#endregion
	}
}
