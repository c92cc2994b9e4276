/*
 * Runs a three-step wizard that works out, per department, the cost left in unfinished goods and
 * the unit cost of finished goods, then posts the results. When the form is shown it loads four
 * grids for the departments passed to the constructor, and fills each incomplete row's opening
 * amount from the latest result saved before the period. The Calculate button fills listResult
 * from grid quantities and ledger sums. Next turns listResult into listProductPrice, then copies
 * those prices into the inventory grid. Finish writes price rows, one transfer chit per department
 * and inventory input rows through a queued list of SQL statements. strProcessStatus, moved by the
 * Next, Back and tab handlers, decides which tab is enabled and what Next does.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout.Helpers;
using DevExpress.XtraTab;
using DevExpress.XtraTab.ViewInfo;
using HideableGroupRowFooters;
using Utils;

namespace AccountManager
{
    public partial class frmCalculateProductProcess : DevExpress.XtraEditors.XtraForm
    {
        #region Variable...

        /// <summary>
        /// Holds one entry per incomplete-grid row that passed checkValue on the last Calculate
        /// click. It stays null until Calculate is pressed; in that case Next builds an empty
        /// listProductPrice and Finish writes nothing.
        /// </summary>
        List<Incomplete_Price> listResult;
        /// <summary>
        /// Rebuilt by calculateProductPrice on each Next from the first tab, with one entry per
        /// product-price grid row whose department matches a listResult entry; updateInventoryInfo
        /// and finishProductPrice both read it.
        /// </summary>
        List<Product_Price> listProductPrice;
        List<Product_Input_Info> listProductInput;
        /// <summary>
        /// Department list from the caller, inserted verbatim inside IN (...) by every loading
        /// query and by the cleanup statements in finishProductPrice, so it must already be in SQL
        /// list form. When it is empty the load methods skip their queries and the grids stay
        /// unbound.
        /// </summary>
        String strDepartmentCD = String.Empty;
        /// <summary>
        /// Current wizard step: "Incomplete" is the first tab, "Complete" the price tab and
        /// "Product" the inventory tab, which is reached only through Next. setVisible treats any
        /// value other than the first two like "Product".
        /// </summary>
        string strProcessStatus = "Incomplete";
        /// <summary>
        /// Period bounds, compared as strings with CHIT_YMD, FROM_YMD and TO_YMD;
        /// finishProductPrice takes the first six characters of the start as yyyyMM for the chit
        /// date and the monthly cleanup.
        /// </summary>
        String strFromDateCondition = String.Empty;
        String strToDateCondition = String.Empty;
        /// <summary>
        /// Store code most recently written to a row by storeInfo_SelectStore.
        /// </summary>
        string sStoreCd = String.Empty;
        /// <summary>
        /// Set by setValues to the new chit code plus "-1" and read by the inventory_input inserts
        /// queued right after it, which link each input row to that chit detail through STATE_CD.
        /// </summary>
        string strChitDetailCD = string.Empty;
        /// <summary>
        /// Closing-day date in yyyyMMdd form, computed by setValues and used as INVENTORY_YMD for
        /// the inventory inputs queued after it.
        /// </summary>
        string strInventoryYMD = string.Empty;

        #endregion Variable...

        #region Init...

        /// <summary>
        /// Only stores the department list and period and sets up the first step; the grids are
        /// filled later by the Shown handler, not here.
        /// </summary>
        public frmCalculateProductProcess(String departmentCD, String fromDateCondition, String toDateCondition)
        {
            InitializeComponent();
            strDepartmentCD = departmentCD;
            strFromDateCondition = fromDateCondition;
            strToDateCondition = toDateCondition;
            innit();
        }

        /// <summary>
        /// setVisible runs before registEvent, so the initial tab selection happens before the tab
        /// Enter handlers are attached and cannot change strProcessStatus.
        /// </summary>
        private void innit()
        {
            setVisible();
            registEvent();
        }

        /// <summary>
        /// Applies strProcessStatus to the tabs and buttons: one tab page is enabled and selected,
        /// Back is disabled only on the first step, and Next gets the "btn_Finish" caption on the
        /// last step. btnNextFinish_Click compares this caption to choose its action, so the text
        /// set here is part of the step logic.
        /// </summary>
        private void setVisible()
        {
            if (strProcessStatus.Equals("Incomplete"))
            {
                xTab_Process.SelectedTabPage = tab_IncompleteProduct;
                tab_IncompleteProduct.PageEnabled = true;
                tab_CalculateProduct.PageEnabled = false;
                tab_ConfirmInventory.PageEnabled = false;
                this.btnBack.Enabled = false;
                this.btnNextFinish.Enabled = true;
                this.btnNextFinish.Text = LanguageManager.Instance.getLanguage("btnNext", true);
            }
            else if (strProcessStatus.Equals("Complete"))
            {
                xTab_Process.SelectedTabPage = tab_CalculateProduct;
                tab_IncompleteProduct.PageEnabled = false;
                tab_ConfirmInventory.PageEnabled = false;
                tab_CalculateProduct.PageEnabled = true;
                this.btnBack.Enabled = true;
                this.btnNextFinish.Enabled = true;
                this.btnNextFinish.Text = LanguageManager.Instance.getLanguage("btnNext", true);
            }
            else
            {
                // Reached for "Product" and for any unknown status value.
                xTab_Process.SelectedTabPage = tab_ConfirmInventory;
                tab_IncompleteProduct.PageEnabled = false;
                tab_CalculateProduct.PageEnabled = false;
                tab_ConfirmInventory.PageEnabled = true;
                this.btnBack.Enabled = true;
                this.btnNextFinish.Enabled = true;
                // This caption is the one the finish branch of btnNextFinish_Click compares
                // against.
                this.btnNextFinish.Text = LanguageManager.Instance.getLanguage("btn_Finish", true);
            }
        }

        /// <summary>
        /// The tab Enter handlers also change strProcessStatus, so entering a tab by any means
        /// moves the wizard's step without going through Next or Back.
        /// </summary>
        private void registEvent()
        {
            this.Shown += frmCalculatingPriceIncomplete_Shown;
            this.btnCancel.Click += btnCancel_Click;
            this.tab_IncompleteProduct.Enter += tab_IncompleteProduct_Enter;
            this.tab_CalculateProduct.Enter += tab_CalculateProduct_Enter;
            this.btnNextFinish.Click += btnNextFinish_Click;
            this.btnBack.Click += btnBack_Click;
            this.btnCalculate.Click += btnCalculate_Click;
            this.grdViewProduct.CellValueChanged += grdViewProduct_CellValueChanged;
        }
        #endregion Init...

        #region Privicate Function...
        /// <summary>
        /// After a STORE_CD or STORE_NM cell is edited in the inventory grid, reloads the store
        /// list and looks the new value up in the column that was edited. The first match
        /// overwrites both code and name; an empty value or no match clears both, so the two cells
        /// end either as a known pair or both empty. Edits to any other column are ignored.
        /// </summary>
        public void grdViewProduct_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (null == this.grdViewProduct.DataSource)
                return;

            DataTable dataTable = (this.grdViewProduct.DataSource as DataView).Table;
            // The focused row is taken to be the row that was edited; with no focused row nothing
            // changes.
            DataRowView selectedRow = (DataRowView)this.grdViewProduct.GetFocusedRow();
            if (null == selectedRow)
                return;

            String fieldName = e.Column.FieldName;

            if (fieldName == "STORE_CD")
            {
                // The store list is fetched again on every edit, with the same procedure and
                // arguments in both branches.
                DataTable dt = Net_Procedur.Instance.executeTable(Net_Define.Net_GetStore_Info, Net_DB.Net_DB_Company, new object[]{'1', ""});
                if (dt != null)
                {
                    bool bNot_Found = false;
                    String sData = selectedRow.Row[fieldName].ToString();
                    if (sData != string.Empty)
                    {
                        // Single quotes are doubled because DataTable.Select parses the text as a
                        // filter expression; a code typed as A'B is searched as 'A''B'.
                        DataRow[] rows = dt.Select("STORE_CD = '" + sData.Replace("'", "''") + "'");
                        if (rows != null && rows.Length > 0)
                        {
                            selectedRow.Row["STORE_CD"] = rows[0]["STORE_CD"].ToString();
                            selectedRow.Row["STORE_NM"] = rows[0]["STORE_NM"].ToString();
                        }
                        else
                            bNot_Found = true;
                    }
                    else
                        bNot_Found = true;

                    // Both an empty entry and an unknown entry end here, leaving the row without a
                    // store, which the Finish step then refuses.
                    if (bNot_Found)
                    {
                        selectedRow.Row["STORE_CD"] = string.Empty;
                        selectedRow.Row["STORE_NM"] = string.Empty;
                    }
                }
            }
            else if (fieldName == "STORE_NM")
            {
                // Same flow as the STORE_CD branch, but the match is on the store name.
                DataTable dt = Net_Procedur.Instance.executeTable(Net_Define.Net_GetStore_Info, Net_DB.Net_DB_Company, new object[] { '1', "" });
                if (dt != null)
                {
                    bool bNot_Found = false;
                    String sData = selectedRow.Row[fieldName].ToString();
                    if (sData != string.Empty)
                    {
                        DataRow[] rows = dt.Select("STORE_NM = '" + sData.Replace("'", "''") + "'");
                        if (rows != null && rows.Length > 0)
                        {
                            selectedRow.Row["STORE_CD"] = rows[0]["STORE_CD"].ToString();
                            selectedRow.Row["STORE_NM"] = rows[0]["STORE_NM"].ToString();
                        }
                        else
                            bNot_Found = true;
                    }
                    else
                        bNot_Found = true;

                    if (bNot_Found)
                    {
                        selectedRow.Row["STORE_CD"] = string.Empty;
                        selectedRow.Row["STORE_NM"] = string.Empty;
                    }
                }
            }
        }

        /// <summary>
        /// Computes, for each department row of the incomplete grid, the cost left in unfinished
        /// goods: the opening amount plus the period's summed CREDIT_AMOUNT for accounts starting
        /// 1521 is divided by complete plus incomplete quantity and multiplied by the incomplete
        /// quantity. Rows rejected by checkValue get no entry, so their AMOUNT_RESULT cell keeps
        /// its earlier value and calculateProductPrice skips that department.
        /// </summary>
        private void btnCalculate_Click(object sender, EventArgs e)
        {
            try
            {
                String fromDate = strFromDateCondition;
                String toDate = strToDateCondition;
                // Replaced on every click, so only the latest calculation reaches the Next step.
                listResult = new List<Incomplete_Price>();
                DataView dv = (DataView)this.gridControl_Incomplete.DataSource;
                // Iterates the grid's bound view, so rows hidden by the grid's own filter row are
                // still included.
                foreach (DataRowView row in dv)
                {
                    string departmentCD = row["DEPARTMENT_CD"].ToString();
                    double beforeIncomplete = !string.IsNullOrEmpty(row["BEFORE_AMOUNT"].ToString()) ? Convert.ToDouble(row["BEFORE_AMOUNT"].ToString()) : 0;
                    double completeQuantity = !string.IsNullOrEmpty(row["COMPLETE_QUANTITY"].ToString()) ? Convert.ToDouble(row["COMPLETE_QUANTITY"].ToString()) : 0;
                    double incompleteQuantity = !string.IsNullOrEmpty(row["INCOMPLETE_QUANTITY"].ToString()) ? Convert.ToDouble(row["INCOMPLETE_QUANTITY"].ToString()) : 0;

                    double debitAmount = 0;
                    double incompletePrice = 0;
                    // Sums chit lines of this department dated within the period by string
                    // comparison on CHIT_YMD. When no line matches, SUM returns NULL, which reads
                    // as an empty string and becomes 0 below.
                    String sqlQuery = string.Format("select SUM(CREDIT_AMOUNT) as AMOUNT from chitdetailinfo_oneline where ACC_CD LIKE '1521%' AND DEPARTMENT_CD = '{0}' AND CHIT_YMD BETWEEN '{1}' AND '{2}';", departmentCD, fromDate, toDate);
                    DataTable dataResult = Net_Procedur.Instance.executeTable(sqlQuery, Net_DB.Net_DB_Company);

                    if (dataResult != null && dataResult.Rows.Count > 0)
                    {
                        debitAmount = !string.IsNullOrEmpty(dataResult.Rows[0]["AMOUNT"].ToString()) ? Convert.ToDouble(dataResult.Rows[0]["AMOUNT"].ToString()) : 0;
                    }

                    // checkValue also keeps the division below from running on a zero total.
                    if (checkValue(completeQuantity, incompleteQuantity))
                    {
                        // Example: opening 1,000, credit sum 5,000, complete 80 and incomplete 20
                        // give 6,000 / 100 * 20 = 1,200, the value carried forward as
                        // incompletePrice.
                        incompletePrice = (beforeIncomplete + debitAmount) / (completeQuantity + incompleteQuantity) * incompleteQuantity;
                        Incomplete_Price info = new Incomplete_Price()
                        {
                            department_CD = departmentCD,
                            incompletePrice = incompletePrice,
                            completeQuantity = completeQuantity,
                            beforeIncomplete = beforeIncomplete
                        };

                        listResult.Add(info);
                    }
                }

                // Writes each result into every result-grid row of the same department; a
                // department with no row there is not shown but stays in listResult.
                DataView dvResult = (DataView)this.gridControl_Result.DataSource;
                foreach (Incomplete_Price item in listResult)
                {
                    string departmentCD = item.department_CD;
                    double incompletePrice = item.incompletePrice;

                    foreach (DataRowView row in dvResult)
                    {
                        if (row["DEPARTMENT_CD"].ToString() == departmentCD)
                        {
                            // BeginEdit and EndEdit commit the new value to the underlying DataRow
                            // at once.
                            row.BeginEdit();
                            row["AMOUNT_RESULT"] = incompletePrice;
                            row.EndEdit();
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Rethrows unchanged, so a failure leaves the click handler with listResult only
                // partly filled.
                throw;
            }
        }

        /// <summary>
        /// Accepts a row only when the total quantity is non-zero and, unless the company code is
        /// "2015", the incomplete quantity does not exceed the complete quantity. Examples:
        /// complete 10 and incomplete 15 is rejected except for company code "2015"; 0 and 0 is
        /// always rejected; 10 and 10 passes.
        /// </summary>
        private bool checkValue(double dCompleteQuantity, double dIncompleteQuantity)
        {
            if (dIncompleteQuantity > dCompleteQuantity)
            {
                if (Config.Instance.configData.companyCD != "2015")
                    return false;
            }

            // Without this check the formula in btnCalculate_Click would divide by zero, and for
            // doubles that gives a non-finite value instead of an exception.
            if (dIncompleteQuantity + dCompleteQuantity == 0)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Closes without setting DialogResult; only the successful finish path sets OK.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Loads the four grids after the form first appears, then applies localized captions.
        /// setLanguageforControls resets Next's caption to the "btnNext" text, which matches the
        /// first step the form starts on.
        /// </summary>
        private void frmCalculatingPriceIncomplete_Shown(object sender, EventArgs e)
        {
            // getData fills BEFORE_AMOUNT from earlier saved results; the other grids start with
            // zero placeholders.
            getData(gridControl_Incomplete);
            getDataResult(gridControl_Result);
            getDataProduct(gridControl_ProductPrice);
            getDataInventory(dataGridViewProduct);
            setLanguageforControls();
        }

        /// <summary>
        /// Looks each caption up through LanguageManager; the price tab and its group both use the
        /// "PRODUCT_PRICE" text.
        /// </summary>
        private void setLanguageforControls()
        {
            this.Text = LanguageManager.Instance.getLanguage("ACCESS_MENU_NAME_65", true);
            this.btnBack.Text = LanguageManager.Instance.getLanguage("btnBack", true);
            this.btnNextFinish.Text = LanguageManager.Instance.getLanguage("btnNext", true);
            this.btnCancel.Text = LanguageManager.Instance.getLanguage("btncancel2", true);
            this.gC_IncompleteDefine.Text = LanguageManager.Instance.getLanguage("TSInfo", true);
            this.gC_Result.Text = LanguageManager.Instance.getLanguage("AMOUNT_RESULT", true);
            this.gc_ProductPrice.Text = LanguageManager.Instance.getLanguage("PRODUCT_PRICE", true);
            this.tab_CalculateProduct.Text = LanguageManager.Instance.getLanguage("PRODUCT_PRICE", true);
            this.tab_IncompleteProduct.Text = LanguageManager.Instance.getLanguage("INCOMPLETE_COST", true);
            this.tab_ConfirmInventory.Text = LanguageManager.Instance.getLanguage("CONFIRM_INVENTORY_INFO", true);
            this.btnCalculate.Text = LanguageManager.Instance.getLanguage("CalculateMsg", true);
            this.gc_InventoryInfo.Text = LanguageManager.Instance.getLanguage("InventoryAsset", true);
        }

        /// <summary>
        /// Moves the wizard back one step without undoing calculated values or grid contents. On
        /// the first step nothing changes, and setVisible keeps Back disabled there.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            if (strProcessStatus == "Product")
                strProcessStatus = "Complete";
            else if (strProcessStatus == "Complete")
                strProcessStatus = "Incomplete";

            setVisible();
        }

        /// <summary>
        /// Chooses its action from both the button caption and strProcessStatus. The first step
        /// runs calculateProductPrice, the second copies prices into the inventory grid, and the
        /// last checks stores and posts everything. A caption and status pair that matches none of
        /// the three branches does nothing.
        /// </summary>
        private void btnNextFinish_Click(object sender, EventArgs e)
        {
            if (this.btnNextFinish.Text == LanguageManager.Instance.getLanguage("btnNext", true) && strProcessStatus == "Incomplete")
            {
                // The price is calculated before the step changes, so the price tab already shows
                // the new values when it is selected.
                calculateProductPrice();
                strProcessStatus = "Complete";
                setVisible();
            }
            else if (this.btnNextFinish.Text == LanguageManager.Instance.getLanguage("btnNext", true) && strProcessStatus == "Complete")
            {
                // Copies the prices into the inventory grid before that tab is shown, so the user
                // sees the quantities and amounts while choosing stores.
                updateInventoryInfo();
                
                strProcessStatus = "Product";
                setVisible();
            }
            else if (this.btnNextFinish.Text == LanguageManager.Instance.getLanguage("btn_Finish", true) && strProcessStatus == "Product")
            {
                // The wait form must be closed on every exit path; each branch below closes it
                // before leaving.
                Common.ShowWaitForm(null);
                DataView dv = (DataView)this.dataGridViewProduct.DataSource;
                foreach (DataRowView row in dv)
                {
                    // Every inventory row must have a store code before anything is written; the
                    // first empty code shows a message and stops the finish.
                    string store_CD = row["STORE_CD"].ToString();
                    if (string.IsNullOrEmpty(store_CD))
                    {
                        Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("NEED_INPUT", true), LanguageManager.Instance.getLanguage("TIT_NOTIFICATION", true));
                        Common.CloseWaitForm();
                        return;
                    }
                }

                // On failure the form stays open with its grids as they were, and no message is
                // shown.
                if (finishProductPrice())
                {
                    Ne_MessageBox.Instance.show(LanguageManager.Instance.getLanguage("MSG_EXPORT_REAR_EXCEL", true), LanguageManager.Instance.getLanguage("TIT_NOTIFICATION", true));
                    Common.CloseWaitForm();
                    // DialogResult.OK tells a caller using ShowDialog that the posting finished.
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    Close();
                }
                else Common.CloseWaitForm();
            }
        }

        /// <summary>
        /// Builds a list of SQL statements for each Product_Price entry: soft-delete and re-insert
        /// of the period's incomplete and product prices, one transfer chit from setValues, and
        /// inventory_input rows for matching inventory-grid rows. It then clears earlier postings
        /// of the same kind for the month and runs the list in order. Returns false when
        /// listProductPrice is empty or any step throws, and true otherwise.
        /// </summary>
        private bool finishProductPrice()
        {
            try
            {
                if (listProductPrice.Count == 0)
                    return false;

                DataView input_dv = (DataView)this.dataGridViewProduct.DataSource;
                List<string> queryList = new List<string>();
                // Active accounts of the current decision, sorted by code; the same SELECT text is
                // passed to setLogDataInput later on.
                String selectAccList = string.Format("SELECT ACC_CD, ACCTITLE_NM_KOR, ACCTITLE_NM_ENG, ACCTITLE_NM_VIET FROM acclist_info WHERE decision ='{0}' AND (ISDEL IS NULL OR ISDEL != '1') ORDER BY ACC_CD", GlobalData.Instance.data.decision);
                DataTable accList_dt = Net_Procedur.Instance.executeTable(selectAccList, Net_DB.Net_DB_Company);
                // getRealAccountTransfer narrows each parent account to its longest sub-account in
                // this list. The code based on _s155 goes to setValues as its debit argument and
                // the one based on _s154 as its credit argument.
                string debitCD2 = getRealAccountTransfer(accList_dt, Account_C200_Manager._s154);
                string creditCD2 = getRealAccountTransfer(accList_dt, Account_C200_Manager._s155);
                double d154To155 = 0;
                double productPrice = 0;
                double incompletePrice = 0;
                // This local shadows the field of the same name. Inside the loop it holds one
                // department, while the cleanup statements below use this.strDepartmentCD, the
                // whole list.
                string strDepartmentCD = string.Empty;
                // Year and month as yyyyMM, used for the chit date in setValues and for the
                // month-wide cleanup range.
                string yearMonth = strFromDateCondition.Substring(0, 6);

                foreach (Product_Price item in listProductPrice)
                {
                    d154To155 = item.d154To155;
                    strDepartmentCD = item.department_CD;
                    productPrice = item.productprice;
                    incompletePrice = item.incompletePrice;

                    // Older rows for the same department and period are flagged ISDEL = '1', not
                    // removed, and a fresh row is inserted. setDataProcess reads the newest
                    // unflagged AMOUNT_RESULT as the next period's opening amount.
                    string query = string.Format("UPDATE incomplete_price SET ISDEL = '1' WHERE DEPARTMENT_CD ='{0}' AND FROM_YMD = '{1}' AND TO_YMD = '{2}' AND (ISDEL IS NULL OR ISDEL != '1')", strDepartmentCD, strFromDateCondition, strToDateCondition);
                    queryList.Add(query);
                    // Replace(",", ".") turns a decimal comma from the current culture into the
                    // dot SQL expects, so 1200,5 is written as 1200.5.
                    query = string.Format("INSERT INTO `incomplete_price` (`DEPARTMENT_CD`, `FROM_YMD`, `TO_YMD`, `AMOUNT_RESULT`, `REGIST_DATE`) VALUES ('{0}', '{1}', '{2}', {3}, NOW());", 
                            strDepartmentCD, strFromDateCondition, strToDateCondition, incompletePrice.ToString().Replace(",", "."));
                    queryList.Add(query);

                    string strPrice = incompletePrice.ToString();

                    query = string.Format("UPDATE product_price SET ISDEL = '1' WHERE DEPARTMENT_CD ='{0}' AND FROM_YMD = '{1}' AND TO_YMD = '{2}' AND (ISDEL IS NULL OR ISDEL != '1')", strDepartmentCD, strFromDateCondition, strToDateCondition);
                    queryList.Add(query);
                    query = string.Format("INSERT INTO `product_price` (`DEPARTMENT_CD`, `FROM_YMD`, `TO_YMD`, `PRODUCT_PRICE`, `REGIST_DATE`) VALUES ('{0}', '{1}', '{2}', {3}, NOW());",
                            strDepartmentCD, strFromDateCondition, strToDateCondition, productPrice.ToString().Replace(",", "."));
                    queryList.Add(query);

                    // setValues appends the chit header, descriptions and one detail line for
                    // d154To155 to queryList, and sets strChitDetailCD and strInventoryYMD, which
                    // the inserts below read. It must stay before the inner loop.
                    setValues(creditCD2, debitCD2, d154To155, 0, yearMonth, queryList, strDepartmentCD, "", "", "", "");

                    // Every inventory-grid row is scanned for each department; only rows of the
                    // current department produce an insert.
                    foreach (DataRowView row in input_dv)
                    {
                        string department_CD = row["DEPARTMENT_CD"].ToString();
                        // A new input code is requested for every row scanned, including rows the
                        // department check below then skips.
                        String inputCd = Common.GetMAXCode("1");
                        string product_CD = row["PRODUCT_CD"].ToString();
                        string store_CD = row["STORE_CD"].ToString();
                        double product_quantity = !string.IsNullOrEmpty(row["QUANTITY"].ToString()) ? Convert.ToDouble(row["QUANTITY"].ToString()) : 0;
                        double unit_price_cc = !string.IsNullOrEmpty(row["UNIT_PRICE_CC"].ToString()) ? Convert.ToDouble(row["UNIT_PRICE_CC"].ToString()) : 0;
                        double amount_cc = !string.IsNullOrEmpty(row["AMOUNT_CC"].ToString()) ? Convert.ToDouble(row["AMOUNT_CC"].ToString()) : 0;

                        // Quotes are stripped from the department code before it is compared with
                        // the grid value.
                        if (strDepartmentCD.Replace("'", string.Empty) == department_CD)
                        {
                            string query_input = string.Empty;
                            query_input = @"INSERT INTO inventory_input (INPUT_CD, PRODUCT_CD,STORE_CD, DEPARTMENT_CD, QUANTITY, UNIT_PRICE_CC,UNIT_PRICE_FC, EXCHANGE_RATES, AMOUNT_CC,AMOUNT_FC,IMPORT_DUTY,IMPORT_AMOUNT,ETC_AMOUNT, STATE, STATE_CD, INVENTORY_YMD,AMOUNT_TOTAL,SHARE_TYPE, USERID) 
                            VALUES ('{0}', '{1}', '{2}', '{3}', {4}, {5}, 0 , 0 , {6} ,0 ,0 ,0 ,0 ,'1', '{7}' ,'{8}', {9},'0','{10}');";
                            // AMOUNT_CC is written both as AMOUNT_CC and as AMOUNT_TOTAL. STATE_CD
                            // links the input to the chit detail created by this department's
                            // setValues call, and INVENTORY_YMD is that chit's closing-day date.
                            query_input = string.Format(query_input, inputCd, product_CD, store_CD, strDepartmentCD, product_quantity.ToString().Replace(",", "."), unit_price_cc.ToString().Replace(",", "."), amount_cc.ToString().Replace(",", "."), strChitDetailCD, strInventoryYMD, amount_cc.ToString().Replace(",", "."), Config.Instance.configData.userID);
                            queryList.Add(query_input);
                        }
                    }
                }

                // Runs before the queued statements. Inventory inputs tied to the month's
                // input_type '4' chits for these departments are flagged deleted, then those chits
                // and their details are deleted, so the new chits are inserted only after the old
                // ones are gone.
                if (queryList.Count > 0)
                {
                    // The month range is built as yyyyMM01 to yyyyMM31 and compared as strings,
                    // which covers every day of any month.
                    string sUpdate = string.Format(@"UPDATE inventory_input set ISDEL = '1' where STATE_CD in (
                                                        SELECT CHITDETAIL_CD FROM CHITDETAILINFO WHERE CHIT_CD IN (
                                                        SELECT CHIT_CD FROM CHITINFO WHERE  chit_ymd between '{0}01' and '{0}31' and input_type = '4') and department_cd in ({1}));", yearMonth, this.strDepartmentCD);
                    Net_Procedur.Instance.execute(sUpdate, Net_DB.Net_DB_Company);

                    // The multi-table DELETE removes each matching chit header together with its
                    // detail rows in one statement.
                    string sDelete = string.Format("delete ct,cdt from chitinfo ct inner join chitdetailinfo cdt on ct.chit_cd = cdt.chit_cd where ct.chit_ymd between '{0}01' and '{0}31' and input_type = '4' and cdt.department_cd in ({1})", yearMonth, this.strDepartmentCD);
                    Net_Procedur.Instance.execute(sDelete, Net_DB.Net_DB_Company);

                    // The account-list SELECT is passed to the setLogDataInput procedure as a
                    // double-quoted string argument, together with the code '3'.
                    sDelete = @"call setLogDataInput(" + "\"" + selectAccList + "\"" + ",'3')";
                    Net_Procedur.Instance.execute(sDelete, Net_DB.Net_DB_Company);
                        
                    // Queued statements run one by one in the order they were added, so each price
                    // soft-delete precedes its insert and each chit header precedes its details.
                    foreach (string query in queryList)
                    {
                        Net_Procedur.Instance.execute(query, Net_DB.Net_DB_Company);
                    }
                    queryList.Clear();
                }
                
            }
            catch (Exception)
            {
                // Any exception, including one from a statement partway through the queue, is
                // reported only as false; statements already executed are not undone here.
                return false;              
            }

            return true;
        }

        /// <summary>
        /// Returns the longest ACC_CD in accountTable that starts with parrentAcc, or parrentAcc
        /// itself when the table is null, empty or has no longer match. Among codes of equal
        /// maximal length the first in table order wins, because only a strictly longer code
        /// replaces the result. Example: parent 200 with codes 200, 2001, 2002 and 20011 yields
        /// 20011.
        /// </summary>
        private String getRealAccountTransfer(DataTable accountTable, String parrentAcc)
        {
            String resultAccCD = parrentAcc;
            if (accountTable != null && accountTable.Rows.Count > 0)
            {
                // The prefix match is a LIKE filter evaluated by DataTable.Select on the already
                // loaded rows.
                DataRow[] filteredRows = accountTable.Select(String.Format("ACC_CD LIKE '{0}%'", parrentAcc));
                if (filteredRows != null && filteredRows.Length > 0)
                {
                    int maxLength = parrentAcc.Length;
                    foreach (DataRow row in filteredRows)
                    {
                        String accCd = row["ACC_CD"].ToString();
                        // The parent code itself and codes of equal length never replace the
                        // current result.
                        if (accCd.Length > maxLength)
                        {
                            maxLength = accCd.Length;
                            resultAccCD = accCd;
                        }
                    }
                }
            }
            return resultAccCD;
        }
        /// <summary>
        /// Appends to queryList the statements for one transfer chit dated on the period's closing
        /// day: the chit header, its descriptions in the company type's languages, one detail line
        /// with DebitCD, CreditCD and AccMoney, and three detail descriptions. It also stores the
        /// new detail code and date in strChitDetailCD and strInventoryYMD for statements queued
        /// after it. strYearMonth must start with yyyyMM.
        /// </summary>
        private void setValues(object DebitCD, object CreditCD, object AccMoney, double AccMoneyFC, String strYearMonth
                    , List<String> queryList, String strDepartment_CD, String sFA_NM = "", String sFA_CD = "", String sFA_PRODUCT_CD = "", String sCA_NO = "")
        {
            string yyyy = strYearMonth.Substring(0, 4);
            string mm = strYearMonth.Substring(4, 2);
            string input_type = string.Empty;
            // The chit detail code is always the chit code plus "-1", since only one detail line
            // is created.
            string chitCd = Common.GetMAXCode("3");
            strChitDetailCD = chitCd + "-1";
            string realYMD = string.Empty;

            // A closing day of "30" or "31" means the month's last day; any other value is capped
            // at the month length. Examples: "31" in a 30-day month gives day 30, "25" gives day
            // 25, and "29" in a 28-day February gives day 28.
            if (Common.sClosingDay == "30" || Common.sClosingDay == "31")
            {
                realYMD = strYearMonth + DateTime.DaysInMonth(yyyy.ToInt32(), mm.ToInt32()).ToString();
            }
            else
            {
                int closingDate = Math.Min(DateTime.DaysInMonth(yyyy.ToInt32(), mm.ToInt32()), Common.sClosingDay.ToInt32());
                // Two-digit padding keeps the result in yyyyMMdd form, so day 5 becomes "05".
                realYMD = strYearMonth + closingDate.ToString("00");
            }

            strInventoryYMD = realYMD;
            string chitNO = string.Empty;
            string chitDesc = CommonFunc.CreateChitNo(AM_Enums.전표종류.대체전표, chitCd);

            string networkInfo = Common.NetworkInformation();
            // Index 1 of the split is read below, so the network information text must contain at
            // least one comma.
            String[] arrAddress = networkInfo.Split(',');
            // The chit header carries the amount converted to a number through its string form,
            // and the configured user ID.
            String chitInsert = Net_Procedur.Instance.getSQLQuery(Net_Define.Net_Chit_Insert, chitCd, chitDesc, realYMD, 3, string.Empty, Config.Instance.configData.userID, string.Empty
                                            , AccMoney.ToString().ToDouble(), "4", string.Empty, Config.Instance.configData.userID, "", arrAddress[1], "");

            queryList.Add(chitInsert);

            String debitCont = string.Empty;
            String creditCont = string.Empty;
            String departmentCont = string.Empty;
            String productCont = string.Empty;

            // The company type picks which header descriptions are written: ENG and VIET, VIET
            // only, or KOR, ENG and VIET otherwise.
            if (Common.VarCOMPANY_TYPE == (int)COMPANY_TYPE.VIET_ENG)
            {
                creditCont = LanguageManager.Instance.getLanguage("Auto_Trasnfer_Journal", 1);
                departmentCont = LanguageManager.Instance.getLanguage("Auto_Trasnfer_Journal", 2);

                // The product, name and number suffix is added only when sFA_NM is given. The only
                // call in this file passes empty strings, so the plain texts are used.
                if (sFA_NM != string.Empty)
                {
                    productCont = sFA_PRODUCT_CD;
                    if (sCA_NO != string.Empty)
                    {
                        creditCont += string.Format(" - {0} - {1} - {2}", productCont, sFA_NM, sCA_NO);
                        departmentCont += string.Format(" - {0} - {1} - {2}", productCont, sFA_NM, sCA_NO);
                    }
                    else
                    {
                        creditCont += string.Format(" - {0} - {1}", productCont, sFA_NM);
                        departmentCont += string.Format(" - {0} - {1}", productCont, sFA_NM);
                    }
                }

                // Header description rows are numbered 1 for ENG and 2 for VIET, and KOR gets 3 in
                // the last branch.
                chitInsert = Net_Procedur.Instance.getSQLQuery(Net_Define.Net_ChitDescription_Insert, 1, chitCd, "ENG", creditCont);
                queryList.Add(chitInsert);

                chitInsert = Net_Procedur.Instance.getSQLQuery(Net_Define.Net_ChitDescription_Insert, 2, chitCd, "VIET", departmentCont);
                queryList.Add(chitInsert);
            }
            else if (Common.VarCOMPANY_TYPE == (int)COMPANY_TYPE.VIET)
            {
                departmentCont = LanguageManager.Instance.getLanguage("Auto_Trasnfer_Journal", 2);

                if (sFA_NM != string.Empty)
                {
                    productCont = sFA_PRODUCT_CD;
                    if (sCA_NO != string.Empty)
                    {
                        departmentCont += string.Format(" - {0} - {1} - {2}", productCont, sFA_NM, sCA_NO);
                    }
                    else
                    {
                        departmentCont += string.Format(" - {0} - {1}", productCont, sFA_NM);
                    }
                }

                chitInsert = Net_Procedur.Instance.getSQLQuery(Net_Define.Net_ChitDescription_Insert, 2, chitCd, "VIET", departmentCont);
                queryList.Add(chitInsert);
            }
            else
            {
                debitCont = LanguageManager.Instance.getLanguage("Auto_Trasnfer_Journal", 0);
                creditCont = LanguageManager.Instance.getLanguage("Auto_Trasnfer_Journal", 1);
                departmentCont = LanguageManager.Instance.getLanguage("Auto_Trasnfer_Journal", 2);

                if (sFA_NM != string.Empty)
                {
                    productCont = sFA_PRODUCT_CD;
                    if (sCA_NO != string.Empty)
                    {
                        debitCont += string.Format(" - {0} - {1} - {2}", productCont, sFA_NM, sCA_NO);
                        creditCont += string.Format(" - {0} - {1} - {2}", productCont, sFA_NM, sCA_NO);
                        departmentCont += string.Format(" - {0} - {1} - {2}", productCont, sFA_NM, sCA_NO);
                    }
                    else
                    {
                        debitCont += string.Format(" - {0} - {1}", productCont, sFA_NM);
                        creditCont += string.Format(" - {0} - {1}", productCont, sFA_NM);
                        departmentCont += string.Format(" - {0} - {1}", productCont, sFA_NM);
                    }
                }

                chitInsert = Net_Procedur.Instance.getSQLQuery(Net_Define.Net_ChitDescription_Insert, 3, chitCd, "KOR", debitCont);
                queryList.Add(chitInsert);

                chitInsert = Net_Procedur.Instance.getSQLQuery(Net_Define.Net_ChitDescription_Insert, 1, chitCd, "ENG", creditCont);
                queryList.Add(chitInsert);

                chitInsert = Net_Procedur.Instance.getSQLQuery(Net_Define.Net_ChitDescription_Insert, 2, chitCd, "VIET", departmentCont);
                queryList.Add(chitInsert);
            }

            // A non-zero foreign amount marks the line as USD; finishProductPrice passes 0, so the
            // currency stays empty.
            string curtype = AccMoneyFC != 0 ? "USD" : string.Empty;
            // An empty department or the literal text "<Null>" falls back to department A001.
            string department_CD = strDepartment_CD == "<Null>" || string.IsNullOrEmpty(strDepartment_CD) ? "A001" : strDepartment_CD;
            // The detail ID matches strChitDetailCD set above. AccMoney is converted through its
            // string form to a double, and both timestamp arguments use the local clock in
            // yyyy-MM-dd HH:mm:ss form.
            String chitDetailInsert = Net_Procedur.Instance.getSQLQuery(Net_Define.Net_ChitDetail_Insert, chitCd + "-1", chitCd, realYMD, department_CD, DebitCD.ToString(), CreditCD.ToString(),
                                AccMoney.ToString().ToDouble(), "999",
                                string.Empty, string.Empty, string.Empty, string.Empty,
                                AccMoneyFC, 0d, string.Empty, 0d, 0d, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                                curtype, string.Empty, string.Empty, 0d, 0d,
                                string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, "0", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), 
                                string.Empty, string.Empty, string.Empty, string.Empty);

            queryList.Add(chitDetailInsert);

            // Detail descriptions are written in all three languages whatever the company type;
            // texts that the branch above left unset are inserted as empty strings.
            chitInsert = Net_Procedur.Instance.getSQLQuery(Net_Define.Net_ChitDetailDescription_Insert, 3, chitCd + "-1", "KOR", debitCont);
            queryList.Add(chitInsert);

            chitInsert = Net_Procedur.Instance.getSQLQuery(Net_Define.Net_ChitDetailDescription_Insert, 2, chitCd + "-1", "ENG", creditCont);
            queryList.Add(chitInsert);

            chitInsert = Net_Procedur.Instance.getSQLQuery(Net_Define.Net_ChitDetailDescription_Insert, 1, chitCd + "-1", "VIET", departmentCont);
            queryList.Add(chitInsert);
        }
        /// <summary>
        /// Turns each listResult entry into a unit cost. The opening amount plus the period's
        /// summed DEBIT_AMOUNT for accounts starting 1541, minus the incomplete result, is
        /// d154To155, and dividing it by the complete quantity gives the product price. Each
        /// product-price grid row of the department gets that price and one Product_Price, so a
        /// department with no row there is dropped and one with several rows appears several times.
        /// </summary>
        private void calculateProductPrice()
        {
            listProductPrice = new List<Product_Price>();
            String fromDate = strFromDateCondition;
            String toDate = strToDateCondition;
            if (listResult != null && listResult.Count > 0)
            {
                DataView dvProduct = (DataView)this.gridControl_ProductPrice.DataSource;
                foreach (Incomplete_Price incompletePrice in listResult)
                {
                    string strDepartmentCD = incompletePrice.department_CD;
                    double incompletePrice_Quantity = incompletePrice.incompletePrice;
                    double debitAmount = 0;
                    double completeQuantity = incompletePrice.completeQuantity;
                    double productprice = 0;
                    double d154To155 = 0;
                    double beforeIncomplete = incompletePrice.beforeIncomplete;
                    String sqlProductPrice = string.Format("select SUM(DEBIT_AMOUNT) as AMOUNT from chitdetailinfo_oneline where ACC_CD LIKE '1541%' AND DEPARTMENT_CD = '{0}' AND CHIT_YMD BETWEEN '{1}' AND '{2}';", strDepartmentCD, fromDate, toDate);
                    // An empty result or a NULL sum leaves debitAmount at 0.
                    DataTable productPriceResult = Net_Procedur.Instance.executeTable(sqlProductPrice, Net_DB.Net_DB_Company);

                    if (productPriceResult != null && productPriceResult.Rows.Count > 0)
                    {
                        debitAmount = !string.IsNullOrEmpty(productPriceResult.Rows[0]["AMOUNT"].ToString()) ? Convert.ToDouble(productPriceResult.Rows[0]["AMOUNT"].ToString()) : 0;
                    }

                    // Example: opening 1,000, debit sum 5,000 and incomplete 1,200 give 4,800;
                    // with 80 complete units the price is 60.
                    d154To155 = beforeIncomplete + debitAmount - incompletePrice_Quantity;
                    // A complete quantity of zero gives price 0 instead of a division, while
                    // d154To155 is still kept and later posted by finishProductPrice.
                    productprice = completeQuantity != 0 ? d154To155 / completeQuantity : 0;
                    // The Product_Price is created inside the row loop, between BeginEdit and
                    // EndEdit, so it exists only for departments the price grid contains.
                    foreach (DataRowView row in dvProduct)
                    {
                        if (row["DEPARTMENT_CD"].ToString() == strDepartmentCD)
                        {
                            row.BeginEdit();
                            row["PRODUCT_PRICE"] = productprice;

                            Product_Price price = new Product_Price()
                            {
                                department_CD = strDepartmentCD,
                                incompletePrice = incompletePrice_Quantity,
                                completeQuantity = completeQuantity,
                                productprice = productprice,
                                d154To155 = d154To155
                            };

                            listProductPrice.Add(price);
                            row.EndEdit();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Copies each Product_Price into every inventory-grid row of its department: the quantity
        /// is the complete quantity, the unit cost is the product price and the amount is their
        /// product, so 80 units at 60 give 4,800. Rows of departments without a price keep their
        /// zero placeholders, and a department listed twice simply gets the same values again.
        /// </summary>
        private void updateInventoryInfo()
        {
            if (listProductPrice != null && listProductPrice.Count > 0)
            {
                DataView dvInventoryInfo = (DataView)this.dataGridViewProduct.DataSource;
                foreach (Product_Price info in listProductPrice)
                {
                    string strDepartmentCD = info.department_CD;
                    double quantity = info.completeQuantity;
                    double productprice = info.productprice;
                    foreach (DataRowView row in dvInventoryInfo)
                    {
                        // Quotes are stripped from the stored department code before it is
                        // compared with the grid's value.
                        if (row["DEPARTMENT_CD"].ToString() == strDepartmentCD.Replace("'", string.Empty))
                        {
                            row.BeginEdit();
                            row["QUANTITY"] = quantity;
                            row["UNIT_PRICE_CC"] = productprice;
                            row["AMOUNT_CC"] = quantity * productprice;
                            row.EndEdit();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Entering the price tab forces the "Complete" step, so Next and Back act from there.
        /// </summary>
        private void tab_CalculateProduct_Enter(object sender, EventArgs e)
        {
            strProcessStatus = "Complete";
        }

        /// <summary>
        /// Entering the first tab forces the "Incomplete" step, so the next Next recalculates
        /// prices.
        /// </summary>
        private void tab_IncompleteProduct_Enter(object sender, EventArgs e)
        {
            strProcessStatus = "Incomplete";
        }

        /// <summary>
        /// Hides DEPARTMENT_CD and makes only COMPLETE_QUANTITY, INCOMPLETE_QUANTITY and, for
        /// company code "2015", BEFORE_AMOUNT editable with N2 display; every other column is
        /// locked. Each listed numeric column that exists then gets a masked two-decimal editor. It
        /// must run after PopulateColumns, which recreates the columns and would drop these
        /// settings.
        /// </summary>
        private void setGridControlAttribute(DevExpress.XtraGrid.GridControl grid)
        {
            if (grid == null || null == grid.DefaultView)
                return;

            DevExpress.XtraGrid.Views.Grid.GridView gridView = grid.DefaultView as DevExpress.XtraGrid.Views.Grid.GridView;
            gridView.Columns["DEPARTMENT_CD"].Visible = false;

            foreach (DevExpress.XtraGrid.Columns.GridColumn column in gridView.Columns)
            {
                // BEFORE_AMOUNT is filled from saved history, and only company code "2015" may
                // change it by hand.
                if (column.FieldName == "COMPLETE_QUANTITY" || column.FieldName == "INCOMPLETE_QUANTITY" || (column.FieldName == "BEFORE_AMOUNT" && Config.Instance.configData.companyCD == "2015"))
                {
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = "N2";
                    column.OptionsColumn.AllowEdit = true;
                    column.OptionsColumn.ReadOnly = false;
                }
                else
                {
                    column.OptionsColumn.AllowEdit = false;
                    column.OptionsColumn.ReadOnly = true;
                }
            }

            // Editors are looked up by field name and skipped when the column is absent, so one
            // method serves the incomplete, result and price grids.
            DevExpress.XtraGrid.Columns.GridColumn grdColumn = gridView.Columns.ColumnByFieldName("COMPLETE_QUANTITY");
            if (null != grdColumn)
            {
                DevExpress.XtraEditors.Repository.RepositoryItemTextEdit textedit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
                // true, to display a highlight when data is selected; otherwise, false.
                textedit.HideSelection = true;
                // true to enable auto height; otherwise, false.
                textedit.AutoHeight = true;
                // true, to validate editor's EditValue against EditMask on pressing ENTER key; otherwise false.
                textedit.ValidateOnEnterKey = true;
                // Specifies the appearance of a repository item in a normal state.
                textedit.Appearance.Font = new System.Drawing.Font(Common.currentFont, 9F);
                textedit.Appearance.Options.UseFont = true;

                // Specifies the appearance of a repository item when it has focus.
                textedit.AppearanceFocused.Font = new System.Drawing.Font(Common.currentFont, 9F);
                textedit.AppearanceFocused.Options.UseFont = true;
                // Specifies the appearance of a repository item when it is disabled.
                textedit.AppearanceReadOnly.Font = new System.Drawing.Font(Common.currentFont, 9F);
                textedit.AppearanceReadOnly.Options.UseFont = true;

                textedit.DisplayFormat.FormatString = "N2";
                textedit.EditFormat.FormatString = "N2";
                textedit.Mask.EditMask = "N2";
                textedit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                textedit.Mask.UseMaskAsDisplayFormat = true;

                grdColumn.ColumnEdit = textedit;
            }

            grdColumn = gridView.Columns.ColumnByFieldName("INCOMPLETE_QUANTITY");
            if (null != grdColumn)
            {
                DevExpress.XtraEditors.Repository.RepositoryItemTextEdit textedit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();

                textedit.HideSelection = true;
                textedit.AutoHeight = true;
                textedit.ValidateOnEnterKey = true;
                textedit.Appearance.Font = new System.Drawing.Font(Common.currentFont, 9F);
                textedit.Appearance.Options.UseFont = true;
                textedit.AppearanceFocused.Font = new System.Drawing.Font(Common.currentFont, 9F);
                textedit.AppearanceFocused.Options.UseFont = true;
                textedit.AppearanceReadOnly.Font = new System.Drawing.Font(Common.currentFont, 9F);
                textedit.AppearanceReadOnly.Options.UseFont = true;

                textedit.DisplayFormat.FormatString = "N2";
                textedit.EditFormat.FormatString = "N2";
                textedit.Mask.EditMask = "N2";
                textedit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                textedit.Mask.UseMaskAsDisplayFormat = true;

                grdColumn.ColumnEdit = textedit;
            }

            grdColumn = gridView.Columns.ColumnByFieldName("BEFORE_AMOUNT");
            if (null != grdColumn)
            {
                DevExpress.XtraEditors.Repository.RepositoryItemTextEdit textedit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();

                textedit.HideSelection = true;
                textedit.AutoHeight = true;
                textedit.ValidateOnEnterKey = true;
                textedit.Appearance.Font = new System.Drawing.Font(Common.currentFont, 9F);
                textedit.Appearance.Options.UseFont = true;
                textedit.AppearanceFocused.Font = new System.Drawing.Font(Common.currentFont, 9F);
                textedit.AppearanceFocused.Options.UseFont = true;
                textedit.AppearanceReadOnly.Font = new System.Drawing.Font(Common.currentFont, 9F);
                textedit.AppearanceReadOnly.Options.UseFont = true;

                textedit.DisplayFormat.FormatString = "N2";
                textedit.EditFormat.FormatString = "N2";
                textedit.Mask.EditMask = "N2";
                textedit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                textedit.Mask.UseMaskAsDisplayFormat = true;

                grdColumn.ColumnEdit = textedit;
            }

            grdColumn = gridView.Columns.ColumnByFieldName("AMOUNT_RESULT");
            if (null != grdColumn)
            {
                DevExpress.XtraEditors.Repository.RepositoryItemTextEdit textedit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();

                textedit.HideSelection = true;
                textedit.AutoHeight = true;
                textedit.ValidateOnEnterKey = true;
                textedit.Appearance.Font = new System.Drawing.Font(Common.currentFont, 9F);
                textedit.Appearance.Options.UseFont = true;
                textedit.AppearanceFocused.Font = new System.Drawing.Font(Common.currentFont, 9F);
                textedit.AppearanceFocused.Options.UseFont = true;
                textedit.AppearanceReadOnly.Font = new System.Drawing.Font(Common.currentFont, 9F);
                textedit.AppearanceReadOnly.Options.UseFont = true;

                textedit.DisplayFormat.FormatString = "N2";
                textedit.EditFormat.FormatString = "N2";
                textedit.Mask.EditMask = "N2";
                textedit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                textedit.Mask.UseMaskAsDisplayFormat = true;

                grdColumn.ColumnEdit = textedit;
            }

            grdColumn = gridView.Columns.ColumnByFieldName("PRODUCT_PRICE");
            if (null != grdColumn)
            {
                DevExpress.XtraEditors.Repository.RepositoryItemTextEdit textedit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();

                textedit.HideSelection = true;
                textedit.AutoHeight = true;
                textedit.ValidateOnEnterKey = true;
                textedit.Appearance.Font = new System.Drawing.Font(Common.currentFont, 9F);
                textedit.Appearance.Options.UseFont = true;
                textedit.AppearanceFocused.Font = new System.Drawing.Font(Common.currentFont, 9F);
                textedit.AppearanceFocused.Options.UseFont = true;
                textedit.AppearanceReadOnly.Font = new System.Drawing.Font(Common.currentFont, 9F);
                textedit.AppearanceReadOnly.Options.UseFont = true;

                textedit.DisplayFormat.FormatString = "N2";
                textedit.EditFormat.FormatString = "N2";
                textedit.Mask.EditMask = "N2";
                textedit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                textedit.Mask.UseMaskAsDisplayFormat = true;

                grdColumn.ColumnEdit = textedit;
            }

            // The three inventory columns below use a fixed Verdana font instead of
            // Common.currentFont and are right-aligned and vertically centred.
            grdColumn = gridView.Columns.ColumnByFieldName("QUANTITY");
            if (null != grdColumn)
            {
                DevExpress.XtraEditors.Repository.RepositoryItemTextEdit textedit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();

                textedit.HideSelection = true;
                textedit.AutoHeight = true;
                textedit.ValidateOnEnterKey = true;
                textedit.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
                textedit.Appearance.Options.UseFont = true;
                textedit.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
                textedit.AppearanceFocused.Options.UseFont = true;
                textedit.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
                textedit.AppearanceReadOnly.Options.UseFont = true;

                textedit.DisplayFormat.FormatString = "N2";
                textedit.EditFormat.FormatString = "N2";
                textedit.Mask.EditMask = "N2";
                textedit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                textedit.Mask.UseMaskAsDisplayFormat = true;

                grdColumn.ColumnEdit = textedit;

                grdColumn.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                grdColumn.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
            }

            grdColumn = gridView.Columns.ColumnByFieldName("UNIT_PRICE_CC");
            if (null != grdColumn)
            {
                DevExpress.XtraEditors.Repository.RepositoryItemTextEdit textedit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();

                textedit.HideSelection = true;
                textedit.AutoHeight = true;
                textedit.ValidateOnEnterKey = true;
                textedit.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
                textedit.Appearance.Options.UseFont = true;
                textedit.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
                textedit.AppearanceFocused.Options.UseFont = true;
                textedit.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
                textedit.AppearanceReadOnly.Options.UseFont = true;

                textedit.DisplayFormat.FormatString = "N2";
                textedit.EditFormat.FormatString = "N2";
                textedit.Mask.EditMask = "N2";
                textedit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                textedit.Mask.UseMaskAsDisplayFormat = true;

                grdColumn.ColumnEdit = textedit;

                grdColumn.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                grdColumn.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
            }

            grdColumn = gridView.Columns.ColumnByFieldName("AMOUNT_CC");
            if (null != grdColumn)
            {
                DevExpress.XtraEditors.Repository.RepositoryItemTextEdit textedit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();

                textedit.HideSelection = true;
                textedit.AutoHeight = true;
                textedit.ValidateOnEnterKey = true;
                textedit.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
                textedit.Appearance.Options.UseFont = true;
                textedit.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
                textedit.AppearanceFocused.Options.UseFont = true;
                textedit.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
                textedit.AppearanceReadOnly.Options.UseFont = true;

                textedit.DisplayFormat.FormatString = "N2";
                textedit.EditFormat.FormatString = "N2";
                textedit.Mask.EditMask = "N2";
                textedit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                textedit.Mask.UseMaskAsDisplayFormat = true;

                grdColumn.ColumnEdit = textedit;

                grdColumn.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                grdColumn.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
            }
        }

        /// <summary>
        /// Takes each caption from LanguageManager, using the column's field name as the key.
        /// </summary>
        private void setGridColumnName(HideableGroupRowFooters.MyGridView grdView)
        {
            for (int i = 0; i < grdView.Columns.Count; i++)
            {
                DevExpress.XtraGrid.Columns.GridColumn grdColumn = grdView.Columns[i];
                grdColumn.Caption = LanguageManager.Instance.getLanguage(grdColumn.FieldName, true);
            }
        }

        /// <summary>
        /// Finishes the inventory grid once its columns exist. It fits widths, localizes captions,
        /// bolds and right-aligns the quantity, unit cost and amount columns, and locks the
        /// computed and descriptive columns. It then installs a store search lookup on STORE_CD
        /// whose selection handler fills the row's store.
        /// </summary>
        private void setProductColumns()
        {
            if (grdViewProduct.Columns.Count <= 0)
                return;

            DevExpress.XtraGrid.Views.Grid.GridView gridView = (DevExpress.XtraGrid.Views.Grid.GridView)this.dataGridViewProduct.DefaultView;
            gridView.OptionsView.ColumnAutoWidth = true;
            gridView.BestFitColumns();

            setGridColumnName(grdViewProduct);
            System.Drawing.Font originalFont = this.dataGridViewProduct.Font;
            System.Drawing.FontStyle fontStyle = System.Drawing.FontStyle.Bold;

            grdViewProduct.Columns["QUANTITY"].AppearanceHeader.Font = new System.Drawing.Font(originalFont, fontStyle);
            grdViewProduct.Columns["UNIT_PRICE_CC"].AppearanceHeader.Font = new System.Drawing.Font(originalFont, fontStyle);
            grdViewProduct.Columns["AMOUNT_CC"].AppearanceHeader.Font = new System.Drawing.Font(originalFont, fontStyle);

            grdViewProduct.Columns["QUANTITY"].DisplayFormat.FormatString = "D";
            grdViewProduct.Columns["QUANTITY"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            grdViewProduct.Columns["QUANTITY"].AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
            grdViewProduct.Columns["UNIT_PRICE_CC"].DisplayFormat.FormatString = "D";
            grdViewProduct.Columns["UNIT_PRICE_CC"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            grdViewProduct.Columns["UNIT_PRICE_CC"].AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
            grdViewProduct.Columns["AMOUNT_CC"].DisplayFormat.FormatString = "N0";
            grdViewProduct.Columns["AMOUNT_CC"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            grdViewProduct.Columns["AMOUNT_CC"].AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;

            // Columns outside this list, including STORE_CD and the department name, keep their
            // current edit setting.
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in grdViewProduct.Columns)
            {
                if (column.FieldName == "DEPARTMENT_CD" || column.FieldName == "PRODUCT_CD" || column.FieldName == "PRODUCT_NM" 
                    ||column.FieldName == "QUANTITY" || column.FieldName == "UNIT_PRICE_CC" || column.FieldName == "AMOUNT_CC" || column.FieldName == "PRODUCT_PRICE" || column.FieldName == "STORE_NM")
                {
                    column.OptionsColumn.AllowEdit = false;
                }
            }

            DevExpress.XtraGrid.Columns.GridColumn gridColumn = grdViewProduct.Columns.ColumnByFieldName("STORE_CD");
            if (null != gridColumn)
            {
                RepositoryItemSearchLookUpEdit lookEditSL = new RepositoryItemSearchLookUpEdit();
                // Picking a store in this editor raises StoreCD_EditValueChanged, which fills both
                // store cells of the focused row.
                lookEditSL.EditValueChanged += StoreCD_EditValueChanged;

                lookEditSL.ShowPopupShadow = true;
                lookEditSL.ShowDropDown = ShowDropDown.SingleClick;
                lookEditSL.AutoHeight = true;
                lookEditSL.Appearance.Font = new System.Drawing.Font(Common.currentFont, 9F);
                lookEditSL.Appearance.Options.UseFont = true;
                lookEditSL.AppearanceDropDown.Font = new System.Drawing.Font(Common.currentFont, 9F);
                lookEditSL.AppearanceDropDown.Options.UseFont = true;
                lookEditSL.AppearanceFocused.Font = new System.Drawing.Font(Common.currentFont, 9F);
                lookEditSL.AppearanceFocused.Options.UseFont = true;
                lookEditSL.AppearanceReadOnly.Font = new System.Drawing.Font(Common.currentFont, 9F);
                lookEditSL.AppearanceReadOnly.Options.UseFont = true;
                lookEditSL.BestFitMode = BestFitMode.BestFitResizePopup;
                lookEditSL.NullText = string.Empty;

                // DisplayMember and ValueMember are set to the localized text for "STORE_CD", so
                // the store source must expose a column named by that text.
                lookEditSL.DataSource = CommonFunc.getStore;
                lookEditSL.DisplayMember = LanguageManager.Instance.getLanguage("STORE_CD", true);
                lookEditSL.ValueMember = LanguageManager.Instance.getLanguage("STORE_CD", true);

                gridColumn.ColumnEdit = lookEditSL;
            }
        }

        /// <summary>
        /// Looks up the store from the text shown in the lookup editor and writes it into the
        /// focused row. The sender is cast to SearchLookUpEdit, the editor created from the
        /// repository item.
        /// </summary>
        private void StoreCD_EditValueChanged(object sender, EventArgs e)
        {
            DataRowView selectedRow = (DataRowView)this.grdViewProduct.GetRow(this.grdViewProduct.FocusedRowHandle);
            if (selectedRow != null)
            {
                string sData = (sender as DevExpress.XtraEditors.SearchLookUpEdit).Text;
                Store_Info data = frmStoreInfo.getDataSimple(sData, "2");
                this.storeInfo_SelectStore(data);
            }
        }

        /// <summary>
        /// Builds a fresh store lookup for STORE_CD with the same look and binding as
        /// setProductColumns, but without attaching StoreCD_EditValueChanged. Once
        /// storeInfo_SelectStore has called it, later picks in that column no longer run that
        /// handler, and only the CellValueChanged lookup applies.
        /// </summary>
        private void fillStoreLookUpEdit()
        {
            DevExpress.XtraGrid.Columns.GridColumn gridColumn = grdViewProduct.Columns.ColumnByFieldName("STORE_CD");
            if (null != gridColumn)
            {
                DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit lookEditSL = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
                lookEditSL.ShowPopupShadow = true;
                lookEditSL.ShowDropDown = ShowDropDown.SingleClick;
                lookEditSL.AutoHeight = true;
                lookEditSL.Appearance.Font = new System.Drawing.Font(Common.currentFont, 9F);
                lookEditSL.Appearance.Options.UseFont = true;
                lookEditSL.AppearanceDropDown.Font = new System.Drawing.Font(Common.currentFont, 9F);
                lookEditSL.AppearanceDropDown.Options.UseFont = true;
                lookEditSL.AppearanceFocused.Font = new System.Drawing.Font(Common.currentFont, 9F);
                lookEditSL.AppearanceFocused.Options.UseFont = true;
                lookEditSL.AppearanceReadOnly.Font = new System.Drawing.Font(Common.currentFont, 9F);
                lookEditSL.AppearanceReadOnly.Options.UseFont = true;

                lookEditSL.BestFitMode = BestFitMode.BestFitResizePopup;
                lookEditSL.NullText = string.Empty;

                lookEditSL.DataSource = CommonFunc.getStore;
                lookEditSL.DisplayMember = LanguageManager.Instance.getLanguage("STORE_CD", true);
                lookEditSL.ValueMember = LanguageManager.Instance.getLanguage("STORE_CD", true);

                gridColumn.ColumnEdit = lookEditSL;
            }
        }

        /// <summary>
        /// Replaces the STORE_CD editor, writes the chosen store's code and name to the focused
        /// data row and remembers the code in sStoreCd. UpdateCurrentRow then pushes the row's
        /// pending edit to the data source.
        /// </summary>
        public void storeInfo_SelectStore(Store_Info info)
        {
            fillStoreLookUpEdit();
            DataRow rowChange = this.grdViewProduct.GetFocusedDataRow();
            if (null != rowChange)
            {
                rowChange["STORE_CD"] = info.StoreCD;
                rowChange["STORE_NM"] = info.StoreNM;
                sStoreCd = info.StoreCD;
            }
            this.grdViewProduct.UpdateCurrentRow();
        }

        /// <summary>
        /// The department-name column is selected as DEP_NAME_ plus the language setting, so any
        /// column starting with that prefix gets the shared DEPARTMENT_NAME caption; the others use
        /// their field name as the key.
        /// </summary>
        private void setLanguageforGridControl(DevExpress.XtraGrid.GridControl grid)
        {
            if (grid == null || null == grid.DefaultView)
                return;

            DevExpress.XtraGrid.Views.Grid.GridView gridView = grid.DefaultView as DevExpress.XtraGrid.Views.Grid.GridView;
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in gridView.Columns)
            {
                if (column.FieldName.IndexOf("DEP_NAME_") == 0)
                    column.Caption = LanguageManager.Instance.getLanguage("DEPARTMENT_NAME", true);
                else
                    column.Caption = LanguageManager.Instance.getLanguage(column.FieldName, true);
            }
        }

        /// <summary>
        /// Rebinds a grid to dv while keeping the user's auto-filter row. The active column filters
        /// are saved, the view's row filter is cleared and the grid is bound, and the columns are
        /// regenerated, fitted and formatted. Each saved value is then put back into the
        /// auto-filter row under the same field name. With bDataProcess true, BEFORE_AMOUNT is
        /// filled from saved history first.
        /// </summary>
        private void setGridData(DevExpress.XtraGrid.GridControl grid, DataView dv, bool bDataProcess)
        {
            if (null == dv)
                return;

            if (grid == null || null == grid.DefaultView)
                return;

            DevExpress.XtraGrid.Views.Grid.GridView gridView = grid.DefaultView as DevExpress.XtraGrid.Views.Grid.GridView;
            int focusedHandle = gridView.FocusedRowHandle;
            // Filters are copied before binding so their values can be restored once the columns
            // are regenerated.
            DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo[] infos = new DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo[gridView.ActiveFilter.Count];
            for (int i = 0; i < gridView.ActiveFilter.Count; i++)
            {
                DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo info = gridView.ActiveFilter[i];
                infos[i] = info;
            }

            if (bDataProcess)
                setDataProcess(dv);

            // Clearing RowFilter on the DataView means only the grid's own filters, restored
            // below, limit the rows.
            dv.RowFilter = string.Empty;
            grid.DataSource = dv;

            // PopulateColumns builds the columns from dv, so every formatting step below has to
            // come after it.
            gridView.PopulateColumns();
            gridView.OptionsView.ColumnAutoWidth = true;
            gridView.BestFitColumns();
            gridView.ApplyFindFilter(gridView.FindFilterText);

            setGridControlAttribute(grid);

            for (int i = 0; i < infos.Length; i++)
            {
                DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo info = infos[i];
                DevExpress.XtraGrid.Columns.GridColumn col = gridView.Columns[info.Column.FieldName];
                // Saved filters whose column is missing from the new data are skipped.
                if (col != null) gridView.SetRowCellValue(GridControl.AutoFilterRowHandle, col, info.Filter.Value);
            }
        }

        /// <summary>
        /// Sets each row's BEFORE_AMOUNT to the newest non-deleted AMOUNT_RESULT saved for the
        /// department with TO_YMD before this period's start, or 0 when there is none.
        /// finishProductPrice saves those results, so one period's closing incomplete cost becomes
        /// the next period's opening amount. One query runs for each row.
        /// </summary>
        private void setDataProcess(DataView dv)
        {
            foreach (DataRowView dr in dv)
            {
                double beforeIncomplete = 0;
                string fromDate = strFromDateCondition;
                string departmentCD = dr["DEPARTMENT_CD"].ToString();
                // Sorting by TO_YMD descending makes the first row the latest earlier period; a
                // gap of several periods still picks the newest one.
                string sqlHistoryAmount = string.Format("SELECT AMOUNT_RESULT FROM incomplete_price WHERE DEPARTMENT_CD = '{0}' AND TO_YMD < '{1}' AND (ISDEL IS NULL OR ISDEL != '1') ORDER BY TO_YMD DESC;", departmentCD, fromDate);
                DataTable dt = Net_Procedur.Instance.executeTable(sqlHistoryAmount, Net_DB.Net_DB_Company);
                if (dt != null && dt.Rows.Count > 0)
                {
                    beforeIncomplete = !string.IsNullOrEmpty(dt.Rows[0]["AMOUNT_RESULT"].ToString()) ? Convert.ToDouble(dt.Rows[0]["AMOUNT_RESULT"].ToString()) : 0;
                }

                dr.BeginEdit();
                dr["BEFORE_AMOUNT"] = beforeIncomplete;
                dr.EndEdit();
            }
        }

        /// <summary>
        /// Loads one row per active department in strDepartmentCD, joined to its product, with zero
        /// quantities and BEFORE_AMOUNT filled from history. Errors are shown in a message box, and
        /// in every case the captions are applied and the wait form is closed.
        /// </summary>
        private void getData(DevExpress.XtraGrid.GridControl grid)
        {
            Common.ShowWaitForm(this);
            try
            {
                if (!string.IsNullOrEmpty(strDepartmentCD))
                {
                    // DEP_NAME_{0} selects the department-name column for the configured language,
                    // and the zero columns give the user editable quantity cells.
                    String sqlQuery = string.Format(@"SELECT D.DEPARTMENT_CD,P.PRODUCT_CD,P.PRODUCT_NM,0.0 AS COMPLETE_QUANTITY,0.0 AS INCOMPLETE_QUANTITY,0.0 AS BEFORE_AMOUNT,DEPARTMENT_USER_CD, DEP_NAME_{0} FROM department_info D
                                                        LEFT JOIN PRODUCT_INFO P  ON D.PRODUCT_CD = P.PRODUCT_CD WHERE (D.ISDEL IS NULL OR D.ISDEL != '1') AND D.DEPARTMENT_CD IN ({1});", Config.Instance.configData.languages, strDepartmentCD);

                    DataTable dt = Net_Procedur.Instance.executeTable(sqlQuery, Net_DB.Net_DB_Company);
                    if (null != dt)
                    {
                        DataView dv = dt.DefaultView;
                        setGridData(grid, dv, true);
                    }
                }               
            }
            catch (Exception ex)
            {
                Ne_MessageBox.Instance.show(ex.Message, "error");
            }
            finally
            {
                setLanguageforGridControl(grid);
                Common.CloseWaitForm();
            }
        }


        /// <summary>
        /// Loads the result grid with the same departments and an AMOUNT_RESULT of zero, which
        /// btnCalculate_Click overwrites.
        /// </summary>
        private void getDataResult(DevExpress.XtraGrid.GridControl grid)
        {
            Common.ShowWaitForm(this);
            try
            {
                if (!string.IsNullOrEmpty(strDepartmentCD))
                {
                    String sqlQuery = string.Format(@"SELECT D.DEPARTMENT_CD,DEPARTMENT_USER_CD, DEP_NAME_{0},0.0 AS AMOUNT_RESULT FROM department_info D
                                                         WHERE (D.ISDEL IS NULL OR D.ISDEL != '1') AND D.DEPARTMENT_CD IN ({1});", Config.Instance.configData.languages, strDepartmentCD);

                    DataTable dt = Net_Procedur.Instance.executeTable(sqlQuery, Net_DB.Net_DB_Company);
                    if (null != dt)
                    {
                        DataView dv = dt.DefaultView;
                        setGridData(grid, dv, false);
                    }
                }
            }
            catch (Exception ex)
            {
                Ne_MessageBox.Instance.show(ex.Message, "error");
            }
            finally
            {
                setLanguageforGridControl(grid);
                Common.CloseWaitForm();
            }
        }

        /// <summary>
        /// Loads the inventory grid with each department's product, empty store fields and zero
        /// amounts. It then does the same rebind and filter restore as setGridData but on
        /// grdViewProduct, adds numeric editors for the three amount columns and ends with
        /// setProductColumns. The early returns inside try still reach finally, so the wait form is
        /// closed.
        /// </summary>
        private void getDataInventory(DevExpress.XtraGrid.GridControl grid)
        {
            Common.ShowWaitForm(this);
            try
            {
                if (!string.IsNullOrEmpty(strDepartmentCD))
                {
                    String sqlQuery = string.Format(@"SELECT D.DEP_NAME_{0},D.DEPARTMENT_CD,P.PRODUCT_CD,P.PRODUCT_NM,'' AS STORE_CD,'' AS STORE_NM,0.0 AS QUANTITY, 0.0 AS UNIT_PRICE_CC,0.0 AS AMOUNT_CC 
                                                                FROM department_info D
                                                                LEFT JOIN PRODUCT_INFO P ON D.PRODUCT_CD = P.PRODUCT_CD
                                                                WHERE (D.ISDEL IS NULL OR D.ISDEL != '1') AND D.DEPARTMENT_CD IN ({1});", Config.Instance.configData.languages, strDepartmentCD);

                    DataTable dt = Net_Procedur.Instance.executeTable(sqlQuery, Net_DB.Net_DB_Company);
                    if (null != dt)
                    {
                        DataView dv = dt.DefaultView;
                        if (null == dv)
                            return;

                        if (grid == null || null == grid.DefaultView)
                            return;

                        DevExpress.XtraGrid.Views.Grid.GridView gridView = grid.DefaultView as DevExpress.XtraGrid.Views.Grid.GridView;
                        int focusedHandle = gridView.FocusedRowHandle;
                        DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo[] infos = new DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo[gridView.ActiveFilter.Count];
                        for (int i = 0; i < gridView.ActiveFilter.Count; i++)
                        {
                            DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo info = gridView.ActiveFilter[i];
                            infos[i] = info;
                        }
                        dv.RowFilter = string.Empty;
                        grid.DataSource = dv;

                        // Columns are regenerated on grdViewProduct, the view the store handlers
                        // and updateInventoryInfo work with.
                        grdViewProduct.PopulateColumns();
                        grdViewProduct.OptionsView.ColumnAutoWidth = true;
                        grdViewProduct.BestFitColumns();
                        grdViewProduct.ApplyFindFilter(gridView.FindFilterText);

                        if (grid == null || null == grid.DefaultView)
                            return;

                        // The department code stays in the data so updateInventoryInfo and
                        // finishProductPrice can match on it, but the user does not see it.
                        grdViewProduct.Columns["DEPARTMENT_CD"].Visible = false;

                        DevExpress.XtraGrid.Columns.GridColumn grdColumn = gridView.Columns.ColumnByFieldName("QUANTITY");
                        if (null != grdColumn)
                        {
                            DevExpress.XtraEditors.Repository.RepositoryItemTextEdit textedit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();

                            textedit.HideSelection = true;
                            textedit.AutoHeight = true;
                            textedit.ValidateOnEnterKey = true;
                            textedit.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
                            textedit.Appearance.Options.UseFont = true;
                            textedit.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
                            textedit.AppearanceFocused.Options.UseFont = true;
                            textedit.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
                            textedit.AppearanceReadOnly.Options.UseFont = true;

                            textedit.DisplayFormat.FormatString = "N2";
                            textedit.EditFormat.FormatString = "N2";
                            textedit.Mask.EditMask = "N2";
                            textedit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                            textedit.Mask.UseMaskAsDisplayFormat = true;

                            grdColumn.ColumnEdit = textedit;

                            grdColumn.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                            grdColumn.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
                        }

                        grdColumn = gridView.Columns.ColumnByFieldName("UNIT_PRICE_CC");
                        if (null != grdColumn)
                        {
                            DevExpress.XtraEditors.Repository.RepositoryItemTextEdit textedit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();

                            textedit.HideSelection = true;
                            textedit.AutoHeight = true;
                            textedit.ValidateOnEnterKey = true;
                            textedit.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
                            textedit.Appearance.Options.UseFont = true;
                            textedit.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
                            textedit.AppearanceFocused.Options.UseFont = true;
                            textedit.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
                            textedit.AppearanceReadOnly.Options.UseFont = true;

                            textedit.DisplayFormat.FormatString = "N2";
                            textedit.EditFormat.FormatString = "N2";
                            textedit.Mask.EditMask = "N2";
                            textedit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                            textedit.Mask.UseMaskAsDisplayFormat = true;

                            grdColumn.ColumnEdit = textedit;

                            grdColumn.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                            grdColumn.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
                        }

                        grdColumn = gridView.Columns.ColumnByFieldName("AMOUNT_CC");
                        if (null != grdColumn)
                        {
                            DevExpress.XtraEditors.Repository.RepositoryItemTextEdit textedit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();

                            textedit.HideSelection = true;
                            textedit.AutoHeight = true;
                            textedit.ValidateOnEnterKey = true;
                            textedit.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
                            textedit.Appearance.Options.UseFont = true;
                            textedit.AppearanceFocused.Font = new System.Drawing.Font("Verdana", 9F);
                            textedit.AppearanceFocused.Options.UseFont = true;
                            textedit.AppearanceReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
                            textedit.AppearanceReadOnly.Options.UseFont = true;

                            // The amount uses whole numbers (N0), while quantity and unit cost
                            // keep two decimals.
                            textedit.DisplayFormat.FormatString = "N0";
                            textedit.EditFormat.FormatString = "N0";
                            textedit.Mask.EditMask = "N0";
                            textedit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                            textedit.Mask.UseMaskAsDisplayFormat = true;

                            grdColumn.ColumnEdit = textedit;

                            grdColumn.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                            grdColumn.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
                        }

                        // Restores the auto-filter values saved before binding, skipping columns
                        // that no longer exist.
                        for (int i = 0; i < infos.Length; i++)
                        {
                            DevExpress.XtraGrid.Views.Base.ViewColumnFilterInfo info = infos[i];
                            DevExpress.XtraGrid.Columns.GridColumn col = gridView.Columns[info.Column.FieldName];
                            if (col != null) gridView.SetRowCellValue(GridControl.AutoFilterRowHandle, col, info.Filter.Value);
                        }

                        // setProductColumns runs last, so its captions, locks and store lookup
                        // apply to the regenerated columns.
                        setProductColumns();
                    }
                }
            }
            catch (Exception ex)
            {
                Ne_MessageBox.Instance.show(ex.Message, "error");
            }
            finally
            {
                setLanguageforGridControl(grid);
                Common.CloseWaitForm();
            }
        }

        /// <summary>
        /// Loads the price grid with each department's product and a PRODUCT_PRICE of zero, which
        /// calculateProductPrice fills in.
        /// </summary>
        private void getDataProduct(DevExpress.XtraGrid.GridControl grid)
        {
            Common.ShowWaitForm(this);
            try
            {
                if (!string.IsNullOrEmpty(strDepartmentCD))
                {
                    String sqlQuery = string.Format(@"SELECT D.DEPARTMENT_CD,P.PRODUCT_CD,P.PRODUCT_NM,0.0 AS PRODUCT_PRICE FROM department_info D
                                                        LEFT JOIN PRODUCT_INFO P  ON D.PRODUCT_CD = P.PRODUCT_CD WHERE (D.ISDEL IS NULL OR D.ISDEL != '1') AND D.DEPARTMENT_CD IN ({1});", Config.Instance.configData.languages, strDepartmentCD);

                    DataTable dt = Net_Procedur.Instance.executeTable(sqlQuery, Net_DB.Net_DB_Company);
                    if (null != dt)
                    {
                        DataView dv = dt.DefaultView;
                        setGridData(grid, dv, false);
                    }
                }
            }
            catch (Exception ex)
            {
                Ne_MessageBox.Instance.show(ex.Message, "error");
            }
            finally
            {
                setLanguageforGridControl(grid);
                Common.CloseWaitForm();
            }
        }
        #endregion Privicate Function...

        #region Class...

        /// <summary>
        /// Result of btnCalculate_Click for one department: the incomplete cost, plus the complete
        /// quantity and opening amount that calculateProductPrice needs to go on.
        /// </summary>
        public class Incomplete_Price
        {
            public String department_CD = string.Empty;
            public double incompletePrice = 0;
            public double completeQuantity = 0;
            public double beforeIncomplete = 0;
        }

        /// <summary>
        /// Result of calculateProductPrice for one department: the unit cost, the d154To155 amount
        /// it was derived from, and the inputs that updateInventoryInfo and finishProductPrice
        /// reuse.
        /// </summary>
        public class Product_Price
        {
            public String department_CD = string.Empty;
            public double incompletePrice = 0;
            public double completeQuantity = 0;
            public double productprice = 0;
            public double d154To155 = 0;
        }

        /// <summary>
        /// One inventory input line, with fields matching the inventory grid's columns.
        /// </summary>
        public class Product_Input_Info
        {
            public string department_CD = string.Empty;
            public string product_CD = string.Empty;
            public string product_NM = string.Empty;
            public string store_CD = string.Empty;
            public double product_quantity = 0;
            public double unit_price_cc = 0;
            public double amount_cc = 0;
        }
        #endregion
    }
}
