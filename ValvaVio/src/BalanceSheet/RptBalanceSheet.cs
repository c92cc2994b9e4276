/*
 * Builds a multi-section XtraReport from one DataSet by binding detail reports to the
 * tb_BalanceSheet, tb_ProfitLoss and tb_CashFlow tables and to filtered copies of tb_AuditReport,
 * then restyling rows while they print. The constructor runs InitializeComponent first so that
 * registerEvent and BindData find the controls they touch. selectAuditRows supplies each
 * audit-based detail report with a sorted copy of matching rows. The BeforePrint handlers read
 * flag columns from the current data row and pass them to formatCellXrTable, which sets fonts,
 * alignment, padding and hides zeros. The report-level BeforePrint resets three flags that the
 * label PrintOnPage handlers use to mark continuation pages.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using static ValvaVio.ReportManager;
using Utils;
using AccountManager;

namespace ValvaVio.BalanceSheet
{
    public partial class RptBalanceSheet : XtraReport
    {
        /// <summary>
        /// These shared Font instances are assigned directly to cells by formatCellXrTable, so each
        /// cell of a given size and weight gets the same object rather than a new font.
        /// </summary>
        Font font11Bold = new Font("Times New Roman", 11, FontStyle.Bold);
        Font font11 = new Font("Times New Roman", 11);

        /// <summary>
        /// The 9-point fonts go only to cells of xrTableRow45 to xrTableRow48; every other
        /// formatted cell gets the 11-point fonts.
        /// </summary>
        Font font9Bold = new Font("Times New Roman", 9, FontStyle.Bold);
        Font font9 = new Font("Times New Roman", 9);

        float fSpacingLine = 60;

        /// <summary>
        /// Each label has a flag that is true until its first PrintOnPage in the current document
        /// and a cached base text. Keeping the base text prevents the continuation suffix from
        /// being appended twice.
        /// </summary>
        bool isXrLabel4PrintFirst = true;
        string xrLabel4BaseText = null;
        bool isXrLabel9PrintFirst = true;
        string xrLabel9BaseText = null;
        bool isXrLabel2PrintFirst = true;
        string xrLabel2BaseText = null;
        int countxrRichText2 = 0;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only builds the controls; no handlers, bindings or data sources are attached, so a
        /// report made this way prints no data.
        /// </summary>
        public RptBalanceSheet()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The order matters: registerEvent and BindData both reference controls created by
        /// InitializeComponent. The dataset must be stored before BindData, which reads dataReport
        /// to choose data sources.
        /// </summary>
        public RptBalanceSheet(DataSet ds, ReportData reportdata)
        {
            InitializeComponent();
            this.dataReport = ds;
            this.rptData = reportdata;
            registerEvent();
            BindData();
            this.setLanguageControls();
        }

        /// <summary>
        /// Text bindings use a column name built from the configured language, so if languages is X
        /// the dataset needs columns such as ITEM_NM_X and ITEM_COL_1_X. A missing column shows up
        /// only when the report binds.
        /// </summary>
        private void BindData()
        {
            this.xrtCellItem_NM.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "tb_BalanceSheet.ITEM_NM_" + Config.Instance.configData.languages)
            });

            this.xrTableCell5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "tb_ProfitLoss.ITEM_NM_" + Config.Instance.configData.languages)
            });

            this.xrRichText3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "tb_AuditReport.ITEM_NM_" + Config.Instance.configData.languages)
            });

            this.xrTableCell14.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "tb_AuditReport.ITEM_NM_" + Config.Instance.configData.languages)
            });

            this.xrTableCell49.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "tb_AuditReport.ITEM_COL_1_" + Config.Instance.configData.languages)
            });

            this.xrTableCell50.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "tb_AuditReport.ITEM_COL_2_" + Config.Instance.configData.languages)
            });

            this.xrRichText1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "tb_AuditReport.ITEM_NM_" + Config.Instance.configData.languages)
            });

            this.xrRichText2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "tb_AuditReport.ITEM_NM_" + Config.Instance.configData.languages)
            });

            // Every table layout, from 3 to 9 columns plus its header and detail-header variants,
            // goes through the same setDataMemberBinding call.
            setDataMemberBinding(this.xrTable14);
            setDataMemberBinding(this.xrTable2Col);
            setDataMemberBinding(this.xrTable3Col);
            setDataMemberBinding(this.xrTableHeader3Col);
            setDataMemberBinding(this.xrTableDetailHeader3Col);
            setDataMemberBinding(this.xrTable4Col);
            setDataMemberBinding(this.xrTableHeader4Col);
            setDataMemberBinding(this.xrTableDetailHeader4Col);
            setDataMemberBinding(this.xrTable5Col);
            setDataMemberBinding(this.xrTableHeader5Col);
            setDataMemberBinding(this.xrTableDetailHeader5Col);
            setDataMemberBinding(this.xrTable6Col);
            setDataMemberBinding(this.xrTableHeader6Col);
            setDataMemberBinding(this.xrTableDetailHeader6Col);
            setDataMemberBinding(this.xrTable7Col);
            setDataMemberBinding(this.xrTableHeader7Col);
            setDataMemberBinding(this.xrTableDetailHeader7Col);
            setDataMemberBinding(this.xrTable8Col);
            setDataMemberBinding(this.xrTableHeader8Col);
            setDataMemberBinding(this.xrTableDetailHeader8Col);
            setDataMemberBinding(this.xrTable9Col);
            setDataMemberBinding(this.xrTableHeader9Col);
            setDataMemberBinding(this.xrTableDetailHeader9Col);

            // Each primary section gets a data source only when its table exists. Otherwise that
            // detail report keeps its designer data source.
            if (this.dataReport.Tables.Contains("tb_BalanceSheet"))
            {
                this.reportBalanceSheet.DataSource = dataReport;
                this.reportBalanceSheet.DataMember = dataReport.Tables["tb_BalanceSheet"].TableName;
            }

            if (this.dataReport.Tables.Contains("tb_ProfitLoss"))
            {
                this.reportProfitLoss.DataSource = dataReport;
                this.reportProfitLoss.DataMember = dataReport.Tables["tb_ProfitLoss"].TableName;
            }

            if (this.dataReport.Tables.Contains("tb_CashFlow"))
            {
                this.reportCashFlow.DataSource = dataReport;
                this.reportCashFlow.DataMember = dataReport.Tables["tb_CashFlow"].TableName;
            }

            // report thuyet minh(tb la page)
            this.reportAuditInfo.DataSource = selectAuditRows("((IS_TABLE <> '1') OR (IS_TABLE='0' AND IS_HEAD_TB='1'))AND PAGE_NM <>'1'");
            // The audit-based detail reports all read tb_AuditReport, each through a different row
            // filter. A missing audit table makes selectAuditRows return null, which leaves these
            // reports without data.
            this.reportAuditInfo.DataMember = "tb_AuditReport";

            this.reportPage.DataSource = selectAuditRows("TAB = '0'");
            this.reportPage.DataMember = "tb_AuditReport";

            this.DetailReport.DataSource = selectAuditRows("TAB = 1");
            this.DetailReport.DataMember = "tb_AuditReport";

            this.DetailReport1.DataSource = selectAuditRows("TAB = 2");
            this.DetailReport1.DataMember = "tb_AuditReport";

            this.DetailReport2.DataSource = selectAuditRows("TAB = 71");
            this.DetailReport2.DataMember = "tb_AuditReport";
        }

        /// <summary>
        /// Returns null when the dataset has no tb_AuditReport. Otherwise it returns a new table
        /// holding the rows that match the DataTable.Select filter, ordered by AUDIT_ORDER
        /// ascending. The rows are copied, so the detail reports never share the source table.
        /// CopyToDataTable throws on an empty sequence, so with no matches the method returns
        /// table.Clone(), an empty table with the same columns.
        /// </summary>
        private DataTable selectAuditRows(string filter)
        {
            if (!this.dataReport.Tables.Contains("tb_AuditReport"))
                return null;
            DataTable table = this.dataReport.Tables["tb_AuditReport"];
            DataRow[] rows = table.Select(filter, "AUDIT_ORDER ASC");
            return rows.Length > 0 ? rows.CopyToDataTable() : table.Clone();
        }

        /// <summary>
        /// Attaches every formatting and paging handler. It must run once per instance, because
        /// running it again would attach each handler a second time.
        /// </summary>
        private void registerEvent()
        {
            this.xRptBalanceSheet.BeforePrint += new PrintEventHandler(xRptBalanceSheet_BeforePrint);
            // xrTable1 shares the balance-sheet handler, so its current row also needs an ISBOLD
            // column.
            this.xrTable1.BeforePrint += new PrintEventHandler(xRptBalanceSheet_BeforePrint);
            this.xrTable19.BeforePrint += new PrintEventHandler(xrTable19_BeforePrint);
            this.xrRichText3.BeforePrint += new PrintEventHandler(xrRichText3_BeforePrint);
            this.xrTable14.BeforePrint += new PrintEventHandler(xrTable14_BeforePrint);
            this.xrTable13.BeforePrint += new PrintEventHandler(xrTable13_BeforePrint);
            this.xrRichText1.BeforePrint += new PrintEventHandler(xrRichText1_BeforePrint);
            this.xrRichText2.BeforePrint += new PrintEventHandler(xrRichText2_BeforePrint);

            // Each N-column layout has a header table that always gets header styling and a
            // detail-header table whose styling depends on IS_HEAD_TB and IS_TABLE.
            this.xrTableHeader3Col.BeforePrint += new PrintEventHandler(xrTableHeader_BeforePrint);
            this.xrTableDetailHeader3Col.BeforePrint += new PrintEventHandler(xrTableHeader2_BeforePrint);
            this.xrTableHeader4Col.BeforePrint += new PrintEventHandler(xrTableHeader_BeforePrint);
            this.xrTableDetailHeader4Col.BeforePrint += new PrintEventHandler(xrTableHeader2_BeforePrint);

            this.xrTableHeader5Col.BeforePrint += new PrintEventHandler(xrTableHeader_BeforePrint);
            this.xrTableDetailHeader5Col.BeforePrint += new PrintEventHandler(xrTableHeader2_BeforePrint);
            this.xrTableHeader6Col.BeforePrint += new PrintEventHandler(xrTableHeader_BeforePrint);
            this.xrTableDetailHeader6Col.BeforePrint += new PrintEventHandler(xrTableHeader2_BeforePrint);

            this.xrTableHeader7Col.BeforePrint += new PrintEventHandler(xrTableHeader_BeforePrint);
            this.xrTableDetailHeader7Col.BeforePrint += new PrintEventHandler(xrTableHeader2_BeforePrint);
            this.xrTableHeader8Col.BeforePrint += new PrintEventHandler(xrTableHeader_BeforePrint);
            this.xrTableDetailHeader8Col.BeforePrint += new PrintEventHandler(xrTableHeader2_BeforePrint);

            this.xrTableHeader9Col.BeforePrint += new PrintEventHandler(xrTableHeader_BeforePrint);
            this.xrTableDetailHeader9Col.BeforePrint += new PrintEventHandler(xrTableHeader2_BeforePrint);

            // These labels react in PrintOnPage, which runs per page, so one label can show
            // different text on different pages of the same document.
            this.xrLabel2.PrintOnPage += new PrintOnPageEventHandler(xrLabel2_PrintOnPage);
            this.xrLabel9.PrintOnPage += new PrintOnPageEventHandler(xrLabel9_PrintOnPage);
            this.xrLabel4.PrintOnPage += new PrintOnPageEventHandler(xrLabel4_PrintOnPage);
            this.BeforePrint += new PrintEventHandler(RptBalanceSheet_BeforePrint);

            // All data cells of every column layout share one BeforePrint handler, so a change
            // there affects the 2- through 9-column tables alike.
            this.xCell2Col_Col1.BeforePrint += xrtCellItem_Detail_BeforePrint;
            this.xCell2Col_Col2.BeforePrint += xrtCellItem_Detail_BeforePrint;

            this.xCell3Col_Col1.BeforePrint += xrtCellItem_Detail_BeforePrint;
            this.xCell3Col_Col2.BeforePrint += xrtCellItem_Detail_BeforePrint;
            this.xCell3Col_Col3.BeforePrint += xrtCellItem_Detail_BeforePrint;

            this.xCell4Col_Col1.BeforePrint += xrtCellItem_Detail_BeforePrint;
            this.xCell4Col_Col2.BeforePrint += xrtCellItem_Detail_BeforePrint;
            this.xCell4Col_Col3.BeforePrint += xrtCellItem_Detail_BeforePrint;
            this.xCell4Col_Col4.BeforePrint += xrtCellItem_Detail_BeforePrint;

            this.xCell5Col_Col1.BeforePrint += xrtCellItem_Detail_BeforePrint;
            this.xCell5Col_Col2.BeforePrint += xrtCellItem_Detail_BeforePrint;
            this.xCell5Col_Col3.BeforePrint += xrtCellItem_Detail_BeforePrint;
            this.xCell5Col_Col4.BeforePrint += xrtCellItem_Detail_BeforePrint;
            this.xCell5Col_Col5.BeforePrint += xrtCellItem_Detail_BeforePrint;

            this.xCell6Col_Col1.BeforePrint += xrtCellItem_Detail_BeforePrint;
            this.xCell6Col_Col2.BeforePrint += xrtCellItem_Detail_BeforePrint;
            this.xCell6Col_Col3.BeforePrint += xrtCellItem_Detail_BeforePrint;
            this.xCell6Col_Col4.BeforePrint += xrtCellItem_Detail_BeforePrint;
            this.xCell6Col_Col5.BeforePrint += xrtCellItem_Detail_BeforePrint;
            this.xCell6Col_Col6.BeforePrint += xrtCellItem_Detail_BeforePrint;

            this.xCell7Col_Col1.BeforePrint += xrtCellItem_Detail_BeforePrint;
            this.xCell7Col_Col2.BeforePrint += xrtCellItem_Detail_BeforePrint;
            this.xCell7Col_Col3.BeforePrint += xrtCellItem_Detail_BeforePrint;
            this.xCell7Col_Col4.BeforePrint += xrtCellItem_Detail_BeforePrint;
            this.xCell7Col_Col5.BeforePrint += xrtCellItem_Detail_BeforePrint;
            this.xCell7Col_Col6.BeforePrint += xrtCellItem_Detail_BeforePrint;
            this.xCell7Col_Col7.BeforePrint += xrtCellItem_Detail_BeforePrint;

            this.xCel8Col_Col1.BeforePrint += xrtCellItem_Detail_BeforePrint;
            this.xCel8Col_Col2.BeforePrint += xrtCellItem_Detail_BeforePrint;
            this.xCel8Col_Col3.BeforePrint += xrtCellItem_Detail_BeforePrint;
            this.xCel8Col_Col4.BeforePrint += xrtCellItem_Detail_BeforePrint;
            this.xCel8Col_Col5.BeforePrint += xrtCellItem_Detail_BeforePrint;
            this.xCel8Col_Col6.BeforePrint += xrtCellItem_Detail_BeforePrint;
            this.xCel8Col_Col7.BeforePrint += xrtCellItem_Detail_BeforePrint;
            this.xCel8Col_Col8.BeforePrint += xrtCellItem_Detail_BeforePrint;

            this.xCel9Col_Col1.BeforePrint += xrtCellItem_Detail_BeforePrint;
            this.xCel9Col_Col2.BeforePrint += xrtCellItem_Detail_BeforePrint;
            this.xCel9Col_Col3.BeforePrint += xrtCellItem_Detail_BeforePrint;
            this.xCel9Col_Col4.BeforePrint += xrtCellItem_Detail_BeforePrint;
            this.xCel9Col_Col5.BeforePrint += xrtCellItem_Detail_BeforePrint;
            this.xCel9Col_Col6.BeforePrint += xrtCellItem_Detail_BeforePrint;
            this.xCel9Col_Col7.BeforePrint += xrtCellItem_Detail_BeforePrint;
            this.xCel9Col_Col8.BeforePrint += xrtCellItem_Detail_BeforePrint;
            this.xCel9Col_Col9.BeforePrint += xrtCellItem_Detail_BeforePrint;
        }
        /// <summary>
        /// Replaces each control's font with the family and size of font11 while keeping the
        /// control's own style. For example, an italic 9-point label becomes italic Times New Roman
        /// 11. A new Font is created for every control.
        /// </summary>
        private void setDefaultFontStyle(XRControlCollection xrControls)
        {
            for (int i = 0; i < xrControls.Count; i++)
            {
                xrControls[i].Font = new Font(this.font11.Name, this.font11.Size, xrControls[i].Font.Style);
            }
        }

        /// <summary>
        /// Skips the row when IS_HEAD_TB is "1" and IS_TABLE is not "1". Such a row is a heading
        /// that belongs outside the table body. Otherwise the row is styled as a header when
        /// IS_HEAD_TB is "1", or as data with automatic alignment.
        /// </summary>
        private void xrTableHeader2_BeforePrint(object sender, PrintEventArgs e)
        {
            XRTable xrTable = (sender as XRTable);
            XRTableRow firstRow = xrTable.Rows[0];
            DataRowView row = (DataRowView)firstRow.Report.GetCurrentRow();
            if (row != null)
            {
                // Appending "" turns DBNull or null into an empty string, so a missing flag counts
                // as not "1" instead of throwing.
                e.Cancel = (row.Row["IS_HEAD_TB"] + ""=="1") && (row.Row["IS_TABLE"]+"" !="1");
                formatCellXrTable(firstRow, (row.Row["IS_BOLD"] + "" == "1"), true,((row.Row["IS_HEAD_TB"] + "" == "1")));
            }
        }
        /// <summary>
        /// Header rows are always centred with zero padding. IS_BOLD only decides the weight. The
        /// false alignment argument has no effect here because the header branch ignores it.
        /// </summary>
        private void xrTableHeader_BeforePrint(object sender, PrintEventArgs e)
        {
            XRTable xrTable = (sender as XRTable);
            XRTableRow firstRow = xrTable.Rows[0];
            DataRowView row = (DataRowView)firstRow.Report.GetCurrentRow();
            if (row != null)
                formatCellXrTable(firstRow, (row.Row["IS_BOLD"] + "" == "1"), false, true);
        }
        /// <summary>
        /// Makes the row bold when CODE is empty or DBNull. In this table, rows without a code are
        /// styled as bold.
        /// </summary>
        private void xrTable19_BeforePrint(object sender, PrintEventArgs e)
        {
            XRTable xrTable = (sender as XRTable);
            XRTableRow firstRow = xrTable.Rows[0];
            DataRowView row = (DataRowView)firstRow.Report.GetCurrentRow();
            if (row != null)
                formatCellXrTable(firstRow, (row.Row["CODE"] + "" == ""), false, false);
        }

        /// <summary>
        /// Handles both xRptBalanceSheet and xrTable1. It reads the ISBOLD column, not IS_BOLD, and
        /// it only formats Rows[0], so further rows keep their designer styling.
        /// </summary>
        private void xRptBalanceSheet_BeforePrint(object sender, PrintEventArgs e)
        {
            XRTable xrTable = (sender as XRTable);
            XRTableRow firstRow = xrTable.Rows[0];
            DataRowView row = (DataRowView)firstRow.Report.GetCurrentRow();
            if (row != null)
                formatCellXrTable(firstRow, (row.Row["ISBOLD"] + "" == "1"), false, false);
 
        }
        /// <summary>
        /// Restyles every cell of one row. Font size comes from the cell's row membership and
        /// weight from isBold. Header rows are centred. Other cells are treated as numbers when
        /// their text, with % removed, parses as a double. Example: "0" becomes empty and
        /// right-aligned, "0%" stays visible and right-aligned because nC is 0, and "Cash" is
        /// left-aligned with 2 units of left padding.
        /// </summary>
        private void formatCellXrTable(XRTableRow xrRow, bool isBold,bool isAutoTextAlignment = true,bool isHeader = false)
        {
            double d = 0;
            string sValue = "";
            foreach (XRTableCell xrCell in xrRow.Cells)
            {
                // Membership is tested against the four designer rows, so a cell moved into or out
                // of them changes its font size.
                if (xrTableRow46.Cells.Contains(xrCell) || xrTableRow45.Cells.Contains(xrCell) || xrTableRow47.Cells.Contains(xrCell) || xrTableRow48.Cells.Contains(xrCell))
                {// font nho
                    if (isBold)
                        xrCell.Font = font9Bold;
                    else
                        xrCell.Font = font9;
                }
                else
                {
                    if (isBold)
                        xrCell.Font = font11Bold;
                    else
                        xrCell.Font = font11;
                }

                if (isHeader)
                {
                    xrCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    xrCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0);
                }
                else
                {
                    sValue = xrCell.Text;
                    // nC records whether the original text had a percent sign before it is
                    // stripped for parsing. Only this tells zero percentages apart from plain
                    // zeros.
                    int nC = sValue.IndexOf("%");
                    sValue = sValue.Replace("%", "");
                    // double.TryParse uses the current culture, so which strings count as numeric,
                    // and get right-aligned, depends on the machine's regional settings.
                    if (double.TryParse(sValue, out d))
                    {  // conver number
                        if ((d == 0) && (nC < 0))   //hien thi day du nhung gia tri 0 cho cac cot %
                            xrCell.Text = "";
                        // When isAutoTextAlignment is false, a zero may still be blanked, but
                        // alignment and padding keep their designer values.
                        if (isAutoTextAlignment)
                        {
                            xrCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                            xrCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0);
                        }
                    }
                    else
                    {
                        if (isAutoTextAlignment)
                        {
                            xrCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                            xrCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0);
                        }
                    }
                }
                
            }
        }

        /// <summary>
        /// Caches the designer text on the first call, then writes either that text or the text
        /// plus a localized "btnNext2" suffix in parentheses. Because the text is always rebuilt
        /// from the cached base, repeated pages never stack suffixes.
        /// </summary>
        private void xrLabel4_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            if (xrLabel4BaseText == null)
                xrLabel4BaseText = xrLabel4.Text;
            if (!isXrLabel4PrintFirst)
            {
                xrLabel4.Text = xrLabel4BaseText + " (" + Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("btnNext2", true) + ")";
            }
            else
                xrLabel4.Text = xrLabel4BaseText;
            // The flag is cleared after the check, so only the first printing of each generated
            // document stays plain.
            isXrLabel4PrintFirst = false;
        }

        /// <summary>
        /// Resets all three first-print flags whenever the report starts generating. Without this,
        /// a second preview or export would mark even the first page as a continuation.
        /// </summary>
        private void RptBalanceSheet_BeforePrint(object sender, PrintEventArgs e)
        {
            isXrLabel4PrintFirst = true;
            isXrLabel9PrintFirst = true;
            isXrLabel2PrintFirst = true;
        }

        /// <summary>
        /// Same scheme as xrLabel4: the first page after generation starts shows the base text, and
        /// each later page shows the base text with the localized suffix.
        /// </summary>
        private void xrLabel9_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            if (xrLabel9BaseText == null)
                xrLabel9BaseText = xrLabel9.Text;
            if (!isXrLabel9PrintFirst)
            {
                xrLabel9.Text = xrLabel9BaseText + " (" + Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("btnNext2", true) + ")";
            }
            else
                xrLabel9.Text = xrLabel9BaseText;
            isXrLabel9PrintFirst = false;
        }

        /// <summary>
        /// Same scheme as xrLabel4 and xrLabel9, with its own flag and cached text, so each label
        /// tracks its first page on its own.
        /// </summary>
        private void xrLabel2_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            if (xrLabel2BaseText == null)
                xrLabel2BaseText = xrLabel2.Text;
            if (!isXrLabel2PrintFirst)
            {
                xrLabel2.Text = xrLabel2BaseText + " (" + Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("btnNext2", true)+ ")";
            }
            else
                xrLabel2.Text = xrLabel2BaseText;
            isXrLabel2PrintFirst = false;
        }
    }
}
