/*
 * Builds the print preview for a reporting screen. GridPreviewSetting takes the screen's report
 * data, picks a layout from its report code, and builds either a composite link over the grid or a
 * stand-alone XtraReport, then binds that output's printing system to the preview control. For
 * grid layouts, setStypeGridControl puts print fonts, column widths, captions and panel heights on
 * the grid before the document is created, and setStypeGridControl_ToDefault writes the saved
 * heights back afterwards. Header and band heights come from scaling each column to the printable
 * page width and counting the lines its caption needs. The FindingMax/Min and SetColumnsWidth
 * helpers measure text in the DataTable behind the grid and append character-based widths to a
 * shared list.
 */
namespace ValvaVio
{
    using AccountManager;
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.BandedGrid;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraPrinting.Control;
    using DevExpress.XtraPrintingLinks;
    using DevExpress.XtraReports;
    using DevExpress.XtraReports.UI;
    using HideableGroupRowFooters;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;
    using Utils;

    public partial class frmReportPreview : XtraForm
    {
        private IContainer components = null;
        /// <summary>
        /// Report used by the XtraReport layouts (journals, VAT, assets, vouchers, bills).
        /// GridPreviewSetting replaces it with a fresh report before anything else, so it is not
        /// null when its fonts are reset.
        /// </summary>
        private XtraReport DGPreviewReport = null;
        /// <summary>
        /// Composite link used by the grid layouts. Its page size also feeds the header height
        /// calculation in setStypeGridControl, so it has to be set before that method runs.
        /// </summary>
        private CompositeLink CPPreviewReport = null;
        private SaveFileDialog _saveFileDlg = new SaveFileDialog();
        private string _sSavePath = string.Empty;
        private PrintingSystem prtInit = new PrintingSystem();
        public bool GolbalLandscape = false;
        /// <summary>
        /// Width entries appended in call order by the SetColumnsWidth helpers and by
        /// GridPreviewSetting. An entry's position matches the order of the calls, not a fixed
        /// column index.
        /// </summary>
        public List<double> ListColumnsLenght = new List<double>();
        /// <summary>
        /// Counts the visible columns that GridPreviewSetting has seen. Each increment comes with
        /// one ListColumnsLenght entry.
        /// </summary>
        public int countOfColums = 0;
        /// <summary>
        /// Voucher data handed to the report data as both dsData and dsData_Kor.
        /// </summary>
        public DataSet dsChitInfo = new DataSet();
        public DataSet dsBillUsing = new DataSet();
        /// <summary>
        /// Printable page width read from the composite link's printing system in
        /// setStypeGridControl. The panel height calculations use it to scale column widths to the
        /// page.
        /// </summary>
        private float pageWidth = 0f;
        /// <summary>
        /// Sum of the visible column widths after setStypeGridControl has resized them. It is the
        /// denominator when a column's screen width is converted to page units.
        /// </summary>
        private int nTotalWidth = 0;
        /// <summary>
        /// Heights saved by setStypeGridControl before print styling is applied and written back by
        /// setStypeGridControl_ToDefault once the document exists.
        /// </summary>
        private int old_ColumnPanelRowHeight = 0;
        private int old_BandPanelRowHeight = 0;
        private int old_RowHeight = 0;
        private Thread thr = null;

        public frmReportPreview()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Returns the longest ToString length in one column of the DataTable behind the grid. The
        /// index counts the table's columns, not the grid's. The source must be a DataTable or a
        /// DataView; for a DataView its whole Table is read, so rows filtered out of the view still
        /// count. Row 0 seeds the result, so the table needs at least one row. Null cells arrive as
        /// DBNull with length 0. Example: "7", "1200" and "" give 4.
        /// </summary>
        public int FindingMaxLength(int indexColumn)
        {
            GridView defaultView = (GridView)this.gridControl.DefaultView;
            DataTable table = new DataTable();
            if ((this.gridControl.DataSource as DataTable) == null)
            {
                table = ((DataView)this.gridControl.DataSource).Table;
            }
            else
            {
                table = this.gridControl.DataSource as DataTable;
            }
            int length = table.Rows[0][indexColumn].ToString().Length;
            for (int i = 0; i < table.Rows.Count; i++)
            {
                if (length < table.Rows[i][indexColumn].ToString().Length)
                {
                    length = table.Rows[i][indexColumn].ToString().Length;
                }
            }
            return length;
        }

        /// <summary>
        /// Same as FindingMaxLength but keeps the shortest length, with the same source and
        /// non-empty preconditions. Example: "7", "1200" and "" give 0, because an empty or null
        /// cell counts as length 0.
        /// </summary>
        public int FindingMinLength(int indexColumn)
        {
            GridView defaultView = (GridView)this.gridControl.DefaultView;
            DataTable table = new DataTable();
            if ((this.gridControl.DataSource as DataTable) == null)
            {
                table = ((DataView)this.gridControl.DataSource).Table;
            }
            else
            {
                table = this.gridControl.DataSource as DataTable;
            }
            int length = table.Rows[0][indexColumn].ToString().Length;
            for (int i = 0; i < table.Rows.Count; i++)
            {
                if (length > table.Rows[i][indexColumn].ToString().Length)
                {
                    length = table.Rows[i][indexColumn].ToString().Length;
                }
            }
            return length;
        }

        /// <summary>
        /// Entry point of the preview. It stores the report data, records column widths, builds the
        /// output for the report code and binds it to prtContol. The grid's default view must be a
        /// GridView. countOfColums and ListColumnsLenght grow with each call.
        /// </summary>
        public void GridPreviewSetting(ReportManager.ReportData strReportData)
        {
            // Both outputs start fresh, so the one a layout doesn't use is still a valid object.
            // Grid layouts leave DGPreviewReport as this empty report, and report layouts leave
            // CPPreviewReport as this empty link.
            this.CPPreviewReport = new CompositeLink();
            this.DGPreviewReport = new XtraReport();
            this._strReportData = strReportData;
            // The screen's view. Whether it is banded also decides the journal layout below.
            GridView defaultView = (GridView)this.gridControl.DefaultView;
            GridView view2 = new GridView(defaultView.GridControl);
            if (defaultView != null)
            {
                // Each visible column adds one to countOfColums and one ListColumnsLenght entry of
                // a tenth of its best-fit width, in column-collection order.
                for (int j = 0; j < defaultView.Columns.Count; j++)
                {
                    if (defaultView.Columns[j].Visible)
                    {
                        this.countOfColums++;
                        this.SetColumnsWidthOnly(defaultView.Columns[j].GetBestWidth());
                    }
                }
                // The report data gets the grid control reached through a second view created on
                // the default view's grid. setGridControl then hooks zero blanking and
                // near-aligned headers onto that grid's default view.
                this._strReportData.gcReportData = view2.GridControl;
                this.setGridControl(this._strReportData.gcReportData);
            }
            // The plain and _Kor data set slots both point to the one dsChitInfo instance, so the
            // report builders read the same tables either way.
            this._strReportData.dsData = this.dsChitInfo;
            this._strReportData.dsData_Kor = this.dsChitInfo;
            this.customReportDataConverter(strReportData.menuInfo);
            // The journal's form 1 hands the screen's own grid, not banded: the journal report reads bands, so that grid prints as it is.
            ReportCode layout = strReportData.menuInfo == ReportCode.Total_Journal && !(defaultView is BandedGridView) ? ReportCode.JOURNAL_PRINT : strReportData.menuInfo;
            // JOURNAL_PRINT matches no case label in this switch or the next one. A journal shown
            // on a plain grid therefore reaches default in both and prints through
            // GridControlReport with the screen's orientation.
            switch (layout)
            {
                // Statement and book layouts: the screen grid is wrapped in a composite link, with
                // true as GridControlReport's second argument.
                case ReportCode.DailyAccountReport:
                case ReportCode.DailyLedgerReport:
                case ReportCode.TrialBalance:
                case ReportCode.CashBook:
                case ReportCode.BankBook:
                case ReportCode.AgingReport:
                case ReportCode.UntaxedAgingReport:
                case ReportCode.DailyBook_Destkop:
                case ReportCode.BalanceSheet:
                case ReportCode.IncomingStatement:
                case ReportCode.CashFlow:
                case ReportCode.IncomingStatementReport:
                case ReportCode.DailyBookDecompositionReport:
                case ReportCode.QueryGeneralLedger:
                case ReportCode.SalesSlipProfit:
                case ReportCode.MM_ProductionOrderCost:
                case ReportCode.MM_CostProfitAnalysis:
                case ReportCode.MM_CostProfitList:
                case ReportCode.CD_ESRList:
                case ReportCode.CO_DepartmentCost:
                case ReportCode.AR_InventoryVoucher:
                case ReportCode.AR_InventoryLedger:
                case ReportCode.AR_PaymentStatement:
                case ReportCode.AR_ReceivablesAge:
                case ReportCode.AP_PaymentSchedule:
                case ReportCode.AP_PaymentStatement:
                case ReportCode.AP_PayablesAge:
                case ReportCode.CA_DepositHis:
                case ReportCode.CA_ChitApprInfo:
                case ReportCode.CA_ChitApprRetn:
                case ReportCode.CA_ChitApprRetnHis:
                case ReportCode.CH_CheckBook:
                case ReportCode.CH_CheckGiveInfo:
                case ReportCode.CH_CheckGiveInfoHis:
                case ReportCode.PayingInActiveReport:
                case ReportCode.Bank_WithDrawReport:
                case ReportCode.Bank_PayInactiveReport:
                case ReportCode.Bank_IncommingReport:
                case ReportCode.TaxInvoiceInfo:
                case ReportCode.TaxInvoiceList:
                case ReportCode.TaxInvoiceOutput:
                case ReportCode.CorporateVATReport:
                case ReportCode.VAT_DECLARE:
                    this.CPPreviewReport = this.GridControlReport(this.gridControl, true);
                    break;

                // These labels share the default branch, so they print exactly like any unlisted
                // code.
                case ReportCode.OpenCreditReceivalReport:
                case ReportCode.OpenCreditPaymentReport:
                case ReportCode.WithHoldingJounalDetail:
                case ReportCode.WithHoldingLedgerDetail:
                case ReportCode.VoucherSearchList:
                case ReportCode.ESR_HistoryReport:
                case ReportCode.VoucherList:
                default:    // a screen's list or book with no report of its own: its grid, in the screen's orientation
                    this.CPPreviewReport = this.GridControlReport(this.gridControl, this._strReportData.Orientation);
                    break;

                // VAT summaries and VAT journal details get a stand-alone XtraReport built from
                // the menu code and the report data, not from the grid.
                case ReportCode.VATSummaryReport:
                case ReportCode.VATJounalDetail:
                    this.DGPreviewReport = this.VATReport(this._strReportData.menuInfo, this._strReportData);
                    break;

                // Journal and ledger codes build their report through JounalLedgerReport. This
                // includes Total_Journal when the screen's view is banded.
                case ReportCode.MonthlyJounal:
                case ReportCode.DailyJounal:
                case ReportCode.Ledger:
                case ReportCode.AR_CreditLedgerReport:
                case ReportCode.Total_Journal:
                case ReportCode.DetailedSalesBook_frmDetailedSalesBook:
                    this.DGPreviewReport = this.JounalLedgerReport(this._strReportData.menuInfo, this._strReportData);
                    break;

                // Same grid wrapping as the statement group, but with false as the second
                // argument.
                case ReportCode.CorporateVATReportExcel:
                case ReportCode.IncomingVATReport:
                case ReportCode.SalesLedger:
                case ReportCode.CO_WorkCodeSummaryReport:
                case ReportCode.WorkCodeSaveDetailReport:
                case ReportCode.CO_RepresentWorkCodeReport:
                case ReportCode.Bank_DepositStatusReport:
                case ReportCode.MM_ProductSheet:
                case ReportCode.MM_ProductOutHist:
                case ReportCode.TaxInvoiceGroupType:
                case ReportCode.ColonBook:
                case ReportCode.RefundScheduleReport:
                case ReportCode.CD_ESRListForBank:
                case ReportCode.SiilBook:
                case ReportCode.OndamBook:
                case ReportCode.CO_WorkCodeCost:
                case ReportCode.CO_DepartmentSummaryReport:
                case ReportCode.TaxInvoiceGroupPercent:
                    this.CPPreviewReport = this.GridControlReport(this.gridControl, false);
                    break;

                // Asset receiving and delivery forms use the AssetReport overload that takes the
                // grid control.
                case ReportCode.ASSET_DILIVERY:
                case ReportCode.ASSET_RECEIVING:
                case ReportCode.ASSET_RECEIVING_ADD:
                case ReportCode.ASSET_DILIVERY_ADD:
                    this.DGPreviewReport = this.AssetReport(this.gridControl, this._strReportData.menuInfo);
                    break;

                // Voucher codes build their report through ChitReport. Whether a document is then
                // generated depends on the voucher-type rules in the second switch.
                case ReportCode.JournalVoucher:
                case ReportCode.CashReceipt:
                case ReportCode.CashPayment:
                    this.DGPreviewReport = this.ChitReport();
                    break;

                // Bill approval builds through BillReport and is always generated below.
                case ReportCode.BillApprInfo:
                    this.DGPreviewReport = this.BillReport();
                    break;

                // Transfer memos and the related store and money forms use the AssetReport
                // overload that takes the report data instead of the grid.
                case ReportCode.JV_TransferMemo:
                case ReportCode.JV_TransferMemoList:
                case ReportCode.Asset_DailyProductProtection_InventoryAndChangeStore:
                case ReportCode.SXXTH_PHIEU_CHUYEN_KHO:
                case ReportCode.TRANSFER_MONEY_HISTORY:
                    this.DGPreviewReport = this.AssetReport(this._strReportData, this._strReportData.menuInfo);
                    break;
            }
            // Replaces every control's font family with the report family and keeps size and
            // style. On grid layouts this runs on the empty report from the top of the method,
            // which is why that report was created there instead of left null.
            this.SetFontXtraReport(this.DGPreviewReport);
            // This switch has to cover the same codes as the one above. A code that builds a
            // report there but is missing here never gets a document or a printing system in the
            // preview. A code missing from both prints the screen's grid.
            switch (layout)
            {
                // Grid layouts: print styling goes onto the report-data grid, the link's printing
                // system is bound to the preview, the document is rebuilt, and the screen heights
                // are restored.
                case ReportCode.DailyAccountReport:
                case ReportCode.DailyLedgerReport:
                case ReportCode.CorporateVATReportExcel:
                case ReportCode.TrialBalance:
                case ReportCode.IncomingVATReport:
                case ReportCode.CashBook:
                case ReportCode.OpenCreditReceivalReport:
                case ReportCode.OpenCreditPaymentReport:
                case ReportCode.BankBook:
                case ReportCode.AgingReport:
                case ReportCode.UntaxedAgingReport:
                case ReportCode.WithHoldingJounalDetail:
                case ReportCode.DailyBook_Destkop:
                case ReportCode.BalanceSheet:
                case ReportCode.IncomingStatement:
                case ReportCode.CashFlow:
                case ReportCode.IncomingStatementReport:
                case ReportCode.DailyBookDecompositionReport:
                case ReportCode.QueryGeneralLedger:
                case ReportCode.SalesSlipProfit:
                case ReportCode.SalesLedger:
                case ReportCode.CO_WorkCodeSummaryReport:
                case ReportCode.MM_ProductionOrderCost:
                case ReportCode.MM_CostProfitAnalysis:
                case ReportCode.MM_CostProfitList:
                case ReportCode.CD_ESRList:
                case ReportCode.CO_DepartmentCost:
                case ReportCode.WorkCodeSaveDetailReport:
                case ReportCode.CO_RepresentWorkCodeReport:
                case ReportCode.AR_InventoryVoucher:
                case ReportCode.Bank_DepositStatusReport:
                case ReportCode.MM_ProductSheet:
                case ReportCode.AR_InventoryLedger:
                case ReportCode.MM_ProductOutHist:
                case ReportCode.AR_PaymentStatement:
                case ReportCode.TaxInvoiceGroupType:
                case ReportCode.AR_ReceivablesAge:
                case ReportCode.ColonBook:
                case ReportCode.RefundScheduleReport:
                case ReportCode.CD_ESRListForBank:
                case ReportCode.AP_PaymentSchedule:
                case ReportCode.AP_PaymentStatement:
                case ReportCode.AP_PayablesAge:
                case ReportCode.CA_DepositHis:
                case ReportCode.SiilBook:
                case ReportCode.CA_ChitApprInfo:
                case ReportCode.CA_ChitApprRetn:
                case ReportCode.CA_ChitApprRetnHis:
                case ReportCode.CH_CheckBook:
                case ReportCode.CH_CheckGiveInfo:
                case ReportCode.CH_CheckGiveInfoHis:
                case ReportCode.PayingInActiveReport:
                case ReportCode.Bank_WithDrawReport:
                case ReportCode.OndamBook:
                case ReportCode.CO_WorkCodeCost:
                case ReportCode.CO_DepartmentSummaryReport:
                case ReportCode.TaxInvoiceGroupPercent:
                case ReportCode.Bank_PayInactiveReport:
                case ReportCode.Bank_IncommingReport:
                case ReportCode.TaxInvoiceInfo:
                case ReportCode.TaxInvoiceList:
                case ReportCode.TaxInvoiceOutput:
                case ReportCode.CorporateVATReport:
                case ReportCode.VAT_DECLARE:
                case ReportCode.WithHoldingLedgerDetail:
                case ReportCode.VoucherSearchList:
                case ReportCode.ESR_HistoryReport:
                case ReportCode.VoucherList:
                default:
                    // setStypeGridControl reads the page width from CPPreviewReport, so this
                    // branch relies on the first switch having stored a grid link there.
                    this.setStypeGridControl(this._strReportData.gcReportData);
                    this.prtContol.PrintingSystem = this.CPPreviewReport.PrintingSystemBase;
                    // ClearDocument before CreateDocument drops pages from an earlier build, so
                    // the preview reflects the current grid state.
                    this.CPPreviewReport.ClearDocument();
                    this.CPPreviewReport.CreateDocument();
                    // Runs after CreateDocument because the pages must be generated while the
                    // print heights are in place. Only the row-height handler and the saved
                    // heights are undone; column widths and captions set for printing stay on the
                    // grid.
                    this.setStypeGridControl_ToDefault(this._strReportData.gcReportData);
                    break;

                // Report layouts bind the report's own printing system and generate it directly,
                // with no grid styling.
                case ReportCode.BillApprInfo:
                    this.prtContol.PrintingSystem = this.DGPreviewReport.PrintingSystem;
                    this.DGPreviewReport.CreateDocument();
                    break;

                case ReportCode.ASSET_DILIVERY:
                case ReportCode.ASSET_RECEIVING:
                case ReportCode.VATSummaryReport:
                case ReportCode.VATJounalDetail:
                case ReportCode.ASSET_RECEIVING_ADD:
                case ReportCode.ASSET_DILIVERY_ADD:
                    this.prtContol.PrintingSystem = this.DGPreviewReport.PrintingSystem;
                    this.DGPreviewReport.CreateDocument();
                    break;

                // Voucher type "0" always generates a document. Types "1" and "2" generate when
                // the company code differs from the value tested. For that company, and for types
                // "3" to "5" in every case, Twince_Viet_Korean must be false and either Twice or
                // bReportType must be true. Any other type, or a failed check, leaves the preview
                // bound to a printing system with no document generated here.
                case ReportCode.JournalVoucher:
                case ReportCode.CashReceipt:
                case ReportCode.CashPayment:
                    {
                        // The binding happens before the checks, so the preview holds this
                        // printing system even when no document is created.
                        this.prtContol.PrintingSystem = this.DGPreviewReport.PrintingSystem;
                        string voucherType = this._strReportData._sVoucherType;
                        if (voucherType == "0" || voucherType == "1" || voucherType == "2")
                        {
                            if (Config.Instance.configData.companyCD != "2059" || voucherType == "0")
                            {
                                this.DGPreviewReport.CreateDocument();
                            }
                            else if (!Common.Twince_Viet_Korean && (Common.Twice || this._strReportData.bReportType))
                            {
                                this.DGPreviewReport.CreateDocument();
                            }
                        }
                        else if (voucherType == "3" || voucherType == "4" || voucherType == "5")
                        {
                            if (!Common.Twince_Viet_Korean && (Common.Twice || this._strReportData.bReportType))
                            {
                                this.DGPreviewReport.CreateDocument();
                            }
                        }
                        break;
                    }

                // Journal and ledger reports are generated as soon as they are bound.
                case ReportCode.MonthlyJounal:
                case ReportCode.DailyJounal:
                case ReportCode.Ledger:
                case ReportCode.AR_CreditLedgerReport:
                case ReportCode.Total_Journal:
                case ReportCode.DetailedSalesBook_frmDetailedSalesBook:
                    this.prtContol.PrintingSystem = this.DGPreviewReport.PrintingSystem;
                    this.DGPreviewReport.CreateDocument();
                    break;

                // Transfer memo layouts are generated unconditionally, unlike the voucher codes
                // above.
                case ReportCode.JV_TransferMemo:
                case ReportCode.JV_TransferMemoList:
                case ReportCode.Asset_DailyProductProtection_InventoryAndChangeStore:
                case ReportCode.SXXTH_PHIEU_CHUYEN_KHO:
                case ReportCode.TRANSFER_MONEY_HISTORY:
                    this.prtContol.PrintingSystem = this.DGPreviewReport.PrintingSystem;
                    this.DGPreviewReport.CreateDocument();
                    break;
            }
        }

        /// <summary>
        /// Blanks cells whose raw value, turned into a string, is a zero with zero to three
        /// decimals and a dot or comma separator, so zeros print as empty cells. The test uses
        /// Value.ToString, not the formatted text. A decimal 0.00m gives "0.00" and is blanked,
        /// 0.0000m gives "0.0000" and is shown, and a null value is left as it is.
        /// </summary>
        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if ((e.Value != null) && (e.Value.ToString().Equals("0") || e.Value.ToString().Equals("0.0") || e.Value.ToString().Equals("0.00") || e.Value.ToString().Equals("0.000") || e.Value.ToString().Equals("0,0") || e.Value.ToString().Equals("0,00") || e.Value.ToString().Equals("0,000")))
            {
                e.DisplayText = string.Empty;
            }
        }

        private void SetFontXtraReport(XtraReport DGPreviewReport)
        {
            string fontFamily_Rpt = Common.GetFontFamily_Rpt();
            // AllControls walks the whole control tree, so nested controls in every band get the
            // family too. Each control gets a new Font built from its current size and style.
            foreach (XRControl control in DGPreviewReport.AllControls<XRControl>())
            {
                control.Font = new Font(fontFamily_Rpt, control.Font.Size, control.Font.Style);
            }
        }

        /// <summary>
        /// Hooks the zero-blanking handler and left-aligns headers on screen and in print. For grid
        /// layouts, setStypeGridControl later changes the print header alignment to centered.
        /// </summary>
        public void setGridControl(GridControl grid)
        {
            GridView defaultView = (GridView)grid.DefaultView;
            defaultView.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(this.gridView_CustomColumnDisplayText);
            defaultView.Appearance.HeaderPanel.TextOptions.HAlignment = HorzAlignment.Near;
            defaultView.AppearancePrint.HeaderPanel.TextOptions.HAlignment = HorzAlignment.Near;
        }

        /// <summary>
        /// Prepares a grid for printing. It saves the current heights, picks a 9 or 10 point report
        /// font, resizes and re-captions columns for some report codes, totals the widths, and
        /// sizes the header and band panels to the page. setStypeGridControl_ToDefault is its
        /// counterpart and must run after the document is created.
        /// </summary>
        public void setStypeGridControl(GridControl grid)
        {
            GridView defaultView = (GridView)grid.DefaultView;
            this.old_ColumnPanelRowHeight = defaultView.ColumnPanelRowHeight;
            this.old_RowHeight = defaultView.RowHeight;
            // Strings are measured with the grid's own on-screen graphics, so the sample-string
            // widths below come out in the same device units as the column widths they replace.
            Graphics graphics = defaultView.GridControl.CreateGraphics();
            string fontFamily_Rpt = Common.GetFontFamily_Rpt();
            // 10 point by default. 9 point applies to CD_ESRList and the two open credit reports
            // in any language, and to ESR_HistoryReport, VoucherList and VoucherSearchList when
            // the language is KOR. Example: ESR_HistoryReport in another language passes the outer
            // test, misses both inner ones and stays at 10.
            float emSize = 10f;
            if (((this._strReportData.menuInfo != ReportCode.CD_ESRList) && (this._strReportData.menuInfo != ReportCode.OpenCreditReceivalReport) && (this._strReportData.menuInfo != ReportCode.OpenCreditPaymentReport)) && ((this._strReportData.menuInfo != ReportCode.ESR_HistoryReport) || !(Config.Instance.configData.languages == "KOR")))
            {
                if ((this._strReportData.menuInfo == ReportCode.VoucherList) && (Config.Instance.configData.languages == "KOR"))
                {
                    emSize = 9f;
                }
                if ((this._strReportData.menuInfo == ReportCode.VoucherSearchList) && (Config.Instance.configData.languages == "KOR"))
                {
                    emSize = 9f;
                }
            }
            else
            {
                emSize = 9f;
            }
            Font font = new Font(fontFamily_Rpt, emSize);
            Font font2 = new Font(fontFamily_Rpt, emSize, FontStyle.Bold);
            // Columns are handled in visible order. Each final width, after any resize, is added
            // to nTotalWidth at the bottom of the loop.
            for (int i = 0; i < defaultView.VisibleColumns.Count; i++)
            {
                GridColumn item = defaultView.VisibleColumns[i];
                if ((this._strReportData.menuInfo == ReportCode.VoucherSearchList) || (this._strReportData.menuInfo == ReportCode.VoucherList))
                {
                    if (item.Visible)
                    {
                        item.OptionsColumn.AllowEdit = false;
                        item.OptionsColumn.ReadOnly = true;
                        Common.SetWithForGird(grid.Font, item);
                        // The tests run in this order and the first match wins. Date and remark
                        // fields are matched as case-insensitive substrings. A column that matches
                        // none keeps the width SetWithForGird gave it and only gets a translated
                        // caption.
                        if (item.FieldName == "CHIT_NO")
                        {
                            item.Caption = LanguageManager.Instance.getLanguage(item.FieldName, true);
                            item.Width = 80;
                        }
                        else if (item.FieldName.ToLower().IndexOf("date") >= 0)
                        {
                            item.Caption = LanguageManager.Instance.getLanguage(item.FieldName, true);
                            item.Width = 80;
                        }
                        else if (item.FieldName == "PASSBOOK_NM")
                        {
                            item.Caption = LanguageManager.Instance.getLanguage(item.FieldName, true);
                            item.Width = 200;
                        }
                        else if (item.FieldName.ToLower().IndexOf("remark") >= 0)
                        {
                            item.Caption = LanguageManager.Instance.getLanguage(item.FieldName, true);
                            item.Width = 80;
                        }
                        else if (item.FieldName == "MSG_STATUS")
                        {
                            item.Caption = LanguageManager.Instance.getLanguage(item.FieldName, true);
                            item.Width = 75;
                        }
                        else if ((item.FieldName == "ACCOUNT_FROM") || (item.FieldName == "ACCOUNT_TO"))
                        {
                            item.Caption = LanguageManager.Instance.getLanguage(item.FieldName, true);
                            item.Width = 90;
                        }
                        else if (item.FieldName == "CURRENCY_TYPE")
                        {
                            // The caption is looked up under the CURRENCY key instead of the field
                            // name, and the cells are centered both ways.
                            item.Caption = LanguageManager.Instance.getLanguage("CURRENCY", true);
                            item.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                            item.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
                            item.Width = 70;
                        }
                        else
                        {
                            item.Caption = LanguageManager.Instance.getLanguage(item.FieldName, true);
                        }
                    }
                }
                else if (this._strReportData.menuInfo == ReportCode.CD_ESRList)
                {
                    // Each width is the measured width of a sample string in the bold print font,
                    // so the column fits text of that length. The three tests are independent, so
                    // a name containing both AMOUNT and QUANTITY ends up with the QUANTITY width.
                    if (item.FieldName.IndexOf("AMOUNT") > -1)
                    {
                        SizeF ef = graphics.MeasureString("-1,000,000,000,000,000,000", font2);
                        item.Width = ef.ToSize().Width;
                    }
                    if (item.FieldName.IndexOf("QUANTITY") > -1)
                    {
                        SizeF ef2 = graphics.MeasureString("1,000,000,000,000,000.00", font2);
                        item.Width = ef2.ToSize().Width;
                    }
                    if (item.FieldName.IndexOf("PRODUCT_NM") > -1)
                    {
                        SizeF ef3 = graphics.MeasureString("01234567890123456789012345678901234567890123456789", font2);
                        item.Width = ef3.ToSize().Width;
                    }
                }
                // This block is not part of the chain above, but its codes don't overlap with the
                // ones above, so at most one block applies per report. Names are matched as
                // substrings, so CHIT_NO also matches any field containing it.
                if ((this._strReportData.menuInfo == ReportCode.OpenCreditReceivalReport) || (this._strReportData.menuInfo == ReportCode.OpenCreditPaymentReport))
                {
                    if ((item.FieldName.IndexOf("AMOUNT") > -1) || (item.FieldName.IndexOf("BALANCE") > -1))
                    {
                        SizeF ef4 = graphics.MeasureString("-1,000,000,000,000,000,000,000,000.00", font2);
                        item.Width = ef4.ToSize().Width;
                    }
                    if (item.FieldName.IndexOf("CHIT_NO") > -1)
                    {
                        SizeF ef5 = graphics.MeasureString("01234567890123456789012345678901234", font2);
                        item.Width = ef5.ToSize().Width;
                    }
                    if (item.FieldName.IndexOf("CHIT_YMD") > -1)
                    {
                        SizeF ef6 = graphics.MeasureString("012345678901234567890123456", font2);
                        item.Width = ef6.ToSize().Width;
                    }
                    if (item.FieldName.IndexOf("CSD_ACC_CD") > -1)
                    {
                        SizeF ef7 = graphics.MeasureString("0123456789012345", font2);
                        item.Width = ef7.ToSize().Width;
                    }
                }
                this.nTotalWidth += item.Width;
            }
            // Client page width of the composite link. On grid layouts this is the link built by
            // the first switch in GridPreviewSetting.
            this.pageWidth = this.CPPreviewReport.PrintingSystem.Graph.ClientPageSize.Width;
            defaultView.AppearancePrint.FooterPanel.Font = font2;
            defaultView.AppearancePrint.GroupRow.Font = font2;
            defaultView.AppearancePrint.GroupFooter.Font = font2;
            defaultView.AppearancePrint.HeaderPanel.Font = font2;
            defaultView.AppearancePrint.HeaderPanel.Options.UseTextOptions = true;
            // Header and row text print on one line and are trimmed at a character boundary when
            // too wide. The header panel height is set separately from CalculateHeaderPanelHeight
            // below.
            defaultView.AppearancePrint.HeaderPanel.TextOptions.WordWrap = WordWrap.NoWrap;
            defaultView.AppearancePrint.HeaderPanel.TextOptions.Trimming = Trimming.Character;
            defaultView.AppearancePrint.HeaderPanel.TextOptions.HAlignment = HorzAlignment.Center;
            defaultView.AppearancePrint.Row.Font = font;
            defaultView.AppearancePrint.Row.Options.UseTextOptions = true;
            defaultView.AppearancePrint.Row.TextOptions.WordWrap = WordWrap.NoWrap;
            defaultView.AppearancePrint.Row.TextOptions.Trimming = Trimming.Character;
            // The open credit reports skip the custom row height handler here and, further down,
            // the computed band panel height.
            if ((this._strReportData.menuInfo != ReportCode.OpenCreditReceivalReport) && (this._strReportData.menuInfo != ReportCode.OpenCreditPaymentReport))
            {
                defaultView.CalcRowHeight += new RowHeightEventHandler(this.grdView_CalcRowHeight);
            }
            // This needs pageWidth and nTotalWidth, so it must come after the column loop and the
            // page width read above.
            defaultView.ColumnPanelRowHeight = (int)this.CalculateHeaderPanelHeight(defaultView, graphics, font2);
            defaultView.AppearancePrint.FooterPanel.TextOptions.WordWrap = WordWrap.NoWrap;
            defaultView.AppearancePrint.GroupFooter.TextOptions.WordWrap = WordWrap.NoWrap;
            defaultView.OptionsView.RowAutoHeight = true;
            defaultView.OptionsPrint.UsePrintStyles = true;
            if (grid.DefaultView is BandedGridView)
            {
                BandedGridView defaultView2 = (BandedGridView)grid.DefaultView;
                // Saved only for banded views; setStypeGridControl_ToDefault restores it under the
                // same banded check.
                this.old_BandPanelRowHeight = defaultView2.BandPanelRowHeight;
                if ((this._strReportData.menuInfo != ReportCode.OpenCreditReceivalReport) && (this._strReportData.menuInfo != ReportCode.OpenCreditPaymentReport))
                {
                    defaultView2.BandPanelRowHeight = (int)this.CalculateBandPanelHeight(defaultView2, graphics, font2);
                }
                defaultView2.AppearancePrint.BandPanel.Font = font2;
                defaultView2.AppearancePrint.BandPanel.TextOptions.WordWrap = WordWrap.NoWrap;
                defaultView2.AppearancePrint.BandPanel.BackColor = Color.Silver;
                defaultView2.AppearancePrint.BandPanel.BackColor2 = Color.Silver;
                defaultView2.AppearancePrint.BandPanel.Options.UseFont = true;
                defaultView2.AppearancePrint.BandPanel.Options.UseBackColor = true;
                defaultView2.OptionsPrint.UsePrintStyles = true;
            }
        }

        /// <summary>
        /// Reverses the height changes of setStypeGridControl with the values it saved, and unhooks
        /// the row height handler so screen drawing stops using print sizing. It expects
        /// setStypeGridControl to have run on the same grid first; otherwise the fields still hold
        /// their initial zeros.
        /// </summary>
        private void setStypeGridControl_ToDefault(GridControl gridControl)
        {
            GridView defaultView = (GridView)gridControl.DefaultView;
            defaultView.CalcRowHeight -= new RowHeightEventHandler(this.grdView_CalcRowHeight);
            defaultView.ColumnPanelRowHeight = this.old_ColumnPanelRowHeight;
            defaultView.RowHeight = this.old_RowHeight;
            if (gridControl.DefaultView is BandedGridView)
            {
                BandedGridView defaultView2 = (BandedGridView)gridControl.DefaultView;
                defaultView2.BandPanelRowHeight = this.old_BandPanelRowHeight;
            }
        }

        /// <summary>
        /// Appends the longest cell length plus the larger of the shortest cell length and the
        /// caption length. Example: cells of 3 to 12 characters with an 8-character caption give 12
        /// + 8 = 20; with a 2-character caption they give 12 + 3 = 15. It has the same source and
        /// non-empty preconditions as FindingMaxLength.
        /// </summary>
        public void SetColumnsWidth(int indexColumns, int MaxCapTion)
        {
            int maxLength = this.FindingMaxLength(indexColumns);
            int minLength = this.FindingMinLength(indexColumns);
            if (MaxCapTion > minLength)
            {
                minLength = MaxCapTion;
            }
            double item = (maxLength * 1.0) + (minLength * 1.0);
            this.ListColumnsLenght.Add(item);
        }

        /// <summary>
        /// Appends the larger of the longest cell length and the caption length. Example: a longest
        /// cell of 12 and a caption of 15 give 15.
        /// </summary>
        public void SetColumnsWidthHorizional(int indexColumns, int MaxCaption)
        {
            int maxLength = this.FindingMaxLength(indexColumns);
            if (MaxCaption > maxLength)
            {
                maxLength = MaxCaption;
            }
            this.ListColumnsLenght.Add(maxLength);
        }

        /// <summary>
        /// Stores a tenth of the given width as one entry. Example: a best-fit width of 120 is
        /// stored as 12.0.
        /// </summary>
        public void SetColumnsWidthOnly(double Lenght)
        {
            Lenght /= 10.0;
            this.ListColumnsLenght.Add(Lenght);
        }

        /// <summary>
        /// Appends the caption length of the DataTable column, which in ADO.NET defaults to the
        /// column name when no caption was set. This one reads no rows, so an empty table is fine,
        /// but the source must still be a DataTable or a DataView.
        /// </summary>
        public void SetColumnsWidthWithColumnsName(int indexColumns)
        {
            GridView defaultView = (GridView)this.gridControl.DefaultView;
            DataTable table = new DataTable();
            if ((this.gridControl.DataSource as DataTable) == null)
            {
                table = ((DataView)this.gridControl.DataSource).Table;
            }
            else
            {
                table = this.gridControl.DataSource as DataTable;
            }
            this.ListColumnsLenght.Add(table.Columns[indexColumns].Caption.Length);
        }

        /// <summary>
        /// Returns the tallest caption height among visible columns. Each column's width is scaled
        /// to the page as width × pageWidth / nTotalWidth, and the number of lines is one plus the
        /// whole number of times the caption's measured width fits into that width. Example: a
        /// 100-wide column in a 1000 total on a 750 page gets 75. A caption measuring 160 then
        /// needs 1 + 2 = 3 lines, so its height is three line heights.
        /// </summary>
        public float CalculateHeaderPanelHeight(GridView gridView, Graphics graphic, Font font)
        {
            float height = 0f;
            foreach (GridColumn column in gridView.VisibleColumns)
            {
                float width = (column.Width * this.pageWidth) / this.nTotalWidth;
                float captionHeight = 0f;
                SizeF ef = graphic.MeasureString(column.GetCaption(), font);
                int lineCount = 1 + ((int)(ef.Width / width));
                captionHeight = ef.Height * lineCount;
                if (captionHeight > height)
                {
                    height = captionHeight;
                }
            }
            return height;
        }

        /// <summary>
        /// Same calculation over each band in the view's Bands collection, visible or not,
        /// measuring the band caption's string form. The result becomes the band panel height.
        /// </summary>
        public float CalculateBandPanelHeight(BandedGridView gridView, Graphics graphic, Font font)
        {
            float height = 0f;
            foreach (GridBand band in gridView.Bands)
            {
                float width = (band.Width * this.pageWidth) / this.nTotalWidth;
                float captionHeight = 0f;
                SizeF ef = graphic.MeasureString(band.Caption.ToString(), font);
                int lineCount = 1 + ((int)(ef.Width / width));
                captionHeight = ef.Height * lineCount;
                if (captionHeight > height)
                {
                    height = captionHeight;
                }
            }
            return height;
        }
    }
}
