/*
 * Builds a landscape inventory ledger report from the rows behind a caller's grid. The constructor
 * that takes report data copies the grid's table, sorted by GROUPTEXT, into a new data set and
 * binds the report to it. It then fills the page header and signature labels from that report
 * data, and the column headers from language lookups. InitDetails groups rows by PRODUCT_CD, sorts
 * the rows inside each group by SORT_NUMBER, and binds each detail cell to a column of the copied
 * table. The parameterless constructor only runs designer setup, so the report stays bound to the
 * designer's data set.
 */
using System;
using System.Data;
using System.Drawing;
using AccountManager;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using Utils;

namespace ValvaVio.Jounalandledger
{
	public partial class rptInventoryAssets : DevExpress.XtraReports.UI.XtraReport
	{
		private ReportManager.ReportData rptData;
		private DataSet dsdataset = null;

		public rptInventoryAssets()
		{
			InitializeComponent();
		}

		public rptInventoryAssets(ReportManager.ReportData reportdata)
		{
			InitializeComponent();
			// Must be assigned before BindData, because BindData, initTitle and initSignature all
			// read from rptData.
			rptData = reportdata;
			BindData();
			this.ShowPrintMarginsWarning = false;
		}

		private void BindData()
		{
			// The grid's default view must be a GridView whose DataSource is a DataView; any other
			// type throws InvalidCastException here.
			GridView gridView = (GridView)rptData.gcReportData.DefaultView;
			DataView dataView = (DataView)gridView.DataSource;
			DataTable sourceTable = dataView.Table;
			// The sort is set on the source table's own DefaultView, which is the same view other
			// bindings on that table use.
			sourceTable.DefaultView.Sort = "GROUPTEXT ASC";
			dsdataset = new DataSet("dscustomdetailledger");
			// ToTable copies the rows in GROUPTEXT order and keeps the source table's name, so the
			// copy is renamed to "tbcustomdetailledger", the DataMember set below.
			DataTable reportTable = sourceTable.DefaultView.ToTable();
			reportTable.TableName = "tbcustomdetailledger";
			dsdataset.Tables.Add(reportTable);
			// Replaces the designer's data source; the DataMember must match the renamed table, or
			// the bindings added in InitDetails will not resolve.
			this.DataSource = dsdataset;
			this.DataMember = "tbcustomdetailledger";
			initTitle();
			initSignature();
			InitDetails(gridView);
		}

		public void initTitle()
		{
			SetWrodWrap(xrLeftTitle);
			SetWrodWrap(xrRightTitle);
			xrTitle.Text = rptData._sTitle;
			// _sLHeader needs at least three newline-separated parts; with fewer, leftHeader[1] or
			// leftHeader[2] throws IndexOutOfRangeException.
			string[] leftHeader = rptData._sLHeader.Split(new char[] { '\n' });
			xrLeftTitleTop.Text = leftHeader[0];
			xrLeftTitle.Text = leftHeader[1] + "\n" + leftHeader[2];
			string[] rightHeader = rptData._sRHeader.Split(new char[] { '\n' });
			// Split always returns at least one element, so an empty header gives an empty right
			// title.
			xrRightTitle.Text = rightHeader.Length != 0 ? rightHeader[0] : string.Empty;
			// Parts two and three are joined with no separator: "A\nB\nC" gives "A" here and "BC"
			// on the second label. With fewer than three parts the second label is emptied.
			xrRightTitle2.Text = rightHeader.Length > 2 ? rightHeader[1] + rightHeader[2] : string.Empty;
			xrRightTitle.Font = new Font(xrRightTitle.Font, FontStyle.Bold);
			xrDate.Text = rptData._sDateInfo;
			xrDate.Font = new Font(xrDate.Font, FontStyle.Bold);
		}

		public void initSignature()
		{
			// Parts go in reverse order, part 0 to day and part 2 to year. With fewer than three
			// parts, the labels keep their designer text.
			string[] registDate = rptData._sRegistDate.Split(new char[] { '\t' });
			if (registDate.Length >= 3)
			{
				lblYearTitle.Text = registDate[2];
				lblMonthTitle.Text = registDate[1];
				lblDayTitle.Text = registDate[0];
			}
			// Blank lines are dropped, so each signature root needs two non-empty CRLF-separated
			// lines, or index 1 throws.
			string[] leftSign = rptData._sLSignatureRoot.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
			xrLSignTop.Text = leftSign[0];
			xrLSignTop2.Text = leftSign[1];
			string[] centerSign = rptData._sCSignatureRoot.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
			xrCenterSignTop.Text = centerSign[0];
			xrCenterSignTop2.Text = centerSign[1];
			string[] rightSign = rptData._sRSignatureRoot.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
			xrRightSignTop.Text = rightSign[0];
			xrRightSignTop2.Text = rightSign[1];
			xrLeftSignature.Text = rptData._sLSignatureName;
			xrCenSignature.Text = rptData._sCSignatureName;
			xrRightSignature.Text = rptData._sRSignatureName;
		}

		/// <summary>
		/// Lets a label wrap and resize vertically. xrLeftTitle needs this because it receives two
		/// lines joined by "\n".
		/// </summary>
		private void SetWrodWrap(XRLabel lb)
		{
			lb.WordWrap = true;
			lb.CanGrow = true;
			lb.CanShrink = true;
			lb.Multiline = true;
		}

		public void InitDetails(GridView grdView)
		{
			// Sorts only within each product group; the copied table's GROUPTEXT order is applied
			// first.
			Detail.SortFields.AddRange(new GroupField[] { new GroupField("SORT_NUMBER", XRColumnSortOrder.Ascending) });
			xrProduct_lbl.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("xrProduct_TOPS02", true);
			// GroupHeader1 has PageBreak.BeforeBand, so each product starts a new page. The
			// signature block in GroupFooter1 prints after every product.
			GroupHeader1.GroupFields.AddRange(new GroupField[] { new GroupField("PRODUCT_CD") });
			xrHeader_CHIT.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("lblChit", true);
			xrHeader_IN_STOCK.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("lblin_stock", true);
			xrHeader_OUTPUT_STOCK.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("lblout_stock", true);
			xrHeader_STOCK.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("lblstock", true);
			xrHeader_CHIT_NO_OUT.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("NO", true);
			xrHeader_ChitYMD_OUT.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("DateMonth", true);
			xrHeader_FA_NM.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("CONTENTS", true);
			xrHeader_UNIT_NM.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("lblunitprice", true);
			xrHearder_INPUT_QUANTITY.Text = xrHeader_OUTPUT_QUANTITY.Text = xrHeader_STOCK_QUANTITY.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("QUANTITY", true);
			xrHeader_INPUT_AMOUNT.Text = xrHeader_OUTPUT_AMOUNT.Text = xrHeader_STOCK_AMOUNT.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("SUPPLY_NUM", true);
			xrHeader_REMARK.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("REMARK", true);
			xrProduct.DataBindings.Add("Text", null, string.Format("tbcustomdetailledger.PRODUCT_NM", BaseSingleton<Config>.Instance.configData.languages));
			xrCell_CHIT_NO_OUT.DataBindings.Add("Text", null, "tbcustomdetailledger.CHIT_CD");
			xrCell_ChitYMD_OUT.DataBindings.Add("Text", null, "tbcustomdetailledger.CHIT_YMD", "{0:dd/MM/yyyy}");
			// The column suffix is the configured languages value, so the table must contain a
			// DESCRIPTION_<value> column.
			xrCell_FA_NM.DataBindings.Add("Text", null, string.Format("tbcustomdetailledger.DESCRIPTION_{0}", BaseSingleton<Config>.Instance.configData.languages));
			// "#,#" inserts group separators and prints zero as empty text, so 1234567 shows as
			// "1,234,567" under a comma-grouping culture.
			xrCell_UNIT_NM.DataBindings.Add("Text", null, "tbcustomdetailledger.UNIT_PRICE_CC", "{0:#,#}");
			xrCell_INPUT_QUANTITY.DataBindings.Add("Text", null, "tbcustomdetailledger.INPUT_QUANTITY", "{0:#,#}");
			xrCell_INPUT_AMOUNT.DataBindings.Add("Text", null, "tbcustomdetailledger.INPUT_AMOUNT", "{0:#,#}");
			xrCell_OUTPUT_QUANTITY.DataBindings.Add("Text", null, "tbcustomdetailledger.OUTPUT_QUANTITY", "{0:#,#}");
			xrCell_OUTPUT_AMOUNT.DataBindings.Add("Text", null, "tbcustomdetailledger.OUTPUT_AMOUNT", "{0:#,#}");
			xrCell_STOCK_QUANTITY.DataBindings.Add("Text", null, "tbcustomdetailledger.STOCK_QUANTITY", "{0:#,#}");
			xrCell_STOCK_AMOUNT.DataBindings.Add("Text", null, "tbcustomdetailledger.STOCK_AMOUNT", "{0:#,#}");
			xrCell_REMARK.DataBindings.Add("Text", null, "tbcustomdetailledger.REMARK");
		}
	}
}
