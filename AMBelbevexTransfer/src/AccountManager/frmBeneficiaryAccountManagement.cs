/*
 * Keeps a list of beneficiary accounts in a grid and lets the user add, change or remove them
 * through the edit fields above it. On Load the form builds its lookup sources (transaction types,
 * currencies, and countries read from bank_abbroad_info), wires its handlers, translates its texts
 * and clears the fields. On Shown it checks the login and then fills the grid for the chosen
 * transaction type. Inserting takes two calls: the first clears the fields and sets inputState to
 * 입력, and the second validates and saves. Modify saves at once with the row key held in
 * txt_BeneficiaryAccount.Tag, and delete sets ISDEL on the focused row. After each successful save
 * or delete, getData reloads the grid and keeps the focused row when it is still in range.
 */
using static AccountManager.AM_Enums;
using AM_Net_Manager;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using HideableGroupRowFooters;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Utils;
using DevExpress.XtraGrid.Views.Grid;

namespace AccountManager
{
    public partial class frmBeneficiaryAccountManagement : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The state goes 조회 → 입력 for insert, or 조회 → 수정 for modify. saveData looks at it to
        /// choose between the Update and Insert procedures.
        /// </summary>
        입력상태 inputState = 입력상태.조회;
        #region 생성자
        /// <summary>
        /// Only Load is subscribed here. Every other handler, Shown included, is wired by
        /// registEvent while Load runs, so each is in place before the form is first shown.
        /// </summary>
        public frmBeneficiaryAccountManagement()
        {
            InitializeComponent();
            this.Load += new EventHandler(frmBeneficiaryAccountManagement_Load);
        }
        #endregion

        #region Load
        /// <summary>
        /// The order of these calls matters. setLanguageforControls casts cbox_TrxType's DataSource
        /// to a DataTable and writes its rows 0 to 2, so Init must build that table first.
        /// ClearControl runs last, which leaves inputState at 조회 and the text fields blank.
        /// </summary>
        void frmBeneficiaryAccountManagement_Load(object sender, EventArgs e)
        {
            Init();
            registEvent();
            setLanguageforControls();
            ClearControl();
        }

        /// <summary>
        /// Builds the three lookup sources. It sets cbox_TrxType.EditValue before registEvent
        /// subscribes EditValueChanged, so this first selection does not start a grid load.
        /// </summary>
        private void Init()
        {
            ucGridNavBar1.init(AccessMenuCode.BENEFICIARY_ACCOUNT_MANAGEMENT);
            ucGridNavBar1.setNavGroupVisible("navBarGroup3", false);
            DataTable dt = new DataTable();
            // Type codes 1, 2 and 3 are the values that getData and saveData put into the
            // procedure calls. Only the NAME text is translated.
            dt.Columns.Add("VALUE", typeof(Int16));
            dt.Columns.Add("NAME");
            dt.Rows.Add(1, BaseSingleton<LanguageManager>.Instance.getLanguage("FundTransfer"));
            dt.Rows.Add(2, BaseSingleton<LanguageManager>.Instance.getLanguage("DomesticWireTransfer"));
            dt.Rows.Add(3, BaseSingleton<LanguageManager>.Instance.getLanguage("IntlWireTransfer"));
            cbox_TrxType.DataBindings.Clear();
            cbox_TrxType.Properties.DisplayMember = "NAME";
            cbox_TrxType.Properties.ValueMember = "VALUE";
            cbox_TrxType.Properties.DataSource = dt;
            // The view's columns must exist before the lines below can look up the VALUE and NAME
            // columns by name to hide one and set a filter on the other.
            cbox_TrxType.Properties.View.PopulateColumns(dt);
            cbox_TrxType.Properties.NullText = string.Empty;
            cbox_TrxType.EditValue = 1;
            cbox_TrxType.Properties.View.Columns[cbox_TrxType.Properties.ValueMember].Visible = false;
            cbox_TrxType.Properties.View.Columns[cbox_TrxType.Properties.DisplayMember].OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // Makes the popup as wide as the editor and 500 pixels tall.
            cbox_TrxType.Properties.PopupFormSize = new Size(cbox_TrxType.Width, 500);

            DataTable dt_Currency_Type = new DataTable();
            dt_Currency_Type.Columns.Add("NAME");
            dt_Currency_Type.Rows.Add("VND");
            dt_Currency_Type.Rows.Add("USD");
            dt_Currency_Type.Rows.Add("KRW");
            dt_Currency_Type.Rows.Add("EUR");
            dt_Currency_Type.Rows.Add("HKD");
            dt_Currency_Type.Rows.Add("JPY");
            dt_Currency_Type.Rows.Add("SGD");
            cboxCURRENCY_TYPE.DataBindings.Clear();
            cboxCURRENCY_TYPE.Properties.DisplayMember = "NAME";
            // Display and value are both NAME, so EditValue is the currency code itself (for
            // example "USD"), and saveData passes that string on unchanged.
            cboxCURRENCY_TYPE.Properties.ValueMember = "NAME";
            cboxCURRENCY_TYPE.Properties.DataSource = dt_Currency_Type;
            cboxCURRENCY_TYPE.Properties.ForceInitialize();
            cboxCURRENCY_TYPE.Properties.PopulateColumns();
            cboxCURRENCY_TYPE.Properties.ShowHeader = false;
            cboxCURRENCY_TYPE.Properties.NullText = string.Empty;
            // Index 0 is the first row added above, so VND is the default currency.
            cboxCURRENCY_TYPE.ItemIndex = 0;

            get_Country();
        }

        /// <summary>
        /// The form's grandparent is passed as a Form to the login check. If the check returns
        /// false, the form closes before any data is loaded.
        /// </summary>
        void frmBeneficiaryAccountManagement_Shown(object sender, EventArgs e)
        {
            if (false == BaseSingleton<AMBelbevexTransfer.InquiryHistory>.Instance.Login_LogOut(true, this.Parent.Parent as Form))
            {
                this.Close();
                return;
            }

            // Data is loaded only after the login check passes. setLanguageforControls runs again
            // after getData, so ucGridNavBar1.changeLanguage sees the grid columns that were just
            // created.
            getData(gridControl);
            setLanguageforControls();
            ucGridNavBar1.getVisibleInfo();
            ucGridNavBar1.changeNavPaneState();
            ucGridNavBar1.changeNavPaneState();
        }

        private void registEvent()
        {
            this.Shown += new System.EventHandler(frmBeneficiaryAccountManagement_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(frmBeneficiaryAccountManagement_KeyDown);
            ucGridNavBar1.NavBarInsert += new ucGridNavBar.NavBarEventHandler(ucGridNavBar1_NavBarInsert);
            ucGridNavBar1.NavBarModify += new ucGridNavBar.NavBarEventHandler(ucGridNavBar1_NavBarModify);
            ucGridNavBar1.NavBarDelete += new ucGridNavBar.NavBarEventHandler(ucGridNavBar1_NavBarDelete);
            gridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(grdView_FocusedRowChanged);
            // RowClick re-runs the focused-row handler, so clicking the row that already has focus
            // reloads the fields from it. Any unsaved edits are lost, and inputState goes back to
            // 조회.
            gridView.RowClick += new RowClickEventHandler(gridView_RowClick);
            btnBankCodeInquiry.Click += new EventHandler(btnBankCodeInquiry_Click);
            cbox_TrxType.EditValueChanged += new EventHandler(cbox_TrxType_EditValueChanged);
        }
        #endregion;

        #region Event
        //Form KeyDown 이벤트
        void frmBeneficiaryAccountManagement_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.Insert:
                    ucGridNavBar1_NavBarInsert();
                    break;
                case Keys.Delete:
                    ucGridNavBar1_NavBarDelete();
                    break;
                case Keys.Q | Keys.Control:
                    this.Close();
                    break;
                case Keys.I | Keys.Control:
                    ucGridNavBar1_NavBarInsert();
                    break;
                case Keys.E | Keys.Control:
                    ucGridNavBar1_NavBarModify();
                    break;
                case Keys.D | Keys.Control:
                    ucGridNavBar1_NavBarDelete();
                    break;
                case Keys.F3:
                    ucGridNavBar1.changeNavPaneState();
                    break;
            }
        }

        private void gridView_RowClick(object sender, RowClickEventArgs e)
        {
            // Only data rows have handles of 0 or more. The auto-filter row and group rows have
            // negative handles, so clicking them does not reload the fields.
            if (gridView.FocusedRowHandle >= 0)
            {
                grdView_FocusedRowChanged(null, null);
            }
        }

        void cbox_TrxType_EditValueChanged(object sender, EventArgs e)
        {
            // The grid now holds only rows of the new type. The fields are then reloaded from
            // whichever row has focus, and the ClearControl call inside that reload drops any
            // insert or edit in progress.
            getData(gridControl);
            grdView_FocusedRowChanged(null, null);
        }

        void btnBankCodeInquiry_Click(object sender, EventArgs e)
        {
            // Adding "" turns null into "" and a numeric value into its digits, so the checks work
            // whatever numeric type EditValue holds. Types 1 and 2 open the domestic bank search,
            // and the bool tells it whether the type is 1. Type 3 opens the overseas search.
            if (cbox_TrxType.EditValue + "" == "1" || cbox_TrxType.EditValue + "" == "2")
            {
                AccountManager.Forms.TransferOnline.frmTransferOnline_Domestic_SearchBank pop = new AccountManager.Forms.TransferOnline.frmTransferOnline_Domestic_SearchBank(cbox_TrxType.EditValue + "" == "1");
                DataRow drData = pop.ShowForm();
                if (pop.DialogResult == DialogResult.OK)
                {
                    if (drData != null)
                    {
                        txt_BankIdentifierCode_BIC.EditValue = drData["CITAD_CODE"];
                        txt_ReceivingBank.EditValue = drData["VIETNAM_CITAD_BANK_NAME"];
                        // A bank chosen from the domestic search always sets the country to the
                        // "VN" entry of cb_Country.
                        cb_Country.EditValue = "VN";
                    }
                }
            }
            else if (cbox_TrxType.EditValue + "" == "3")
            {
                AccountManager.Forms.TransferOnline.frmTransferOnline_Overseas_Search pop = new AccountManager.Forms.TransferOnline.frmTransferOnline_Overseas_Search();
                DataRow drData = pop.ShowForm();
                if (pop.DialogResult == DialogResult.OK)
                {
                    // For type 3, the BIC code, the bank name and the country value all come from
                    // the selected row.
                    txt_BankIdentifierCode_BIC.EditValue = drData["BIC_C"];
                    txt_ReceivingBank.EditValue = drData["BIC_BNK_NM"];
                    cb_Country.EditValue = drData["BIC_NAT_C"];
                }
            }
        }

        /// <summary>
        /// ClearControl runs first, so the fields and inputState are reset even when no data row
        /// has focus and the method returns early.
        /// </summary>
        void grdView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            ClearControl();
            if (gridView.FocusedRowHandle < 0) return;
            DataRow dr = gridView.GetDataRow(gridView.FocusedRowHandle);
            if (dr != null)
            {
                // Adding "" turns a DBNull key into "". Modify refuses to save when Tag is "", and
                // the Update call uses Tag as its record key.
                txt_BeneficiaryAccount.Tag = dr["Beneficiary_Account_CD"] + "";
                cbox_TrxType.EditValue = dr["TrxType"];
                cboxCURRENCY_TYPE.EditValue = dr["Currency"];
                txt_BankIdentifierCode_BIC.EditValue = dr["BankCode_BIC"];
                txt_BeneficiaryAccount.EditValue = dr["Beneficiary_Account"];
                txt_BeneficiaryAccountName.EditValue = dr["Beneficiary_Account_Name"];
                txt_ReceivingBank.EditValue = dr["ReceivingBank"];
                cb_Country.EditValue = dr["Country"];
            }
        } 
        #endregion
        #region Function

        #region 언어변경
        /// <summary>
        /// Translates the control texts. The transaction type names are rewritten in place by row
        /// index, so rows 0, 1 and 2 must stay in the order Init added them (types 1, 2, 3).
        /// </summary>
        private void setLanguageforControls()
        {
            DataTable dt = cbox_TrxType.Properties.DataSource as DataTable;
            dt.Rows[0][1] = BaseSingleton<LanguageManager>.Instance.getLanguage("FundTransfer");
            dt.Rows[1][1] = BaseSingleton<LanguageManager>.Instance.getLanguage("DomesticWireTransfer");
            dt.Rows[2][1] = BaseSingleton<LanguageManager>.Instance.getLanguage("IntlWireTransfer");
            cbox_TrxType.DataBindings.Clear();
            cbox_TrxType.Properties.DisplayMember = "NAME";
            cbox_TrxType.Properties.ValueMember = "VALUE";
            
            txt_BeneficiaryAccount.Properties.NullText = BaseSingleton<LanguageManager>.Instance.getLanguage("InputAccountNum");

            string windowText = BaseSingleton<LanguageManager>.Instance.getLanguage(this.Tag + "");
            // The title keeps everything up to one character past the first ']', then adds the
            // translated name looked up from Tag. For example, "[A01] Old" has ']' at index 4, so
            // Substring(0, 6) gives "[A01] " and the new name follows it. If there is no ']',
            // point is -1 and only the first character is kept.
            int point = this.Text.IndexOf(']');
            this.Text = this.Text.Substring(0, point + 2) + windowText;

            lbl_BankIdentifierCode_BIC.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("BankIdentifierCode");
            lbl_BeneficiaryAccount.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("BeneficiaryAccount");
            lbl_BeneficiaryAccountName.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("BeneficiaryName");
            lbl_Currency.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("MoneyType");
            lbl_ReceivingBank.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("ReceivingBank");
            lbl_TrxType.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("TrxType");
            
            ucGridNavBar1.changeLanguage(gridView, string.Empty);

            btnBankCodeInquiry.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("BankCodeInquiry");
            lblNation.Text = BaseSingleton<LanguageManager>.Instance.getLanguage("Nation");
        }

        /// <summary>
        /// Fills the country lookup. The display column is BIC_ADR1 and the value column is "id",
        /// which is built from BIC_NAT_C. In the query, both columns are trimmed and a set of long
        /// names is replaced with shorter ones. The id column then goes through a second set of
        /// replacements that add '%' to some names. For example, 'CONGO, THE DEMOCRATIC REPUBLIC OF
        /// T' becomes 'CONGO' and then 'CONGO%'. DISTINCT runs over the pair of values, so a name
        /// shared by two codes appears twice. Rows with an empty code, an empty name or ISDEL='1'
        /// are left out.
        /// </summary>
        private void get_Country()
        {
            string strDataCode = "BIC_ADR1";
            string strCountryCode = "BIC_NAT_C";

            cb_Country.DataBindings.Clear();
            cb_Country.Properties.DisplayMember = strDataCode;
            cb_Country.Properties.ValueMember = "id";

            string strQuery = "SELECT DISTINCT " +
                            "    REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(TRIM(b." + strDataCode + ")" +
                            "    ,'HONGKONG','HONG KONG') " +
                            "    ,'VIETNAM','VIET NAM') " +
                            "    ,'CONGO, THE DEMOCRATIC REPUBLIC OF T','CONGO') " +
                            "    ,'GUERNSEY, C.I.','GUERNSEY') " +
                            "    ,'JERSEY, C.I.','JERSEY') " +
                            "    ,'KOREA, DEMOCRATIC PEOPLE''S REP. OF','KOREA, DEMOCRATIC PEOPLE''S REP') " +
                            "    ,'KOREA (DEMOCRATIC PEOPLE''S REPUBLIC','KOREA, DEMOCRATIC PEOPLE''S REP') " +
                            "    ,'SERBIA, REPUBLIC OF','SERBIA') " +
                            "    ,'TAIWAN, PROVINCE OF CHINA','TAIWAN') " +
                            "    ,'UNITED STATES OF AMERICA','UNITED STATES') " +
                            "    ,'VENEZUELA (BOLIVARIAN REPUBLIC OF)','VENEZUELA') " +
                            "    ,'VENEZUELA, BOLIVARIAN REPUBLIC OF','VENEZUELA') " +
                            "    AS " + strDataCode + "   ,  REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(TRIM(b." + strCountryCode + ")" +
                            "    ,'HONGKONG','HONG KONG') " +
                            "    ,'VIETNAM','VIET NAM') " +
                            "    ,'CONGO, THE DEMOCRATIC REPUBLIC OF T','CONGO') " +
                            "    ,'GUERNSEY, C.I.','GUERNSEY') " +
                            "    ,'JERSEY, C.I.','JERSEY') " +
                            "    ,'KOREA, DEMOCRATIC PEOPLE''S REP. OF','KOREA, DEMOCRATIC PEOPLE''S REP') " +
                            "    ,'KOREA (DEMOCRATIC PEOPLE''S REPUBLIC','KOREA, DEMOCRATIC PEOPLE''S REP') " +
                            "    ,'SERBIA, REPUBLIC OF','SERBIA') " +
                            "    ,'TAIWAN, PROVINCE OF CHINA','TAIWAN') " +
                            "    ,'UNITED STATES OF AMERICA','UNITED STATES') " +
                            "    ,'VENEZUELA (BOLIVARIAN REPUBLIC OF)','VENEZUELA') " +
                            "    ,'VENEZUELA, BOLIVARIAN REPUBLIC OF','VENEZUELA') " +
                            "    ,'CONGO','CONGO%') " +
                            "    ,'GUERNSEY','GUERNSEY%') " +
                            "    ,'JERSEY','JERSEY%') " +
                            "    ,'KOREA, DEMOCRATIC PEOPLE''S REP','KOREA, DEMOCRATIC PEOPLE''S REP%') " +
                            "    ,'SERBIA','SERBIA%') " +
                            "    ,'TAIWAN','TAIWAN%') " +
                            "    ,'UNITED STATES','UNITED STATES%') " +
                            "    ,'VENEZUELA','VENEZUELA%') " +
                            "    AS id " +
                            "FROM " +
                            "    bank_abbroad_info as b " +
                            "WHERE " +
                            "     b." + strCountryCode + " <> ''  " +
                            " AND b." + strDataCode + " <> ''  " +
                            " AND b.ISDEL <> '1' " +
                            "ORDER BY " +
                            "    b." + strDataCode + " ;";

            // This query runs against Net_DB_Manager, while every other query in this form uses
            // Net_DB_Company.
            DataTable dt = BaseSingleton<Net_Procedur>.Instance.executeTable(strQuery, Net_DB.Net_DB_Manager);
            // Moving id to ordinal 0 makes PopulateColumns create it as the first lookup column.
            // Columns[0] in the sort line below therefore refers to id.
            dt.Columns["id"].SetOrdinal(0);
            cb_Country.Properties.DataSource = dt;
            cb_Country.Properties.ForceInitialize();
            cb_Country.Properties.PopulateColumns();
            cb_Country.Properties.ShowHeader = false;
            cb_Country.ItemIndex = 0;

            cb_Country.Properties.Columns[0].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;

            // This replaces the ItemIndex 0 choice and selects the entry whose id is "VN". The
            // search button sets the same value for types 1 and 2.
            cb_Country.EditValue = "VN";
        }
        #endregion

        #region 그리드 설정
        /// <summary>
        /// Sets up the main grid's columns after every load. The key column and TrxType are hidden.
        /// The view is Editable, but each visible column has AllowEdit set to false, so cells can
        /// be focused but not changed. Field names are compared in upper case, so the letter case
        /// of the procedure's column names does not matter. Columns without a specific rule use
        /// their field name as the language key.
        /// </summary>
        private void setLanguageforGridControl(DevExpress.XtraGrid.GridControl grid)
        {            
            if (grid == null || null == grid.DefaultView) return;
            var g = (DevExpress.XtraGrid.Views.Grid.GridView)grid.DefaultView;
            g.OptionsView.ColumnAutoWidth = true;
            g.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            g.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            g.OptionsView.ShowFooter = true;
            g.OptionsSelection.EnableAppearanceFocusedCell = true;
            g.OptionsBehavior.Editable = true;

            foreach (GridColumn c in g.Columns)
            {
                if (c.FieldName.ToUpper() == "BENEFICIARY_ACCOUNT_CD" || c.FieldName.ToUpper() == "TRXTYPE")
                {
                    c.Visible = false;
                    continue;
                }
                c.OptionsColumn.AllowEdit = false;
                // BestFit sizes each column to its content before the caption is set.
                // Common.SetWithForGird then runs on the column last.
                c.BestFit();
                if (c.FieldName.ToUpper() == "CURRENCY")
                {
                    c.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("CURRENCY");
                    c.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                    c.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
                }
                else if (c.FieldName.ToUpper() == "BENEFICIARY_ACCOUNT")
                {
                    c.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("BeneficiaryAccount");
                    c.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
                }
                else if (c.FieldName.ToUpper() == "BANKCODE_BIC")
                {
                    c.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("BankIdentifierCode");
                    c.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
                }
                else if (c.FieldName.ToUpper() == "BENEFICIARY_ACCOUNT_NAME")
                {
                    c.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage("BeneficiaryName");
                    c.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
                }
                else
                {
                    c.Caption = BaseSingleton<LanguageManager>.Instance.getLanguage(c.FieldName);
                }
                Common.SetWithForGird(grid.Font, c);
            }
        }
        #endregion

        #region 지원 함수(화면 set, clear, get)

        /// <summary>
        /// 언어변경 함수
        /// </summary>
        public void changeLanguage()
        {
            // This public entry point redoes the control texts first and then the grid captions.
            setLanguageforControls();
            //본문 그리드
            setLanguageforGridControl(gridControl);
        }
        /// <summary>
        /// 화면 초기화 함수
        /// </summary>
        private void ClearControl()
        {
            // Only inputState, the key Tag and the four text fields are reset. Transaction type,
            // currency and country keep their current values, so a new entry starts with those of
            // the previously focused row.
            inputState = 입력상태.조회;

            txt_BeneficiaryAccount.Tag = "";
            txt_BeneficiaryAccount.Text = "";
            // Text and EditValue are both cleared, so the editor is empty and shows its NullText
            // prompt.
            txt_BeneficiaryAccount.EditValue = null;
            txt_BeneficiaryAccountName.Text = "";
            txt_BankIdentifierCode_BIC.Text = "";
            txt_ReceivingBank.Text = "";
        }
        /// <summary>
        /// DB 데이터를 조회 후 그리드안에 데이터 바인딩
        /// </summary>
        /// <param name="grid"></param>
        void getData(GridControl grid)
        {
            // The wait form is closed in the finally block, so it closes even when the query
            // fails. The error itself is shown as a message and not rethrown.
            Common.ShowWaitForm(this);
            try
            {
                var g = grid.DefaultView as GridView;
                // The focused handle is saved before the rebind. It is restored only if it still
                // fits: a saved handle of 5 is dropped when only 3 rows come back.
                var viewRowHandle = g.FocusedRowHandle;
                // The first procedure argument is always "0". The second is the current
                // transaction type.
                string category = "0";
                string strQuery = string.Format("CALL Beneficiary_Account_Management_Select({0},'{1}')", category, cbox_TrxType.EditValue);

                DataTable dt = BaseSingleton<Net_Procedur>.Instance.executeTable(strQuery, Net_DB.Net_DB_Company);
                grid.DataSource = dt.DefaultView;
                // PopulateColumns rebuilds the columns from the result set. That is why
                // setLanguageforGridControl in finally must run after it, to hide the key columns
                // and set the captions again.
                g.PopulateColumns();

                if (viewRowHandle >= 0 && g.RowCount > viewRowHandle) g.FocusedRowHandle = viewRowHandle;
            }
            catch (Exception e)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(e.Message, "error");
            }
            finally
            {
                setLanguageforGridControl(grid);
                Common.CloseWaitForm();
            }
        }

        /// <summary>
        /// 입력 버튼 
        /// </summary>
        public void ucGridNavBar1_NavBarInsert()
        {
            // When not in 입력 state, this call only prepares a new entry. When already in 입력 state,
            // it saves. If saveData returns false, the state stays 입력, so the next Insert press
            // tries to save again.
            if (inputState != 입력상태.입력)
            {
                ClearControl();
                inputState = 입력상태.입력;
                txt_BeneficiaryAccount.Focus();
                txt_BeneficiaryAccount.SelectAll();
            }
            else
            {
                if (saveData())
                {
                    getData(gridControl);
                    inputState = 입력상태.조회;
                }
            }
        }

        /// <summary>
        /// 수정버튼
        /// </summary>
        public void ucGridNavBar1_NavBarModify()
        {
            // Modify saves at once, using the key in Tag from the focused row. If the save fails,
            // the state stays at 수정. Without a loaded key, nothing is saved.
            if ((txt_BeneficiaryAccount.Tag + "") == "") return;
            inputState = 입력상태.수정;
            if (saveData())
            {
                getData(gridControl);
                inputState = 입력상태.조회;
            }
        }

        /// <summary>
        /// 삭제버튼
        /// </summary>
        public void ucGridNavBar1_NavBarDelete()
        {
            // With no data row focused, nothing is asked or deleted. The confirmation and deletion
            // run inside the wait form, and any exception is shown as an error message.
            if (gridView.FocusedRowHandle < 0) return;
            Common.ShowWaitForm(this);
            try
            {
                if (BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("msgDelQuestionCustomer"), "Question", MessageBoxExButton.YesNo) == MessageBoxExResult.Yes)
                {
                    if (deleteData())
                    {
                        // The grid is reloaded only when deleteData reports that it sent the
                        // update.
                        getData(gridControl);
                    }
                }
            }
            catch (Exception e)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(e.Message, "error");
            }
            finally
            {
                Common.CloseWaitForm();
            }
        }

        /// <summary>
        /// 입력 .수정 하는 함수
        /// </summary>
        /// <returns></returns>
        bool saveData()
        {
            // Checks run in order, and the first empty field shows its message and returns false.
            // The account and name checks also move focus to their field. The bank code and bank
            // name messages use the search button's text as their caption.
            if ((txt_BeneficiaryAccount.EditValue + "").Trim() == "")
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("InputAccountNum"));
                txt_BeneficiaryAccount.Focus();
                return false;
            }
            if (txt_BankIdentifierCode_BIC.Text.Trim() == "")
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("msgInputBankCode"), btnBankCodeInquiry.Text);
                return false;
            }
            if (txt_ReceivingBank.Text.Trim() == "")
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("msgInputBankName"), btnBankCodeInquiry.Text);
                return false;
            }
            if (txt_BeneficiaryAccountName.Text.Trim() == "")
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("lblCUSTOMER_PASSBOOK_NM"));
                txt_BeneficiaryAccountName.Focus();
                return false;
            }
            // Adding "" turns a null EditValue into "", so a country that was never selected fails
            // this check.
            if (cb_Country.EditValue + "" == "")
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("SelectCountry"));
                return false;
            }


            string strQuery = "";
            // Only state 수정 calls the Update procedure. State 입력, or any other state, calls the
            // Insert procedure.
            if (inputState == 입력상태.수정)
            {
                // Type {0} and key {6} go in without quotes. The type is the lookup's numeric
                // value and the key is whatever text Tag holds. The text values are escaped and
                // wrapped in single quotes.
                strQuery = @"CALL Beneficiary_Account_Management_Update({0},'{1}','{2}','{3}','{4}','{5}', {6}, '{7}')";
                strQuery = string.Format(strQuery, cbox_TrxType.EditValue
                                                                        , EscapeSqlString(txt_BeneficiaryAccount.Text.Trim())
                                                                        , EscapeSqlString(cboxCURRENCY_TYPE.EditValue + "")
                                                                        , EscapeSqlString(txt_BankIdentifierCode_BIC.Text.Trim())
                                                                        , EscapeSqlString(txt_ReceivingBank.Text.Trim())
                                                                        , EscapeSqlString(txt_BeneficiaryAccountName.Text.Trim())
                                                                        , txt_BeneficiaryAccount.Tag
                                                                        , EscapeSqlString(cb_Country.EditValue + "")
                                                                        );
            }
            else
            {
                // Insert takes the same values as Update, minus the record key, with the country
                // as the seventh argument.
                strQuery = @"CALL Beneficiary_Account_Management_Insert({0},'{1}','{2}','{3}','{4}','{5}', '{6}')";
                strQuery = string.Format(strQuery, cbox_TrxType.EditValue
                                                                        , EscapeSqlString(txt_BeneficiaryAccount.Text.Trim())
                                                                        , EscapeSqlString(cboxCURRENCY_TYPE.EditValue + "")
                                                                        , EscapeSqlString(txt_BankIdentifierCode_BIC.Text.Trim())
                                                                        , EscapeSqlString(txt_ReceivingBank.Text.Trim())
                                                                        , EscapeSqlString(txt_BeneficiaryAccountName.Text.Trim())
                                                                        , EscapeSqlString(cb_Country.EditValue + "")
                                                                        );
            }

            // A save counts as successful only when the procedure returns at least one row. An
            // empty result returns false without showing a message.
            DataTable dt = BaseSingleton<Net_Procedur>.Instance.executeTable(strQuery, Net_DB.Net_DB_Company);
            if (dt.Rows.Count > 0)
            {
                BaseSingleton<Ne_MessageBox>.Instance.show(BaseSingleton<LanguageManager>.Instance.getLanguage("btn_Finish"));
                return true;
            }
            return false;
        }

        /// <summary>
        /// Backslashes are doubled and single quotes are doubled. For example, O'Brien\1 becomes
        /// O''Brien\\1 before it is placed between quotes in the query text.
        /// </summary>
        private static string EscapeSqlString(string value)
        {
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// 삭제하는 함수
        /// </summary>
        /// <returns></returns>
        bool deleteData()
        {
            // Rows are not removed; their ISDEL is set to '1', so the procedures can leave them
            // out of later loads. A key that is empty or does not parse as a long returns false,
            // and no statement is run.
            if (gridView.FocusedRowHandle >= 0)
            {
                DataRow dr = gridView.GetDataRow(gridView.FocusedRowHandle);
                string Beneficiary_Account_CD = dr["Beneficiary_Account_CD"] + "";
                long accountCode;
                if (Beneficiary_Account_CD != "" && long.TryParse(Beneficiary_Account_CD, out accountCode))
                {
                    // Only the parsed long goes into the statement text, so the WHERE value is
                    // always a plain integer.
                    string strQuery = "UPDATE beneficiary_account_management SET ISDEL = '1' WHERE Beneficiary_Account_CD = " + accountCode + "; ";
                    BaseSingleton<Net_Procedur>.Instance.executeTable(strQuery, Net_DB.Net_DB_Company);
                    // True here means only that the key parsed and the statement ran without
                    // throwing. The result of executeTable is not checked.
                    return true;
                }
            }
            return false;
        }
        #endregion

        #endregion
    }
}
