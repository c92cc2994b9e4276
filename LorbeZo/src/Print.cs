/*
 * Builds and previews printed reports for the accounting screens. It picks a report layout from
 * the calling menu code and fills it from a copied DataTable or DataSet, or it prints a grid
 * between drawn header and footer strips. Each public entry point first asks the user for a print
 * language through a selection dialog, and its finally block restores the earlier language. All
 * state lives in static fields shared by every call: the menu code drives the title, form number,
 * hidden-column list and formatting rule, while the current report, its detail band and the table
 * copy are replaced on the next call. For table reports, header and footer labels are filled by
 * name before preview, and column binding waits for the BeforePrint event.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid;
using System.Drawing.Printing;
using DevExpress.XtraReports.Parameters;
using Utils;
using AccountManager;

namespace LorbeZo
{
    /// <summary>
    /// Static-only helper: because every field is static, only one report built by PrintRibbon is
    /// tracked at a time, and a new call disposes the previous one.
    /// </summary>
    public class Print
    {
        /// <summary>
        /// Private constructor, so the class is used only through its static methods.
        /// </summary>
        private Print() { }

        /// <summary>
        /// Base names of columns the source table holds once per language. BindingDetailData
        /// appends the language suffix to each entry in place, so SetHideColumnCulture rebuilds the
        /// array before every binding pass.
        /// </summary>
        static string[] hideColumns = null;
        /// <summary>
        /// Arguments of the last call, read for the date-range label, the header text and the
        /// customer-book choice; each reader checks it for null.
        /// </summary>
        static ReportParams m_args = null;
        /// <summary>
        /// Detail band of m_report, set by SearchDetailBand; GetColumnName and SetFormattingRule
        /// need it set first.
        /// </summary>
        static DevExpress.XtraReports.UI.Band m_DetailBand = null;

        /// <summary>
        /// Copy of the DataSet printed by PrintRibbonDataSet.
        /// </summary>
        static DataSet m_ds = null;
        /// <summary>
        /// Copy of the table printed by PrintRibbon; it is both the report data source and the list
        /// of columns to bind.
        /// </summary>
        static DataTable m_dt = null;

        /// <summary>
        /// Menu code of the last call. It selects the layout, title, form number, hidden columns
        /// and formatting rule, and the link draw handlers read it when they run.
        /// </summary>
        static code m_menu = code.frm_e_158_report;
        /// <summary>
        /// Report created by PrintRibbon; disposed at the start of the next PrintRibbon or
        /// PrintRibbonDataSet call.
        /// </summary>
        static XtraReport m_report = null;

        /// <summary>
        /// Releases the detail band and the table copy and clears their fields; m_report and m_ds
        /// are left to the callers.
        /// </summary>
        static private void Dispose()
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
        /// 기초자료 출력
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="args"></param>
        /// <param name="menu"></param>
        static public void PrintRibbon(DataTable dt, ReportParams args, code menu)
        {
            // The dialog lets the user pick a print language; preCultureName keeps the language
            // that was in force before it, for the finally block.
            AccountManager.frmSelect preCulture = new frmSelect();

            try
            {
                // The previous report, band and table are released before the language dialog, so
                // cancelling the dialog still leaves nothing from the earlier call.
                if (m_report != null)
                {
                    m_report.Dispose();
                    m_report = null;
                    Dispose();
                }

                // A copy is printed, so later changes to the caller's table do not reach the
                // report, and Dispose can release the copy without touching the caller's table.
                m_dt = dt.Copy();

                m_args = args;
                m_menu = menu;

                // 언어선택할 수 있도록 팝업 출력
                if (preCulture.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // 언어 체크
                }
                else
                {
                    // Cancelling the language dialog ends here with no report; the finally block
                    // still runs and restores the language.
                    return;
                }

                // A menu code with no case leaves m_report null, because it was cleared above, so
                // nothing is previewed.
                switch (m_menu)
                {
                    case code.frm_b_174_report: m_report = new Base.Department(); break;
                    case code.frm_b_121_report: m_report = new Base.User(); break;
                    case code.frm_b_203_report: m_report = new Base.Customer(); break;
                    case code.frm_b_204_report: m_report = new Base.Bank(); break;
                    case code.frm_b_202_report: m_report = new Base.Management(); break;
                    case code.frm_b_205_report: m_report = new Base.Account(); break;
                    case code.frm_b_169_report: m_report = new Base.CarryForward(); break;


                    case code.frm_e_163_report: m_report = new Financial_Statements.BalanceSheet(); break;
                    case code.frm_e_162_report: m_report = new Financial_Statements.ProfitLoss(); break;
                    case code.frm_e_40_report: m_report = new Financial_Statements.TrialBalance(); break;

                    case code.frm_e_158_report: m_report = new Books.CashBook(); break;

                    // The three voucher menus share one layout; GetTitle and the lblPayer label
                    // tell them apart.
                    case code.frm_b_211_report:
                    case code.frm_b_212_report:
                    case code.frm_b_218_report: m_report = new Books.Vouchers(); break;

                    case code.frm_e_159_report:
                    case code.frm_e_160_report: m_report = new Books.CashBankBook(); break;

                    // 계정별상세원장
                    case code.frm_e_38_report: m_report = new Books.GeneralLedger(); break;

                    // 분개장
                    case code.frm_e_35_report: m_report = new LorbeZo.Books.GeneralJournal(); break;

                    // 통장내역
                    case code.frm_e_161_report: m_report = new LorbeZo.Books.DetailAccountBook(); break;

                    // Temp equal to "ALL" (case-sensitive) selects the summary customer book and
                    // any other value the detail book; with null args no report is made.
                    case code.frm_e_39_report:
                        if (m_args != null)
                        {
                            if (m_args.Temp.Equals("ALL")) m_report = new Books.CustomerBook();
                            else m_report = new Books.CustomerDetailBook();
                        }
                        break;

                    // 관리내역
                    case code.frm_e_166_report: m_report = new Books.ManagementLedger(); break;

                    // 일월계표
                    case code.frm_e_37_report: m_report = new Books.DailyMonthlyBalance(); break;

                    // 고정자산등록부
                    case code.frm_b_213_report: m_report = new FixedAssets.FixedAsset_Book(); break;

                    // 창고
                    case code.frm_b_150_report: m_report = new Inventory.Store(); break;

                    // 품목
                    case code.frm_b_151_report: m_report = new Inventory.Product(); break;

                    // 수불집계표
                    case code.frm_e_164_report: m_report = new Inventory.InventorySummary(); break;

                    // 수불부
                    case code.frm_b_206_report: m_report = new Inventory.InventoryLedger(); break;
                }

                // Null here when the menu has no case or when frm_e_39 came with null args.
                if (m_report != null)
                {
                    // Run here and again in BeforePrint; the BeforePrint call is the one that
                    // feeds binding.
                    SetHideColumnCulture();

                    // Column binding, hidden-column handling and the formatting rule happen in
                    // BeforePrint, when the document is generated, not in this method.
                    m_report.BeforePrint += new System.Drawing.Printing.PrintEventHandler(BeforePrint);
                    m_report.AfterPrint += new EventHandler(m_report_AfterPrint);

                    // Binding to DefaultView prints rows in the view's current sort and filter.
                    m_report.DataSource = m_dt.DefaultView;
                    SetParameters();
                    // Fills the header and footer labels before preview; detail band controls are
                    // left to BindingDetailData.
                    SetCommonText(m_report);
                    m_report.ShowRibbonPreview();
                }
            }
            catch (Exception ex)
            {
                // Errors are shown in a message box and traced, not rethrown, so the caller gets
                // no signal that printing failed.
                BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error", MessageBoxExButton.OK);

                BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, ex.Message);
            }
            finally
            {
                // 화면Display후 언어 되돌리기
                if (string.Empty != preCulture.preCultureName)
                {
                    // When preCultureName is empty, no restore is attempted.
                    Common.SetCountry(preCulture.preCultureName);
                }
            }
        }

        /// <summary>
        /// 그리드에 보여지는 데이타를 출력(기초내역/결의서)
        /// </summary>
        /// <param name="args"></param>
        /// <param name="menu"></param>
        /// <param name="grid"></param>
        static public void ShowPrintRibbon(ReportParams args, code menu, GridControl grid)
        {
            AccountManager.frmSelect preCulture = new frmSelect();

            try
            {
                m_args = args;

                m_menu = menu;

                // 언어선택할 수 있도록 팝업 출력
                if (preCulture.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // 언어 체크
                }
                else
                {
                    return;
                }

                // Unlike PrintRibbon, this path leaves m_report, m_dt and the detail band
                // untouched; the grid prints as it is displayed.
                CompositeLink compositeLink = new CompositeLink(new PrintingSystem());

                DevExpress.XtraPrinting.PrintableComponentLink pcl = new DevExpress.XtraPrinting.PrintableComponentLink();
                pcl.Component = grid;

                // Landscape pages with a margin of 20 on each side.
                compositeLink.Landscape = true;
                compositeLink.Margins.Bottom = 20;
                compositeLink.Margins.Top = 20;
                compositeLink.Margins.Left = 20;
                compositeLink.Margins.Right = 20;

                DevExpress.XtraPrinting.Link headerLink = new DevExpress.XtraPrinting.Link();
                // The header and footer handlers run when the document is created, reading m_menu
                // and company data at that moment, so m_menu must already be set.
                headerLink.CreateDetailArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(headerLink_CreateDetailArea);

                DevExpress.XtraPrinting.Link footerLink = new DevExpress.XtraPrinting.Link();
                footerLink.CreateDetailArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(footerLink_CreateDetailArea);

                // Links print in the order added: header strip, then grid, then footer strip.
                compositeLink.Links.Add(headerLink);
                compositeLink.Links.Add(pcl);
                compositeLink.Links.Add(footerLink);

                compositeLink.ShowPreviewDialog();

            }
            catch (Exception ex)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error", MessageBoxExButton.OK);

                BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, ex.Message);
            }
            finally
            {
                // 화면Display후 언어 되돌리기
                if (string.Empty != preCulture.preCultureName)
                {
                    Common.SetCountry(preCulture.preCultureName);
                }
            }
        }

        /// <summary>
        /// Draws the form-number caption at x 842 and its value at x 982, each 140 wide, then the
        /// form description in a 286 by 54 box at the caption's origin, and the title on the left
        /// at y 80.
        /// </summary>
        static void footerLink_CreateDetailArea(object sender, CreateAreaEventArgs e)
        {
            string title2 = string.Empty;
            e.Graph.DrawString(BaseSingleton<LanguageManager>.Instance.getLanguage("TIT_FORM_TOP_RIGHT1", true), new RectangleF(842, 0, 140, 20));
            e.Graph.DrawString(GetFormNo(), new RectangleF(982, 0, 140, 20));

            // A decision value of "15" selects the first description key, the same test GetFormNo
            // and the lblFormDecsription label use.
            if (BaseSingleton<GlobalData>.Instance.data.decision == "15") title2 = BaseSingleton<LanguageManager>.Instance.getLanguage("rpt_form_no_01", true);
            else title2 = BaseSingleton<LanguageManager>.Instance.getLanguage("TIT_FORM_TOP_RIGHT2_JOURNAL", true);

            e.Graph.DrawString(title2, new RectangleF(842, 0, 286, 54));
            e.Graph.DrawString(GetTitle(), new RectangleF(0, 80, 286, 54));
        }

        /// <summary>
        /// Company name at y 0 and address at y 25, each in a 600 by 20 box.
        /// </summary>
        static void headerLink_CreateDetailArea(object sender, CreateAreaEventArgs e)
        {
            e.Graph.DrawString(Common.VarCOMPANY_NAME, new RectangleF(0, 0, 600, 20));
            e.Graph.DrawString(Common.VarCOMPANY_ADDRESS_NM, new RectangleF(0, 25, 600, 20));
        }

        /// <summary>
        /// 전표 출력
        /// </summary>
        /// <param name="ds"></param>
        /// <param name="args"></param>
        /// <param name="menu"></param>
        static public void PrintRibbonDataSet(DataSet ds, ReportParams args, code menu)
        {
            AccountManager.frmSelect preCulture = new frmSelect();

            try
            {
                // Only the report is disposed here; a detail band and table copy from an earlier
                // PrintRibbon stay until the next PrintRibbon.
                if (m_report != null)
                {
                    m_report.Dispose();
                    m_report = null;
                }

                // The DataSet is copied, so later changes by the caller do not reach the printout.
                m_ds = ds.Copy();

                m_args = args;
                m_menu = menu;

                // 언어선택할 수 있도록 팝업 출력
                if (preCulture.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // 언어 체크
                }
                else
                {
                    return;
                }

                // The voucher layout is used whatever menu is passed, while m_menu still steers
                // the title, form number and payer label. This report is local and has no
                // BeforePrint handler, so it binds through its own layout to the whole DataSet.
                Books.Vouchers _report = new Books.Vouchers();
                // Keeps the layout's font size and swaps in the application's font family.
                _report.Font = new System.Drawing.Font(Common.GetFontFamily(), _report.Font.Size);
                _report.DataSource = m_ds;

                SetCommonText(_report);

                _report.ShowRibbonPreview();

                _report.AfterPrint += new EventHandler(m_report_AfterPrint);
            }
            catch (Exception ex)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error", MessageBoxExButton.OK);

                BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, ex.Message);
            }
            finally
            {
                // 화면Display후 언어 되돌리기
                if (string.Empty != preCulture.preCultureName)
                {
                    Common.SetCountry(preCulture.preCultureName);
                }
            }
        }

        /// <summary>
        /// Form number for m_menu, with a decision value of "15" choosing the first series:
        /// frm_e_163 gives "B01-DN" under "15" and "B01-DNN" otherwise. Unlisted menus return an
        /// empty string, as does frm_e_161 under "15".
        /// </summary>
        static string GetFormNo()
        {
            string t = string.Empty;

            switch (m_menu)
            {
                case code.frm_e_163_report: if (BaseSingleton<GlobalData>.Instance.data.decision == "15") t = "B01-DN"; else t = "B01-DNN"; break;
                case code.frm_e_162_report: if (BaseSingleton<GlobalData>.Instance.data.decision == "15") t = "B02-DN"; else t = "B02-DNN"; break;

                case code.frm_e_158_report: if (BaseSingleton<GlobalData>.Instance.data.decision == "15") t = "S07-DN"; else t = "S05a-DNN"; break;
                case code.frm_e_159_report:
                case code.frm_e_160_report: if (BaseSingleton<GlobalData>.Instance.data.decision == "15") t = "S08-DN"; else t = "S06-DNN"; break;
                case code.frm_e_38_report: if (BaseSingleton<GlobalData>.Instance.data.decision == "15") t = "S03b-DN"; else t = "S03b-DNN"; break;
                case code.frm_e_35_report: if (BaseSingleton<GlobalData>.Instance.data.decision == "15") t = "S03a-DN"; else t = "S03a-DNN"; break;
                case code.frm_e_161_report: if (BaseSingleton<GlobalData>.Instance.data.decision == "15") t = ""; else t = "S20-DNN"; break;
                case code.frm_e_39_report: if (BaseSingleton<GlobalData>.Instance.data.decision == "15") t = "S31-DN"; else t = "S13-DNN"; break;
                case code.frm_b_213_report: if (BaseSingleton<GlobalData>.Instance.data.decision == "15") t = "S21-DN"; else t = "S21-DNN"; break;
                case code.frm_b_206_report: if (BaseSingleton<GlobalData>.Instance.data.decision == "15") t = "S10-DN"; else t = "S10-DNN"; break;


                case code.frm_b_211_report:
                case code.frm_b_212_report:
                // The voucher menus return the same number whatever the decision value.
                case code.frm_b_218_report: t = "02-TT"; break;
            }

            return t;
        }

        /// <summary>
        /// Localized title for m_menu, looked up by resource key; unlisted menus return an empty
        /// string.
        /// </summary>
        static string GetTitle()
        {
            string t = string.Empty;

            switch (m_menu)
            {
                case code.frm_b_174_report: t = BaseSingleton<LanguageManager>.Instance.getLanguage("tsDeparetment", true); break;
                case code.frm_b_121_report: t = BaseSingleton<LanguageManager>.Instance.getLanguage("TSUserid", true); break;
                case code.frm_b_203_report: t = BaseSingleton<LanguageManager>.Instance.getLanguage("TSCustomer", true); break;
                case code.frm_b_204_report: t = BaseSingleton<LanguageManager>.Instance.getLanguage("TSBank", true); break;
                case code.frm_b_202_report: t = BaseSingleton<LanguageManager>.Instance.getLanguage("TSManagement", true); break;
                case code.frm_b_205_report: t = BaseSingleton<LanguageManager>.Instance.getLanguage("TSAccitemAdd", true); break;
                case code.frm_b_169_report: t = BaseSingleton<LanguageManager>.Instance.getLanguage("TSAccountCarry", true); break;

                
                case code.frm_e_163_report: t = BaseSingleton<LanguageManager>.Instance.getLanguage("TSBalancesheet", true); break;
                case code.frm_e_162_report: t = BaseSingleton<LanguageManager>.Instance.getLanguage("TSProfitLoss", true); break;

                case code.frm_b_211_report: t = BaseSingleton<LanguageManager>.Instance.getLanguage("rpt_txttitle_01", true); break;
                case code.frm_b_212_report: t = BaseSingleton<LanguageManager>.Instance.getLanguage("rpt_txttitle_02", true); break;
                case code.frm_b_218_report: t = BaseSingleton<LanguageManager>.Instance.getLanguage("rpt_txttitle_03", true); break;

                // 잔액시산표
                case code.frm_e_40_report: t = BaseSingleton<LanguageManager>.Instance.getLanguage("rptTRIALBALANCE", true); break;

                // 현금출납장
                case code.frm_e_158_report: t = BaseSingleton<LanguageManager>.Instance.getLanguage("rptCASHBOOK", true); break;

                // 예금출납장
                case code.frm_e_159_report: t = BaseSingleton<LanguageManager>.Instance.getLanguage("rptBANKBOOK", true); break;

                // 예금출납구분장
                case code.frm_e_160_report: t = BaseSingleton<LanguageManager>.Instance.getLanguage("rptBANKBOOKINFC", true); break;

                // 계정별상세원장
                case code.frm_e_38_report: t = BaseSingleton<LanguageManager>.Instance.getLanguage("TSslipmng_acc", true); break;

                // 통장내역
                case code.frm_e_161_report: t = BaseSingleton<LanguageManager>.Instance.getLanguage("rptACCOUNTDETAILBOOK", true); break;

                // 분개장
                case code.frm_e_35_report: t = BaseSingleton<LanguageManager>.Instance.getLanguage("TSslipmng_journal", true); break;

                // 거래처별계정별잔액집계표
                case code.frm_e_39_report: t = BaseSingleton<LanguageManager>.Instance.getLanguage("rptCUSTOMERTRIALBALANCE", true); break;

                // 관리내역
                case code.frm_e_166_report: t = BaseSingleton<LanguageManager>.Instance.getLanguage("MgStatement", true); break;

                // 일월계표
                case code.frm_e_37_report: t = BaseSingleton<LanguageManager>.Instance.getLanguage("TSTrialBalance", true); break;

                // 고정자산등록부
                case code.frm_b_213_report: t = BaseSingleton<LanguageManager>.Instance.getLanguage("TSFixedAssetsBook", true); break;

                // 창고
                case code.frm_b_150_report: t = BaseSingleton<LanguageManager>.Instance.getLanguage("TSStore", true); break;

                // 품목
                case code.frm_b_151_report: t = BaseSingleton<LanguageManager>.Instance.getLanguage("TSProductInput", true); break;

                // 수불집계표
                case code.frm_e_164_report: t = BaseSingleton<LanguageManager>.Instance.getLanguage("TSInventorySummary", true); break;

                // 수불부
                case code.frm_b_206_report: t = BaseSingleton<LanguageManager>.Instance.getLanguage("TSInventoryLedger", true); break;
            }

            return t;
        }

        /// <summary>
        /// Sets the per-language column list for the current menu; it resets to null first, so
        /// menus without an entry hide nothing.
        /// </summary>
        static void SetHideColumnCulture()
        {
            hideColumns = null;

            switch (m_menu)
            {
                case code.frm_b_121_report:
                    hideColumns = new string[2] { "DEP_NAME", "USERLV_NM" };
                    break;
                case code.frm_b_203_report:
                    hideColumns = new string[2] { "CATEGORY_NAME", "CUSTOMER_TYPE_NAME" };
                    break;

                // 손익계산서
                case code.frm_e_162_report:
                case code.frm_e_163_report:
                    hideColumns = new string[1] { "ITEM_NM" };
                    break;
            }
        }

        #region EVENTS
        /// <summary>
        /// Runs when the report document is generated. The detail band must be found first, because
        /// column lookup and the formatting rule both read m_DetailBand.
        /// </summary>
        static void BeforePrint(object sender, PrintEventArgs e)
        {
            SearchDetailBand();

            // A fresh array is needed because BindingDetailData appends the suffix in place;
            // reusing the old one would give names like DEP_NAME_KO_KO on a second pass.
            SetHideColumnCulture();

            BindingDetailData();

            SetFormattingRule();
        }

        static void m_report_AfterPrint(object sender, EventArgs e)
        {
            // The detail band and the copied table are kept so the same report can be built
            // again. They are released when the next report replaces this one.
        }
        #endregion

        #region 공통 함수
        /// <summary>
        /// Label 컨트롤 검색
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="colName"></param>
        /// <returns></returns>
        static DevExpress.XtraReports.UI.XRControl _GetColumnName(XRControl ctrl, string colName)
        {
            // Checks the control itself, then each child in order. When a child that has its own
            // children is reached, the search inside it is returned directly, so later siblings
            // are not examined.
            if (ctrl.Name.Equals(colName))
            {
                return ctrl;
            }
            else
            {
                foreach (XRControl c in ctrl.Controls)
                {
                    if (c.Name.Equals(colName)) return c;
                    if (c.Controls.Count > 0)
                        return _GetColumnName(c, colName);
                }
            }

            return null;
        }

        /// <summary>
        /// Table에서 Label 컨트롤 검색
        /// </summary>
        /// <param name="table"></param>
        /// <param name="colName"></param>
        /// <returns></returns>
        static DevExpress.XtraReports.UI.XRControl _GetColumnNameTable(XRTable table, string colName)
        {
            // Looks only at the cells' own names, not at controls placed inside cells.
            foreach (XRTableRow row in table.Rows)
            {
                foreach (XRTableCell cell in row.Cells)
                {
                    if (cell.Name.Equals(colName)) return cell;
                }
            }

            return null;
        }

        /// <summary>
        /// 컬럼 바인딩
        /// </summary>
        static void BindingDetailData()
        {
            string dtColumnName = string.Empty;

            if (hideColumns != null && hideColumns.Length > 0)
            {
                for (int i = 0; i < hideColumns.Length; i++)
                {
                    // With a languages value of, for example, KO, the entry DEP_NAME becomes
                    // DEP_NAME_KO.
                    hideColumns[i] = hideColumns[i] + "_" + BaseSingleton<Config>.Instance.configData.languages;
                }
            }

            // Each column of the table copy is offered to the detail band; columns with no
            // matching control are skipped.
            for (int i = 0; i < m_dt.Columns.Count; i++)
            {
                // CloumnsChang
                if (IsEqualsHideColumns(m_dt.Columns[i].ColumnName)) dtColumnName = m_dt.Columns[i].ColumnName.Replace("_" + BaseSingleton<Config>.Instance.configData.languages, "");
                else dtColumnName = m_dt.Columns[i].ColumnName;

                // A column listed in hideColumns maps to the control named without its suffix:
                // column DEP_NAME_KO looks up control DEP_NAME. Any other column looks up a
                // control with its own name.
                XRControl ctrl = GetColumnName(dtColumnName);

                if (ctrl != null)
                {
                    // A null data source binds to the report's own source, the table view, by
                    // column name.
                    ctrl.DataBindings.Add(new XRBinding("Text", null, m_dt.Columns[i].ColumnName));

                    ctrl.Font = new System.Drawing.Font(Common.GetFontFamily(), ctrl.Font.Size);

                    // Numeric columns use a grouped format, so 1234567.891 shows as 1,234,567.89,
                    // and zero shows as an empty string because every digit placeholder is
                    // optional. Int columns match none of these types and get no format.
                    if (m_dt.Columns[i].DataType.Equals(typeof(long)) ||
                        m_dt.Columns[i].DataType.Equals(typeof(float)) ||
                        m_dt.Columns[i].DataType.Equals(typeof(double)) ||
                        m_dt.Columns[i].DataType.Equals(typeof(decimal)))
                    {
                        ctrl.DataBindings[0].FormatString = "{0:#,###.##}";
                    }
                    else if (m_dt.Columns[i].DataType.Equals(typeof(DateTime)))
                    {
                        // Date columns use the pattern for the current UI culture.
                        ctrl.DataBindings[0].FormatString = "{0:" + GetDateTimeFormat() + "}";
                    }
                }
            }
        }

        /// <summary>
        /// Searches each top-level detail control and returns the first match. Tables use the
        /// row/cell search; any other control uses the recursive search.
        /// </summary>
        static DevExpress.XtraReports.UI.XRControl GetColumnName(string colName)
        {
            // Every top-level control in the detail band is searched until a match is found.
            foreach (XRControl c in m_DetailBand.Controls)
            {
                XRControl found;
                // The comparison is on the exact type, so a class derived from XRTable takes the
                // recursive path.
                if (c.GetType().Equals(typeof(XRTable)))
                {
                    found = _GetColumnNameTable((XRTable)c, colName);
                }
                else
                {
                    found = _GetColumnName(c, colName);
                }
                if (found != null) return found;
            }

            return null;
        }

        /// <summary>
        /// 현재 언어권 설정에 따른 날짜 포맷
        /// </summary>
        /// <returns></returns>
        static string GetDateTimeFormat()
        {
            // The UI culture here is the one in force while the report is built, after the
            // language dialog.
            string cultureName = System.Threading.Thread.CurrentThread.CurrentUICulture.ToString();

            string dateTimeFormat = string.Empty;

            switch (cultureName)
            {
                // ko-KR shows year first, en-US month first and vi-VN day first; any other culture
                // falls back to year first.
                case "ko-KR": dateTimeFormat = "yyyy-MM-dd"; break;
                case "en-US": dateTimeFormat = "MM-dd-yyyy"; break;
                case "vi-VN": dateTimeFormat = "dd-MM-yyyy"; break;

                default: dateTimeFormat = "yyyy-MM-dd"; break;
            }

            return dateTimeFormat;
        }

        /// <summary>
        /// Exact, case-sensitive match against the suffixed names, so it only matches after
        /// BindingDetailData has appended the suffix.
        /// </summary>
        static bool IsEqualsHideColumns(string column)
        {
            if (hideColumns == null) return false;

            foreach (string str in hideColumns)
            {
                if (str.Equals(column)) return true;
            }

            return false;
        }

        /// <summary>
        /// 출력일시
        /// </summary>
        static void SetCommonText(XtraReport _report)
        {
            // Fills the shared labels in report and group header and footer bands; the detail band
            // is not touched.
            foreach (DevExpress.XtraReports.UI.Band band in _report.Bands)
            {
                // Bands are matched by full type name, so a derived band type falls through to
                // default and is skipped.
                string bandType = band.GetType().ToString();

                // 공통부분만 진행
                switch (bandType)
                {
                    case "DevExpress.XtraReports.UI.ReportHeaderBand":
                    case "DevExpress.XtraReports.UI.GroupHeaderBand":
                    case "DevExpress.XtraReports.UI.ReportFooterBand":
                    case "DevExpress.XtraReports.UI.GroupFooterBand":
                        // Only direct children of the band are visited; labels nested in tables or
                        // panels keep their text.
                        foreach (XRControl c in band.Controls)
                        {
                            c.Font = new System.Drawing.Font(Common.GetFontFamily(), c.Font.Size);

                            switch (c.Name)
                            {
                                case "lblCompanyNM": c.Text = Common.VarCOMPANY_NAME; break;
                                case "lblAddress": c.Text = Common.VarCOMPANY_ADDRESS_NM; break;

                                case "lblPreparedBy": c.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("txtprepared", true); break;
                                case "lblSignPayer":
                                case "lblSignCashier":
                                case "lblSignPreparedBy": c.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("txtprepared_sub", true); break;

                                case "lblChief": c.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("TIT_BTSIGN2", true); break;
                                case "lblSignChief": c.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("txtprepared_sub", true); break;

                                // The DIRECTOR text is set first, then replaced with the
                                // general-director text when IS_DIRECTOR is false.
                                case "lblDirector": c.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("DIRECTOR", true); if (!BaseSingleton<Config>.Instance.configData.IS_DIRECTOR) c.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("GeneralDirector", true); break;
                                case "lblSignDirector": c.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("txtdirector_sub", true); break;
                           
                                case "lblCashier": c.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("lblCashier", true); break;
                                // The frm_b_211 voucher labels this field as payer; every other
                                // menu labels it as receiver.
                                case "lblPayer": if (m_menu == code.frm_b_211_report) c.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("lblPayer", true); else c.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("lblReceiver", true); break;

                                case "lblDate":
                                    if (m_args != null)
                                    {
                                        // Blank start or end dates leave that side empty, so a
                                        // missing end gives the start date followed by " ~ ".
                                        // Parsing uses the current culture, and an unparsable
                                        // value throws into the caller's catch.
                                        string FromDate = StringUtil.IsNullOrWhiteSpace(m_args.StartYMD) ? "" : DateTime.Parse(m_args.StartYMD).ToString(GetDateTimeFormat());
                                        string ToDate = StringUtil.IsNullOrWhiteSpace(m_args.EndYMD) ? "" : DateTime.Parse(m_args.EndYMD).ToString(GetDateTimeFormat());

                                        c.Text = FromDate + " ~ " + ToDate; 
                                    }
                                    break;

                                case "lblFormNoText": c.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("TIT_FORM_TOP_RIGHT1", true); break;
                                case "lblFormNo": c.Text = GetFormNo(); break;
                                case "lblFormDecsription": if (BaseSingleton<GlobalData>.Instance.data.decision == "15") c.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("rpt_form_no_01", true); else c.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("TIT_FORM_TOP_RIGHT2_JOURNAL", true); c.TextAlignment = TextAlignment.MiddleCenter; break;

                                case "lblTitle": c.Text = GetTitle(); break;

                                // 정부 보고서 LeftHeader부분
                                case "lblReportHeaderTop1": if (m_args != null) c.Text = m_args.HeaderTop1; break;
                                // These two labels keep their designed text.
                                case "lblRepotHeaderLeft1": break;
                                case "lblRepotHeaderLeft2": break;

                                default:
                                    break;
                            }
                        }
                        break;

                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// 데이타 규칙 추가
        /// </summary>
        static void SetFormattingRule()
        {
            // Clearing the sheet first keeps rules from earlier builds of this report from piling
            // up.
            m_report.FormattingRuleSheet.Clear();

            FormattingRule rule = new FormattingRule();

            m_report.FormattingRuleSheet.Add(rule);

            switch (m_menu)
            {
                case code.frm_b_169_report:
                    // For the frm_b_169 menu, detail rows whose ISABLEINPUT is 0 get a pale
                    // goldenrod background.
                    rule.Condition = "[ISABLEINPUT] == 0";
                    rule.Formatting.BackColor = System.Drawing.Color.PaleGoldenrod;
                    m_DetailBand.FormattingRules.Add(rule);
                    break;
            }

            // On other menus the rule added here has no condition or formatting set.
            m_DetailBand.FormattingRules.Add(rule);
        }

        /// <summary>
        /// 프리뷰 화면에서 parameter 보이지 않도록 처리
        /// </summary>
        static void SetParameters()
        {
            // Hides every report parameter in the preview, so the user is not asked to enter
            // values.
            foreach (Parameter parameter in m_report.Parameters)
            {
                parameter.Visible = false;
            }
        }

        /// <summary>
        /// DetailBand 검색
        /// </summary>
        static void SearchDetailBand()
        {
            // Takes the first band whose exact type is DetailBand. If there is none, m_DetailBand
            // keeps its earlier value.
            foreach (Band b in m_report.Bands)
            {
                if (b.GetType().Equals(typeof(DetailBand)))
                {
                    m_DetailBand = b;
                    break;
                }
            }
        }
        #endregion
    }
}
