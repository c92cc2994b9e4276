using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using AccountManager.Forms.InformationManagement.ExcelImportManagement;
using Utils;

namespace AccountManager
{
    public partial class frmInquiryHistory_Voucher : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Raised once for each row that SaveData writes, with that DataRow as sender and null
        /// event args; nothing is raised while no caller has subscribed.
        /// </summary>
        public EventHandler saveChitInfo = null;
        /// <summary>
        /// Rows already inserted during this form's lifetime, matched by reference. SaveData
        /// returns at the first failed insert without undoing earlier rows, so a later Ctrl+S or OK
        /// resumes with the rows not yet written instead of inserting the same chit twice. This
        /// only holds while the same DataTable instance stays bound.
        /// </summary>
        private HashSet<DataRow> savedRows = new HashSet<DataRow>();

        /// <summary>
        /// 생성자.
        /// </summary>
        public frmInquiryHistory_Voucher(DataTable _tbHistory)
        {
            // The caller's table is changed in place: CUSTOMER_CD is added if missing and moved to
            // position 6 before binding, so the grid generates that column in that place.
            // SetOrdinal throws when the table ends up with fewer than seven columns.
            if (!_tbHistory.Columns.Contains("CUSTOMER_CD")) _tbHistory.Columns.Add("CUSTOMER_CD");
            _tbHistory.Columns["CUSTOMER_CD"].SetOrdinal(6);

            // The designer controls must exist before DataSource is set; the grid then creates its
            // columns from the table, and setLanguageforGridControl later walks those columns.
            InitializeComponent();

            gridControl.DataSource = _tbHistory;
        }

        /// <summary>
        /// Event of form loading.
        /// </summary>
        private void frmInquiryHistory_Voucher_Load(object sender, EventArgs e)
        {
            // Configuration waits for Load so the grid's columns already exist when captions and
            // editors are assigned to them.
            init();
        }

        /// <summary>
        /// Initialize objects.
        /// </summary>
        private void init()
        {
            // Handlers are attached here rather than in the designer; running init a second time
            // would attach each one twice.
            registEvent();

            setLanguageforGridControl();
        }

        private void registEvent()
        {
            buttonOK.Click += buttonOK_Click;
            buttonCancel.Click += buttonCancel_Click;

            // Every cell edit refits the widths of all columns.
            grdView.CellValueChanged += grdView_CellValueChanged;

            // Together with the designer's KeyPreview = true, this lets the shortcuts reach the
            // form even while a grid cell editor has focus.
            this.KeyDown += frmInquiryHistory_Voucher_KeyDown;
        }

        /// <summary>
        /// Form內Key Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void frmInquiryHistory_Voucher_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.Q) // Close 버튼 클릭.
            {
                buttonCancel_Click(null, null);
            }
            else if (e.Control && e.KeyCode == Keys.S) // 저장 버튼 클릭.
            {
                // Moving focus away from the grid first makes the active cell editor lose focus,
                // so a pending cell edit can reach the DataRow before SaveData reads the table.
                buttonOK.Focus();
                SaveData();
            }
            else if (e.KeyCode == Keys.F2) // 앞행 데이타 복사 
            {
                // F2 copies the focused column's value from the row displayed just above. A row
                // handle of 0 (the first row) or a negative handle is ignored, and only the listed
                // editable fields are copied.
                if (grdView.FocusedRowHandle > 0)
                {
                    string fieldName = grdView.FocusedColumn.FieldName;
                    if (fieldName == "CHIT_KIND" ||
                        fieldName == "CHIT_TYPE" ||
                        fieldName == "DEBIT" ||
                        fieldName == "CREDIT" ||
                        fieldName == "REMARK" ||
                        fieldName == "DESCRIPTION2VIET" ||
                        fieldName == "DESCRIPTION2ENG" ||
                        fieldName == "DESCRIPTION2KOR")
                    {
                        // Row handles follow the grid's display order, so after sorting, the row
                        // "above" is the previous displayed row, not necessarily the previous row
                        // in the table.
                        var oldRow = grdView.GetDataRow(grdView.FocusedRowHandle - 1);
                        var newRow = grdView.GetDataRow(grdView.FocusedRowHandle);

                        newRow[fieldName] = oldRow[fieldName];

                        DataTable dataSource = gridControl.DataSource as DataTable;

                        // AcceptChanges marks every row as Unchanged. SaveData does not look at
                        // RowState, since it walks all rows and filters only on savedRows.
                        dataSource.AcceptChanges();

                        grdView.RefreshData();

                        // A copied chit type changes which month group the row numbers with, so
                        // every CHIT_NO is recomputed.
                        if (fieldName == "CHIT_TYPE") getChitNo();
                    }
                }
            }
            else if (e.KeyCode == Keys.F1)
            {                
                // F1 opens a picker for the focused column; only CUSTOMER_CD has one, and any
                // other column does nothing but refocus the grid.
                ShowHelpWindow();
                grdView.Focus();
            }
        }

        /// <summary>
        /// DataBinding 항목 선택 Help Window Show
        /// </summary>
        private void ShowHelpWindow()
        {
            //오류 방지 
            if (0 == grdView.DataRowCount) return;
            // Returns without opening anything when the grid has no data rows or no focused
            // column.
            if (null == grdView.FocusedColumn) return;

            string currColName = grdView.FocusedColumn.FieldName;
            if (string.Empty != currColName)
            {
                switch (currColName)
                {
                    case "CUSTOMER_CD": // 거래처                    
                        {
                            // The customer form is shown modally, and its SelectCustomer event
                            // hands the choice to customerInfo_SelectCustomer while the dialog is
                            // still open. The dialog's result is not checked, so the selection
                            // reaches the grid only through that event.
                            frmCustomerInfo frmInfo = new frmCustomerInfo(string.Empty);
                            frmInfo.WindowState = FormWindowState.Normal;
                            frmInfo.ShowInTaskbar = true;
                            frmInfo.SelectCustomer += customerInfo_SelectCustomer;
                            DialogResult dlg = frmInfo.ShowDialog(); //선택한 Customer고객수취인 

                            grdView.Focus();
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Event From Window;
        /// </summary>
        /// <param name="info"></param>
        public void customerInfo_SelectCustomer(Customer_Info info)
        {
            // Rebuilds the CUSTOMER_CD editor from CommonFunc.getCustomer before writing the code,
            // so the editor's list matches the data source at that moment and the chosen code can
            // be shown by its name.
            fillCustomerLookUpEdit();

            // The code is written to the focused row. When no data row is focused nothing is
            // written, but UpdateCurrentRow still runs.
            DataRow row = grdView.GetFocusedDataRow();
            if (null != row)
            {
                row["CUSTOMER_CD"] = info.CustomerCD;
            }
            grdView.UpdateCurrentRow();
        }

        /// <summary>
        /// Builds the same editor as the CUSTOMER_CD branch of setLanguageforGridControl: a
        /// searchable popup listing code, name and user code that displays CUSTOMER_NM and stores
        /// CUSTOMER_CD in the cell. Assigning ColumnEdit replaces the editor instance the column
        /// had before.
        /// </summary>
        private void fillCustomerLookUpEdit()
        {
            GridColumn col_customer = grdView.Columns.ColumnByFieldName("CUSTOMER_CD");
            if (null != col_customer)
            {
                RepositoryItemSearchLookUpEdit _popupCustomer = new RepositoryItemSearchLookUpEdit();

                _popupCustomer.ShowPopupShadow = true;
                _popupCustomer.ShowDropDown = ShowDropDown.SingleClick;

                ////////////////////////////////
                // Set New Font
                _popupCustomer.AutoHeight = true;
                _popupCustomer.Appearance.Font = new System.Drawing.Font(Common.currentFont, 9F);
                _popupCustomer.Appearance.Options.UseFont = true;
                _popupCustomer.AppearanceDropDown.Font = new System.Drawing.Font(Common.currentFont, 9F);
                _popupCustomer.AppearanceDropDown.Options.UseFont = true;
                _popupCustomer.AppearanceFocused.Font = new System.Drawing.Font(Common.currentFont, 9F);
                _popupCustomer.AppearanceFocused.Options.UseFont = true;
                _popupCustomer.AppearanceReadOnly.Font = new System.Drawing.Font(Common.currentFont, 9F);
                _popupCustomer.AppearanceReadOnly.Options.UseFont = true;
                ////////////////////////////////
                _popupCustomer.BestFitMode = BestFitMode.BestFitResizePopup;
                _popupCustomer.NullText = string.Empty;
                _popupCustomer.DataSource = CommonFunc.getCustomer;
                // PopulateViewColumns creates the popup columns from the data source. The caption
                // lines after it index CUSTOMER_CD, CUSTOMER_NM and CUSTOMER_USER_CD by name, so
                // the source must have all three, or the lookup returns null and the next access
                // throws.
                _popupCustomer.PopulateViewColumns(); // 화면 컬럼 표시를 위해 ...
                _popupCustomer.View.Columns["CUSTOMER_CD"].Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("CUSTOMER_CD", true); // 고객수취인 ID
                _popupCustomer.View.Columns["CUSTOMER_NM"].Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("CUSTOMER_NM", true); // 고객수취인 명
                _popupCustomer.View.Columns["CUSTOMER_USER_CD"].Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("CUSTOMER_USER_CD", true); // 고객수취인 번호
                _popupCustomer.DisplayMember = "CUSTOMER_NM";
                _popupCustomer.ValueMember = "CUSTOMER_CD";

                col_customer.ColumnEdit = _popupCustomer;
            }
        }

        void grdView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Runs on every cell change and refits each column to its current contents; the cost
            // grows with the number of columns and rows.
            foreach (GridColumn col in grdView.Columns) col.BestFit();
        }

        /// <summary>
        /// 닫기 버튼 클릭.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Closing does not save anything; rows that an earlier save already wrote stay in the
            // database.
            this.Close();
        }

        /// <summary>
        /// Writes each unsaved row as one chit. Nothing happens when no DataTable is bound or when
        /// DialogResult is already OK, so a completed save cannot run again. A single blank DEBIT
        /// or CREDIT anywhere blocks the whole save with a message before any insert. A failed
        /// insert logs an error and returns at once, leaving earlier rows saved and in savedRows
        /// and leaving DialogResult unchanged.
        /// </summary>
        private void SaveData()
        {
            DataTable dataSource = gridControl.DataSource as DataTable;

            if (null != dataSource && DialogResult != System.Windows.Forms.DialogResult.OK)
            {
                // Every insert in this save uses this one input state.
                AM_Enums.입력상태 currentState = AM_Enums.입력상태.입력;
                // A row counts as blank when DEBIT or CREDIT is null or an empty string; values
                // made only of spaces pass this check.
                if (dataSource.Select("DEBIT IS NULL OR DEBIT = '' OR CREDIT IS NULL OR CREDIT = '' ").Length > 0)
                {
                    BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("DEBIT", true) + " / " + BaseSingleton<LanguageManager>.Instance.getLanguage("CREDIT", true) + " : " + BaseSingleton<LanguageManager>.Instance.getLanguage("FILE_MANAGER_21", true), MessageBoxExButton.OK);
                    return;
                }


                List<AccountManager.Forms.InformationManagement.ExcelImportManagement.ImportChitInfo> imports = new List<AccountManager.Forms.InformationManagement.ExcelImportManagement.ImportChitInfo>();

                for (int i = 0; i < dataSource.Rows.Count; i++)
                {
                    DataRow dr = dataSource.Rows[i];
                    if (savedRows.Contains(dr)) continue;

                    AccountManager.Forms.InformationManagement.ExcelImportManagement.ImportChitInfo import = new AccountManager.Forms.InformationManagement.ExcelImportManagement.ImportChitInfo();
                    import.cbChitTypeValue = "" + dr["CHIT_KIND"];

                    chit_Insert chitInfo = new chit_Insert();

                    // AMOUNT must hold a boxed double. DBNull or another numeric type throws
                    // InvalidCastException here, and nothing catches it, so the rows after it are
                    // not saved.
                    chitInfo.AMOUNT = (double)dr["AMOUNT"];

                    // An existing chit code is kept. Otherwise Common.GetMAXCode produces one
                    // keyed by "KIND-TYPE" for a manual chit type, for example kind 1 with type
                    // "AB" gives the key "1-AB". When the type equals the localized
                    // CHIT_NO_MANAGER text (the automatic entry), the fixed key "3" is used
                    // instead. DataTable column names are case-insensitive when unambiguous, so
                    // "chit_cd" and "CHIT_CD" read the same column.
                    if (("" + dr["chit_cd"]) == "")
                    {
                        if ("" + dr["CHIT_TYPE"] != BaseSingleton<LanguageManager>.Instance.getLanguage("CHIT_NO_MANAGER", true))
                            chitInfo.CHIT_CD = Common.GetMAXCode(string.Format("{0}-{1}", "" + dr["CHIT_KIND"], "" + dr["CHIT_TYPE"]));
                        else
                            chitInfo.CHIT_CD = Common.GetMAXCode("3");
                    }
                    else
                        chitInfo.CHIT_CD = "" + dr["CHIT_CD"];


                    // int.Parse throws on an empty or non-numeric CHIT_KIND, so each row needs a
                    // chit kind before saving.
                    int nCHIT_KIND = int.Parse("" + dr["CHIT_KIND"]);
                    // A blank CHIT_NO, or one equal to the localized AUTO_INSERT text that
                    // getChitNo writes for automatic types, is generated by CreateChitNo from the
                    // kind and the chit code. Any other value, such as one that getChitNo
                    // numbered, is saved as it is.
                    if (("" + dr["chit_no"]) == "" || ("" + dr["chit_no"]).Trim() == BaseSingleton<LanguageManager>.Instance.getLanguage("AUTO_INSERT", true).Trim())
                    {
                        chitInfo.CHIT_NO = CommonFunc.CreateChitNo(
                            (AM_Enums.전표종류)nCHIT_KIND,
                            chitInfo.CHIT_CD);
                    }
                    else
                        chitInfo.CHIT_NO = "" + dr["chit_no"];

                    // The record's CHIT_TYPE receives the numeric chit kind, not the grid's
                    // CHIT_TYPE column.
                    chitInfo.CHIT_TYPE = nCHIT_KIND;
                    // CHIT_YMD must hold a DateTime; it is stored as eight digits: four for the
                    // year, then two each for month and day.
                    chitInfo.CHIT_YMD = (((DateTime)dr["CHIT_YMD"]).ToString("yyyyMMdd")); ;
                    chitInfo.PAYER_INFO = "" + dr["ReceiverPayer"];

                    // NetworkInformation is called once per row, and its second comma-separated
                    // field becomes RECENT_IP; a result with no comma makes index 1 throw.
                    string networkInfo = Common.NetworkInformation();
                    string[] Datainfo = networkInfo.Split(',');
                    chitInfo.RECENT_IP = Datainfo[1];
                    chitInfo.USERID = BaseSingleton<Config>.Instance.configData.userID;

                    import.chit = chitInfo;


                    chitDetail_Insert cdInsert = new chitDetail_Insert();

                    // "VND" is blanked in the row itself, so the local currency is stored as
                    // empty. A blank currency puts the amount in AMOUNT; any other currency puts
                    // it in FC_AMOUNT, and FC_TYPE holds the currency or an empty string.
                    if (("" + dr["CURRENCY"]) == "VND") dr["CURRENCY"] = "";

                    if (("" + dr["CURRENCY"]) == "") cdInsert.AMOUNT = (double)dr["AMOUNT"];               
                    cdInsert.CHIT_CD = chitInfo.CHIT_CD;
                    // The detail date is the current day, not the row's CHIT_YMD.
                    cdInsert.CHIT_YMD = DateTime.Now.ToString("yyyyMMdd");

                    // A new detail code is the chit code followed by "-2"; an existing detail code
                    // is kept.
                    if (("" + dr["CHITDETAIL_CD"]) == "") cdInsert.CHITDETAIL_CD = cdInsert.CHIT_CD+"-2"; 
                    else cdInsert.CHITDETAIL_CD = "" + dr["CHITDETAIL_CD"];

                    cdInsert.CREDIT = "" + dr["CREDIT"];
                    cdInsert.CUSTOMER_CD = "" + dr["CUSTOMER_CD"];
                    cdInsert.DEBIT = "" + dr["DEBIT"];
                    // Every detail gets the same fixed department code.
                    cdInsert.DEPARTMENT_CD = "A001";

                    if (("" + dr["CURRENCY"]) != "" && ("" + dr["CURRENCY"]) != "VND") cdInsert.FC_AMOUNT = (double)dr["AMOUNT"];
                    cdInsert.FC_TYPE = "" + dr["CURRENCY"];

                    cdInsert.UNDEFINE = "0";

                    import.chitDetail.Add(cdInsert);

                    // Exactly one description is written per chit, with DESC_CD 1 and LANG_TYPE
                    // VIET, holding REMARK or an empty string.
                    chitDescription_Insert cdInsert2 = new chitDescription_Insert();
                    cdInsert2.CHIT_CD = import.chit.CHIT_CD;
                    cdInsert2.DESC_CD = 1;

                    if (("" + dr["REMARK"]) == "") cdInsert2.DESCRIPTION = "";
                    else cdInsert2.DESCRIPTION = "" + dr["REMARK"];
                    cdInsert2.LANG_TYPE = "VIET";

                    import.chitDescription.Add(cdInsert2);

                    List<chitDetailDescription_Insert> chitDetailDescription = new List<chitDetailDescription_Insert>();
                    // If any of the three description columns has text, all three language records
                    // are built (VIET with DESC_CD 1, ENG with 2, KOR with 3), and blank ones
                    // carry empty strings. If all three are blank, the list stays empty and the
                    // fourth insert is skipped.
                    if (("" + dr["DESCRIPTION2VIET"]) != "" || ("" + dr["DESCRIPTION2ENG"]) != "" || ("" + dr["DESCRIPTION2KOR"]) != "")
                    {
                        var cdInsert3VIET = new chitDetailDescription_Insert();
                        // import.chitDetail holds the single detail added above, so index 0 is
                        // that detail.
                        cdInsert3VIET.CHITDETAIL_CD = import.chitDetail[0].CHITDETAIL_CD;
                        cdInsert3VIET.DESC_CD = 1;

                        if (("" + dr["DESCRIPTION2VIET"]) == "") cdInsert3VIET.DESCRIPTION = "";
                        else cdInsert3VIET.DESCRIPTION = "" + dr["DESCRIPTION2VIET"];
                        cdInsert3VIET.LANG_TYPE = "VIET";

                        chitDetailDescription.Add(cdInsert3VIET);

                        var cdInsert3ENG = new chitDetailDescription_Insert();
                        cdInsert3ENG.CHITDETAIL_CD = import.chitDetail[0].CHITDETAIL_CD;
                        cdInsert3ENG.DESC_CD = 2;

                        if (("" + dr["DESCRIPTION2ENG"]) == "") cdInsert3ENG.DESCRIPTION = "";
                        else cdInsert3ENG.DESCRIPTION = "" + dr["DESCRIPTION2ENG"];
                        cdInsert3ENG.LANG_TYPE = "ENG";

                        chitDetailDescription.Add(cdInsert3ENG);

                        var cdInsert3KOR = new chitDetailDescription_Insert();
                        cdInsert3KOR.CHITDETAIL_CD = import.chitDetail[0].CHITDETAIL_CD;
                        cdInsert3KOR.DESC_CD = 3;

                        if (("" + dr["DESCRIPTION2KOR"]) == "") cdInsert3KOR.DESCRIPTION = "";
                        else cdInsert3KOR.DESCRIPTION = "" + dr["DESCRIPTION2KOR"];
                        cdInsert3KOR.LANG_TYPE = "KOR";

                        chitDetailDescription.Add(cdInsert3KOR);
                    }

                    #region INSERT
                    // The inserts run in order: chit, detail, description, then detail
                    // descriptions. A failure at any step logs with the chit code and returns, so
                    // tables already written for this row keep their inserts. The row is not added
                    // to savedRows and CHIT_CD is not written back, so a later save builds the row
                    // again, generating a new code if its chit code was blank.
                    if (!CommonFunc.InputDataProcess(
                   currentState,
                   import.chit))
                    {   BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, import.chit.CHIT_CD + " Chit save error!!!");
                        return;
                    }

                    if (!CommonFunc.InputDataProcess(
                        currentState,
                        import.chitDetail,
                        1))
                    {
                        BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, import.chit.CHIT_CD + " Chit Detail save error!!!");
                        return;
                    }

                    if (!CommonFunc.InputDataProcess(
                        currentState,
                        import.chitDescription,
                        import.chitDescription.Count))
                    {
                        BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, import.chit.CHIT_CD + " Chit Description save error!!!");
                        return;
                    }

                    if (chitDetailDescription.Count > 0)
                        if (!CommonFunc.InputDataProcess(
                          currentState,
                          chitDetailDescription,
                          chitDetailDescription.Count))
                        {
                            BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, import.chit.CHIT_CD + " Chit Detail Description save error!!!");
                            return;
                        }
                    #endregion

                    // Only after all four inserts succeed does the row get its chit code written
                    // back, get marked as saved, and get reported to the subscriber.
                    dr["CHIT_CD"] = import.chit.CHIT_CD;
                    savedRows.Add(dr);
                    if (null != saveChitInfo) saveChitInfo(dr, null);
                }

                // Set only when every row succeeded. If the form was shown with ShowDialog,
                // setting DialogResult also closes it.
                this.DialogResult =  System.Windows.Forms.DialogResult.OK;

                BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_INSERT_SUCCESS", true), MessageBoxExButton.OK);

            }          
        }

        /// <summary>
        /// 저장 버튼 클릭.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        /// <summary>
        /// Use Language Setting.
        /// </summary>
        private void setLanguageforGridControl()
        {
            grdView.Focus();
            this.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("CreateVoucherTransaction", true);

            // The letters appended to the captions match the Ctrl+S and Ctrl+Q shortcuts handled
            // in the key handler.
            buttonOK.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("btnOK", true) + "(S)";
            buttonCancel.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("TSClose", true) + "(Q)";

            // Each column starts read-only with a caption looked up by its field name. The
            // branches then hide bookkeeping columns or make specific columns editable with their
            // own editors. Field names are compared upper-cased, except that chit_ymd and
            // DESCRIPTION2 match any field containing them. Every column is best-fitted at the end
            // of the loop.
            foreach (GridColumn col in grdView.Columns)
            {
                col.OptionsColumn.AllowEdit = false;
                col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage(col.FieldName, true);

                if (col.FieldName.ToUpper() == "CHOICE" ||
                    col.FieldName.ToUpper() == "INQUIRY_HISTORY_CD" ||
                    col.FieldName.ToUpper() == "BALANCE" ||
                    col.FieldName.ToUpper() == "TRANSACTIONTYPE" ||
                    col.FieldName.ToUpper() == "CHITDETAIL_CD" ||
                    col.FieldName.ToUpper() == "CHIT_CD" ||
                    col.FieldName.ToUpper() == "ACCOUNT_NUM" ||
                    col.FieldName.ToUpper() == "CHIT_YM" ||
                    col.FieldName.ToUpper() == "CURRENCY" ||
                    col.FieldName.ToUpper() == "TRANSACTION_CODE" ||
                    col.FieldName.ToUpper() == "HISTORY_CD" ||
                    col.FieldName.ToUpper() == "FILENM" ||
                    col.FieldName.ToUpper() == "STATUS" ||
                    col.FieldName.ToUpper() == "REGIST_DATE" ||
                    col.FieldName.ToUpper() == "RECEIVE_DATE" ||
                    col.FieldName.ToUpper() == "COMPANY_BANKACCOUNT_CD" ||
                    col.FieldName.ToUpper() == "COMPANY_BANK_NM" ||
                    col.FieldName.ToUpper() == "COMPANY_PASSBOOK_NM" ||
                    col.FieldName.ToUpper() == "ACCOUNT_FROM" ||
                    col.FieldName.ToUpper() == "ACCOUNT_TO" ||
                    col.FieldName.ToUpper() == "CUSTOMER_BANKACCOUNT_CD" ||
                    col.FieldName.ToUpper() == "CUSTOMER_BANK_NM" ||
                    col.FieldName.ToUpper() == "CUSTOMER_CITAD_CODE" ||
                    col.FieldName.ToUpper() == "RECEIVINGBANK" ||
                    col.FieldName.ToUpper() == "CUSTOMER_ACCOUNT_COUNTRY" ||
                    col.FieldName.ToUpper() == "CUSTOMER_ACCOUNT_COUNTRY_NM" ||
                    col.FieldName.ToUpper() == "CUSTOMER_ADDRESS" ||
                    col.FieldName.ToUpper() == "MSG_STATUS" ||
                    col.FieldName.ToUpper() == "CURRENCY_TYPE" ||
                    col.FieldName.ToUpper() == "BENEFICIARYNAME" ||
                    col.FieldName.ToUpper() == "TRANSFER_TYPE")
                {
                    // Hidden columns stay in the bound table, and SaveData still reads CHIT_CD,
                    // CHITDETAIL_CD and CURRENCY from them.
                    col.Visible = false;
                }
                else if (col.FieldName.ToUpper() == "CUSTOMER_CD")
                {
                    RepositoryItemSearchLookUpEdit _popupCustomer = new RepositoryItemSearchLookUpEdit();

                    _popupCustomer.ShowPopupShadow = true;
                    _popupCustomer.ShowDropDown = ShowDropDown.SingleClick;

                    ////////////////////////////////
                    // Set New Font
                    _popupCustomer.AutoHeight = true;
                    _popupCustomer.Appearance.Font = new System.Drawing.Font(Common.currentFont, 9F);
                    _popupCustomer.Appearance.Options.UseFont = true;
                    _popupCustomer.AppearanceDropDown.Font = new System.Drawing.Font(Common.currentFont, 9F);
                    _popupCustomer.AppearanceDropDown.Options.UseFont = true;
                    _popupCustomer.AppearanceFocused.Font = new System.Drawing.Font(Common.currentFont, 9F);
                    _popupCustomer.AppearanceFocused.Options.UseFont = true;
                    _popupCustomer.AppearanceReadOnly.Font = new System.Drawing.Font(Common.currentFont, 9F);
                    _popupCustomer.AppearanceReadOnly.Options.UseFont = true;
                    ////////////////////////////////
                    _popupCustomer.BestFitMode = BestFitMode.BestFitResizePopup;
                    _popupCustomer.NullText = string.Empty;
                    _popupCustomer.DataSource = CommonFunc.getCustomer;
                    _popupCustomer.PopulateViewColumns(); // 화면 컬럼 표시를 위해 ...
                    _popupCustomer.View.Columns["CUSTOMER_CD"].Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("CUSTOMER_CD", true); // 고객수취인 ID
                    _popupCustomer.View.Columns["CUSTOMER_NM"].Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("CUSTOMER_NM", true); // 고객수취인 명
                    _popupCustomer.View.Columns["CUSTOMER_USER_CD"].Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("CUSTOMER_USER_CD", true); // 고객수취인 번호
                    _popupCustomer.DisplayMember = "CUSTOMER_NM";
                    _popupCustomer.ValueMember = "CUSTOMER_CD";

                    col.ColumnEdit = _popupCustomer;

                    // This replaces the caption set at the top of the loop, and this column
                    // becomes the only editable one in its branch.
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("CUSTOMER", true);
                    col.OptionsColumn.AllowEdit = true;
                }
                else if (col.FieldName.ToUpper() == "AMOUNT")
                {
                    col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    // Thousands separators and at most two decimals: 1234567.5 shows as
                    // "1,234,567.5" and 1234 as "1,234".
                    col.DisplayFormat.FormatString = "#,0.##";
                }
                else if (col.FieldName.ToLower().IndexOf("chit_ymd") >= 0)
                {
                    // The pattern is dd/MM/yyyy when the configured language is VIET or ENG and
                    // yyyy-MM-dd otherwise; the format provider from AM_CommonAPI is applied as
                    // well.
                    if ("VIET" == BaseSingleton<Config>.Instance.configData.languages || "ENG" == BaseSingleton<Config>.Instance.configData.languages)
                        col.DisplayFormat.FormatString = "dd/MM/yyyy";
                    else
                        col.DisplayFormat.FormatString = "yyyy-MM-dd";
                    col.DisplayFormat.Format = AM_CommonAPI.GetDateTimeFormat();
                }
                else if (col.FieldName.ToUpper() == "DEBIT")
                {
                    col.OptionsColumn.AllowEdit = true;
                    // An account lookup over CommonFunc.getAccList. Both the display and value
                    // member are the column named by the localized text of "ACC_CD", so the
                    // account list's column names must match that text in the current language.
                    RepositoryItemLookUpEdit riLookupEditAcc = new RepositoryItemLookUpEdit();
                    riLookupEditAcc.HideSelection = true;
                    riLookupEditAcc.ShowHeader = false;
                    riLookupEditAcc.ShowPopupShadow = true;
                    riLookupEditAcc.ShowDropDown = ShowDropDown.SingleClick;
                    riLookupEditAcc.CloseUpKey = new DevExpress.Utils.KeyShortcut(Keys.Space);
                    riLookupEditAcc.AutoHeight = true;
                    riLookupEditAcc.Appearance.Font = new System.Drawing.Font(Common.currentFont, 9F);
                    riLookupEditAcc.Appearance.Options.UseFont = true;
                    riLookupEditAcc.AppearanceDropDown.Font = new System.Drawing.Font(Common.currentFont, 9F);
                    riLookupEditAcc.AppearanceDropDown.Options.UseFont = true;
                    riLookupEditAcc.AppearanceDropDownHeader.Font = new System.Drawing.Font(Common.currentFont, 9F);
                    riLookupEditAcc.AppearanceDropDownHeader.Options.UseFont = true;
                    riLookupEditAcc.AppearanceFocused.Font = new System.Drawing.Font(Common.currentFont, 9F);
                    riLookupEditAcc.AppearanceFocused.Options.UseFont = true;
                    riLookupEditAcc.AppearanceReadOnly.Font = new System.Drawing.Font(Common.currentFont, 9F);
                    riLookupEditAcc.AppearanceReadOnly.Options.UseFont = true;
                    riLookupEditAcc.BestFitMode = BestFitMode.BestFitResizePopup;
                    riLookupEditAcc.NullText = string.Empty;
                    riLookupEditAcc.SearchMode = SearchMode.AutoComplete;
                    riLookupEditAcc.ValidateOnEnterKey = true;
                    riLookupEditAcc.ShowFooter = false;
                    riLookupEditAcc.DataSource = CommonFunc.getAccList;
                    riLookupEditAcc.ForceInitialize();
                    riLookupEditAcc.PopulateColumns();
                    riLookupEditAcc.DisplayMember = BaseSingleton<LanguageManager>.Instance.getLanguage("ACC_CD", true);
                    riLookupEditAcc.ValueMember = BaseSingleton<LanguageManager>.Instance.getLanguage("ACC_CD", true);
                    // Any change in the debit editor's value calls debitCD_EditValueChanged, which
                    // commits the table.
                    riLookupEditAcc.EditValueChanged += debitCD_EditValueChanged;
                    col.ColumnEdit = riLookupEditAcc;
                }
                else if (col.FieldName.ToUpper() == "CREDIT")
                {
                    col.OptionsColumn.AllowEdit = true;
                    // Built the same way as the DEBIT editor and wired to the same handler, so a
                    // credit change also commits the table.
                    RepositoryItemLookUpEdit riLookupEditAcc = new RepositoryItemLookUpEdit();
                    riLookupEditAcc.HideSelection = true;
                    riLookupEditAcc.ShowHeader = false;
                    riLookupEditAcc.ShowPopupShadow = true;
                    riLookupEditAcc.ShowDropDown = ShowDropDown.SingleClick;
                    riLookupEditAcc.CloseUpKey = new DevExpress.Utils.KeyShortcut(Keys.Space);
                    riLookupEditAcc.AutoHeight = true;
                    riLookupEditAcc.Appearance.Font = new System.Drawing.Font(Common.currentFont, 9F);
                    riLookupEditAcc.Appearance.Options.UseFont = true;
                    riLookupEditAcc.AppearanceDropDown.Font = new System.Drawing.Font(Common.currentFont, 9F);
                    riLookupEditAcc.AppearanceDropDown.Options.UseFont = true;
                    riLookupEditAcc.AppearanceDropDownHeader.Font = new System.Drawing.Font(Common.currentFont, 9F);
                    riLookupEditAcc.AppearanceDropDownHeader.Options.UseFont = true;
                    riLookupEditAcc.AppearanceFocused.Font = new System.Drawing.Font(Common.currentFont, 9F);
                    riLookupEditAcc.AppearanceFocused.Options.UseFont = true;
                    riLookupEditAcc.AppearanceReadOnly.Font = new System.Drawing.Font(Common.currentFont, 9F);
                    riLookupEditAcc.AppearanceReadOnly.Options.UseFont = true;
                    riLookupEditAcc.BestFitMode = BestFitMode.BestFitResizePopup;
                    riLookupEditAcc.NullText = string.Empty;
                    riLookupEditAcc.SearchMode = SearchMode.AutoComplete;
                    riLookupEditAcc.ValidateOnEnterKey = true;
                    riLookupEditAcc.ShowFooter = false;
                    riLookupEditAcc.DataSource = CommonFunc.getAccList;
                    riLookupEditAcc.ForceInitialize();
                    riLookupEditAcc.PopulateColumns();
                    riLookupEditAcc.DisplayMember = BaseSingleton<LanguageManager>.Instance.getLanguage("ACC_CD", true);
                    riLookupEditAcc.ValueMember = BaseSingleton<LanguageManager>.Instance.getLanguage("ACC_CD", true);
                    riLookupEditAcc.EditValueChanged += debitCD_EditValueChanged;
                    col.ColumnEdit = riLookupEditAcc;
                }
                else if (col.FieldName.ToUpper() == "REMARK")
                {
                    col.OptionsColumn.AllowEdit = true;
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("DESCRIPTION", true);
                }
                else if (col.FieldName.ToUpper() == "CHIT_KIND")
                {
                    col.OptionsColumn.AllowEdit = true;
                    // Chit kinds from CommonFunc.chitType: NAME is shown, VALUE is stored in the
                    // cell and hidden in the drop-down, and SaveData parses that stored VALUE with
                    // int.Parse.
                    RepositoryItemLookUpEdit riCHITKIND = new RepositoryItemLookUpEdit();
                    riCHITKIND.HideSelection = true;
                    riCHITKIND.ShowHeader = false;
                    riCHITKIND.ShowPopupShadow = true;
                    riCHITKIND.ShowDropDown = ShowDropDown.SingleClick;
                    riCHITKIND.CloseUpKey = new DevExpress.Utils.KeyShortcut(Keys.Space);
                    riCHITKIND.AutoHeight = true;
                    riCHITKIND.Appearance.Font = new System.Drawing.Font(Common.currentFont, 9F);
                    riCHITKIND.Appearance.Options.UseFont = true;
                    riCHITKIND.AppearanceDropDown.Font = new System.Drawing.Font(Common.currentFont, 9F);
                    riCHITKIND.AppearanceDropDown.Options.UseFont = true;
                    riCHITKIND.AppearanceDropDownHeader.Font = new System.Drawing.Font(Common.currentFont, 9F);
                    riCHITKIND.AppearanceDropDownHeader.Options.UseFont = true;
                    riCHITKIND.AppearanceFocused.Font = new System.Drawing.Font(Common.currentFont, 9F);
                    riCHITKIND.AppearanceFocused.Options.UseFont = true;
                    riCHITKIND.AppearanceReadOnly.Font = new System.Drawing.Font(Common.currentFont, 9F);
                    riCHITKIND.AppearanceReadOnly.Options.UseFont = true;
                    riCHITKIND.BestFitMode = BestFitMode.BestFitResizePopup;
                    riCHITKIND.NullText = string.Empty;
                    riCHITKIND.SearchMode = SearchMode.AutoComplete;
                    riCHITKIND.ValidateOnEnterKey = true;
                    riCHITKIND.ShowFooter = false;
                    riCHITKIND.DataSource = CommonFunc.chitType;
                    riCHITKIND.ForceInitialize();
                    riCHITKIND.PopulateColumns();
                    riCHITKIND.DisplayMember = "NAME";
                    riCHITKIND.ValueMember = "VALUE";
                    riCHITKIND.Columns["VALUE"].Visible = false;
                    col.ColumnEdit = riCHITKIND;

                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("CHIT_TYPE", true);
                }
                else if (col.FieldName.ToUpper() == "CHIT_TYPE")
                {
                    col.OptionsColumn.AllowEdit = true;
                    // Items come from GetChitNoManager, with the automatic entry at index 0, and
                    // an empty cell shows the automatic label through NullText. A pick runs
                    // cboChitType_EditValueChanged, which renumbers the rows.
                    RepositoryItemLookUpEdit riCHIT_TYPE = new RepositoryItemLookUpEdit();
                    riCHIT_TYPE.HideSelection = true;
                    riCHIT_TYPE.ShowHeader = false;
                    riCHIT_TYPE.ShowPopupShadow = true;
                    riCHIT_TYPE.ShowDropDown = ShowDropDown.SingleClick;
                    riCHIT_TYPE.CloseUpKey = new DevExpress.Utils.KeyShortcut(Keys.Space);
                    riCHIT_TYPE.AutoHeight = true;
                    riCHIT_TYPE.Appearance.Font = new System.Drawing.Font(Common.currentFont, 9F);
                    riCHIT_TYPE.Appearance.Options.UseFont = true;
                    riCHIT_TYPE.AppearanceDropDown.Font = new System.Drawing.Font(Common.currentFont, 9F);
                    riCHIT_TYPE.AppearanceDropDown.Options.UseFont = true;
                    riCHIT_TYPE.AppearanceDropDownHeader.Font = new System.Drawing.Font(Common.currentFont, 9F);
                    riCHIT_TYPE.AppearanceDropDownHeader.Options.UseFont = true;
                    riCHIT_TYPE.AppearanceFocused.Font = new System.Drawing.Font(Common.currentFont, 9F);
                    riCHIT_TYPE.AppearanceFocused.Options.UseFont = true;
                    riCHIT_TYPE.AppearanceReadOnly.Font = new System.Drawing.Font(Common.currentFont, 9F);
                    riCHIT_TYPE.AppearanceReadOnly.Options.UseFont = true;
                    riCHIT_TYPE.BestFitMode = BestFitMode.BestFitResizePopup;
                    riCHIT_TYPE.NullText = BaseSingleton<LanguageManager>.Instance.getLanguage("CHIT_NO_MANAGER", true);
                    riCHIT_TYPE.SearchMode = SearchMode.AutoComplete;
                    riCHIT_TYPE.ValidateOnEnterKey = true;
                    riCHIT_TYPE.ShowFooter = false;
                    riCHIT_TYPE.DataSource = GetChitNoManager();
                    riCHIT_TYPE.ForceInitialize();
                    riCHIT_TYPE.PopulateColumns();
                    riCHIT_TYPE.DisplayMember = "CHIT_TYPE";
                    riCHIT_TYPE.ValueMember = "CHIT_TYPE";
                    riCHIT_TYPE.EditValueChanged += cboChitType_EditValueChanged;
                    col.ColumnEdit = riCHIT_TYPE;

                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("lblkind_nm", true);
                }
                else if (col.FieldName.ToUpper() == "CHIT_NO")
                {
                    // CHIT_NO is shown under the CHIT_CD caption and stays read-only from the
                    // loop's first step, because only getChitNo and SaveData write it.
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("CHIT_CD", true);
                    col.Visible = true;
                }
                else if (col.FieldName.ToUpper().IndexOf("DESCRIPTION2") >= 0)
                {
                    // For example DESCRIPTION2ENG gets the DESCRIPTION2 caption, a space, then the
                    // text for lblENG.
                    col.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("DESCRIPTION2", true);

                    if (col.FieldName.ToUpper().EndsWith("ENG"))
                        col.Caption += " " + BaseSingleton<LanguageManager>.Instance.getLanguage("lblENG", true);
                    else if (col.FieldName.ToUpper().EndsWith("KOR"))
                        col.Caption += " " + BaseSingleton<LanguageManager>.Instance.getLanguage("lblKOR", true);
                    else if (col.FieldName.ToUpper().EndsWith("VIET"))
                        col.Caption += " " + BaseSingleton<LanguageManager>.Instance.getLanguage("lblVIET", true);

                    col.OptionsColumn.AllowEdit = true;
                    col.Visible = true;
                }

                col.BestFit();
            }
        }

        /// <summary>
        /// Commits the table's current row state whenever a DEBIT or CREDIT editor value changes.
        /// It does not copy the editor's value into the row.
        /// </summary>
        private void debitCD_EditValueChanged(object sender, EventArgs e)
        {
            DataTable dataSource = gridControl.DataSource as DataTable;

            dataSource.AcceptChanges();
        }

        #region 전표관리 적요일괄입력 > 전표번호 항목 추가

        /// <summary>
        /// Index 0 is the automatic entry that GetChitNoManager places first, so any later index
        /// stores the picked chit type text. Index 0, and -1 when nothing is selected, store the
        /// localized CHIT_NO_MANAGER text. The value is written straight to the focused row, then
        /// the table is committed and every chit number is recomputed.
        /// </summary>
        void cboChitType_EditValueChanged(object sender, EventArgs e)
        {
            DataTable dataSource = gridControl.DataSource as DataTable;

            DevExpress.XtraEditors.LookUpEdit cb = sender as DevExpress.XtraEditors.LookUpEdit;

            DataRow row = grdView.GetDataRow(grdView.FocusedRowHandle);

            if (cb.ItemIndex > 0) // 사용자 수동 설정.
            {
                row["CHIT_TYPE"] = cb.EditValue + "";
            }
            else // 자동 발행.
            {
                row["CHIT_TYPE"] = BaseSingleton<LanguageManager>.Instance.getLanguage("CHIT_NO_MANAGER", true);
            }

            dataSource.AcceptChanges();

            getChitNo();
        }

        /// <summary>
        /// Get normal,capital chit number.
        /// </summary>
        private DataTable GetChitNoManager()
        {
            // Reads every CHIT_NO from chitnomanager under the alias CHIT_TYPE, then inserts the
            // localized automatic entry at position 0, the position cboChitType_EditValueChanged
            // checks for.
            string innerQuery = "SELECT CHIT_NO AS CHIT_TYPE FROM chitnomanager";
            DataTable ret = BaseSingleton<Net_Procedur>.Instance.executeTable(innerQuery);

            DataRow row = ret.NewRow();
            row["CHIT_TYPE"] = BaseSingleton<LanguageManager>.Instance.getLanguage("CHIT_NO_MANAGER", true);
            ret.Rows.InsertAt(row, 0);

            return ret;
        }

        /// <summary>
        /// Groups rows by the distinct (CHIT_YM, CHIT_TYPE) pairs of the table's default view. In a
        /// blank or automatic group, each row gets the AUTO_INSERT text. In any other group, the
        /// first matching row triggers numbering of the whole group, and the break then leaves the
        /// inner loop. Rows whose CHIT_TYPE is DBNull do not match an equality test in Select, so
        /// such a group updates no rows.
        /// </summary>
        private void getChitNo()
        {
            DataTable dataSource = gridControl.DataSource as DataTable;

            DataTable showTbl = dataSource.DefaultView.ToTable(true, "CHIT_YM", "CHIT_TYPE");

            foreach (DataRow dr in showTbl.Rows)
            {
                foreach (DataRow drSource in dataSource.Select("CHIT_TYPE = '" + dr["CHIT_TYPE"] + "' AND CHIT_YM = '" + dr["CHIT_YM"] + "' "))
                {
                    if ("" + dr["CHIT_TYPE"] == "" ||
                        "" + dr["CHIT_TYPE"] == BaseSingleton<LanguageManager>.Instance.getLanguage("CHIT_NO_MANAGER", true))
                    {
                        drSource["CHIT_NO"] = BaseSingleton<LanguageManager>.Instance.getLanguage("AUTO_INSERT", true);
                    }
                    else
                    {
                        #region 채번 형식. ------------------------------------
                        string chitType = "" + drSource["CHIT_TYPE"];
                        // A two-character style with a default of "04", replaced by the user's
                        // ChitNoStyle setting when one exists. The first character sets the year
                        // digits ('4' four, '2' two, anything else none) and the second sets the
                        // sequence width ('4', '3', otherwise two). With "04", type "AB" in March
                        // gives the prefix "AB03-" and numbers "AB03-0001", "AB03-0002". A setting
                        // shorter than two characters makes the second-character lookup throw.
                        string chitNoStyle = "04"; ;

                        DataSet ds = Common.getUserSettingInfo(BaseSingleton<Config>.Instance.configData.userID, "ChitNoStyle", "ChitNoStyle");
                        if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                            chitNoStyle = "" + ds.Tables[0].Rows[0]["VALUE"];

                        ds = null;

                        string sYear = string.Empty;
                        //전표번호 발행 옵션.
                        DateTime dtChit = (DateTime)drSource["CHIT_YMD"];

                        if ((chitNoStyle)[0].ToString() == "4") sYear = dtChit.ToString("yyyy");
                        else if ((chitNoStyle)[0].ToString() == "2") sYear = dtChit.ToString("yy");
                        else sYear = "";

                        string month = dtChit.Month.ToString("00");

                        string chitNo = string.Format("{0}{1}{2}-", chitType, sYear, month);

                        // The month filter always uses the four-digit year followed by the
                        // two-digit month, matched against CHIT_YMD, however many year digits the
                        // prefix shows.
                        int nIndx = getMaxIndexChitNo(chitNo, dtChit.Year.ToString() + month);

                        // Numbers follow the order that Select returns rows in, not the grid's
                        // display order, and each row in the group takes the next index.
                        foreach (DataRow drSourceChitNo in dataSource.Select("CHIT_TYPE = '" + dr["CHIT_TYPE"] + "' AND CHIT_YM = '" + dr["CHIT_YM"] + "' "))
                        {
                            string sNumber = string.Empty;
                            if ("" + chitNoStyle[1] == "4") sNumber = nIndx.ToString("0000");
                            else if ("" + chitNoStyle[1] == "3") sNumber = nIndx.ToString("000");
                            else sNumber = nIndx.ToString("00");

                            drSourceChitNo["CHIT_NO"] = chitNo + sNumber;

                            nIndx++;
                        }
                        #endregion
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// 연월 최고 채번 번호
        /// </summary>
        /// <param name="sChitNo"></param>
        /// <param name="sChitYYYYmm"></param>
        /// <returns></returns>
        private int getMaxIndexChitNo(string sChitNo, string sChitYYYYmm)
        {
            // Backslashes and single quotes are doubled before both values go into the SQL string
            // literals.
            string safeChitNo = ("" + sChitNo).Replace("\\", "\\\\").Replace("'", "''");
            string safeChitYYYYmm = ("" + sChitYYYYmm).Replace("\\", "\\\\").Replace("'", "''");
            // Finds stored, not-deleted chit numbers that start with the prefix in that
            // year-month, highest first by the numeric value after the last '-' (SUBSTRING_INDEX
            // is a MySQL function). For example, if "AB03-0012" is the highest, the method returns
            // 13. When no rows come back or the query returns no table, it returns 1.
            string sQuery = "select CHIT_NO from CHITINFO where CHIT_NO like '" + safeChitNo + "%' and CHIT_YMD like '" + safeChitYYYYmm + "%' and (ISDEL IS NULL OR ISDEL != '1') order by SUBSTRING_INDEX(CHIT_NO, '-', -1)*1 desc;";
            DataTable Chits = null;

            var tempDs = BaseSingleton<Net_Procedur>.Instance.execute(sQuery);
            if (tempDs != null && tempDs.Tables.Count > 0)
            {
                Chits = tempDs.Tables[0];
            }

            if (Chits != null && Chits.Rows.Count > 0)
            {
                string sRet = Chits.Rows[0]["CHIT_NO"].ToString();
                string[] arrPrefix = sRet.Split('-');

                // Only the segment after the last '-' of the top row is used, so any hyphens
                // inside the prefix do not affect the count.
                int nBeforeChitNo = StringEx.ToInt32(arrPrefix[arrPrefix.Length - 1]);
                return nBeforeChitNo + 1;
            }
            else
                return 1;
        }

        #endregion
    }
}
