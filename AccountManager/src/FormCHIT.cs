/*
 * Runs a DevExpress form that lists chits in a master grid with a detail grid, filtered by a date
 * range and a chit-type lookup, and lets the user add or delete them from a navigation bar. Both
 * constructors call InitializeComponent and then init. init wires events, sets up the grids and
 * lookup, and picks the start dates from the old-database start dates. It then reads per-user rows
 * from the manager database to decide whether the bank transfer button shows and whether deleting
 * is allowed. Insert opens FormCHIT_INPUT and reloads. Delete checks every selected row, writes
 * history rows to the company database and then submits the deletions.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using HideableGroupRowFooters;

namespace AccountManager
{
    public partial class FormCHIT : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set only by the second constructor; initControl compares it to AUTO to decide whether
        /// the type lookup gets an extra "ALL" row.
        /// </summary>
        private AM_Enums.전표종류 chittype;
        private DevExpress.XtraEditors.PanelControl plTop;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DateTimePicker dateTimePickerBegin;
        private System.Windows.Forms.DateTimePicker dateTimePickerEnd;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.SimpleButton buttonSearch;
        private DevExpress.XtraEditors.SplitContainerControl splMain;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditChitType;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private HideableGroupRowFooters.MyGridControl gridControl;
        private HideableGroupRowFooters.MyGridView grdView;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private HideableGroupRowFooters.MyGridControl gridControlDetail;
        private HideableGroupRowFooters.MyGridView grdViewDetail;
        private ucGridNavBar ucGridNavBar1;
        private DevExpress.XtraEditors.SimpleButton btnShare;
        private HideableGroupRowFooters.MyGridControl printGridControl;
        private HideableGroupRowFooters.MyGridView printGridView;
        private DevExpress.XtraEditors.SimpleButton buttonMultiChangeNo;
        private DevExpress.XtraEditors.SimpleButton btSaveVoucheTemplate;
        private DevExpress.XtraEditors.SimpleButton btnTransferBankAccount;

        private int startRowHandle = -1;
        private int currentRowHandle = -1;
        private DataSet chitDS = null;
        private DataSet printChitDS = null;
        private bool printDiffLanguage = false;

        public event SelectChit SelectedChit;

        /// <summary>
        /// Leaves chittype at the enum's default value and Type empty, so init takes the branch
        /// that queries firm-banking settings.
        /// </summary>
        public FormCHIT()
        {
            InitializeComponent();
            init();
        }

        /// <summary>
        /// All parameters are optional, but a call with no arguments binds to the parameterless
        /// constructor, because C# prefers the overload that needs no defaults.
        /// </summary>
        public FormCHIT(AM_Enums.전표종류 _chitype = AM_Enums.전표종류.NONE, string _Type = "", string _chit_detail_cd = "")
        {
            // These assignments must come before init, because init reads Type to choose which
            // buttons to show and initControl reads chittype.
            chittype = _chitype;
            chit_detail_cd = _chit_detail_cd;
            Type = _Type;
            InitializeComponent();
            init();
        }

        private string chitCDNeedYellow = string.Empty;
        private System.Collections.Generic.List<string> listCDNeedYellow = new System.Collections.Generic.List<string>();
        /// <summary>
        /// A non-empty value hides the bank transfer and voucher template buttons and skips the
        /// firm-banking lookup in init.
        /// </summary>
        private string Type = string.Empty;
        private string ShareType = "0";
        private string chit_detail_cd = string.Empty;
        private System.Collections.Generic.List<string> RowHandleSelected = new System.Collections.Generic.List<string>();

        /// <summary>
        /// Doubles every backslash and single quote and turns null into an empty string, so a value
        /// such as O'Neil becomes O''Neil inside a quoted SQL literal.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return (value ?? string.Empty).Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Order matters: controls and the lookup are prepared before the date pickers are set, and
        /// the per-user queries run last, using the company and user IDs from Config.
        /// </summary>
        private void init()
        {
            Common.SetFont(this);

            registEvent();

            initControl();
            ucGridNavBar1.init(AccessMenuCode.CHIT);
            ucGridNavBar1.setNavGroupVisible("navBarGroup1", false);
            ucGridNavBar1.setControlEnable(ucGridNavBar1, "simpleButton2", false);
            ucGridNavBar1.showGroup("navBarGroup2");
            ucGridNavBar1.init_Ctrl_Chk(new object[] { "New_Transferslip_Form",
                                                        "New_Transferslip_Form_Management",
                                                        "PrintVoucher_USD",
                                                        "MG_NM" });


            // When both this block and the 133 block below apply, the later block's dates win,
            // since each overwrites both pickers.
            if (Common.isHaveOldDB && Common.isHave200)
            {
                string sDate = DatabaseC200Query.getStartC200Date(Config.Instance.configData.companyCD);
                DateTime dt = Common.StringToDateTime(sDate);
                // AddMonths clamps to the last valid day, so a start date on the 31st after a
                // 30-day month gives the 30th of that month; the new DateTime then drops any time
                // of day.
                DateTime dtTo = dt.AddMonths(-1);

                // If the current database is not this one, both pickers show the day one month
                // before its start; otherwise they show today.
                if (!Common.is200)
                {
                    this.dateTimePickerBegin.Value = new DateTime(dtTo.Year, dtTo.Month, dtTo.Day);
                    this.dateTimePickerEnd.Value = new DateTime(dtTo.Year, dtTo.Month, dtTo.Day);
                }
                else
                {
                    this.dateTimePickerBegin.Value = System.DateTime.Today;
                    this.dateTimePickerEnd.Value = System.DateTime.Today;
                }
            }

            if (Common.isHaveOldDB && Common.isHave133)
            {
                string sDate = DatabaseC133Query.getStartC133Date(Config.Instance.configData.companyCD);
                DateTime dt = Common.StringToDateTime(sDate);
                DateTime dtTo = dt.AddMonths(-1);

                if (!Common.is133)
                {
                    this.dateTimePickerBegin.Value = new DateTime(dtTo.Year, dtTo.Month, dtTo.Day);
                    this.dateTimePickerEnd.Value = new DateTime(dtTo.Year, dtTo.Month, dtTo.Day);
                }
                else
                {
                    this.dateTimePickerBegin.Value = System.DateTime.Today;
                    this.dateTimePickerEnd.Value = System.DateTime.Today;
                }
            }

            // is_firm_banking Button check & show
            string sfirmbankingquery = "";
            // When Type is set, this early branch only hides the buttons and leaves
            // sfirmbankingquery empty.
            if (Type != "")
            {
                this.btnTransferBankAccount.Visible = false;
                btSaveVoucheTemplate.Visible = false;
            }
            else if (Config.Instance.configData.companyCD != "1876" && Config.Instance.configData.companyCD != "1303")
            {
                // Returns a row only when the company has is_firm_banking = '1' and a non-empty
                // CODE_firm_banking, and the user is not marked deleted; with no row the button
                // stays hidden.
                sfirmbankingquery = "select u.is_firm_banking, u.ShowOnly_BelbevexHistory FROM company_info c     INNER JOIN user_info u on c.company_cd = u.company_cd and ifnull(u.isdel,'') != '1' and c.is_firm_banking = '1' WHERE c.company_cd='" + EscapeSql(Config.Instance.configData.companyCD) +
                                    "' AND c.is_firm_banking = '1' AND IFNULL(CODE_firm_banking, '') <> ''     AND u.userid = '" + EscapeSql(Config.Instance.configData.userID)
                                    + "'";

                btnTransferBankAccount.Visible = false;
                DataTable firmtable = Net_Procedur.Instance.executeTable(sfirmbankingquery, Net_DB.Net_DB_Manager);
                if (firmtable.Rows.Count > 0)
                {
                    // The button shows only when ShowOnly_BelbevexHistory is "0" and
                    // is_firm_banking is neither empty nor "0"; the Tag keeps the raw
                    // is_firm_banking value.
                    if (("0").Equals(firmtable.Rows[0]["ShowOnly_BelbevexHistory"] + ""))
                    {
                        btnTransferBankAccount.Visible = (firmtable.Rows[0]["is_firm_banking"] + "") != "" && (firmtable.Rows[0]["is_firm_banking"] + "") != "0";
                        btnTransferBankAccount.Tag = firmtable.Rows[0]["is_firm_banking"] + "";
                    }
                }
                firmtable = null;
            }
            else
            {
                // For these two company codes the button is always visible and only the user's own
                // row is read; the company-level firm-banking flags are not checked.
                sfirmbankingquery = "select u.is_firm_banking, u.ShowOnly_BelbevexHistory FROM user_info u WHERE u.userid = '" + EscapeSql(Config.Instance.configData.userID)
                    + "' AND u.company_cd='" + EscapeSql(Config.Instance.configData.companyCD) + "'";

                btnTransferBankAccount.Visible = true;
                DataTable firmtable = Net_Procedur.Instance.executeTable(sfirmbankingquery, Net_DB.Net_DB_Manager);
                if (firmtable.Rows.Count > 0)
                {
                    if (("0").Equals(firmtable.Rows[0]["ShowOnly_BelbevexHistory"] + ""))
                    {
                        btnTransferBankAccount.Tag = firmtable.Rows[0]["is_firm_banking"] + "";
                        // Empty or "0" is replaced by "1", so the Tag always holds a non-zero
                        // value here when ShowOnly_BelbevexHistory is "0".
                        if ((btnTransferBankAccount.Tag + "") == "" || (btnTransferBankAccount.Tag + "") == "0")
                            btnTransferBankAccount.Tag = "1";
                    }
                }
                firmtable = null;
            }

            // set Deletable 
            string selquery = "select u.IS_Not_Delete FROM user_info u WHERE u.userid = '" + EscapeSql(Config.Instance.configData.userID)
                    + "' AND u.company_cd='" + EscapeSql(Config.Instance.configData.companyCD) + "' ";
            DataTable userInfo = Net_Procedur.Instance.executeTable(selquery, Net_DB.Net_DB_Manager);
            if (userInfo.Rows.Count > 0)
                if (("1").Equals(userInfo.Rows[0]["IS_Not_Delete"] + ""))
                {
                    ucGridNavBar1.setControlVisible(ucGridNavBar1, "simpleButton3", false);
                    IS_Not_Delete = true;
                }
            userInfo = null;
        }

        private System.Data.DataTable managementTable = null;
        /// <summary>
        /// Stays false unless init finds IS_Not_Delete = "1"; it guards deletion even when the
        /// delete request does not come from the hidden button.
        /// </summary>
        private bool IS_Not_Delete = false;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkedit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Makes the master grid read-only with row-based multi-selection, a find panel without a
        /// close button and an auto-filter row; NavBarDelete relies on the multi-selection through
        /// GetSelectedRows.
        /// </summary>
        private void initControl()
        {
            if (!grdView.IsFindPanelVisible)
            {
                grdView.ShowFindPanel();
                grdView.OptionsFind.ShowCloseButton = false;
            }
            grdView.OptionsView.ShowAutoFilterRow = true;

            grdView.OptionsSelection.MultiSelect = true;
            grdView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
            grdView.OptionsBehavior.Editable = false;
            grdView.OptionsSelection.EnableAppearanceFocusedCell = false;

            this.setLookUpEditItems(this.lookUpEditChitType, CommonFunc.chitType);
            // For non-AUTO forms an "ALL" row with an empty VALUE is inserted and selected, so the
            // lookup starts with no type filter.
            if (this.chittype != AM_Enums.전표종류.AUTO)
            {
                System.Data.DataTable chitTypeTable = (System.Data.DataTable)this.lookUpEditChitType.Properties.DataSource;

                if (null != chitTypeTable)
                {
                    DataRow row = chitTypeTable.NewRow();
                    // The row is inserted at index 0 before its fields are filled, which puts
                    // "ALL" first in the list.
                    chitTypeTable.Rows.InsertAt(row, 0);

                    row["NAME"] = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("ALL", true);
                    row["VALUE"] = "";

                    this.lookUpEditChitType.EditValue = row["VALUE"].ToString();
                }
            }
        }

        /// <summary>
        /// This method and SetHiddenShareButton are opposites: the share button and the
        /// multi-change-number button are never shown together by them.
        /// </summary>
        public void SetDisplayShareButton()
        {
            this.btnShare.Visible = true;
            this.buttonMultiChangeNo.Visible = false;
        }

        public void SetHiddenShareButton()
        {
            this.btnShare.Visible = false;
            this.buttonMultiChangeNo.Visible = true;
        }

        /// <summary>
        /// Opens the input dialog for the selected type, using the begin date as the default date,
        /// and reloads both grids only when it returns OK.
        /// </summary>
        public void ucGridNavBar1_NavBarInsert()
        {
            // The lookup's EditValue is read as an integer and cast to the enum, so the selected
            // VALUE string must parse as a chit type number.
            AM_Enums.전표종류 iChit = (AM_Enums.전표종류)StringEx.ToInt32(this.lookUpEditChitType.EditValue.ToString());
            System.DateTime inputDate = this.dateTimePickerBegin.Value;

            FormCHIT_INPUT formInput = new FormCHIT_INPUT(iChit, inputDate, true);
            if (null != formInput)
            {
                if (System.Windows.Forms.DialogResult.OK == formInput.ShowDialog())
                {
                    getData(this.gridControl, this.gridControlDetail);
                    // The new chit's code is kept in chitCDNeedYellow after the reload, and the
                    // grid is scrolled to that row.
                    chitCDNeedYellow = formInput.globalChitCD;
                    scrollToRowWithChitCD(this.grdView, formInput.globalChitCD);
                }
            }
            formInput = null;
            this.ucGridNavBar1.setControlFocus(this.ucGridNavBar1, "simpleButton1");
        }

        /// <summary>
        /// Deletes every selected master row after one confirmation; one closed-month row, bill
        /// link or payment-voucher link cancels the whole batch.
        /// </summary>
        public void ucGridNavBar1_NavBarDelete()
        {
            if (IS_Not_Delete) return;

            // A positive row handle means a data row is focused, because DevExpress gives group
            // rows negative handles.
            if (this.grdView.FocusedColumn != null && this.grdView.FocusedRowHandle >= 0)
            {
                int[] selectedRows = this.grdView.GetSelectedRows();
                
                if (Utils.BaseSingleton<Utils.Ne_MessageBox>.Instance.show(
                    Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("msgDelQuestionChit", true) + "\nCount : " + selectedRows.Length, "Question", 
                    Utils.MessageBoxExButton.OKCancel) == Utils.MessageBoxExResult.OK)
                {
                    string ip = Common.NetworkInformation();
                    // The network string is split on commas; the second part becomes RECENT_IP,
                    // the first part becomes ip_pc and the last part becomes mac_ad.
                    string[] ips = ip.Split(',');

                    List<chit_Delete> listSave = new List<chit_Delete>();
                    string query = "";

                    foreach (int row in selectedRows)
                    {
                        string chitCd      = this.grdView.GetRowCellValue(row, "CHIT_CD").ToString();
                        string chitNo      = this.grdView.GetRowCellValue(row, "CHIT_NO") + "";
                        string chitLock    = this.grdView.GetRowCellValue(row, "IS_LOCK").ToString();
                        DateTime chitdate  = System.Convert.ToDateTime(this.grdView.GetRowCellValue(row, "CHIT_YMD").ToString());

                        // Keeps the first six characters of yyyyMMdd, the four-digit year and
                        // two-digit month, which is the period format that IsClosed receives.
                        string sDate = chitdate.ToString("yyyyMMdd").Substring(0, 6);

                        // This return ends the whole method, so no history rows are written and no
                        // earlier row in the loop is deleted.
                        if (Common.IsClosed(sDate))
                        {
                            Utils.BaseSingleton<Utils.Ne_MessageBox>.Instance.show(
                            Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("Msg_Close_Month", true),
                                Utils.MessageBoxExButton.OK);
                            return; // 마감처리된 달 전표
                        }

                        // A row without permission only shows a message and is left out of
                        // listSave; a locked row (IS_LOCK "1") is left out without any message.
                        if (!CheckHasDeletePermission(chitCd))
                        {
                            Utils.BaseSingleton<Utils.Ne_MessageBox>.Instance.show(
                            Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_12", true),
                                Utils.MessageBoxExButton.OK);
                        }
                        else if (chitLock != "1")
                        {
                            listSave.Add(new chit_Delete()
                            {
                                CHIT_CD = chitCd,
                                RECENT_IP = ips[1],
                            });
                        }

                        // Inserted unquoted into the VALUES list so MySQL evaluates the subquery
                        // itself and stores the host of the current connection.
                        string ip_modem = "(SELECT HOST FROM information_schema.PROCESSLIST where ID=CONNECTION_ID())";
                        string ip_pc = ips.FirstOrDefault();
                        string mac_ad = ips.LastOrDefault();
                        string pc_name = Environment.MachineName;

                        // A history statement is added for every row that passed the closed-month
                        // check, including rows left out of listSave for permission or lock.
                        string subquery = "INSERT INTO chit_delete_history (CHIT_CD, CHIT_NO, IP_MODEM, IP_PC, PC_NM, MAC_ADDRESS, USERID, CREATE_YMD) " +
                                          "VALUES ('{0}', '{1}', {2}, '{3}', '{4}', '{5}', '{6}', NOW()); ";
                        subquery = string.Format(subquery, EscapeSql(chitCd), EscapeSql(chitNo), ip_modem, EscapeSql(mac_ad), EscapeSql(pc_name), EscapeSql(ip_pc), EscapeSql(Config.Instance.configData.userID));
                        query += subquery;
                    } // foreach end

                    string billMessage = string.Empty;
                    // The plural message is chosen by the number of deletable rows, not the number
                    // of selected rows.
                    if (listSave.Count > 1)
                        billMessage = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_DELETE_BILL_OF_AUTO_CHIT_MUTI", true);
                    else
                        billMessage = Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_DELETE_BILL_OF_AUTO_CHIT", true);

                    // These checks run before anything is written, so a single linked chit stops
                    // both the history insert and the deletion.
                    foreach (chit_Delete structure in listSave)
                    {
                        // 자동전표에 연결된 계산서는 계산서 관리에서만 삭제할 수 있음.
                        string billCd = Common.getBillCD_Of_AutoChit(structure.CHIT_CD);
                        if (!string.IsNullOrEmpty(billCd))
                        {
                            Utils.BaseSingleton<Utils.Ne_MessageBox>.Instance.show(billMessage, "Note",
                                Utils.MessageBoxExButton.OK);
                            return;
                        }

                        if (Common.CheckExists_in_PaymentVoucher(structure.CHIT_CD))
                        {
                            Utils.BaseSingleton<Utils.Ne_MessageBox>.Instance.show(Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_DELETE_BILL_OF_PaymentVoucher", true),
                                "Note",
                                Utils.MessageBoxExButton.OK);
                            return;
                        }
                    }

                    // All history inserts go to the company database in one call, before the
                    // deletions are submitted.
                    if (query != "") Net_Procedur.Instance.executeTable(query, Net_DB.Net_DB_Company);

                    // The grids reload only when InputDataProcess reports success; an empty
                    // listSave is still passed to it.
                    if (CommonFunc.InputDataProcess<chit_Delete>(AM_Enums.입력상태.삭제, listSave, 0))
                    {
                        getData(this.gridControl, this.gridControlDetail);
                    }
                }
            }
        }
    }
}
