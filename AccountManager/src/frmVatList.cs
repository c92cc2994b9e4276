/*
 * Shows a VAT list for a date range and a SELL or BUY type in a grouped DevExpress grid. Each row
 * from the Net_GetVATList_info query is labelled with a form section in CHIT_ITEM, sections
 * without data get an empty placeholder row, and amount columns get sums. The Shown event loads
 * data, sets captions and restores the per-user column chooser state; the same path getData →
 * setGridData → setDataProcess or setDataProcessNO119 → setGridControlAttribute runs again on
 * search, Enter, activation after newer log entries, or after a chit is edited. Printing reads
 * sSellOrBuy, which the data processing writes, and may reload into a hidden second grid under
 * another language. For BUY lists, a button deletes the month's input type '4' chits and runs
 * queued insert queries that rebuild them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Utils;
using System.Linq;
using static AccountManager.AM_Enums;
namespace AccountManager
{
    /// <summary>
    /// A maximized XtraForm whose layout is built by InitializeComponent, while all behaviour is
    /// wired by hand in registEvent.
    /// </summary>
    public class frmVatList : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.SplitContainer splitCt;
        private ucDate1 ucDate11;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Search;
        private ucType2 ucType21;
        private ucGridNavBar ucGridNavBar1;
        /// <summary>
        /// gridControl is the on-screen grid; most handlers and the column chooser act on it
        /// through the grdView field.
        /// </summary>
        private HideableGroupRowFooters.MyGridControl gridControl;
        private HideableGroupRowFooters.MyGridView grdView;
        /// <summary>
        /// printGridControl is hidden in the Shown handler and only receives data when printing
        /// runs under a culture other than the configured one.
        /// </summary>
        private HideableGroupRowFooters.MyGridControl printGridControl;
        private HideableGroupRowFooters.MyGridView printGridView;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lbtotalGoodsServiceNoneVAT;
        private System.Windows.Forms.Label lbtotalGoodsServiceNoneVATT;
        private System.Windows.Forms.Label lbtotalGoodsServiceT;
        private System.Windows.Forms.Label lbtotalGoodsService;
        private System.Windows.Forms.Label lbtotalGoodsServiceVATT;
        private System.Windows.Forms.Label lbtotalGoodsServiceVAT;
        /// <summary>
        /// Visibility is first set by checkVaildAccount and then overwritten by setVisibleButton
        /// after each successful load.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btn_AutoChit;
        private DevExpress.XtraEditors.LabelControl lblVisibleColumns;
        /// <summary>
        /// Item order is fixed by setChkcb_Columns: 0 customer code, 1 and 2 the two description
        /// columns, 3 address, 4 account number, 5 chit date, and, for one company code only, 6
        /// invoice name and 7 serial number.
        /// </summary>
        private DevExpress.XtraEditors.CheckedComboBoxEdit ChkCb_colums_edit;

        /// <summary>
        /// Snapshot of the highest INPUT_LOG_CD, taken when the form loses focus; Activated reloads
        /// the grid only when the current maximum is larger.
        /// </summary>
        int iInputDataMax = 0;
        /// <summary>
        /// Row handle under the mouse when the button went down; -1 means no drag is in progress,
        /// so MouseMove selects nothing.
        /// </summary>
        int startRowHandle = -1;
        /// <summary>
        /// Last row handle reached while dragging; MouseMove reselects only when this changes,
        /// which avoids redoing the selection on every pixel of movement.
        /// </summary>
        int currentRowHandle = -1;

        /// <summary>
        /// Holds the type used by the last data processing pass; it stays empty until a load
        /// reaches setDataProcess or setDataProcessNO119, and printing reads it to choose the
        /// report code.
        /// </summary>
        string sSellOrBuy = "";

        IContainer components = null;

        /// <summary>
        /// Opens with the date control's own defaults; the type list depends on the VAT method.
        /// </summary>
        public frmVatList()
        {
            InitializeComponent();
            init();
        }

        /// <summary>
        /// Opens with a preset range, and the type control offers only the given type, so the user
        /// cannot switch between SELL and BUY.
        /// </summary>
        public frmVatList(DateTime startYear, DateTime endYear, string _sType = "SELL")
        {
            InitializeComponent();
            init(startYear, endYear, _sType);
        }


        /// <summary>
        /// The order matters: handlers are registered before the controls are set up, and the data
        /// load itself waits for the Shown event.
        /// </summary>
        void init()
        {
            Common.SetFont(this);

            registEvent();

            initControl();

            ucDate11.init();

            // Only VAT method "1" offers both SELL and BUY; any other method offers SELL alone.
            if (Common.sVATMethodType == "1")
                ucType21.init("SELL", "BUY");
            else
                ucType21.init("SELL");

            // The nav bar is bound to the VALUE_ADDED_TAX menu code, which is also the key for
            // saving column widths; its first two groups are hidden.
            ucGridNavBar1.init(AccessMenuCode.VALUE_ADDED_TAX);
            ucGridNavBar1.setNavGroupVisible("navBarGroup1", false);
            ucGridNavBar1.setNavGroupVisible("navBarGroup2", false);
        }

        /// <summary>
        /// Same steps as the parameterless init, except the date control gets the given range and
        /// the type control gets only the given type.
        /// </summary>
        void init(DateTime startYear, DateTime endYear, string _sType = "SELL")
        {
            Common.SetFont(this);

            registEvent();

            initControl();

            ucDate11.init(startYear, endYear);

            ucType21.init(_sType);

            ucGridNavBar1.init(AccessMenuCode.VALUE_ADDED_TAX);
            ucGridNavBar1.setNavGroupVisible("navBarGroup1", false);
            ucGridNavBar1.setNavGroupVisible("navBarGroup2", false);
           
        }

        /// <summary>
        /// Rows are selected as whole rows, several at a time, and cells cannot be edited; the
        /// auto-filter row lets the user type filter text that setGridData later restores after
        /// each reload.
        /// </summary>
        void initControl()
        {
            checkVaildAccount();

            grdView.OptionsSelection.MultiSelect = true;
            grdView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect; 
            grdView.OptionsBehavior.Editable = false;
            grdView.OptionsSelection.EnableAppearanceFocusedCell = false;
            grdView.OptionsView.ShowAutoFilterRow = true;

            // The three total labels are shown only for VAT method "2"; setDataProcess and
            // setDataProcessNO119 fill them in either case.
            tableLayoutPanel1.Visible = Common.sVATMethodType == "2";

            // Fills the column chooser with unchecked items; setColumnsVisibleInfo later replaces
            // the check states with the saved user setting.
            setChkcb_Columns();
        }

        /// <summary>
        /// Shows the auto-chit button when acclist_info has a non-deleted row for the account code
        /// in Account_C200_Manager._s13883; an empty or missing result hides it.
        /// </summary>
        void checkVaildAccount()
        {
            string sSelect = string.Format("SELECT ACC_CD FROM acclist_info WHERE ACC_CD = '{0}' AND (ISDEL IS NULL OR ISDEL != '1')", Account_C200_Manager._s13883);
            DataSet ds = BaseSingleton<Net_Procedur>.Instance.execute(sSelect, Net_DB.Net_DB_Company);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0) btn_AutoChit.Visible = true;
            else btn_AutoChit.Visible = false;
        }

        /// <summary>
        /// Printing handler raised by the nav bar. An empty or missing table stops with a message.
        /// When cultureName differs from the configured language, the country is switched, the data
        /// is reloaded into printGridControl, and the on-screen column visibility is copied onto
        /// it. Otherwise the on-screen grid is printed as is. The finally block restores the
        /// original country whether or not the report call throws.
        /// </summary>
        public void ucGridNavBar1_NavBarPrint(string cultureName)
        {
            DataTable dt = getDataTable();
            if (null == dt) return;
            if (dt.Rows.Count == 0)
            {
                Ne_MessageBox.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MsgNoPrintData"), "info", MessageBoxExButton.OK);
                return;
            }

            Ne_MessageBox.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_NOTICE_VAT"), "info", MessageBoxExButton.OK);

            // notChange is true when the requested print culture equals the configured language;
            // the reload branch and the restore in finally both depend on it.
            bool notChange = BaseSingleton<Config>.Instance.configData.languages == cultureName;

            string OrgCultureName = BaseSingleton<Config>.Instance.configData.languages;

            // Set before the try block and not reset afterwards, so it keeps the last print
            // culture.
            Common.languages_print = cultureName;

            try
            {
                if (!notChange)
                {
                    Common.SetCountry(cultureName);
                    // getData reads the same date and type controls as the screen load, so the
                    // print grid gets the same range and type in the switched language.
                    getData(printGridControl);
                    BaseSingleton<ValvaVio.ReportManager>.Instance.Preview.gridControl = printGridControl;

                    //visible 처리
                    CommonFunc.SetVisibleColumnsForReport(BaseSingleton<ValvaVio.ReportManager>.Instance.Preview.gridControl, CommonFunc.DetectingColumnsIsVisible(gridControl, OrgCultureName));
                }
                else
                {
                    BaseSingleton<ValvaVio.ReportManager>.Instance.Preview.gridControl = gridControl;
                }

                // ucDate11.getResult() returns the range as an array, with element 0 the start and
                // element 1 the end; both are cast to DateTime.
                DateTime sDt = (DateTime)ucDate11.getResult()[0];
                DateTime eDt = (DateTime)ucDate11.getResult()[1];

                // With an empty sSellOrBuy (no completed load), the comparison below falls to the
                // BUY branch.
                string sSellBuyType = sSellOrBuy;

                /*
                 부가세신고서의 제목부분이 다르게 출력이 되도록 PRINT 에 전송한다.
                 매출의 경우와 매입의 경우는 PRINT 내에서 제목부분이 다르게 노출되도록 되어 있다.
                */
                ValvaVio.ReportCode rptCode = 0;

                // The report struct is held by the ReportManager singleton, so these values
                // replace whatever a previous print left there.
                BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct._totalStr = BaseSingleton<LanguageManager>.Instance.getLanguage("lblTOTAL");
                // Slot layout read by the report: 0 the SELL/BUY marker, 1 to 3 title strings, 4
                // and 5 the start and end dates.
                BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct._oETCData = new object[6];

                // SELL picks MENU_KOREAN_VAT_1_A under VAT method "1" and MENU_ETAX_VAT_1_A
                // otherwise; any other type uses MENU_KOREAN_VAT_1_B.
                if (sSellBuyType == "SELL")
                {
                    if (Common.sVATMethodType == "1")
                    {
                        rptCode = ValvaVio.ReportCode.MENU_KOREAN_VAT_1_A;
                    }
                    else
                    {
                        rptCode = ValvaVio.ReportCode.MENU_ETAX_VAT_1_A;
                    }
                    
                    BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct._oETCData[0] = "SELL";
                }
                else
                {
                    rptCode = ValvaVio.ReportCode.MENU_KOREAN_VAT_1_B;
                    BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct._oETCData[0] = "BUY";
                }

                // The bracketed parts are literal text appended to the translated title; the three
                // titles differ only in that suffix.
                string strETCTitle1 = string.Format("{0}:[32]=[21]+[30]", BaseSingleton<LanguageManager>.Instance.getLanguage("TIL_TLSIGN_EA03"));
                string strETCTitle2 = string.Format("{0}: [33]=[31]", BaseSingleton<LanguageManager>.Instance.getLanguage("TIL_TLSIGN_EA03"));
                string strETCTitle3 = BaseSingleton<LanguageManager>.Instance.getLanguage("TIL_TLSIGN_EA03");

                BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct._oETCData[1] = strETCTitle1;
                BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct._oETCData[2] = strETCTitle2;
                BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct._oETCData[3] = strETCTitle3;
                BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct._oETCData[4] = sDt;
                BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct._oETCData[5] = eDt;

                // Dates go through DateTimeToString and then StringToShortDateString, so the
                // report gets display-formatted strings while slots 4 and 5 keep the DateTime
                // values.
                BaseSingleton<ValvaVio.ReportManager>.Instance.SetReportData(Common.StringToShortDateString(Common.DateTimeToString(sDt)), Common.StringToShortDateString(Common.DateTimeToString(eDt)), rptCode);
            }
            catch (System.Exception ex)
            {
                // Errors from the reload or the report call are shown as a message, not rethrown,
                // so the finally block still restores the culture.
                Ne_MessageBox.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                // Restores the culture only when it was changed, which puts back the captions and
                // language lookups used by the on-screen grid.
                if (!notChange)
                {
                    Common.SetCountry(OrgCultureName);
                }
            }
        }

        /// <summary>
        /// Called once from each constructor path; a second call would attach every handler twice,
        /// so each event would run its work twice.
        /// </summary>
        void registEvent()
        {
            Shown += new EventHandler(frmVatList_Shown);

            Activated += new EventHandler(frmVatList_Activated);
            Deactivate += new EventHandler(frmVatList_Deactivate);
            LocationChanged += new EventHandler(frmVatList_LocationChanged);
            FormClosed += new FormClosedEventHandler(frmVatList_FormClosed);
            KeyDown += new KeyEventHandler(frmVatList_KeyDown);

            // The search button, the Enter key and changeLanguage all end up in getData.
            simpleButton_Search.Click += new EventHandler(simpleButton_Search_Click);
            btn_AutoChit.Click += new EventHandler(btn_AutoChit_Click);

            // Mouse down, move and up together implement drag-to-select through startRowHandle and
            // currentRowHandle.
            grdView.ColumnFilterChanged += new EventHandler(grdView_ColumnFilterChanged);
            grdView.ColumnWidthChanged += new ColumnEventHandler(grdView_ColumnWidthChanged);
            grdView.ShowGroupFooter += new HideableGroupRowFooters.ShowGroupFooterEventHandler(grdView_ShowGroupFooter);
            grdView.RowStyle += new RowStyleEventHandler(grdView_RowStyle);
            grdView.MouseDown += new MouseEventHandler(grdView_MouseDown);
            grdView.MouseMove += new MouseEventHandler(grdView_MouseMove);
            grdView.MouseUp += new MouseEventHandler(grdView_MouseUp);
            grdView.DoubleClick += new EventHandler(grdView_DoubleClick);

            // Reapplies the column layout only when the dropdown closes, not on every check
            // change.
            ChkCb_colums_edit.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(ChkCb_colums_edit_CloseUp);
            ucGridNavBar1.NavBarPrint += new ucGridNavBar.NavBarPrintEventHandler(ucGridNavBar1_NavBarPrint);
        }

        /// <summary>
        /// Passes nulls because ChkCb_VisibleColumns ignores its sender and event arguments.
        /// </summary>
        private void ChkCb_colums_edit_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            ChkCb_VisibleColumns(null, null);
        }

        /// <summary>
        /// Applies the chooser to grdView. Each checked column is shown and moved to VisibleIndex
        /// 0, so every later assignment pushes earlier ones right. The final order is the reverse
        /// of the assignment order: for the special company, INVOICE_NM, SERIAL_NO, VAT_NO,
        /// VAT_YMD, CUSTOMER_CD, the name, the tax number, the two descriptions, address, account
        /// number. CHIT_YMD_PRINT goes last. The result is saved with saveColumnsVisibleInfo.
        /// </summary>
        public void ChkCb_VisibleColumns(object sender, MouseEventArgs e)
        {
            // index is never changed, so every assignment below targets position 0.
            int index = 0;

            //전표번호 채번번호로 노출해준다.
            if (grdView.Columns["CHIT_YMD_PRINT"] != null)
                if (ChkCb_colums_edit.Properties.Items[5].CheckState == CheckState.Checked)
                {
                    grdView.Columns["CHIT_YMD_PRINT"].Visible = true;
                    // Using the current visible count as the index appends the column after all
                    // others.
                    grdView.Columns["CHIT_YMD_PRINT"].VisibleIndex = grdView.VisibleColumns.Count;
                }
                else grdView.Columns["CHIT_YMD_PRINT"].Visible = false;

            if (ChkCb_colums_edit.Properties.Items[4].CheckState == CheckState.Checked)
            {
                grdView.Columns["ACCOUNT_NUM"].Visible = true;
                grdView.Columns["ACCOUNT_NUM"].VisibleIndex = index;
            }
            else grdView.Columns["ACCOUNT_NUM"].Visible = false;

            //주소
            if (ChkCb_colums_edit.Properties.Items[3].CheckState == CheckState.Checked)
            {
                grdView.Columns["ADDRESS"].Visible = true;
                grdView.Columns["ADDRESS"].VisibleIndex = index;
            }
            else grdView.Columns["ADDRESS"].Visible = false;

            //비고 아이템2
            if (ChkCb_colums_edit.Properties.Items[2].CheckState == CheckState.Checked)
            {
                // The description column names carry the configured language suffix, such as
                // DESCRIPTION2_KOR, so only the current language's column is toggled.
                grdView.Columns["DESCRIPTION2_" + BaseSingleton<Config>.Instance.configData.languages].Visible = true;
                grdView.Columns["DESCRIPTION2_" + BaseSingleton<Config>.Instance.configData.languages].VisibleIndex = index;
            }
            else
            {
                grdView.Columns["DESCRIPTION2_" + BaseSingleton<Config>.Instance.configData.languages].Visible = false;
            }

            //비고 아이템1
            if (ChkCb_colums_edit.Properties.Items[1].CheckState == CheckState.Checked)
            {
                grdView.Columns["DESCRIPTION_" + BaseSingleton<Config>.Instance.configData.languages].Visible = true;
                grdView.Columns["DESCRIPTION_" + BaseSingleton<Config>.Instance.configData.languages].VisibleIndex = index;
            }
            else
            {
                grdView.Columns["DESCRIPTION_" + BaseSingleton<Config>.Instance.configData.languages].Visible = false;
            }

            // The indexer returns null for a missing field and Contains(null) is false, so data
            // without SALE_DUTYNO falls to the BUY_DUTYNO and BUYER_NM columns.
            if (grdView.Columns.Contains(grdView.Columns["SALE_DUTYNO"]))
            {
                grdView.Columns["SALE_DUTYNO"].VisibleIndex = index;
                grdView.Columns["SALE_NM"].VisibleIndex = index; 
            }
            else
            {
                grdView.Columns["BUY_DUTYNO"].VisibleIndex = index;
                grdView.Columns["BUYER_NM"].VisibleIndex = index;
            }

            //매입의 경우는 없는값으로 비교해서 의미가 없다.
            if (ChkCb_colums_edit.Properties.Items[0].CheckState == CheckState.Checked)
            {
                grdView.Columns["CUSTOMER_CD"].Visible = true;
                grdView.Columns["CUSTOMER_CD"].VisibleIndex = index;
            }
            else grdView.Columns["CUSTOMER_CD"].Visible = false;

            // VAT_YMD and VAT_NO are positioned but not toggled, so they stay as the chooser
            // leaves them.
            grdView.Columns["VAT_YMD"].VisibleIndex = index;
            grdView.Columns["VAT_NO"].VisibleIndex = index;

            // Items 6 and 7 exist only when setChkcb_Columns was built for this same company code,
            // so they are read only inside this branch.
            if (BaseSingleton<Config>.Instance.configData.companyCD == "2026")
            {
                if (ChkCb_colums_edit.Properties.Items[7].CheckState == CheckState.Checked)
                {
                    grdView.Columns["SERIAL_NO"].Visible = true;
                    grdView.Columns["SERIAL_NO"].VisibleIndex = index;
                }
                else grdView.Columns["SERIAL_NO"].Visible = false;

                if (ChkCb_colums_edit.Properties.Items[6].CheckState == CheckState.Checked)
                {
                    grdView.Columns["INVOICE_NM"].Visible = true;
                    grdView.Columns["INVOICE_NM"].VisibleIndex = index;
                }
                else grdView.Columns["INVOICE_NM"].Visible = false;
            }
            else
            {
                // 그 외 회사에서는 안보이게 처리한다.
                grdView.Columns["SERIAL_NO"].Visible = false;
                grdView.Columns["INVOICE_NM"].Visible = false;
            }


            // Forces a repaint after the visibility and index changes.
            gridControl.Refresh();

            // Saving here means every apply, including those from Shown, Activated and Enter,
            // writes the current chooser state back to the user setting.
            saveColumnsVisibleInfo();
        }

        /// <summary>
        /// Stores one character per chooser item in item order, '1' for checked and '0' otherwise;
        /// for example, six items with only items 0 and 3 checked give "100100".
        /// setColumnsVisibleInfo reads the string back by position.
        /// </summary>
        private void saveColumnsVisibleInfo()
        {
            string stateValue = string.Empty;

            for (int i = 0; i < ChkCb_colums_edit.Properties.Items.Count; i++)
            {
                if (ChkCb_colums_edit.Properties.Items[i].CheckState == CheckState.Checked)
                    stateValue += "1";
                else
                    stateValue += "0";
            }

            Common.setUserSettingInfo(BaseSingleton<Config>.Instance.configData.userID, "frmVatList", "frmVatList", stateValue);
        }

        /// <summary>
        /// Reruns the search with null arguments, which simpleButton_Search_Click does not read.
        /// </summary>
        void chk_show_description_CheckedChanged(object sender, EventArgs e)
        {
            simpleButton_Search_Click(null, null);
        }

        /// <summary>
        /// Auto chit generation. Collects rows whose IS_NEXTVAT has eight characters and whose
        /// CHIT_YMD is present, then works only when the searched range lies within one calendar
        /// month. It opens the ledger dialog for those codes and dates. After OK and a Yes answer,
        /// it deletes the month's input type '4' chits, queues new chit queries per code, and runs
        /// them, showing a success message only when all three steps succeed.
        /// </summary>
        void btn_AutoChit_Click(object sender, EventArgs e)
        {
            try
            {
                // getData binds a DataView, so the cast relies on a load having completed; rows
                // come from the whole table behind the view, not only the rows left by the grid's
                // filter.
                DataView dv = (DataView)grdView.DataSource;


                List<string> serchCD = new List<string>();
                List<int> sumOrder = new List<int>();

                foreach (DataRowView item in dv)
                {
                    string ISNextVat = item["IS_NEXTVAT"].ToString().Trim();
                    string ChitCD = item["CHIT_CD"].ToString().Trim();
                    string ChitYMD = item["CHIT_YMD"].ToString().Trim();
                    
                    // Only an eight-character IS_NEXTVAT qualifies, the same length test
                    // setVisibleButton uses to show the button.
                    if (ISNextVat.Length == 8)
                    {
                        if (!string.IsNullOrEmpty(ChitYMD))
                        {
                            // CHIT_YMD is read as a yyyyMMdd integer; fixed-width numbers of this
                            // form compare in calendar order, so Max and Min give the latest and
                            // earliest chit dates.
                            sumOrder.Add(Convert.ToInt32(ChitYMD));
                            serchCD.Add(ChitCD);
                        }
                    }
                }

                // No qualifying row means nothing is generated and no dialog opens.
                if (sumOrder.Count == 0) return;

                int maximum = sumOrder.Max();
                int minimum = sumOrder.Min();

                DateTime _dtstart = (DateTime)ucDate11.getResult()[0];
                DateTime _dtend = (DateTime)ucDate11.getResult()[1];

                DateTime dtMinday = Common.StringToDateTime(minimum.ToString());
                DateTime dtMaxday = Common.StringToDateTime(maximum.ToString());

                //기표된 리스트의 일자가 현재 조회중인 년,월 과 같아야만 한다. 다르면 무시
                if (_dtstart.Month == _dtend.Month && _dtstart.Year == _dtend.Year)
                {
                    //당해년월
                    DateTime _dtparam = new DateTime(_dtstart.Year, _dtstart.Month, 1);
                    // _dtparam is the first day of the searched month and _dtct the first day of
                    // the month before it; a March search gives MakeCChitymd for March and
                    // currentYearMonth for February of the same year.
                    DateTime _dtct = _dtparam.AddMonths(-1);

                    string MakeCChitymd = _dtparam.ToString("yyyyMM");
                    string currentYearMonth = _dtct.ToString("yyyyMM");

                    string strYear = currentYearMonth.Substring(0, 4);
                    string strMonth = currentYearMonth.Substring(4, 2);

                    int lastDay = DateTime.DaysInMonth(StringEx.ToInt32(strYear), StringEx.ToInt32(strMonth));

                    // The dialog gets the account code, the earliest and latest chit dates and the
                    // collected chit codes, which may repeat; pcsAutoGenerateChit removes
                    // duplicates later.
                    frmAccountDetailLedger m_frmAccountDetailLedger = new frmAccountDetailLedger(Account_C200_Manager._s13883, dtMinday, dtMaxday, true, serchCD, false);

                    m_frmAccountDetailLedger.WindowState = FormWindowState.Normal;
                    m_frmAccountDetailLedger.ShowInTaskbar = true;

                    if (m_frmAccountDetailLedger.ShowDialog() == DialogResult.OK)
                    {
                        string _sstartdt = _dtstart.ToString("yyyyMM");

                        string strMsg = BaseSingleton<LanguageManager>.Instance.getLanguage("msgConfirmAutoTransfer13885");

                        // The Yes answer triggers deletion before any new query is built, so the
                        // month's input type '4' chits are removed even if generation later
                        // returns false.
                        if (Ne_MessageBox.Instance.show(strMsg, "Question", MessageBoxExButton.YesNo) == MessageBoxExResult.Yes)//조회일 일자로 채번 
                        {
                            Common.ShowWaitForm(null);

                            //기존 대차대조표의 전표전체 삭제
                            if (deleteOldData(_sstartdt))
                            {
                                //대차대조표 재생성한다. 
                                List<string> queryList = new List<string>();

                                // The argument order puts the previous month into the strYearMonth
                                // parameter and the searched month into the parameter named
                                // currentYearMonth, which becomes the new chits' date prefix.
                                if (pcsAutoGenerateChit(currentYearMonth, queryList, MakeCChitymd, serchCD, dtMinday, dtMaxday))
                                {
                                    // Nothing is written until this call; setValues only appends
                                    // query text to queryList.
                                    if(setCloingYearMonth(queryList))
                                        BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("msgAutoTransfer13885Success"), "Information", MessageBoxExButton.OK);
                                }
                            }

                            Common.CloseWaitForm();
                        }
                    }
                }
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Executes the queued queries one by one in list order against the company database, then
        /// clears the list. The first exception shows its message and returns false, leaving the
        /// list uncleared.
        /// </summary>
        private bool setCloingYearMonth(List<string> queryList)
        {
            try
            {
                foreach (string item in queryList)
                {
                    BaseSingleton<Net_Procedur>.Instance.execute(item, Net_DB.Net_DB_Company);
                }

                queryList.Clear();
            }
            catch (Exception ex)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(ex.Message, "error", MessageBoxExButton.OK);
                return false;
            }

            return true;
        }

        /// <summary>
        /// 조회조건에 맞는 전표를 생성한다.
        /// </summary>
        /// <returns></returns>
        private bool pcsAutoGenerateChit(string strYearMonth, List<string> queryList, string currentYearMonth, List<string> listCD, DateTime start, DateTime end)
        {
            // Distinct keeps the first occurrence order, so each code produces its chits once even
            // when the ledger rows listed it several times.
            List<string> distnct = listCD.Distinct().ToList();

            foreach (string item in distnct)
            {
                string strChitNo = string.Empty;
                string CHIT_NO = string.Empty;
                double totalAmount = 0;

                DataSet ds1 = new DataSet();

                // The count query receives the earliest and latest chit dates, the language, the
                // code and GlobalData's decision value; its first row's CHIT_NO is used in the
                // chit descriptions.
                ds1 = Net_Procedur.Instance.execute(Net_Procedur.Instance.getSQLQuery("preG13883Count", start, end, BaseSingleton<Config>.Instance.configData.languages, 0, item, BaseSingleton<GlobalData>.Instance.data.decision), Net_DB.Net_DB_Company);

                if (ds1 != null && ds1.Tables.Count > 0 && ds1.Tables[0].Rows.Count > 0)
                    strChitNo = ds1.Tables[0].Rows[0]["CHIT_NO"].ToString();

                DataSet ds2 = new DataSet();

                ds2 = Net_Procedur.Instance.execute(Net_Procedur.Instance.getSQLQuery("preG13883_mod", item, 0, BaseSingleton<Config>.Instance.configData.languages, BaseSingleton<GlobalData>.Instance.data.decision), Net_DB.Net_DB_Company);

                if (ds2 != null && ds2.Tables.Count > 0)
                {
                    DataView dv = ds2.Tables[0].AsDataView();

                    foreach (DataRowView dr in dv)
                    {
                        string debit = dr["DEBIT"].ToString();
                        string amount = dr["AMOUNT"].ToString();

                        // Rows debiting another account leave totalAmount at 0 and are skipped by
                        // the next check; an empty AMOUNT also counts as 0.
                        if (debit == Account_C200_Manager._s13883) totalAmount = !string.IsNullOrEmpty(amount) ? Convert.ToDouble(amount) : 0;

                        if (totalAmount == 0) continue;

                        // Debit is Account_C200._s1331 and credit the account code, dated the
                        // first day of the month passed as currentYearMonth, for example yyyyMM
                        // followed by "01".
                        setValues(Account_C200._s1331, Account_C200_Manager._s13883, totalAmount, string.Format("{0}01", currentYearMonth), queryList, strChitNo);

                        // Reset so a later row that does not match cannot reuse this amount.
                        totalAmount = 0;
                    }
                }

            }

            return true;
        }

        /// <summary>
        /// Queues nine statements for one transfer chit: the chit header, three header descriptions
        /// (KOR, ENG, VIET), one detail line whose code is the header code plus "-1", and three
        /// detail descriptions. Header queries come first in the list, and setCloingYearMonth runs
        /// them in list order. The debit and credit codes and the amount come from the arguments.
        /// </summary>
        private void setValues(object DebitCD, object CreditCD, object AccMoney, string strYearMonthDay, List<string> queryList, string strChitNo)
        {
            string strDescription = string.Empty;
            // MAX_CODE1 is the new chit code for the transfer chit type, and DutyNo is the chit
            // number built from it.
            string MAX_CODE1 = Common.GetMAXCode(((int)전표종류.대체전표).ToString()); //차변 채번코드
            string strSuppyNumber = string.Empty;
            string DutyNo = CommonFunc.CreateChitNo(전표종류.대체전표, MAX_CODE1); //차변

            string strNetworkInfo = Common.NetworkInformation();
            // NetworkInformation is split on commas and the second part is used as the IP; a
            // result without a comma would throw here.
            string strIPAdress = strNetworkInfo.Split(',')[1];

            //차변 전표
            string qu = BaseSingleton<Net_Procedur>.Instance.getSQLQuery(Net_Define.Net_Chit_Insert,
                MAX_CODE1,//1
                DutyNo,//2
                strYearMonthDay,//3
                ((int)전표종류.대체전표),//4
                string.Empty,//5
                BaseSingleton<Config>.Instance.configData.userID,//6
                string.Empty,//7
                StringEx.ToDouble(AccMoney.ToString()),//8
                "4",//9
                string.Empty,//10
                BaseSingleton<Config>.Instance.configData.userID,//11
                "",//12
                strIPAdress,//13
                "");//14
            queryList.Add(qu);

            //차변 전표 차변 다국어
            string strChitDesk = string.Empty;
            string strChitDeskEng = string.Empty;
            string strChitDeskViet = string.Empty;

            // Each description joins the Auto_Trasnfer_Journal and IS_NEXTVAT texts in one
            // language (index 0, 1 or 2) with strChitNo, separated by " - ".
            strChitDesk = BaseSingleton<LanguageManager>.Instance.getLanguage("Auto_Trasnfer_Journal", 0) + " - " + BaseSingleton<LanguageManager>.Instance.getLanguage("IS_NEXTVAT", 0) + " - " + strChitNo;
            strChitDeskEng = BaseSingleton<LanguageManager>.Instance.getLanguage("Auto_Trasnfer_Journal", 1) + " - " + BaseSingleton<LanguageManager>.Instance.getLanguage("IS_NEXTVAT", 1) + " - " + strChitNo;
            strChitDeskViet = BaseSingleton<LanguageManager>.Instance.getLanguage("Auto_Trasnfer_Journal", 2) + " - " + BaseSingleton<LanguageManager>.Instance.getLanguage("IS_NEXTVAT", 2) + " - " + strChitNo;

            // The same text is stored for the header and, below, for the detail line, keyed by the
            // language codes KOR, ENG and VIET.
            queryList.Add(BaseSingleton<Net_Procedur>.Instance.getSQLQuery(Net_Define.Net_ChitDescription_Insert, 3, MAX_CODE1, "KOR", strChitDesk));

            queryList.Add(BaseSingleton<Net_Procedur>.Instance.getSQLQuery(Net_Define.Net_ChitDescription_Insert, 1, MAX_CODE1, "ENG", strChitDeskEng));

            queryList.Add(BaseSingleton<Net_Procedur>.Instance.getSQLQuery(Net_Define.Net_ChitDescription_Insert, 2, MAX_CODE1, "VIET", strChitDeskViet));


            // The detail line carries the debit code (5), credit code (6) and amount (7);
            // positions 18 and 32 get the local time at the moment the query is built, and most
            // other positions get empty strings or zero.
            qu = BaseSingleton<Net_Procedur>.Instance.getSQLQuery(Net_Define.Net_ChitDetail_Insert,
                MAX_CODE1 + "-1",//1
                MAX_CODE1,//2
                strYearMonthDay,//3
                string.Empty,//4
                DebitCD.ToString(),//5
                CreditCD.ToString(),//6
                StringEx.ToDouble(AccMoney.ToString()),//7
                string.Empty,//8
                string.Empty,//9
                string.Empty,//10
                string.Empty,//11
                string.Empty,//12
                0d,//13
                0d,//14
                string.Empty,//15
                0d,//16
                0d,//17
                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),//18
                string.Empty,//19
                string.Empty,//20
                string.Empty,//21
                0d,//22
                0d,//23
                string.Empty,//24
                string.Empty,//25
                string.Empty,//26
                string.Empty,//27
                string.Empty,//28
                string.Empty,//29
                string.Empty,//30
                "0",//31
                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),//32
                string.Empty,//33
                string.Empty,//34
                string.Empty,//35
                string.Empty);//36
            queryList.Add(qu);

            //차변 전표 차변 다국어
            queryList.Add(BaseSingleton<Net_Procedur>.Instance.getSQLQuery(Net_Define.Net_ChitDetailDescription_Insert,
                3,//1
                MAX_CODE1 + "-1",//2
                "KOR",//3
                strChitDesk));//4

            queryList.Add(BaseSingleton<Net_Procedur>.Instance.getSQLQuery(Net_Define.Net_ChitDetailDescription_Insert,
                2,//1
                MAX_CODE1 + "-1",//2
                "ENG",//3
                strChitDeskEng));//4

            queryList.Add(BaseSingleton<Net_Procedur>.Instance.getSQLQuery(Net_Define.Net_ChitDetailDescription_Insert,
                1,//1
                MAX_CODE1 + "-1",//2
                "VIET",//3
                strChitDeskViet));//4
        }

        /// <summary>
        /// Deletes chitinfo rows with input_type '4' whose chit_ymd lies between yyyyMM01 and
        /// yyyyMM31 of the given month, then records that statement through setLogDataInput with
        /// '3'. Any exception is rethrown after bRet is set, so the method either returns true or
        /// throws.
        /// </summary>
        private bool deleteOldData(string strYearMonth)
        {
            bool bRet = false;

            string sDelete = string.Empty;
            try
            {
                sDelete = string.Format("delete from chitinfo where chit_ymd between '{0}01' and '{0}31' and input_type = '4'", strYearMonth);
                BaseSingleton<Net_Procedur>.Instance.execute(sDelete, Net_DB.Net_DB_Company);
                // The delete statement contains single quotes, so it is wrapped in double quotes
                // to pass it to the procedure as one string argument.
                sDelete = "call setLogDataInput(" + "\"" + sDelete + "\"" + ",'3')";
                BaseSingleton<Net_Procedur>.Instance.execute(sDelete, Net_DB.Net_DB_Company);

                bRet = true;
            }
            catch (Exception ex)
            {
                bRet = false;
                throw ex;
            }

            return bRet;
        }

        /// <summary>
        /// Sets form and control texts from the language tables, then rebuilds the column chooser.
        /// Rebuilding clears all check states, so callers such as Shown follow with
        /// setColumnsVisibleInfo to restore them.
        /// </summary>
        void setLanguageforControls()
        {
            Text = BaseSingleton<LanguageManager>.Instance.getLanguage("ACCESS_MENU_NAME_27");

            simpleButton_Search.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("btnSer");
            btn_AutoChit.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("btn_GenerateChit13885");

            ucDate11.changeLanguage();
            ucType21.changeLanguage();

            lbtotalGoodsServiceT.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("VAT_TOTAL_ACCOUNT");
            lbtotalGoodsServiceNoneVATT.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("TIL_TTVAT_EB_02");
            lbtotalGoodsServiceVATT.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("TIL_TTVAT_EB_03");

            lblVisibleColumns.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("NAVBAR_GROUP_1");

            // The type is read before the chooser rebuild and passed to the nav bar so it can
            // localize against the current SELL or BUY grid.
            string sType = (string)ucType21.getResult();

            setChkcb_Columns();

            ucGridNavBar1.changeLanguage(grdView, sType);
        }

        /// <summary>
        /// Sets captions and layout options for the given grid, not always the on-screen one; the
        /// local grdView hides the field of the same name. Special field names get fixed caption
        /// keys, and every other column uses its field name as the language key.
        /// </summary>
        void setLanguageforGridControl(GridControl grid)
        {
            if (null == grid || null == grid.DefaultView) return;
            GridView grdView = (GridView)grid.DefaultView;

            grdView.OptionsView.ColumnAutoWidth = false;
            grdView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            grdView.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            grdView.OptionsView.ShowFooter = true;

            for (int i = 0; i < grdView.Columns.Count; i++)
            {
                GridColumn col = grdView.Columns[i];

                // The test order matters: DESCRIPTION_ and DESCRIPTION2_ prefixes are matched
                // before the exact "DESCRIPTION" field, which gets the VAT_ITEM caption instead.
                if ("CHIT_ITEM" == col.FieldName)
                    col.Caption = " ";
                else if (col.FieldName.IndexOf("NO_STT") > -1)
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("STT");
                else if (col.FieldName.IndexOf("DESCRIPTION_") > -1)
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("DESCRIPTION");
                else if (col.FieldName.IndexOf("DESCRIPTION2_") > -1)
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("DESCRIPTION2");
                else if ("DESCRIPTION" == col.FieldName)
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("VAT_ITEM");
                else if ("INVOICE_NM" == col.FieldName)
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("lbl_formofinvoice");
                else if ("CHIT_YMD_PRINT" == col.FieldName)
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("CHIT_YMD");
                else
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage(col.FieldName);

                // Widths are fitted to captions only for visible columns; hidden ones keep their
                // width.
                if (col.Visible)
                {
                    Common.SetWithForGird(grid.Font, col);
                }
            }
        }

        /// <summary>
        /// Skips the reload while the form is hidden; it is reloaded and relabelled on the next
        /// language change made while visible.
        /// </summary>
        public void changeLanguage()
        {
            if (Visible)
            {
                getData(gridControl);
                setLanguageforControls();
            }
        }

        /// <summary>
        /// Returns the table behind the on-screen DataView, or null when nothing is bound yet;
        /// printing treats null as nothing to print.
        /// </summary>
        DataTable getDataTable()
        {
            DataTable dt = null;

            if (!(null == gridControl.DataSource))
            {
                dt = ((DataView)gridControl.DataSource).Table;
            }

            return dt;
        }

        #region 이벤트

        /// <summary>
        /// Replaces the form border painter with MyFormPainter for this form's look and feel.
        /// </summary>
        protected override DevExpress.Skins.XtraForm.FormPainter CreateFormBorderPainter()
        {
            return new MyFormPainter(this, base.LookAndFeel);
        }

        /// <summary>
        /// The first load happens here, not in the constructor. The print grid is hidden, data is
        /// loaded, captions are set, and the saved chooser state is restored and applied;
        /// setColumnsVisibleInfo already applies it, so the following call applies and saves it a
        /// second time.
        /// </summary>
        void frmVatList_Shown(object sender, EventArgs e)
        {
            printGridControl.Visible = false;
            getData(gridControl);

            setLanguageforControls();

            setColumnsVisibleInfo();
            ChkCb_VisibleColumns(null, null);
        }

        /// <summary>
        /// Reads the saved chooser string for this user and form and checks each item by position.
        /// A missing setting, or one whose length differs from the current item count, becomes all
        /// zeros. For example, a string saved with eight items is reset when only six items exist,
        /// and every item is unchecked. The result is applied and saved right away.
        /// </summary>
        void setColumnsVisibleInfo()
        {
            int columns_length = ChkCb_colums_edit.Properties.Items.Count;

            DataSet ds = Common.getUserSettingInfo(BaseSingleton<Config>.Instance.configData.userID, "frmVatList", "frmVatList");

            // PadLeft on "0" to the item count yields that many zeros, such as "000000" for six
            // items.
            string strColumnsVisibleInfo = "0".PadLeft(columns_length, '0');

            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                strColumnsVisibleInfo = ds.Tables[0].Rows[0]["VALUE"].ToString();
            }

            if (strColumnsVisibleInfo.Length != columns_length) strColumnsVisibleInfo = "0".PadLeft(columns_length, '0');

            for (int i = 0; i < strColumnsVisibleInfo.Length; i++)
            {
                // Only the character '1' checks an item; any other character unchecks it.
                if (strColumnsVisibleInfo[i].ToString() == "1") ChkCb_colums_edit.Properties.Items[i].CheckState = CheckState.Checked;
                else ChkCb_colums_edit.Properties.Items[i].CheckState = CheckState.Unchecked;
            }

            ChkCb_VisibleColumns(null, null);
        }
        
        /// <summary>
        /// Skipped while the form is still initializing. A log maximum above the one saved at
        /// Deactivate means data changed elsewhere, so the grid is reloaded. The chooser state is
        /// reread and applied on each activation, reload or not.
        /// </summary>
        void frmVatList_Activated(object sender, EventArgs e)
        {
            if (!IsInitializing)
            {
                int iMax = getLogDataInputMax();
                if (iMax > iInputDataMax)
                {
                    getData(gridControl);
                }

                ucGridNavBar1.getVisibleInfo();   //전표에서 변경된 내용이 그리드와 네비에 반영된다.

                setColumnsVisibleInfo();
            }
        }

        /// <summary>
        /// Taking the snapshot on deactivation means only changes made while another window was
        /// active trigger a reload on return.
        /// </summary>
        void frmVatList_Deactivate(object sender, EventArgs e)
        {
            iInputDataMax = getLogDataInputMax();
        }

        /// <summary>
        /// Moving the form would leave an open tooltip at its old screen position, so it is closed.
        /// </summary>
        void frmVatList_LocationChanged(object sender, EventArgs e)
        {
            Ne_ToolTip.Instance.closeCurToolTip();
        }

        public void frmVatList_FormClosed(object sender, FormClosedEventArgs e)
        {
            Ne_ToolTip.Instance.closeCurToolTip();
        }

        /// <summary>
        /// KeyPreview is set, so the form sees keys before its controls. Enter reloads unless the
        /// grid or the nav bar's active control has focus, and reapplies the chooser in every case;
        /// F3 toggles the nav pane; Escape, Down and Delete are caught but do nothing.
        /// </summary>
        void frmVatList_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.Return:

                    bool bNav = false;

                    if (!(null == ucGridNavBar1.ActiveControl))
                    {
                        bNav = ucGridNavBar1.ActiveControl.Focused;
                    }

                    if (gridControl.Focused)
                    {


                    }
                    else if (!bNav)
                    {
                        getData(gridControl);
                    }

                    ChkCb_VisibleColumns(null, null);
                    break;

                case Keys.Escape:
                    break;

                case Keys.Down:
                    break;

                case Keys.Delete:
                    break;

                case Keys.F3:
                    ucGridNavBar1.changeNavPaneState();
                    break;
            }
        }

        #endregion

        public void getDataToExportExcel(GridControl grid)
        {
            getData(grid);
            // Replaces the grdView field with the given grid's view, so later handler calls and
            // chooser applies act on that view until it is set again.
            grdView = (HideableGroupRowFooters.MyGridView)grid.DefaultView;
            setColumnsVisibleInfo();
        }

        #region POP
        /// <summary>
        /// When both Common.isHave200 and Common.isHaveOldDB are set, the range is checked against
        /// the start date from getStartC200Date. With is200 set, a range reaching before that date
        /// switches the decision type instead of loading; without it, a range reaching that date or
        /// later does the same. Otherwise a notice is shown when the closing day is not 30 or 31
        /// and the range ends on the last day of its month; the data then loads.
        /// </summary>
        public void simpleButton_Search_Click(object sender, EventArgs e)
        {
            DateTime inputMonth = (DateTime)ucDate11.getResult()[0];
            DateTime endMonth = (DateTime)ucDate11.getResult()[1];


            if (Common.isHave200 && Common.isHaveOldDB)
            {
                string strStart = DatabaseC200Query.getStartC200Date(BaseSingleton<Config>.Instance.configData.companyCD);
                DateTime dtStartC200 = Common.StringToDateTime(strStart);

                if (Common.is200 && (inputMonth.Date < dtStartC200.Date || endMonth.Date < dtStartC200.Date))
                {
                    Common.SearchChangeDecisionType(MdiParent);
                }
                else if(!Common.is200 && (inputMonth.Date >= dtStartC200.Date || endMonth.Date >= dtStartC200.Date))
                {
                    Common.SearchChangeDecisionType(MdiParent);
                }
                else
                {
                    if (Common.sClosingDay != "30" && Common.sClosingDay != "31")
                    {
                        // Only the month numbers are compared, not the years; for example, with
                        // closing day "25", a range ending on the 30th of a 30-day month that
                        // starts in the same month shows the notice before loading.
                        if (inputMonth.Month == endMonth.Month && endMonth.Day == DateTime.DaysInMonth(endMonth.Year, endMonth.Month))
                        {
                            BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_CLOSEDAY_NOTICE"), "Info", MessageBoxExButton.OK);
                        }
                    }
                    getData(gridControl);
                }
            }
            else
            {
                if (Common.sClosingDay != "30" && Common.sClosingDay != "31")
                {
                    if (inputMonth.Month == endMonth.Month && endMonth.Day == DateTime.DaysInMonth(endMonth.Year, endMonth.Month))
                    {
                        BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_CLOSEDAY_NOTICE"), "Info", MessageBoxExButton.OK);
                    }
                }
                getData(gridControl);
            }
            ChkCb_VisibleColumns(null, null);
        }

        /// <summary>
        /// Loads the list into the given grid. The load goes ahead only when the carry-forward
        /// month is not after the start month, both range ends are in one year, and
        /// Common._bCheckClosing is false. Otherwise a message is shown and nothing is queried.
        /// Rows get an NO_STT column and localized customer names before setGridData processes and
        /// binds them.
        /// </summary>
        public void getData(GridControl grid)
        {
            Common.ShowWaitForm(this);

            bool closingYn = false;
            DateTime ymdCarryForward = DateTime.ParseExact(Common.VarCARRYFORWARD_YMD, "yyyyMMdd", null);
            DateTime inputMonth = (DateTime)ucDate11.getResult()[0];
            DateTime endMonth = (DateTime)ucDate11.getResult()[1];
            string _sTypeResult = (string)ucType21.getResult();

            // Months are compared as yyyyMM integers (year × 100 + month), so December of one year
            // (yyyy12) is below January of the next (yyyy+1 then 01).
            if (StringEx.ToInt32(Common.DateTimeToString(ymdCarryForward).Substring(0, 6)) <= StringEx.ToInt32(Common.DateTimeToString(inputMonth).Substring(0, 6)))
            {
                //조회하려는 월이 현재 결산일의 년도가 동일하게 한다.
                if (inputMonth.Year == endMonth.Year)
                {
                    if (Common._bCheckClosing)
                    {
                        // These blocking branches clear the on-screen grid even when a print grid
                        // was passed in.
                        gridControl.DataSource = null;
                        Ne_MessageBox.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("ClosingMonthStatus"), BaseSingleton<LanguageManager>.Instance.getLanguage("AccountManager"), MessageBoxExButton.OK);
                        closingYn = true;
                    }
                    else
                    {
                        closingYn = false;
                    }
                }
                else
                {
                    gridControl.DataSource = null;
                    Ne_MessageBox.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("CheckSearchMonth"), BaseSingleton<LanguageManager>.Instance.getLanguage("AccountManager"), MessageBoxExButton.OK);
                    closingYn = true;
                }
            }
            else
            {
                DateTime dt = DateTime.ParseExact(Common.VarCARRYFORWARD_YMD, "yyyyMMdd", null);
                string msg = string.Format(BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_SEARCH_FAIL"), dt.ToShortDateString());
                Ne_MessageBox.Instance.show(msg, BaseSingleton<LanguageManager>.Instance.getLanguage("AccountManager"), MessageBoxExButton.OK);
                closingYn = true;
            }

            try
            {
                // Returning inside try still runs the finally block, so captions are set and the
                // wait form closes on blocked loads too.
                if (closingYn)
                {
                    //불러올 구간에 대한 결산작업이 되어있다면 더이상 진행하지 않는다.
                    return;
                }

                DataSet ds = BaseSingleton<Net_Procedur>.Instance.execute(Net_Define.Net_GetVATList_info, Net_DB.Net_DB_Company,
                    string.Empty,
                    _sTypeResult,
                    Common.DateTimeToString(inputMonth),
                    Common.DateTimeToString(endMonth)
                    );

                if (ds != null && ds.Tables.Count > 0)
                {
                    //세번째 "NO_STT" 라는 가상컬럼을 추가한다.
                    DataColumn dc = new DataColumn("NO_STT", typeof(string));
                    dc.MaxLength = 20;
                    ds.Tables[0].Columns.Add(dc);

                    // For index 1, non-empty CUSTOMER_NM_EN values overwrite BUYER_NM and SALE_NM;
                    // for index 0, CUSTOMER_NM_KOR does; any other index keeps the names from the
                    // query.
                    int ilacalLanguage = Common.getCountry() - 1;   //0=>kor / 1=>eng 로 변환 

                    //현지화 언어를 국가별로 지정할 때 변경한다.
                    if (ilacalLanguage == 1)
                    {
                        if (ds.Tables[0].Columns.Contains("CUSTOMER_NM_EN"))
                        {
                            if (ds.Tables[0].Columns.Contains("BUYER_NM"))
                            {
                                // Null and empty English names are both treated as empty and leave
                                // the row's name unchanged.
                                List<DataRow> _rows = ds.Tables[0].AsEnumerable().Where(u => (u.Field<string>("CUSTOMER_NM_EN") == null ? "" : u.Field<string>("CUSTOMER_NM_EN")) != "").ToList();
                                _rows.ForEach(x => x.SetField<string>("BUYER_NM", x.Field<string>("CUSTOMER_NM_EN")));
                            }
                            if (ds.Tables[0].Columns.Contains("SALE_NM"))
                            {
                                List<DataRow> _rows = ds.Tables[0].AsEnumerable().Where(u => (u.Field<string>("CUSTOMER_NM_EN") == null ? "" : u.Field<string>("CUSTOMER_NM_EN")) != "").ToList();
                                _rows.ForEach(x => x.SetField<string>("SALE_NM", x.Field<string>("CUSTOMER_NM_EN")));
                            }
                        }
                    }

                    if (ilacalLanguage == 0)
                    {
                        if (ds.Tables[0].Columns.Contains("CUSTOMER_NM_KOR"))
                        {
                            if (ds.Tables[0].Columns.Contains("BUYER_NM"))
                            {
                                List<DataRow> _rows = ds.Tables[0].AsEnumerable().Where(u => (u.Field<string>("CUSTOMER_NM_KOR") == null ? "" : u.Field<string>("CUSTOMER_NM_KOR")) != "").ToList();
                                _rows.ForEach(x => x.SetField<string>("BUYER_NM", x.Field<string>("CUSTOMER_NM_KOR")));
                            }
                            if (ds.Tables[0].Columns.Contains("SALE_NM"))
                            {
                                List<DataRow> _rows = ds.Tables[0].AsEnumerable().Where(u => (u.Field<string>("CUSTOMER_NM_KOR") == null ? "" : u.Field<string>("CUSTOMER_NM_KOR")) != "").ToList();
                                _rows.ForEach(x => x.SetField<string>("SALE_NM", x.Field<string>("CUSTOMER_NM_KOR")));
                            }
                        }
                    }
                    DataView dv = ds.Tables[0].DefaultView;

                    // Processing, binding, columns and summaries all happen in setGridData; the
                    // button check then runs a separate query for the same range.
                    setGridData(grid, dv);
                    setVisibleButton();
                }
            }
            catch (Exception e1)
            {
                // Query or processing errors are shown as a message; the grid keeps whatever it
                // had bound before.
                Ne_MessageBox.Instance.show(e1.Message, "error", MessageBoxExButton.OK);
            }
            finally
            {
                setLanguageforGridControl(grid);
                Common.CloseWaitForm();
            }
        }

        /// <summary>
        /// Shows the auto-chit button only when the type is BUY and vat_list_vw has at least one
        /// row with an eight-character IS_NEXTVAT between the range's yyyyMMdd bounds and a DEBIT
        /// starting with the account code in Account_C200_Manager._s13883.
        /// </summary>
        private void setVisibleButton()
        {
            DateTime inputMonth = (DateTime)ucDate11.getResult()[0];
            DateTime endMonth = (DateTime)ucDate11.getResult()[1];

            string str = string.Format("select CHIT_CD from vat_list_vw where IS_NEXTVAT BETWEEN '{0}' AND '{1}' AND CHAR_LENGTH(IS_NEXTVAT) = 8 AND DEBIT LIKE '{2}%'", inputMonth.ToString("yyyyMMdd"), endMonth.ToString("yyyyMMdd"), Account_C200_Manager._s13883);

            DataSet ds = BaseSingleton<Net_Procedur>.Instance.execute(str, Net_DB.Net_DB_Company);

            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 && (string)ucType21.getResult() == "BUY") btn_AutoChit.Visible = true;
            else btn_AutoChit.Visible = false;
        }

        /// <summary>
        /// Rebinds a DataView while keeping the user's position. The focused row and active column
        /// filters are saved, the rows are processed (unless bDataProcess is false), and the
        /// columns are rebuilt. Attributes and summaries are reapplied, and the focused row and
        /// filters are restored. A null view or a grid without a view leaves everything unchanged.
        /// </summary>
        void setGridData(GridControl grid, DataView dv, bool bDataProcess = true)
        {
            if (null == dv) return;
            if (null == grid || null == grid.DefaultView) return;
            GridView grdView = (GridView)grid.DefaultView;

            int focusedRowHandle = grdView.FocusedRowHandle;
            // The filter infos are copied before PopulateColumns, because that call replaces the
            // columns they belong to.
            DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo[] info = new DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo[grdView.ActiveFilter.Count];

            for (int i = 0; i < grdView.ActiveFilter.Count; i++)
            {
                DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo vinfo = grdView.ActiveFilter[i];
                info[i] = vinfo;
            }

            DateTime inputMonth = (DateTime)ucDate11.getResult()[0];

            if (bDataProcess)
            {
                //2015년도 신규과세사업자 부가세신고서 양식에 사용하는 방식 
                if (inputMonth.Year >= 2015 && Common.sVATMethodType == "1")
                    setDataProcessNO119(dv);
                else
                    setDataProcess(dv);
            }

            grid.DataSource = dv;
            // PopulateColumns recreates the columns from the data, which is why attributes,
            // captions and chooser visibility have to be applied again after each bind.
            grdView.PopulateColumns();
            grdView.ApplyFindFilter(grdView.FindFilterText);
            setGridControlAttribute(grid);

            if (inputMonth.Year >= 2015 && Common.sVATMethodType == "1")
                setGridColumnSummaryItemNO119(grid);
            else
                setGridColumnSummaryItem(grid);

            // The old focus is restored only when that handle still exists in the new row count.
            if (focusedRowHandle >= 0 && grdView.RowCount > focusedRowHandle)
                grdView.FocusedRowHandle = focusedRowHandle;

            for (int i = 0; i < info.Length; i++)
            {
                DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo vinfo = info[i];
                // Filters are restored by writing the old values into the auto-filter row. Columns
                // are matched by field name, because the saved column objects are from before
                // PopulateColumns.
                GridColumn col = grdView.Columns[vinfo.Column.FieldName];
                if (col != null) grdView.SetRowCellValue(GridControl.AutoFilterRowHandle, col, vinfo.Filter.Value);
            }
        }

        /// <summary>
        /// Labels each row with one of five section captions in CHIT_ITEM, chosen by type, VAT
        /// method, INFO_TYPE and DUTY_RATE. It also adds the excluded-VAT amounts into two totals
        /// for the labels. Captions that no row used get an empty placeholder row so their group
        /// still shows. Rows are sorted by VAT_YMD then VAT_NO, and sSellOrBuy is updated.
        /// </summary>
        void setDataProcess(DataView dv)
        {
            string sType = (string)ucType21.getResult();
            sSellOrBuy = sType;
            // Indexes 0 to 4 hold the captions, and the matching flag in bItemCustomCaption
            // records whether any row used that caption.
            string[] ItemCustomCaption = new string[5];
            bool[] bItemCustomCaption = new bool[5];
            bItemCustomCaption.SetValue(false, 0);
            bItemCustomCaption.SetValue(false, 1);
            bItemCustomCaption.SetValue(false, 2);
            bItemCustomCaption.SetValue(false, 3);
            bItemCustomCaption.SetValue(false, 4);

            int infoType = 0;

            if (sType.Equals("SELL"))
            {
                if (Common.sVATMethodType == "1")
                {
                    ItemCustomCaption[0] = BaseSingleton<LanguageManager>.Instance.getLanguage("VAT_FORM_1_SELL");
                    ItemCustomCaption[1] = BaseSingleton<LanguageManager>.Instance.getLanguage("VAT_FORM_2_SELL");
                    ItemCustomCaption[2] = BaseSingleton<LanguageManager>.Instance.getLanguage("VAT_FORM_3_SELL");
                    ItemCustomCaption[3] = BaseSingleton<LanguageManager>.Instance.getLanguage("VAT_FORM_4_SELL");
                    ItemCustomCaption[4] = BaseSingleton<LanguageManager>.Instance.getLanguage("VAT_FORM_5_SELL");
                }
                else
                {
                    ItemCustomCaption[0] = BaseSingleton<LanguageManager>.Instance.getLanguage("VAT_FORM_1_SELL_DIRECT");
                    ItemCustomCaption[1] = BaseSingleton<LanguageManager>.Instance.getLanguage("VAT_FORM_2_SELL_DIRECT");
                    ItemCustomCaption[2] = BaseSingleton<LanguageManager>.Instance.getLanguage("VAT_FORM_3_SELL_DIRECT");
                    ItemCustomCaption[3] = BaseSingleton<LanguageManager>.Instance.getLanguage("VAT_FORM_4_SELL_DIRECT");
                    ItemCustomCaption[4] = BaseSingleton<LanguageManager>.Instance.getLanguage("VAT_FORM_5_SELL_DIRECT");
                }
            }
            else
            {
                ItemCustomCaption[0] = BaseSingleton<LanguageManager>.Instance.getLanguage("VAT_FORM_1");
                ItemCustomCaption[1] = BaseSingleton<LanguageManager>.Instance.getLanguage("VAT_FORM_2");
                ItemCustomCaption[2] = BaseSingleton<LanguageManager>.Instance.getLanguage("VAT_FORM_3");
                ItemCustomCaption[3] = BaseSingleton<LanguageManager>.Instance.getLanguage("VAT_FORM_4");
                ItemCustomCaption[4] = BaseSingleton<LanguageManager>.Instance.getLanguage("VAT_FORM_5");
            }

            double dBill1SumAmt = 0, dBill2SumAmt = 0;
            double supply_num = 0;

            // Amounts of rows whose INFO_TYPE is not "0", including empty ones, go to dBill1SumAmt
            // and the rest to dBill2SumAmt; for example, rows with types "0", "1" and "" and
            // amounts 100, 200 and 50 give 250 and 100.
            foreach (DataRow dr in dv.Table.Rows)
            {
                if (!dr["INFO_TYPE"].ToString().Equals("0"))
                {
                    dBill1SumAmt += StringEx.ToDouble(dr["AMOUNT_VAT_EXCLUDED"].ToString());
                    supply_num += StringEx.ToDouble(dr["VAT_NUM"].ToString());
                }
                else
                {
                    dBill2SumAmt += StringEx.ToDouble(dr["AMOUNT_VAT_EXCLUDED"].ToString());
                }

                // ToString on a DataRow value does not return null, so the test amounts to
                // INFO_TYPE being non-empty.
                if (dr["INFO_TYPE"].ToString() != null && dr["INFO_TYPE"].ToString() != "")
                {
                    dr.BeginEdit();
                    // INFO_TYPE is used directly as the caption index, so values 0 to 4 pick the
                    // five captions.
                    infoType = Convert.ToInt32(dr["INFO_TYPE"].ToString());

                    if (sType.Equals("SELL"))
                    {
                        if (infoType == 0)
                        {
                            if (Common.sVATMethodType == "1")
                            {
                                // SELL rows of type 0 under method "1" whose DEBIT contains "1331"
                                // and CREDIT contains "33311" get a caption by DUTY_RATE ("0", "5"
                                // or "10" to index 1, 2 or 3) without setting that index's flag;
                                // other rates leave CHIT_ITEM as it is.
                                if (dr["DEBIT"].ToString().IndexOf("1331") > -1
                                    && dr["CREDIT"].ToString().IndexOf("33311") > -1)
                                {
                                    if (dr["DUTY_RATE"].ToString() == "0")
                                    {
                                        //영세율 매출세액(예정신고 누락분)
                                        dr["CHIT_ITEM"] = ItemCustomCaption[1];
                                    }
                                    else if (dr["DUTY_RATE"].ToString() == "5")
                                    {
                                        //5퍼센트 매출세액(예정신고 누락분)
                                        dr["CHIT_ITEM"] = ItemCustomCaption[2];
                                    }
                                    else if (dr["DUTY_RATE"].ToString() == "10")
                                    {
                                        //10퍼센트 매출세액
                                        dr["CHIT_ITEM"] = ItemCustomCaption[3];
                                    }
                                }
                                else
                                {
                                    //전자신고분 매출세액되어야함.
                                    dr["CHIT_ITEM"] = ItemCustomCaption[infoType];
                                    bItemCustomCaption[infoType] = true;
                                }
                            }
                            else
                            {
                                dr["CHIT_ITEM"] = ItemCustomCaption[infoType];
                                bItemCustomCaption[infoType] = true;    // [1] [2] [3]
                            }

                        }
                        else
                        {
                            dr["CHIT_ITEM"] = ItemCustomCaption[infoType];
                            bItemCustomCaption[infoType] = true;    // [1] [2] [3]
                        }
                    }
                    else
                    {
                        dr["CHIT_ITEM"] = ItemCustomCaption[infoType];
                        bItemCustomCaption[infoType] = true;    // [1] [2] [3]
                    }

                    dr.EndEdit();
                }
                else
                {
                    // Rows with an empty INFO_TYPE: SELL rows take index 3 unless DUTY_RATE is
                    // "X", which takes index 4, and BUY rows take index 0.
                    if (dr["INFO_TYPE"].ToString() == "" || dr["INFO_TYPE"].ToString() == null)
                    {
                        dr.BeginEdit();

                        if (sType.Equals("SELL"))
                        {
                            if (dr["DUTY_RATE"].ToString() != "X")
                            {
                                //[5] 신용카드, 외화회수  발행 : 예정신고 누락분.
                                dr["CHIT_ITEM"] = ItemCustomCaption[3];
                                bItemCustomCaption[3] = true;
                            }
                            else
                            {
                                //[6] 매출세액 예정신고
                                dr["CHIT_ITEM"] = ItemCustomCaption[4];
                                bItemCustomCaption[4] = true;
                            }
                        }
                        else
                        {
                            //[1] 매입세액
                            dr["CHIT_ITEM"] = ItemCustomCaption[0];
                            bItemCustomCaption[0] = true;
                        }

                        dr.EndEdit();
                    }
                }
                //사업자명을 외국어에 맞게 나오도록 한다.
                if (dr.Table.Columns.Contains("DESCRIPTION2_KOR"))
                {
                    dr["DESCRIPTION2_KOR"] = getLanguage(dr, "DESCRIPTION2_");
                }
                if (dr.Table.Columns.Contains("DESCRIPTION2_ENG"))
                {
                    dr["DESCRIPTION2_ENG"] = getLanguage(dr, "DESCRIPTION2_");
                }
                if (dr.Table.Columns.Contains("DESCRIPTION2_VIET"))
                {
                    dr["DESCRIPTION2_VIET"] = getLanguage(dr, "DESCRIPTION2_");
                }
                if (dr.Table.Columns.Contains("DESCRIPTION_KOR"))
                {
                    dr["DESCRIPTION_KOR"] = getLanguage(dr, "DESCRIPTION_");
                }
                if (dr.Table.Columns.Contains("DESCRIPTION_ENG"))
                {
                    dr["DESCRIPTION_ENG"] = getLanguage(dr, "DESCRIPTION_");
                }
                if (dr.Table.Columns.Contains("DESCRIPTION_VIET"))
                {
                    dr["DESCRIPTION_VIET"] = getLanguage(dr, "DESCRIPTION_");
                }
            }

            // Placeholders are inserted at the caption's own index; for example, when only
            // captions 1 and 3 were used, empty rows go in at positions 0, 2 and 4, each carrying
            // only its CHIT_ITEM.
            infoType = 0;
            //항목이 하나도 없는 구분은 빈 행을 추가한다.
            foreach (bool hasRows in bItemCustomCaption)
            {
                if (!hasRows)
                {
                    DataRow dr1 = dv.Table.NewRow();
                    dr1["CHIT_ITEM"] = ItemCustomCaption[infoType];
                    dv.Table.Rows.InsertAt(dr1, infoType);
                }
                infoType++;
            }
            // The sort applies to the view, not the table; grouping by CHIT_ITEM in
            // setGridControlAttribute orders the groups.
            dv.Sort = "VAT_YMD,VAT_NO";
            // "{0:0,0}" adds group separators, so 1234567 is shown as 1,234,567; the grand total
            // is the sum of both buckets.
            lbtotalGoodsService.Text = string.Format("{0:0,0}", dBill1SumAmt + dBill2SumAmt);
            lbtotalGoodsServiceNoneVAT.Text = string.Format("{0:0,0}", dBill2SumAmt);
            lbtotalGoodsServiceVAT.Text = string.Format("{0:0,0}", dBill1SumAmt);
        }

        /// <summary>
        /// Variant for the 2015-and-later form under method "1". SELL uses four captions and also
        /// loads lost-invoice records for the range; BUY uses three. Rows with types that have no
        /// caption are collected and removed after the loop, so they count in no total. BUY types 2
        /// and 3 shift down one place. Lost-invoice rows and placeholders are then added, and the
        /// view is sorted.
        /// </summary>
        void setDataProcessNO119(DataView dv)
        {
            DateTime inputMonth = (DateTime)ucDate11.getResult()[0];
            DateTime endMonth = (DateTime)ucDate11.getResult()[1];

            string sType = (string)ucType21.getResult();
            sSellOrBuy = sType;
            string[] ItemCustomCaption = null;
            bool[] bItemCustomCaption = null;
            DataTable dtChitBillLoss = null;

            if (sType.Equals("SELL"))
            {
                ItemCustomCaption = new string[4];
                bItemCustomCaption = new bool[4];
                bItemCustomCaption.SetValue(false, 0);
                bItemCustomCaption.SetValue(false, 1);
                bItemCustomCaption.SetValue(false, 2);
                bItemCustomCaption.SetValue(false, 3);
            }
            else
            {
                ItemCustomCaption = new string[3];
                bItemCustomCaption = new bool[3];
                bItemCustomCaption.SetValue(false, 0);
                bItemCustomCaption.SetValue(false, 1);
                bItemCustomCaption.SetValue(false, 2);
            }

            int infoType = 0;

            if (sType.Equals("SELL"))
            {
                ItemCustomCaption[0] = BaseSingleton<LanguageManager>.Instance.getLanguage("VAT_FORM_1_SELL");
                ItemCustomCaption[1] = BaseSingleton<LanguageManager>.Instance.getLanguage("VAT_FORM_2_SELL");
                ItemCustomCaption[2] = BaseSingleton<LanguageManager>.Instance.getLanguage("VAT_FORM_3_SELL");
                ItemCustomCaption[3] = BaseSingleton<LanguageManager>.Instance.getLanguage("VAT_FORM_4_SELL");

                // Reads chit_bill_loss rows whose loss date is in the searched range, with loss
                // type '0' or '2' and not deleted, ordered by bill number.
                string strQueryBillLoss = string.Format(@"SELECT BILL_RELEASE_CD, BILL_NUM, BILL_LOSS_YMD, VAT_CHIT_TYPE, REASON, BILL_LOSS_TYPE FROM chit_bill_loss bl
                                        WHERE bl.BILL_LOSS_YMD between '{0}' and '{1}' AND BILL_LOSS_TYPE in ('0','2') AND (ISDEL IS NULL OR ISDEL <> '1') ORDER BY BILL_NUM"
                                        , Common.DateTimeToString(inputMonth)
                                        , Common.DateTimeToString(endMonth));

                dtChitBillLoss = BaseSingleton<Net_Procedur>.Instance.executeTable(strQueryBillLoss, Net_DB.Net_DB_Company);
            }
            else
            {
                ItemCustomCaption[0] = BaseSingleton<LanguageManager>.Instance.getLanguage("VAT_FORM_1_NO119");
                ItemCustomCaption[1] = BaseSingleton<LanguageManager>.Instance.getLanguage("VAT_FORM_2_NO119");
                ItemCustomCaption[2] = BaseSingleton<LanguageManager>.Instance.getLanguage("VAT_FORM_3_NO119");
            }



            double dBill1SumAmt = 0, dBill2SumAmt = 0;
            double supply_num = 0;

            // Rows cannot be removed while the foreach walks the table, so they are collected here
            // and removed after the loop.
            List<DataRow> dr_remove = new List<DataRow>();
            foreach (DataRow dr in dv.Table.Rows)
            {
                if (dr["INFO_TYPE"].ToString() != null && dr["INFO_TYPE"].ToString() != "")
                {
                    infoType = Convert.ToInt32(dr["INFO_TYPE"].ToString());
                    if (sType.Equals("SELL"))
                    {
                        // SELL keeps types 0 to 3, matching the four captions.
                        if (infoType > 3)
                        {
                            dr_remove.Add(dr);
                            continue;
                        }
                    }
                    else
                    {
                        // BUY drops type 1 and anything above 3, leaving types 0, 2 and 3 for the
                        // three captions.
                        if (sType.Equals("BUY") && (infoType == 1 || infoType > 3))
                        {
                            dr_remove.Add(dr);
                            continue;
                        }
                    }
                }

                if (!dr["INFO_TYPE"].ToString().Equals("0"))
                {
                    dBill1SumAmt += StringEx.ToDouble(dr["AMOUNT_VAT_EXCLUDED"].ToString());
                    supply_num += StringEx.ToDouble(dr["VAT_NUM"].ToString());
                }
                else
                {
                    dBill2SumAmt += StringEx.ToDouble(dr["AMOUNT_VAT_EXCLUDED"].ToString());
                }

                if (dr["INFO_TYPE"].ToString() != null && dr["INFO_TYPE"].ToString() != "")
                {
                    dr.BeginEdit();
                    infoType = Convert.ToInt32(dr["INFO_TYPE"].ToString());

                    if (sType.Equals("SELL"))
                    {
                        if (infoType == 0)
                        {
                            if (Common.sVATMethodType == "1")
                            {
                                // Here the account codes come from Account_C200_Manager fields
                                // rather than the string literals setDataProcess uses; the
                                // DUTY_RATE mapping to indexes 1 to 3 is the same and does not set
                                // flags.
                                if (dr["DEBIT"].ToString().IndexOf(Account_C200_Manager._s1331) > -1
                                    && dr["CREDIT"].ToString().IndexOf(Account_C200_Manager._s33311) > -1)
                                {
                                    if (dr["DUTY_RATE"].ToString() == "0")
                                    {
                                        //영세율 매출세액(예정신고 누락분)
                                        dr["CHIT_ITEM"] = ItemCustomCaption[1];
                                    }
                                    else if (dr["DUTY_RATE"].ToString() == "5")
                                    {
                                        //5퍼센트 매출세액(예정신고 누락분)
                                        dr["CHIT_ITEM"] = ItemCustomCaption[2];
                                    }
                                    else if (dr["DUTY_RATE"].ToString() == "10")
                                    {
                                        //10퍼센트 매출세액
                                        dr["CHIT_ITEM"] = ItemCustomCaption[3];
                                    }
                                }
                                else
                                {
                                    //전자신고분 매출세액되어야함.
                                    dr["CHIT_ITEM"] = ItemCustomCaption[infoType];
                                    bItemCustomCaption[infoType] = true;
                                }
                            }
                            else
                            {
                                dr["CHIT_ITEM"] = ItemCustomCaption[infoType];
                                bItemCustomCaption[infoType] = true;    // [1] [2] [3]
                            }

                        }
                        else
                        {
                            dr["CHIT_ITEM"] = ItemCustomCaption[infoType];
                            bItemCustomCaption[infoType] = true;    // [1] [2] [3]
                        }
                    }
                    else
                    {
                        if (sType.Equals("BUY"))
                        {
                            // Shifting BUY types 2 and 3 down closes the gap left by the dropped
                            // type 1; for example, type 3 gets caption index 2, VAT_FORM_3_NO119.
                            if (infoType == 2 || infoType == 3)
                            {
                                infoType = infoType - 1;
                            }
                        }

                        dr["CHIT_ITEM"] = ItemCustomCaption[infoType];
                        bItemCustomCaption[infoType] = true;    // [1] [2] [3]
                    }

                    dr.EndEdit();
                }
                else
                {
                    if (dr["INFO_TYPE"].ToString() == "" || dr["INFO_TYPE"].ToString() == null)
                    {
                        dr.BeginEdit();

                        if (sType.Equals("SELL"))
                        {
                            // SELL rows with an empty INFO_TYPE and DUTY_RATE "X" get no CHIT_ITEM
                            // here, since this form has no fifth caption.
                            if (dr["DUTY_RATE"].ToString() != "X")
                            {
                                //[6] 신용카드, 외화회수 ,신카.현금.외화회수 발행 : 예정신고 누락분.
                                dr["CHIT_ITEM"] = ItemCustomCaption[3];
                                bItemCustomCaption[3] = true;
                            }
                        }
                        else
                        {
                            //[1] 매입세액
                            dr["CHIT_ITEM"] = ItemCustomCaption[0];
                            bItemCustomCaption[0] = true;
                        }

                        dr.EndEdit();
                    }
                }
                //사업자명을 외국어에 맞게 나오도록 한다.
                if (dr.Table.Columns.Contains("DESCRIPTION2_KOR"))
                {
                    dr["DESCRIPTION2_KOR"] = getLanguage(dr, "DESCRIPTION2_");
                }
                if (dr.Table.Columns.Contains("DESCRIPTION2_ENG"))
                {
                    dr["DESCRIPTION2_ENG"] = getLanguage(dr, "DESCRIPTION2_");
                }
                if (dr.Table.Columns.Contains("DESCRIPTION2_VIET"))
                {
                    dr["DESCRIPTION2_VIET"] = getLanguage(dr, "DESCRIPTION2_");
                }
                if (dr.Table.Columns.Contains("DESCRIPTION_KOR"))
                {
                    dr["DESCRIPTION_KOR"] = getLanguage(dr, "DESCRIPTION_");
                }
                if (dr.Table.Columns.Contains("DESCRIPTION_ENG"))
                {
                    dr["DESCRIPTION_ENG"] = getLanguage(dr, "DESCRIPTION_");
                }
                if (dr.Table.Columns.Contains("DESCRIPTION_VIET"))
                {
                    dr["DESCRIPTION_VIET"] = getLanguage(dr, "DESCRIPTION_");
                }
            }
            //분실신고..
            if (dtChitBillLoss != null && dtChitBillLoss.Rows.Count > 0)
            {
                // Each lost-invoice record becomes an extra row with number, date, reason in ETC
                // and a cancel or delete text in BUYER_NM chosen by loss type "0". These rows are
                // added after the totals loop, so they add nothing to the totals and set no flags.
                foreach (DataRow r in dtChitBillLoss.Rows)
                {
                    DataRow _newrow = dv.Table.NewRow();
                    _newrow["VAT_NO"] = r["BILL_NUM"].ToString();
                    _newrow["VAT_YMD"] = Common.StringToDateTime(r["BILL_LOSS_YMD"].ToString());
                    _newrow["ETC"] = r["REASON"].ToString(); //비고
                    _newrow["BUYER_NM"] = r["BILL_LOSS_TYPE"].ToString().Equals("0") ? BaseSingleton<LanguageManager>.Instance.getLanguage("MsgCancelnvoice") : BaseSingleton<LanguageManager>.Instance.getLanguage("MsgDeleteInvoice"); //청구사명 분실신고분으로 대체

                    int billRealeaseType = StringEx.ToInt32(r["VAT_CHIT_TYPE"].ToString()); //분실신고시 선택 구분 0=>매출부가세신고분, 1=>미발행분, 2=>할인분, 3=>거래처별세금계산서합계표

                    // VAT_CHIT_TYPE values 0 to 3 pick a caption; anything outside that range
                    // leaves CHIT_ITEM empty.
                    if (!(billRealeaseType < 0 || billRealeaseType >= 4))
                    {
                        //구분에 대한 항목명칭 
                        _newrow["CHIT_ITEM"] = ItemCustomCaption[billRealeaseType];
                    }

                    dv.Table.Rows.Add(_newrow);
                }
            }
            //remove
            if (dr_remove != null && dr_remove.Count > 0)
            {
                foreach (DataRow dr in dr_remove)
                {
                    dv.Table.Rows.Remove(dr);
                }
            }
            // Placeholders go in after removals and additions, at each unused caption's index, as
            // in setDataProcess.
            infoType = 0;
            //항목이 하나도 없는 구분은 빈 행을 추가한다.
            foreach (bool hasRows in bItemCustomCaption)
            {
                if (!hasRows)
                {
                    DataRow dr1 = dv.Table.NewRow();
                    dr1["CHIT_ITEM"] = ItemCustomCaption[infoType];
                    dv.Table.Rows.InsertAt(dr1, infoType);
                }
                infoType++;
            }

            if (sType.Equals("SELL"))
            {
                // For the company code compared here no sort is set, so rows keep table order; for
                // others SELL sorts by date and number.
                if (BaseSingleton<Config>.Instance.configData.companyCD != "1495")
                {
                    dv.Sort = "VAT_YMD,VAT_NO";
                }
            }
            else
            {
                if (BaseSingleton<Config>.Instance.configData.companyCD != "1495")
                {
                    //매입의경우 분실신고분이 제대로 노출되지 않아 아래와 같이 정렬기능 유지처리
                    dv.Sort = "VAT_YMD,ETC,VAT_NO";
                }
            }

            lbtotalGoodsService.Text = string.Format("{0:0,0}", dBill1SumAmt + dBill2SumAmt);
            lbtotalGoodsServiceNoneVAT.Text = string.Format("{0:0,0}", dBill2SumAmt);
            lbtotalGoodsServiceVAT.Text = string.Format("{0:0,0}", dBill1SumAmt);
        }

        /// <summary>
        /// Picks one text from the KOR, ENG and VIET columns sharing a prefix, following the
        /// configured language. Later assignments win, so the order is: KOR config KOR &gt; ENG
        /// &gt; VIET, ENG config ENG &gt; KOR &gt; VIET, VIET config VIET &gt; ENG &gt; KOR.
        /// Missing columns count as empty. Any other language setting returns an empty string.
        /// </summary>
        string getLanguage(DataRow row, string str)
        {
            string sRetVal = string.Empty;

            string sKor = row.Table.Columns.Contains(str + "KOR") ? row[str + "KOR"].ToString() : string.Empty;
            string sEng = row.Table.Columns.Contains(str + "ENG") ? row[str + "ENG"].ToString() : string.Empty;
            string sViet = row.Table.Columns.Contains(str + "VIET") ? row[str + "VIET"].ToString() : string.Empty;

            switch (BaseSingleton<Config>.Instance.configData.languages)
            {
                case "KOR":
                    if (sViet != string.Empty)
                        sRetVal = sViet;
                    if (sEng != string.Empty)
                        sRetVal = sEng;
                    if (sKor != string.Empty)
                        sRetVal = sKor;
                    break;
                case "ENG":
                    if (sViet != string.Empty)
                        sRetVal = sViet;
                    if (sKor != string.Empty)
                        sRetVal = sKor;
                    if (sEng != string.Empty)
                        sRetVal = sEng;
                    break;
                case "VIET":
                    if (sKor != string.Empty)
                        sRetVal = sKor;
                    if (sEng != string.Empty)
                        sRetVal = sEng;
                    if (sViet != string.Empty)
                        sRetVal = sViet;
                    break;
                default:
                    break;
            }

            return sRetVal;
        }

        /// <summary>
        /// Sets visibility, widths, number formats and filtering for the freshly populated columns
        /// and groups rows by CHIT_ITEM. The plain indexer lookups for CHIT_CD, CHIT_TYPE,
        /// INFO_TYPE and the other hidden fields expect the query to return those columns.
        /// </summary>
        void setGridControlAttribute(GridControl grid)
        {
            if (null == grid || null == grid.DefaultView) return;
            GridView grdView = (GridView)grid.DefaultView;

            DateTime inputMonth = (DateTime)ucDate11.getResult()[0];
            string sType = (string)ucType21.getResult();

            if (inputMonth.Year >= 2015 && Common.sVATMethodType == "1")
            {
                // For companies other than the compared code, invoice name and serial number are
                // hidden under the 2015 form; for that company ChkCb_VisibleColumns controls them.
                if (BaseSingleton<Config>.Instance.configData.companyCD != "2026")
                {
                    // 계산서종류, 일련번호. 사용안함표시
                    if (grdView.Columns["INVOICE_NM"] != null) grdView.Columns["INVOICE_NM"].Visible = false;
                    if (grdView.Columns["SERIAL_NO"] != null) grdView.Columns["SERIAL_NO"].Visible = false;
                }
                if (grdView.Columns["DESCRIPTION"] != null) grdView.Columns["DESCRIPTION"].Visible = false;
                if (grdView.Columns["DUTY_RATE"] != null) grdView.Columns["DUTY_RATE"].Visible = false;
            }
            else
            {
                // Outside the 2015 form, DUTY_RATE is shown only for BUY lists.
                grdView.Columns["DUTY_RATE"].Visible = sType.Equals("BUY");
            }

            grdView.Columns["CHIT_CD"].Visible = false;
            grdView.Columns["CHIT_TYPE"].Visible = false;
            grdView.Columns["INFO_TYPE"].Visible = false;
            grdView.Columns["VAT_FREE"].Visible = false;
            grdView.Columns["INVOICE_CD"].Visible = false;
            grdView.Columns["NO_STT"].Visible = false;
            grdView.Columns["CUSTOMER_NM_EN"].Visible = false;
            grdView.Columns["CUSTOMER_NM_KOR"].Visible = false;

            //grid가 차변, 대변 있을 경우 사용하지 않도록 해놓는다.
            if (grdView.Columns["DEBIT"] != null)
            {
                grdView.Columns["DEBIT"].Visible = false;
                grdView.Columns["CREDIT"].Visible = false;
            }
            grdView.Columns["CHIT_YMD"].Visible = false;

            if (sType.Equals("BUY"))
            {
                // IS_NEXTVAT stays visible for SELL and is hidden for BUY.
                grdView.Columns["IS_NEXTVAT"].Visible = false;
            }
            // Grouping by CHIT_ITEM turns each section caption, including the placeholder rows'
            // captions, into a group.
            setGroupColumn(grid, "CHIT_ITEM");

            // Saved widths are matched by AbsoluteIndex, the same order in which
            // grdView_ColumnWidthChanged stores them; a shorter saved array leaves extra columns
            // at their default width.
            int[] widths = BaseSingleton<UserGridColumnWidthInfo>.Instance.getGridColumnWidthInfo(AccessMenuCode.VALUE_ADDED_TAX, grdView.Name);
            foreach (GridColumn col in grdView.Columns)
            {
                if (null != widths && widths.Length > col.AbsoluteIndex && col.AbsoluteIndex >= 0)
                {
                    col.Width = widths[col.AbsoluteIndex];
                }

                col.OptionsColumn.AllowEdit = false;
                string strFormat = string.Empty;
                col.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;

                //모두 가운데 정렬
                col.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                // Amount-like fields get a numeric format: N0 normally, or N plus NUMBER_DIGIT for
                // fields containing "FC_", so a NUMBER_DIGIT of 2 gives N2.
                if (col.FieldName.IndexOf("AMOUNT") > -1
                    || col.FieldName.IndexOf("Deb") > -1 || col.FieldName.IndexOf("Cdt") > -1
                    || col.FieldName.IndexOf("DEBTOR_TOT") > -1 || col.FieldName.IndexOf("DEBTOR_NOCASH") > -1 || col.FieldName.IndexOf("DEBTOR_CASH") > -1
                    || col.FieldName.IndexOf("CREDIT_TOT") > -1 || col.FieldName.IndexOf("CREDIT_NOCASH") > -1 || col.FieldName.IndexOf("CREDIT_CASH") > -1
                    || col.FieldName.Equals("SUPPLY_NUM")
                    || col.FieldName.Equals("VAT_NUM")
                    || col.FieldName.Equals("VAT_HHDV")
                    || col.FieldName.Equals("VAT_GTGT")
                    || col.FieldName.Equals("AMOUNT_VAT_EXCLUDED")
                    )
                {
                    if (col.FieldName.IndexOf("FC_") > -1) strFormat = "N" + Common.NUMBER_DIGIT;
                    else strFormat = "N0";
                    col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    col.DisplayFormat.FormatString = strFormat;
                }
                else
                {
                    if (col.FieldName.IndexOf("BALANCE") > -1 || col.FieldName.IndexOf("BAL_") > -1)
                    {
                        if (col.FieldName.IndexOf("FC_") > -1) strFormat = "N" + Common.NUMBER_DIGIT;
                        else strFormat = "N0";
                        col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        col.DisplayFormat.FormatString = strFormat;
                    }
                }

                // These amount and balance fields are forced visible, which overrides any earlier
                // hiding in this method.
                if (col.FieldName.Equals("AMOUNT")
                    || col.FieldName.IndexOf("FC_") > -1 || col.FieldName.Equals("DEBIT_AMOUNT") || col.FieldName.Equals("CREDIT_AMOUNT")
                    || col.FieldName.Equals("BALANCE") || col.FieldName.IndexOf("BAL_") == 0
                    || col.FieldName.Equals("preDeb") || col.FieldName.Equals("preCdt")
                    || col.FieldName.Equals("Deb") || col.FieldName.Equals("Cdt")
                    || col.FieldName.Equals("endDeb") || col.FieldName.Equals("endCdt")
                    || col.FieldName.Equals("DEBTOR_TOT") || col.FieldName.Equals("DEBTOR_CASH") || col.FieldName.Equals("DEBTOR_NOCASH")
                    || col.FieldName.Equals("CREDIT_TOT") || col.FieldName.Equals("CREDIT_CASH") || col.FieldName.Equals("CREDIT_NOCASH")
                    )
                {
                    col.Visible = true;
                }

                // Only the ACCTITLE_NM column containing the configured language code stays
                // visible.
                if (col.FieldName.IndexOf("ACCTITLE_NM") > -1)
                {
                    if (col.FieldName.IndexOf(BaseSingleton<Config>.Instance.configData.languages) < 0)
                    {
                        col.Visible = false;
                    }
                }

                if (col.FieldName.Equals("VAT_NUM"))
                {
                    if (Common.sVATMethodType == "2") col.Visible = false;
                }

                // Only the description columns for the configured language are shown here; the
                // chooser applied afterwards by search, Shown or Enter can hide them again.
                if (col.FieldName.IndexOf("DESCRIPTION_") > -1)
                {
                    if (col.FieldName.IndexOf("DESCRIPTION_" + BaseSingleton<Config>.Instance.configData.languages) > -1)
                    {
                        col.Visible = true;
                    }
                    else
                    {
                        col.Visible = false;
                    }
                }

                if (col.FieldName.IndexOf("DESCRIPTION2_") > -1)
                {
                    if (col.FieldName.IndexOf("DESCRIPTION2_" + BaseSingleton<Config>.Instance.configData.languages) > -1)
                    {
                        col.Visible = true;
                    }
                    else
                    {
                        col.Visible = false;
                    }
                }

                // Auto-filter text matches anywhere in the cell, not only at its start.
                col.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            }
        }

        /// <summary>
        /// Groups by the given fields in order; a missing field is skipped without using up a group
        /// index, so the next present field still gets the next level.
        /// </summary>
        void setGroupColumn(GridControl grid, params string[] p)
        {
            if (null == grid || null == grid.DefaultView) return;
            GridView grdView = (GridView)grid.DefaultView;

            int groupIndex = 0;

            foreach (string str in p)
            {
                if ((grdView.Columns[str] != null))
                {
                    grdView.Columns[str].GroupIndex = groupIndex++;
                }
            }

            grdView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;

            // All groups are expanded after each rebuild, so the user's collapsed groups are not
            // kept across loads.
            grdView.ExpandAllGroups();
        }

        public void grdView_ColumnFilterChanged(object sender, EventArgs e)
        {

        }

        void selectRow(int index)
        {

        }

        /// <summary>
        /// Saves every column width in Columns order under the VALUE_ADDED_TAX menu code and the
        /// view name; setGridControlAttribute reads them back by AbsoluteIndex.
        /// </summary>
        public void grdView_ColumnWidthChanged(object sender, ColumnEventArgs e)
        {
            int[] widths = new int[grdView.Columns.Count];

            for (int i = 0; i < grdView.Columns.Count; i++)
            {
                GridColumn col = grdView.Columns[i];
                widths[i] = col.Width;
            }

            BaseSingleton<UserGridColumnWidthInfo>.Instance.setGridColumnWidthInfo(AccessMenuCode.VALUE_ADDED_TAX, grdView.Name, widths);
        }

        /// <summary>
        /// Shows a group footer only when the parent group has more than one child row and the
        /// footer level matches the row level; a group with one row hides it, while a group with
        /// three rows shows it at that row's level.
        /// </summary>
        void grdView_ShowGroupFooter(object sender, HideableGroupRowFooters.ShowGroupFooterEventArgs e)
        {
            GridView view = sender as GridView;
            int parentRow = view.GetParentRowHandle(e.RowHandle);
            if (!view.IsGroupRow(parentRow)) return;
            int childRowCount = view.GetChildRowCount(parentRow);

            bool visible = childRowCount > 1 && view.GetRowLevel(e.RowHandle) == e.FooterLevel;
            e.Visible = visible;
        }

        /// <summary>
        /// Selected rows are painted with the selected-row appearance at high priority, so
        /// multi-selection stays visible over other row styles.
        /// </summary>
        void grdView_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (grdView.IsRowSelected(e.RowHandle))
            {
                e.Appearance.Assign(grdView.PaintAppearance.SelectedRow);
                e.HighPriority = true;        // to be painted over the Format Conditions
            }
        }

        void grdView_MouseDown(object sender, MouseEventArgs e)
        {
            // A click outside any data row stores a negative handle, so the following move selects
            // nothing.
            startRowHandle = getRowAt(sender as GridView, e.X, e.Y);
        }

        void grdView_MouseMove(object sender, MouseEventArgs e)
        {
            // Called on every mouse move, even with no button held, but selectRows ignores
            // negative handles, such as the -1 left by MouseUp.
            int startRow = getRowAt(sender as GridView, e.X, e.Y);
            if (currentRowHandle != startRow)
            {
                currentRowHandle = startRow;
                selectRows(sender as GridView, startRowHandle, currentRowHandle);
            }
        }

        void grdView_MouseUp(object sender, MouseEventArgs e)
        {
            // Ending the drag resets both handles, so plain mouse movement afterwards changes no
            // selection.
            startRowHandle = -1;
            currentRowHandle = -1;
        }

        /// <summary>
        /// Opens the chit entry dialog for the focused row's chit code, type and date, with the
        /// search end date. After OK, the grid is reloaded and the chooser reapplied. Placeholder
        /// and lost-invoice rows have no chit code or type, so nothing opens for them.
        /// </summary>
        void grdView_DoubleClick(object sender, EventArgs e)
        {
            if (grdView.FocusedColumn != null && grdView.FocusedRowHandle >= 0)
            {
                string chit_cd = grdView.GetRowCellValue(grdView.FocusedRowHandle, "CHIT_CD") as string;
                string sChitYmd = grdView.GetRowCellValue(grdView.FocusedRowHandle, "CHIT_YMD") as string;
                // StringToDateTime is called before the empty check, so it also receives empty
                // dates from rows that open no dialog.
                DateTime chit_ymd = Common.StringToDateTime(sChitYmd);
                string chit_type = grdView.GetRowCellValue(grdView.FocusedRowHandle, "CHIT_TYPE").ToString();

                if (chit_cd != null && chit_cd != string.Empty && chit_type != null && chit_type != string.Empty)
                {
                    FormCHIT_INPUT pop = new FormCHIT_INPUT((전표종류)Convert.ToInt16(chit_type), chit_cd, chit_ymd, (DateTime)ucDate11.getResult()[1]);
                    if (pop.ShowDialog() == DialogResult.OK)
                    {
                        getData(gridControl);
                        setColumnsVisibleInfo();
                    }
                }
            }
        }

        /// <summary>
        /// Used outside the 2015 form. Each amount-like column gets a group sum and a footer sum;
        /// balance columns get only a footer sum. Clearing before adding keeps repeated loads from
        /// stacking summaries.
        /// </summary>
        void setGridColumnSummaryItem(GridControl grid)
        {
            if (null == grid || null == grid.DefaultView) return;
            GridView grdView = (GridView)grid.DefaultView;
            grdView.GroupSummary.Clear();
            string strFormat = string.Empty;
            GridGroupSummaryItem summaryItem;
            GridColumnSummaryItem summaryItem1;

            foreach (GridColumn col in grdView.Columns)
            {
                if (col.FieldName.IndexOf("AMOUNT") > -1
                    || col.FieldName.IndexOf("Deb") > -1 || col.FieldName.IndexOf("Cdt") > -1
                    || col.FieldName.IndexOf("DEBTOR_TOT") > -1 || col.FieldName.IndexOf("DEBTOR_NOCASH") > -1 || col.FieldName.IndexOf("DEBTOR_CASH") > -1
                    || col.FieldName.IndexOf("CREDIT_TOT") > -1 || col.FieldName.IndexOf("CREDIT_NOCASH") > -1 || col.FieldName.IndexOf("CREDIT_CASH") > -1
                    || col.FieldName.Equals("SUPPLY_NUM")
                    || col.FieldName.Equals("VAT_NUM")
                    || col.FieldName.Equals("VAT_HHDV")
                    || col.FieldName.Equals("VAT_GTGT")
                    || col.FieldName.Equals("AMOUNT_VAT_EXCLUDED")
                    )
                {
                    if (col.FieldName.IndexOf("FC_") > -1) strFormat = "N" + Common.NUMBER_DIGIT;
                    else strFormat = "N0";

                    summaryItem = new GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, col.FieldName, col, "{0:" + strFormat + "}");

                    grdView.GroupSummary.Add(summaryItem);

                    col.Summary.Clear();

                    summaryItem1 = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, col.FieldName, "{0:" + strFormat + "}");
                    col.Summary.Add(summaryItem1);
                }
                else
                {
                    if (col.FieldName.IndexOf("BALANCE") > -1 || col.FieldName.IndexOf("BAL_") > -1)
                    {
                        if (col.FieldName.IndexOf("FC_") > -1) strFormat = "N" + Common.NUMBER_DIGIT;
                        else strFormat = "N0";

                        grdView.Columns[col.FieldName].Summary.Clear();

                        summaryItem1 = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, col.FieldName, "{0:" + strFormat + "}");
                        grdView.Columns[col.FieldName].Summary.Add(summaryItem1);
                    }
                }
            }
        }

        /// <summary>
        /// Used for the 2015 form. Amount-like columns get group sums only; their footer summaries
        /// are cleared and not replaced, so the grand total line shows no amounts. Balance columns
        /// keep a footer sum.
        /// </summary>
        void setGridColumnSummaryItemNO119(GridControl grid)
        {
            if (null == grid || null == grid.DefaultView) return;
            GridView grdView = (GridView)grid.DefaultView;
            grdView.GroupSummary.Clear();
            string strFormat = string.Empty;
            GridGroupSummaryItem summaryItem;
            GridColumnSummaryItem summaryItem1;

            foreach (GridColumn col in grdView.Columns)
            {
                if (col.FieldName.IndexOf("AMOUNT") > -1
                    || col.FieldName.IndexOf("Deb") > -1 || col.FieldName.IndexOf("Cdt") > -1
                    || col.FieldName.IndexOf("DEBTOR_TOT") > -1 || col.FieldName.IndexOf("DEBTOR_NOCASH") > -1 || col.FieldName.IndexOf("DEBTOR_CASH") > -1
                    || col.FieldName.IndexOf("CREDIT_TOT") > -1 || col.FieldName.IndexOf("CREDIT_NOCASH") > -1 || col.FieldName.IndexOf("CREDIT_CASH") > -1
                    || col.FieldName.Equals("SUPPLY_NUM")
                    || col.FieldName.Equals("VAT_NUM")
                    || col.FieldName.Equals("VAT_HHDV")
                    || col.FieldName.Equals("VAT_GTGT")
                    || col.FieldName.Equals("AMOUNT_VAT_EXCLUDED")
                    )
                {
                    if (col.FieldName.IndexOf("FC_") > -1) strFormat = "N" + Common.NUMBER_DIGIT;
                    else strFormat = "N0";

                    summaryItem = new GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, col.FieldName, col, "{0:" + strFormat + "}");

                    grdView.GroupSummary.Add(summaryItem);

                    col.Summary.Clear();
                }
                else
                {
                    if (col.FieldName.IndexOf("BALANCE") > -1 || col.FieldName.IndexOf("BAL_") > -1)
                    {
                        if (col.FieldName.IndexOf("FC_") > -1) strFormat = "N" + Common.NUMBER_DIGIT;
                        else strFormat = "N0";

                        grdView.Columns[col.FieldName].Summary.Clear();

                        summaryItem1 = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, col.FieldName, "{0:" + strFormat + "}");
                        grdView.Columns[col.FieldName].Summary.Add(summaryItem1);
                    }
                }
            }
        }

        /// <summary>
        /// Replaces the selection with the range between the two handles. BeginSelection and
        /// EndSelection group the changes into one update; a negative handle on either side does
        /// nothing.
        /// </summary>
        void selectRows(GridView view, int startRow, int endRow)
        {
            if (startRow > -1 && endRow > -1)
            {
                view.BeginSelection();
                view.ClearSelection();
                view.SelectRange(startRow, endRow);
                view.EndSelection();
            }
        }

        /// <summary>
        /// Returns the row handle under the point; group rows have negative handles.
        /// </summary>
        int getRowAt(GridView view, int x, int y)
        {
            return view.CalcHitInfo(new Point(x, y)).RowHandle;
        }

        /// <summary>
        /// Returns the highest INPUT_LOG_CD in log_data_input, or 0 when the query gives no table
        /// or row; Deactivate stores it and Activated compares against it.
        /// </summary>
        int getLogDataInputMax()
        {
            int iRetVal = 0;
            string sSelect = "select max(INPUT_LOG_CD) as MAX from log_data_input";
            DataSet ds = BaseSingleton<Net_Procedur>.Instance.execute(sSelect, Net_DB.Net_DB_Company);

            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                iRetVal = StringEx.ToInt32(ds.Tables[0].Rows[0]["MAX"].ToString());
            }
            return iRetVal;
        }

        /// <summary>
        /// Sets every caption straight from its field name, without the special cases
        /// setLanguageforGridControl applies.
        /// </summary>
        void UpdateColumns()
        {
            foreach (GridColumn col in grdView.Columns)
            {
                col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage(col.FieldName);
            }
        }

        /// <summary>
        /// Rebuilds the chooser items in a fixed order that ChkCb_VisibleColumns and the saved
        /// string rely on. The company code compared here gets eight items, every other company
        /// six. All items start unchecked, and the two description items share one caption with "
        /// 1" and " 2" added.
        /// </summary>
        void setChkcb_Columns()
        {
            ChkCb_colums_edit.Properties.Items.Clear();
            ChkCb_colums_edit.Properties.SelectAllItemCaption = string.Format("({0})", BaseSingleton<LanguageManager>.Instance.getLanguage("MsgSelectedAll"));

            string description2 = BaseSingleton<LanguageManager>.Instance.getLanguage("ACCDESC_VIET");
            string address = BaseSingleton<LanguageManager>.Instance.getLanguage("ADDRESS");
            string accountNum = BaseSingleton<LanguageManager>.Instance.getLanguage("ACCOUNT_NUM");

            string customerCD = BaseSingleton<LanguageManager>.Instance.getLanguage("CUSTOMER_CD");

            //전표번호 채번번호조회
            string chitYmdPrint = BaseSingleton<LanguageManager>.Instance.getLanguage("CHIT_YMD");

            string sInvoiceNm = BaseSingleton<LanguageManager>.Instance.getLanguage("lbl_formofinvoice");
            string sSerialNo = BaseSingleton<LanguageManager>.Instance.getLanguage("SERIAL_NO");

            string[] strCheckign = null;

            if (BaseSingleton<Config>.Instance.configData.companyCD == "2026")
            {
                strCheckign = new string[] { customerCD, description2 + " 1", description2 + " 2", address, accountNum, chitYmdPrint, sInvoiceNm, sSerialNo };
            }
            else
            {
                strCheckign = new string[] { customerCD, description2 + " 1", description2 + " 2", address, accountNum, chitYmdPrint };
            }

            foreach (string s in strCheckign)
            {
                ChkCb_colums_edit.Properties.Items.Add(s, CheckState.Unchecked, true);
            }
        }

        #endregion

        #region UI
        /// <summary>
        /// Disposes the component container when disposing, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the search panel sits in the fixed first pane and the visible grid,
        /// totals table, print grid and nav bar in the second. KeyPreview is set, which lets
        /// frmVatList_KeyDown see Enter and F3 before the focused control does.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVatList));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lblVisibleColumns = new DevExpress.XtraEditors.LabelControl();
            this.ChkCb_colums_edit = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.btn_AutoChit = new DevExpress.XtraEditors.SimpleButton();
            this.ucType21 = new ucType2();
            this.ucDate11 = new ucDate1();
            this.simpleButton_Search = new DevExpress.XtraEditors.SimpleButton();
            this.splitCt = new System.Windows.Forms.SplitContainer();
            this.gridControl = new HideableGroupRowFooters.MyGridControl();
            this.grdView = new HideableGroupRowFooters.MyGridView();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lbtotalGoodsServiceVATT = new System.Windows.Forms.Label();
            this.lbtotalGoodsServiceNoneVAT = new System.Windows.Forms.Label();
            this.lbtotalGoodsServiceNoneVATT = new System.Windows.Forms.Label();
            this.lbtotalGoodsServiceT = new System.Windows.Forms.Label();
            this.lbtotalGoodsService = new System.Windows.Forms.Label();
            this.lbtotalGoodsServiceVAT = new System.Windows.Forms.Label();
            this.printGridControl = new HideableGroupRowFooters.MyGridControl();
            this.printGridView = new HideableGroupRowFooters.MyGridView();
            this.ucGridNavBar1 = new ucGridNavBar();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkCb_colums_edit.Properties)).BeginInit();
            this.splitCt.Panel1.SuspendLayout();
            this.splitCt.Panel2.SuspendLayout();
            this.splitCt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.printGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Controls.Add(this.lblVisibleColumns);
            this.panelControl1.Controls.Add(this.ChkCb_colums_edit);
            this.panelControl1.Controls.Add(this.btn_AutoChit);
            this.panelControl1.Controls.Add(this.ucType21);
            this.panelControl1.Controls.Add(this.ucDate11);
            this.panelControl1.Controls.Add(this.simpleButton_Search);
            this.panelControl1.Name = "panelControl1";
            // 
            // lblVisibleColumns
            // 
            this.lblVisibleColumns.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblVisibleColumns.Appearance.Font")));
            resources.ApplyResources(this.lblVisibleColumns, "lblVisibleColumns");
            this.lblVisibleColumns.Name = "lblVisibleColumns";
            // 
            // ChkCb_colums_edit
            // 
            resources.ApplyResources(this.ChkCb_colums_edit, "ChkCb_colums_edit");
            this.ChkCb_colums_edit.Name = "ChkCb_colums_edit";
            this.ChkCb_colums_edit.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ChkCb_colums_edit.Properties.Appearance.Font")));
            this.ChkCb_colums_edit.Properties.Appearance.Options.UseFont = true;
            this.ChkCb_colums_edit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // 
            // btn_AutoChit
            // 
            this.btn_AutoChit.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btn_AutoChit.Appearance.Font")));
            this.btn_AutoChit.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.btn_AutoChit, "btn_AutoChit");
            this.btn_AutoChit.Name = "btn_AutoChit";
            // 
            // ucType21
            // 
            this.ucType21.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ucType21.Appearance.Font")));
            this.ucType21.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.ucType21, "ucType21");
            this.ucType21.Name = "ucType21";
            // 
            // ucDate11
            // 
            this.ucDate11.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ucDate11.Appearance.Font")));
            this.ucDate11.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.ucDate11, "ucDate11");
            this.ucDate11.Name = "ucDate11";
            // 
            // simpleButton_Search
            // 
            this.simpleButton_Search.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButton_Search.Appearance.Font")));
            this.simpleButton_Search.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.simpleButton_Search, "simpleButton_Search");
            this.simpleButton_Search.Name = "simpleButton_Search";
            // 
            // splitCt
            // 
            resources.ApplyResources(this.splitCt, "splitCt");
            this.splitCt.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitCt.Name = "splitCt";
            // 
            // splitCt.Panel1
            // 
            this.splitCt.Panel1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.splitCt.Panel1.Controls.Add(this.panelControl1);
            // 
            // splitCt.Panel2
            // 
            this.splitCt.Panel2.Controls.Add(this.gridControl);
            this.splitCt.Panel2.Controls.Add(this.tableLayoutPanel1);
            this.splitCt.Panel2.Controls.Add(this.printGridControl);
            this.splitCt.Panel2.Controls.Add(this.ucGridNavBar1);
            // 
            // gridControl
            // 
            resources.ApplyResources(this.gridControl, "gridControl");
            this.gridControl.EmbeddedNavigator.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("gridControl.EmbeddedNavigator.Appearance.Font")));
            this.gridControl.EmbeddedNavigator.Appearance.Options.UseFont = true;
            this.gridControl.MainView = this.grdView;
            this.gridControl.Name = "gridControl";
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdView});
            // 
            // grdView
            // 
            this.grdView.Appearance.ColumnFilterButton.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.ColumnFilterButton.Font")));
            this.grdView.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.grdView.Appearance.ColumnFilterButtonActive.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.ColumnFilterButtonActive.Font")));
            this.grdView.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.grdView.Appearance.CustomizationFormHint.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.CustomizationFormHint.Font")));
            this.grdView.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.grdView.Appearance.DetailTip.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.DetailTip.Font")));
            this.grdView.Appearance.DetailTip.Options.UseFont = true;
            this.grdView.Appearance.Empty.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.Empty.Font")));
            this.grdView.Appearance.Empty.Options.UseFont = true;
            this.grdView.Appearance.EvenRow.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.EvenRow.Font")));
            this.grdView.Appearance.EvenRow.Options.UseFont = true;
            this.grdView.Appearance.FilterCloseButton.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.FilterCloseButton.Font")));
            this.grdView.Appearance.FilterCloseButton.Options.UseFont = true;
            this.grdView.Appearance.FilterPanel.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.FilterPanel.Font")));
            this.grdView.Appearance.FilterPanel.Options.UseFont = true;
            this.grdView.Appearance.FixedLine.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.FixedLine.Font")));
            this.grdView.Appearance.FixedLine.Options.UseFont = true;
            this.grdView.Appearance.FocusedCell.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.FocusedCell.Font")));
            this.grdView.Appearance.FocusedCell.Options.UseFont = true;
            this.grdView.Appearance.FocusedRow.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.FocusedRow.Font")));
            this.grdView.Appearance.FocusedRow.Options.UseFont = true;
            this.grdView.Appearance.FooterPanel.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.FooterPanel.Font")));
            this.grdView.Appearance.FooterPanel.Options.UseFont = true;
            this.grdView.Appearance.GroupButton.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.GroupButton.Font")));
            this.grdView.Appearance.GroupButton.Options.UseFont = true;
            this.grdView.Appearance.GroupFooter.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.GroupFooter.Font")));
            this.grdView.Appearance.GroupFooter.Options.UseFont = true;
            this.grdView.Appearance.GroupPanel.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.GroupPanel.Font")));
            this.grdView.Appearance.GroupPanel.Options.UseFont = true;
            this.grdView.Appearance.GroupRow.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.GroupRow.Font")));
            this.grdView.Appearance.GroupRow.Options.UseFont = true;
            this.grdView.Appearance.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.HeaderPanel.Font")));
            this.grdView.Appearance.HeaderPanel.Options.UseFont = true;
            this.grdView.Appearance.HideSelectionRow.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.HideSelectionRow.Font")));
            this.grdView.Appearance.HideSelectionRow.Options.UseFont = true;
            this.grdView.Appearance.HorzLine.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.HorzLine.Font")));
            this.grdView.Appearance.HorzLine.Options.UseFont = true;
            this.grdView.Appearance.OddRow.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.OddRow.Font")));
            this.grdView.Appearance.OddRow.Options.UseFont = true;
            this.grdView.Appearance.Preview.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.Preview.Font")));
            this.grdView.Appearance.Preview.Options.UseFont = true;
            this.grdView.Appearance.Row.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.Row.Font")));
            this.grdView.Appearance.Row.Options.UseFont = true;
            this.grdView.Appearance.RowSeparator.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.RowSeparator.Font")));
            this.grdView.Appearance.RowSeparator.Options.UseFont = true;
            this.grdView.Appearance.SelectedRow.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.SelectedRow.Font")));
            this.grdView.Appearance.SelectedRow.Options.UseFont = true;
            this.grdView.Appearance.TopNewRow.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.TopNewRow.Font")));
            this.grdView.Appearance.TopNewRow.Options.UseFont = true;
            this.grdView.Appearance.VertLine.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.VertLine.Font")));
            this.grdView.Appearance.VertLine.Options.UseFont = true;
            this.grdView.Appearance.ViewCaption.Font = ((System.Drawing.Font)(resources.GetObject("grdView.Appearance.ViewCaption.Font")));
            this.grdView.Appearance.ViewCaption.Options.UseFont = true;
            this.grdView.AppearancePrint.EvenRow.Font = ((System.Drawing.Font)(resources.GetObject("grdView.AppearancePrint.EvenRow.Font")));
            this.grdView.AppearancePrint.EvenRow.Options.UseFont = true;
            this.grdView.AppearancePrint.FilterPanel.Font = ((System.Drawing.Font)(resources.GetObject("grdView.AppearancePrint.FilterPanel.Font")));
            this.grdView.AppearancePrint.FilterPanel.Options.UseFont = true;
            this.grdView.AppearancePrint.FooterPanel.Font = ((System.Drawing.Font)(resources.GetObject("grdView.AppearancePrint.FooterPanel.Font")));
            this.grdView.AppearancePrint.FooterPanel.Options.UseFont = true;
            this.grdView.AppearancePrint.GroupFooter.Font = ((System.Drawing.Font)(resources.GetObject("grdView.AppearancePrint.GroupFooter.Font")));
            this.grdView.AppearancePrint.GroupFooter.Options.UseFont = true;
            this.grdView.AppearancePrint.GroupRow.Font = ((System.Drawing.Font)(resources.GetObject("grdView.AppearancePrint.GroupRow.Font")));
            this.grdView.AppearancePrint.GroupRow.Options.UseFont = true;
            this.grdView.AppearancePrint.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("grdView.AppearancePrint.HeaderPanel.Font")));
            this.grdView.AppearancePrint.HeaderPanel.Options.UseFont = true;
            this.grdView.AppearancePrint.Lines.Font = ((System.Drawing.Font)(resources.GetObject("grdView.AppearancePrint.Lines.Font")));
            this.grdView.AppearancePrint.Lines.Options.UseFont = true;
            this.grdView.AppearancePrint.OddRow.Font = ((System.Drawing.Font)(resources.GetObject("grdView.AppearancePrint.OddRow.Font")));
            this.grdView.AppearancePrint.OddRow.Options.UseFont = true;
            this.grdView.AppearancePrint.Preview.Font = ((System.Drawing.Font)(resources.GetObject("grdView.AppearancePrint.Preview.Font")));
            this.grdView.AppearancePrint.Preview.Options.UseFont = true;
            this.grdView.AppearancePrint.Row.Font = ((System.Drawing.Font)(resources.GetObject("grdView.AppearancePrint.Row.Font")));
            this.grdView.AppearancePrint.Row.Options.UseFont = true;
            this.grdView.GridControl = this.gridControl;
            this.grdView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.grdView.Name = "grdView";
            this.grdView.OptionsView.ShowFooter = true;
            this.grdView.OptionsView.ShowGroupPanel = false;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.lbtotalGoodsServiceVATT, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lbtotalGoodsServiceNoneVAT, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lbtotalGoodsServiceNoneVATT, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lbtotalGoodsServiceT, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbtotalGoodsService, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbtotalGoodsServiceVAT, 1, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // lbtotalGoodsServiceVATT
            // 
            resources.ApplyResources(this.lbtotalGoodsServiceVATT, "lbtotalGoodsServiceVATT");
            this.lbtotalGoodsServiceVATT.Name = "lbtotalGoodsServiceVATT";
            // 
            // lbtotalGoodsServiceNoneVAT
            // 
            resources.ApplyResources(this.lbtotalGoodsServiceNoneVAT, "lbtotalGoodsServiceNoneVAT");
            this.lbtotalGoodsServiceNoneVAT.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbtotalGoodsServiceNoneVAT.Name = "lbtotalGoodsServiceNoneVAT";
            // 
            // lbtotalGoodsServiceNoneVATT
            // 
            resources.ApplyResources(this.lbtotalGoodsServiceNoneVATT, "lbtotalGoodsServiceNoneVATT");
            this.lbtotalGoodsServiceNoneVATT.Name = "lbtotalGoodsServiceNoneVATT";
            // 
            // lbtotalGoodsServiceT
            // 
            resources.ApplyResources(this.lbtotalGoodsServiceT, "lbtotalGoodsServiceT");
            this.lbtotalGoodsServiceT.Name = "lbtotalGoodsServiceT";
            // 
            // lbtotalGoodsService
            // 
            resources.ApplyResources(this.lbtotalGoodsService, "lbtotalGoodsService");
            this.lbtotalGoodsService.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbtotalGoodsService.Name = "lbtotalGoodsService";
            // 
            // lbtotalGoodsServiceVAT
            // 
            resources.ApplyResources(this.lbtotalGoodsServiceVAT, "lbtotalGoodsServiceVAT");
            this.lbtotalGoodsServiceVAT.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbtotalGoodsServiceVAT.Name = "lbtotalGoodsServiceVAT";
            // 
            // printGridControl
            // 
            resources.ApplyResources(this.printGridControl, "printGridControl");
            this.printGridControl.EmbeddedNavigator.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("printGridControl.EmbeddedNavigator.Appearance.Font")));
            this.printGridControl.EmbeddedNavigator.Appearance.Options.UseFont = true;
            this.printGridControl.MainView = this.printGridView;
            this.printGridControl.Name = "printGridControl";
            this.printGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.printGridView});
            // 
            // printGridView
            // 
            this.printGridView.Appearance.ColumnFilterButton.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.ColumnFilterButton.Font")));
            this.printGridView.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.printGridView.Appearance.ColumnFilterButtonActive.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.ColumnFilterButtonActive.Font")));
            this.printGridView.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.printGridView.Appearance.CustomizationFormHint.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.CustomizationFormHint.Font")));
            this.printGridView.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.printGridView.Appearance.DetailTip.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.DetailTip.Font")));
            this.printGridView.Appearance.DetailTip.Options.UseFont = true;
            this.printGridView.Appearance.Empty.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.Empty.Font")));
            this.printGridView.Appearance.Empty.Options.UseFont = true;
            this.printGridView.Appearance.EvenRow.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.EvenRow.Font")));
            this.printGridView.Appearance.EvenRow.Options.UseFont = true;
            this.printGridView.Appearance.FilterCloseButton.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.FilterCloseButton.Font")));
            this.printGridView.Appearance.FilterCloseButton.Options.UseFont = true;
            this.printGridView.Appearance.FilterPanel.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.FilterPanel.Font")));
            this.printGridView.Appearance.FilterPanel.Options.UseFont = true;
            this.printGridView.Appearance.FixedLine.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.FixedLine.Font")));
            this.printGridView.Appearance.FixedLine.Options.UseFont = true;
            this.printGridView.Appearance.FocusedCell.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.FocusedCell.Font")));
            this.printGridView.Appearance.FocusedCell.Options.UseFont = true;
            this.printGridView.Appearance.FocusedRow.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.FocusedRow.Font")));
            this.printGridView.Appearance.FocusedRow.Options.UseFont = true;
            this.printGridView.Appearance.FooterPanel.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.FooterPanel.Font")));
            this.printGridView.Appearance.FooterPanel.Options.UseFont = true;
            this.printGridView.Appearance.GroupButton.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.GroupButton.Font")));
            this.printGridView.Appearance.GroupButton.Options.UseFont = true;
            this.printGridView.Appearance.GroupFooter.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.GroupFooter.Font")));
            this.printGridView.Appearance.GroupFooter.Options.UseFont = true;
            this.printGridView.Appearance.GroupPanel.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.GroupPanel.Font")));
            this.printGridView.Appearance.GroupPanel.Options.UseFont = true;
            this.printGridView.Appearance.GroupRow.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.GroupRow.Font")));
            this.printGridView.Appearance.GroupRow.Options.UseFont = true;
            this.printGridView.Appearance.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.HeaderPanel.Font")));
            this.printGridView.Appearance.HeaderPanel.Options.UseFont = true;
            this.printGridView.Appearance.HideSelectionRow.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.HideSelectionRow.Font")));
            this.printGridView.Appearance.HideSelectionRow.Options.UseFont = true;
            this.printGridView.Appearance.HorzLine.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.HorzLine.Font")));
            this.printGridView.Appearance.HorzLine.Options.UseFont = true;
            this.printGridView.Appearance.OddRow.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.OddRow.Font")));
            this.printGridView.Appearance.OddRow.Options.UseFont = true;
            this.printGridView.Appearance.Preview.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.Preview.Font")));
            this.printGridView.Appearance.Preview.Options.UseFont = true;
            this.printGridView.Appearance.Row.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.Row.Font")));
            this.printGridView.Appearance.Row.Options.UseFont = true;
            this.printGridView.Appearance.RowSeparator.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.RowSeparator.Font")));
            this.printGridView.Appearance.RowSeparator.Options.UseFont = true;
            this.printGridView.Appearance.SelectedRow.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.SelectedRow.Font")));
            this.printGridView.Appearance.SelectedRow.Options.UseFont = true;
            this.printGridView.Appearance.TopNewRow.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.TopNewRow.Font")));
            this.printGridView.Appearance.TopNewRow.Options.UseFont = true;
            this.printGridView.Appearance.VertLine.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.VertLine.Font")));
            this.printGridView.Appearance.VertLine.Options.UseFont = true;
            this.printGridView.Appearance.ViewCaption.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.Appearance.ViewCaption.Font")));
            this.printGridView.Appearance.ViewCaption.Options.UseFont = true;
            this.printGridView.AppearancePrint.EvenRow.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.AppearancePrint.EvenRow.Font")));
            this.printGridView.AppearancePrint.EvenRow.Options.UseFont = true;
            this.printGridView.AppearancePrint.FilterPanel.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.AppearancePrint.FilterPanel.Font")));
            this.printGridView.AppearancePrint.FilterPanel.Options.UseFont = true;
            this.printGridView.AppearancePrint.FooterPanel.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.AppearancePrint.FooterPanel.Font")));
            this.printGridView.AppearancePrint.FooterPanel.Options.UseFont = true;
            this.printGridView.AppearancePrint.GroupFooter.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.AppearancePrint.GroupFooter.Font")));
            this.printGridView.AppearancePrint.GroupFooter.Options.UseFont = true;
            this.printGridView.AppearancePrint.GroupRow.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.AppearancePrint.GroupRow.Font")));
            this.printGridView.AppearancePrint.GroupRow.Options.UseFont = true;
            this.printGridView.AppearancePrint.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.AppearancePrint.HeaderPanel.Font")));
            this.printGridView.AppearancePrint.HeaderPanel.Options.UseFont = true;
            this.printGridView.AppearancePrint.Lines.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.AppearancePrint.Lines.Font")));
            this.printGridView.AppearancePrint.Lines.Options.UseFont = true;
            this.printGridView.AppearancePrint.OddRow.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.AppearancePrint.OddRow.Font")));
            this.printGridView.AppearancePrint.OddRow.Options.UseFont = true;
            this.printGridView.AppearancePrint.Preview.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.AppearancePrint.Preview.Font")));
            this.printGridView.AppearancePrint.Preview.Options.UseFont = true;
            this.printGridView.AppearancePrint.Row.Font = ((System.Drawing.Font)(resources.GetObject("printGridView.AppearancePrint.Row.Font")));
            this.printGridView.AppearancePrint.Row.Options.UseFont = true;
            this.printGridView.GridControl = this.printGridControl;
            this.printGridView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.printGridView.Name = "printGridView";
            this.printGridView.OptionsView.ShowFooter = true;
            this.printGridView.OptionsView.ShowGroupPanel = false;
            // 
            // ucGridNavBar1
            // 
            this.ucGridNavBar1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ucGridNavBar1.Appearance.Font")));
            this.ucGridNavBar1.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.ucGridNavBar1, "ucGridNavBar1");
            this.ucGridNavBar1.Name = "ucGridNavBar1";
            // 
            // frmVatList
            // 
            this.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("frmVatList.Appearance.Font")));
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitCt);
            this.DoubleBuffered = true;
            this.KeyPreview = true;
            this.Name = "frmVatList";
            this.ShowInTaskbar = false;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkCb_colums_edit.Properties)).EndInit();
            this.splitCt.Panel1.ResumeLayout(false);
            this.splitCt.Panel2.ResumeLayout(false);
            this.splitCt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.printGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printGridView)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
