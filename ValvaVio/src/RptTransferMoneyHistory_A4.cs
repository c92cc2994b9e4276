/*
 * Prints one transfer record as a single-page slip. The slip has a title row, a basic block
 * (registration date, company passbook name, country, currency, amount), a dark detail heading, a
 * money block (sending account, currency, amount) and a transfer block (receiving account, CITAD
 * code, beneficiary name, address, remark). Every value cell gets its text from a transfer_history
 * column of dsTransferMoneyHistory2, which InitializeComponent sets as the report's DataSource.
 * After construction a caller runs SetLabelColumn to replace the placeholder captions, may run
 * SetGrid to add a grouped amount format, and invokes TitleVisibleEventFunc to set the title. The
 * other visibility delegates reach handlers that leave the slip unchanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Columns;
using AccountManager;

namespace ValvaVio {

	/// <summary>
	/// Landscape slip for one transfer row, bound to the transfer_history member of its own typed
	/// data set. Amount and currency appear twice: once in the basic block and once in the money
	/// block.
	/// </summary>
	public class RptTransferMoneyHistory_A4 : DevExpress.XtraReports.UI.XtraReport {
		/// <summary>
		/// The delegate is a public field, not an event. A caller who assigns it with = instead of
		/// += drops the built-in handler. A caller who sets it to null makes any later invocation
		/// throw NullReferenceException.
		/// </summary>
		public enum HeaderFooterType { None, LEFTONLY, RIGHTONLY, ALL }
		public delegate void HeaderVisible(HeaderFooterType eType, string sLHeader, string sRHeader);
		public HeaderVisible HeaderVisibleEventFunc;

		public enum TITLEType { TITLEONLY, ALL }
		public delegate void TitleVisible(TITLEType eType, string sTitle, string sDateInfo);
		/// <summary>
		/// This is the only delegate whose built-in handler changes the slip, through xrTITLE.
		/// </summary>
		public TitleVisible TitleVisibleEventFunc;

		public enum TOPINFOType { None, LEFTONLY, RIGHTONLY, ALL }
		public delegate void TopInfoVisible(TOPINFOType eType, string sTopInfo);
		public TopInfoVisible TopInfoVisibleEventFunc;

		public enum ETCType { None, ALL }
		public delegate void ETCVisible(ETCType eType, string sETCInfo, string sRegistDate);
		public ETCVisible ETCVisibleEventFunc;

		/// <summary>
		/// The ten strings are passed unchanged to every handler on SIGNVisibleEventFunc, and the
		/// built-in handler reads none of them.
		/// </summary>
		public delegate void SIGNVisible( string sLSIGN, string sLSIGN_SUB, string sCSIGN, string sRSIGN_SUB, string sRSIGN,string sLSIGNn, string sLSIGN_SUBn, string sCSIGNn, string sRSIGN_SUBn, string sRSIGNn );
		public SIGNVisible SIGNVisibleEventFunc;

		private DevExpress.XtraReports.UI.DetailBand Detail;
		private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
		private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
		private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
		private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
		/// <summary>
		/// Holds the money and transfer blocks in nine rows of equal weight. The rows stack in the
		/// order they are added in InitializeComponent.
		/// </summary>
		private DevExpress.XtraReports.UI.XRTable xrTable1;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
		/// <summary>
		/// Cells prefixed lbl or lb show captions that SetLabelColumn fills. The unprefixed cells
		/// show bound transfer_history values.
		/// </summary>
		private DevExpress.XtraReports.UI.XRTableCell lblMONEY_INFORMATION;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
		private DevExpress.XtraReports.UI.XRTableCell lblCOMPANY_ACCOUNT_NUM;
		private DevExpress.XtraReports.UI.XRTableCell COMPANY_ACCOUNT_NUM;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
		private DevExpress.XtraReports.UI.XRTableCell lblAMOUNT1;
		private DevExpress.XtraReports.UI.XRTableCell CURRENCY_TYPE1;
		private DevExpress.XtraReports.UI.XRTableCell AMOUNT1;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
		private DevExpress.XtraReports.UI.XRTableCell lbTRANSFER_MONEY_INFORMATION;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow9;
		private DevExpress.XtraReports.UI.XRTableCell lblCUSTOMER_ACCOUNT_NUM;
		private DevExpress.XtraReports.UI.XRTableCell CUSTOMER_ACCOUNT_NUM;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow16;
		private DevExpress.XtraReports.UI.XRTableCell lblCUSTOMER_CITAD_CODE;
		private DevExpress.XtraReports.UI.XRTableCell CUSTOMER_CITAD_CODE;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow17;
		private DevExpress.XtraReports.UI.XRTableCell lblCUSTOMER_PASSBOOK_NM;
		private DevExpress.XtraReports.UI.XRTableCell CUSTOMER_PASSBOOK_NM;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow18;
		private DevExpress.XtraReports.UI.XRTableCell lblCUSTOMER_ADDRESS;
		private DevExpress.XtraReports.UI.XRTableCell CUSTOMER_ADDRESS;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow19;
		private DevExpress.XtraReports.UI.XRTableCell lblREMARK;
		private DevExpress.XtraReports.UI.XRTableCell REMARK;
		private DevExpress.XtraReports.UI.XRLabel lblDETAIL_INFORMATION;
		/// <summary>
		/// Holds the basic block in three rows. The third row packs five cells, so its weights are
		/// narrower than those of the two-cell rows below.
		/// </summary>
		private DevExpress.XtraReports.UI.XRTable tb_ReceivedData;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
		private DevExpress.XtraReports.UI.XRTableCell lblBASIC_INFORMATION;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
		private DevExpress.XtraReports.UI.XRTableCell lblREGIST_DATE;
		private DevExpress.XtraReports.UI.XRTableCell REGIST_DATE;
		private DevExpress.XtraReports.UI.XRTableCell lblCOMPANY_PASSBOOK_NM;
		private DevExpress.XtraReports.UI.XRTableCell COMPANY_PASSBOOK_NM;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
		private DevExpress.XtraReports.UI.XRTableCell lblCUSTOMER_ACCOUNT_COUNTRY;
		private DevExpress.XtraReports.UI.XRTableCell CUSTOMER_ACCOUNT_COUNTRY_NM;
		private DevExpress.XtraReports.UI.XRTableCell lblAMOUNT;
		private DevExpress.XtraReports.UI.XRTableCell CURRENCY_TYPE;
		private DevExpress.XtraReports.UI.XRTableCell AMOUNT;
		/// <summary>
		/// A one-cell table that carries only xrTITLE at the top of the Detail band.
		/// </summary>
		private DevExpress.XtraReports.UI.XRTable xrTable2;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow11;
		private DevExpress.XtraReports.UI.XRTableCell xrTITLE;
		/// <summary>
		/// Draws only a gray top border, which shows as a separator line under the basic block.
		/// xrLabel2 does the same at the foot of the Detail band.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel xrLabel1;
		private TransferMoney.dsTransferMoneyHistory dsTransferMoneyHistory1;
		/// <summary>
		/// The report binds to this instance with DataMember transfer_history, so every binding
		/// path starts with that table name.
		/// </summary>
		private TransferMoney.dsTransferMoneyHistory dsTransferMoneyHistory2;
		private DevExpress.XtraReports.UI.XRLabel xrLabel2;
		/// <summary>
		/// Disposed in Dispose only while it is non-null and disposal is explicit.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Hooks the built-in handlers so that a caller invoking TitleVisibleEventFunc sets the
		/// title cell. The header, top-info, ETC and sign handlers have empty bodies, so invoking
		/// those changes nothing on the slip.
		/// </summary>
		public RptTransferMoneyHistory_A4() {
			// Builds every control before the handlers are hooked, so any handler invoked later
			// finds xrTITLE and the cells in place.
			InitializeComponent();

			// Using += on a still-null delegate field produces a single-handler delegate. Handlers
			// a caller adds later run after the built-in one.
			HeaderVisibleEventFunc	+= new HeaderVisible(HeaderVisibleFunc);
			TitleVisibleEventFunc	+= new TitleVisible(TitleVisibleFunc);
			TopInfoVisibleEventFunc	+= new TopInfoVisible(TopInfoVisibleFunc);
			ETCVisibleEventFunc		+= new ETCVisible(ETCVisibleFunc);
			SIGNVisibleEventFunc	+= new SIGNVisible(SIGNVisibleFunc);
		}

		#region Event
		private void tcAMOUNT_SUM_EvaluateBinding(object sender, BindingEventArgs e) {
			base.OnEvaluateBinding(e);
			// "0,0" shows at least two digits with group separators and rounds off any fraction.
			// For example, 1234567 gives "1,234,567", 5 gives "05" and 1234.5 gives "1,235". A
			// null value formats as an empty string.
			e.Value = string.Format("{0:0,0}", e.Value);
		}

		/// <summary>
		/// A value that is already a string ignores the format and passes through as is, because
		/// only IFormattable values use "0,0". For example, "1234" stays "1234".
		/// </summary>
		private void AMOUNT_CC_EvaluateBinding(object sender, BindingEventArgs e) {
			base.OnEvaluateBinding(e);
			e.Value = string.Format("{0:0,0}", e.Value);
		}

		/// <summary>
		/// A zero value gives "00.00", because the pattern requires two integer digits.
		/// </summary>
		private void UNIT_PRICE_CC_EvaluateBinding(object sender, BindingEventArgs e) {
			base.OnEvaluateBinding(e);
			// Keeps two decimals. For example, 1234.5 gives "1,234.50".
			e.Value = string.Format("{0:0,0.00}", e.Value);
		}

		#endregion

		public void HeaderVisibleFunc(HeaderFooterType eType, string sLHeader, string sRHeader) {
		}

		/// <summary>
		/// An eType cast from an int outside the two members matches no case. In that case xrTITLE
		/// keeps its previous text, which is "xrTITLE" until the first call sets it.
		/// </summary>
		public void TitleVisibleFunc(TITLEType eType, string sTitle, string sDateInfo) {
			// Both title types show only sTitle. sDateInfo never reaches the slip.
			switch( eType ) {
				case TITLEType.ALL:
					this.xrTITLE.Text = sTitle;
					break;
				case TITLEType.TITLEONLY:
					this.xrTITLE.Text = sTitle;
					break;
			}
		}

		public void TopInfoVisibleFunc(TOPINFOType eType, string sTopInfo) {
		}

		public void ETCVisibleFunc(ETCType eType, string sETCInfo, string sRegistDate) {
		}

		public void SIGNVisibleFunc(string sLSIGN, string sLSIGN_SUB, string sCSIGN, string sRSIGN_SUB, string sRSIGN, string sLSIGNn, string sLSIGN_SUBn, string sCSIGNn, string sRSIGN_SUBn, string sRSIGNn) {
		}

		public void SetGrid( System.Data.DataTable dataTable) {
			// Adds one more Text binding with the "#,###" pattern to each amount cell on top of
			// the one already set in InitializeComponent. With that pattern, 1234567 prints as
			// "1,234,567", but 0 prints as an empty string rather than "0".
			AMOUNT.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "transfer_history.AMOUNT", "{0:#,###}") });
			// AMOUNT1 gets the same pattern, so the money block prints the amount the same way as
			// the basic block.
			AMOUNT1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "transfer_history.AMOUNT", "{0:#,###}") });
		}

		/// <summary>
		/// Summary Cell 설정
		/// </summary>
		private void SetSummary(XRTableCell cell, string dataMember) {
			// Binds the cell and then attaches a summary, so the cell shows an aggregate of
			// dataMember rather than the value of one row.
			XRSummary summary = new XRSummary();

			cell.DataBindings.Add("Text", null, dataMember);

			// Unlike the "#,###" used in SetGrid, "#,##0" prints a zero total as "0" rather than
			// an empty string.
			summary.FormatString		= "{0:#,##0}";
			summary.IgnoreNullValues	= true;
			// Running over the whole report means every row is folded into one figure, with null
			// rows skipped. For example, 1000 and 2500 show as "3,500".
			summary.Running				= SummaryRunning.Report;

			cell.Summary = summary;
		}


		public void SetLabelColumn() {
			// Replaces the design-time placeholder texts, which are the control names, with
			// translated labels, so call it before the slip is printed. Several translation keys
			// differ from the cell names (lblmoney, lblTRANSFER_MONEY, lblAccountNumber,
			// lblbankcode, lblADDR1). Renaming a cell therefore does not change which text it
			// gets.
			lblREGIST_DATE.Text						= LanguageManager.Instance.getLanguage("lblREGIST_DATE",true);
			lblCOMPANY_PASSBOOK_NM.Text				= LanguageManager.Instance.getLanguage("lblCOMPANY_PASSBOOK_NM",true);
			lblCUSTOMER_ACCOUNT_COUNTRY.Text		= LanguageManager.Instance.getLanguage("lblCUSTOMER_ACCOUNT_COUNTRY",true);
			// lblAMOUNT and lblAMOUNT1 read different keys ("lblmoney" and "lblTRANSFER_MONEY"),
			// so the two amount captions can differ.
			lblAMOUNT.Text							= LanguageManager.Instance.getLanguage("lblmoney",true);

			lblBASIC_INFORMATION.Text				= LanguageManager.Instance.getLanguage("lblBASIC_INFORMATION",true);
			// This caption is an XRLabel on a DimGray background, not a table cell. It sits
			// between the two tables.
			lblDETAIL_INFORMATION.Text				= LanguageManager.Instance.getLanguage("lblDETAIL_INFORMATION",true);
			lblMONEY_INFORMATION.Text				= LanguageManager.Instance.getLanguage("lblMONEY_INFORMATION",true);
			lblAMOUNT1.Text							= LanguageManager.Instance.getLanguage("lblTRANSFER_MONEY",true);
			lblCOMPANY_ACCOUNT_NUM.Text				= LanguageManager.Instance.getLanguage("lblCOMPANY_ACCOUNT_NUM",true);
			// The field is named lbTRANSFER_MONEY_INFORMATION, but the key it reads keeps the lbl
			// prefix.
			lbTRANSFER_MONEY_INFORMATION.Text		= LanguageManager.Instance.getLanguage("lblTRANSFER_MONEY_INFORMATION",true);
			lblCUSTOMER_ACCOUNT_NUM.Text				= LanguageManager.Instance.getLanguage("lblAccountNumber",true);
			lblCUSTOMER_CITAD_CODE.Text				= LanguageManager.Instance.getLanguage("lblbankcode",true);
			lblCUSTOMER_PASSBOOK_NM.Text			= LanguageManager.Instance.getLanguage("lblCUSTOMER_PASSBOOK_NM",true);
			lblCUSTOMER_ADDRESS.Text				= LanguageManager.Instance.getLanguage("lblADDR1", true);
			lblREMARK.Text							= LanguageManager.Instance.getLanguage("lblREMARK",true);
		}

		/// <summary>
		/// With disposing false, only base.Dispose runs.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if( disposing && ( components != null ) ) {
				components.Dispose();
			}
			// Runs on every path, after the container, so the report's bands and controls are
			// released last.
			base.Dispose(disposing);
		}

		#region Designer generated code

		/// <summary>
		/// Layout is kept by the report designer, and hand edits here may be overwritten when the
		/// designer saves. Cell weights in a row are relative widths. For example, in the account
		/// row 1.57 against 5.79 gives the label about a fifth of the 785.5-wide table.
		/// </summary>
		private void InitializeComponent() {
			DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
			DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
			this.Detail = new DevExpress.XtraReports.UI.DetailBand();
			this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
			this.lblMONEY_INFORMATION = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
			this.lblCOMPANY_ACCOUNT_NUM = new DevExpress.XtraReports.UI.XRTableCell();
			this.COMPANY_ACCOUNT_NUM = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
			this.lblAMOUNT1 = new DevExpress.XtraReports.UI.XRTableCell();
			this.CURRENCY_TYPE1 = new DevExpress.XtraReports.UI.XRTableCell();
			this.AMOUNT1 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
			this.lbTRANSFER_MONEY_INFORMATION = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableRow9 = new DevExpress.XtraReports.UI.XRTableRow();
			this.lblCUSTOMER_ACCOUNT_NUM = new DevExpress.XtraReports.UI.XRTableCell();
			this.CUSTOMER_ACCOUNT_NUM = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableRow16 = new DevExpress.XtraReports.UI.XRTableRow();
			this.lblCUSTOMER_CITAD_CODE = new DevExpress.XtraReports.UI.XRTableCell();
			this.CUSTOMER_CITAD_CODE = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableRow17 = new DevExpress.XtraReports.UI.XRTableRow();
			this.lblCUSTOMER_PASSBOOK_NM = new DevExpress.XtraReports.UI.XRTableCell();
			this.CUSTOMER_PASSBOOK_NM = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableRow18 = new DevExpress.XtraReports.UI.XRTableRow();
			this.lblCUSTOMER_ADDRESS = new DevExpress.XtraReports.UI.XRTableCell();
			this.CUSTOMER_ADDRESS = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableRow19 = new DevExpress.XtraReports.UI.XRTableRow();
			this.lblREMARK = new DevExpress.XtraReports.UI.XRTableCell();
			this.REMARK = new DevExpress.XtraReports.UI.XRTableCell();
			this.lblDETAIL_INFORMATION = new DevExpress.XtraReports.UI.XRLabel();
			this.tb_ReceivedData = new DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
			this.lblBASIC_INFORMATION = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
			this.lblREGIST_DATE = new DevExpress.XtraReports.UI.XRTableCell();
			this.REGIST_DATE = new DevExpress.XtraReports.UI.XRTableCell();
			this.lblCOMPANY_PASSBOOK_NM = new DevExpress.XtraReports.UI.XRTableCell();
			this.COMPANY_PASSBOOK_NM = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
			this.lblCUSTOMER_ACCOUNT_COUNTRY = new DevExpress.XtraReports.UI.XRTableCell();
			this.CUSTOMER_ACCOUNT_COUNTRY_NM = new DevExpress.XtraReports.UI.XRTableCell();
			this.lblAMOUNT = new DevExpress.XtraReports.UI.XRTableCell();
			this.CURRENCY_TYPE = new DevExpress.XtraReports.UI.XRTableCell();
			this.AMOUNT = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow11 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTITLE = new DevExpress.XtraReports.UI.XRTableCell();
			this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
			this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
			this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
			this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
			this.dsTransferMoneyHistory2 = new TransferMoney.dsTransferMoneyHistory();
			((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tb_ReceivedData)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsTransferMoneyHistory2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrLabel2,
			this.xrLabel1,
			this.xrTable1,
			this.lblDETAIL_INFORMATION,
			this.tb_ReceivedData,
			this.xrTable2});
			this.Detail.HeightF = 566.1977F;
			this.Detail.Name = "Detail";
			this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			// 
			// xrLabel2
			// 
			this.xrLabel2.BorderColor = System.Drawing.Color.Gray;
			this.xrLabel2.Borders = DevExpress.XtraPrinting.BorderSide.Top;
			this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(5.250152F, 560.9894F);
			this.xrLabel2.Name = "xrLabel2";
			this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel2.SizeF = new System.Drawing.SizeF(785.4998F, 5.208336F);
			this.xrLabel2.StylePriority.UseBorderColor = false;
			this.xrLabel2.StylePriority.UseBorders = false;
			// 
			// xrLabel1
			// 
			this.xrLabel1.BorderColor = System.Drawing.Color.Gray;
			this.xrLabel1.Borders = DevExpress.XtraPrinting.BorderSide.Top;
			this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(5.250057F, 168.5417F);
			this.xrLabel1.Name = "xrLabel1";
			this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel1.SizeF = new System.Drawing.SizeF(785.4998F, 5.208336F);
			this.xrLabel1.StylePriority.UseBorderColor = false;
			this.xrLabel1.StylePriority.UseBorders = false;
			// 
			// xrTable1
			// 
			this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(5.250056F, 222.6772F);
			this.xrTable1.Name = "xrTable1";
			this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
			this.xrTableRow5,
			this.xrTableRow6,
			this.xrTableRow7,
			this.xrTableRow8,
			this.xrTableRow9,
			this.xrTableRow16,
			this.xrTableRow17,
			this.xrTableRow18,
			this.xrTableRow19});
			this.xrTable1.SizeF = new System.Drawing.SizeF(785.4999F, 338.2393F);
			this.xrTable1.StylePriority.UseFont = false;
			this.xrTable1.StylePriority.UseTextAlignment = false;
			this.xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// xrTableRow5
			// 
			this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.lblMONEY_INFORMATION});
			this.xrTableRow5.Name = "xrTableRow5";
			this.xrTableRow5.Weight = 1D;
			// 
			// lblMONEY_INFORMATION
			// 
			this.lblMONEY_INFORMATION.BorderColor = System.Drawing.Color.Gray;
			this.lblMONEY_INFORMATION.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
			this.lblMONEY_INFORMATION.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Bold);
			this.lblMONEY_INFORMATION.Name = "lblMONEY_INFORMATION";
			this.lblMONEY_INFORMATION.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lblMONEY_INFORMATION.StylePriority.UseBorderColor = false;
			this.lblMONEY_INFORMATION.StylePriority.UseBorders = false;
			this.lblMONEY_INFORMATION.StylePriority.UseFont = false;
			this.lblMONEY_INFORMATION.StylePriority.UsePadding = false;
			this.lblMONEY_INFORMATION.StylePriority.UseTextAlignment = false;
			this.lblMONEY_INFORMATION.Text = "lblMONEY_INFORMATION";
			this.lblMONEY_INFORMATION.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.lblMONEY_INFORMATION.Weight = 7.356062562048067D;
			// 
			// xrTableRow6
			// 
			this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.lblCOMPANY_ACCOUNT_NUM,
			this.COMPANY_ACCOUNT_NUM});
			this.xrTableRow6.Name = "xrTableRow6";
			this.xrTableRow6.Weight = 1D;
			// 
			// lblCOMPANY_ACCOUNT_NUM
			// 
			this.lblCOMPANY_ACCOUNT_NUM.BackColor = System.Drawing.Color.WhiteSmoke;
			this.lblCOMPANY_ACCOUNT_NUM.BorderColor = System.Drawing.Color.LightGray;
			this.lblCOMPANY_ACCOUNT_NUM.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.lblCOMPANY_ACCOUNT_NUM.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblCOMPANY_ACCOUNT_NUM.Name = "lblCOMPANY_ACCOUNT_NUM";
			this.lblCOMPANY_ACCOUNT_NUM.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0, 100F);
			this.lblCOMPANY_ACCOUNT_NUM.StylePriority.UseBackColor = false;
			this.lblCOMPANY_ACCOUNT_NUM.StylePriority.UseBorderColor = false;
			this.lblCOMPANY_ACCOUNT_NUM.StylePriority.UseBorders = false;
			this.lblCOMPANY_ACCOUNT_NUM.StylePriority.UseFont = false;
			this.lblCOMPANY_ACCOUNT_NUM.StylePriority.UseForeColor = false;
			this.lblCOMPANY_ACCOUNT_NUM.StylePriority.UsePadding = false;
			this.lblCOMPANY_ACCOUNT_NUM.StylePriority.UseTextAlignment = false;
			this.lblCOMPANY_ACCOUNT_NUM.Text = "lblCOMPANY_ACCOUNT_NUM";
			this.lblCOMPANY_ACCOUNT_NUM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.lblCOMPANY_ACCOUNT_NUM.Weight = 1.570702472333304D;
			// 
			// COMPANY_ACCOUNT_NUM
			// 
			this.COMPANY_ACCOUNT_NUM.BorderColor = System.Drawing.Color.LightGray;
			this.COMPANY_ACCOUNT_NUM.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.COMPANY_ACCOUNT_NUM.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "transfer_history.ACCOUNT_FROM")});
			this.COMPANY_ACCOUNT_NUM.Font = new System.Drawing.Font("Verdana", 9.75F);
			this.COMPANY_ACCOUNT_NUM.Name = "COMPANY_ACCOUNT_NUM";
			this.COMPANY_ACCOUNT_NUM.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0, 100F);
			this.COMPANY_ACCOUNT_NUM.StylePriority.UseBorderColor = false;
			this.COMPANY_ACCOUNT_NUM.StylePriority.UseBorders = false;
			this.COMPANY_ACCOUNT_NUM.StylePriority.UseFont = false;
			this.COMPANY_ACCOUNT_NUM.StylePriority.UseForeColor = false;
			this.COMPANY_ACCOUNT_NUM.StylePriority.UsePadding = false;
			this.COMPANY_ACCOUNT_NUM.StylePriority.UseTextAlignment = false;
			this.COMPANY_ACCOUNT_NUM.Text = "COMPANY_ACCOUNT_NUM";
			this.COMPANY_ACCOUNT_NUM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.COMPANY_ACCOUNT_NUM.Weight = 5.785360089714763D;
			// 
			// xrTableRow7
			// 
			this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.lblAMOUNT1,
			this.CURRENCY_TYPE1,
			this.AMOUNT1});
			this.xrTableRow7.Name = "xrTableRow7";
			this.xrTableRow7.Weight = 1D;
			// 
			// lblAMOUNT1
			// 
			this.lblAMOUNT1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.lblAMOUNT1.BorderColor = System.Drawing.Color.LightGray;
			this.lblAMOUNT1.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
			this.lblAMOUNT1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblAMOUNT1.Name = "lblAMOUNT1";
			this.lblAMOUNT1.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0, 100F);
			this.lblAMOUNT1.StylePriority.UseBackColor = false;
			this.lblAMOUNT1.StylePriority.UseBorderColor = false;
			this.lblAMOUNT1.StylePriority.UseBorders = false;
			this.lblAMOUNT1.StylePriority.UseFont = false;
			this.lblAMOUNT1.StylePriority.UsePadding = false;
			this.lblAMOUNT1.StylePriority.UseTextAlignment = false;
			this.lblAMOUNT1.Text = "lblAMOUNT1";
			this.lblAMOUNT1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.lblAMOUNT1.Weight = 1.570702472333304D;
			// 
			// CURRENCY_TYPE1
			// 
			this.CURRENCY_TYPE1.BorderColor = System.Drawing.Color.LightGray;
			this.CURRENCY_TYPE1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.CURRENCY_TYPE1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "transfer_history.CURRENCY_TYPE")});
			this.CURRENCY_TYPE1.Font = new System.Drawing.Font("Verdana", 9.75F);
			this.CURRENCY_TYPE1.Name = "CURRENCY_TYPE1";
			this.CURRENCY_TYPE1.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0, 100F);
			this.CURRENCY_TYPE1.StylePriority.UseBorderColor = false;
			this.CURRENCY_TYPE1.StylePriority.UseBorders = false;
			this.CURRENCY_TYPE1.StylePriority.UseFont = false;
			this.CURRENCY_TYPE1.StylePriority.UsePadding = false;
			this.CURRENCY_TYPE1.StylePriority.UseTextAlignment = false;
			this.CURRENCY_TYPE1.Text = "CURRENCY_TYPE1";
			this.CURRENCY_TYPE1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.CURRENCY_TYPE1.Weight = 0.467943191773065D;
			// 
			// AMOUNT1
			// 
			this.AMOUNT1.BorderColor = System.Drawing.Color.LightGray;
			this.AMOUNT1.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
			this.AMOUNT1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "transfer_history.AMOUNT")});
			this.AMOUNT1.Font = new System.Drawing.Font("Verdana", 9.75F);
			this.AMOUNT1.Name = "AMOUNT1";
			this.AMOUNT1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.AMOUNT1.StylePriority.UseBorderColor = false;
			this.AMOUNT1.StylePriority.UseBorders = false;
			this.AMOUNT1.StylePriority.UseFont = false;
			this.AMOUNT1.StylePriority.UsePadding = false;
			this.AMOUNT1.StylePriority.UseTextAlignment = false;
			xrSummary1.FormatString = "0:#,###";
			this.AMOUNT1.Summary = xrSummary1;
			this.AMOUNT1.Text = "[AMOUNT]";
			this.AMOUNT1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.AMOUNT1.Weight = 5.3174168979416985D;
			// 
			// xrTableRow8
			// 
			this.xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.lbTRANSFER_MONEY_INFORMATION});
			this.xrTableRow8.Name = "xrTableRow8";
			this.xrTableRow8.Weight = 1D;
			// 
			// lbTRANSFER_MONEY_INFORMATION
			// 
			this.lbTRANSFER_MONEY_INFORMATION.BorderColor = System.Drawing.Color.Gray;
			this.lbTRANSFER_MONEY_INFORMATION.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.lbTRANSFER_MONEY_INFORMATION.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Bold);
			this.lbTRANSFER_MONEY_INFORMATION.Name = "lbTRANSFER_MONEY_INFORMATION";
			this.lbTRANSFER_MONEY_INFORMATION.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.lbTRANSFER_MONEY_INFORMATION.StylePriority.UseBorderColor = false;
			this.lbTRANSFER_MONEY_INFORMATION.StylePriority.UseBorders = false;
			this.lbTRANSFER_MONEY_INFORMATION.StylePriority.UseFont = false;
			this.lbTRANSFER_MONEY_INFORMATION.StylePriority.UsePadding = false;
			this.lbTRANSFER_MONEY_INFORMATION.StylePriority.UseTextAlignment = false;
			this.lbTRANSFER_MONEY_INFORMATION.Text = "lbTRANSFER_MONEY_INFORMATION";
			this.lbTRANSFER_MONEY_INFORMATION.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.lbTRANSFER_MONEY_INFORMATION.Weight = 7.356062562048066D;
			// 
			// xrTableRow9
			// 
			this.xrTableRow9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.lblCUSTOMER_ACCOUNT_NUM,
			this.CUSTOMER_ACCOUNT_NUM});
			this.xrTableRow9.Name = "xrTableRow9";
			this.xrTableRow9.Weight = 1D;
			// 
			// lblCUSTOMER_ACCOUNT_NUM
			// 
			this.lblCUSTOMER_ACCOUNT_NUM.BackColor = System.Drawing.Color.WhiteSmoke;
			this.lblCUSTOMER_ACCOUNT_NUM.BorderColor = System.Drawing.Color.LightGray;
			this.lblCUSTOMER_ACCOUNT_NUM.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
			this.lblCUSTOMER_ACCOUNT_NUM.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblCUSTOMER_ACCOUNT_NUM.Name = "lblCUSTOMER_ACCOUNT_NUM";
			this.lblCUSTOMER_ACCOUNT_NUM.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0, 100F);
			this.lblCUSTOMER_ACCOUNT_NUM.StylePriority.UseBackColor = false;
			this.lblCUSTOMER_ACCOUNT_NUM.StylePriority.UseBorderColor = false;
			this.lblCUSTOMER_ACCOUNT_NUM.StylePriority.UseBorders = false;
			this.lblCUSTOMER_ACCOUNT_NUM.StylePriority.UseFont = false;
			this.lblCUSTOMER_ACCOUNT_NUM.StylePriority.UsePadding = false;
			this.lblCUSTOMER_ACCOUNT_NUM.StylePriority.UseTextAlignment = false;
			this.lblCUSTOMER_ACCOUNT_NUM.Text = "lblCUSTOMER_ACCOUNT_NUM";
			this.lblCUSTOMER_ACCOUNT_NUM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.lblCUSTOMER_ACCOUNT_NUM.Weight = 1.5707032401420475D;
			// 
			// CUSTOMER_ACCOUNT_NUM
			// 
			this.CUSTOMER_ACCOUNT_NUM.BorderColor = System.Drawing.Color.LightGray;
			this.CUSTOMER_ACCOUNT_NUM.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.CUSTOMER_ACCOUNT_NUM.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "transfer_history.ACCOUNT_TO")});
			this.CUSTOMER_ACCOUNT_NUM.Font = new System.Drawing.Font("Verdana", 9.75F);
			this.CUSTOMER_ACCOUNT_NUM.Name = "CUSTOMER_ACCOUNT_NUM";
			this.CUSTOMER_ACCOUNT_NUM.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0, 100F);
			this.CUSTOMER_ACCOUNT_NUM.StylePriority.UseBorderColor = false;
			this.CUSTOMER_ACCOUNT_NUM.StylePriority.UseBorders = false;
			this.CUSTOMER_ACCOUNT_NUM.StylePriority.UseFont = false;
			this.CUSTOMER_ACCOUNT_NUM.StylePriority.UsePadding = false;
			this.CUSTOMER_ACCOUNT_NUM.StylePriority.UseTextAlignment = false;
			this.CUSTOMER_ACCOUNT_NUM.Text = "[ACCOUNT_TO]";
			this.CUSTOMER_ACCOUNT_NUM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.CUSTOMER_ACCOUNT_NUM.Weight = 5.78535932190602D;
			// 
			// xrTableRow16
			// 
			this.xrTableRow16.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.lblCUSTOMER_CITAD_CODE,
			this.CUSTOMER_CITAD_CODE});
			this.xrTableRow16.Name = "xrTableRow16";
			this.xrTableRow16.Weight = 1D;
			// 
			// lblCUSTOMER_CITAD_CODE
			// 
			this.lblCUSTOMER_CITAD_CODE.BackColor = System.Drawing.Color.WhiteSmoke;
			this.lblCUSTOMER_CITAD_CODE.BorderColor = System.Drawing.Color.LightGray;
			this.lblCUSTOMER_CITAD_CODE.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
			this.lblCUSTOMER_CITAD_CODE.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblCUSTOMER_CITAD_CODE.Name = "lblCUSTOMER_CITAD_CODE";
			this.lblCUSTOMER_CITAD_CODE.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0, 100F);
			this.lblCUSTOMER_CITAD_CODE.StylePriority.UseBackColor = false;
			this.lblCUSTOMER_CITAD_CODE.StylePriority.UseBorderColor = false;
			this.lblCUSTOMER_CITAD_CODE.StylePriority.UseBorders = false;
			this.lblCUSTOMER_CITAD_CODE.StylePriority.UseFont = false;
			this.lblCUSTOMER_CITAD_CODE.StylePriority.UsePadding = false;
			this.lblCUSTOMER_CITAD_CODE.StylePriority.UseTextAlignment = false;
			this.lblCUSTOMER_CITAD_CODE.Text = "lblCUSTOMER_CITAD_CODE";
			this.lblCUSTOMER_CITAD_CODE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.lblCUSTOMER_CITAD_CODE.Weight = 1.5707032401420475D;
			// 
			// CUSTOMER_CITAD_CODE
			// 
			this.CUSTOMER_CITAD_CODE.BorderColor = System.Drawing.Color.LightGray;
			this.CUSTOMER_CITAD_CODE.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.CUSTOMER_CITAD_CODE.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "transfer_history.CUSTOMER_CITAD")});
			this.CUSTOMER_CITAD_CODE.Font = new System.Drawing.Font("Verdana", 9.75F);
			this.CUSTOMER_CITAD_CODE.Name = "CUSTOMER_CITAD_CODE";
			this.CUSTOMER_CITAD_CODE.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0, 100F);
			this.CUSTOMER_CITAD_CODE.StylePriority.UseBorderColor = false;
			this.CUSTOMER_CITAD_CODE.StylePriority.UseBorders = false;
			this.CUSTOMER_CITAD_CODE.StylePriority.UseFont = false;
			this.CUSTOMER_CITAD_CODE.StylePriority.UsePadding = false;
			this.CUSTOMER_CITAD_CODE.StylePriority.UseTextAlignment = false;
			this.CUSTOMER_CITAD_CODE.Text = "CUSTOMER_CITAD";
			this.CUSTOMER_CITAD_CODE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.CUSTOMER_CITAD_CODE.Weight = 5.78535932190602D;
			// 
			// xrTableRow17
			// 
			this.xrTableRow17.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.lblCUSTOMER_PASSBOOK_NM,
			this.CUSTOMER_PASSBOOK_NM});
			this.xrTableRow17.Name = "xrTableRow17";
			this.xrTableRow17.Weight = 1D;
			// 
			// lblCUSTOMER_PASSBOOK_NM
			// 
			this.lblCUSTOMER_PASSBOOK_NM.BackColor = System.Drawing.Color.WhiteSmoke;
			this.lblCUSTOMER_PASSBOOK_NM.BorderColor = System.Drawing.Color.LightGray;
			this.lblCUSTOMER_PASSBOOK_NM.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
			this.lblCUSTOMER_PASSBOOK_NM.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblCUSTOMER_PASSBOOK_NM.Name = "lblCUSTOMER_PASSBOOK_NM";
			this.lblCUSTOMER_PASSBOOK_NM.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0, 100F);
			this.lblCUSTOMER_PASSBOOK_NM.StylePriority.UseBackColor = false;
			this.lblCUSTOMER_PASSBOOK_NM.StylePriority.UseBorderColor = false;
			this.lblCUSTOMER_PASSBOOK_NM.StylePriority.UseBorders = false;
			this.lblCUSTOMER_PASSBOOK_NM.StylePriority.UseFont = false;
			this.lblCUSTOMER_PASSBOOK_NM.StylePriority.UsePadding = false;
			this.lblCUSTOMER_PASSBOOK_NM.StylePriority.UseTextAlignment = false;
			this.lblCUSTOMER_PASSBOOK_NM.Text = "lblCUSTOMER_PASSBOOK_NM";
			this.lblCUSTOMER_PASSBOOK_NM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.lblCUSTOMER_PASSBOOK_NM.Weight = 1.5707032401420475D;
			// 
			// CUSTOMER_PASSBOOK_NM
			// 
			this.CUSTOMER_PASSBOOK_NM.BorderColor = System.Drawing.Color.LightGray;
			this.CUSTOMER_PASSBOOK_NM.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.CUSTOMER_PASSBOOK_NM.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "transfer_history.BeneficiaryName")});
			this.CUSTOMER_PASSBOOK_NM.Font = new System.Drawing.Font("Verdana", 9.75F);
			this.CUSTOMER_PASSBOOK_NM.Name = "CUSTOMER_PASSBOOK_NM";
			this.CUSTOMER_PASSBOOK_NM.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0, 100F);
			this.CUSTOMER_PASSBOOK_NM.StylePriority.UseBorderColor = false;
			this.CUSTOMER_PASSBOOK_NM.StylePriority.UseBorders = false;
			this.CUSTOMER_PASSBOOK_NM.StylePriority.UseFont = false;
			this.CUSTOMER_PASSBOOK_NM.StylePriority.UsePadding = false;
			this.CUSTOMER_PASSBOOK_NM.StylePriority.UseTextAlignment = false;
			this.CUSTOMER_PASSBOOK_NM.Text = "CUSTOMER_PASSBOOK_NM";
			this.CUSTOMER_PASSBOOK_NM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.CUSTOMER_PASSBOOK_NM.Weight = 5.78535932190602D;
			// 
			// xrTableRow18
			// 
			this.xrTableRow18.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.lblCUSTOMER_ADDRESS,
			this.CUSTOMER_ADDRESS});
			this.xrTableRow18.Name = "xrTableRow18";
			this.xrTableRow18.Weight = 1D;
			// 
			// lblCUSTOMER_ADDRESS
			// 
			this.lblCUSTOMER_ADDRESS.BackColor = System.Drawing.Color.WhiteSmoke;
			this.lblCUSTOMER_ADDRESS.BorderColor = System.Drawing.Color.LightGray;
			this.lblCUSTOMER_ADDRESS.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
			this.lblCUSTOMER_ADDRESS.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblCUSTOMER_ADDRESS.Name = "lblCUSTOMER_ADDRESS";
			this.lblCUSTOMER_ADDRESS.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0, 100F);
			this.lblCUSTOMER_ADDRESS.StylePriority.UseBackColor = false;
			this.lblCUSTOMER_ADDRESS.StylePriority.UseBorderColor = false;
			this.lblCUSTOMER_ADDRESS.StylePriority.UseBorders = false;
			this.lblCUSTOMER_ADDRESS.StylePriority.UseFont = false;
			this.lblCUSTOMER_ADDRESS.StylePriority.UsePadding = false;
			this.lblCUSTOMER_ADDRESS.StylePriority.UseTextAlignment = false;
			this.lblCUSTOMER_ADDRESS.Text = "lblCUSTOMER_ADDRESS";
			this.lblCUSTOMER_ADDRESS.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.lblCUSTOMER_ADDRESS.Weight = 1.5707032401420475D;
			// 
			// CUSTOMER_ADDRESS
			// 
			this.CUSTOMER_ADDRESS.BorderColor = System.Drawing.Color.LightGray;
			this.CUSTOMER_ADDRESS.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.CUSTOMER_ADDRESS.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "transfer_history.CUSTOMER_ADDRESS")});
			this.CUSTOMER_ADDRESS.Font = new System.Drawing.Font("Verdana", 9.75F);
			this.CUSTOMER_ADDRESS.Name = "CUSTOMER_ADDRESS";
			this.CUSTOMER_ADDRESS.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0, 100F);
			this.CUSTOMER_ADDRESS.StylePriority.UseBorderColor = false;
			this.CUSTOMER_ADDRESS.StylePriority.UseBorders = false;
			this.CUSTOMER_ADDRESS.StylePriority.UseFont = false;
			this.CUSTOMER_ADDRESS.StylePriority.UsePadding = false;
			this.CUSTOMER_ADDRESS.StylePriority.UseTextAlignment = false;
			this.CUSTOMER_ADDRESS.Text = "[CUSTOMER_ADDRESS]";
			this.CUSTOMER_ADDRESS.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.CUSTOMER_ADDRESS.Weight = 5.78535932190602D;
			// 
			// xrTableRow19
			// 
			this.xrTableRow19.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.lblREMARK,
			this.REMARK});
			this.xrTableRow19.Name = "xrTableRow19";
			this.xrTableRow19.Weight = 1D;
			// 
			// lblREMARK
			// 
			this.lblREMARK.BackColor = System.Drawing.Color.WhiteSmoke;
			this.lblREMARK.BorderColor = System.Drawing.Color.LightGray;
			this.lblREMARK.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.lblREMARK.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblREMARK.Name = "lblREMARK";
			this.lblREMARK.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0, 100F);
			this.lblREMARK.StylePriority.UseBackColor = false;
			this.lblREMARK.StylePriority.UseBorderColor = false;
			this.lblREMARK.StylePriority.UseBorders = false;
			this.lblREMARK.StylePriority.UseFont = false;
			this.lblREMARK.StylePriority.UsePadding = false;
			this.lblREMARK.StylePriority.UseTextAlignment = false;
			this.lblREMARK.Text = "lblREMARK";
			this.lblREMARK.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.lblREMARK.Weight = 1.5707032401420475D;
			// 
			// REMARK
			// 
			this.REMARK.BorderColor = System.Drawing.Color.LightGray;
			this.REMARK.Borders = DevExpress.XtraPrinting.BorderSide.Left;
			this.REMARK.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "transfer_history.REMARK")});
			this.REMARK.Font = new System.Drawing.Font("Verdana", 9.75F);
			this.REMARK.Name = "REMARK";
			this.REMARK.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0, 100F);
			this.REMARK.StylePriority.UseBorderColor = false;
			this.REMARK.StylePriority.UseBorders = false;
			this.REMARK.StylePriority.UseFont = false;
			this.REMARK.StylePriority.UsePadding = false;
			this.REMARK.StylePriority.UseTextAlignment = false;
			this.REMARK.Text = "REMARK";
			this.REMARK.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.REMARK.Weight = 5.78535932190602D;
			// 
			// lblDETAIL_INFORMATION
			// 
			this.lblDETAIL_INFORMATION.BackColor = System.Drawing.Color.DimGray;
			this.lblDETAIL_INFORMATION.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Bold);
			this.lblDETAIL_INFORMATION.ForeColor = System.Drawing.Color.White;
			this.lblDETAIL_INFORMATION.LocationFloat = new DevExpress.Utils.PointFloat(6.000058F, 188.7322F);
			this.lblDETAIL_INFORMATION.Name = "lblDETAIL_INFORMATION";
			this.lblDETAIL_INFORMATION.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lblDETAIL_INFORMATION.SizeF = new System.Drawing.SizeF(785.4998F, 28.95238F);
			this.lblDETAIL_INFORMATION.StylePriority.UseBackColor = false;
			this.lblDETAIL_INFORMATION.StylePriority.UseFont = false;
			this.lblDETAIL_INFORMATION.StylePriority.UseForeColor = false;
			this.lblDETAIL_INFORMATION.StylePriority.UseTextAlignment = false;
			this.lblDETAIL_INFORMATION.Text = "lblDETAIL_INFORMATION";
			this.lblDETAIL_INFORMATION.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// tb_ReceivedData
			// 
			this.tb_ReceivedData.LocationFloat = new DevExpress.Utils.PointFloat(5.250088F, 53.62503F);
			this.tb_ReceivedData.Name = "tb_ReceivedData";
			this.tb_ReceivedData.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
			this.xrTableRow3,
			this.xrTableRow1,
			this.xrTableRow2});
			this.tb_ReceivedData.SizeF = new System.Drawing.SizeF(785.4998F, 114.9167F);
			this.tb_ReceivedData.StylePriority.UseFont = false;
			this.tb_ReceivedData.StylePriority.UseTextAlignment = false;
			this.tb_ReceivedData.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// xrTableRow3
			// 
			this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.lblBASIC_INFORMATION});
			this.xrTableRow3.Name = "xrTableRow3";
			this.xrTableRow3.Weight = 1D;
			// 
			// lblBASIC_INFORMATION
			// 
			this.lblBASIC_INFORMATION.BorderColor = System.Drawing.Color.Gray;
			this.lblBASIC_INFORMATION.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
			this.lblBASIC_INFORMATION.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Bold);
			this.lblBASIC_INFORMATION.Name = "lblBASIC_INFORMATION";
			this.lblBASIC_INFORMATION.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lblBASIC_INFORMATION.StylePriority.UseBorderColor = false;
			this.lblBASIC_INFORMATION.StylePriority.UseBorders = false;
			this.lblBASIC_INFORMATION.StylePriority.UseFont = false;
			this.lblBASIC_INFORMATION.StylePriority.UsePadding = false;
			this.lblBASIC_INFORMATION.StylePriority.UseTextAlignment = false;
			this.lblBASIC_INFORMATION.Text = "lblBASIC_INFORMATION";
			this.lblBASIC_INFORMATION.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.lblBASIC_INFORMATION.Weight = 7.356062562048067D;
			// 
			// xrTableRow1
			// 
			this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.lblREGIST_DATE,
			this.REGIST_DATE,
			this.lblCOMPANY_PASSBOOK_NM,
			this.COMPANY_PASSBOOK_NM});
			this.xrTableRow1.Name = "xrTableRow1";
			this.xrTableRow1.Weight = 1D;
			// 
			// lblREGIST_DATE
			// 
			this.lblREGIST_DATE.BackColor = System.Drawing.Color.WhiteSmoke;
			this.lblREGIST_DATE.BorderColor = System.Drawing.Color.LightGray;
			this.lblREGIST_DATE.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.lblREGIST_DATE.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblREGIST_DATE.Name = "lblREGIST_DATE";
			this.lblREGIST_DATE.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0, 100F);
			this.lblREGIST_DATE.StylePriority.UseBackColor = false;
			this.lblREGIST_DATE.StylePriority.UseBorderColor = false;
			this.lblREGIST_DATE.StylePriority.UseBorders = false;
			this.lblREGIST_DATE.StylePriority.UseFont = false;
			this.lblREGIST_DATE.StylePriority.UseForeColor = false;
			this.lblREGIST_DATE.StylePriority.UsePadding = false;
			this.lblREGIST_DATE.StylePriority.UseTextAlignment = false;
			this.lblREGIST_DATE.Text = "lblREGIST_DATE";
			this.lblREGIST_DATE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.lblREGIST_DATE.Weight = 1.570702472333304D;
			// 
			// REGIST_DATE
			// 
			this.REGIST_DATE.BorderColor = System.Drawing.Color.LightGray;
			this.REGIST_DATE.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.REGIST_DATE.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "transfer_history.REGIST_DATE")});
			this.REGIST_DATE.Font = new System.Drawing.Font("Verdana", 9.75F);
			this.REGIST_DATE.Name = "REGIST_DATE";
			this.REGIST_DATE.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0, 100F);
			this.REGIST_DATE.StylePriority.UseBorderColor = false;
			this.REGIST_DATE.StylePriority.UseBorders = false;
			this.REGIST_DATE.StylePriority.UseFont = false;
			this.REGIST_DATE.StylePriority.UseForeColor = false;
			this.REGIST_DATE.StylePriority.UsePadding = false;
			this.REGIST_DATE.StylePriority.UseTextAlignment = false;
			this.REGIST_DATE.Text = "REGIST_DATE";
			this.REGIST_DATE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.REGIST_DATE.Weight = 1.971620237361773D;
			// 
			// lblCOMPANY_PASSBOOK_NM
			// 
			this.lblCOMPANY_PASSBOOK_NM.BackColor = System.Drawing.Color.WhiteSmoke;
			this.lblCOMPANY_PASSBOOK_NM.BorderColor = System.Drawing.Color.LightGray;
			this.lblCOMPANY_PASSBOOK_NM.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.lblCOMPANY_PASSBOOK_NM.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblCOMPANY_PASSBOOK_NM.Name = "lblCOMPANY_PASSBOOK_NM";
			this.lblCOMPANY_PASSBOOK_NM.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0, 100F);
			this.lblCOMPANY_PASSBOOK_NM.StylePriority.UseBackColor = false;
			this.lblCOMPANY_PASSBOOK_NM.StylePriority.UseBorderColor = false;
			this.lblCOMPANY_PASSBOOK_NM.StylePriority.UseBorders = false;
			this.lblCOMPANY_PASSBOOK_NM.StylePriority.UseFont = false;
			this.lblCOMPANY_PASSBOOK_NM.StylePriority.UseForeColor = false;
			this.lblCOMPANY_PASSBOOK_NM.StylePriority.UsePadding = false;
			this.lblCOMPANY_PASSBOOK_NM.StylePriority.UseTextAlignment = false;
			this.lblCOMPANY_PASSBOOK_NM.Text = "lblCOMPANY_PASSBOOK_NM";
			this.lblCOMPANY_PASSBOOK_NM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.lblCOMPANY_PASSBOOK_NM.Weight = 1.5793069175627592D;
			// 
			// COMPANY_PASSBOOK_NM
			// 
			this.COMPANY_PASSBOOK_NM.BorderColor = System.Drawing.Color.LightGray;
			this.COMPANY_PASSBOOK_NM.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.COMPANY_PASSBOOK_NM.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "transfer_history.COMPANY_PASSBOOK_NM")});
			this.COMPANY_PASSBOOK_NM.Font = new System.Drawing.Font("Verdana", 9.75F);
			this.COMPANY_PASSBOOK_NM.Name = "COMPANY_PASSBOOK_NM";
			this.COMPANY_PASSBOOK_NM.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0, 100F);
			this.COMPANY_PASSBOOK_NM.StylePriority.UseBorderColor = false;
			this.COMPANY_PASSBOOK_NM.StylePriority.UseBorders = false;
			this.COMPANY_PASSBOOK_NM.StylePriority.UseFont = false;
			this.COMPANY_PASSBOOK_NM.StylePriority.UseForeColor = false;
			this.COMPANY_PASSBOOK_NM.StylePriority.UsePadding = false;
			this.COMPANY_PASSBOOK_NM.StylePriority.UseTextAlignment = false;
			this.COMPANY_PASSBOOK_NM.Text = "COMPANY_PASSBOOK_NM";
			this.COMPANY_PASSBOOK_NM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.COMPANY_PASSBOOK_NM.Weight = 2.234432934790231D;
			// 
			// xrTableRow2
			// 
			this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.lblCUSTOMER_ACCOUNT_COUNTRY,
			this.CUSTOMER_ACCOUNT_COUNTRY_NM,
			this.lblAMOUNT,
			this.CURRENCY_TYPE,
			this.AMOUNT});
			this.xrTableRow2.Name = "xrTableRow2";
			this.xrTableRow2.Weight = 1D;
			// 
			// lblCUSTOMER_ACCOUNT_COUNTRY
			// 
			this.lblCUSTOMER_ACCOUNT_COUNTRY.BackColor = System.Drawing.Color.WhiteSmoke;
			this.lblCUSTOMER_ACCOUNT_COUNTRY.BorderColor = System.Drawing.Color.LightGray;
			this.lblCUSTOMER_ACCOUNT_COUNTRY.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.lblCUSTOMER_ACCOUNT_COUNTRY.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblCUSTOMER_ACCOUNT_COUNTRY.Name = "lblCUSTOMER_ACCOUNT_COUNTRY";
			this.lblCUSTOMER_ACCOUNT_COUNTRY.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0, 100F);
			this.lblCUSTOMER_ACCOUNT_COUNTRY.StylePriority.UseBackColor = false;
			this.lblCUSTOMER_ACCOUNT_COUNTRY.StylePriority.UseBorderColor = false;
			this.lblCUSTOMER_ACCOUNT_COUNTRY.StylePriority.UseBorders = false;
			this.lblCUSTOMER_ACCOUNT_COUNTRY.StylePriority.UseFont = false;
			this.lblCUSTOMER_ACCOUNT_COUNTRY.StylePriority.UsePadding = false;
			this.lblCUSTOMER_ACCOUNT_COUNTRY.StylePriority.UseTextAlignment = false;
			this.lblCUSTOMER_ACCOUNT_COUNTRY.Text = "lblCUSTOMER_ACCOUNT_COUNTRY";
			this.lblCUSTOMER_ACCOUNT_COUNTRY.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.lblCUSTOMER_ACCOUNT_COUNTRY.Weight = 1.570702472333304D;
			// 
			// CUSTOMER_ACCOUNT_COUNTRY_NM
			// 
			this.CUSTOMER_ACCOUNT_COUNTRY_NM.BorderColor = System.Drawing.Color.LightGray;
			this.CUSTOMER_ACCOUNT_COUNTRY_NM.Borders = DevExpress.XtraPrinting.BorderSide.Left;
			this.CUSTOMER_ACCOUNT_COUNTRY_NM.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "transfer_history.CUSTOMER_ACCOUNT_COUNTRY_NM")});
			this.CUSTOMER_ACCOUNT_COUNTRY_NM.Font = new System.Drawing.Font("Verdana", 9.75F);
			this.CUSTOMER_ACCOUNT_COUNTRY_NM.Name = "CUSTOMER_ACCOUNT_COUNTRY_NM";
			this.CUSTOMER_ACCOUNT_COUNTRY_NM.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0, 100F);
			this.CUSTOMER_ACCOUNT_COUNTRY_NM.StylePriority.UseBorderColor = false;
			this.CUSTOMER_ACCOUNT_COUNTRY_NM.StylePriority.UseBorders = false;
			this.CUSTOMER_ACCOUNT_COUNTRY_NM.StylePriority.UseFont = false;
			this.CUSTOMER_ACCOUNT_COUNTRY_NM.StylePriority.UsePadding = false;
			this.CUSTOMER_ACCOUNT_COUNTRY_NM.StylePriority.UseTextAlignment = false;
			this.CUSTOMER_ACCOUNT_COUNTRY_NM.Text = "CUSTOMER_ACCOUNT_COUNTRY_NM";
			this.CUSTOMER_ACCOUNT_COUNTRY_NM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.CUSTOMER_ACCOUNT_COUNTRY_NM.Weight = 1.971620237361773D;
			// 
			// lblAMOUNT
			// 
			this.lblAMOUNT.BackColor = System.Drawing.Color.WhiteSmoke;
			this.lblAMOUNT.BorderColor = System.Drawing.Color.LightGray;
			this.lblAMOUNT.Borders = DevExpress.XtraPrinting.BorderSide.Left;
			this.lblAMOUNT.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblAMOUNT.Name = "lblAMOUNT";
			this.lblAMOUNT.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0, 100F);
			this.lblAMOUNT.StylePriority.UseBackColor = false;
			this.lblAMOUNT.StylePriority.UseBorderColor = false;
			this.lblAMOUNT.StylePriority.UseBorders = false;
			this.lblAMOUNT.StylePriority.UseFont = false;
			this.lblAMOUNT.StylePriority.UsePadding = false;
			this.lblAMOUNT.StylePriority.UseTextAlignment = false;
			this.lblAMOUNT.Text = "lblAMOUNT";
			this.lblAMOUNT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.lblAMOUNT.Weight = 1.5793069175627592D;
			// 
			// CURRENCY_TYPE
			// 
			this.CURRENCY_TYPE.BorderColor = System.Drawing.Color.LightGray;
			this.CURRENCY_TYPE.Borders = DevExpress.XtraPrinting.BorderSide.Left;
			this.CURRENCY_TYPE.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "transfer_history.CURRENCY_TYPE")});
			this.CURRENCY_TYPE.Font = new System.Drawing.Font("Verdana", 9.75F);
			this.CURRENCY_TYPE.Name = "CURRENCY_TYPE";
			this.CURRENCY_TYPE.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0, 100F);
			this.CURRENCY_TYPE.StylePriority.UseBorderColor = false;
			this.CURRENCY_TYPE.StylePriority.UseBorders = false;
			this.CURRENCY_TYPE.StylePriority.UseFont = false;
			this.CURRENCY_TYPE.StylePriority.UsePadding = false;
			this.CURRENCY_TYPE.StylePriority.UseTextAlignment = false;
			this.CURRENCY_TYPE.Text = "CURRENCY_TYPE";
			this.CURRENCY_TYPE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.CURRENCY_TYPE.Weight = 0.46794320426935704D;
			// 
			// AMOUNT
			// 
			this.AMOUNT.BorderColor = System.Drawing.Color.LightGray;
			this.AMOUNT.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.AMOUNT.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "transfer_history.AMOUNT")});
			this.AMOUNT.Font = new System.Drawing.Font("Verdana", 9.75F);
			this.AMOUNT.Name = "AMOUNT";
			this.AMOUNT.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.AMOUNT.StylePriority.UseBorderColor = false;
			this.AMOUNT.StylePriority.UseBorders = false;
			this.AMOUNT.StylePriority.UseFont = false;
			this.AMOUNT.StylePriority.UsePadding = false;
			this.AMOUNT.StylePriority.UseTextAlignment = false;
			xrSummary2.FormatString = "0:#,###";
			this.AMOUNT.Summary = xrSummary2;
			this.AMOUNT.Text = "AMOUNT";
			this.AMOUNT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.AMOUNT.Weight = 1.766489730520874D;
			// 
			// xrTable2
			// 
			this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(5.250088F, 3F);
			this.xrTable2.Name = "xrTable2";
			this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
			this.xrTableRow11});
			this.xrTable2.SizeF = new System.Drawing.SizeF(785.4998F, 40.62502F);
			this.xrTable2.StylePriority.UseFont = false;
			this.xrTable2.StylePriority.UseTextAlignment = false;
			this.xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// xrTableRow11
			// 
			this.xrTableRow11.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTITLE});
			this.xrTableRow11.Name = "xrTableRow11";
			this.xrTableRow11.Weight = 1D;
			// 
			// xrTITLE
			// 
			this.xrTITLE.BorderColor = System.Drawing.Color.DarkBlue;
			this.xrTITLE.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTITLE.BorderWidth = 2;
			this.xrTITLE.Font = new System.Drawing.Font("Verdana", 14F, System.Drawing.FontStyle.Bold);
			this.xrTITLE.Name = "xrTITLE";
			this.xrTITLE.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrTITLE.StylePriority.UseBorderColor = false;
			this.xrTITLE.StylePriority.UseBorders = false;
			this.xrTITLE.StylePriority.UseBorderWidth = false;
			this.xrTITLE.StylePriority.UseFont = false;
			this.xrTITLE.StylePriority.UsePadding = false;
			this.xrTITLE.StylePriority.UseTextAlignment = false;
			this.xrTITLE.Text = "xrTITLE";
			this.xrTITLE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrTITLE.Weight = 7.356062562048067D;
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
			this.BottomMargin.HeightF = 0F;
			this.BottomMargin.Name = "BottomMargin";
			this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			// 
			// GroupFooter1
			// 
			this.GroupFooter1.Expanded = false;
			this.GroupFooter1.HeightF = 25F;
			this.GroupFooter1.Name = "GroupFooter1";
			this.GroupFooter1.Visible = false;
			// 
			// ReportFooter
			// 
			this.ReportFooter.Expanded = false;
			this.ReportFooter.HeightF = 27.16669F;
			this.ReportFooter.Name = "ReportFooter";
			this.ReportFooter.StylePriority.UseTextAlignment = false;
			this.ReportFooter.Visible = false;
			// 
			// dsTransferMoneyHistory2
			// 
			this.dsTransferMoneyHistory2.DataSetName = "dsTransferMoneyHistory";
			this.dsTransferMoneyHistory2.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// RptTransferMoneyHistory_A4
			// 
			this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
			this.Detail,
			this.TopMargin,
			this.BottomMargin,
			this.GroupFooter1,
			this.ReportFooter});
			this.DataMember = "transfer_history";
			this.DataSource = this.dsTransferMoneyHistory2;
			this.Landscape = true;
			this.Margins = new System.Drawing.Printing.Margins(15, 16, 0, 0);
			this.PageHeight = 583;
			this.PageWidth = 827;
			this.PaperKind = System.Drawing.Printing.PaperKind.A5;
			this.SnapToGrid = false;
			this.Version = "12.1";
			((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tb_ReceivedData)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsTransferMoneyHistory2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}

		#endregion
	}
}
