/*
 * Exports VAT reports for a chosen date range to Excel files in a picked folder, in a chosen print
 * language, and can merge them into one workbook through Excel interop. The report list is built
 * as MenuData items and rebuilt whenever texts are reapplied; the Shown event restores the saved
 * folder. On Export, each processed entry is validated, its rows are loaded into the shared
 * ReportManager singleton's preview grid with _rptStruct fields set, and SetReportDataExcel writes
 * the file. The written paths feed MergeSheet, which copies each file's first sheet into a new
 * workbook, saves it and kills the Excel process.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Reflection;

using Microsoft.Office.Interop.Excel;

using DataTable = System.Data.DataTable;

using _Excel = Microsoft.Office.Interop.Excel;

using Utils;

namespace AccountManager
{
    public partial class frmPrintVATStatements : DevExpress.XtraEditors.XtraForm
    {
        private bool isWindowsMode = false;
        public bool ProcessFinished = true;
        private List<string> listFileNames = new List<string>();
        private DevExpress.XtraEditors.LabelControl lbProgressBar = new DevExpress.XtraEditors.LabelControl();
        /// <summary>
        /// InitializeComponent must run before init, because init reads the designer-built
        /// controls, wires the handlers and builds the report list.
        /// </summary>
        public frmPrintVATStatements()
        {
            InitializeComponent();

            init();
        }

        /// <summary>
        /// Handlers are wired before the list and texts are built. setLanguageforControls then
        /// rebuilds the report list a second time after initControl, so the list ends up captioned
        /// in the current language.
        /// </summary>
        private void init()
        {
            Common.SetFont(this); //font change
            registEvent();
            initControl();
            setLanguageforControls();
        }

        private void initControl()
        {
            this.ucDate11.init();
            this.checkedListBoxControl_MenuAccess.CheckOnClick = true; //체크상태의 변경을 체크 박스의 표시 상자가 아닌 항목 텍스트 위를 클릭하면 변경할 것인지 여부.
            initMenuAccessControl();
        }

        /// <summary>
        /// Rebuilds the report list from scratch with every entry checked, so any user ticks are
        /// lost each time it runs. The source list holds VALUE_ADDED_TAX twice: the first
        /// occurrence becomes the sell entry and the second the buy entry, told apart by bIsBuy.
        /// </summary>
        private void initMenuAccessControl()
        {
            bool bIsBuy = false;
            this.checkedListBoxControl_MenuAccess.Items.Clear();
            List<AccessMenuCode> listMenu = initMenuImportExportPossible(); // 이관 가능한 항목...
            string menuName;
            foreach (AccessMenuCode menuCode in listMenu)
            {
                // The caption key uses the enum's hash code, which for an int-backed enum is its
                // numeric value. This is the same number the export code builds with an (int)
                // cast.
                menuName = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("ACCESS_MENU_NAME_" + menuCode.GetHashCode());
                if (menuCode == AccessMenuCode.VALUE_ADDED_TAX)
                {
                    if (bIsBuy)
                        menuName = string.Format("{0} ({1})", menuName, Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("BUY"));
                    else
                        menuName = string.Format("{0} ({1})", menuName, Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("SELL"));
                } else if (menuCode == AccessMenuCode.NONE)
                {
                    // NONE stands for the merge-all entry. It is listed last, which the Export
                    // handler relies on when it checks the final item.
                    menuName = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblExportFileAllOnly");
                }

                // An empty translation drops the entry from the list altogether.
                if (menuName != "")
                {
                    MenuData data = new MenuData();
                    // VAT entries take no code from the enum. They get the MenuData default code
                    // minus one for sell and minus two for buy, and the export handler tests these
                    // offsets against a fresh MenuData.
                    if (menuCode == AccessMenuCode.VALUE_ADDED_TAX)
                    {
                        if (bIsBuy)
                            data.menuCode = data.menuCode - 2;
                        else
                            data.menuCode = data.menuCode - 1;
                        // Set after the first VAT entry, so the second occurrence takes the buy
                        // caption and the minus-two code.
                        bIsBuy = true;
                    }
                    else
                        data.menuCode = menuCode;
                    data.menuName = menuName;
                    MenuData compareData = new MenuData();
                    // The buy entry is left out unless Common.sVATMethodType is "1". With any
                    // other method type, the list holds at most the statement, the sell list and
                    // the merge-all entry.
                    if (data.menuCode == compareData.menuCode - 2
                        && Common.sVATMethodType != "1"
                        )
                        continue;
                    // The item value is the MenuData itself, read back with item.Value as MenuData
                    // during export.
                    this.checkedListBoxControl_MenuAccess.Items.Add(data, //value 변수를 object 화하여 뿌려줌 <= DevExpress.XtraEditors.ListBoxControl orm class
                                                            menuName,
                                                            System.Windows.Forms.CheckState.Checked, true);
                }
            }
        }

        private void registEvent()
        {
            // The Shown handler reapplies texts and restores the saved folder path once the form
            // is displayed.
            Shown += frmFinancialStatements_Shown;
            simpleButtonExportXLSX.Click += simpleButtonExport_Click;

            simpleButton1Browse.Click += simpleButton1Browse_Click;
        }

        /// <summary>
        /// Opens the folder dialog at the current path. On OK, the path is shown and persisted per
        /// user under the key "&lt;form Name&gt;_txtFolderpath", which the Shown handler reads
        /// back.
        /// </summary>
        private void simpleButton1Browse_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fbdDialog = new FolderBrowserDialog();
            fbdDialog.ShowNewFolderButton = true;
            fbdDialog.SelectedPath = this.txtFolderpath.Text;
            if (fbdDialog.ShowDialog() == DialogResult.OK)
            {
                this.txtFolderpath.Text = fbdDialog.SelectedPath;

                // Backslashes are doubled before storing, and a value over 100 characters after
                // doubling is not persisted, though the text box still shows it. For example,
                // C:\Out\VAT (10 characters) is stored as C:\\Out\\VAT (12 characters).
                string sValue = this.txtFolderpath.Text.Trim().Replace("\\", "\\\\");
                if (sValue.Length <= 100)
                    Common.setUserSettingInfo(Utils.BaseSingleton<Config>.Instance.configData.userID, base.Name + "_" + txtFolderpath.Name, "[D-G] Báo cáo tài chính: chọn đường dẫn xuất Excel", sValue);
            }
        }

        private void frmFinancialStatements_Shown(object sender, EventArgs e)
        {
            setLanguageforControls();

            // Reads the setting saved by the Browse handler. Only the VALUE column of the first
            // row is used; with no row, the text box keeps its current text.
            DataSet dsList = Common.getUserSettingInfo(Utils.BaseSingleton<Config>.Instance.configData.userID, base.Name + "_" + txtFolderpath.Name, "");
            if (dsList.Tables.Count > 0)
                if (dsList.Tables[0].Rows.Count > 0)
                    this.txtFolderpath.Text = string.Format("{0}",dsList.Tables[0].Rows[0]["VALUE"]);
            dsList = null;
        }

        /// <summary>
        /// Reapplies every caption from LanguageManager and rebuilds the report list, which resets
        /// its check states to all checked.
        /// </summary>
        private void setLanguageforControls()
        {
            this.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("ACCESS_MENU_NAME_117");
            this.groupControlMenuAccess.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("MENU_ACCESS");
            initMenuAccessControl();
            this.radioGroup1_Language.Properties.Items[0].Description = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblKOR");
            this.radioGroup1_Language.Properties.Items[1].Description = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblVIET");
            this.radioGroup1_Language.Properties.Items[2].Description = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblENG");
            // The print-language radio is defaulted only while it has no value, to the entry
            // matching the configured language. A configured language other than KOR, VIET or ENG
            // leaves it empty.
            if (string.Format("{0}", this.radioGroup1_Language.EditValue) == "")
            {
                if (Utils.BaseSingleton<Config>.Instance.configData.languages == "KOR")
                    this.radioGroup1_Language.EditValue = this.radioGroup1_Language.Properties.Items[0].Value;
                else if (Utils.BaseSingleton<Config>.Instance.configData.languages == "VIET")
                    this.radioGroup1_Language.EditValue = this.radioGroup1_Language.Properties.Items[1].Value;
                else if (Utils.BaseSingleton<Config>.Instance.configData.languages == "ENG")
                    this.radioGroup1_Language.EditValue = this.radioGroup1_Language.Properties.Items[2].Value;
            }
            this.groupControlProgressBar.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_STATUS");
            simpleButtonClearMessage.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_ALL_CLEAR_MESSAGE");
            this.simpleButtonExportXLSX.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_31");
            this.ucDate11.changeLanguage();
            this.lblFolderpath.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("Browse");
            this.simpleButton1Browse.Text = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_02");
        }

        /// <summary>
        /// Does nothing while the form is hidden, so only a visible form has its texts refreshed
        /// here.
        /// </summary>
        public void changeLanguage()
        {
            if (Visible)
            {
                setLanguageforControls();
            }
        }

        /// <summary>
        /// The order matters: the statement comes first, then VAT twice (sell, then buy), then NONE
        /// last, because the export handler treats the final list item as the merge-all switch.
        /// </summary>
        private List<AccessMenuCode> initMenuImportExportPossible()
        {
            return new List<AccessMenuCode>() {
                AccessMenuCode.PRINT_VAT_STATEMENTS,
                AccessMenuCode.VALUE_ADDED_TAX,
                AccessMenuCode.VALUE_ADDED_TAX,
                AccessMenuCode.NONE
            };
        }

        /// <summary>
        /// Exports every checked report, or all of them when the merge-all entry is checked, to
        /// &lt;folder&gt;\&lt;name&gt;_&lt;companyCD&gt;.&lt;button Tag&gt;, logging to the status
        /// memo and progress bar. The Tag ("xlsx" for the Export button) sets the extension and,
        /// compared with "xls", the format flag passed to SetReportDataExcel.
        /// </summary>
        private void simpleButtonExport_Click(object sender, EventArgs e)
        {
            var simpleButton = sender as SimpleButton;

            // Nothing is exported unless the folder in the read-only path box exists; otherwise
            // only the BrowseFolderSelect message is shown.
            progressBarControl.Position = 0;
            //check export folder
            if (System.IO.Directory.Exists(this.txtFolderpath.Text))
            {
                // Elements 0 and 1 of ucDate11's result are cast to DateTime as the start and end
                // of the period.
                DateTime dtpFromValue = (DateTime)ucDate11.getResult()[0];
                DateTime dtpToValue = (DateTime)ucDate11.getResult()[1];

                string languageSelected = string.Format("{0}", this.radioGroup1_Language.EditValue);
                // When the chosen print language differs from the configured one, SetCountry
                // switches it just below. Each return below, and the end of the handler, switch
                // back to beforeLanguages.
                bool bEqualLanguage = Utils.BaseSingleton<Config>.Instance.configData.languages == languageSelected;
                Common.languages_print = languageSelected;
                string beforeLanguages = Utils.BaseSingleton<Config>.Instance.configData.languages;
                // These four messages are read before the switch, so they come from whichever
                // language is active at this point.
                string exportEndMessage = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_38"); // Xuất xong
                string exportingMessage = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_37"); // Đang xuất...
                string btnFinishMessage = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("btn_Finish");// 완료하다
                string lngErrorMessage = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lng_Error"); // Lỗi

                if (!bEqualLanguage)
                    Common.SetCountry(languageSelected); //다국어 처리

                // Progress moves in steps of 100 / nSetProcessBar, two steps per report, with iV2
                // counting the steps taken. With two entries checked and no merge, nSetProcessBar
                // is 4 and the bar shows 25, 50, 75, 100.
                int nSetProcessBar = checkedListBoxControl_MenuAccess.CheckedItemsCount * 2;
                int nCheckedItemsValueCnt = checkedListBoxControl_MenuAccess.Items.GetCheckedValues().Count;

                int iV2 = 0;
                progressBarControl.Position = 5;

                Dictionary<string, bool> listFileNameSave = new Dictionary<string, bool>();

                DevExpress.XtraEditors.MemoEdit memoEdit = memoEditWindowStatus;
                // Appends a blank line and a "[date time]" header for this run to the existing log
                // rather than replacing it.
                memoEdit.Text = (memoEditWindowStatus.Text.Trim() + "\r\n\r\n   [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString()).Trim() + "]" + "\r\n";

                bool bCheckAll = false;

                // The merge-all switch is the last item's own check state. With nothing checked at
                // all, the loop exports nothing and the run still ends with the completion
                // message.
                if (checkedListBoxControl_MenuAccess.CheckedItemsCount > 0)
                {
                    if (checkedListBoxControl_MenuAccess.Items[checkedListBoxControl_MenuAccess.ItemCount - 1].CheckState == CheckState.Checked) // 선택항목 전체 인지 여부ㅢ 항목 체크
                    {
                        bCheckAll = true;
                        // In merge-all mode, every entry but the last counts two steps, plus one.
                        // With three list entries this gives (3-1)*2+1 = 5, so two reports move
                        // the bar to 20, 40, 60, 80, and the end of the handler sets 100.
                        nSetProcessBar = (checkedListBoxControl_MenuAccess.ItemCount - 1) * 2 + 1;
                    }
                }


                foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in this.checkedListBoxControl_MenuAccess.Items)
                {
                    MenuData dataCheckItem = item.Value as MenuData;
                    // In merge-all mode, unchecked entries are exported too, and so is the merge
                    // entry itself. The merge entry only logs its caption, since it matches
                    // neither branch below.
                    if (item.CheckState == CheckState.Checked || bCheckAll)
                    {
                        try
                        {
                            // In the configured language, the list caption is the file name.
                            // Otherwise the name is rebuilt with getLanguage after the switch,
                            // adding the sell or buy suffix for the VAT lists.
                            string fileName = dataCheckItem.menuName;
                            // 한국어가 아닌 경우 보고서 파일 이름을 변경
                            if (!bEqualLanguage)
                            {
                                switch ((int)dataCheckItem.menuCode)
                                {
                                    case (int)AccessMenuCode.VALUE_ADDED_TAX_SELL:
                                        string strSell = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("ACCESS_MENU_NAME_" + (int)AccessMenuCode.VALUE_ADDED_TAX);
                                        fileName = string.Format("{0} ({1})", strSell, Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("SELL"));
                                        break;
                                    case (int)AccessMenuCode.VALUE_ADDED_TAX_BUY:
                                        string strBuy = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("ACCESS_MENU_NAME_" + (int)AccessMenuCode.VALUE_ADDED_TAX);
                                        fileName = string.Format("{0} ({1})", strBuy, Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("BUY"));
                                        break;
                                    default:
                                        fileName = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("ACCESS_MENU_NAME_" + (int)dataCheckItem.menuCode);
                                        break;
                                }
                            }

                            // For example, caption "VAT [2]" with company code X and Tag xlsx
                            // gives <folder>\VAT 2_X.xlsx. Brackets are stripped, and an existing
                            // file at that path is deleted before export.
                            string pathFileName = this.txtFolderpath.Text + @"\" + fileName.Replace("[", "").Replace("]", "") + "_" + Utils.BaseSingleton<Config>.Instance.configData.companyCD + "." + simpleButton.Tag;
                            if (System.IO.File.Exists(pathFileName))
                                System.IO.File.Delete(pathFileName);


                            // The key is the path, and the value is true when the file exists only
                            // for the merge (the entry is not checked itself); that value tells
                            // MergeSheet to delete the file after copying. A path already present
                            // makes Add throw, and the catch below reports it and skips that
                            // entry.
                            if (dataCheckItem.menuCode != AccessMenuCode.NONE)
                                listFileNameSave.Add(pathFileName, !(item.CheckState == CheckState.Checked));

                            string resultText = item.Description;
                            memoEdit.Text += resultText + " : " + "\r\n" + "   + " + exportEndMessage.Replace(".", "");

                            Utils.BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct.Orientation = true;
                            // compareData carries the default code the sell and buy codes were
                            // derived from. The checks below run per entry, after its old file was
                            // deleted. Any one of them ends the whole export with a message and
                            // the language restored, leaving earlier entries' files in place and
                            // doing no merge: the carry-forward date's first six characters,
                            // compared as a number, are larger than the start date's; the period
                            // spans two years; or Common._bCheckClosing is set.
                            MenuData compareData = new MenuData();
                            // 집계 기간 체크
                            //해당 년월이 이월년월보다 크면 조회 가능
                            if (StringEx.ToInt32(Common.DateTimeToString(DateTime.ParseExact(Common.VarCARRYFORWARD_YMD, "yyyyMMdd", null)).Substring(0, 6)) > StringEx.ToInt32(Common.DateTimeToString(dtpFromValue).Substring(0, 6)))
                            {
                                DateTime dtIlweolYMD = DateTime.ParseExact(Common.VarCARRYFORWARD_YMD, "yyyyMMdd", null);
                                string MSG_SEARCH_FAIL = string.Format(Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_SEARCH_FAIL"), dtIlweolYMD.ToShortDateString());
                                Utils.BaseSingleton<Utils.Ne_MessageBox>.Instance.show(MSG_SEARCH_FAIL, Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AccountManager"), MessageBoxExButton.OK);
                                if (!bEqualLanguage)
                                    Common.SetCountry(beforeLanguages);
                                return;
                            }
                            else if (dtpFromValue.Year != dtpToValue.Year)
                            {
                                Utils.BaseSingleton<Utils.Ne_MessageBox>.Instance.show(Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("CheckSearchMonth"), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AccountManager"), MessageBoxExButton.OK);
                                if (!bEqualLanguage)
                                    Common.SetCountry(beforeLanguages);
                                return;
                            }
                            else if (Common._bCheckClosing)
                            {
                                Utils.BaseSingleton<Utils.Ne_MessageBox>.Instance.show(Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("ClosingMonthStatus"), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("AccountManager"), MessageBoxExButton.OK);
                                if (!bEqualLanguage)
                                    Common.SetCountry(beforeLanguages);
                                return;
                            }

                            // The statement report gets the unit caption in slot 0 and the end
                            // month and year as strings in slots 4 and 5; an end month of 3 gives
                            // "03". Slots 1 to 3 stay null.
                            if (dataCheckItem.menuCode == AccessMenuCode.PRINT_VAT_STATEMENTS)
                            {
                                frmVatStatement vtVATNotification = new frmVatStatement(dtpFromValue, dtpToValue);
                                Utils.BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct._oETCData = new object[6];
                                Utils.BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct._oETCData[0] = string.Format("{0} : {1}", Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblmonetary"), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("UNIT_VN"));
                                Utils.BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct._oETCData[4] = dtpToValue.Month.ToString("D2"); //End Date month
                                Utils.BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct._oETCData[5] = dtpToValue.Year.ToString(); //End Date year

                                // getData loads rows into the shared preview grid before
                                // SetReportDataExcel writes the file. The wait form wraps only the
                                // write, and the two progress steps fall before and after it.
                                vtVATNotification.getData(Utils.BaseSingleton<ValvaVio.ReportManager>.Instance.Preview.gridControl);
                                Common.ShowWaitForm(this);
                                memoEdit.Text += " -> " + btnFinishMessage + "\r\n";
                                progressBarControl.Position = (iV2 = iV2 + 1) * 100 / nSetProcessBar;
                                memoEdit.Text += "   + " + exportingMessage;
                                if (Common.sVATMethodType == "1")
                                    Utils.BaseSingleton<ValvaVio.ReportManager>.Instance.SetReportDataExcel(Common.StringToShortDateString(Common.DateTimeToString(dtpFromValue)), Common.StringToShortDateString(Common.DateTimeToString(dtpToValue)), ValvaVio.ReportCode.VATStatementExcel_frmSalesMonthReport, pathFileName, Convert.ToString(simpleButton.Tag).ToLower() == "xls");
                                else
                                    Utils.BaseSingleton<ValvaVio.ReportManager>.Instance.SetReportDataExcel(Common.StringToShortDateString(Common.DateTimeToString(dtpFromValue)), Common.StringToShortDateString(Common.DateTimeToString(dtpToValue)), ValvaVio.ReportCode.VATStatementExcel_frmSalesMonthReport, pathFileName, Convert.ToString(simpleButton.Tag).ToLower() == "xls");
                                Common.CloseWaitForm();
                                progressBarControl.Position = (iV2 = iV2 + 1) * 100 / nSetProcessBar;
                                memoEdit.Text += " -> " + btnFinishMessage;
                            }
                            else if ((int)dataCheckItem.menuCode < (int)AccessMenuCode.NONE) //부가세목
                            {
                                // 부가세목에서 세기 항목들 명칭
                                Utils.BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct._totalStr = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblTOTAL");
                                Utils.BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct._oETCData = new object[6];

                                string sAdditionalString1 = string.Format("{0}:[32]=[21]+[30]", Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("TIL_TLSIGN_EA03"));
                                string sAdditionalString2 = string.Format("{0}: [33]=[31]", Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("TIL_TLSIGN_EA03"));
                                string sAdditionalString3 = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("TIL_TLSIGN_EA03");

                                // Unlike the statement branch, slots 4 and 5 hold the DateTime
                                // values themselves. Slot 0 is set to "SELL" or "BUY" in the
                                // branches below.
                                Utils.BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct._oETCData[1] = sAdditionalString1;
                                Utils.BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct._oETCData[2] = sAdditionalString2;
                                Utils.BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct._oETCData[3] = sAdditionalString3;
                                Utils.BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct._oETCData[4] = dtpFromValue;
                                Utils.BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct._oETCData[5] = dtpToValue;

                                // Sell entry: the report code depends on the VAT method type, with
                                // "1" giving MENU_KOREAN_VAT_1_A and anything else
                                // MENU_ETAX_VAT_1_A.
                                if ((int)dataCheckItem.menuCode == (int)compareData.menuCode - 1) //=> AccessMenuCode.VALUE_ADDED_TAX_SELL
                                {
                                    frmVatList vatListData = new frmVatList(dtpFromValue, dtpToValue, "SELL");

                                    ValvaVio.ReportCode _reportCode = default(ValvaVio.ReportCode);
                                    if (Common.sVATMethodType == "1")
                                    {
                                        _reportCode = ValvaVio.ReportCode.MENU_KOREAN_VAT_1_A;
                                    }
                                    else
                                    {
                                        _reportCode = ValvaVio.ReportCode.MENU_ETAX_VAT_1_A;
                                    }
                                    Utils.BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct._oETCData[0] = "SELL";
                                    vatListData.getDataToExportExcel(Utils.BaseSingleton<ValvaVio.ReportManager>.Instance.Preview.gridControl);

                                    Common.ShowWaitForm(this);
                                    memoEdit.Text += " -> " + btnFinishMessage + "\r\n";
                                    progressBarControl.Position = (iV2 = iV2 + 1) * 100 / nSetProcessBar;
                                    memoEdit.Text += "   + " + exportingMessage;
                                    Utils.BaseSingleton<ValvaVio.ReportManager>.Instance.SetReportDataExcel(Common.StringToShortDateString(Common.DateTimeToString(dtpFromValue)), Common.StringToShortDateString(Common.DateTimeToString(dtpToValue)), _reportCode, pathFileName, Convert.ToString(simpleButton.Tag).ToLower() == "xls");
                                    Common.CloseWaitForm();
                                }
                                else //=> AccessMenuCode.VALUE_ADDED_TAX_BUY
                                {
                                    // Buy entry, listed only for method type "1", always exports
                                    // with MENU_KOREAN_VAT_1_B.
                                    frmVatList vatTNLTData = new frmVatList(dtpFromValue, dtpToValue, "BUY");

                                    vatTNLTData.getDataToExportExcel(Utils.BaseSingleton<ValvaVio.ReportManager>.Instance.Preview.gridControl);
                                    Utils.BaseSingleton<ValvaVio.ReportManager>.Instance._rptStruct._oETCData[0] = "BUY";
                                    Common.ShowWaitForm(this);
                                    memoEdit.Text += " -> " + btnFinishMessage + "\r\n";
                                    progressBarControl.Position = (iV2 = iV2 + 1) * 100 / nSetProcessBar;
                                    memoEdit.Text += "   + " + exportingMessage;
                                    Utils.BaseSingleton<ValvaVio.ReportManager>.Instance.SetReportDataExcel(Common.StringToShortDateString(Common.DateTimeToString(dtpFromValue)), Common.StringToShortDateString(Common.DateTimeToString(dtpToValue)), ValvaVio.ReportCode.MENU_KOREAN_VAT_1_B, pathFileName, Convert.ToString(simpleButton.Tag).ToLower() == "xls");
                                    Common.CloseWaitForm();
                                }
                                // Second progress step of either VAT entry, taken after its file
                                // is written.
                                progressBarControl.Position = (iV2 = iV2 + 1) * 100 / nSetProcessBar;
                                memoEdit.Text += " -> " + btnFinishMessage;
                            }
                        }
                        catch (Exception ex)
                        {
                            // Closes any wait form the failed entry opened, reports the error and
                            // carries on with the next entry. The grid reset below still runs.
                            Common.CloseWaitForm();
                            Utils.BaseSingleton<Utils.Ne_MessageBox>.Instance.show(ex.Message, MessageBoxExButton.OK);
                        }
                        // A new MyGridControl, and then a fresh frmReportPreview's grid, replace
                        // the shared preview grid after every processed entry. This keeps the next
                        // report from loading into rows left by this one.
                        Utils.BaseSingleton<ValvaVio.ReportManager>.Instance.Preview.gridControl = new HideableGroupRowFooters.MyGridControl(); //Reset PrintPreview GridControl
                        ValvaVio.frmReportPreview formPreview = new ValvaVio.frmReportPreview();
                        Utils.BaseSingleton<ValvaVio.ReportManager>.Instance.Preview.gridControl = formPreview.gridControl;

                        memoEditWindowStatus.Text += "\r\n\r\n";
                    }
                }
                // The merge runs after the loop only in merge-all mode. iV2 counts progress steps,
                // two per exported report, so a value above one means at least two steps were
                // taken.
                if (bCheckAll)
                {
                    Common.ShowWaitForm(this);
                    if (iV2 > 1)
                    {
                        // The merged workbook is named from the merge-all item's caption and the
                        // company code (the form title is the return's own file name), and any
                        // older copy is removed first.
                        string pathFileName = this.txtFolderpath.Text + @"/" + Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("lblExportFileAllOnly") + "_" + Utils.BaseSingleton<Config>.Instance.configData.companyCD + "." + simpleButton.Tag;
                        if (System.IO.File.Exists(pathFileName))
                            System.IO.File.Delete(pathFileName);
                        // MergeSheet also deletes the per-report files that were made only for the
                        // merge, so only entries the user checked keep their own file.
                        MergeSheet(listFileNameSave, pathFileName);
                    }
                    Common.CloseWaitForm();
                }
                //다국어를 원래의 상태로 변경
                if (!bEqualLanguage)
                    Common.SetCountry(beforeLanguages);

                memoEdit = memoEditWindowStatus;
                // The completion line and final message appear whenever the loop runs to its end,
                // even if some entries failed. Failures surface only through their own message
                // boxes.
                memoEdit.Text = memoEditWindowStatus.Text.Trim() + "\r\n   " + Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_40") +
                                " [" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "]" + "\r\n\r\n";
                progressBarControl.Position = 100;
                Utils.BaseSingleton<Utils.Ne_MessageBox>.Instance.show(Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_40"), MessageBoxExButton.OK);
            }
            else
                Utils.BaseSingleton<Utils.Ne_MessageBox>.Instance.show(Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("BrowseFolderSelect"), Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("Browse"), MessageBoxExButton.OK);
        }

        /// <summary>
        /// Builds the merged workbook in a new Excel instance: a one-sheet workbook whose sheet,
        /// wsTemplate, holds a place for the copies until the finally block deletes it. Returns
        /// true when the dictionary is non-empty and the loop finishes; the finally block, which
        /// saves and kills Excel, runs either way.
        /// </summary>
        private bool MergeSheet(Dictionary<string, bool> listFileName, string sFileNameSave)
        {
            Microsoft.Office.Interop.Excel.Application exlApp = new Microsoft.Office.Interop.Excel.Application();
            Microsoft.Office.Interop.Excel.Workbooks excelWorkbooks = exlApp.Workbooks;
            Microsoft.Office.Interop.Excel.Workbook excelWorkbook = excelWorkbooks.Add(Microsoft.Office.Interop.Excel.XlWBATemplate.xlWBATWorksheet);
            Microsoft.Office.Interop.Excel.Worksheet wsTemplate = excelWorkbook.Worksheets[1] as Worksheet;

            bool bActivite = false;

            // With DisplayAlerts off, Excel does not prompt, for example when the template sheet
            // is deleted or when SaveAs overwrites. With CheckCompatibility off, the compatibility
            // check on save is skipped.
            exlApp.DisplayAlerts = false;
            excelWorkbook.CheckCompatibility = false;

            Microsoft.Office.Interop.Excel.Workbook excelWorkbookCopy = null;
            try
            {
                Common.ShowWaitForm(this);
                foreach (KeyValuePair<string, bool> fileName in listFileName)
                {
                    // Paths whose file is missing, such as a report that failed before writing,
                    // are skipped.
                    if (System.IO.File.Exists(fileName.Key))
                    {
                        System.IO.FileInfo fileInfo = new System.IO.FileInfo(fileName.Key);

                        excelWorkbookCopy = exlApp.Workbooks.Open(fileName.Key, Type.Missing, Type.Missing,
                                                    Type.Missing, Type.Missing, Type.Missing,
                                                    Type.Missing, Type.Missing, Type.Missing,
                                                    Type.Missing, Type.Missing, Type.Missing,
                                                    Type.Missing, Type.Missing, Type.Missing);
                        // bActivite is false from the moment a source workbook opens until it is
                        // closed, so the finally block knows whether one is still open after an
                        // exception.
                        bActivite = false;

                        Microsoft.Office.Interop.Excel.Worksheet wsCopy = (Microsoft.Office.Interop.Excel.Worksheet)excelWorkbookCopy.Sheets[1];
                        // The sheet name is the file name without [ ] : -, its extension removed
                        // and cut to 30 characters, within Excel's 31-character limit;
                        // Sales-List_X.xlsx becomes SalesList_X. The rename touches only the open
                        // copy, which is closed without saving.
                        string sSheetName = fileInfo.Name.Replace("[", "").Replace("]", "").Replace(":", "").Replace("-", "").Replace(".xlsx", "") ?? "";
                        sSheetName = sSheetName.Replace(".xls", "");
                        if (sSheetName.Length > 30)
                            sSheetName = sSheetName.Substring(0, 30);
                        wsCopy.Name = sSheetName;
                        // Each copy lands just ahead of the last sheet, so the template stays last
                        // and the copies keep the order in which the dictionary is enumerated.
                        wsCopy.Copy(excelWorkbook.Sheets[excelWorkbook.Sheets.Count], Type.Missing);

                        excelWorkbookCopy.Close(XlSaveAction.xlDoNotSaveChanges, Missing.Value, Missing.Value);
                        bActivite = true;

                        // Only files exported solely for the merge are deleted here.
                        if (fileName.Value)
                            System.IO.File.Delete(fileName.Key);
                    }
                }
                // Makes the first copied sheet active before the save, since the template sheet
                // sits last.
                if (listFileName.Count > 0)
                {
                    (excelWorkbook.Sheets[1] as Worksheet).Select(Missing.Value);
                    return true;
                }
            }
            catch (Exception ex)
            {
                Utils.BaseSingleton<Utils.Ne_MessageBox>.Instance.show(ex.Message, MessageBoxExButton.OK);
            }
            finally
            {
                try
                {
                    // The template sheet can be deleted only when at least one sheet was copied,
                    // since a workbook cannot lose its last sheet. Errors here, a failed save among
                    // them, are shown as in the catch above.
                    wsTemplate.Delete();
                    if (!bActivite)
                        excelWorkbookCopy.Close(XlSaveAction.xlDoNotSaveChanges, Missing.Value, Missing.Value);

                    excelWorkbook.SaveAs(sFileNameSave, Type.Missing, Type.Missing,
                                            Type.Missing, Type.Missing, Type.Missing,
                                            XlSaveAsAccessMode.xlExclusive, Missing.Value, Missing.Value,
                                            Missing.Value, Missing.Value, Missing.Value);
                }
                catch (Exception ex)
                {
                    Utils.BaseSingleton<Utils.Ne_MessageBox>.Instance.show(ex.Message, MessageBoxExButton.OK);
                }
                // Excel is ended by killing the process that owns its main window rather than
                // through Quit. This runs whether or not the save succeeded.
                Process myExcelProcess;
                myExcelProcess = GetExcelProcess(exlApp);
                if (myExcelProcess != null) myExcelProcess.Kill();
                Common.CloseWaitForm();
            }
            return false;
        }

        [DllImport("user32.dll")] private static extern int GetWindowThreadProcessId(int hWnd, out int lpdwProcessId);
        /// <summary>
        /// Maps the Excel application's main window handle to its process id with
        /// GetWindowThreadProcessId, ignoring its return value (the thread id). GetProcessById
        /// throws if that id no longer belongs to a running process.
        /// </summary>
        Process GetExcelProcess(Microsoft.Office.Interop.Excel.Application excelApp)
        {
            if (excelApp != null)
            {
                int id;
                GetWindowThreadProcessId(excelApp.Hwnd, out id);
                return Process.GetProcessById(id);
            }
            else
                return null;
        }

        /// <summary>
        /// Clears the status log and resets the bar; exported files are left untouched.
        /// </summary>
        private void simpleButtonClearMessage_Click(object sender, EventArgs e)
        {
            memoEditWindowStatus.Text = "";
            progressBarControl.Position = 0;
        }

        /// <summary>
        /// Because the path box is read-only, double-clicking it is the other way to open the
        /// folder dialog. The Browse handler does not read its arguments, so passing null is fine.
        /// </summary>
        private void txtFolderpath_DoubleClick(object sender, EventArgs e)
        {
            simpleButton1Browse_Click(null, null);
        }
    }
}
