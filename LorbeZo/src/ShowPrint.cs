/*
 * Turns accounting data into print previews through three static entry points that share
 * class-level state. Ribbon prints a live DevExpress grid by putting a hand-drawn header link, a
 * link to the grid and a hand-drawn footer link into one CompositeLink. The header carries the
 * company name, title, form number and date range, and the footer carries the signature blocks.
 * PrintRibbon copies a DataTable, adds a 1-based INDEX column, picks an XtraReport layout for the
 * menu code, and in the report's BeforePrint binds each data column to the detail-band control of
 * the same name. PrintRibbonDataSet shows the voucher layout over a copied DataSet. The paths read
 * m_menu and m_args through GetTitle, GetFormNo and SetCommonText, and _bPrintType, set by Ribbon
 * and PrintRibbon, picks the branch the header, footer and column-hiding code takes.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using System.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using AccountManager;
using System.Data.Common;
using Utils;

namespace LorbeZo
{
    /// <summary>
    /// Holds no instance state: every field is static, so each print call overwrites what the
    /// previous call left behind, and two prints must not run at the same time.
    /// </summary>
    public class ShowPrint
    {
        /// <summary>
        /// Parameters of the latest print call. The header drawer, GetCultureFormatString,
        /// SetCommonText and the CUSTOMER_DETAIL_BOOK report choice read it later, so it must be
        /// assigned before a document or report is built.
        /// </summary>
        static ReportParams m_args = null;
        /// <summary>
        /// Assigned by Ribbon when the grid's main view is banded; when it is non-null, the date
        /// formatting and column hiding use it and ignore m_GridView.
        /// </summary>
        static BandedGridView m_bandedGridView = null;
        /// <summary>
        /// Fallback for a plain GridView, assigned only when the main view is not a BandedGridView.
        /// </summary>
        static GridView m_GridView = null;
        /// <summary>
        /// One composite link reused by every Ribbon call; its Links list is cleared and refilled
        /// each time, so links from an earlier print do not carry over.
        /// </summary>
        static CompositeLink m_compLink = new CompositeLink();
        /// <summary>
        /// The four fonts stay null until Initialization runs, and only Ribbon calls it;
        /// PrintRibbon therefore applies m_font to a report only after a grid print has happened in
        /// the same process, and otherwise the report keeps its designed font.
        /// </summary>
        static Font m_font = null;
        static Font m_fontBold = null;
        static string m_fontFamily = string.Empty;
        static Font m_fontSmall = null;
        static Font m_fontTitle = null;
        /// <summary>
        /// Grid passed to Ribbon; UpdateColumns walks from it up to its top-level form.
        /// </summary>
        static GridControl m_grid = null;
        /// <summary>
        /// Renders m_grid inside the composite document; its Component is reassigned on every
        /// Ribbon call.
        /// </summary>
        static PrintableComponentLink m_gridLink = new PrintableComponentLink();
        /// <summary>
        /// When false, the grid header leaves out the form-number label, number and description
        /// block. Ribbon resets it to true on each call and clears it only for FIXEDASSET_LIST.
        /// </summary>
        static bool m_isDecisionShow = true;
        /// <summary>
        /// Menu code of the latest call; it drives the report choice, GetTitle, GetFormNo, the
        /// hidden-column list, the payer caption and the formatting rule.
        /// </summary>
        static code m_menu = code.CASH_BOOK;
        /// <summary>
        /// Printing system that m_compLink is attached to; the grid-mode header and footer draw
        /// their bricks through its Graph.
        /// </summary>
        static PrintingSystem m_ps = new PrintingSystem();
        /// <summary>
        /// Subtracted from the client page width in every header and footer rectangle; nothing in
        /// this class changes it from 0, so the boxes reach the right edge of the printable area.
        /// </summary>
        static int m_space = 0;
        /// <summary>
        /// In report mode, the base names of columns whose data arrives with a language suffix;
        /// SetHideColumnCulture rebuilds it and BindingDetailData appends the suffix in place.
        /// </summary>
        static string[] hideColumns = null;

        /// <summary>
        /// Detail band of m_report as found by SearchDetailBand; BindingDetailData, GetColumnName
        /// and SetFormattingRule all read it, so the search must run before them.
        /// </summary>
        static DevExpress.XtraReports.UI.Band m_DetailBand = null;
        /// <summary>
        /// Private copy of the DataSet handed to PrintRibbonDataSet, used as the voucher report's
        /// data source.
        /// </summary>
        static DataSet m_ds = null;
        /// <summary>
        /// Private copy of the converted table; the report reads it through its DefaultView, and
        /// BindingDetailData walks its column list.
        /// </summary>
        static DataTable m_dt = null;
        /// <summary>
        /// Report currently shown by PrintRibbon; the next PrintRibbon or PrintRibbonDataSet call
        /// disposes it.
        /// </summary>
        static XtraReport m_report = null;

        /// <summary>
        /// True while Ribbon prints a grid and false for PrintRibbon; the header, the footer and
        /// SetHideColumnCulture branch on it. PrintRibbonDataSet leaves it as it was.
        /// </summary>
        static bool _bPrintType = false;
        /// <summary>
        /// Public switch that GetTitle reads for PRINT_VAT_LIST to choose between two title keys;
        /// callers set it before printing.
        /// </summary>
        public static bool bVATType = false;

        public ShowPrint()
        {
        }

        /// <summary>
        /// Builds the fonts from the family that Common.GetFontFamily returns: a 16-point bold
        /// title font, a 10-point body font, a 10-point bold body font and a 9-point small font for
        /// the form description.
        /// </summary>
        static void Initialization()
        {
            //Font Initialization
            m_fontFamily = Common.GetFontFamily();
            m_fontTitle = new Font(m_fontFamily, 16f, FontStyle.Bold);
            m_font = new Font(m_fontFamily, 10f);
            m_fontBold = new Font(m_fontFamily, 10f, FontStyle.Bold);
            m_fontSmall = new Font(m_fontFamily, 9f);
        }
        
        /// <summary>
        /// Drops the detail band reference and the copied table left by the previous report, so the
        /// next PrintRibbon starts with both null; a second call does nothing because each field is
        /// nulled after disposal.
        /// </summary>
        static void Dispose()
        {
            if (m_DetailBand != null)
            {
                m_DetailBand.Dispose();
                m_DetailBand = null;
            }
            if (m_dt != null)
            {
                m_dt.Dispose();
                m_dt = null;
            }
        }


        /// <summary>
        /// Builds and previews a grid printout. The order matters: the view fields are set before
        /// the optional select dialog, and fonts, column visibility and date formats are prepared
        /// before the document is created. The header and footer generators read m_menu, m_args,
        /// m_isDecisionShow and the fonts when the document is built. Errors are shown in a message
        /// box and written to the trace log instead of being thrown.
        /// </summary>
        public static void Ribbon(ReportParams args
                                , code menu
                                , DevExpress.XtraGrid.GridControl grid
                                , bool bSelect = false)
        {
            // Set first so the handlers and SetHideColumnCulture take the grid branch; it stays
            // true even when the dialog is cancelled.
            _bPrintType = true;
            // Created before the try so the finally block can read preCultureName on every exit
            // path.
            frmSelect frmPopup = new frmSelect();
            try
            {
                m_args = args;
                m_menu = menu;
                m_grid = grid;

                // A null grid skips view detection; UpdateColumns then fails on m_grid and reports
                // the error through its own catch.
                if (null != m_grid)
                {
                    // The view type decides which loop runs below; a banded view takes precedence,
                    // and m_GridView is assigned only when this cast yields null.
                    m_bandedGridView = m_grid.MainView as BandedGridView;
                    if (null == m_bandedGridView)
                    {
                        m_GridView = m_grid.MainView as GridView;
                    }
                }

                // When bSelect is true, any result other than OK from the select form ends the
                // call before fonts or the document are built; the finally block still runs.
                if (bSelect)
                {
                    if (System.Windows.Forms.DialogResult.OK != frmPopup.ShowDialog())
                    {
                        return;
                    }
                }

                // Fonts are rebuilt after the dialog closes on every grid print.
                Initialization();
                
                // Grid printouts are always landscape; the flag is applied to the composite link
                // further down.
                bool bLandscape = true;
                // Reset on every call so that an earlier FIXEDASSET_LIST print does not keep the
                // form-number block hidden.
                m_isDecisionShow = true;

                // 컬럼
                SetHideColumnCulture();

                //밴드가 하나일때는 헤더밴드는 Hide
                UpdateBands();

                // Asks the active child form to refresh its column appearance before the document
                // is generated; ps_AfterPagePaint repeats this after every painted page.
                UpdateColumns();

                // Fixed-asset lists print without the form-number block in the header.
                if (code.FIXEDASSET_LIST == m_menu)
                    m_isDecisionShow = false;

                // 날짜 컬럼 표시 형식
                if (null != m_bandedGridView)
                {
                    // Every DateTime column gets a display format taken from the current UI
                    // culture, for example dd-MM-yyyy under vi-VN; this changes the columns of the
                    // grid on screen.
                    foreach (BandedGridColumn col in m_bandedGridView.Columns)
                    {
                        if (col.ColumnType.Equals(typeof(DateTime)))
                        {
                            col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                            col.DisplayFormat.FormatString = GetDateTimeFormat();
                        }
                    }
                }
                else if (null != m_GridView)
                {
                    foreach (GridColumn col in m_GridView.Columns)
                    {
                        if (col.ColumnType.Equals(typeof(DateTime)))
                        {
                            col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                            col.DisplayFormat.FormatString = GetDateTimeFormat();
                        }
                    }
                }

                //printing columns setting
                m_compLink.PrintingSystem = m_ps;
                // A4 paper together with the Landscape flag fixes the page width that the header
                // and footer layout reads from ClientPageSize.
                m_compLink.PaperKind = System.Drawing.Printing.PaperKind.A4;
                // Removing the handler before adding it keeps exactly one AfterPagePaint
                // subscription on the shared printing system across repeated calls.
                m_ps.AfterPagePaint -= new PagePaintEventHandler(ps_AfterPagePaint);
                m_ps.AfterPagePaint += new PagePaintEventHandler(ps_AfterPagePaint);
                m_compLink.CreateInnerPageFooterArea += new CreateAreaEventHandler(m_compLink_CreateInnerPageFooterArea);

                // The grid link prints the grid itself, including its current column visibility
                // and formats, between the header and the footer.
                m_gridLink.Component = grid;

                m_compLink.Landscape = bLandscape;

                //여백 설정
                m_compLink.Margins.Bottom = 0;
                m_compLink.Margins.Top = 20;
                m_compLink.Margins.Left = 20;
                m_compLink.Margins.Right = 20;

                // New header and footer links are made on every call; their CreateDetailArea
                // handlers draw the blocks when the document is created.
                DevExpress.XtraPrinting.Link headerLink = new DevExpress.XtraPrinting.Link(); // 리포트 header
                headerLink.CreateDetailArea += new CreateAreaEventHandler(headerLink_CreateDetailArea);

                DevExpress.XtraPrinting.Link footerLink = new DevExpress.XtraPrinting.Link(); // 리포트 footer
                footerLink.CreateDetailArea += new CreateAreaEventHandler(footerLink_CreateDetailArea);

                // Cleared first so the composite holds only the links of this call.
                m_compLink.Links.Clear();

                // The VAT list and the VAT statement print the grid alone, with no company header
                // and no signature footer.
                if(menu == code.PRINT_VAT_LIST || menu == code.PRINT_VAT_STATEMENT)
                {
                    m_compLink.Links.Add(m_gridLink);
                }
                else
                {
                    // The order of addition is the page order: header block, grid rows, signature
                    // footer.
                    m_compLink.Links.Add(headerLink);
                    m_compLink.Links.Add(m_gridLink);
                    m_compLink.Links.Add(footerLink);
                }

                // ClearDocument drops the pages of the previous print before CreateDocument runs
                // the header, grid and footer generators.
                m_compLink.ClearDocument();
                m_compLink.CreateDocument();

                // Opens the preview of the pages just generated.
                m_compLink.ShowPreview();
            }
            catch (Exception ee)
            {
                // Any exception in the steps above becomes a message box and a trace line, and
                // nothing is rethrown to the caller.
                BaseSingleton<Ne_MessageBox>.Instance.show(ee.Message, "error");
                BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, ee.Message);
            }
            finally
            {
                // Runs on every exit path, a cancelled dialog included: a non-empty culture name
                // kept by the select form is passed back to Common.SetCountry.
                if(string.Empty != frmPopup.preCultureName)
                {
                    Common.SetCountry(frmPopup.preCultureName);
                }
            }
        }



        /// <summary>
        /// Shows a designed XtraReport for the menu over a prepared copy of dt. The previous report
        /// and its cached band and table are released first, the table gets an INDEX column, and
        /// the layout class is chosen from the menu code. BeforePrint later binds columns to
        /// controls. A menu with no matching case, or CUSTOMER_DETAIL_BOOK with null args, builds
        /// no report, and nothing is shown.
        /// </summary>
        public static void PrintRibbon(DataTable dt
                                     , ReportParams args
                                     , code menu
                                     , bool bSelect = false)
        {
            // False sends SetHideColumnCulture down the report branch, which builds hideColumns
            // for the menu.
            _bPrintType = false;
            frmSelect frmPopup = new frmSelect();
            try
            {
                // m_report is a single static slot, so the old report is disposed and dropped
                // before the new one is built.
                if (null != m_report)
                {
                    m_report.Dispose();
                    m_report = null;
                }
                Dispose();

                // ConvertDataTableData already returns a copy with INDEX and m_dt copies that
                // again, so the caller's table is never changed.
                dt = ConvertDataTableData(dt);
                // m_dt is assigned before the select dialog runs. If the dialog is cancelled, the
                // copy is kept until the next PrintRibbon call disposes it.
                m_dt = dt.Copy();
                m_args = args;
                m_menu = menu;

                if (bSelect)
                {
                    if (System.Windows.Forms.DialogResult.OK != frmPopup.ShowDialog())
                    {
                        return;
                    }
                }

                // Maps the menu code to a layout class; the three voucher codes share one layout
                // and both bank-book codes share another.
                switch (m_menu)
                {
                    case code.DEPARTMENT:
                        m_report = new LorbeZo.Base.Department();
                        break;
                    case code.USER:
                        m_report = new LorbeZo.Base.User();
                        break;
                    case code.ACCOUNTCUSTOM:
                        m_report = new LorbeZo.Base.Customer();
                        break;
                    case code.ACCOUNTBANK:
                        m_report = new LorbeZo.Base.Bank();
                        break;
                    case code.ACCOUNTMANAGEMENT:
                        m_report = new LorbeZo.Base.Management();
                        break;
                    case code.ACCOUNTACCINF:
                        m_report = new LorbeZo.Base.Account();
                        break;
                    case code.ACCOUNTCARRY:
                        m_report = new LorbeZo.Base.CarryForward();
                        break;
                    case code.BALANCE_SHEET:
                        m_report = new LorbeZo.Financial_Statements.BalanceSheet();
                        break;
                    case code.PROFIT_LOSS:
                        m_report = new LorbeZo.Financial_Statements.ProfitLoss();
                        break;
                    case code.PRINT_TRIALBALANCE:
                        m_report = new LorbeZo.Financial_Statements.TrialBalance();
                        break;
                    case code.CASH_BOOK:
                        m_report = new LorbeZo.Books.CashBook();
                        break;
                    case code.PAYMENT_VCHR:
                    case code.RECEITP_VCHR:
                    case code.TRANSFER_VCHR:
                        m_report = new LorbeZo.Books.Vouchers();
                        break;
                    case code.LBANK_BOOK:
                    case code.LBANK_BOOK_INFC:
                        m_report = new LorbeZo.Books.CashBankBook();
                        break;
                    case code.GENERAL_LEDGER:
                        m_report = new LorbeZo.Books.GeneralLedger();
                        break;
                    case code.GENERAL_JOURNAL:
                        m_report = new LorbeZo.Books.GeneralJournal();
                        break;
                    case code.DETAIL_ACCOUNT_BOOK:
                        m_report = new LorbeZo.Books.DetailAccountBook();
                        break;
                    case code.CUSTOMER_DETAIL_BOOK:
                        // Needs args: a Temp of "ALL" selects the all-customers book and any other
                        // value the per-customer book; null args leave m_report null. A null Temp
                        // throws, and the catch reports it.
                        if (null != m_args)
                        {
                            if (m_args.Temp.Equals("ALL"))
                                m_report = new LorbeZo.Books.CustomerBook();
                            else m_report = new LorbeZo.Books.CustomerDetailBook();
                        }
                        break;
                    case code.MGLEDGER:
                        m_report = new LorbeZo.Books.ManagementLedger();
                        break;
                    case code.PRINT_BALANCE:
                        m_report = new LorbeZo.Books.DailyMonthlyBalance();
                        break;
                    case code.FIXEDASSET_BOOK:  //고정자산대장
                        m_report = new LorbeZo.FixedAssets.FixedAsset_Book();
                        break;
                    case code.STORE:
                        m_report = new LorbeZo.Inventory.Store();
                        break;
                    case code.ITEM:
                        m_report = new LorbeZo.Inventory.Product();
                        break;
                    case code.INVENTORY_SUMMARY:
                        m_report = new LorbeZo.Inventory.InventorySummary();
                        break;
                    case code.INVENTORY_LEDGER:
                        m_report = new LorbeZo.Inventory.InventoryLedger();
                        break;
                    case code.DELIVERY_NOTE:
                        m_report = new LorbeZo.Inventory.rptDeliveryNote();
                        break;
                    case code.RECEIVED_NOTE:
                        m_report = new LorbeZo.Inventory.rptReceivedNote();
                        break;
                    default:
                        break;
                }

                if (null != m_report)
                {
                    if (null != m_font)
                        m_report.Font = m_font;

                    // Builds hideColumns for this menu now; BeforePrint builds it again before
                    // binding, so the suffixing starts from bare names each time.
                    SetHideColumnCulture();

                    // The handler runs when ShowRibbonPreview generates the document, so the data
                    // source, parameters and label texts set below are in place by then; it
                    // searches the detail band, binds columns and adds the formatting rule.
                    m_report.BeforePrint += new PrintEventHandler(BeforePrint);
                    // The static detail band and table are kept after printing so the preview can
                    // be rebuilt; they are released when the next report is built.
                    m_report.AfterPrint += new EventHandler(m_report_AfterPrint);

                    // Binding to DefaultView lets the report follow the view's sort and filter;
                    // the view of a freshly copied table starts unsorted and unfiltered.
                    m_report.DataSource = m_dt.DefaultView;
                    
                    // Parameters are hidden and the common label texts are filled before
                    // ShowRibbonPreview generates the document, which is when those texts are
                    // read.
                    SetParameters();

                    //template text setting
                    SetCommonText(m_report);

                    m_report.ShowRibbonPreview();
                }
            }
            catch (Exception ee)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(ee.Message, "error");
                BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, ee.Message);
            }
            finally
            {
                if (string.Empty != frmPopup.preCultureName)
                {
                    Common.SetCountry(frmPopup.preCultureName);
                }
            }
        }

        /// <summary>
        /// Shows the voucher layout bound to a copy of ds whatever menu is passed; menu is kept
        /// only for GetTitle, GetFormNo and the lblPayer text. Unlike PrintRibbon it adds no
        /// BeforePrint handler, so no column binding or formatting rule from this class is applied,
        /// and the new report is not stored in m_report. The select form is shown unless
        /// showSelectForm is false.
        /// </summary>
        public static void PrintRibbonDataSet(DataSet ds
                                            , ReportParams args
                                            , code menu
                                            , bool showSelectForm = true)
        {
            frmSelect frmPopup = new frmSelect();
            try
            {
                // Releases a report left by PrintRibbon; m_dt and m_DetailBand are left as they
                // are.
                if(null != m_report)
                {
                    m_report.Dispose();
                    m_report = null;
                }

                //Global Setting
                m_ds = ds.Copy();
                // m_ds is copied from ds just above, so a null ds throws there and ends in the
                // catch before any state below is set.
                m_args = args;
                m_menu = menu;

                if (showSelectForm)
                {
                    if (System.Windows.Forms.DialogResult.OK != frmPopup.ShowDialog())
                    {
                        return;
                    }
                }

                // The voucher layout is used for every menu code passed to this method.
                LorbeZo.Books.Vouchers vouchers = new LorbeZo.Books.Vouchers();
                vouchers.DataSource = m_ds;
                SetCommonText(vouchers);
                vouchers.ShowRibbonPreview();

                vouchers.AfterPrint += new EventHandler(m_report_AfterPrint);
            }
            catch (Exception ee)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(ee.Message, "error");
                BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, ee.Message);
            }
            finally
            {
                if (string.Empty != frmPopup.preCultureName)
                {
                    Common.SetCountry(frmPopup.preCultureName);
                }
            }
        }

        //양식번호
        static string GetFormNo()
        {
            // Returns the form number printed next to the form-number label. For most menus a
            // global decision value of "15" selects one code and any other value selects the
            // alternative; voucher, delivery-note and received-note codes ignore the decision.
            // Unlisted menus return an empty string, which prints as a blank number.
            string strRet = string.Empty;

            switch (m_menu)
            {
                case code.BALANCE_SHEET:    // 대차대조표
                    {
                        if ("15" == BaseSingleton<GlobalData>.Instance.data.decision)
                            strRet = "B01-DN";
                        else
                            strRet = "B01-DNN";
                        break;
                    }

                case code.PROFIT_LOSS:  // 손익계산서
                    {
                        if ("15" == BaseSingleton<GlobalData>.Instance.data.decision)
                            strRet = "B02-DN";
                        else
                            strRet = "B02-DNN";
                        break;
                    }

                case code.PAYMENT_VCHR:
                case code.RECEITP_VCHR:
                case code.TRANSFER_VCHR:
                    strRet = "02-TT";
                    break;
                case code.CASH_BOOK:    // 현금출납장
                    {

                        if ("15" == BaseSingleton<GlobalData>.Instance.data.decision)
                            strRet = "S07-DN";
                        else
                            strRet = "S05a-DNN";
                        break;
                    }
                case code.LBANK_BOOK:   // 예금출납장
                case code.LBANK_BOOK_INFC:
                    {
                        if ("15" == BaseSingleton<GlobalData>.Instance.data.decision)
                            strRet = "S08-DN";
                        else
                            strRet = "S06-DNN";
                        break;
                    }
                case code.GENERAL_LEDGER:// 회계원장
                    {
                        if ("15" == BaseSingleton<GlobalData>.Instance.data.decision)
                            strRet = "S03b-DN";
                        else
                            strRet = "S03b-DNN";    // 원장이니까b
                        break;
                    }
                case code.GENERAL_JOURNAL: // 분개장
                    {
                        if ("15" == BaseSingleton<GlobalData>.Instance.data.decision)
                            strRet = "S03a-DN";
                        else
                            strRet = "S03a-DNN"; // 전표이니까a
                        break;
                    }

                case code.DETAIL_ACCOUNT_BOOK://계정별원장
                    {
                        // With decision "15", this menu returns an empty string, so the number box
                        // prints empty.
                        if ("15" == BaseSingleton<GlobalData>.Instance.data.decision)
                            strRet = "";
                        else
                            strRet = "S20-DNN";
                        break;
                    }

                case code.CUSTOMER_DETAIL_BOOK://거래처원장
                    {
                        if ("15" == BaseSingleton<GlobalData>.Instance.data.decision)
                            strRet = "S31-DN";
                        else
                            strRet = "S13-DNN";
                        break;
                    }

                case code.FIXEDASSET_BOOK:  //고정자산대장
                    {
                        if ("15" == BaseSingleton<GlobalData>.Instance.data.decision)
                            strRet = "S21-DN";
                        else
                            strRet = "S21-DNN";
                        break;
                    }
                case code.FIXEDASSET_OPERATION:  //고정자산내역 >> FIXEDASSET_SPEC
                    {
                        if ("15" == BaseSingleton<GlobalData>.Instance.data.decision)
                            strRet = "S23-DN";
                        else
                            strRet = "S12-DNN";
                        break;
                    }

                case code.INVENTORY_LEDGER:
                    {
                        if ("15" == BaseSingleton<GlobalData>.Instance.data.decision)
                            strRet = "S10-DN";
                        else
                            strRet = "S10-DNN";
                        break;
                    }

                case code.DELIVERY_NOTE:// 납품증
                    {
                        strRet = "01-VT";
                        break;
                    }

                case code.RECEIVED_NOTE:// 입고증
                    {
                        strRet = "01-VT";
                        break;
                    }

                case code.PRINT_VAT_LIST:// 세금계산서합계표
                    {
                        // Both branches return the same code, so the decision value does not
                        // affect this menu.
                        if ("15" == BaseSingleton<GlobalData>.Instance.data.decision)
                            strRet = "01/GTGT";
                        else
                            strRet = "01/GTGT";

                        break;
                    }

                default:
                    break;
            }

            return strRet;
        }

        /// <summary>
        /// Looks up the localized title for m_menu through LanguageManager, with one language key
        /// per menu code. Menus not listed return an empty string, so the title row prints blank
        /// instead of failing.
        /// </summary>
        static string GetTitle()
        {
            string strTit = string.Empty;

            switch (m_menu)
            {
                case code.DEPARTMENT: // 부서등록
                    strTit = BaseSingleton<LanguageManager>.Instance.getLanguage("tsDeparetment", true);
                    break;
                case code.USER:       // 사용자등록
                    strTit = BaseSingleton<LanguageManager>.Instance.getLanguage("TSUserid", true);
                    break;
                case code.ACCOUNTCUSTOM:    // 거래처등록
                    strTit = BaseSingleton<LanguageManager>.Instance.getLanguage("TSCustomer", true);
                    break;
                case code.ACCOUNTBANK:      // 금융기관등록
                    strTit = BaseSingleton<LanguageManager>.Instance.getLanguage("TSBank", true);
                    break;
                case code.ACCOUNTMANAGEMENT:// 관리항목등록
                    strTit = BaseSingleton<LanguageManager>.Instance.getLanguage("TSManagement", true);
                    break;
                case code.ACCOUNTACCINF:    // 계정과목등록
                    strTit = BaseSingleton<LanguageManager>.Instance.getLanguage("TSAccitemAdd", true);
                    break;
                case code.ACCOUNTCARRY:     // 전기분재무제표
                    strTit = BaseSingleton<LanguageManager>.Instance.getLanguage("TSAccountCarry", true);
                    break;
                case code.BALANCE_SHEET:    // 대차대조표
                    strTit = BaseSingleton<LanguageManager>.Instance.getLanguage("TSBalancesheet", true);
                    break;
                case code.PROFIT_LOSS:      // 손익계산서
                    strTit = BaseSingleton<LanguageManager>.Instance.getLanguage("TSProfitLoss", true);
                    break;
                case code.PAYMENT_VCHR:      // 지출결의서
                    strTit = BaseSingleton<LanguageManager>.Instance.getLanguage("rpt_txttitle_01", true);
                    break;
                case code.RECEITP_VCHR:      // 입금결의서
                    strTit = BaseSingleton<LanguageManager>.Instance.getLanguage("rpt_txttitle_02", true);
                    break;
                case code.TRANSFER_VCHR:     // 대체결의서
                    strTit = BaseSingleton<LanguageManager>.Instance.getLanguage("rpt_txttitle_03", true);
                    break;
                case code.PRINT_TRIALBALANCE: // 합계잔액시산표
                    strTit = BaseSingleton<LanguageManager>.Instance.getLanguage("rptTRIALBALANCE", true);
                    break;

                case code.CASH_BOOK:    // 현금출납장
                    strTit = BaseSingleton<LanguageManager>.Instance.getLanguage("rptCASHBOOK", true);
                    break;

                case code.LBANK_BOOK:   // 예금출납장
                    strTit = BaseSingleton<LanguageManager>.Instance.getLanguage("rptBANKBOOK", true);
                    break;
                case code.LBANK_BOOK_INFC:   // 예금출납장(외화)
                    strTit = BaseSingleton<LanguageManager>.Instance.getLanguage("rptBANKBOOKINFC", true);
                    break;

                case code.GENERAL_LEDGER: // 총계정원장(회계원장-분개장?)
                    strTit = BaseSingleton<LanguageManager>.Instance.getLanguage("TSslipmng_acc", true);
                    break;

                case code.DETAIL_ACCOUNT_BOOK://계정별원장
                    strTit = BaseSingleton<LanguageManager>.Instance.getLanguage("rptACCOUNTDETAILBOOK", true);
                    break;

                case code.GENERAL_JOURNAL: // 일반전표입력(일반분개장)
                    strTit = BaseSingleton<LanguageManager>.Instance.getLanguage("rptGENERALJOURNAL", true);
                    break;

                case code.CUSTOMER_DETAIL_BOOK://거래처원장
                    strTit = BaseSingleton<LanguageManager>.Instance.getLanguage("rptCUSTOMERTRIALBALANCE", true);
                    break;

                case code.MGLEDGER:// 관리항목원장
                    strTit = BaseSingleton<LanguageManager>.Instance.getLanguage("MgStatement", true);
                    break;
                case code.PRINT_BALANCE:// 일일월계표
                    strTit = BaseSingleton<LanguageManager>.Instance.getLanguage("TSTrialBalance", true);
                    break;

                case code.DETAILOFPROFIT:
                    strTit = BaseSingleton<LanguageManager>.Instance.getLanguage("DetailReportOfProfit", true);
                    break;
                case code.GENERALOFPROFIT:
                    strTit = BaseSingleton<LanguageManager>.Instance.getLanguage("GeneralReportOfProfit", true);
                    break;
                case code.PURCHASE_DAY:
                    strTit = BaseSingleton<LanguageManager>.Instance.getLanguage("TS_PURCHASE_DAY", true);
                    break;
                case code.DETAIL_SALES_BOOK:
                    strTit = BaseSingleton<LanguageManager>.Instance.getLanguage("TS_DETAIL_SALES_BOOK", true);
                    break;

                #region -- 고정자산 --
                case code.FIXEDASSET_LIST:
                    strTit = BaseSingleton<LanguageManager>.Instance.getLanguage("FixedAssetsList", true);
                    break;
                case code.FIXEDASSET_BOOK: //고정자산대장
                    strTit = BaseSingleton<LanguageManager>.Instance.getLanguage("TSFixedAssetsBook", true);
                    break;
                case code.FIXEDASSET_OPERATION: //고정자산명세서
                    strTit = BaseSingleton<LanguageManager>.Instance.getLanguage("TSFixedAssetsSpec", true);
                    break;
                #endregion

                #region -- 재고관리 --
                case code.STORE://창고등록
                    strTit = BaseSingleton<LanguageManager>.Instance.getLanguage("TSStore", true);
                    break;
                case code.ITEM://품목등록
                    strTit = BaseSingleton<LanguageManager>.Instance.getLanguage("TSProductInput", true);
                    break;
                case code.INVENTORY_SUMMARY://재고잔액명세서
                    strTit = BaseSingleton<LanguageManager>.Instance.getLanguage("TSInventorySummary", true);
                    break;
                case code.INVENTORY_LEDGER://재고수불부
                    strTit = BaseSingleton<LanguageManager>.Instance.getLanguage("TSInventoryLedger", true);
                    break;
                case code.DELIVERY_NOTE:
                    strTit = BaseSingleton<LanguageManager>.Instance.getLanguage("TDeliveryNote", true);
                    break;
                case code.RECEIVED_NOTE:
                    strTit = BaseSingleton<LanguageManager>.Instance.getLanguage("TReceivedNote", true);
                    break;
                case code.PRINT_VAT_LIST://부가세신고-거래처별세금계산서합계표
                    // bVATType, set by the caller, switches between the two VAT-list titles.
                    if (bVATType)
                    {
                        strTit = BaseSingleton<LanguageManager>.Instance.getLanguage("TSvat_list_2", true);
                    }
                    else
                    {
                        strTit = BaseSingleton<LanguageManager>.Instance.getLanguage("TSvat_list", true);
                    }
                    break;
                case code.PRINT_VAT_STATEMENT://부가세신고-부가가치세신고서
                    strTit = BaseSingleton<LanguageManager>.Instance.getLanguage("TSvat_statement", true);
                    break;

                #endregion

                #region  -- 인사관리 --
                case code.PERSON_SALARY:
                    strTit = BaseSingleton<LanguageManager>.Instance.getLanguage("barButtonItem_Salary", true);
                    break;
                #endregion
                default:
                    break;
            }

            return strTit;
        }

        /// <summary>
        /// Draws the signature block after the grid. Rectangles are (x, y, width, height), and
        /// footerLeft is the vertical offset: both rows sit 80 units below the area top and are 23
        /// units high each. With a client width of 1000 and m_space at 0, prepared-by spans x 0 to
        /// 250, the director box spans 750 to 1000, and the chief-accountant label spans 0 to 1000,
        /// centered between them.
        /// </summary>
        static void footerLink_CreateDetailArea(object sender, CreateAreaEventArgs e)
        {
            if (_bPrintType)
            {
                BorderSide borderSide = BorderSide.None;
                Color borderColor = Color.Transparent;
                float footerHeight = 23f;
                float footerWidth = 250f;
                float footerLeft = 80;          //작성자

                // Center alignment in both directions is what puts the full-width chief-accountant
                // label in the middle between the left and right boxes.
                BrickStringFormat fotterStrFormat = new BrickStringFormat(StringAlignment.Center, StringAlignment.Center);

                // Bricks are drawn through the printing system's Graph, while widths come from the
                // event's ClientPageSize.
                BrickGraphics graph = m_ps.Graph;
                graph.StringFormat = fotterStrFormat;
                graph.BackColor = borderColor;
                graph.Font = m_font;

                graph.DrawString(BaseSingleton<LanguageManager>.Instance.getLanguage("txtprepared", true) //Prepared by
                                , Color.Black
                                , new RectangleF(0, footerLeft, footerWidth, footerHeight)
                                , borderSide);
                graph.DrawString(BaseSingleton<LanguageManager>.Instance.getLanguage("txtprepared_sub", true) //(Sign, full name)
                                , Color.Black
                                , new RectangleF(0, footerLeft + footerHeight, footerWidth, footerHeight)
                                , borderSide);

                // IS_DIRECTOR false prints the general-director title and true prints the director
                // title; only the text differs, and the box is the same.
                if (false == BaseSingleton<Config>.Instance.configData.IS_DIRECTOR)
                    graph.DrawString(BaseSingleton<LanguageManager>.Instance.getLanguage("GeneralDirector", true) //General Director
                                    , Color.Black
                                    , new RectangleF(e.Graph.ClientPageSize.Width - m_space - footerWidth, footerLeft, footerWidth, footerHeight)
                                    , borderSide);
                else
                    graph.DrawString(BaseSingleton<LanguageManager>.Instance.getLanguage("DIRECTOR", true) //DIRECTOR
                                    , Color.Black
                                    , new RectangleF(e.Graph.ClientPageSize.Width - m_space - footerWidth, footerLeft, footerWidth, footerHeight)
                                    , borderSide);
                graph.DrawString(BaseSingleton<LanguageManager>.Instance.getLanguage("txtdirector_sub", true) //(Sign, full name)
                                , Color.Black
                                , new RectangleF(e.Graph.ClientPageSize.Width - m_space - footerWidth, footerLeft + footerHeight, footerWidth, footerHeight)
                                , borderSide);

                graph.DrawString(BaseSingleton<LanguageManager>.Instance.getLanguage("TIT_BTSIGN2", true) //Chief Accountant
                                , Color.Black
                                , new RectangleF(0, footerLeft, e.Graph.ClientPageSize.Width - m_space, footerHeight)
                                , borderSide);

                graph.DrawString(BaseSingleton<LanguageManager>.Instance.getLanguage("txtprepared_sub", true) //(Sign, full name)
                                , Color.Black
                                , new RectangleF(0, footerLeft + footerHeight, e.Graph.ClientPageSize.Width - m_space, footerHeight)
                                , borderSide);
            }
            else {
                //양식번호
                string txt = string.Empty;
                // Report-mode branch: label at x 842, number at 982 to its right, and the
                // description in a wider box from the same origin; these fixed coordinates ignore
                // the page width.
                e.Graph.DrawString(BaseSingleton<LanguageManager>.Instance.getLanguage("TIT_FORM_TOP_RIGHT1", true)
                                , new RectangleF(842f, 0f, 140f, 20f));
                e.Graph.DrawString(GetFormNo()
                                , new RectangleF(842f + 140f, 0f, 140f, 20f));

                // Same decision test as GetFormNo: "15" selects one description key and anything
                // else the journal description.
                if ("15" == BaseSingleton<GlobalData>.Instance.data.decision)
                    txt = BaseSingleton<LanguageManager>.Instance.getLanguage("rpt_form_no_01", true).ToString();
                else
                    txt = BaseSingleton<LanguageManager>.Instance.getLanguage("TIT_FORM_TOP_RIGHT2_JOURNAL", true).ToString();

                e.Graph.DrawString(txt
                                , new RectangleF(842f, 0f, 286f, 54f));

                //제목
                e.Graph.DrawString(GetTitle()
                                , new RectangleF(0f, 80f, 286f, 54f));
            }
        }

        /// <summary>
        /// Draws the block above the grid while tracking a vertical cursor. In grid mode it places
        /// the company name at y 0 and the address at y 20, an optional form block at the top
        /// right, and the title at y 80. The date range goes at y 100 when both dates exist, then
        /// up to two rows of left/right captions from m_args, and finally an empty 30-unit
        /// rectangle. In report mode only the company name and address are drawn.
        /// </summary>
        static void headerLink_CreateDetailArea(object sender, CreateAreaEventArgs e)
        {
            if (_bPrintType)
            {
                string txt = string.Empty;

                // Despite the names, these are y positions: headerLeft is the top of the block,
                // headerRight the running cursor below the title, and headerRightBottom the second
                // caption row.
                float headerLeft = 0f;
                float headerRight = 0f;
                float headerRightBottom = 0f;

                BorderSide borderSide = BorderSide.None;
                Color borderColor = Color.Transparent;

                BrickStringFormat headerStringFormat = new BrickStringFormat(StringAlignment.Near, StringAlignment.Center);

                BrickGraphics graph = m_ps.Graph;

                graph.StringFormat = headerStringFormat;
                graph.BackColor = borderColor;
                graph.Font = m_font;

                graph.DrawString(Common.VarCOMPANY_NAME
                                , Color.Black															      //회사명
                                , new RectangleF(0, headerLeft, 600, 20)
                                , borderSide);
                graph.DrawString(Common.VarCOMPANY_ADDRESS_NM
                                , Color.Black															      //회사주소  
                                , new RectangleF(0, headerLeft + 20, 600, 20)
                                , borderSide);

                // Label and number meet at W − m_space − 140: the label is right-aligned in the
                // 140-wide box to the left of that point and the number is left-aligned in the box
                // to its right, so they read as one line at the right edge.
                if (m_isDecisionShow)
                {
                    graph.Font = m_fontBold;
                    graph.StringFormat = graph.StringFormat.ChangeAlignment(StringAlignment.Far);
                    graph.DrawString(BaseSingleton<LanguageManager>.Instance.getLanguage("TIT_FORM_TOP_RIGHT1", true).ToString()// 우상단 '양식번호' 라벨
                                    , Color.Black
                                    , new RectangleF(e.Graph.ClientPageSize.Width - m_space - 280f, headerLeft, 140f, 20f)
                                    , borderSide);

                    graph.StringFormat = graph.StringFormat.ChangeAlignment(StringAlignment.Near);
                    graph.DrawString(GetFormNo()
                                    , Color.Black
                                    , new RectangleF(e.Graph.ClientPageSize.Width - m_space - 140, headerLeft, 140f, 20f)
                                    , borderSide);

                    if ("15" == BaseSingleton<GlobalData>.Instance.data.decision)
                        txt = BaseSingleton<LanguageManager>.Instance.getLanguage("rpt_form_no_01", true).ToString();
                    else
                        txt = BaseSingleton<LanguageManager>.Instance.getLanguage("TIT_FORM_TOP_RIGHT2_JOURNAL", true).ToString();

                    // The description sits 20 units lower, in a 300-wide box that starts 20 units
                    // left of the label; it is centered across and top-aligned, so longer text
                    // wraps downward within its 54-unit height.
                    graph.Font = m_fontSmall;
                    graph.StringFormat = graph.StringFormat.ChangeAlignment(StringAlignment.Center);
                    graph.StringFormat = graph.StringFormat.ChangeLineAlignment(StringAlignment.Near);
                    graph.DrawString(txt  // 양식번호 Description
                                    , Color.Black
                                    , new RectangleF(e.Graph.ClientPageSize.Width - m_space - 280f - 20f, headerLeft + 20f, 300f, 54f)
                                    , borderSide);
                }

                // For the title row, the assignment inside the rectangle argument sets the cursor
                // to 80 and uses it as the row's y, spanning the full width, centered.
                graph.Font = m_fontTitle;
                graph.StringFormat = graph.StringFormat.ChangeAlignment(StringAlignment.Center);
                graph.StringFormat = graph.StringFormat.ChangeLineAlignment(StringAlignment.Center);
                //제목
                graph.DrawString(GetTitle()
                                , Color.Black
                                , new RectangleF(0, headerRight = headerLeft + 80, e.Graph.ClientPageSize.Width - m_space, 30f)
                                , borderSide);

                //기준일자
                if (null != m_args && false == StringUtil.IsNullOrWhiteSpace(m_args.StartYMD) && false == StringUtil.IsNullOrWhiteSpace(m_args.EndYMD))
                {
                    // The outer check already requires both dates to be non-blank, so the
                    // empty-string fallbacks are not reached here. DateTime.Parse reads them with
                    // the current culture and throws on text it cannot read; under en-US both come
                    // out as MM-dd-yyyy, joined by " ~ ".
                    string strStartDate = (false == StringUtil.IsNullOrWhiteSpace(m_args.StartYMD) ? DateTime.Parse(m_args.StartYMD).ToString(GetDateTimeFormat()) : "");
                    string strEndDate = (false == StringUtil.IsNullOrWhiteSpace(m_args.EndYMD) ? DateTime.Parse(m_args.EndYMD).ToString(GetDateTimeFormat()) : "");
                    string dateRange = strStartDate + " ~ " + strEndDate;

                    graph.Font = m_fontBold;
                    graph.StringFormat = graph.StringFormat.ChangeAlignment(StringAlignment.Center);
                    graph.StringFormat = graph.StringFormat.ChangeLineAlignment(StringAlignment.Center);
                    // The cursor moves to 100 and the range is drawn there; without dates it stays
                    // at 80.
                    graph.DrawString(dateRange
                                    , Color.Black
                                    , new RectangleF(0, headerRight = headerRight + 20, e.Graph.ClientPageSize.Width - m_space, 30f)
                                    , borderSide);
                }

                // Caption rows start 10 below the cursor: the first pair at 90, or 110 with dates,
                // and the second pair 20 further down, at 110 or 130.
                headerLeft = headerRight + 10;
                headerRight = headerRight + 10;
                headerRightBottom = headerRight + 20;

                bool isheaderLeft1 = false;
                bool isheaderLeft2 = false;

                // Each caption is a template array filled by GetCultureFormatString. The left and
                // right captions of a pair share one full-width rectangle, and the alignment (Near
                // and bold against Far and regular) puts them at opposite edges.
                if (null != m_args && null != m_args.HeaderLeft1)
                {
                    isheaderLeft1 = true;
                    graph.Font = m_fontBold;
                    graph.StringFormat = graph.StringFormat.ChangeAlignment(StringAlignment.Near);

                    graph.DrawString(GetCultureFormatString(m_args.HeaderLeft1)   // 기준계약명
                                    , Color.Black
                                    , new RectangleF(0f, headerRight, e.Graph.ClientPageSize.Width - m_space, 30f)
                                    , borderSide);
                }

                if (null != m_args && null != m_args.HeaderRight1)
                {
                    // A right caption alone also marks the first row as present.
                    isheaderLeft1 = true;
                    graph.Font = m_font;
                    graph.StringFormat = graph.StringFormat.ChangeAlignment(StringAlignment.Far);

                    graph.DrawString(GetCultureFormatString(m_args.HeaderRight1)
                                    , Color.Black
                                    , new RectangleF(0f, headerRight, e.Graph.ClientPageSize.Width - m_space, 30f)
                                    , borderSide);
                }

                if (null != m_args && null != m_args.HeaderLeft2)
                {
                    isheaderLeft2 = true;
                    graph.Font = m_fontBold;
                    graph.StringFormat = graph.StringFormat.ChangeAlignment(StringAlignment.Near);

                    graph.DrawString(GetCultureFormatString(m_args.HeaderLeft2)
                                    , Color.Black
                                    , new RectangleF(0f, headerRightBottom, e.Graph.ClientPageSize.Width - m_space, 30f)
                                    , borderSide);
                }

                if (null != m_args && null != m_args.HeaderRight2)
                {
                    isheaderLeft2 = true;
                    graph.Font = m_font;
                    graph.StringFormat = graph.StringFormat.ChangeAlignment(StringAlignment.Far);

                    graph.DrawString(GetCultureFormatString(m_args.HeaderRight2)
                                    , Color.Black
                                    , new RectangleF(0f, headerRightBottom, e.Graph.ClientPageSize.Width - m_space, 30f)
                                    , borderSide);
                }

                // With no caption at all the spacer moves down 10 units; with captions it stays at
                // the first caption row's y.
                if (isheaderLeft1 || isheaderLeft2)
                    headerRight += 0f;
                else
                    headerRight += 10f;

                graph.Font = m_font;
                // A transparent, borderless rectangle 30 units high; it only reserves vertical
                // space so that the grid starts below the header block.
                graph.DrawRect(new RectangleF(0, headerRight, e.Graph.ClientPageSize.Width - m_space, 30f)
                                , BorderSide.None
                                , Color.Transparent
                                , Color.Transparent);
            }
            else {
                e.Graph.DrawString(Common.VarCOMPANY_NAME
                                , new RectangleF(0f, 0f, 600f, 20f));

                e.Graph.DrawString(Common.VarCOMPANY_ADDRESS_NM
                                , new RectangleF(0f, 20f + 5f, 600f, 20f));
            }
        }

        /// <summary>
        /// Sets the shared graphics to a near/center format, a transparent background and the body
        /// font for the inner page footer area; no bricks are drawn here.
        /// </summary>
        static void m_compLink_CreateInnerPageFooterArea(object sender, CreateAreaEventArgs e)
        {
            Color borderColor = Color.Transparent;
            BrickStringFormat footerStringFormat = new BrickStringFormat(StringAlignment.Near, StringAlignment.Center);

            BrickGraphics graph = m_ps.Graph;
            graph.StringFormat = footerStringFormat;
            graph.BackColor = borderColor;
            graph.Font = m_font;
        }

        /// <summary>
        /// Runs after each painted page and asks the active child form again to update its columns,
        /// so an error there shows one message per page.
        /// </summary>
        static void ps_AfterPagePaint(object sender, PagePaintEventArgs e)
        {
            UpdateColumns();
        }

        /// <summary>
        /// Runs when the report generates its document, in a required order: SearchDetailBand sets
        /// m_DetailBand, SetHideColumnCulture rebuilds hideColumns with bare names,
        /// BindingDetailData suffixes them and binds, and SetFormattingRule attaches its rule to
        /// the band found first.
        /// </summary>
        static void BeforePrint(object sender, PrintEventArgs e)
        {
            SearchDetailBand();

            SetHideColumnCulture();

            BindingDetailData();

            SetFormattingRule();
        }

        static void m_report_AfterPrint(object sender, EventArgs e)
        {
        }

        //params에 대한 문장을 읽어 대리자가 되어주는 함수.
        static string GetCultureFormatString(string[] args)
        {
            // args[0] is a template, and each {n} or {n:TYPE} placeholder in it refers to
            // args[n+1]. Example: {"Account {0:ACC}", "1110"} matches "{0:ACC}", key becomes 1,
            // and because "1110" is all digits the placeholder is replaced by
            // Common.GetAccCode(1110, language). Null or empty args return an empty string, and a
            // template with no placeholder is returned as it is.
            string strLen = string.Empty;
            if (null != args && 0 < args.Length)
            {
                strLen = args[0];

                // Matches a brace-enclosed run of letters, digits and colons, such as {0} or
                // {1:MG}; .NET accepts IgnoreCase together with ECMAScript.
                string patternTest = @"\{[a-z|A-Z|0-9|\:]+\}";
                System.Text.RegularExpressions.MatchCollection matches = System.Text.RegularExpressions.Regex.Matches(args[0], patternTest, System.Text.RegularExpressions.RegexOptions.IgnoreCase
                                                                                                                        | System.Text.RegularExpressions.RegexOptions.ECMAScript);

                if (null != matches && 0 < matches.Count)
                {
                    for (int i = 0; i < matches.Count; i++)
                    {
                        System.Text.RegularExpressions.Match tempMatch = matches[i];
                        string res = tempMatch.Value;
                        string[] divRes = null;
                        int key = 0;

                        // A typed placeholder: the text before the colon is the index, and the
                        // text after it, compared in upper case, selects the lookup.
                        if (res.Contains(":"))
                        {
                            divRes = res.Split(':');
                            if (null != divRes && 1 < divRes.Length)
                            {
                                // One is added because args[0] is the template; an index past the
                                // end of args throws IndexOutOfRangeException when it is read
                                // below.
                                key = StringEx.ToInt32(divRes[0].Replace("{", "")) + 1;
                                switch (divRes[1].Replace("}", "").ToUpper())
                                {
                                    case "ACC": //계정과목
                                        System.Text.RegularExpressions.Regex reg = new System.Text.RegularExpressions.Regex(@"[^\d]+");
                                        // The value counts as an account code when it contains no
                                        // non-digit character, which includes the empty string;
                                        // otherwise it is a language key for an "all" wording.
                                        if (false == reg.IsMatch(args[key].ToString())) //숫자인 경우에만,
                                            strLen = strLen.Replace(res, Common.GetAccCode(StringEx.ToInt32(args[key]), BaseSingleton<Config>.Instance.configData.languages));
                                        else
                                        {
                                            string strAllAcc = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage(args[key], true);
                                            // This branch replaces the literal "ALL({1:ACC})"
                                            // instead of the matched placeholder, so it changes
                                            // only templates that wrap index 1 that way.
                                            res = "ALL({1:ACC})";
                                            strLen = strLen.Replace(res, strAllAcc);
                                        }
                                        break;
                                    case "CUSTOMER": //거래처
                                        // Customer and bank placeholders are replaced by the name
                                        // that Common returns for the value as given, with no
                                        // digit check.
                                        strLen = strLen.Replace(res, Common.GetCustomerNM(args[key]));
                                        break;
                                    case "BANK": //금융기관
                                        strLen = strLen.Replace(res, Common.GetBankNM(args[key]));
                                        break;
                                    case "MG": //관리항목
                                        System.Text.RegularExpressions.Regex nonNum = new System.Text.RegularExpressions.Regex(@"[^\d]+");
                                        // This is the opposite test to ACC: a value with any
                                        // non-digit is a language key that replaces the literal
                                        // "ALL({1:MG})", and a digit-only value is looked up as a
                                        // management code name.
                                        if (nonNum.IsMatch(args[key].ToString()))
                                        {
                                            string strAllString = Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage(args[key], true);
                                            res = "ALL({1:MG})";
                                            strLen = strLen.Replace(res, strAllString);
                                        }
                                        else
                                            strLen = strLen.Replace(res, CommonFunc.isExistMgCodeNGetName(args[key]));
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                        else
                        {
                            // An untyped placeholder uses its value as a language key. Replace
                            // changes every occurrence, so a placeholder that appears twice is
                            // filled on its first match and the later match finds nothing left to
                            // replace.
                            key = StringEx.ToInt32(res.Replace("{", "").Replace("}", "")) + 1;
                            strLen = strLen.Replace(res, Utils.BaseSingleton<AccountManager.LanguageManager>.Instance.getLanguage(args[key], true));
                        }
                    }
                }
            }

            return strLen;
        }


        /// <summary>
        /// Picks the pattern from the UI culture name: ko-KR puts the year first, en-US the month,
        /// vi-VN the day, and any other culture falls back to yyyy-MM-dd. Grid date columns, report
        /// date bindings and the date-range texts all use it.
        /// </summary>
        static string GetDateTimeFormat()
        {
            string strCulture = System.Threading.Thread.CurrentThread.CurrentUICulture.ToString();
            string strFormat = string.Empty;

            switch (strCulture)
            {
                case "ko-KR":
                    strFormat = "yyyy-MM-dd";
                    break;
                case "en-US":
                    strFormat = "MM-dd-yyyy";
                    break;
                case "vi-VN":
                    strFormat = "dd-MM-yyyy";
                    break;
                default:
                    strFormat = "yyyy-MM-dd";
                    break;
            }

            return strFormat;
        }

        #region 그리드컬럼 이름 문화권따라 바꿔주기
        //문화권에 따라 Name을 HIDE하고 원하는 name을 보여주는 기능
        private static void SetHideColumnCulture()
        {
            // In grid mode it switches the visibility of language-suffixed columns; in report mode
            // it records the base names of columns whose data carries a language suffix, for
            // BindingDetailData.
            string[] cultureAr;
            string culture;

            if (_bPrintType) //그리드 출력의 경우에만 해당 처리.
            {
                if (m_grid != null)
                {
                    //컬럼에 표시될 문화권지정
                    cultureAr = new string[] { "_KOR", "_ENG", "_VIET", "_JAPAN", "_CHINA" };
                    // Example: with languages "ENG", a column NAME_ENG becomes visible, NAME_KOR
                    // and NAME_VIET are hidden, and a column that StringEx.ContainsList does not
                    // match against the suffix list keeps its current visibility.
                    culture = "_" + BaseSingleton<Config>.Instance.configData.languages;

                    //밴드 사용 여부에 따라서
                    if (m_bandedGridView != null)
                    {
                        foreach (GridColumn col in m_bandedGridView.Columns)
                        {
                            //해당 문화권으로 노출되는 항목(ex.NAME_KOR)에서는 컬럼을 HIDE
                            if (StringEx.ContainsList(col.FieldName, cultureAr))
                            {
                                if (col.FieldName.Contains(culture))
                                {
                                    col.Visible = true;
                                }
                                else
                                {
                                    col.Visible = false;
                                }
                            }
                        }
                    }
                    else if (m_GridView != null)
                    {
                        //GridView 처리 Xtra사용 안할경우 
                    }
                }
            }
            else
            {
                // 각 메뉴에 따라 CUSTOMER_TYPE와 CATEGORY는 보여줄 수 없음. 해당 메뉴에선 해당 Column을 가지고 있지 않기 때문   
                hideColumns = null;

                // Menus not listed leave hideColumns null, so every data column binds by its own
                // name.
                switch (m_menu)
                {
                    case code.USER:       // 사용자등록
                        // The array literals are created fresh on each call, which is what lets
                        // BindingDetailData suffix them in place without compounding.
                        hideColumns = new string[2] { "DEP_NAME", "USERLV_NM" };

                        break;
                    case code.ACCOUNTCUSTOM:    // 거래처등록     
                        hideColumns = new string[2] { "CATEGORY_NAME", "CUSTOMER_TYPE_NAME" };
                        break;

                    case code.BALANCE_SHEET:    // 대차대조표
                    case code.PROFIT_LOSS:      // 손익계산서            
                        hideColumns = new string[1] { "ITEM_NM" };
                        break;
                }
            }
        }
        #endregion


        #region columns 색상 업데이트
        /// <summary>
        /// Calls a public UpdateColumns method on the active child form of the grid's top-level
        /// form through reflection, so that form can restyle its grid columns. A null m_grid or a
        /// grid with no top-level Form throws and ends in the catch; an active control that is not
        /// a Form is skipped.
        /// </summary>
        static void UpdateColumns()
        {
            try
            {
                Form mdiForm = m_grid.TopLevelControl as Form;
                Form DataForm = mdiForm.ActiveControl as Form;

                if (DataForm != null)
                {
                    Type t = DataForm.GetType();
                    System.Reflection.MethodInfo memInfo = t.GetMethod("UpdateColumns");

                    if (null != memInfo)
                    {
                        // The target UpdateColumns must be an instance method on the active child
                        // form, and the lookup flags are instance and Public only. GetMethod
                        // with no flags finds public methods only, so a private UpdateColumns
                        // fails the null check and is never invoked.
                        object ret = t.InvokeMember("UpdateColumns",
                                        System.Reflection.BindingFlags.Instance
                                        | System.Reflection.BindingFlags.Public
                                        | System.Reflection.BindingFlags.InvokeMethod
                                        , null
                                        , DataForm
                                        , null);
                    }
                }
            }
            catch (Exception ee)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(ee.Message, "error");
                BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, ee.Message);
            }
        }
        #endregion


        #region 밴드가 하나일때는 Hide
        /// <summary>
        /// Only banded views are affected; with exactly one band the band header is left out of the
        /// printout, and a plain GridView or a null view is left alone.
        /// </summary>
        static void UpdateBands()
        {
            if (null != m_bandedGridView && 1 == m_bandedGridView.Bands.Count)
            {
                m_bandedGridView.OptionsPrint.PrintBandHeader = false;
            }
        }
        #endregion


        /// <summary>
        /// Searches by control Name: the control itself first, then its children in order,
        /// descending into a child that has children of its own.
        /// </summary>
        static XRControl _GetColumnName(XRControl ctrl, string colName)
        {
            if (ctrl.Name.Equals(colName))
            {
                return ctrl;
            }
            else
            {
                foreach (XRControl item in ctrl.Controls)
                {
                    if (item.Name.Equals(colName))
                        return item;

                    if (0 < item.Controls.Count)
                        return _GetColumnName(item, colName);
                }

                return null;
            }
        }

        /// <summary>
        /// Scans the cells row by row and returns the first cell whose Name matches; the rows and
        /// the table itself are not compared.
        /// </summary>
        static XRControl _GetColumnNameTable(XRTable table, string colName)
        {
            foreach (XRTableRow item in table.Rows)
            {
                foreach (XRTableCell cell in item.Cells)
                {
                    if (cell.Name.Equals(colName))
                        return cell;
                }
            }
            return null;
        }

        /// <summary>
        /// Binds each column of m_dt to the detail-band control named after it. Example: for
        /// ACCOUNTCUSTOM with languages KOR, hideColumns becomes CATEGORY_NAME_KOR and
        /// CUSTOMER_TYPE_NAME_KOR, so the data column CATEGORY_NAME_KOR binds to the control
        /// CATEGORY_NAME. A column with no control of its name, such as one suffixed for another
        /// language, stays unbound.
        /// </summary>
        static void BindingDetailData()
        {
            string bindingColumn = string.Empty;

            //hideColumns 에 대해 문화권을 붙여줌.
            if (null != hideColumns && 0 < hideColumns.Length)
            {
                // The suffix is appended in place on the static array, which BeforePrint rebuilds
                // through SetHideColumnCulture first, so a second BeforePrint on the same report
                // does not append it twice (e.g. "ITEM_NM_KOR_KOR").
                for (int j = 0; j < hideColumns.Length; j++)
                {
                    hideColumns[j] = hideColumns[j] + "_" + BaseSingleton<Config>.Instance.configData.languages;
                }
            }

            for (int i = 0; i < m_dt.Columns.Count; i++)
            {
                // The suffix is stripped only to find the control name; the binding below still
                // uses the full data column name.
                if (IsEqualsHideColumns(m_dt.Columns[i].ColumnName))
                    bindingColumn = m_dt.Columns[i].ColumnName.Replace("_" + BaseSingleton<Config>.Instance.configData.languages, "");
                else
                    bindingColumn = m_dt.Columns[i].ColumnName;

                XRControl control = GetColumnName(bindingColumn);
                if (null != control)
                {
                    // Binds the Text property with a null data source, so the binding uses the
                    // report's DataSource, which is m_dt's DefaultView.
                    control.DataBindings.Add(new XRBinding("Text", null, m_dt.Columns[i].ColumnName));

                    // Only long, float, double and decimal get thousands separators; int columns
                    // and the string INDEX column print unformatted.
                    if (m_dt.Columns[i].DataType.Equals(typeof(long))
                        || m_dt.Columns[i].DataType.Equals(typeof(float))
                        || m_dt.Columns[i].DataType.Equals(typeof(double))
                        || m_dt.Columns[i].DataType.Equals(typeof(decimal))
                        )
                    {
                        // Example: 1234567.891 prints as "1,234,567.89", and zero prints as an
                        // empty string under this pattern.
                        control.DataBindings[0].FormatString = "{0:#,###.##}";
                    }
                    else if (m_dt.Columns[i].DataType.Equals(typeof(DateTime)))
                    {
                        // Dates use the culture-based pattern, for example {0:dd-MM-yyyy} under
                        // vi-VN.
                        control.DataBindings[0].FormatString = "{0:" + GetDateTimeFormat() + "}";
                    }
                }
            }
        }

        /// <summary>
        /// Every top-level control of the detail band is searched until a match is found.
        /// </summary>
        static XRControl GetColumnName(string colName)
        {
            // An XRTable is matched by its exact type and searched cell by cell; any other
            // control, a subclass of XRTable included, goes through _GetColumnName.
            foreach (XRControl item in m_DetailBand.Controls)
            {
                XRControl found;
                if (item.GetType().Equals(typeof(XRTable)))
                {
                    found = _GetColumnNameTable((XRTable) item, colName);
                }
                else
                {
                    found = _GetColumnName(item, colName);
                }
                if (null != found) return found;
            }
            return null;
        }

        //column이 hideColumns에 해당되는지 확인
        static bool IsEqualsHideColumns(string column)
        {
            // Compares exactly and case-sensitively against the already suffixed names; a null
            // hideColumns means no column is renamed.
            if (null == hideColumns)
                return false;

            foreach (string item in hideColumns)
            {
                if (item.Equals(column))
                    return true;
            }
            return false;
        }

        static void SearchDetailBand()
        {
            foreach (Band band in m_report.Bands)
            {
                // Takes the first band whose exact type is DetailBand; a report without one leaves
                // m_DetailBand with its previous value.
                if (band.GetType().Equals(typeof(DetailBand)))
                {
                    m_DetailBand = band;
                    break;
                }
            }
        }

        /// <summary>
        /// Fills standard labels by control Name in report header, group header, report footer and
        /// group footer bands. Bands are matched by exact type name and only their direct child
        /// controls are visited, so labels in detail or page bands, or nested inside containers,
        /// keep their designed text. Names not listed are left alone.
        /// </summary>
        static void SetCommonText(XtraReport _report)
        {
            //common template
            foreach (Band band in _report.Bands)
            {
                string BandTypeName = band.GetType().ToString();

                switch (BandTypeName)
                {
                    case "DevExpress.XtraReports.UI.ReportHeaderBand":
                    case "DevExpress.XtraReports.UI.GroupHeaderBand":
                    case "DevExpress.XtraReports.UI.ReportFooterBand":
                    case "DevExpress.XtraReports.UI.GroupFooterBand":
                        foreach (XRControl control in band.Controls)
                        {
                            switch (control.Name)
                            {
                                case "lblCompanyNM":
                                    control.Text = Common.VarCOMPANY_NAME;
                                    break;
                                case "lblAddress":
                                    control.Text = Common.VarCOMPANY_ADDRESS_NM;
                                    break;
                                case "lblPreparedBy":
                                    control.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("txtprepared", true);
                                    break;
                                case "lblSignPayer":
                                case "lblSignCashier":
                                case "lblSignPreparedBy":
                                case "lblSignDeliverer":
                                case "lblSignStoreKeeper":
                                case "lblSignPresident":
                                    control.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("txtprepared_sub", true);
                                    break;
                                case "lblChief":
                                    control.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("TIT_BTSIGN2", true);
                                    break;
                                case "lblSignChief":
                                    control.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("txtprepared_sub", true);
                                    break;
                                case "lblDirector":
                                    control.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("DIRECTOR", true);
                                    // DIRECTOR is written first and replaced by GeneralDirector
                                    // when IS_DIRECTOR is false, which is the same choice the grid
                                    // footer makes.
                                    if(false == BaseSingleton<Config>.Instance.configData.IS_DIRECTOR)
                                        control.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("GeneralDirector", true);
                                    break;
                                case "lblSignDirector":
                                    control.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("txtdirector_sub", true);
                                    break;
                                case "lblCashier":
                                    control.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("lblCashier", true);
                                    break;
                                case "lbldelivererTitle":
                                    control.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("TDeliverier", true);
                                    break;
                                case "lblstorekeeperTitle":
                                    control.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("lblStoreKeeper", true);
                                    break;
                                case "lblpresidentTitle":
                                    control.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("lblOWNERName", true);
                                    if (false == BaseSingleton<Config>.Instance.configData.IS_DIRECTOR)
                                        control.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("GeneralDirector", true);
                                    break;
                                case "lblPayer":  
                                    // Payment vouchers show the payer caption; every other menu,
                                    // receipt and transfer vouchers included, shows the receiver
                                    // caption.
                                    if (code.PAYMENT_VCHR == m_menu)
                                        control.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("lblPayer", true);
                                    else
                                        control.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("lblReceiver", true);
                                    break;

                                case "lblDate":
                                    if (null != m_args)
                                    {
                                        // Either date may be blank, which leaves only one side of
                                        // " ~ " filled; null args leave the designed text, and an
                                        // unreadable date throws from DateTime.Parse.
                                        string date = (false == StringUtil.IsNullOrWhiteSpace(m_args.StartYMD) ? DateTime.Parse(m_args.StartYMD).ToString(GetDateTimeFormat()) : "");
                                        string stDate = (false == StringUtil.IsNullOrWhiteSpace(m_args.EndYMD) ? DateTime.Parse(m_args.EndYMD).ToString(GetDateTimeFormat()) : "");
                                        control.Text = date + " ~ " + stDate;
                                    }
                                    break;
                                case "lblFormNoText":
                                    control.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("TIT_FORM_TOP_RIGHT1", true).ToString();
                                    break;
                                case "lblFormNo":
                                    control.Text = GetFormNo();
                                    break;
                                case "lblFormDecsription":
                                    // Same decision test as the grid header; the description is
                                    // also centered.
                                    if ("15" == BaseSingleton<GlobalData>.Instance.data.decision)
                                        control.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("rpt_form_no_01", true);
                                    else
                                        control.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("TIT_FORM_TOP_RIGHT2_JOURNAL", true);
                                    control.TextAlignment = TextAlignment.MiddleCenter;
                                    break;
                                case "lblTitle":
                                    control.Text = GetTitle();
                                    break;
                                case "lblReportHeaderTop1":
                                    if (null != m_args)
                                    {
                                        // Copies HeaderTop1 as given, without passing it through
                                        // GetCultureFormatString.
                                        control.Text = m_args.HeaderTop1;
                                    }
                                    break;
                                default:
                                    break;
                            }
                        }
                        break;
                }
            }

        }

        /// <summary>
        /// Clears the report's rule sheet, adds one new rule and attaches it to the detail band, so
        /// it needs SearchDetailBand to have run. For ACCOUNTCARRY the rule paints rows whose
        /// ISABLEINPUT is 0 in pale goldenrod; for other menus no condition or formatting is set on
        /// it.
        /// </summary>
        private static void SetFormattingRule()
        {
            //초기화
            m_report.FormattingRuleSheet.Clear();

            FormattingRule formattingRule1 = new FormattingRule();
            m_report.FormattingRuleSheet.Add(formattingRule1);

            ////메뉴별 처리 - output
            switch (m_menu)
            {
                //전기분재무제표
                case code.ACCOUNTCARRY:
                    {
                        // The condition is evaluated per bound row; rows where ISABLEINPUT is
                        // non-zero keep the normal background.
                        formattingRule1.Condition = "[ISABLEINPUT] == 0";
                        formattingRule1.Formatting.BackColor = Color.PaleGoldenrod;
                        m_DetailBand.FormattingRules.Add(formattingRule1);
                        break;
                    }
            }

            m_DetailBand.FormattingRules.Add(formattingRule1);
        }

        /// <summary>
        /// Hides every report parameter so the preview does not list them in its parameters panel.
        /// </summary>
        static void SetParameters()
        {
            foreach (Parameter parameter in m_report.Parameters)
            {
                // 파라미터 숨김처리
                parameter.Visible = false;
            }
        }

        /// <summary>
        /// 데이터 테이블에 있는 값들을 Reporting에 보여주고 싶은 데이터 형식으로 변환
        /// </summary>
        /// <param name="dtOriginal"></param>
        /// <returns></returns>
        private static DataTable ConvertDataTableData(DataTable dtOriginal)
        {
            // Returns a copy of dtOriginal with an extra string column INDEX numbered from 1 in
            // row order; three rows get "1", "2" and "3", and an empty table gets the column with
            // no values. A source that already has an INDEX column makes Columns.Add throw
            // DuplicateNameException, which PrintRibbon reports.
            int ntemp = 1;
            DataTable dt = null;
            dt = dtOriginal.Copy();

            // add column index into datatable 
            DataColumn column = dt.Columns.Add("INDEX", typeof(System.String));

            foreach (DataRow item in dt.Rows)
            {
                item["INDEX"] = Convert.ToString(ntemp);
                ntemp += 1;
            }

            return dt;
        }
    }
}
