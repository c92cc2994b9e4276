/*
 * Builds an A4 landscape inventory ledger report from the rows behind a DevExpress grid. The
 * constructor that takes a ReportData runs InitializeComponent, stores the data and then calls
 * BindData. BindData copies the grid's table, sorted by GROUPTEXT, into a new DataSet. It then
 * fills the title, signature and header labels and binds each detail cell to a column of that
 * copy. Rows are grouped by PRODUCT_CD. The parameterless constructor only builds the layout, so
 * it leaves these labels and bindings unset.
 */
using AccountManager;
using static ValvaVio.ReportManager;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;



namespace ValvaVio.Jounalandledger
{
    public partial class rptInventoryAssetsCC : DevExpress.XtraReports.UI.XtraReport
    {
        private int HeighOfHeader = 25;
        /// <summary>
        /// The DataSet built in BindData that the report prints from; it stays null until BindData
        /// runs.
        /// </summary>
        private DataSet dsdataset = null;
        private DataTable ACCDistinct = new DataTable();
        private DataTable ColumnList = new DataTable();
        public rptInventoryAssetsCC()
        {
            InitializeComponent();
        }
        /// <summary>
        /// rptData must be assigned before BindData, because BindData and every init method it
        /// calls read from it.
        /// </summary>
        public rptInventoryAssetsCC(ReportManager.ReportData reportdata)
        {
            InitializeComponent();
            rptData = reportdata;
            BindData();
            ShowPrintMarginsWarning = false;
        }
        #region khoi tao du lieu
        /// <summary>
        /// Replaces the designer's DataSource and DataMember with a copy of the grid's data, then
        /// fills the labels and binds the cells.
        /// </summary>
        private void BindData()
        {
            #region lay du lieu tu gridview va tao bang du lieu       
            GridView grdView = (GridView)rptData.gcReportData.DefaultView;
            // The grid's DataSource must be a DataView, or this cast throws InvalidCastException.
            DataView rptDataSource = (DataView)grdView.DataSource;
            DataTable rptDataTable = rptDataSource.Table;
            // The sort is set on the source table's DefaultView, so ToTable below copies the rows
            // in GROUPTEXT order. The table must therefore have a GROUPTEXT column.
            rptDataTable.DefaultView.Sort = "GROUPTEXT ASC";
            dsdataset = new DataSet("dscustomdetailledger");
            DataTable newTable = new DataTable("tbcustomdetailledger");
            newTable = rptDataTable.DefaultView.ToTable();
            // ToTable keeps the source table's name, so it is renamed here. Every binding path in
            // InitDetails starts with "tbcustomdetailledger.", so DataMember and this name must
            // match it.
            newTable.TableName = "tbcustomdetailledger";
            dsdataset.Tables.Add(newTable);
            DataSource = dsdataset;
            DataMember = "tbcustomdetailledger";
            #endregion

            initTitle();
            initSignature();
            InitDetails(grdView);
        }

        /// <summary>
        /// _sLHeader must split on '\n' into at least three lines, or LeftTitle[1] or [2] throws.
        /// Line one goes in the bold top label, and lines two and three are joined into the wrapped
        /// label beneath it. The right header likewise needs three lines: the first line becomes
        /// the title, and the second and third are concatenated with no separator between them.
        /// </summary>
        public void initTitle()
        {
            SetWrodWrap(xrLeftTitle);
            SetWrodWrap(xrRightTitle);
            xrTitle.Text = rptData._sTitle;          
            string[] LeftTitle = rptData._sLHeader.Split('\n');
            xrLeftTitleTop.Text = LeftTitle[0];
            xrLeftTitle.Text = LeftTitle[1] + "\n" + LeftTitle[2];

            string[] rightTitle = rptData._sRHeader.Split('\n');
            xrRightTitle.Text = (rightTitle.Length > 0) ? rightTitle[0] : string.Empty;
            xrRightTitle2.Text = (rightTitle.Length > 0) ? rightTitle[1] + rightTitle[2] : string.Empty;

            xrRightTitle.Font = new Font(xrRightTitle.Font, FontStyle.Bold);

            xrDate.Text = rptData._sDateInfo;
            xrDate.Font = new Font(xrDate.Font, FontStyle.Bold);
        }

        /// <summary>
        /// _sRegistDate is tab-separated as day, month, year. With fewer than three parts the
        /// labels keep their designer text "Day", "Month" and "Year".
        /// </summary>
        public void initSignature()
        {
            string[] date = rptData._sRegistDate.Split('\t');
            if (date.Length >= 3)
            {
                lblYearTitle.Text = date[2];
                lblMonthTitle.Text = date[1];
                lblDayTitle.Text = date[0];
            }
            // Each signature root is split on "\r\n" with empty entries dropped, so "A\r\n\r\nB"
            // gives ["A","B"]. At least two non-empty lines are needed, or index [1] throws.
            xrLSignTop.Text = rptData._sLSignatureRoot.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries)[0];
            xrLSignTop2.Text = rptData._sLSignatureRoot.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries)[1];
            xrCenterSignTop.Text = rptData._sCSignatureRoot.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries)[0];
            xrCenterSignTop2.Text = rptData._sCSignatureRoot.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries)[1];
            xrRightSignTop.Text = rptData._sRSignatureRoot.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries)[0];
            xrRightSignTop2.Text = rptData._sRSignatureRoot.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries)[1];
            xrLeftSignature.Text = rptData._sLSignatureName;
            xrCenSignature.Text = rptData._sCSignatureName;
            xrRightSignature.Text = rptData._sRSignatureName;
        }

        /// <summary>
        /// Lets a label wrap long text onto several lines and adjust its height to the text.
        /// </summary>
        private void SetWrodWrap(XRLabel lb)
        {
            lb.WordWrap = true;
            lb.CanGrow = true;
            lb.CanShrink = true;
            lb.Multiline = true;
        }
        #endregion
        #region khai bao cac gia tri hien thi
        /// <summary>
        /// khai bao cac gia tri doi so lieu
        /// </summary>
        public void InitDetails(GridView grdView)
        {
            xrProduct_lbl.Text = LanguageManager.Instance.getLanguage("xrProduct_TOPS02", true);
            string sNameFiled = "DESCRIPTION2_";
            foreach (GridColumn col in grdView.Columns)
            {
                if (col.Visible && col.FieldName.Contains("DESCRIPTION_")) sNameFiled = "DESCRIPTION_";
            }
            // Grouping on PRODUCT_CD ascending repeats GroupHeader1 for each product. That band
            // has PageBreak.BeforeBand set, so each product starts a new page under its own column
            // headers.
            GroupHeader1.GroupFields.AddRange(new[] {
               new GroupField("PRODUCT_CD", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)
            });
            #region 22.11 viet them tieng viet
            xrHeader_CHIT.Text = LanguageManager.Instance.getLanguage("lblChit", true);

            xrHeader_IN_STOCK.Text = LanguageManager.Instance.getLanguage("lblin_stock", true);
            xrHeader_OUTPUT_STOCK.Text = LanguageManager.Instance.getLanguage("lblout_stock", true);
            xrHeader_STOCK.Text = LanguageManager.Instance.getLanguage("lblstock", true);
            xrHeader_CHIT_NO_OUT.Text = LanguageManager.Instance.getLanguage("NO", true);
            xrHeader_ChitYMD_OUT.Text = LanguageManager.Instance.getLanguage("DateMonth", true);
            xrHeader_FA_NM.Text = LanguageManager.Instance.getLanguage("CONTENTS", true);
            xrHeader_UNIT_NM.Text = LanguageManager.Instance.getLanguage("lblunitprice", true);
                  // The three quantity headers share one localized caption. The next two lines do
                  // the same for the amount headers and for the foreign-currency amount headers.
                  xrHeader_STOCK_QUANTITY.Text = xrHeader_OUTPUT_QUANTITY.Text = xrHearder_INPUT_QUANTITY.Text = LanguageManager.Instance.getLanguage("QUANTITY", true);
                          xrHeader_STOCK_AMOUNT.Text = xrHeader_OUTPUT_AMOUNT.Text = xrHeader_INPUT_AMOUNT.Text = LanguageManager.Instance.getLanguage("SUPPLY_NUM", true);
                          xrHeader_STOCK_AMOUNT_CC.Text = xrHeader_OUTPUT_AMOUNT_CC.Text = xrHeader_INPUT_AMOUNT_CC.Text = LanguageManager.Instance.getLanguage("AMOUNT_FC", true);
            xrHeader_REMARK.Text = LanguageManager.Instance.getLanguage("REMARK", true);
            #endregion
            xrProduct.DataBindings.Add("Text", null, string.Format("tbcustomdetailledger.PRODUCT_NM", Config.Instance.configData.languages));
            xrCell_CHIT_NO_OUT.DataBindings.Add("Text", null, "tbcustomdetailledger.CHIT_CD");
            xrCell_ChitYMD_OUT.DataBindings.Add("Text", null, "tbcustomdetailledger.CHIT_YMD", "{0:dd/MM/yyyy}");
            // The column is chosen by the configured language. If languages is "VIET", the path is
            // DESCRIPTION_VIET, which is the field formattingRule1 tests for a leading '*'.
            xrCell_FA_NM.DataBindings.Add("Text", null, string.Format("tbcustomdetailledger.DESCRIPTION_{0}", Config.Instance.configData.languages));
            // With the custom format "#,#", 1234567 becomes "1,234,567" under a comma-separator
            // culture, and a zero value prints as an empty cell.
            xrCell_UNIT_NM.DataBindings.Add("Text", null, "tbcustomdetailledger.UNIT_PRICE", "{0:#,#}");
            xrCell_UNIT_NM_CC.DataBindings.Add("Text", null, "tbcustomdetailledger.UNIT_PRICE_CC", "{0:#,#}");
            xrCell_INPUT_QUANTITY.DataBindings.Add("Text", null, "tbcustomdetailledger.INPUT_QUANTITY", "{0:#,#}");
            xrCell_INPUT_AMOUNT.DataBindings.Add("Text", null, "tbcustomdetailledger.INPUT_AMOUNT", "{0:#,#}");
            xrCell_INPUT_AMOUNT_CC.DataBindings.Add("Text", null, "tbcustomdetailledger.INPUT_AMOUNT_CC", "{0:#,#}");
            xrCell_OUTPUT_QUANTITY.DataBindings.Add("Text", null, "tbcustomdetailledger.OUTPUT_QUANTITY", "{0:#,#}");
            xrCell_OUTPUT_AMOUNT.DataBindings.Add("Text", null, "tbcustomdetailledger.OUTPUT_AMOUNT", "{0:#,#}");
            xrCell_OUTPUT_AMOUNT_CC.DataBindings.Add("Text", null, "tbcustomdetailledger.OUTPUT_AMOUNT_CC", "{0:#,#}");
            xrCell_STOCK_QUANTITY.DataBindings.Add("Text", null, "tbcustomdetailledger.STOCK_QUANTITY", "{0:#,#}");
            xrCell_STOCK_AMOUNT.DataBindings.Add("Text", null, "tbcustomdetailledger.STOCK_AMOUNT", "{0:#,#}");
            xrCell_STOCK_AMOUNT_CC.DataBindings.Add("Text", null, "tbcustomdetailledger.STOCK_AMOUNT_CC", "{0:#,#}");

            xrCell_REMARK.DataBindings.Add("Text", null, "tbcustomdetailledger.REMARK");
            XRSummary summary = new XRSummary()
            {
                Running = SummaryRunning.Group
            };
        }

        /// <summary>
        /// The row control is reused for every record, so its font is first reset to regular.
        /// Otherwise bold from an earlier "***" row would carry over. Any cell whose trimmed text
        /// starts with "***" makes the whole row bold.
        /// </summary>
        private void detailRow_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            XRTableRow rpt = (XRTableRow)sender;
            rpt.Font = new Font(rpt.Font, FontStyle.Regular);
            foreach (XRTableCell cell in rpt.Cells)
            {

                if (cell.Text.Trim().StartsWith("***"))
                {
                    rpt.Font = new Font(rpt.Font, FontStyle.Bold);
                    break;
                }
            }
        }

        private void detailCellAMOUNT_TextChanged(object sender, DevExpress.XtraReports.UI.BindingEventArgs e)
        {
            // Runs the base evaluation first, so other EvaluateBinding subscribers see the raw
            // value before it is replaced by formatted text.
            this.OnEvaluateBinding(e);
            e.Value = string.Format("{0:#,#}", e.Value);
            // For these two company codes the font size is forced to 9, keeping the family and
            // style.
            if (Config.Instance.configData.companyCD == "1920" || Config.Instance.configData.companyCD == "1904")
            {
                XRTableCell cell = (XRTableCell)sender;
                cell.Font = new Font(cell.Font.FontFamily, 9, cell.Font.Style);
            }
        }

        private void detailCellAMOUNTFC_TextChanged(object sender, DevExpress.XtraReports.UI.BindingEventArgs e)
        {
            this.OnEvaluateBinding(e);
            double value = e.Value is DBNull ? 0 : Convert.ToDouble(e.Value);
            e.Value = value == 0 ? string.Empty : value.ToString("N3");
            if (Config.Instance.configData.companyCD == "1920" || Config.Instance.configData.companyCD == "1904")
            {
                XRTableCell cell = (XRTableCell)sender;
                cell.Font = new Font(cell.Font.FontFamily, 9, cell.Font.Style);
            }
        }


        private void detailCellDEP_TextChanged(object sender, EventArgs e)
        {
            XRTableCell cell = (XRTableCell)sender;
            // Both branches set the font because the cell is reused across records. A cell made
            // bold for a "***" line has to be set back to regular for the next record.
            if (cell.Text.Trim().StartsWith("***"))
            {
                cell.Font = new Font(cell.Font, FontStyle.Bold);
            }
            else
                cell.Font = new Font(cell.Font, FontStyle.Regular);
        }

        private void xrGroupText_TextChange(object sender, DevExpress.XtraReports.UI.BindingEventArgs e)
        {
            // Formats the group value with "#,#", so a zero or empty group total shows as blank.
            this.OnEvaluateBinding(e);
            e.Value = e.Value = e.Value = string.Format("{0:#,#}", e.Value);
        }

        #endregion
    }
}
